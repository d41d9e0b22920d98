using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Reports;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.UserInterface;
using Infragistics.Win.UltraWinGrid;
using Microsoft.Reporting.WinForms;
using Xunit;
using static UserInterface.Tests.Screens;

namespace UserInterface.Tests
{
    /// <summary>The report-viewer screens load their report definitions and show, in the definition's table,
    /// the rows they hand the viewer.</summary>
    [Collection("Server")]
    public class ReportDefinitionTests
    {
        public ReportDefinitionTests(ServerFixture server)
        {
            // The service cards screen's print.
            foreach (var permission in new[] { Permission.ENTERSERVICECARD, Permission.FormServiceCard }) Security.Permissions.Add(permission);
        }

        static void FromMenu(string menuItem, Action<Form> test) => Opened(() => MenuItem(menuItem).PerformClick(), test);

        [Fact]
        public void SalesInvoiceHistoryPrintShowsTheInvoicesLines()
        {
            FromMenu("mniSalesInvoiceHistory", screen =>
            {
                Set(screen, "cmbRegion", 1);
                Set(screen, "cmbWarehouse", 1);
                Set(screen, "cmbCustomer", 1);
                Find<CheckBox>(screen, "chkShowInvoiceDetail").Checked = true;
                Run(screen);
                ServerFixture.Messages.Clear();

                Opened(() => ((ToolStripItem)screen.GetType().GetField("printButton", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen)).PerformClick(), print =>
                {
                    var table = AssertShown(print).Single();
                    Assert.Contains("InvoiceNumber", table[0]);
                    Assert.Equal(new[] { "501", "502" }, table.Skip(1).Select(r => r[Array.IndexOf(table[0], "ID")]));
                });
            });
        }

        /// <summary>The report screens MainForm opens, run for the main warehouse (and December's dates): the viewer shows the warehouse's rows in the
        /// definition's table (and a second data set's rows in its own).</summary>
        [Theory]
        [InlineData("mniOcsPaymentsReport", "InvoiceNumber", "INV-9001,INV-9002")]
        [InlineData("mniOcsPaymentsReport", "CashCounted", "84.00,0")]
        [InlineData("mniProductRanking", "Description", "Cola 12oz,Potato chips")]
        public void ReportScreenShowsTheWarehousesRows(string menuItem, string column, string values)
        {
            FromMenu(menuItem, screen =>
            {
                Set(screen, "cmbWarehouse", 1);
                foreach (var dates in All(screen).OfType<DateRangeEditor>())
                {
                    dates.FromDate = new DateTime(2026, 12, 1);
                    dates.ToDate = new DateTime(2026, 12, 31);
                }
                Settle(0.3);
                ServerFixture.Messages.Clear();
                Run(screen);

                Assert.Equal(values.Split(','), Column(AssertShown(screen), column));
            });
        }

        /// <summary>The invoice reprint's print form shows the invoice and its lines; its export to Excel and PDF writes them.</summary>
        [Fact]
        public void InvoicePrintFormShowsAndExportsTheInvoiceLines()
        {
            FromMenu("mniSalesInvoicePrint", screen =>
            {
                Set(screen, "numInvoiceNumber", 5001);
                Opened(() => Find<Button>(screen, "btnPrint").PerformClick(), print =>
                {
                    var tables = AssertShown(print);
                    Assert.Equal(new[] { "INV-5001" }, Column(tables, "InvoiceNumber"));
                    Assert.Equal(new[] { "Cola 12oz", "Potato chips" }, Column(tables, "Description"));

                    var report = Find<ReportViewer>(print, "reportViewer").LocalReport;
                    var excel = Encoding.UTF8.GetString(report.Render("Excel"));
                    var pdf = Encoding.ASCII.GetString(report.Render("PDF"));
                    Assert.StartsWith("%PDF", pdf);
                    foreach (var line in new[] { "Cola 12oz", "Potato chips" })
                    {
                        Assert.Contains(line, excel);
                        Assert.Contains(line, pdf);
                    }
                });
            });
        }

        /// <summary>Clicks the screen's button or tool bar button of that name.</summary>
        static void Click(Control screen, string name)
        {
            var button = screen.Controls.Find(name, true).OfType<Button>().FirstOrDefault();
            if (button != null) button.PerformClick();
            else All(screen).OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).Single(i => i.Name == name).PerformClick();
        }

        /// <summary>The print forms of screens MainForm opens: the screen run for the main warehouse, its print button
        /// opens the print form, whose viewer shows the screen's rows in the definition's table.</summary>
        [Theory]
        [InlineData("mniServiceCalls", 0, "btnPrint", "Id", "1,2,3")]
        [InlineData("mniFoodSpoilage", 1, "btnPrint", "Product", "Turkey sandwich,Garden salad")]
        public void PrintFormShowsTheRowsOfTheScreenThatOpensIt(string menuItem, int warehouse, string print, string column, string values)
        {
            FromMenu(menuItem, screen =>
            {
                if (warehouse > 0)
                {
                    Set(screen, "cmbWarehouse", warehouse);
                    var dates = Find<DateRangeEditor>(screen, "dtpDateRange");
                    dates.FromDate = new DateTime(2026, 12, 1);
                    dates.ToDate = new DateTime(2026, 12, 31);
                    Run(screen);
                }
                var calls = screen.Controls.Find("gridCalls", true).OfType<UltraGrid>().SingleOrDefault();
                for (var wait = DateTime.Now.AddSeconds(10); calls != null && calls.Rows.Count == 0 && DateTime.Now < wait;) Application.DoEvents();
                ServerFixture.Messages.Clear();

                Opened(() => Click(screen, print), form => Assert.Equal(values.Split(','), Column(AssertShown(form), column)));
                screen.Close();
            });
        }
    
        /// <summary>The screen's tool bar item or button held in a field of that name.</summary>
        static void ClickField(Form screen, string name)
        {
            var type = screen.GetType();
            while (type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly) == null) type = type.BaseType;
            var item = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly).GetValue(screen);
            Assert.True((bool)item.GetType().GetProperty("Enabled").GetValue(item), name + " is not enabled");
            if (item is ToolStripItem tool) tool.PerformClick();
            else ((Button)item).PerformClick();
        }

        /// <summary>Route 101's pick sheets of December 21st without its open orders: the viewer shows the route's invoice and vending restock lines of the day;
        /// its export to Excel and PDF writes them.</summary>
        [Fact]
        public void RoutePickSheetsShowTheRoutesLinesOfTheKindsIncluded()
        {
            FromMenu("mniRoutePickSheets", screen =>
            {
                Set(screen, "cmbRegion", 1);
                Set(screen, "cmbWarehouse", 1);
                Set(screen, "cmbRoute", 1);
                Find<CustomDateTimeEditor>(screen, "dtpDeliveryDate").Date = new DateTime(2026, 12, 21);
                Find<CheckBox>(screen, "chkIncludeOpenOrders").Checked = false;
                Settle(0.3);
                ServerFixture.Messages.Clear();
                Run(screen);

                var tables = AssertShown(screen);
                Assert.Equal(new[] { "Invoice", "Vending restock" }, Column(tables, "OrderType"));
                Assert.Equal(new[] { "24", "6" }, Column(tables, "Qty"));

                var report = Find<ReportViewer>(screen, "reportViewer").LocalReport;
                var excel = Encoding.UTF8.GetString(report.Render("Excel"));
                var pdf = Encoding.ASCII.GetString(report.Render("PDF"));
                foreach (var line in new[] { "Invoice", "Vending restock" })
                {
                    Assert.Contains(line, excel);
                    Assert.Contains(line, pdf);
                }
                Assert.DoesNotContain("Open order", excel);
            });
        }

        /// <summary>Gives the screen its input: "name=value" sets a control (a date range "from..to", a date, a check box "true"/"false", a
        /// combo's value, letting what it loads into the others come in), "Run" runs the report as its Load button does.</summary>
        static void Input(Form screen, string input)
        {
            foreach (var step in input.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (step == "Run") { Run(screen); Settle(0.3); continue; }
                var name = step.Substring(0, step.IndexOf('='));
                var text = step.Substring(name.Length + 1);
                if (name == "Load") { ((BaseDataForm)screen).LoadRecord(int.Parse(text)); Settle(0.3); continue; }
                if (name == "Click") { ClickField(screen, text); Settle(0.3); continue; }
                if (name == "Row") { Find<UltraGrid>(screen, text.Split(':')[0]).Rows[int.Parse(text.Split(':')[1])].Activate(); Settle(0.3); continue; }
                var control = Find<Control>(screen, name);
                if (control is DateRangeEditor range)
                {
                    var dates = text.Split(new[] { ".." }, StringSplitOptions.None).Select(d => DateTime.Parse(d, System.Globalization.CultureInfo.InvariantCulture)).ToArray();
                    range.FromDate = dates[0];
                    range.ToDate = dates[1];
                }
                else if (DateTime.TryParseExact(text, "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out var date))
                    (control.GetType().GetProperty("Date", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly) ?? control.GetType().GetProperty("Value")).SetValue(control, date);
                else if (bool.TryParse(text, out var flag))
                    control.GetType().GetProperty("Checked").SetValue(control, flag);
                else
                {
                    Set(screen, name, int.TryParse(text, out var number) ? (object)number : text);
                    Settle(0.3);
                }
            }
        }

        /// <summary>The print forms of MainForm's screens (report screens, record screens with their record loaded): the screen given
        /// its input, its print button opens the print form, whose viewer shows the screen's rows in the definition's table.</summary>
        [Theory]
        [InlineData("mniAccounts", "Load=1", "printButton", "AccountNumber", "A100")]
        [InlineData("mniAccounts", "Load=2", "printButton", "AccountNumber", "A200")]
        [InlineData("mniAccounts", "Load=1", "btnPrintProducts", "Product", "Cola 12oz,Potato chips")]
        [InlineData("mniCashSummary", "cmbWarehouse=1;dtpFrom=2026-11-01;dtpTo=2026-12-31;Run", "printButton", "Route", "Route 101,Route 102")]
        [InlineData("mniCashVariance", "cmbRegion=1;cmbWarehouse=1;dateRange=2026-11-01..2026-12-31;Run", "printButton", "Route", "Route 101,Route 102")]
        [InlineData("mniPurchasingHistory", "cmbRegion=1;cmbWarehouse=1;cmbSupplier=1;dtpDateRange=2026-11-01..2026-12-31;chkShowInvoiceDetail=true;Run", "printButton", "Product", "Cola 12oz")]
        [InlineData("mniPurchasingHistory", "cmbRegion=1;cmbWarehouse=1;cmbSupplier=1;dtpDateRange=2026-11-01..2026-12-31;Run", "printGLReportButton", "Product", "Cola 12oz,Cola 12oz")]
        [InlineData("mniPurchasingPlanner", "cmbWarehouse=1;cmbSupplier=1;Run", "btnPrint", "Product", "Cola 12oz")]
        [InlineData("mniEnterCash", "dtpDate=2026-12-14;cmbRegion=1;cmbRoute=1", "btnPrint", "ServiceIdentifier", "1,4001")]
        [InlineData("nmiFoodProductionPlanner", "cmbWarehouse=1;dtpProductionDate=2026-12-14;dtpOrderFromDate=2026-12-01;dtpOrderToDate=2026-12-31;Click=btnRefresh", "btnPrint", "Product", "Cola 12oz,Potato chips")]
        [InlineData("mniAssets", "Load=1", "printProductCaloriesButton", "Product", "Candy bar,Potato chips")]
        [InlineData("mniEnterServiceCards", "dtpScheduleDate=2026-12-14;cmbRegion=1;cmbRoute=1;Row=gridServices:0", "btnPrint", "ServiceId", "1")]
        [InlineData("mniCashVariance", "cmbRegion=1;cmbWarehouse=1;dateRange=2026-11-01..2026-12-31;chkSummaryView=true;Run", "printButton", "Route", "Route 101,Route 102")]
        [InlineData("mniCustomSalesReport", "cmbRegion=1;dateRange=2026-11-01..2026-12-31;Run", "btnPrintGrid", "AccountNumber", "A100,A100,A200")]
        public void PrintFormOfAScreenShowsItsRows(string menuItem, string input, string print, string column, string values)
        {
            FromMenu(menuItem, screen =>
            {
                Input(screen, input);
                ServerFixture.Messages.Clear();
                Opened(() => ClickField(screen, print), form => Assert.Equal(values.Split(','), Column(AssertShown(form), column)));
            });
        }

        /// <summary>A purchase order of the main warehouse's supplier 1 with a line of 7 Cola, saved from its screen: the print the screen
        /// opens shows the order's line.</summary>
        [Fact]
        public void PurchaseOrderPrintShowsTheOrdersLines()
        {
            foreach (var permission in new[] { Permission.AddPurchaseOrder, Permission.CanUseNewPurchaseForm }) Security.Permissions.Add(permission);
            FromMenu("mniPurchaseOrder", screen =>
            {
                Input(screen, "cmbWarehouse=1;cmbSection=1;cmbSupplier=1");
                // The supplier's question whether to load its product list is answered no.
                ServerFixture.Messages.Clear();
                var grid = Find<UltraGrid>(screen, "gridItems");
                var row = grid.Rows.Cast<UltraGridRow>().LastOrDefault(r => r.Cells["Number"].Value == null) ?? grid.DisplayLayout.Bands[0].AddNew();
                row.Cells["Number"].Value = "1";
                row.Cells["OrderQty"].Value = 7;
                Find<Button>(screen, "btnSave").PerformClick();
                Settle(0.3);
                Assert.True(ServerFixture.Messages.Count == 0, string.Join("; ", ServerFixture.Messages));

                Opened(() => ClickField(screen, "btnPrint"), form =>
                {
                    var tables = AssertShown(form);
                    Assert.Equal(new[] { "Cola 12oz" }, Column(tables, "Description"));
                    Assert.Equal(new[] { "7" }, Column(tables, "OrderQty"));
                });
            });
        }

        /// <summary>A count of the main warehouse's cooler on December 23rd, saved from the count screen: the count reopened, the variance
        /// print its screen opens shows the product counted that day.</summary>
        [Fact]
        public void WarehouseCountVariancePrintShowsTheCountsProducts()
        {
            // The count screen saves for a user who may delete warehouse counts.
            Security.Permissions.Add(Permission.CountWarehouseDelete);
            var id = 0;
            FromMenu("mniNewWarehouseCount", screen =>
            {
                screen.GetType().GetProperty("TransferDatePickerDate").SetValue(screen, (DateTime?)new DateTime(2026, 12, 23));
                Input(screen, "cmbWarehouse=1;cmbSection=2");
                var grid = Find<UltraGrid>(screen, "gridItems");
                var row = grid.Rows.Cast<UltraGridRow>().LastOrDefault(r => r.Cells["Number"].Value == null || r.Cells["Number"].Value is DBNull) ?? grid.DisplayLayout.Bands[0].AddNew();
                row.Cells["Number"].Value = "1";
                row.Cells["Qty"].Value = 4;
                Find<Button>(screen, "btnSave").PerformClick();
                Settle(0.3);
                Assert.True(ServerFixture.Messages.Count == 0, string.Join("; ", ServerFixture.Messages));
                id = int.Parse(Find<Control>(screen, "lblId").Text);
            });
            Opened(() => new Cytatra.VendSys.UserInterface.Controllers.InventoryController().ShowWarehouseTransaction(ServerFixture.Main(), TransferType.WarehouseCount, id, "Count"), screen =>
                Opened(() => ClickField(screen, "btnPrint"), form =>
                {
                    var tables = AssertShown(form);
                    Assert.Equal(new[] { "Cola 12oz" }, Column(tables, "Product"));
                    Assert.Equal(new[] { "4" }, Column(tables, "CountQty"));
                }));
        }

        /// <summary>Region 1's commission report of November and December, its checks printed from 1001 in a format the viewer shows
        /// (the register not saved): the print loads that format's definition and shows a check per account, numbered on from 1001,
        /// with the account's commission.</summary>
        [Theory]
        [InlineData(CommissionCheckFormat.D, "CommissionFormatDCheckReport.rdlc")]
        [InlineData(CommissionCheckFormat.H, "CommissionFormatHCheckReport.rdlc")]
        [InlineData(CommissionCheckFormat.I, "CommissionFormatICheckReport.rdlc")]
        [InlineData(CommissionCheckFormat.J, "CommissionFormatJCheckReport.rdlc")]
        public void CommissionChecksPrintShowsACheckPerAccount(CommissionCheckFormat format, string definition)
        {
            var kept = CommissionReportForm.checkFormat;
            try
            {
                FromMenu("mniCommissionReport", screen =>
                {
                    Input(screen, "cmbRegion=1;dateRange=2026-11-01..2026-12-31;Run");
                    ServerFixture.Messages.Clear();
                    Opened(() => Answering(() => ClickField(screen, "printChecksButton"),
                        number =>
                        {
                            Find<Control>(number, "txtTextInput").Text = "1001";
                            number.DialogResult = DialogResult.OK;
                        },
                        formats =>
                        {
                            Find<ComboBox>(formats, "cmbFormat").SelectedItem = "Format " + format;
                            Click(formats, "btnOK");
                        },
                        Told("Save checks to database register?", DialogResult.No)), print =>
                    {
                        var tables = AssertShown(print);
                        Assert.EndsWith(definition, Find<ReportViewer>(print, "reportViewer").LocalReport.ReportEmbeddedResource);
                        Assert.Equal(new[] { "1001", "1002" }, Column(tables, "CheckNumber"));
                        Assert.Equal(new[] { "Acme Offices", "Lakeside Hospital" }, Column(tables, "CompanyName"));
                        Assert.Equal(new[] { "21.00", "15.50" }, Column(tables, "TotalCommission"));
                    });
                });
            }
            finally { CommissionReportForm.checkFormat = kept; }
        }
}
}
