using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Cytatra.VendSys.Reports;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.UserInterface;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static UserInterface.Tests.Screens;

namespace UserInterface.Tests
{
    /// <summary>The jobs that stopped in a control stand-in (chart, combo, report viewer) or in code added after the first commit.</summary>
    [Collection("Server")]
    public class ControlJobsTests
    {
        public ControlJobsTests(ServerFixture server)
        {
        }

        internal static ToolStripItem LoadButton(Form screen) =>
            (ToolStripItem)typeof(BaseReportForm).GetField("btnLoadReport", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen);

        /// <summary>Picks the value in the combo, again once a list still loading in the background is there.</summary>
        static void Choose(Form screen, string combo, int value)
        {
            for (var until = DateTime.Now.AddSeconds(2); ;)
            {
                Set(screen, combo, value);
                Settle(0.2);
                var control = Find<Control>(screen, combo);
                if (Equals(Property(control.GetType(), "Value").GetValue(control), value) || DateTime.Now > until) break;
            }
        }

        /// <summary>Machine 1001's sales (hours 9 and 12) are drawn as bars, cash and card for each hour; machine 1002's, for hour 10.</summary>
        [Fact]
        public void MachineHourlySalesDrawsTheMachinesBars() => FromHandler("mniMachineHourlySalesReport", screen =>
        {
            var chart = Find<UltraChart>(screen, "reportChart");
            var drawn = new List<string>();
            chart.ChartDrawItem += (s, e) => drawn.Add(e.Row + ":" + e.Column);
            Choose(screen, "cmbRegion", 1);
            Choose(screen, "cmbAccount", 1);
            Choose(screen, "cmbMachine", 1);
            Find<DateRangeEditor>(screen, "dateRange").FromDate = new DateTime(2026, 11, 1);
            Find<DateRangeEditor>(screen, "dateRange").ToDate = new DateTime(2026, 12, 31);
            LoadButton(screen).PerformClick();
            chart.Refresh();
            Assert.Equal(new[] { "0:1", "0:2", "1:1", "1:2" }, drawn);

            drawn.Clear();
            Choose(screen, "cmbAccount", 2);
            Choose(screen, "cmbMachine", 2);
            LoadButton(screen).PerformClick();
            chart.Refresh();
            Assert.Equal(new[] { "0:1", "0:2" }, drawn);
        });

        /// <summary>A second region chosen on the open purchasing history lists its warehouse's supplier, and the report can be run.</summary>
        [Fact]
        public void PurchasingHistoryListsTheSecondRegionsSuppliers() => FromHandler("mniPurchasingHistory", screen =>
        {
            Settle(0.2);
            Choose(screen, "cmbRegion", 1);
            Choose(screen, "cmbSupplier", 1);
            Choose(screen, "cmbRegion", 2);
            Assert.Equal("East Depot", Find<UltraComboEditor>(screen, "cmbWarehouse").Text);
            Assert.Equal(new[] { "", "Snack Wholesale" }, Find<UltraComboEditor>(screen, "cmbSupplier").Items.Cast<Infragistics.Win.ValueListItem>().Select(i => i.DisplayText));
            Assert.False(LoadButton(screen).Enabled);
            Choose(screen, "cmbSupplier", 2);
            Assert.True(LoadButton(screen).Enabled);
        });

        /// <summary>The machine profit of Route 101 shows in the viewer with its row in full, not under a scroll bar.</summary>
        [Fact]
        public void MachineProfitShowsItsRowsInFull() => FromHandler("mniMachineProfit", screen =>
        {
            Choose(screen, "cmbRegion", 1);
            Choose(screen, "cmbRoute", 1);
            Find<DateRangeEditor>(screen, "dateRange").FromDate = new DateTime(2026, 11, 1);
            Find<DateRangeEditor>(screen, "dateRange").ToDate = new DateTime(2026, 12, 31);
            LoadButton(screen).PerformClick();
            Settle(0.2);
            var table = All(Find<Microsoft.Reporting.WinForms.ReportViewer>(screen, "reportViewer")).OfType<DataGridView>().Single();
            Assert.Equal(1, table.RowCount);
            Assert.Equal(table.RowCount, table.DisplayedRowCount(false));
        });

        /// <summary>The number of calls typed and then cleared leaves Run disabled.</summary>
        [Fact]
        public void RepeatServiceCallsNeedTheNumberOfCalls() => FromHandler("mniRepeatServiceCalls", screen =>
        {
            Enter(screen, "txtNumberOfCalls", 2);
            Assert.True(LoadButton(screen).Enabled);
            Enter(screen, "txtNumberOfCalls", DBNull.Value);
            Assert.False(LoadButton(screen).Enabled);
        });

        /// <summary>With the bill changer sets and their coins cached (the bill changer sets screen), the cache status tells its entries.</summary>
        [Fact]
        public void CacheStatusShowsTheCachedBillChangerSets()
        {
            FromHandler("mniBillChangerSets", screen => Server.GetCoins(false));
            ServerFixture.Messages.Clear();
            MenuItem("mniCacheStatus").PerformClick();
            Assert.Contains("entries:", ServerFixture.Messages.Single());
        }

        /// <summary>8801 (a machine of SKUs) serviced with the driver restock report: its report window shows the service's two cola lanes.</summary>
        [Fact]
        public void ServicingPrintsTheDriverRestockLines()
        {
            var date = new DateTime(2027, 1, 5);
            ServiceCardTests.ServicingRoute101(date, screen =>
            {
                Grid(screen, "gridMachines").Rows.Cast<UltraGridRow>().Single(r => Equals(r.Cells["Asset"].Value, "8801")).Cells["Restock?"].Value = true;
                Answering(() => Click(screen, "btnServiceAndPrint"), options =>
                {
                    foreach (var check in All(options).OfType<UltraCheckEditor>()) check.Checked = check.Name == "chkPrintDriverRestockReport";
                    Click(options, "btnPrint");
                }, status => { }, Told("services generated"));

                var tables = AssertShown(ServerFixture.Main().MdiChildren.OfType<PrintMachineServiceReportForm>().Single());
                Assert.Equal(new[] { "8801", "8801" }, Column(tables, "AssetNumber"));
                Assert.Equal(new[] { "Cola 12oz", "Cola 12oz" }, Column(tables, "Product"));
                Assert.Equal(new[] { "20", "16" }, Column(tables, "Par"));
            });
        }

        /// <summary>The GL print's third paid option, Unpaid, stands within its box, and choosing it enables the "as at" date.</summary>
        [Fact]
        public void PurchasingGlPrintUnpaidEnablesItsAsAtDate() => FromHandler("MniPurchasingHistoryGLReport", screen =>
        {
            var paid = Find<UltraOptionSet>(screen, "optPaidOption");
            var unpaid = paid.Controls.OfType<RadioButton>().Single(b => b.Text == "Unpaid");
            Assert.True(paid.ClientRectangle.Contains(unpaid.Bounds), unpaid.Bounds + " outside " + paid.ClientRectangle);
            unpaid.PerformClick();
            Assert.Equal(2, paid.Value);
            Assert.True(Find<Control>(screen, "dtpUnpaidCutoffDate").Enabled);
        });

        /// <summary>1 typed after a click in the right part of the empty Number Of Calls box goes into its first place, and the
        /// report lists the two accounts with a call in December.</summary>
        [Fact]
        public void RepeatServiceCallsTakesTheNumberTypedAfterAClick() => FromHandler("mniRepeatServiceCalls", screen =>
        {
            Find<DateRangeEditor>(screen, "dateRangeEditor").FromDate = new DateTime(2026, 12, 1);
            Find<DateRangeEditor>(screen, "dateRangeEditor").ToDate = new DateTime(2026, 12, 31);
            var box = Find<Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit>(screen, "txtNumberOfCalls");
            box.Focus();
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { new MouseEventArgs(MouseButtons.Left, 1, box.Width * 4 / 5, box.Height / 2, 0) });
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { new KeyPressEventArgs('1') });
            Assert.Equal(1, box.Value);
            LoadButton(screen).PerformClick();
            Assert.Equal(new[] { "A100", "A200" }, Grid(screen, "reportGrid").Rows.Cast<UltraGridRow>().Select(r => r.Cells["AccountNumber"].Value));
        });
    }
}
