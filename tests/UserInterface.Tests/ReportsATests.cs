/*
 * Drives report screens through reflection. A test clicks a menu item field on MainForm and takes
 * the one new MDI child as the screen. It writes criteria into the screen's controls with
 * SetCriteria, loads through BaseReportForm's non-public LoadReport in Run, and compares one
 * column's values, comma-joined, with the expected text. Run reads those values from a chart's
 * data source if the screen has one, else from the grid when reportType is non-zero, else from the
 * viewer's data sources. ServerFixture.Messages is cleared once the screen has opened and must
 * stay empty after every load, so the order open, settle, clear, set, load matters.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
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
    /// <summary>The report screens opened from MainForm's menus: each shows the rows of the back-end stand-in that its
    /// criteria select, in its grid or handed to its report viewer.</summary>
    [Collection("Server")]
    public class ReportsATests
    {
        /// <summary>
        /// xUnit hands in the fixture of the "Server" collection; tests in one collection do not
        /// run in parallel with each other, and the tests here reach the fixture through
        /// ServerFixture's static members.
        /// </summary>
        public ReportsATests(ServerFixture server)
        {
        }

        /// <summary>
        /// Searches the whole control tree below parent, nested containers included, and casts the
        /// first match; First throws InvalidOperationException when no control has that name, and
        /// the cast throws InvalidCastException when the match is not a T.
        /// </summary>
        static T Find<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true).First();

        /// <summary>Sets criteria given as "control=value;...": a date range as "from..to", a date, a flag, or a combo's value.</summary>
        internal static void SetCriteria(Control screen, string criteria)
        {
            // Settings are applied left to right, so a combo set earlier has loaded what it
            // cascades into before a later setting is written; a trailing semicolon adds no
            // setting.
            foreach (var setting in criteria.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // The name runs up to the first '='; a setting with no '=' makes IndexOf return -1
                // and Substring throw ArgumentOutOfRangeException.
                var name = setting.Substring(0, setting.IndexOf('='));
                // The text is everything after that '=', so "cmbWarehouse=1" gives name
                // cmbWarehouse and text 1.
                var text = setting.Substring(name.Length + 1);
                // The branches are tried in order: a DateRangeEditor; then text that parses
                // exactly as year-month-day, set on the control's own public Date property or else
                // on Value; then a CheckBox, given bool.Parse of the text; then anything else, set
                // on Value as an int when the text parses as one and as the text otherwise. The
                // DeclaredOnly lookup takes the property the control's own class declares, which
                // avoids an ambiguous match when a derived control redeclares it; the plain lookup
                // covers an inherited property.
                var control = Find<Control>(screen, name);
                // A date range takes "from..to"; a single date without ".." leaves one element,
                // and dates[1] then throws IndexOutOfRangeException.
                if (control is DateRangeEditor range)
                {
                    // Each part is parsed with the invariant culture, so the month/day order does
                    // not follow the machine's culture.
                    var dates = text.Split(new[] { ".." }, StringSplitOptions.None).Select(d => DateTime.Parse(d, CultureInfo.InvariantCulture)).ToArray();
                    range.FromDate = dates[0];
                    range.ToDate = dates[1];
                }
                else if (DateTime.TryParseExact(text, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var date))
                    (control.GetType().GetProperty("Date", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly) ?? control.GetType().GetProperty("Value")).SetValue(control, date);
                else if (control is CheckBox check)
                    check.Checked = bool.Parse(text);
                else
                {
                    // A list loaded when it is dropped down is opened first, as a user picking from it does.
                    if (control is ComboBox) typeof(ComboBox).GetMethod("OnDropDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
                    (control.GetType().GetProperty("Value", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly) ?? control.GetType().GetProperty("Value"))
                        .SetValue(control, int.TryParse(text, out var number) ? (object)number : text);
                    // What a combo's choice loads into the others (a region's warehouses, a warehouse's routes) comes in first.
                    Settle(0.2);
                }
            }
        }

        /// <summary>Runs the report as its Load button does and gives the column's values as the screen shows them: its grid's
        /// rows, or the rows handed to its report viewer.</summary>
        static string Run(Form screen, string column)
        {
            // Calls the non-public LoadReport declared on BaseReportForm with no arguments, as the
            // Load button would; an exception inside it reaches the test wrapped in
            // TargetInvocationException.
            typeof(BaseReportForm).GetMethod("LoadReport", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(screen, null);
            // A message recorded during the load fails the test, with the messages joined by "; "
            // as the failure text.
            Assert.True(ServerFixture.Messages.Count == 0, string.Join("; ", ServerFixture.Messages));
            // A screen holding an UltraChart named reportChart is read from the chart alone; a
            // null DataSource is treated as no items and gives an empty result.
            var chart = screen.Controls.Find("reportChart", true).OfType<Infragistics.Win.UltraWinChart.UltraChart>().FirstOrDefault();
            // Each item's column is found through TypeDescriptor and converted with the invariant
            // culture; an item without that property makes the indexer return null, and GetValue
            // then throws NullReferenceException.
            if (chart != null)
                return string.Join(",", ((IEnumerable)chart.DataSource ?? new object[0]).Cast<object>().Select(i => Convert.ToString(TypeDescriptor.GetProperties(i)[column].GetValue(i), CultureInfo.InvariantCulture)));
            // The grid is looked up before reportType is read, so a screen without a control named
            // reportGrid fails here even when its output goes to the viewer.
            var grid = Find<UltraGrid>(screen, "reportGrid");
            // reportType, a non-public field of BaseReportForm converted to int, picks the source:
            // any non-zero value reads each top-level grid row's cell of the column as
            // invariant-culture text, and zero goes on to the report viewer.
            if (Convert.ToInt32(typeof(BaseReportForm).GetField("reportType", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen)) != 0)
                return string.Join(",", grid.Rows.Cast<UltraGridRow>().Select(r => Convert.ToString(r.Cells[column].Value, CultureInfo.InvariantCulture)));
            // The viewer must have a report definition set; without one the load is taken as not
            // having reached the viewer.
            var viewer = Find<ReportViewer>(screen, "reportViewer");
            Assert.NotNull(viewer.LocalReport.ReportDefinition);
            // Each data source's value is taken as a BindingSource's List or as a plain
            // IEnumerable; the first list that has items and whose first item carries the column
            // is used, so sources with no rows or of another shape are passed over.
            var items = viewer.LocalReport.DataSources.Select(s => (s.Value is BindingSource b ? b.List : s.Value as IEnumerable)?.Cast<object>().ToList())
                .FirstOrDefault(l => l != null && l.Count > 0 && TypeDescriptor.GetProperties(l[0])[column] != null);
            // When no list qualifies, the result has no values, which is how a case expecting no
            // rows is matched.
            return items == null ? "" : string.Join(",", items.Select(i => Convert.ToString(TypeDescriptor.GetProperties(i)[column].GetValue(i), CultureInfo.InvariantCulture)));
        }

        /// <summary>Each screen, opened from its MainForm menu item, shows the rows its first criteria select, then (on changing some
        /// of them) the rows of the second.</summary>
        [Theory]
        [InlineData("mniBillChangerCollectsReport", "cmbWarehouse=1;dateRange=2026-11-01..2026-12-31", "AccountNumber", "A100,A200", "cmbWarehouse=2", "B100")]
        [InlineData("mniBillChangerDriverCheckoutReport", "cmbWarehouse=1;dtpDate=2026-12-09", "AssetNumber", "1001,1002", "cmbWarehouse=2", "1003")]
        [InlineData("mniBillChangerLoadSheetReport", "cmbWarehouse=1;dtpDate=2026-12-09", "Coin2Value", "0,100,0", "dtpDate=2026-12-10", "")]
        [InlineData("mniBillChangerTagsReport", "cmbWarehouse=2;dtpDate=2026-12-09", "Message", "Key at front desk", "cmbWarehouse=1", "Refill hopper 1,")]
        [InlineData("mniCashHolding", "cmbWarehouse=1;cmbRoute=1", "Asset", "1001", "cmbRoute=2", "1002")]
        [InlineData("mniCashCollection", "cmbRegion=1;dateRange=2026-11-01..2026-12-31", "AssetNumber", "1001,1002", "dateRange=2026-12-01..2026-12-31", "1002")]
        [InlineData("mniMachineMeterSalesReport", "cmbRegion=1;dateRange=2026-11-01..2026-12-31", "AccountNumber", "A100,A200", "cmbRegion=2", "B100")]
        [InlineData("mniAccountSubsidy", "cmbRegion=1;dateRange=2026-11-01..2026-12-31", "ProductDescription", "Potato chips,Cola 12oz", "cmbRegion=2", "Candy bar")]
        [InlineData("mniAssetListingReport", "cmbRegion=1", "SerialNumber", "SN-5501,SN-8802", "cmbRegion=2", "SN-5503")]
        [InlineData("mniCashBagAuditReport", "cmbRegion=1;dateRange=2026-11-01..2026-12-31", "Bag", "11,12", "cmbRegion=2", "21")]
        [InlineData("mniCashVarianceHistoryReport", "cmbRegion=1;dateRange=2026-11-01..2026-12-31", "AccountNumber", "A100,A200", "cmbRegion=2", "B100")]
        [InlineData("mniAccountActivityReport", "regionCmb=1;accountCmb=1;dateRange=2026-11-01..2026-12-31", "GrossSales", "250,170", "accountCmb=2", "310")]
        [InlineData("mniGlAdjustments", "cmbRegion=1;dateRange=2026-11-01..2026-12-31", "Product", "Cola 12oz,Potato chips", "dateRange=2026-12-01..2026-12-31", "Potato chips")]
        [InlineData("mniIngredientStaging", "cmbWarehouse=1;dtpProductionDate=2026-12-09", "Ingredient", "Sliced turkey,Wheat bread", "dtpProductionDate=2026-12-10", "Sliced ham")]
        [InlineData("mniDailyIngredientStaging", "cmbWarehouse=1;dtpProductionDate=2026-12-09", "Ingredient", "Sliced turkey", "cmbWarehouse=2", "Eggs")]
        [InlineData("mniLotReconciliationReport", "cmbWarehouse=1;cmbProduct=1;dtpProductionFromDate=2026-11-01;dtpProductionToDate=2026-12-31", "ProductLot", "L-1101", "cmbProduct=2", "L-1209")]
        [InlineData("mniDexEventsReport", "cmbWarehouse=1;dateRange=2026-11-01..2026-12-31", "EventCode", "EGS,EJJ", "cmbRoute=2", "EJJ")]
        [InlineData("mniIngredientCodeNumberReport", "cmbWarehouse=1", "SupplierProductCode", "MB-12,SW-CH1", "cmbWarehouse=2", "SW-CB3")]
        [InlineData("mniFoodMachinePerformance", "cmbWarehouse=1;dtpDateRange=2026-11-01..2026-12-31", "Product", "Turkey sandwich,Ham sandwich", "cmbRoute=1", "Turkey sandwich")]
        [InlineData("mniBlankOrders", "cmbWarehouse=1;cmbMenu=1;dtpFromDate=2026-12-14", "Product", "Turkey sandwich,Ham sandwich", "cmbRoute=2", "Ham sandwich")]
        [InlineData("mniIngredientRequirement", "cmbWarehouse=1;cmbFoodMenu=1;dtpFromDate=2026-12-14;dtpToDate=2026-12-20", "Ingredient", "Cola 12oz,Potato chips", "cmbSupplier=1", "Cola 12oz")]
        [InlineData("mniConsolidatedRouteReport", "cmbWarehouse=1;dateRange=2026-11-01..2026-12-31", "Route", "Route 101,Route 102", "cmbWarehouse=2", "Route 201")]
        [InlineData("mniFoodMarginReport", "cmbWarehouse=1;dtpFromDate=2026-11-01;dtpToDate=2026-12-31", "Product", "Turkey sandwich", "optOrderType=2", "Ham sandwich")]
        [InlineData("mniMachineProductAgingReport", "cmbRegion=1", "Product", "Potato chips,Cola 12oz", "cmbRegion=2", "Candy bar")]
        [InlineData("mniConnectionGrid", "cmbRegion=1;dateRange=2026-11-01..2026-12-31", "AssetNumber", "1001,1002", "cmbRegion=2", "1003")]
        [InlineData("mniCashlessSalesReport", "cmbRegion=1;dateRange=2026-11-01..2026-12-31", "AssetNumber", "1001,1002", "cmbRegion=2", "1003")]
        [InlineData("mniInventoryValueReport", "cmbWarehouse=1;cmbPeriod=1", "Product", "Cola 12oz,Potato chips", "cmbWarehouse=2", "Candy bar")]
        [InlineData("mniInventoryValueReport", "cmbWarehouse=1;cmbPeriod=1", "WarehouseQty", "200,280", "cmbPeriod=0;dtpEnd=2026-12-31", "240,320")]
        [InlineData("mniBillingCostSummaryReport", "cmbAccount=1;dateRange=2026-11-01..2026-12-31", "Product", "Turkey sandwich,Ham sandwich", "cmbAccount=3", "Egg salad")]
        [InlineData("mniDepositSummaryReport", "cmbRegion=1;dtpDateRange=2026-11-01..2026-12-31", "AccountNumber", "A100,A200", "cmbRegion=2", "B100")]
        [InlineData("mniCashSummary", "cmbWarehouse=1;dtpFrom=2026-11-01;dtpTo=2026-12-31", "Route", "Route 101,Route 102", "cmbWarehouse=2", "Route 201")]
        [InlineData("mniCashlessActivityReconciliationReport", "cmbRegion=1;dtpDateRange=2026-11-01..2026-12-31", "AccountNumber", "A100,A200", "cmbRegion=2", "B100")]
        [InlineData("mniMachineInventoryTurnoverReport", "cmbWarehouse=1;dateRange=2026-11-01..2026-12-31", "Account #", "A100,A200", "cmbWarehouse=2", "B100")]
        [InlineData("mniConsolidatedCashReport", "cmbRegion=1;dateRange=2026-11-01..2026-12-31", "AccountNumber", "A100,A200", "cmbRegion=2", "B100")]
        [InlineData("mniAccountSalesTrendReport", "cmbRegion=1", "AccountNumber", "A100,A200", "cmbRegion=2", "B100")]
        [InlineData("mniPurchasingHistoryGLReport", "cmbRegion=1;cmbWarehouse=1;cmbSupplier=1;dtpDate=2026-11-01..2026-12-31", "Product", "Cola 12oz,Cola 12oz", "cmbRegion=2;cmbWarehouse=0;cmbWarehouse=2;cmbSupplier=0;cmbSupplier=2", "Candy bar")]
        [InlineData("mniPurchasingHistoryGLReport", "cmbRegion=1;cmbWarehouse=1;cmbSupplier=1;dtpDate=2026-11-01..2026-12-31;optPaidOption=1", "InvoiceNumber", "1001", "optPaidOption=2;dtpUnpaidCutoffDate=2026-12-31", "1003")]
        [InlineData("mniAssetIngredientUsageVarianceReport", "cmbRegion=1;dateRange=2026-11-01..2026-12-31", "AccountNumber", "A100,A200", "cmbRegion=2", "B100")]
        [InlineData("mniMachineActivityReport", "cmbRegion=1;dateRange=2026-11-01..2026-12-31", "Average", "41.5,60", "dateRange=2026-11-01..2026-11-30", "48,0")]
        [InlineData("mniCashVariance", "cmbRegion=1;cmbWarehouse=1;dateRange=2026-11-01..2026-12-31", "Route", "Route 101,Route 102", "cmbRoute=2", "Route 102")]
        [InlineData("mniForecastingReview", "cmbRoute=1;dateRange=2026-11-01..2026-12-31", "Route", "Route 101", "cmbRoute=3", "Route 201")]
        [InlineData("mniDataQuery", "cmbRegion=1", "AccountNumber", "A100,A200", "cmbRegion=2", "B100")]
        [InlineData("mniCommissionReconciliation", "cmbRegion=1;dateRange=2026-11-01..2026-12-31", "AccountNumber", "A100,A200", "cmbRegion=2", "B100")]
        [InlineData("mniCommissionReport", "cmbRegion=1;dateRange=2026-11-01..2026-12-31", "Payee", "Acme Social Fund,Lakeside Volunteers", "cmbRegion=2", "Eastgate Union")]
        [InlineData("mniMachineHourlySalesReport", "cmbRegion=1;cmbAccount=1;cmbMachine=1;dateRange=2026-11-01..2026-12-31", "Hour", "9,12", "cmbAccount=2;cmbMachine=2", "10")]
        public void ReportShowsTheRowsItsCriteriaSelect(string menuItem, string criteria, string column, string rows, string otherCriteria, string otherRows)
        {
            // The children open before the click are kept, so the screen is found as the one child
            // that was not there before.
            var main = ServerFixture.Main();
            var open = main.MdiChildren;
            ((ToolStripItem)typeof(MainForm).GetField(menuItem, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main)).PerformClick();
            // Single throws if the click opened no child or more than one; the using disposes the
            // screen even when an assertion fails part way.
            using (var screen = main.MdiChildren.Except(open).Single())
            {
                // Settling comes before the clear, so anything recorded while the screen opens is
                // discarded and only messages from setting criteria and loading are checked.
                Settle(0.2);
                ServerFixture.Messages.Clear();
                SetCriteria(screen, criteria);
                // btnLoadReport is read off BaseReportForm; it must be enabled once the first
                // criteria are set, as a user needs it to run the report.
                var load = (ToolStripItem)typeof(BaseReportForm).GetField("btnLoadReport", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen);
                Assert.True(load.Enabled, "Run is not enabled");
                // Run loads the report and returns the column's values comma-joined in the
                // screen's order, for example "A100,A200" for warehouse 1 of the bill changer
                // collects case.
                Assert.Equal(rows, Run(screen, column));
                // The second criteria are applied on top of the first without reopening, so
                // controls they do not name keep their values; for bill changer collects only the
                // warehouse goes from 1 to 2 and the range stays.
                SetCriteria(screen, otherCriteria);
                Assert.Equal(otherRows, Run(screen, column));
                // Closing and settling before the next case leaves no screen behind that could be
                // taken for the next case's new child.
                screen.Close();
                Settle(0.2);
            }
        }

        /// <summary>Machine activity run again shows that run's day columns alone, in date order (East's 12/09 does not stay before
        /// Central's 11/10, nor December's 12/09 in a November run).</summary>
        [Fact]
        public void MachineActivityShowsTheDaysOfItsLastRunOnly() => Screens.FromMenuQuietly("mniMachineActivityReport", screen =>
        {
            // days sets the criteria and loads, then lists the first band's columns whose caption
            // looks like month/day, ordered by visible position; columns left from an earlier run
            // would show up in this list.
            Func<string, string> days = criteria =>
            {
                SetCriteria(screen, criteria);
                Run(screen, "Average");
                return string.Join(",", Find<UltraGrid>(screen, "reportGrid").DisplayLayout.Bands[0].Columns.Cast<UltraGridColumn>()
                    .Where(c => System.Text.RegularExpressions.Regex.IsMatch(c.Header.Caption, @"^\d+/\d+$")).OrderBy(c => c.Header.VisiblePosition).Select(c => c.Header.Caption));
            };
            // The first run, region 2 over two months, is not checked; it only fills the grid with
            // another region's day columns.
            days("cmbRegion=2;dateRange=2026-11-01..2026-12-31");
            // Only the region changes and the range stays, so region 1 must show its own two days
            // in date order and none of region 2's.
            Assert.Equal("11/10,12/09", days("cmbRegion=1"));
            // Narrowing the range to November must drop the December column that the run before
            // showed.
            Assert.Equal("11/10", days("dateRange=2026-11-01..2026-11-30"));
        });

        /// <summary>November chosen in a dated report's period list runs the whole month (its To Date the day after its last) and gives
        /// Route 101's machine as the dates typed by hand do.</summary>
        [Fact]
        public void PeriodChosenFromTheListRunsTheWholePeriod() => Screens.FromMenuQuietly("mniMachineProfitReport", screen =>
        {
            // Period 1 is chosen through the combo's Value after its drop-down load, the same path
            // a user's pick takes.
            SetCriteria(screen, "cmbRegion=1;cmbRoute=1;cmbPeriod=1");
            // The pick must have set the range editor's ToDate to the month's last day.
            Assert.Equal(new DateTime(2026, 11, 30), Find<DateRangeEditor>(screen, "dateRange").ToDate);
            // Run over that period, region 1 route 1 must list a single machine.
            Assert.Equal("1001", Run(screen, "AssetNumber"));
        });

        /// <summary>A dated report's Next button steps to the newer period, up to the open period (from the newest period's end), its Last button
        /// to the older (the period list runs newest first).</summary>
        [Fact]
        public void PeriodButtonsStepToTheNewerAndTheOlderPeriod() => Screens.FromMenuQuietly("mniMachineActivityReport", screen =>
        {
            // The criteria are set on the range editor itself, so cmbPeriod and the two buttons
            // are looked up inside it rather than on the whole screen.
            var range = Find<DateRangeEditor>(screen, "dateRange");
            // The period with value 4001 is chosen as the starting point the buttons step from.
            SetCriteria(range, "cmbPeriod=4001");
            // Last steps one period older, and since the list runs newest first the range must
            // then start on November's first day.
            Find<Button>(range, "btnLastPeriod").PerformClick();
            Assert.Equal(new DateTime(2026, 11, 1), range.FromDate);
            // The first Next returns to the period just left.
            Find<Button>(range, "btnNextPeriod").PerformClick();
            // The second Next steps past the newest listed period into the open period.
            Find<Button>(range, "btnNextPeriod").PerformClick();
            // The combo's text names the open period, and its range starts where the newest period
            // ends.
            Assert.Equal("Open Period", Find<PeriodComboEditor>(range, "cmbPeriod").Text);
            Assert.Equal(new DateTime(2026, 12, 14), range.FromDate);
        });

        /// <summary>A double-clicked row of the screen's grid (a cash summary's restock, a machine's activity) opens its record.</summary>
        [Theory]
        [InlineData("mniCashSummary", "cmbWarehouse=1;dtpFrom=2026-11-01;dtpTo=2026-12-31", "Route", "RestockId", "Enter Service Cards | 1001")]
        [InlineData("mniMachineActivityReport", "cmbRegion=1;dateRange=2026-11-01..2026-12-31", "AssetNumber", "AssetNumber", "Asset | 1001")]
        [InlineData("mniCashVariance", "cmbRegion=1;cmbWarehouse=1;dateRange=2026-11-01..2026-12-31", "Route", "Id", "Enter Service Cards | 1001")]
        public void DoubleClickedRowOpensItsRecord(string menuItem, string criteria, string column, string cell, string shown)
        {
            // The permissions the opened records may check are added to the static
            // Security.Permissions; nothing in this test removes them, so they stay set for the
            // tests after it.
            Security.Permissions.Add(Permission.Permission_ViewAsset);
            Security.Permissions.Add(Permission.Permission_ModifyPeriod);
            Security.Permissions.Add(Permission.ENTERSERVICECARD);
            // The main window's children are kept before the click so the report screen can be
            // picked out as the one new child.
            var main = ServerFixture.Main();
            var open = main.MdiChildren;
            ((ToolStripItem)typeof(MainForm).GetField(menuItem, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main)).PerformClick();
            using (var screen = main.MdiChildren.Except(open).Single())
            {
                // Settling comes before the clear, so only messages from the criteria, the load
                // and the double-click are checked.
                Settle(0.2);
                ServerFixture.Messages.Clear();
                SetCriteria(screen, criteria);
                // Run's result is not compared here; the call only loads the grid so its first row
                // can be double-clicked.
                Run(screen, column);
                // The first top-level row is taken; an empty grid throws here.
                var row = Find<UltraGrid>(screen, "reportGrid").Rows[0];
                // A first row that has child bands is replaced by the first row of its first child
                // band, so the record is opened from the detail row.
                if (row.ChildBands != null && row.ChildBands.Count > 0) row = row.ChildBands[0].Rows[0];
                // Children open now, the report screen among them, are kept so that the record is
                // the one child appearing after the double-click. The handler is looked up on the
                // screen's own type first, then on BaseReportForm, and is called with a
                // DoubleClickCellEventArgs for the named cell.
                var opened = main.MdiChildren;
                (screen.GetType().GetMethod("reportGrid_DoubleClickCell", BindingFlags.Instance | BindingFlags.NonPublic) ?? typeof(BaseReportForm).GetMethod("reportGrid_DoubleClickCell", BindingFlags.Instance | BindingFlags.NonPublic))
                    .Invoke(screen, new object[] { screen, new DoubleClickCellEventArgs(row.Cells[cell]) });
                Settle(0.2);
                // Single throws if the double-click opened no record or more than one.
                using (var record = main.MdiChildren.Except(opened).Single())
                {
                    Assert.True(ServerFixture.Messages.Count == 0, string.Join("; ", ServerFixture.Messages));
                    // The record is checked by its title and by the text of every control named
                    // txtAssetNumber, comma-joined after " | "; a record without that box gives
                    // its title followed by " | " alone.
                    Assert.Equal(shown, record.Text + " | " + string.Join(",", record.Controls.Find("txtAssetNumber", true).Select(c => c.Text)));
                    record.Close();
                }
                // The screen is closed and settled before the next case, as in the report theory.
                screen.Close();
                Settle(0.2);
            }
        }

        /// <summary>The custom sales report opens from its menu item without an error (its account and route lists load when
        /// opened, its grouping lists hold the stand-in's groupings) and totals the sales its region and dates select by account,
        /// machine and product.</summary>
        [Fact]
        public void CustomSalesReportTotalsTheSalesItsCriteriaSelect() => Screens.FromMenuQuietly("mniCustomSalesReport", screen =>
        {
            // Region 1 over the two months is loaded first.
            SetCriteria(screen, "cmbRegion=1;dateRange=2026-11-01..2026-12-31");
            // Each Run loads again, so Group3 and then "Account #" are read from two loads with
            // the same criteria, giving three rows over two accounts.
            Assert.Equal("Candy bar,Potato chips,Cola 12oz", Run(screen, "Group3"));
            Assert.Equal("A100,A100,A200", Run(screen, "Account #"));
            // Only the range narrows to December and region 1 stays; Sales is converted with the
            // invariant culture, so 12.5 keeps its point.
            SetCriteria(screen, "dateRange=2026-12-01..2026-12-31");
            Assert.Equal("12.5,50", Run(screen, "Sales"));
            // Then only the region changes and the December range stays, leaving one account.
            SetCriteria(screen, "cmbRegion=2");
            Assert.Equal("B100", Run(screen, "Account #"));
        });

        /// <summary>A custom report picked from the custom reports screen gets its parameters laid out (label column sized to
        /// them), and runs with the region chosen in its parameter's list.</summary>
        [Fact]
        public void CustomReportRunsWithItsParameters() => Screens.FromMenuQuietly("mniCustomReports", screen =>
        {
            // Making the custom report named "Route cash by region" the active row is how it gets
            // picked; Single throws if that name is missing or appears twice.
            var reports = Find<UltraGrid>(screen, "gridCustomReports");
            reports.ActiveRow = reports.Rows.Cast<UltraGridRow>().Single(r => (string)r.Cells["ReportName"].Value == "Route cash by region");
            // Picking the report must record no message.
            Assert.True(ServerFixture.Messages.Count == 0, Screens.Messages);
            // The parameters are laid out in tableLayoutParameters, with the label in column 0 and
            // the editor in column 1 of the parameter's row.
            var table = Find<TableLayoutPanel>(screen, "tableLayoutParameters");
            Assert.Equal("Region:", table.GetControlFromPosition(0, 0).Text);
            // The label column must have an absolute width, and that width must be greater than
            // 15, so it has been sized to the labels.
            Assert.Equal(SizeType.Absolute, table.ColumnStyles[0].SizeType);
            Assert.True(table.ColumnStyles[0].Width > 15);
            // The editor beside the label must be a RegionComboBox; the cast throws if the
            // parameter got another kind of editor.
            var region = (RegionComboBox)table.GetControlFromPosition(1, 0);
            // Value is set directly here, without the drop-down load that SetCriteria performs
            // first.
            region.Value = 1;
            // Load must be enabled once the region parameter holds a value.
            Assert.True(((ToolStripItem)typeof(BaseReportForm).GetField("btnLoadReport", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen)).Enabled, "Run is not enabled");
            Assert.Equal("Route 101,Route 102", Run(screen, "Route"));
            // Only the region changes, and the same parameters are run again.
            region.Value = 2;
            Assert.Equal("Route 201", Run(screen, "Route"));
        });
    }
}
