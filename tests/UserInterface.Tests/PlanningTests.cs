using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Core.Events;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Reports;
using Cytatra.VendSys.UserInterface;
using Cytatra.VendSys.WebServiceProxy;
using Infragistics.Win.UltraWinGrid;
using Microsoft.Reporting.WinForms;
using Xunit;
using static UserInterface.Tests.Screens;

namespace UserInterface.Tests
{
    /// <summary>The centres, planners, maps and analyses, opened from MainForm: each shows what its criteria select from the
    /// back-end stand-in's data, and a change saved is read back.</summary>
    [Collection("Server")]
    public class PlanningTests
    {
        public PlanningTests(ServerFixture server)
        {
        }

        /// <summary>The screen the menu item opened, once its opening's background loads (and their messages) are past.</summary>
        static Form FromMenu(string menuItem)
        {
            var screen = Screens.FromMenu(menuItem);
            Settle(0.3);
            ServerFixture.Messages.Clear();
            return screen;
        }

        /// <summary>Sets the criteria "control=value;control.Property=value" (a value without a property goes to the control's Value),
        /// letting each combo's cascade load before the next; "method()" runs the screen's method, "name!" clicks its button.</summary>
        static void Run(Form screen, string criteria)
        {
            foreach (var item in criteria.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (item.EndsWith("()"))
                    screen.GetType().GetMethod(item.TrimEnd('(', ')'), BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, Type.EmptyTypes, null).Invoke(screen, null);
                else if (item.EndsWith("!"))
                {
                    var field = screen.GetType().GetField(item.TrimEnd('!'), BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy)?.GetValue(screen);
                    if (field is ToolStripItem tool) tool.PerformClick(); else ((Button)Find<Control>(screen, item.TrimEnd('!'))).PerformClick();
                }
                else
                {
                    var parts = item.Split('=');
                    var path = parts[0].Split('.');
                    object target = Find<Control>(screen, path[0]);
                    var property = Property(target.GetType(), path.Length > 1 ? path[1] : "Value");
                    var type = System.Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                    object value = type == typeof(object) ? (int.TryParse(parts[1], out var id) ? (object)id : parts[1])
                        : type.IsEnum ? Enum.Parse(type, parts[1]) : Convert.ChangeType(parts[1], type, CultureInfo.InvariantCulture);
                    property.SetValue(target, value);
                }
                Settle();
            }
        }

        /// <summary>The values of one column of what a grid shows (an UltraGrid's top rows or a DataGridView's rows), or, for a report
        /// screen showing its viewer, of the rows handed to the viewer.</summary>
        static string[] Shown(Form screen, string grid, string column)
        {
            var control = Find<Control>(screen, grid);
            object[] values;
            if (control is UltraGrid ultra && (ultra.Visible || !(screen is BaseReportForm)))
                values = ultra.Rows.Cast<UltraGridRow>().Select(r => r.Cells[column].Value).ToArray();
            else if (control is DataGridView view)
                values = view.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[column].Value).ToArray();
            else
            {
                var viewer = (ReportViewer)Find<Control>(screen, "reportViewer");
                var source = viewer.LocalReport.DataSources.Single(d => viewer.LocalReport.ReportDefinition.Contains("<DataSet Name=\"" + d.Name + "\">")).Value;
                values = (source is BindingSource binding ? binding.List : (IEnumerable)source).Cast<object>().Select(r => TypeDescriptor.GetProperties(r)[column].GetValue(r)).ToArray();
            }
            return values.Select(v => Convert.ToString(v, CultureInfo.InvariantCulture)).ToArray();
        }

        [Theory]
        [InlineData("toolProductCenter", "gridProducts", "Description", "cmbProductGroup=1", "Cola 12oz", "cmbProductGroup=2", "Potato chips")]
        [InlineData("mniPurchasingPlanner", "reportGrid", "Product", "cmbWarehouse=1;cmbSupplier=1;LoadReport()", "Cola 12oz", "cmbWarehouse=2;cmbSupplier=2;LoadReport()", "Candy bar")]
        [InlineData("mniAssetInventoryVariance", "reportGrid", "AssetNumber", "cmbWarehouse=1;cmbRoute=0;dtpDateRange.FromDate=2026-11-01;dtpDateRange.ToDate=2026-12-31;LoadReport()", "1001,1002",
            "cmbWarehouse=1;cmbRoute=0;cmbAccount=1;dtpDateRange.FromDate=2026-11-01;dtpDateRange.ToDate=2026-12-31;LoadReport()", "1001")]
        [InlineData("mniCashVarianceAnalysis", "reportGrid", "Warehouse", "cmbRegion=0;dtpFromDate.Date=2026-11-01;dtpToDate.Date=2026-12-31;LoadReport()", "Main Warehouse,East Depot",
            "cmbRegion=1;cmbWarehouse=1;dtpFromDate.Date=2026-11-01;dtpToDate.Date=2026-12-31;LoadReport()", "Main Warehouse")]
        [InlineData("mniAssetProductSalesAnalysis", "gridBottom", "LaneCode", "cmbRegion=1;dateRange.FromDate=2026-11-01;dateRange.ToDate=2026-12-31;btnLoadReport!", "A1",
            "cmbRegion=2;dateRange.FromDate=2026-11-01;dateRange.ToDate=2026-12-31;btnLoadReport!", "B2")]
        [InlineData("mniConnectionLog", "grdLog", "Sales", "cmbRegion=1;cmbRoute=1;cmbAsset=1;dateRange.FromDate=2026-11-01;dateRange.ToDate=2026-12-31;btnLoad!", "212.5,198.75",
            "cmbRegion=1;cmbRoute=1;cmbAsset=1;dateRange.FromDate=2026-12-01;dateRange.ToDate=2026-12-31;btnLoad!", "198.75")]
        [InlineData("mniRouteGPSTracking", "gridRoutes", "Route", "cmbRegion=1;cmbWarehouse=1;dtpFromDate.Date=2026-12-14", "Route 101,Route 102", "cmbRegion=2;cmbWarehouse=2;dtpFromDate.Date=2026-12-10", "Route 201")]
        [InlineData("mniPlanogramOptimization", "grid", "Route", "cmbRegion=1;cmbWarehouse=1;cmbRoute=0;dateRange.FromDate=2026-11-01;dateRange.ToDate=2026-12-31;btnLoad!", "Route 101,Route 102",
            "cmbRegion=1;cmbWarehouse=1;cmbRoute=2;dateRange.FromDate=2026-11-01;dateRange.ToDate=2026-12-31;btnLoad!", "Route 102")]
        [InlineData("mniRoutePlanner", "gridAssets", "AssetNumber", "cmbRegion=1;cmbWarehouse=1;cmbRoute=1;dateRange.FromDate=2026-11-01;dateRange.ToDate=2026-12-31;btnLoad!", "1001",
            "cmbRegion=1;cmbWarehouse=1;cmbRoute=2;dateRange.FromDate=2026-11-01;dateRange.ToDate=2026-12-31;btnLoad!", "1002")]
        [InlineData("mniDocumentImport", "gridInvoices", "InvoiceNumber", "cmbWarehouse=1;btnRefreshInvoices!", "MB-1201", "cmbWarehouse=2;btnRefreshInvoices!", "SW-1203")]
        public void ScreenShowsWhatItsCriteriaSelect(string menuItem, string grid, string column, string criteria1, string expected1, string criteria2, string expected2)
        {
            using (var screen = FromMenu(menuItem))
            {
                foreach (var (criteria, expected) in new[] { (criteria1, expected1), (criteria2, expected2) })
                {
                    Run(screen, criteria);
                    Assert.True(ServerFixture.Messages.Count == 0, string.Join("; ", ServerFixture.Messages));
                    Assert.Equal(expected.Split(','), Shown(screen, grid, column));
                }
                screen.Close();
            }
        }

        /// <summary>Route 101's machines unset all at once by a user who may edit schedules can be saved, and closing the planner unsaved asks
        /// first.</summary>
        [Fact]
        public void RoutePlannerUnsetAllCanBeSaved()
        {
            Security.Permissions.Add(Permission.RoutePlannerEditSchedules);
            using (var screen = FromMenu("mniRoutePlanner"))
            {
                Run(screen, "cmbRegion=1;cmbWarehouse=1;cmbRoute=1;dateRange.FromDate=2026-11-01;dateRange.ToDate=2026-12-31;btnLoad!;btnUnSetAll!");
                Assert.True(((ToolStripItem)typeof(RoutePlannerForm).GetField("btnSaveSchedules", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen)).Enabled);
                Assert.Single(AnswerQuestions(DialogResult.Yes, screen.Close));
            }
        }

        /// <summary>The weeks box cleared while it is typed in leaves the date range alone; a number typed then sets it.</summary>
        [Theory]
        [InlineData("mniPlanogramOptimization")]
        [InlineData("mniRoutePlanner")]
        [InlineData("mniAssetProductSalesAnalysis")]
        public void WeeksBoxClearedAndTypedAgainSetsTheDates(string menuItem)
        {
            using (var screen = FromMenu(menuItem))
            {
                var weeks = Find<Control>(screen, "numWeeks");
                var dates = Find<Cytatra.VendSys.UserControls.DateRangeEditor>(screen, "dateRange");
                screen.Activate();
                weeks.Focus();
                Assert.True(weeks.Focused);
                var from = dates.FromDate;
                weeks.Text = "";
                Assert.Equal(from, dates.FromDate);
                weeks.Text = "2";
                Assert.Equal(dates.ToDate.AddDays(-13), dates.FromDate);
                Assert.True(ServerFixture.Messages.Count == 0, string.Join("; ", ServerFixture.Messages));
                screen.Close();
            }
        }

        /// <summary>A bulk price change: the warehouse's prices of a product group, 10% more on the one ticked, saved and read back with the
        /// new price on that one only; another group's prices are others.</summary>
        [Fact]
        public void BulkPriceChangeSavesTheNewPricesTicked()
        {
            using (var screen = FromMenu("mniBulkPriceChange"))
            {
                // The account picked last, after the others, makes the criteria complete.
                Run(screen, "cmbWarehouse=1;cmbAccount.SelectedIndex=-1;rdProductGroup.Checked=true;cmbProductGroup=2;cmbAccount=0");
                Assert.True(((ToolStripItem)typeof(BaseReportForm).GetField("btnLoadReport", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen)).Enabled);
                Run(screen, "cmbWarehouse=1;rdProductGroup.Checked=true;cmbProductGroup=2;LoadReport()");
                Assert.Equal(new[] { "Potato chips" }, Shown(screen, "reportGrid", "Product"));
                Run(screen, "cmbProductGroup=1;LoadReport();rdPercentChange.Checked=true;numPercentChange=10;btnPreview!");
                Assert.Equal(new[] { "Main Warehouse", "A100 Acme Offices" }, Shown(screen, "reportGrid", "Description"));
                ((UltraGrid)Find<Control>(screen, "reportGrid")).Rows[0].Cells["Apply"].Value = true;
                Run(screen, "dtpEffectiveDate.Date=2027-01-04;SavePriceChange();LoadReport()");

                Assert.Equal(new decimal?[] { 1.375m, null }, Shown(screen, "reportGrid", "NewPrice").Select(v => v == "" ? (decimal?)null : decimal.Parse(v, CultureInfo.InvariantCulture)));
                screen.Close();
            }
        }

        /// <summary>The par optimizer lists the route's machines with their own lanes (par and capacity the lane's), the optimum par a visit's
        /// sales since the date times the safety cycles (up to the capacity); a lane's optimum par set from its button is the machine's lane's par.</summary>
        [Fact]
        public void ParOptimizerSetsALanesOptimumPar()
        {
            using (var screen = FromMenu("mniMachineParOptimizer"))
            {
                var grid = (UltraGrid)Find<Control>(screen, "reportGrid");
                string[] Lanes() => grid.Rows[0].ChildBands[0].Rows.SelectMany(p => p.ChildBands[0].Rows)
                    .Select(l => string.Join(" ", new[] { "Lane", "Par", "Capacity", "OptimumPar" }.Select(c => l.Cells[c].Value))).ToArray();
                Run(screen, "cmbWarehouse=1;cmbRoute=2;dtpSalesFrom.Date=2026-12-01;numSafetyCycles=1.0;LoadReport()");
                Assert.Equal(new[] { "1002" }, Shown(screen, "reportGrid", "Asset #"));
                Assert.Equal(new[] { "1 30 36 36" }, Lanes());
                Run(screen, "cmbRoute=1;numSafetyCycles=1.5;LoadReport()");
                Assert.Equal(new[] { "1001", "8800", "8801" }, Shown(screen, "reportGrid", "Asset #"));
                Assert.Equal(new[] { "A1 10 12 12", "A2 12 15 15" }, Lanes());
                Run(screen, "numSafetyCycles=1.0;LoadReport()");
                var lane = grid.Rows[0].ChildBands[0].Rows[1].ChildBands[0].Rows[0];
                Assert.Equal("A2 12 15 10", string.Join(" ", new[] { "Lane", "Par", "Capacity", "OptimumPar" }.Select(c => lane.Cells[c].Value)));
                try
                {
                    screen.GetType().GetMethod("reportGrid_ClickCellButton", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(screen, new object[] { screen, new CellEventArgs(lane.Cells["Action"]) });
                    Run(screen, "LoadReport()");
                    Assert.True(ServerFixture.Messages.Count == 0, string.Join("; ", ServerFixture.Messages));
                    Assert.Equal(new[] { "A1 10 12 12", "A2 10 15 10" }, Lanes());
                    Assert.Equal(new object[] { (short)10, (short)10 }, ClientProxy.Instance.GetAsset(1).Tables["MachineLane"].Rows.Cast<DataRow>().OrderBy(r => r["LaneIndex"]).Select(r => r["Par"]));
                }
                finally
                {
                    ClientProxy.Instance.UpdateMachineLanePar(1, "A2", 12);
                }
                screen.Close();
            }
        }

        /// <summary>A product's suggested minimum cleared and set from its button shows the screen's error, and its minimum stays.</summary>
        [Fact]
        public void ParOptimizerSetOfAClearedSuggestedMinimumShowsItsError()
        {
            using (var screen = FromMenu("mniMachineParOptimizer"))
            {
                Run(screen, "cmbWarehouse=1;cmbRoute=1;dtpSalesFrom.Date=2026-12-01;numSafetyCycles=1.0;LoadReport()");
                var product = ((UltraGrid)Find<Control>(screen, "reportGrid")).Rows[0].ChildBands[0].Rows.First(p => Equals(p.Cells["Product"].Value, "Potato chips"));
                product.Cells["SuggestedMinimum"].Value = DBNull.Value;
                screen.GetType().GetMethod("reportGrid_ClickCellButton", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(screen, new object[] { screen, new CellEventArgs(product.Cells["Action"]) });
                Assert.Contains(ServerFixture.Messages, m => m.Contains("Error updating machine product minimum"));
                Assert.Equal(3, product.Cells["CurrentMinimum"].Value);
                screen.Close();
            }
        }

        /// <summary>Default planograms lists the warehouse's defaults of a model; a lane's par changed in the chosen one and saved is read back.</summary>
        [Fact]
        public void DefaultPlanogramSavesItsLanes()
        {
            using (var screen = FromMenu("mniDefaultPlanograms"))
            {
                Run(screen, "cmbWarehouse=1;cmbModel=2");
                Assert.Equal(new[] { "Cold drink 8-select" }, Shown(screen, "grid", "Model"));
                Run(screen, "cmbWarehouse=2;cmbModel=1");
                Assert.Equal(new[] { "East Depot" }, Shown(screen, "grid", "Warehouse"));
                var grid = (UltraGrid)Find<Control>(screen, "grid");
                grid.ActiveRow = grid.Rows[0];
                Settle();
                var data = (DataSet)screen.GetType().GetProperty("Data").GetValue(screen);
                var lane = data.Tables["MachineLane"].Rows.Cast<DataRow>().Single();
                Assert.Equal(new object[] { "Candy bar", (short)8 }, new[] { "Product", "Par" }.Select(c => lane[c]));
                lane["Par"] = 9;
                screen.GetType().GetMethod("SaveRecord", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(screen, null);

                Assert.True(ServerFixture.Messages.Count == 0, string.Join("; ", ServerFixture.Messages));
                Assert.Equal(new object[] { (short)9 }, ClientProxy.Instance.GetDefaultPlanogram(0, 1, 2).Tables["MachineLane"].Rows.Cast<DataRow>().Select(r => r["Par"]));
                Assert.Equal(new object[] { (short)10, (short)12 }, ClientProxy.Instance.GetDefaultPlanogram(0, 1, 1).Tables["MachineLane"].Rows.Cast<DataRow>().Select(r => r["Par"]));
                screen.Close();
            }
        }

        /// <summary>Planogram optimisation: a machine's detail, opened from its row of the routes listed, shows the period's best sellers and
        /// its lanes; a lane given another product and copied to the current planogram is the machine's lane in the stand-in and in the
        /// detail opened again.</summary>
        [Fact]
        public void PlanogramOptimizationCopiesALanesNewProductToThePlanogram()
        {
            using (var screen = FromMenu("mniPlanogramOptimization"))
            {
                Run(screen, "cmbRegion=1;cmbWarehouse=1;cmbRoute=0;dateRange.FromDate=2026-11-01;dateRange.ToDate=2026-12-31;btnLoad!");
                var grid = (UltraGrid)Find<Control>(screen, "grid");
                Form Detail(int route)
                {
                    var open = ServerFixture.Main().MdiChildren;
                    var machine = grid.Rows[route].ChildBands[0].Rows[0].ChildBands[0].Rows[0];
                    screen.GetType().GetMethod("grid_DoubleClickRow", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(screen, new object[] { grid, new DoubleClickRowEventArgs(machine, RowArea.Cells) });
                    Settle(0.3);
                    return ServerFixture.Main().MdiChildren.Except(open).Single();
                }
                using (var other = Detail(1))
                {
                    Assert.Equal(new[] { "Cola 12oz" }, Shown(other, "gridPlanogram", "Product"));
                    other.Close();
                }
                var detail = Detail(0);
                try
                {
                    Assert.Equal(new[] { "Potato chips", "Candy bar" }, Shown(detail, "gridProducts", "Product"));
                    Assert.Equal(new[] { "1.18", "0.39" }, Shown(detail, "gridProducts", "ADS"));
                    Run(detail, "chkOnlySwapProductsInSameGroup.Checked=false");
                    ((UltraGrid)Find<Control>(detail, "gridPlanogram")).Rows[1].Cells["ProposedProductId"].Value = 2;
                    Run(detail, "btnCopyToCurrent!");
                    Assert.True(ServerFixture.Messages.Count == 1 && ServerFixture.Messages[0].Contains("saved into planogram"), string.Join("; ", ServerFixture.Messages));
                    detail.Close();

                    Assert.Equal(new object[] { 2, 2 }, ClientProxy.Instance.GetAsset(1).Tables["MachineLane"].Rows.Cast<DataRow>().Select(r => r["ProductId"]));
                    detail = Detail(0);
                    Assert.Equal(new[] { "Potato chips", "Potato chips" }, Shown(detail, "gridPlanogram", "Product"));
                }
                finally
                {
                    Run(detail, "chkOnlySwapProductsInSameGroup.Checked=true");
                    ClientProxy.Instance.SavePlanogramOptimizationChanges(1, "<root><lane><laneindex>2</laneindex><productid>3</productid></lane></root>", 1);
                    detail.Close();
                    detail.Dispose();
                }
                screen.Close();
            }
        }

        /// <summary>Planogram optimisation: each route's machine's detail holds its data set as read, so that only the screen's own edits are
        /// changes: the best sellers and group lanes unchanged, the lanes changed only by the sales figures the screen works out on loading.</summary>
        [Fact]
        public void PlanogramOptimizationDetailComesAsRead()
        {
            using (var screen = FromMenu("mniPlanogramOptimization"))
            {
                Run(screen, "cmbRegion=1;cmbWarehouse=1;cmbRoute=0;dateRange.FromDate=2026-11-01;dateRange.ToDate=2026-12-31;btnLoad!");
                var grid = (UltraGrid)Find<Control>(screen, "grid");
                foreach (var route in new[] { 0, 1 })
                {
                    var open = ServerFixture.Main().MdiChildren;
                    var machine = grid.Rows[route].ChildBands[0].Rows[0].ChildBands[0].Rows[0];
                    screen.GetType().GetMethod("grid_DoubleClickRow", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(screen, new object[] { grid, new DoubleClickRowEventArgs(machine, RowArea.Cells) });
                    Settle(0.3);
                    using (var detail = ServerFixture.Main().MdiChildren.Except(open).Single())
                    {
                        var data = (DataSet)detail.GetType().GetField("ds", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(detail);
                        Assert.Equal(new[] { "BestProducts Unchanged", "GroupLanes Unchanged", "MachineLane Modified" },
                            data.Tables.Cast<DataTable>().Select(t => t.TableName + " " + string.Join(",", t.Rows.Cast<DataRow>().Select(r => r.RowState).Distinct())));
                        detail.Close();
                    }
                }
                screen.Close();
            }
        }

        /// <summary>Dashboards: the dashboard chosen in the select-dashboard dialog shows its widgets, each with what its widget's query gives.</summary>
        [Theory]
        [InlineData(1, "Route 101,Route 102|Route 101,Route 102,Route 201")]
        [InlineData(7001, "Route 101,Route 102,Route 201")]
        public void DashboardShowsTheChosenDashboardsWidgets(int dashboard, string expected)
        {
            var main = ServerFixture.Main();
            var open = main.MdiChildren;
            ServerFixture.Messages.Clear();
            Answering(() => MenuItem("mniDashboards").PerformClick(), dialog =>
            {
                ((Infragistics.Win.UltraWinEditors.UltraComboEditor)Find<Control>(dialog, "cmbDashboard")).Value = dashboard;
                ((Button)Find<Control>(dialog, "btnOK")).PerformClick();
            });
            Settle(0.3);
            using (var screen = main.MdiChildren.Except(open).OfType<DashboardForm>().Single())
            {
                for (var until = DateTime.Now.AddSeconds(5); DateTime.Now < until && (!All(screen).OfType<UltraGrid>().Any() || All(screen).OfType<UltraGrid>().Any(g => g.Rows.Count == 0));) Settle();

                Assert.True(ServerFixture.Messages.Count == 0, string.Join("; ", ServerFixture.Messages));
                var grids = All(screen).OfType<UltraGrid>().OrderBy(g => g.Rows.Count).ToList();
                Assert.Equal(expected, string.Join("|", grids.Select(g => string.Join(",", g.Rows.Cast<UltraGridRow>().Select(r => r.Cells["Label"].Value)))));
                screen.Close();
            }
        }

        /// <summary>The route tracker shows a column a route of the warehouse's service date, and counts their stops, orders and invoiced value.
        /// Its timer is off (the test refreshes it): a close while the timer thread's refresh waits for the screen blocks 5 s, then that
        /// thread shows "Cannot call Invoke or BeginInvoke" (RouteTrackerForm.cs:97, :339, :161) in the next test.</summary>
        [Fact]
        public void RouteTrackerShowsTheWarehousesRoutesOfTheDay()
        {
            using (var screen = FromMenu("toolRouteTracker"))
            {
                foreach (var (criteria, expected) in new[] { ("trkInterval=8;cmbWarehouse=1;dtpServiceDate.Date=2026-12-14;btnRefresh!", "2 Routes 1/2 Stops 1/2 Orders"),
                    ("cmbWarehouse=2;dtpServiceDate.Date=2026-12-14;btnRefresh!", "1 Routes 1/1 Stops 1/1 Orders"), ("cmbWarehouse=2;dtpServiceDate.Date=2026-12-10;btnRefresh!", "0 Routes 0/0 Stops 0/0 Orders") })
                {
                    Run(screen, criteria);
                    Settle(0.3);
                    Assert.True(ServerFixture.Messages.Count == 0, string.Join("; ", ServerFixture.Messages));
                    Assert.Equal(expected, string.Join(" ", new[] { "lblRoutes", "lblStops", "lblOrders" }.Select(l => Find<Control>(screen, l).Text)));
                }
                screen.Close();
            }
        }

        /// <summary>The asset screen's Print Planogram, for a food-menu machine and a micro market (opened as the asset centre's edit does): the
        /// print shows the machine's planogram, a food one a row a product with its fills on the menu's rotation days, a micro market's
        /// its products (and the new one pending).</summary>
        [Theory]
        [InlineData(7001, "PrintFoodPlanogramForm", "Product=Potato chips,Cola 12oz;DayOneDate=11/30,11/30;DayOneFillQty=,4;DayTwoFillQty=5,;DayThreeFillQty=,2")]
        [InlineData(7002, "PrintMicroMarketPlanogramForm", "Product=Cola 12oz,Candy bar;NewProduct=,Potato chips")]
        public void AssetScreenPrintsItsPlanogram(int assetId, string printForm, string expected)
        {
            Security.Permissions.Add(Permission.Permission_ModifyAsset);
            ServerFixture.Messages.Clear();
            Opened(() => EventBroker.FireEvent(EventType.EditAsset, new EventParameter(null, assetId)), screen =>
            {
                Assert.Equal(assetId.ToString(), Find<TextBox>(screen, "txtAssetNumber").Text);
                Opened(() => ((ToolStripItem)typeof(AssetForm).GetField("printPlanogramButton", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen)).PerformClick(), print =>
                {
                    Assert.Equal(printForm, print.GetType().Name);
                    var tables = AssertShown(print);
                    foreach (var column in expected.Split(';').Select(c => c.Split('=')))
                        Assert.Equal(column[1].Split(','), Column(tables, column[0]));
                });
            });
        }
    }
}
