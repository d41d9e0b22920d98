using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Model.Requests;
using Cytatra.VendSys.UserInterface;
using Cytatra.VendSys.UserInterface.Controllers;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Xunit;
using static UserInterface.Tests.Screens;

namespace UserInterface.Tests
{
    /// <summary>Jobs whose answers the back-end stand-in now works out, each run from MainForm's handler.</summary>
    [Collection("Server")]
    public class BackEndAnswersTests
    {
        public BackEndAnswersTests(ServerFixture server)
        {
            foreach (var permission in new[] { Permission.CanEditSupplierPricingAndStock, Permission.CanViewSupplierPricing, Permission.Default_Planogram_Edit })
                Security.Permissions.Add(permission);
        }

        static object Invoke(object screen, string method, params object[] args) =>
            screen.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(screen, args);

        /// <summary>The supplier products screen, opened from its handler, for Metro Beverage's products at Main Warehouse.</summary>
        static void MetroBeverageAtMainWarehouse(Action<Form> test) => FromHandler("mniSupplierProducts", screen =>
        {
            Set(screen, "cmbWarehouse", 1);
            Set(screen, "cmbSupplier", 1);
            Settle();
            test(screen);
        });

        /// <summary>A product's cell given the value as the user's choice or edit in it does: the value, then the grid's CellChange.</summary>
        static void Change(Form screen, UltraGridCell cell, object value)
        {
            cell.Value = value;
            Invoke(screen, "gridProducts_CellChange", Grid(screen, "gridProducts"), new CellEventArgs(cell));
        }

        /// <summary>Metro Beverage's products at Main Warehouse offer their own packages; the package chosen for the cola is kept on reopening.</summary>
        [Fact]
        public void SupplierProductsOfferEachProductsPackagesAndKeepTheOneChosen()
        {
            MetroBeverageAtMainWarehouse(screen =>
            {
                var rows = Grid(screen, "gridProducts").Rows;
                Assert.True(ServerFixture.Messages.Count == 0, Messages);
                Assert.Equal(new[] { "Case of 24", "Box of 12" }, rows.Cast<UltraGridRow>().Select(r => ((Infragistics.Win.ValueList)r.Cells["ProductPackageId"].ValueList)
                    .ValueListItems.Cast<Infragistics.Win.ValueListItem>().Select(i => i.DisplayText).Last()));
                Change(screen, rows[0].Cells["ProductPackageId"], 5001);
                Click(screen, "btnSave");
            });
            MetroBeverageAtMainWarehouse(screen => Assert.Equal(5001, Grid(screen, "gridProducts").Rows[0].Cells["ProductPackageId"].Value));
        }

        /// <summary>A rebate of 2.5% and 0.75 given to Metro Beverage's first product at Main Warehouse, saved where the decimal separator is a
        /// comma, is stored as given.</summary>
        [Fact]
        public void SupplierProductsRebatesAreSavedAsGivenUnderACommaCulture()
        {
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            object product = null;
            try
            {
                MetroBeverageAtMainWarehouse(screen =>
                {
                    var row = Grid(screen, "gridProducts").Rows[0];
                    product = row.Cells["ProductId"].Value;
                    System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
                    foreach (var (column, value) in new[] { ("SupplierRebatePercent", 2.5m), ("SupplierRebateAmount", 0.75m) })
                        Change(screen, row.Cells[column], value);
                    Click(screen, "btnSave");
                    Assert.True(ServerFixture.Messages.Count == 0, Messages);
                });
            }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
            var saved = Server.GetSupplierProducts(1, 1, 0, 0).Tables[0].Rows.Cast<DataRow>().Single(r => Equals(r["ProductId"], product));
            Assert.Equal(new object[] { 2.5m, 0.75m }, new[] { saved["SupplierRebatePercent"], saved["SupplierRebateAmount"] });
        }

        /// <summary>The old warehouse count of Main Warehouse lists its products under its sections; both counts typed are saved and shown on
        /// reopening.</summary>
        [Fact]
        public void OldWarehouseCountListsTheSectionsAndKeepsEveryLine()
        {
            int id = 0;
            FromHandler("mniOldWarehouseCount", screen =>
            {
                Set(screen, "cmbSource", 1);
                Set(screen, "cmbSection", 1);
                Assert.Equal(new object[] { "Cooler", "Dry goods" }, Grid(screen, "gridProductCategories").Rows.Cast<UltraGridRow>().Select(r => r.Cells["Category"].Value).OrderBy(v => v));
                var lines = Grid(screen, "gridDetail");
                var products = (DataTable)lines.DataSource;
                foreach (var (number, qty) in new[] { ("P1", 6), ("P2", 8) })
                {
                    var section = products.Select("Number = '" + number + "'")[0]["WarehouseSectionId"];
                    Grid(screen, "gridProductCategories").ActiveRow = Grid(screen, "gridProductCategories").Rows.Cast<UltraGridRow>().Single(r => Equals(r.Cells["Id"].Value, section));
                    AddedCodeTests.Edit(lines.Rows.Cast<UltraGridRow>().Single(r => Equals(r.Cells["Number"].Value, number)).Cells["Qty"], qty);
                }
                Click(screen, "btnSave");
                Assert.True(ServerFixture.Messages.Count == 0, Messages);
                id = (int)screen.GetType().GetField("invTransferId", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen);
            });
            Opened(() => new InventoryController().ShowWarehouseTransaction(ServerFixture.Main(), TransferType.WarehouseCount, id, "Warehouse Stock Count"), screen =>
                Assert.Equal(new object[] { 6, 8 }, ((DataTable)Grid(screen, "gridDetail").DataSource).Rows.Cast<DataRow>().Select(r => r["Qty"])));
        }

        /// <summary>A purchase invoice of 10 bags of chips into Main Warehouse on December 5th shows in the open period's reconciliation
        /// (December to date) and not in November's, whose end is the open period's start.</summary>
        [Fact]
        public void WarehouseReconciliationWorksOutThePeriodsMovements()
        {
            FromHandler("mniWarehouseRec", screen =>
            {
                Func<int, DataRow> chips = period =>
                {
                    Set(screen, "cmbRegion", 1);
                    Set(screen, "cmbWarehouse", 1);
                    Set(screen, "cmbPeriod", period);
                    Run(screen);
                    Assert.True(ServerFixture.Messages.Count == 0, Messages);
                    return ((DataSet)screen.GetType().GetField("reportData", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen)).Tables["Product"].Select("ProductId = 2")[0];
                };
                var (november, december) = (chips(1), chips(0));
                Server.SaveInvTransferRequest(new SaveInvTransferRequest { InvTransfer = new Cytatra.VendSys.Model.Inventory.InvTransferModel
                {
                    TransferType = TransferType.PurchaseInvoice, TransferStatus = TransferStatus.Open, TransferDate = new DateTime(2026, 12, 5), DeliveryDate = new DateTime(2026, 12, 5), Dest_WarehouseId = 1,
                    DetailsToSave = new[] { new Cytatra.VendSys.Model.Inventory.InvTransferModel.DetailSaveModel { Id = 2, Qty = 10 } }.ToList(),
                } });
                var (novemberAfter, decemberAfter) = (chips(1), chips(0));

                Assert.Equal(november["End"], december["Start"]);
                Assert.Equal(new object[] { november["Purchases"], november["End"] }, new[] { novemberAfter["Purchases"], novemberAfter["End"] });
                Assert.Equal((int)december["Purchases"] + 10, decemberAfter["Purchases"]);
            });
        }

        /// <summary>Week 50 (12/07 - 12/13, from the weekly period list) reconciles its own week: it starts with what the warehouse held at the
        /// end of 12/06 and ends with what it held at the end of 12/13, as the open period up to those dates. The weekly open period (up
        /// to 12/16) starts at Week 50's end: the cola's transactions the screen lists from there add up to its row.</summary>
        [Fact]
        public void WeeklyPeriodReconcilesItsOwnWeek() => FromHandler("mniWarehouseRec", screen =>
        {
            Func<string, string, string> figures = (period, column) =>
            {
                ReportsATests.SetCriteria(screen, "cmbRegion=1;cmbWarehouse=1;" + period);
                Run(screen);
                Assert.True(ServerFixture.Messages.Count == 0, Messages);
                return string.Join(",", ((DataSet)screen.GetType().GetField("reportData", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen)).Tables["Product"].Rows.Cast<DataRow>().Select(r => r["Product"] + " " + r[column]));
            };
            Assert.Equal(figures("optPeriodType=1;cmbPeriod=0;dtpEnd=2026-12-06", "End"), figures("optPeriodType=2;cmbPeriod=4001", "Start"));
            Assert.Equal(figures("optPeriodType=1;cmbPeriod=0;dtpEnd=2026-12-13", "End"), figures("optPeriodType=2;cmbPeriod=4001", "End"));
            figures("optPeriodType=2;cmbPeriod=0;dtpEnd=2026-12-16", "End");
            var cola = Grid(screen, "reportGrid").Rows[0].ChildBands[0].Rows[0].ChildBands[0].Rows[0];
            cola.Expanded = true;
            Assert.Equal((int)cola.Cells["End"].Value - (int)cola.Cells["Start"].Value, cola.ChildBands[0].Rows.Cast<UltraGridRow>().Sum(r => (int)r.Cells["Qty"].Value));
        });

        /// <summary>The weekly open period (id 0) runs from Week 50's end (12/14) up to the end date given: to 12/20 as Week 51 once that
        /// week is closed (to 12/21), without Week 50's sales, services and route 201's requisition of 12/10. The week is deleted after.</summary>
        [Theory]
        [InlineData("mniWarehouseRec", "cmbRegion=1;cmbWarehouse=1")]
        [InlineData("mniRouteRec", "cmbRegion=2;cmbWarehouse=2;cmbRoute=3")]
        [InlineData("mniMachineRec", "cmbRegion=1;cmbWarehouse=1;cmbRoute=0")]
        public void OpenPeriodReconcilesUpToTheEndDate(string handler, string criteria) => FromHandler(handler, screen =>
        {
            Server.SaveInvTransferRequest(new SaveInvTransferRequest { InvTransfer = new Cytatra.VendSys.Model.Inventory.InvTransferModel { TransferType = TransferType.RouteRequisition, TransferStatus = TransferStatus.Open,
                TransferDate = new DateTime(2026, 12, 10), Source_WarehouseId = 2, Dest_RouteId = 3, DetailsToSave = new[] { new Cytatra.VendSys.Model.Inventory.InvTransferModel.DetailSaveModel { Id = 3, Qty = 2 } }.ToList() } });
            Func<string, string> figures = period =>
            {
                ReportsATests.SetCriteria(screen, criteria + ";" + period);
                Run(screen);
                Assert.True(ServerFixture.Messages.Count == 0, Messages);
                return string.Join("/", Grid(screen, "reportGrid").Rows.Cast<UltraGridRow>().Select(r => string.Join(" ", r.Cells.Cast<UltraGridCell>().Select(c => c.Value))));
            };
            var open = figures("optPeriodType=2;cmbPeriod=0;dtpEnd=2026-12-20");
            Assert.True(Find<Control>(screen, "dtpEnd").Visible, "The end date is not shown");
            var week = Server.CloseFinancialPeriod(new DateTime(2026, 12, 21), "Week 51", new DateTime(2026, 12, 7), 2, null).PeriodId;
            try { Assert.Equal(open, figures("optPeriodType=1;optPeriodType=2;cmbPeriod=" + week)); }
            finally { Server.DeleteLastPeriod(week); }
        });

        /// <summary>Main Warehouse's cold drink planogram: the cola lane's par lowered to 18 is saved with the Save button (its checks run) and
        /// shown on reopening.</summary>
        [Fact]
        public void DefaultPlanogramSaveKeepsTheParChanged()
        {
            Func<Form, DataRow> lane = screen =>
            {
                Set(screen, "cmbWarehouse", 1);
                Set(screen, "cmbModel", 2);
                Settle();
                var grid = Grid(screen, "grid");
                grid.ActiveRow = grid.Rows[0];
                Settle();
                return ((DataSet)screen.GetType().GetProperty("Data").GetValue(screen)).Tables["MachineLane"].Rows.Cast<DataRow>().Single();
            };
            FromHandler("mniDefaultPlanograms", screen =>
            {
                lane(screen)["Par"] = (short)18;
                Invoke(screen, "EnterEditMode");
                Click(screen, "btnSave");
                Assert.True(ServerFixture.Messages.Count == 0, Messages);
            });
            FromHandler("mniDefaultPlanograms", screen => Assert.Equal((short)18, lane(screen)["Par"]));
        }

        /// <summary>A Main Warehouse document assigned to invoice MB-1201 (as a drop on its row does) stays assigned on reopening: off the list
        /// of documents, counted on the invoice.</summary>
        [Fact]
        public void DocumentImportKeepsTheDocumentAssigned()
        {
            Func<Form, UltraListView> documents = screen =>
            {
                Set(screen, "cmbWarehouse", 1);
                Settle();
                return Find<UltraListView>(screen, "lstDocuments");
            };
            FromHandler("mniDocumentImport", screen =>
            {
                var document = documents(screen).Items.Cast<UltraListViewItem>().Single(i => i.Text == "metro-invoice-1201.pdf");
                var invoice = Grid(screen, "gridInvoices").Rows.Cast<UltraGridRow>().Single(r => Equals(r.Cells["InvoiceNumber"].Value, "MB-1201"));
                Invoke(screen, "AssignDocument", ((DocumentImportModel)document.Tag).Id, ((DocumentImportTransactionModel)invoice.ListObject).Id, invoice, document);
                Assert.True(ServerFixture.Messages.Count == 0, Messages);
            });
            FromHandler("mniDocumentImport", screen =>
            {
                Assert.Equal(new[] { "metro-invoice-1202.pdf" }, documents(screen).Items.Cast<UltraListViewItem>().Select(i => i.Text));
                Assert.Equal(1, Grid(screen, "gridInvoices").Rows.Cast<UltraGridRow>().Single(r => Equals(r.Cells["InvoiceNumber"].Value, "MB-1201")).Cells["Documents"].Value);
            });
        }
    }
}
