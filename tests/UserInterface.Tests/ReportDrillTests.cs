using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Reports;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.UserInterface;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static UserInterface.Tests.Screens;

namespace UserInterface.Tests
{
    /// <summary>The report screens MainForm's menus open, loaded from the back-end stand-in's data, and the windows they drill into.</summary>
    [Collection("Server")]
    public class ReportDrillTests
    {
        public ReportDrillTests(ServerFixture server)
        {
        }

        /// <summary>Clicks the menu (or tool bar) item of MainForm and hands the MDI child it opened to the test, closing it after.</summary>
        static void FromMenu(string menuItem, Action<Form> test)
        {
            var main = ServerFixture.Main();
            var open = main.MdiChildren;
            ((ToolStripItem)typeof(MainForm).GetField(menuItem, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main)).PerformClick();
            using (var screen = main.MdiChildren.Except(open).Single())
            {
                // What the screen's opening showed (its combos' background loads) is not the job's.
                Settle(0.5);
                ServerFixture.Messages.Clear();
                test(screen);
                screen.Close();
                Settle(0.5);
            }
        }

        /// <summary>Runs the report as its Load button does and gives the grid's rows.</summary>
        static RowsCollection Run(Form screen)
        {
            typeof(BaseReportForm).GetMethod("LoadReport", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(screen, null);
            Assert.True(ServerFixture.Messages.Count == 0, string.Join("; ", ServerFixture.Messages));
            return Find<UltraGrid>(screen, "reportGrid").Rows;
        }

        static object[] Column(RowsCollection rows, string key) => rows.Cast<UltraGridRow>().Select(r => r.Cells[key].Value).ToArray();

        [Fact]
        public void SalesInvoiceHistoryListsTheCustomersInvoices()
        {
            FromMenu("mniSalesInvoiceHistory", screen =>
            {
                Set(screen, "cmbRegion", 1);
                Set(screen, "cmbWarehouse", 1);
                Set(screen, "cmbCustomer", 1);
                Find<CheckBox>(screen, "chkShowInvoiceDetail").Checked = true;

                Assert.Equal(new object[] { "501", "502" }, Column(Run(screen), "ID"));
            });
        }

        /// <summary>Central's review grouped by route: each route holds its accounts, each account its machines, each machine its products; the print
        /// lists the accounts.</summary>
        [Fact]
        public void AccountReviewNestsAccountsMachinesAndProductsUnderTheirRoute()
        {
            Security.Permissions.Add(Permission.VIEW_ACCOUNT_REVIEW_REPORT);
            FromMenu("mniAccountReview", screen =>
            {
                Find<CheckBox>(screen, "chkGroupByRoute").Checked = true;
                Set(screen, "cmbRegion", 1);

                var route = Run(screen).Cast<UltraGridRow>().Single(r => Equals(r.Cells["Route"].Value, "Route 101"));
                var account = route.ChildBands[0].Rows.Single();
                var machine = account.ChildBands[0].Rows.Single();
                Assert.Equal("Acme Offices", account.Cells["AccountName"].Value);
                Assert.Equal("1001", machine.Cells["AssetNumber"].Value);
                Assert.Equal(new object[] { "Potato chips", "Candy bar" }, Column(machine.ChildBands[0].Rows, "Product"));

                Opened(() => PrintButton(screen).PerformClick(), print => Assert.Equal("Acme Offices,Lakeside Hospital", string.Join(",", Shown(print).Single().Skip(1).Select(r => r[2]))));
            });
        }

        /// <summary>A machine with no sales in the period (its TotalSales empty) goes into the review's print with no total.</summary>
        [Fact]
        public void AccountReviewPrintsAMachineWithNoSales()
        {
            var data = new System.Data.DataSet();
            var routes = data.Tables.Add();
            var accounts = data.Tables.Add();
            var machines = data.Tables.Add();
            routes.Columns.Add("Route");
            accounts.Columns.Add("AccountNumber");
            accounts.Columns.Add("AccountName");
            foreach (var column in "AssetNumber Model Location".Split(' ')) machines.Columns.Add(column);
            foreach (var column in "TotalSales SubsidyValue NetSales SalesCost CashVariance Commission WasteCost ShrinkCost Refunds AssetVisitCost NetContribution ContributionPercent Rental".Split(' '))
                machines.Columns.Add(column, typeof(decimal));
            data.Relations.Add("FK_RouteGroup_AccountGroup", routes.Columns.Add("RouteId", typeof(int)), accounts.Columns.Add("RouteId", typeof(int)));
            data.Relations.Add("FK_AccountMachine", accounts.Columns.Add("AccountId", typeof(int)), machines.Columns.Add("AccountId", typeof(int)));
            routes.Rows.Add("Route 101", 1);
            accounts.Rows.Add("A100", "Acme Offices", 1, 1);
            var machine = machines.NewRow();
            machine["AssetNumber"] = "1001";
            machine["AccountId"] = 1;
            machines.Rows.Add(machine);

            var line = new AccountReviewReport(data, true).LineItems.Single();
            Assert.Equal("1001", line.AssetNumber);
            Assert.Null(line.TotalSales);
        }

        /// <summary>The reconciliations by product list the stand-in's product categories, and print them (by product where the
        /// screen prints by product).</summary>
        [Theory]
        [InlineData("mniMachineRec", "Product Category", "Cola 12oz,Potato chips,Candy bar")]
        [InlineData("mniWarehouseRec", "CategoryDescription", "Beverage,Snack")]
        public void ReconciliationListsTheProductCategories(string menuItem, string category, string printed)
        {
            FromMenu(menuItem, screen =>
            {
                Set(screen, "cmbRegion", 1);
                Set(screen, "cmbWarehouse", 1);
                Set(screen, "cmbPeriod", 0);

                Assert.Equal(new object[] { "Beverage", "Snack" }, Column(Run(screen), category));

                Opened(() => PrintButton(screen).PerformClick(), print => Assert.Equal(printed, string.Join(",", Shown(print).Single().Skip(1).Select(r => r[0]))));
            });
        }

        /// <summary>The open period's warehouse reconciliation (December to date) opens from a category to its group, the group to its product, and the product,
        /// expanded, to its transactions (loaded then: its December sales invoice 501), in the band the screen formats; the
        /// transaction double-clicked opens.</summary>
        [Fact]
        public void WarehouseReconciliationOpensACategoryToAProductsTransactions()
        {
            FromMenu("mniWarehouseRec", screen =>
            {
                Set(screen, "cmbRegion", 1);
                Set(screen, "cmbWarehouse", 1);
                Set(screen, "cmbPeriod", 0);

                var group = Run(screen)[0].ChildBands[0].Rows.Single();
                var product = group.ChildBands[0].Rows.Single();
                Assert.Equal(new object[] { "Soda", "Cola 12oz" }, new[] { group.Cells["GroupDescription"].Value, product.Cells["Product"].Value });
                Assert.Empty(product.ChildBands[0].Rows);
                product.Expanded = true;
                Assert.Contains(501, Column(product.ChildBands[0].Rows, "Id"));
                Assert.Equal("Trans#", product.ChildBands[0].Band.Columns["Id"].Header.Caption);
                var opened = ServerFixture.Main().MdiChildren;
                var sale = product.ChildBands[0].Rows.First(r => Equals(r.Cells["Id"].Value, 501));
                screen.GetType().GetMethod("reportGrid_DoubleClickRow", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(screen, new object[] { null, new DoubleClickRowEventArgs(sale, RowArea.Cells) });
                using (var record = ServerFixture.Main().MdiChildren.Except(opened).Single()) Assert.StartsWith("Sales Invoice", record.Text);
            });
        }

        /// <summary>November's warehouse reconciliation, printed after the period is changed, is labelled by November's period and
        /// ends on November 30th, the last day it reconciled.</summary>
        [Fact]
        public void WarehouseReconciliationPrintTellsThePeriodRun()
        {
            FromMenu("mniWarehouseRec", screen =>
            {
                Set(screen, "cmbRegion", 1);
                Set(screen, "cmbWarehouse", 1);
                Set(screen, "cmbPeriod", 1);
                var period = Find<Control>(screen, "cmbPeriod").Text;
                Run(screen);
                Set(screen, "cmbPeriod", 0);

                Opened(() => PrintButton(screen).PerformClick(), print =>
                {
                    var parameters = Find<Microsoft.Reporting.WinForms.ReportViewer>(print, "reportViewer").LocalReport.GetParameters();
                    Assert.Equal(new[] { period, new DateTime(2026, 11, 30).ToShortDateString() },
                        new[] { "Period", "ToDate" }.Select(n => parameters.Single(p => p.Name == n).Values.Single()));
                });
            });
        }

        /// <summary>The swap lists what stocks the product; the ticked rows are counted in the question before the swap.</summary>
        [Fact]
        public void BulkProductSwapCountsTheTickedMachinesAccountsAndPricingGroups()
        {
            FromMenu("mniBulkProductSwap", screen =>
            {
                Set(screen, "cmbProductGroup", 1);
                Set(screen, "cmbProduct", 1);
                Assert.Equal(new object[] { "Asset", "Account", "Pricing Group" }, Column(Run(screen), "Type"));

                Find<LinkLabel>(screen, "lnkCheckAll").GetType().GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(Find<LinkLabel>(screen, "lnkCheckAll"), new object[] { new LinkLabelLinkClickedEventArgs(null) });
                Set(screen, "cmbNewProduct", 3);
                Find<Button>(screen, "btnApply").PerformClick();

                Assert.Contains(ServerFixture.Messages, m => m.Contains("in 1 machines, 1 OCS accounts and 1 pricing groups"));
            });
        }

        /// <summary>The service call list fills from the server; a double-clicked call opens in its own window. The list is closed (its
        /// closing stops its refresh thread).</summary>
        [Fact]
        public void ServiceCallListOpensTheDoubleClickedCall()
        {
            FromMenu("mniServiceCalls", screen =>
            {
                var grid = Find<UltraGrid>(screen, "gridCalls");
                for (var wait = DateTime.Now.AddSeconds(10); grid.Rows.Count == 0 && DateTime.Now < wait;) Application.DoEvents();
                var call = grid.Rows.Cast<UltraGridRow>().Single(r => Equals(r.Cells["Id"].Value, 1));

                var open = ServerFixture.Main().MdiChildren;
                screen.GetType().GetMethod("gridCalls_DoubleClickCell", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(screen, new object[] { grid, new DoubleClickCellEventArgs(call.Cells["Account"]) });

                using (var window = ServerFixture.Main().MdiChildren.Except(open).Single())
                {
                    Assert.Equal("Service call 1", window.Text);
                    Assert.Equal("Acme Offices", Find<Control>(window, "lblAccount").Text);
                }
                Assert.True(ServerFixture.Messages.Count == 0, string.Join("; ", ServerFixture.Messages));
                screen.Close();
            });
        }

        /// <summary>The daily operations report prints its routes; its Cash Variance button on a serviced machine's row raises the
        /// event MainForm opens that restock's cash variance detail for.</summary>
        [Fact]
        public void CashVarianceOfAServicedMachineOpensItsDetail()
        {
            Security.Permissions.Add(Permission.Permission_ViewCashVariance);
            FromMenu("toolDailyOperations", screen =>
            {
                Set(screen, "cmbWarehouse", 1);
                Find<Cytatra.VendSys.UserControls.CustomDateTimeEditor>(screen, "dtpServiceDate").Date = new DateTime(2026, 12, 1);
                var restock = Run(screen).Cast<UltraGridRow>().First().ChildBands["Restock"].Rows.First();
                Opened(() => PrintButton(screen).PerformClick(), print => Assert.Equal("Route 101", string.Join(",", Shown(print).Single().Skip(1).Select(r => r[0]))));
                Find<UltraGrid>(screen, "reportGrid").ActiveRow = restock;

                var open = ServerFixture.Main().MdiChildren;
                ((ToolStripItem)typeof(DailyOperationsReportForm).GetField("cashVarianceButton", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen)).PerformClick();

                using (var form = ServerFixture.Main().MdiChildren.Except(open).OfType<CashVarianceDetailForm>().Single())
                {
                    Assert.Equal(301, Find<CashVarianceDetailView>(form, "detailView").Model.RestockId);
                    Assert.Equal("Acme Offices", Find<Control>(form, "txtAccountName").Text);
                }
            });
        }

        /// <summary>Route 101's 12/14 shows its restock's DEX validation, its machine's service call and its OCS delivery. The call
        /// double-clicked opens in its wizard, closed there and saved it shows closed on the next load; the delivery opens its sales invoice.</summary>
        [Fact]
        public void DailyOperationsOpensTheRoutesServiceCallAndOcsDelivery()
        {
            foreach (var permission in new[] { Permission.Permission_ViewCall, Permission.Permission_ViewInventoryTransaction, Permission.CanUseNewPurchaseForm }) Security.Permissions.Add(permission);
            FromMenu("toolDailyOperations", screen =>
            {
                Set(screen, "cmbWarehouse", 1);
                Set(screen, "cmbRoute", 1);
                Find<CustomDateTimeEditor>(screen, "dtpServiceDate").Date = new DateTime(2026, 12, 14);
                Find<CheckBox>(screen, "chkIncludeOCS").Checked = true;
                var route = Run(screen)[0];
                Assert.Equal(46m, route.ChildBands["Restock"].Rows.Single().ChildBands["DexValidation"].Rows.Single().Cells["DexValue"].Value);
                Action<UltraGridRow> doubleClick = row => typeof(BaseReportForm).GetMethod("ReportGridDoubleClickCell", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(screen, new object[] { null, new DoubleClickCellEventArgs(row.Cells[0]) });
                Answering(() => doubleClick(route.ChildBands["ServiceCall"].Rows.Single()), wizard =>
                {
                    Assert.Equal("Service call 3", wizard.Text);
                    Set(wizard, "cmbStatus", 2);
                    Click(wizard, "btnSave");
                });
                route = Run(screen)[0];
                Assert.Equal("Closed", route.ChildBands["ServiceCall"].Rows.Single().Cells["Status"].Value);
                Opened(() => doubleClick(route.ChildBands["OcsDetail"].Rows.Single()), sale => Assert.Equal("Sales Invoice 2014", sale.Text));
            });
        }

        /// <summary>Daily operations lists what its Include boxes ask for: Route 101's 12/01 vending machine with Include Vending, its
        /// micro market with Include Markets; 12/14's OCS delivery (4.20, its invoice line's value) with Include OCS, off on opening.</summary>
        [Fact]
        public void DailyOperationsListsWhatItsIncludeBoxesAskFor()
        {
            FromMenu("toolDailyOperations", screen =>
            {
                Set(screen, "cmbWarehouse", 1);
                Set(screen, "cmbRoute", 1);
                Func<int, string> shown = day =>
                {
                    Find<CustomDateTimeEditor>(screen, "dtpServiceDate").Date = new DateTime(2026, 12, day);
                    var route = Run(screen).Cast<UltraGridRow>().Single();
                    return string.Join(",", Column(route.ChildBands["Restock"].Rows, "Asset #")) + "|" + string.Join(",", Column(route.ChildBands["OcsDetail"].Rows, "InvoiceValue"));
                };
                Assert.Equal(new[] { "1001,7002|", "1001|" }, new[] { shown(1), shown(14) });
                Find<CheckBox>(screen, "chkIncludeVending").Checked = false;
                Find<CheckBox>(screen, "chkIncludeOCS").Checked = true;
                Assert.Equal(new[] { "7002|", "|4.20" }, new[] { shown(1), shown(14) });
            });
        }
    }
}
