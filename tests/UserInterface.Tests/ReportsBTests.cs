/*
 * Opens report screens by clicking MainForm's menu or tool bar fields through reflection
 * (FromMenu), sets their criteria with this file's own SetCriteria, and loads them through
 * BaseReportForm's non-public LoadReport (Run). SetCriteria can address a control's Value, a named
 * property, or a method taking one string. Shown then reads one column back from the visible grid
 * or from the data set named in the viewer's definition. Steps that reach the server are wrapped
 * in WithoutContext, which clears the synchronization context for the call and restores it
 * afterwards. ServerFixture.Messages is cleared after each screen opens and is checked after each
 * load.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Reports;
using Cytatra.VendSys.UserInterface;
using Infragistics.Win.UltraWinGrid;
using Microsoft.Reporting.WinForms;
using Xunit;
using static UserInterface.Tests.Screens;

namespace UserInterface.Tests
{
    /// <summary>The report screens of group B, opened from MainForm's menus: each shows the rows its criteria select from the
    /// back-end stand-in's data (grid screens in their grid, the others in the report viewer).</summary>
    [Collection("Server")]
    public class ReportsBTests
    {
        /// <summary>
        /// The fixture comes in through xUnit's collection injection; the tests use ServerFixture's
        /// static members rather than this instance.
        /// </summary>
        public ReportsBTests(ServerFixture server)
        {
        }

        /// <summary>Sets the criteria "control=value;control.Property=value;control.Method()=text" (a value without a property goes to the control's Value,
        /// a date to a date range editor's FromDate/ToDate), letting each combo's cascade load before the next.</summary>
        static void SetCriteria(Form screen, string criteria)
        {
            // Items are applied left to right, so a region set earlier has filled its warehouse
            // list before the warehouse is given a value; a trailing semicolon adds nothing.
            foreach (var item in criteria.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // parts[0] names the target and parts[1] holds the value, so
                // "cmbPackoutLineCode.Text=PL1" gives target cmbPackoutLineCode.Text and value
                // PL1.
                var parts = item.Split('=');
                // The target splits on '.' into the control name and an optional member, so a bare
                // "cmbRegion" stands for its Value.
                var path = parts[0].Split('.');
                // The control is searched through the whole screen by name, nested containers
                // included.
                object target = Find<Control>(screen, path[0]);
                // A member ending in "()" is a public method taking one string, called with the
                // value text as it stands: "assetSearch.LoadAsset()=1001" calls LoadAsset("1001").
                if (path.Length > 1 && path[1].EndsWith("()"))
                {
                    target.GetType().GetMethod(path[1].TrimEnd('(', ')'), new[] { typeof(string) }).Invoke(target, new object[] { parts[1] });
                    // A method call is settled once and then skips the conversion and the retry
                    // loop below.
                    Settle();
                    continue;
                }
                // The property is looked up on the control's runtime type, under the given member
                // name or Value when there is none.
                var property = Property(target.GetType(), path.Length > 1 ? path[1] : "Value");
                // A nullable property is converted to its underlying type, so a DateTime? property
                // takes a parsed DateTime.
                var type = System.Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                object value = parts[1];
                // A property typed object, such as a combo's Value, gets an int when the text
                // parses as one and the text otherwise; an enum is parsed by member name, and any
                // other type goes through Convert.ChangeType with the invariant culture, so date
                // text becomes a DateTime and "True" becomes a bool.
                if (type == typeof(object)) value = int.TryParse(parts[1], out var id) ? (object)id : parts[1];
                else value = type.IsEnum ? Enum.Parse(type, parts[1]) : Convert.ChangeType(parts[1], type, CultureInfo.InvariantCulture);
                // A combo whose list is still loading in the background drops the value: it is set again once the list is there.
                for (var until = DateTime.Now.AddSeconds(2); ;)
                {
                    // The set runs without the synchronization context because it may start a
                    // server call, such as a combo loading what it cascades into.
                    WithoutContext(() => property.SetValue(target, value));
                    Settle();
                    // The loop ends once the property reads back as the same invariant-culture
                    // text as the value, or once two seconds have passed; when time runs out
                    // nothing fails here, and the value read back stays as it is.
                    if (Equals(Convert.ToString(property.GetValue(target), CultureInfo.InvariantCulture), Convert.ToString(value, CultureInfo.InvariantCulture)) || DateTime.Now > until) break;
                }
            }
        }

        /// <summary>The values of one column of what the screen showed: the grid's top rows, or the rows handed to the report viewer.</summary>
        static object[] Shown(Form screen, string column)
        {
            // The grid is looked up even for viewer screens, so every screen read here must have a
            // control named reportGrid.
            var grid = (UltraGrid)Find<Control>(screen, "reportGrid");
            // A visible grid is the screen's output; its top-level rows' cells of the column are
            // returned as raw values, not as text.
            if (grid.Visible)
                return grid.Rows.Cast<UltraGridRow>().Select(r => r.Cells[column].Value).ToArray();
            // The definition's data set is the data source the screen hands the viewer.
            var viewer = (ReportViewer)Find<Control>(screen, "reportViewer");
            // Of the local report's data sources, the one whose name appears in the definition as
            // a DataSet element is taken; Single throws if none or more than one match.
            var source = viewer.LocalReport.DataSources.Single(d => viewer.LocalReport.ReportDefinition.Contains("<DataSet Name=\"" + d.Name + "\">")).Value;
            // A BindingSource is read through its List; any other value is cast to IEnumerable, so
            // a source of another kind throws InvalidCastException.
            var list = source is BindingSource binding ? binding.List : (IEnumerable)source;
            // Each item's column is read through TypeDescriptor, so properties supplied by a
            // custom type descriptor are found as well as plain ones.
            return list.Cast<object>().Select(r => TypeDescriptor.GetProperties(r)[column].GetValue(r)).ToArray();
        }

        /// <summary>
        /// Each case opens its screen once and runs two criteria sets on it in turn; the second set
        /// is applied on top of whatever the first left in the controls it does not name.
        /// </summary>
        [Theory]
        [InlineData("mniMachineProfitReport", "AssetNumber", "cmbRegion=1;cmbRoute=1;dateRange.FromDate=2026-11-01;dateRange.ToDate=2026-12-31", "1001", "cmbRegion=1;cmbRoute=2;dateRange.FromDate=2026-11-01;dateRange.ToDate=2026-12-31", "1002")]
        [InlineData("mniMachineSalesReport", "Lane", "cmbRegion=1;cmbAccount=1;cmbMachine=1;dateRange.FromDate=2026-11-01;dateRange.ToDate=2026-12-31", "A1", "cmbRegion=1;cmbAccount=2;cmbMachine=2;dateRange.FromDate=2026-11-01;dateRange.ToDate=2026-11-30", "")]
        [InlineData("mniMachineScheduleReport", "AssetNumber", "cmbRegion=1;cmbWarehouse=1;cmbRoute=1", "1001", "cmbRegion=1;cmbWarehouse=1;cmbRoute=2", "1002")]
        [InlineData("mniMachineVisitation", "AssetNumber", "cmbRegion=1;cmbWarehouse=1;dateRange.FromDate=2026-11-01;dateRange.ToDate=2026-11-30", "1001", "cmbRegion=1;cmbWarehouse=1;dateRange.FromDate=2026-11-01;dateRange.ToDate=2026-12-31", "1001,1002")]
        [InlineData("mniMachineWasteReport", "Machine", "cmbRegion=1;cmbWarehouse=1;cmbModelCategory=2;dateRange.FromDate=2026-11-01;dateRange.ToDate=2026-12-31", "1002", "cmbRegion=1;cmbWarehouse=1;cmbModelCategory=0;dateRange.FromDate=2026-11-01;dateRange.ToDate=2026-11-30", "1001")]
        [InlineData("mniNonPerformingMachinesReport", "AssetNumber", "cmbRegion=1;cmbWarehouse=1;dateRange.FromDate=2026-12-01;dateRange.ToDate=2026-12-31", "1002", "cmbRegion=2;cmbWarehouse=2;dateRange.FromDate=2026-11-01;dateRange.ToDate=2026-12-31", "")]
        [InlineData("mniProductSalesReport", "Product", "cmbRegion=1;cmbWarehouse=1;cmbRoute=1;dateRange.FromDate=2026-11-01;dateRange.ToDate=2026-12-31", "Potato chips", "cmbRegion=1;cmbWarehouse=1;cmbRoute=0;dateRange.FromDate=2026-12-01;dateRange.ToDate=2026-12-31", "Cola 12oz")]
        [InlineData("mniDailyPackoutByProduct", "ProductDescription", "cmbWarehouse=1;cmbPackoutLineCode.Text=PL1;dtpProductionDate.Date=2026-11-15", "Turkey sandwich", "cmbWarehouse=1;cmbPackoutLineCode.Text=PL2;dtpProductionDate.Date=2026-11-15", "")]
        [InlineData("mniDailyRecipeRequirement", "Ingredient", "cmbWarehouse=1;cmbFoodProductionLine=1;dtpProductionDate.Date=2026-11-15", "Turkey", "cmbWarehouse=1;cmbFoodProductionLine=1;dtpProductionDate.Date=2026-12-15", "Lettuce")]
        [InlineData("mniOrdersNotPlacedReport", "AccountName", "cmbWarehouse=1;cmbRoute=1", "Acme Offices", "cmbWarehouse=2;cmbRoute=0", "Eastgate Plant")]
        [InlineData("mniOrdersNotPlacedReportOcs", "AccountName", "cmbWarehouse=1;cmbRoute=2", "", "cmbWarehouse=2;cmbRoute=3", "Eastgate Plant")]
        [InlineData("mniWarehouseProductInTransitReport", "Product", "cmbSourceWarehouse=1;cmbDestinationWarehouse=2", "Potato chips", "cmbSourceWarehouse=2;cmbDestinationWarehouse=1", "Cola 12oz")]
        [InlineData("mniWarehouseProductAuditReport", "Note", "cmbWarehouse=1;cmbProduct=2;dateRange.FromDate=2026-11-01;dateRange.ToDate=2026-12-31", "Received,Counted", "cmbWarehouse=1;cmbProduct=2;dateRange.FromDate=2026-12-01;dateRange.ToDate=2026-12-31", "Counted")]
        [InlineData("mniSalesTaxReport", "TaxClass", "cmbRegion=1;cmbWarehouse=1;cmbRoute=0;dateRange.FromDate=2026-11-01;dateRange.ToDate=2026-12-31", "Food,Beverage", "cmbRegion=1;cmbWarehouse=1;cmbRoute=2;dateRange.FromDate=2026-11-01;dateRange.ToDate=2026-11-30", "")]
        [InlineData("mniRouteMachineInventoryReport", "Product", "cmbRegion=1;cmbWarehouse=1;cmbRoute=1", "Potato chips", "cmbRegion=2;cmbWarehouse=2;cmbRoute=3", "Candy bar")]
        [InlineData("mniWarehouseStockCountReport", "Description", "cmbWarehouse=1", "Potato chips,Cola 12oz", "cmbWarehouse=2", "Candy bar")]
        [InlineData("mniRouteStockCountReport", "Description", "cmbWarehouse=1;cmbRoute=2", "Cola 12oz", "cmbWarehouse=2;cmbRoute=3", "Candy bar")]
        [InlineData("mniServiceCardStatusReport", "Machine", "cmbRegion=1;cmbWarehouse=1;cmbRoute=0;dateRange.FromDate=2026-11-01;dateRange.ToDate=2026-11-30", "1001", "cmbRegion=1;cmbWarehouse=1;cmbRoute=2;dateRange.FromDate=2026-11-01;dateRange.ToDate=2026-12-31", "1002")]
        [InlineData("mniServiceCardDetailReport", "Product", "cmbRegion=1;cmbWarehouse=1;cmbRoute=1;dateRange.FromDate=2026-11-01;dateRange.ToDate=2026-12-31", "Potato chips", "cmbRegion=1;cmbWarehouse=1;cmbRoute=0;dateRange.FromDate=2026-12-01;dateRange.ToDate=2026-12-31", "Cola 12oz")]
        [InlineData("mniPriceAnalysis", "Product", "cmbRegion=1;cmbWarehouse=1;cmbProductCategory=2", "Potato chips", "cmbRegion=1;cmbWarehouse=1;cmbProductCategory=1", "Cola 12oz")]
        [InlineData("mniRouteResultsReview", "Route", "cmbRegion=1;cmbWarehouse=1;dateRange.ToDate=2026-11-22", "Route 101", "cmbRegion=2;cmbWarehouse=2;dateRange.ToDate=2026-11-29", "")]
        [InlineData("mniMachineServiceDetail", "Id", "assetSearch.LoadAsset()=1001;dateRange.FromDate=2026-11-01;dateRange.ToDate=2026-12-31", "2001,2002", "assetSearch.LoadAsset()=1002;dateRange.FromDate=2026-11-01;dateRange.ToDate=2026-12-31", "2003")]
        [InlineData("mniProductUsageAudit", "Product", "cmbRegion=1;cmbWarehouse=1;cmbAccountCategory=1;dateRange.FromDate=2026-11-01;dateRange.ToDate=2026-12-31", "Potato chips", "cmbRegion=1;cmbWarehouse=1;cmbAccountCategory=2;dateRange.FromDate=2026-11-01;dateRange.ToDate=2026-12-31", "Cola 12oz")]
        [InlineData("mniCashlessReconciliationExceptionReport", "AssetNumber", "cmbRegion=1;cmbWarehouse=1;cmbRoute=1;dtpDateRange.FromDate=2026-11-01;dtpDateRange.ToDate=2026-12-31", "1001", "cmbRegion=1;cmbWarehouse=1;cmbRoute=0;dtpDateRange.FromDate=2026-12-01;dtpDateRange.ToDate=2026-12-31", "1002")]
        [InlineData("mniPurchasingHistory", "Trans#", "cmbRegion=1;cmbWarehouse=1;cmbSupplier=1;dtpDateRange.FromDate=2026-11-01;dtpDateRange.ToDate=2026-12-31", "2001", "cmbRegion=2;cmbWarehouse=2;cmbSupplier=2;dtpDateRange.FromDate=2026-11-01;dtpDateRange.ToDate=2026-11-30", "")]
        [InlineData("mniWarehouseAdjustmentsReport", "Description", "cmbRegion=1;cmbWarehouse=1;cmbInvGLCode=1;dateRange.FromDate=2026-11-01;dateRange.ToDate=2026-11-30", "Damaged cases", "cmbRegion=2;cmbWarehouse=2;cmbInvGLCode=1;dateRange.FromDate=2026-11-01;dateRange.ToDate=2026-11-30", "Count correction")]
        [InlineData("mniTransactionListing", "Reference", "cmbRegion=1;cmbWarehouse=1;cmbTransferType=0;dateRangeEditor.FromDate=2026-11-01;dateRangeEditor.ToDate=2026-11-30", "REQ-2001", "cmbRegion=2;cmbWarehouse=2;cmbTransferType=1;dateRangeEditor.FromDate=2026-11-01;dateRangeEditor.ToDate=2026-11-30", "")]
        [InlineData("toolCashVariance", "Route", "cmbRegion=1;cmbWarehouse=1;cmbRoute=0;dateRange.FromDate=2026-11-01;dateRange.ToDate=2026-12-31", "Route 101,Route 102", "cmbRegion=1;cmbWarehouse=1;cmbRoute=0;dateRange.FromDate=2026-12-01;dateRange.ToDate=2026-12-31", "Route 102")]
        [InlineData("mniPurchasingTracker", "SupplierName", "cmbWarehouse=1;cmbPurchasingManager=1", "Metro Beverage", "cmbWarehouse=2", "Snack Wholesale")]
        [InlineData("mniPurchasingTrackerOCS", "SupplierName", "cmbWarehouse=2", "Snack Wholesale", "cmbWarehouse=1", "Metro Beverage")]
        [InlineData("mniPurchasingPriceTrendReport", "Product", "cmbRegion=1;cmbWarehouse=1;cmbSupplier=1;cmbPeriod=1", "Cola 12oz", "cmbRegion=2;cmbWarehouse=2;cmbSupplier=2;cmbPeriod=4001", "Candy bar")]
        [InlineData("mniPurchasingPriceTrendReport", "Product", "cmbRegion=1;cmbWarehouse=1;cmbSupplier=1;cmbPeriod=0", "", "cmbRegion=1;cmbWarehouse=1;cmbSupplier=1;cmbPeriod=1", "Cola 12oz")]
        [InlineData("mniProductOverstockReport", "Product", "cmbWarehouse=1;dateRange.FromDate=2026-11-01;dateRange.ToDate=2026-12-31", "Potato chips,Cola 12oz", "cmbWarehouse=2;dateRange.FromDate=2026-11-01;dateRange.ToDate=2026-11-30", "Candy bar")]
        [InlineData("mniProductRecipe", "Ingredient", "cmbWarehouse=1;cmbProductGroup=2;cmbProduct=2", "Potatoes", "cmbWarehouse=2;cmbProductGroup=3;cmbProduct=3", "Cocoa")]
        [InlineData("mniProductSalesByAccountReport", "AccountName", "cmbProductCategory=2;cmbProductGroup=2;cmbProduct=2;dateRange.FromDate=2026-11-01;dateRange.ToDate=2026-12-31", "Acme Offices", "cmbProductCategory=1;cmbProductGroup=1;cmbProduct=1;dateRange.FromDate=2026-11-01;dateRange.ToDate=2026-11-30", "")]
        [InlineData("mniPrekitSummaryReport", "AssetNumber", "cmbWarehouse=1;cmbRoute=1;dateRange.FromDate=2026-11-01;dateRange.ToDate=2026-12-31", "1001", "cmbWarehouse=1;cmbRoute=2;dateRange.FromDate=2026-11-01;dateRange.ToDate=2026-12-31", "1002")]
        [InlineData("mniDailyPackoutSummary", "Product", "cmbWarehouse=1;cmbPackoutLineCode.Text=PL1;dtpProductionDate.Date=2026-11-15", "Turkey sandwich", "cmbWarehouse=1;cmbPackoutLineCode.Text=PL2;dtpProductionDate.Date=2026-11-15", "Garden salad")]
        [InlineData("mniRouteBalanceSummaryReport", "Route", "cmbRegion=1;cmbWarehouse=1;dateRange.FromDate=2026-11-01;dateRange.ToDate=2026-12-31", "Route 101,Route 102", "cmbRegion=2;cmbWarehouse=2;dateRange.FromDate=2026-11-01;dateRange.ToDate=2026-11-30", "Route 201")]
        [InlineData("mniRouteSalesTrendAnalysis", "Route", "cmbRegion=1;cmbWarehouse=1;cmbRoute=2", "Route 102", "cmbRegion=2;cmbWarehouse=2;cmbRoute=3", "Route 201")]
        [InlineData("mniRouteSalesWithMeterVarianceReport", "Route", "cmbRegion=1;cmbWarehouse=1;dateRange.FromDate=2026-12-01;dateRange.ToDate=2026-12-31", "Route 102", "cmbRegion=2;cmbWarehouse=2;dateRange.FromDate=2026-11-01;dateRange.ToDate=2026-11-30", "Route 201")]
        [InlineData("mniWarehouseVarianceReport", "Warehouse", "cmbWarehouse=1", "Main Warehouse", "cmbWarehouse=2", "East Depot")]
        [InlineData("mniTenPeriodRouteSalesReport", "Child", "cmbRegion=1;cmbWarehouse=1;cmbRoute=1", "Route 101", "cmbRegion=2;cmbWarehouse=2;cmbRoute=0", "Route 201")]
        [InlineData("mniOrderDeliveryStatusReport", "AccountName", "cmbWarehouse=1;cmbRoute=0;dateRange.FromDate=2026-11-01;dateRange.ToDate=2026-12-31", "Acme Offices", "cmbWarehouse=2;cmbRoute=3;dateRange.FromDate=2026-11-01;dateRange.ToDate=2026-11-30", "")]
        [InlineData("mniOrderDeliveryStatusReportOcs", "AccountName", "cmbWarehouse=2;cmbRoute=0;dateRange.FromDate=2026-12-01;dateRange.ToDate=2026-12-31", "Eastgate Plant", "cmbWarehouse=1;cmbRoute=2;dateRange.FromDate=2026-11-01;dateRange.ToDate=2026-12-31", "")]
        public void ReportShowsTheRowsItsCriteriaSelect(string menuItem, string column, string criteria1, string expected1, string criteria2, string expected2)
        {
            FromMenu(menuItem, screen =>
            {
                // The tuples pair each criteria set with its expected rows, so both checks share
                // one open screen.
                foreach (var (criteria, expected) in new[] { (criteria1, expected1), (criteria2, expected2) })
                {
                    Run(screen, criteria);
                    // The expected text is split on commas with empty entries removed, so an empty
                    // expectation means no rows at all; the actual values are compared in order,
                    // as invariant-culture text.
                    Assert.Equal(expected.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries), Shown(screen, column).Select(v => Convert.ToString(v, CultureInfo.InvariantCulture)).ToArray());
                }
            });
        }

        /// <summary>The in-transit report can be run only once both its warehouses are picked.</summary>
        [Fact]
        public void InTransitRunsOnceBothWarehousesArePicked() => FromMenu("mniWarehouseProductInTransitReport", screen =>
        {
            // btnLoadReport's Enabled is the test's view of whether a user could run the report.
            var load = (ToolStripItem)typeof(BaseReportForm).GetField("btnLoadReport", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen);
            // With neither warehouse picked, Load must stay disabled.
            Assert.False(load.Enabled);
            Set(screen, "cmbSourceWarehouse", 1);
            // With only the source warehouse picked, Load must still stay disabled.
            Assert.False(load.Enabled);
            Set(screen, "cmbDestinationWarehouse", 2);
            // Picking the destination warehouse as well enables Load.
            Assert.True(load.Enabled);
        });

        /// <summary>A report that relates its tables after binding them opens its first row to the related rows, in the band its layout
        /// formats (the relation's key column hidden).</summary>
        [Theory]
        [InlineData("mniTransactionListing", "cmbRegion=1;cmbWarehouse=1;cmbTransferType=0;dateRangeEditor.FromDate=2026-11-01;dateRangeEditor.ToDate=2026-11-30", "Product", "Potato chips", "InvTransferId")]
        [InlineData("mniPriceAnalysis", "cmbRegion=1;cmbWarehouse=1;cmbProductCategory=2", "Asset#", "1001", "ProductId")]
        [InlineData("mniRouteResultsReview", "cmbRegion=1;cmbWarehouse=1;dateRange.ToDate=2026-11-22", "Stops", "5,6", "RouteId")]
        public void ReportOpensItsRowsToTheRelatedRows(string menuItem, string criteria, string column, string expected, string hidden)
        {
            FromMenu(menuItem, screen =>
            {
                // Run sets the criteria and loads, and fails if any message comes up.
                Run(screen, criteria);
                // The first parent row's first child band holds the related rows; a row without
                // child bands throws here.
                var related = ((UltraGrid)Find<Control>(screen, "reportGrid")).Rows[0].ChildBands[0].Rows;
                // The related rows' column values, in order and as invariant-culture text, must
                // equal the expected list split on commas.
                Assert.Equal(expected.Split(','), related.Select(r => Convert.ToString(r.Cells[column].Value, CultureInfo.InvariantCulture)).ToArray());
                // The relation's key column, named by hidden, must be hidden in the child band's
                // layout.
                Assert.True(related.Band.Columns[hidden].Hidden);
            });
        }

        /// <summary>The price analysis run where decimals are written with a comma still ticks its machines' price columns.</summary>
        [Fact]
        public void PriceAnalysisTicksItsPricesUnderACommaCulture()
        {
            // The current culture is saved and replaced by German, whose decimal separator is a
            // comma; finally restores it even when an assertion fails.
            var culture = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                FromMenu("mniPriceAnalysis", screen =>
                {
                    Run(screen, "cmbRegion=1;cmbWarehouse=1;cmbProductCategory=2");
                    // Bands[1] is the band below the products, the one holding the machines.
                    var machines = ((UltraGrid)Find<Control>(screen, "reportGrid")).DisplayLayout.Bands[1];
                    // Only columns that have a ValueList count as price columns; their keys must
                    // still be written with a point, as "1.00" and "1.25", so the comma culture
                    // has not reached the keys.
                    Assert.Equal(new[] { "1.00", "1.25" }, machines.Columns.Cast<UltraGridColumn>().Where(c => c.ValueList != null).Select(c => c.Key));
                });
            }
            finally { CultureInfo.CurrentCulture = culture; }
        }

        /// <summary>The route results review opens on this week: Monday to Sunday, today in it.</summary>
        [Fact]
        public void RouteResultsReviewOpensOnThisWeek()
        {
            FromMenu("mniRouteResultsReview", screen =>
            {
                // The range editor is cast from the control found by name.
                var dates = (Cytatra.VendSys.UserControls.DateRangeEditor)Find<Control>(screen, "dateRange");
                // FromDate must fall on a Monday and ToDate six days after it, which makes the
                // range one Monday-to-Sunday week.
                Assert.Equal(DayOfWeek.Monday, dates.FromDate.DayOfWeek);
                Assert.Equal(dates.FromDate.AddDays(6), dates.ToDate);
                // Today's date must lie within that week, bounds included.
                Assert.InRange(DateTime.Today, dates.FromDate, dates.ToDate);
            });
        }

        /// <summary>The cash variance report's service history of a machine's row opens the machine service detail report for that machine.</summary>
        [Fact]
        public void CashVarianceServiceHistoryOpensTheMachinesServiceDetail()
        {
            FromMenu("toolCashVariance", screen =>
            {
                // Region 1, warehouse 1 and route 0 are loaded over November.
                Run(screen, "cmbRegion=1;cmbWarehouse=1;cmbRoute=0;dateRange.FromDate=2026-11-01;dateRange.ToDate=2026-11-30");
                var grid = (UltraGrid)Find<Control>(screen, "reportGrid");
                // The first route's child band must hold exactly one machine row, and that row is
                // made active before the button is clicked.
                grid.ActiveRow = grid.Rows[0].ChildBands[0].Rows.Single();

                // Children open before the click are kept so the history screen can be found as a
                // new child.
                var open = ServerFixture.Main().MdiChildren;
                // serviceHistoryButton is a non-public field of the screen's own type; it is
                // clicked without the context because the click opens a screen that may call the
                // server.
                WithoutContext(((ToolStripItem)screen.GetType().GetField("serviceHistoryButton", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen)).PerformClick);
                // OfType passes over other new children, and Single requires exactly one new
                // MachineServiceDetailReportForm.
                using (var history = ServerFixture.Main().MdiChildren.Except(open).OfType<MachineServiceDetailReportForm>().Single())
                {
                    // The history screen's asset search must hold AssetId 1 from the active row.
                    Assert.Equal(1, ((Cytatra.VendSys.UserControls.AssetSearchTextBox)Find<Control>(history, "assetSearch")).AssetId);
                    // The history is loaded directly, without the messages check that Run
                    // performs.
                    WithoutContext(() => typeof(BaseReportForm).GetMethod("LoadReport", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(history, null));
                    // The loaded history must list exactly one service, Id 2001, compared as a
                    // boxed int.
                    Assert.Equal(new object[] { 2001 }, Shown(history, "Id"));
                    history.Close();
                }
            });
        }

        /// <summary>The transaction listing's Export (November, every region) writes the lines of both transactions listed to its workbook.</summary>
        [Fact]
        public void TransactionListingExportWritesTheListedLines()
        {
            FromHandler("mniTransactionListing", screen =>
            {
                // Zero region, warehouse and transfer type are loaded over November before the
                // export.
                Run(screen, "cmbRegion=0;cmbWarehouse=0;cmbTransferType=0;dateRangeEditor.FromDate=2026-11-01;dateRangeEditor.ToDate=2026-11-30");
                // A second is taken off started so that a workbook whose file time is rounded down
                // still falls at or after it.
                var started = DateTime.Now.AddSeconds(-1);
                ((ToolStripItem)typeof(BaseReportForm).GetField("btnExport", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen)).PerformClick();
                // WorkbookCells is given the workbook title and the start time.
                var cells = ExportTests.WorkbookCells("Transaction Listing Report", started);
                // Every one of the four values must appear among the workbook's cells; on failure
                // the cells found are listed, comma-joined.
                Assert.True(new[] { "2001", "Potato chips", "2002", "Candy bar" }.All(cells.Contains), string.Join(",", cells));
            });
        }

        /// <summary>Ctrl+E on a grid report (the transaction listing) gets the screen's box before Load and exports nothing;
        /// after Load it exports the rows listed.</summary>
        [Fact]
        public void GridReportCtrlEExportsOnlyOnceLoaded()
        {
            FromHandler("mniTransactionListing", screen =>
            {
                // started is taken before the first key press, so both presses are measured
                // against the same time.
                var started = DateTime.Now.AddSeconds(-1);
                // ctrlE calls the form's non-public KeyDown handler with Control+E, as a key press
                // would reach it.
                Action ctrlE = () => typeof(BaseReportForm).GetMethod("BaseReportForm_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(screen, new object[] { screen, new KeyEventArgs(Keys.Control | Keys.E) });
                ctrlE();
                // Before any load, the press must bring up the prompt asking for the report to be
                // loaded.
                Assert.Contains("Please ensure the report is loaded before exporting", Messages);
                // No "Transaction Listing Report *.xml" file in the temp folder may have been
                // written since started, so the refused export wrote nothing.
                Assert.Empty(new DirectoryInfo(Path.GetTempPath()).GetFiles("Transaction Listing Report *.xml").Where(f => f.LastWriteTime >= started));

                // The prompt's message is cleared so that Run's check sees only the load's own
                // messages.
                ServerFixture.Messages.Clear();
                Run(screen, "cmbRegion=0;cmbWarehouse=0;cmbTransferType=0;dateRangeEditor.FromDate=2026-11-01;dateRangeEditor.ToDate=2026-11-30");
                // The same key press after the load must now export.
                ctrlE();
                // started still predates the first press, and that press was shown to write
                // nothing, so the workbook found here comes from the second press.
                var cells = ExportTests.WorkbookCells("Transaction Listing Report", started);
                Assert.True(new[] { "2001", "Potato chips", "2002", "Candy bar" }.All(cells.Contains), string.Join(",", cells));
            });
        }

        /// <summary>The print of what a report showed lists the same rows.</summary>
        [Theory]
        [InlineData("mniOrdersNotPlacedReport", "btnPrint", "cmbWarehouse=2;cmbRoute=0", "AccountName", "Eastgate Plant")]
        [InlineData("mniWarehouseAdjustmentsReport", "btnPrintGrid", "cmbRegion=1;cmbWarehouse=1;cmbInvGLCode=1;dateRange.FromDate=2026-11-01;dateRange.ToDate=2026-11-30", "Description", "Damaged cases")]
        public void PrintListsTheRowsShown(string menuItem, string button, string criteria, string column, string expected)
        {
            // The screen is opened from its menu item, loaded with the criteria, and then printed
            // with the named button.
            FromMenu(menuItem, screen =>
            {
                Run(screen, criteria);
                // The print button, a non-public field of BaseReportForm, is clicked without the
                // context; Opened is given that click and a check that the print window's column
                // holds exactly the one expected value.
                Opened(() => WithoutContext(((ToolStripItem)typeof(BaseReportForm).GetField(button, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen)).PerformClick),
                    print => Assert.Equal(new[] { expected }, Column(Screens.Shown(print), column)));
            });
        }

        /// <summary>
        /// A report row double-clicked (a serviced machine's row under its route for the daily operations) opens the record it
        /// names, the stand-in's transfer or restock, showing that record's lines (the column's values of the lines that have one).
        /// </summary>
        [Theory]
        [InlineData("mniTransactionListing", "cmbRegion=1;cmbWarehouse=1;cmbTransferType=0;dateRangeEditor.FromDate=2026-11-01;dateRangeEditor.ToDate=2026-11-30", null, "RouteInvTransferForm", "gridDetail", "Qty", "8")]
        [InlineData("mniOrderDeliveryStatusReport", "cmbWarehouse=2;cmbRoute=0;dateRange.FromDate=2026-12-01;dateRange.ToDate=2026-12-31", null, "SalesForm", "gridItems", "OrderQty", "36")]
        [InlineData("toolDailyOperations", "cmbWarehouse=1;dtpServiceDate.Date=2026-12-01", "Restock", "EnterServiceCardsForm", "gridServiceDetail", "StartQty", "4,5")]
        [InlineData("toolDailyOperations", "cmbWarehouse=1;dtpServiceDate.Date=2026-12-14", null, "ViewPhotosForm", "photoGrid", "RestockId", "1,1")]
        [InlineData("mniSalesInvoiceHistory", "cmbRegion=1;cmbWarehouse=1;cmbCustomer=1;chkShowInvoiceDetail.Checked=True", null, "SalesForm", "gridItems", "Qty", "48")]
        public void DrillDownOpensTheRowsRecordWithItsLines(string menuItem, string criteria, string childBand, string form, string grid, string column, string expected)
        {
            // The permissions the opened records may check are added to the static
            // Security.Permissions and stay set after this test.
            Security.Permissions.Add(Cytatra.VendSys.Model.Enums.Permission.Permission_ViewInventoryTransaction);
            Security.Permissions.Add(Cytatra.VendSys.Model.Enums.Permission.Permission_ModifyPeriod);
            Security.Permissions.Add(Cytatra.VendSys.Model.Enums.Permission.ENTERSERVICECARD);
            Security.Permissions.Add(Cytatra.VendSys.Model.Enums.Permission.CanUseNewPurchaseForm);
            FromMenu(menuItem, screen =>
            {
                Run(screen, criteria);
                var reportGrid = (UltraGrid)Find<Control>(screen, "reportGrid");
                // childBand names a child band of the first row when the record sits one level
                // down; null means the first top-level row itself is used.
                var row = childBand == null ? reportGrid.Rows[0] : reportGrid.Rows[0].ChildBands[childBand].Rows[0];

                // Double-clicked as a user double-clicks a cell of the row: the grid raises both events.
                var open = ServerFixture.Main().MdiChildren;
                // The grid's non-public DoubleClickCell and DoubleClickRow delegate fields are
                // read and invoked, cell event first, so every subscriber runs as it would for a
                // real double-click; a field with no subscriber is null and is skipped. The cell
                // event is given the row's first cell.
                WithoutContext(() =>
                {
                    ((DoubleClickCellEventHandler)typeof(UltraGrid).GetField("DoubleClickCell", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(reportGrid))?.Invoke(reportGrid, new DoubleClickCellEventArgs(row.Cells[0]));
                    ((DoubleClickRowEventHandler)typeof(UltraGrid).GetField("DoubleClickRow", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(reportGrid))?.Invoke(reportGrid, new DoubleClickRowEventArgs(row, RowArea.Cells));
                });
                // Settling lets the record screen open before the messages are checked and before
                // the new children are looked up.
                Settle(0.3);
                Assert.True(ServerFixture.Messages.Count == 0, string.Join("; ", ServerFixture.Messages));
                // The record must be the single child that appeared after the double-click.
                using (var record = ServerFixture.Main().MdiChildren.Except(open).Single())
                {
                    // The record is checked by its form's type name.
                    Assert.Equal(form, record.GetType().Name);
                    // Lines whose column is null, DBNull or zero are left out, so only lines that
                    // carry a value count; Convert.ToInt32 throws on a value that is not numeric.
                    var lines = ((UltraGrid)Find<Control>(record, grid)).Rows.Cast<UltraGridRow>().Select(r => r.Cells[column].Value).Where(v => v != null && !(v is DBNull) && Convert.ToInt32(v) != 0);
                    // The remaining values, in grid order and as invariant-culture text, must
                    // equal the expected list, for example "4,5" for the restock's start
                    // quantities.
                    Assert.Equal(expected.Split(','), lines.Select(v => Convert.ToString(v, CultureInfo.InvariantCulture)).ToArray());
                    record.Close();
                }
            });
        }

        /// <summary>Opens the screen from MainForm's menu (or tool bar) item, hands it to the test and closes it after.</summary>
        static void FromMenu(string menuItem, Action<Form> test)
        {
            // Children open before the click are kept, so the screen is the one new child; Single
            // throws if the click opened none or several.
            var main = ServerFixture.Main();
            var open = main.MdiChildren;
            // PerformClick is passed as a method group, so the click and any server call the
            // screen makes while opening run without the context.
            WithoutContext(((ToolStripItem)typeof(MainForm).GetField(menuItem, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main)).PerformClick);
            using (var screen = main.MdiChildren.Except(open).Single())
            {
                // Settling comes before the clear, so messages recorded while the screen opens are
                // discarded.
                Settle(0.3);
                ServerFixture.Messages.Clear();
                test(screen);
                // Close runs only when the test returns; after a failure the using still disposes
                // the screen.
                screen.Close();
            }
        }

        /// <summary>Runs a step that calls the back-end stand-in synchronously off the window's synchronization context: under Mono the
        /// HTTP request's continuations may be posted to the very thread that waits for the answer, which then times out.</summary>
        static void WithoutContext(Action step)
        {
            // The current context is saved so that it can be put back on this thread afterwards.
            var context = System.Threading.SynchronizationContext.Current;
            System.Threading.SynchronizationContext.SetSynchronizationContext(null);
            // finally restores the saved context even when the step throws, so a failing step does
            // not leave the thread without its context.
            try { step(); }
            finally { System.Threading.SynchronizationContext.SetSynchronizationContext(context); }
        }

        /// <summary>Sets the criteria and runs the report as its Load button does; no message box may come up.</summary>
        static void Run(Form screen, string criteria)
        {
            // The criteria are set first, each one settled as SetCriteria requires, and then the
            // load runs without the context.
            SetCriteria(screen, criteria);
            WithoutContext(() => typeof(BaseReportForm).GetMethod("LoadReport", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(screen, null));
            // Any message recorded while setting or loading fails the test, with the messages
            // joined by "; " as the failure text.
            Assert.True(ServerFixture.Messages.Count == 0, string.Join("; ", ServerFixture.Messages));
        }
    }
}
