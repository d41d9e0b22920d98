using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Cytatra.VendSys.Reports;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.Reporting.WinForms;
using Xunit;
using static UserInterface.Tests.Screens;

namespace UserInterface.Tests
{
    /// <summary>Jobs whose answers the back-end stand-in works out (reports from the dates asked, one-record setups,
    /// export batches, meter entry and cash variance of more machines and routes), each started from its MainForm handler.</summary>
    [Collection("Server")]
    public class BackEndReportsTests
    {
        public BackEndReportsTests(ServerFixture server)
        {
        }

        /// <summary>Sets the criteria as the report tests of group A do ("control=value;...", a date range as "from..to"), runs the
        /// report and gives the column's values: its grid's rows, else each data source handed to the viewer that has the column
        /// (its values joined by ",", the sources by "|").</summary>
        internal static string Run(Form screen, string criteria, string column)
        {
            ReportsATests.SetCriteria(screen, criteria);
            Screens.Run(screen);
            Assert.True(ServerFixture.Messages.Count == 0, Messages);
            var grid = Find<UltraGrid>(screen, "reportGrid");
            if (Convert.ToInt32(typeof(BaseReportForm).GetField("reportType", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen)) != 0)
                return string.Join(",", grid.Rows.Cast<UltraGridRow>().Select(r => Convert.ToString(r.Cells[column].Value, CultureInfo.InvariantCulture)));
            return string.Join("|", Find<ReportViewer>(screen, "reportViewer").LocalReport.DataSources.Select(s => (s.Value is BindingSource b ? b.List : (IEnumerable)s.Value).Cast<object>().ToList())
                .Where(l => l.Count > 0 && TypeDescriptor.GetProperties(l[0])[column] != null)
                .Select(l => string.Join(",", l.Select(i => Convert.ToString(TypeDescriptor.GetProperties(i)[column].GetValue(i), CultureInfo.InvariantCulture)))));
        }

        /// <summary>Each report answers from the rows dated in what is asked: its second dates (or period) give other rows.</summary>
        [Theory]
        [InlineData("MniPurchasingHistoryGLReport", "GlCode", "cmbRegion=0;cmbWarehouse=0;cmbSupplier=0;dtpDate=2026-11-01..2026-11-30", "Beverage purchases", "dtpDate=2026-11-01..2026-12-31", "Beverage purchases,Snack purchases,Beverage purchases")]
        [InlineData("mniRouteSalesTrendAnalysis", "YearToDateSales", "cmbRegion=1;cmbWarehouse=1;cmbRoute=0;dtpYearStart=2026-01-01;dtpToDate=2026-11-30", "20,0", "dtpToDate=2026-12-14", "32.5,50")]
        [InlineData("mniSalesInvoiceHistory", "ID", "cmbRegion=1;cmbWarehouse=1;cmbCustomer=1;chkShowInvoiceDetail=true;dtpFromTo=2026-12-01..2026-12-02", "501", "dtpFromTo=2026-12-02..2026-12-31", "502")]
        [InlineData("mniTenPeriodRouteSalesReport", "Period1", "cmbRegion=1;cmbWarehouse=1;cmbRoute=0;dtpToDate=2026-12-14", "0,50", "dtpToDate=2026-12-05;optPeriodType=2", "32.5,0")]
        [InlineData("mniWarehouseVarianceReport", "ExpectedValue", "cmbWarehouse=1;dtpToDate=2026-12-14", "22.50", "dtpToDate=2026-11-30;optPeriodType=2", "25.00")]
        [InlineData("toolDailyOperations", "Stops", "cmbWarehouse=1;cmbRoute=1;dtpServiceDate=2026-12-01", "2", "dtpServiceDate=2026-12-14", "1")]
        [InlineData("mniAccountSalesTrendReport", "Period1", "cmbRegion=1;cmbWarehouse=1;optPeriodType=1;dtpToDate=2026-12-14", "12.5,50|11/15/2026 - 12/14/2026", "optPeriodType=2", "0,50|12/08/2026 - 12/14/2026")]
        public void ReportAnswersFromTheRowsOfItsDates(string handler, string column, string criteria1, string expected1, string criteria2, string expected2)
        {
            FromHandler(handler, screen =>
            {
                Settle(0.5);
                Assert.Equal(expected1, Run(screen, criteria1, column));
                Assert.Equal(expected2, Run(screen, criteria2, column));
            });
        }
        static void Choose(Control screen, string combo, Func<Infragistics.Win.ValueListItem, bool> item)
        {
            var editor = Find<UltraComboEditor>(screen, combo);
            editor.SelectedItem = editor.Items.Cast<Infragistics.Win.ValueListItem>().First(item);
            Settle(0.2);
        }

        /// <summary>The cash variance report of East lists East's route with its machine.</summary>
        [Fact]
        public void CashVarianceListsEastsRoute()
        {
            FromHandler("mniCashVariance", screen =>
            {
                Settle(0.5);
                Assert.Equal("Route 201", Run(screen, "cmbRegion=2;cmbWarehouse=2;dateRange=2026-11-01..2026-12-31", "Route"));
                Assert.Equal("1003", string.Join(",", Find<UltraGrid>(screen, "reportGrid").Rows[0].ChildBands[0].Rows.Select(r => r.Cells["AssetNumber"].Value)));
            });
        }

        /// <summary>Readings typed for two machines of a route are saved, and the screen opened again shows both.</summary>
        [Fact]
        public void MeterEntryKeepsTheReadingsOfTwoMachines()
        {
            Action<Form, Action<UltraGrid>> load = (screen, then) =>
            {
                Set(screen, "cmbRegion", 1);
                Set(screen, "cmbRoute", 1);
                Click(screen, "btnLoad");
                then(Find<UltraGrid>(screen, "gridMachines"));
            };
            FromHandler("mniMachineMeterEntry", screen => load(screen, grid =>
            {
                Assert.Equal(new object[] { 1, 800 }, grid.Rows.Select(r => r.Cells["AssetId"].Value));
                grid.Rows[0].Cells["CashMeter"].Value = 15610L;
                grid.Rows[1].Cells["CashMeter"].Value = 4275L;
                Click(screen, "btnSave");
                Assert.True(((Cytatra.VendSys.UserInterface.BaseDataForm)screen).InViewMode, Messages);
            }));
            FromHandler("mniMachineMeterEntry", screen => load(screen, grid =>
                Assert.Equal(new object[] { 15610L, 4275L }, grid.Rows.Select(r => r.Cells["CashMeter"].Value))));
        }

        /// <summary>A changed application id, server and company are the Sage setup the screen shows when opened again.</summary>
        [Fact]
        public void SageSetupKeepsAChangedApplicationId()
        {
            var shipped = Server.GetSageSetup();
            FromHandler("mniSageSetup", screen =>
            {
                Find<Control>(screen, "txtApplicationId").Text = "xp-sage-east";
                Find<Control>(screen, "txtServerName").Text = "SAGEEAST";
                Find<Control>(screen, "txtCompanyName").Text = "Zenith East";
                Find<Button>(screen, "btnSave").PerformClick();
            });
            FromHandler("mniSageSetup", screen => Assert.Equal(new[] { "xp-sage-east", "SAGEEAST", "Zenith East" },
                new[] { "txtApplicationId", "txtServerName", "txtCompanyName" }.Select(n => Find<Control>(screen, n).Text)));
            Server.SaveSageSetup(shipped);
        }

        /// <summary>A ledger batch made of East's Week 50 entries is exported (to Excel); an entry's export status that an
        /// integrator reports is kept, and the batch is listed again for its region, period and warehouse.</summary>
        [Fact]
        public void DataExportListsTheSavedBatchAndKeepsItsStatus()
        {
            Action<Form> criteria = screen =>
            {
                Choose(screen, "cmbIntegrator", i => i.DisplayText == "Microsoft Excel");
                Choose(screen, "cmbExportType", i => i.DisplayText == "General Ledger");
                Choose(screen, "cmbPeriod", i => Equals(i.DataValue, 4001));
                Choose(screen, "cmbRegion", i => Equals(i.DataValue, 2));
            };
            string batch = null;
            FromHandler("mniDataExport", screen =>
            {
                criteria(screen);
                Choose(screen, "cmbBatch", i => Equals(i.DataValue, 0));
                Find<Button>(screen, "btnLoad").PerformClick();
                batch = Find<UltraComboEditor>(screen, "cmbBatch").Text;
                Find<Button>(screen, "btnExport").PerformClick();
                Assert.Equal("Export completed successfully.", Find<Control>(screen, "lblStatus").Text);
                var exported = new Cytatra.VendSys.Integration.ReturnValue(6005, true, null, "QuameZo", "Excel", "General Ledger");
                screen.GetType().GetMethod("integrator_OnExportProgressChanged", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(screen,
                    new object[] { new Cytatra.VendSys.Integration.ExportProgressEventArgs(1, 1, "JE-6005", new System.Collections.Generic.List<Cytatra.VendSys.Integration.ReturnValue> { exported }) });
                Assert.Equal(3, Stored("GeneralLedgerExport_1").Single(r => (int)r["Id"] == 6005)["ExportStatusId"]);
            });
            FromHandler("mniDataExport", screen =>
            {
                criteria(screen);
                Assert.Contains(batch, Find<UltraComboEditor>(screen, "cmbBatch").Items.Cast<Infragistics.Win.ValueListItem>().Select(i => i.DisplayText));
            });
        }
    }
}
