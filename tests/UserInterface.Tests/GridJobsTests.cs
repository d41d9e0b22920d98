using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Commissary;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.UserInterface;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static UserInterface.Tests.Screens;

namespace UserInterface.Tests
{
    /// <summary>The jobs that stopped in the grid stand-in or code added after the first commit, each from its MainForm handler.</summary>
    [Collection("Server")]
    public class GridJobsTests
    {
        public GridJobsTests(ServerFixture server)
        {
        }

        /// <summary>The planner's lines of the Main Warehouse's production of 2026-12-14 (orders of Cola and chips), after Refresh.</summary>
        static FoodProductionDetailModel[] Plan(Form screen)
        {
            Set(screen, "cmbWarehouse", 1);
            Find<CustomDateTimeEditor>(screen, "dtpProductionDate").DateTime = new DateTime(2026, 12, 14);
            Click(screen, "btnRefresh");
            Settle();
            var line = Find<Control>(screen, "foodOrderPanel").Controls.Cast<FoodProductionDetailColumn>().Single();
            return Grid(line, "gridProducts").Rows.Select(r => (FoodProductionDetailModel)r.ListObject).ToArray();
        }

        /// <summary>Refresh plans the production, the chips' people and samples typed are saved, and the plan reopened reads them back.</summary>
        [Fact]
        public void ProductionPlanIsSavedAndReadBack()
        {
            Security.Permissions.Add(Permission.FoodProductionPlanner);
            FromHandler("nmiFoodProductionPlanner", screen =>
            {
                var chips = Plan(screen).Single(d => d.ProductDescription == "Potato chips");
                chips.NumberOfPeople = 3;
                chips.Samples = 2;
                Click(screen, "btnSave");
                Assert.Empty(ServerFixture.Messages);
            });
            FromHandler("nmiFoodProductionPlanner", screen =>
                Assert.Equal(new[] { "Cola 12oz 10 True  0", "Potato chips 8 True 3 2" }, Plan(screen).Select(d => $"{d.ProductDescription} {d.Qty} {d.Id > 0} {d.NumberOfPeople} {d.Samples ?? 0}")));
        }

        /// <summary>The setup checklist's rows as shown: each phase with its steps under it, a step's Completed ticked or not.</summary>
        static string[] Checklist(Form screen) => Find<UltraGrid>(screen, "setupGrid").Controls.OfType<DataGridView>().Single().Rows.Cast<DataGridViewRow>()
            .Select(r => r.Cells["Description"].Value + " " + r.Cells["Completed"].Value).ToArray();

        /// <summary>The setup checklist shows each phase's steps under it; the warehouses step ticked in the grid is kept on reopening.</summary>
        [Fact]
        public void SetupStepsShowUnderTheirPhaseAndATickIsKept()
        {
            FromHandler("mniVendSysSetup", screen =>
            {
                Settle();
                Assert.Equal(new[] { "Company and regions ", "Enter the company information True", "Products and warehouses ", "Add the product categories False", "Add the warehouses False" },
                    Checklist(screen).Where(r => !r.StartsWith("Add the regions")));
                Find<UltraGrid>(screen, "setupGrid").Controls.OfType<DataGridView>().Single().Rows[5].Cells["Completed"].Value = true;
            });
            FromHandler("mniVendSysSetup", screen =>
            {
                Settle();
                Assert.Equal("Add the warehouses True", Checklist(screen)[5]);
            });
        }

        /// <summary>An old-style route count of Main Warehouse's Route 102: the quantities given to both lines (the first while the screen
        /// holds that cell in edit mode) are kept and saved.</summary>
        [Fact]
        public void OldRouteCountKeepsTheFirstQuantity()
        {
            Security.Permissions.Add(Permission.StockCount_Edit);
            FromHandler("mniOldRouteCount", screen =>
            {
                Set(screen, "cmbSource", 1);
                Set(screen, "cmbDestination", 2);
                var lines = Grid(screen, "gridDetail");
                foreach (var (row, qty) in new[] { (0, 6), (1, 8) })
                {
                    lines.Rows[row].Cells["Qty"].Value = qty;
                    ((CellEventHandler)typeof(UltraGrid).GetField("CellChange", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(lines)).Invoke(lines, new CellEventArgs(lines.Rows[row].Cells["Qty"]));
                }
                Click(screen, "btnSave");
                var id = (int)typeof(StockCountFormOld).GetField("invTransferId", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen);
                Assert.Equal(new object[] { 6, 8 }, Server.GetInvTransfer(id, (int)TransferType.RouteStockCount, 0).Tables["Product"].Rows.Cast<DataRow>().Select(r => r["Qty"]));
            });
        }

        /// <summary>The product centre's Chips group loads its one product, active, with its stock by warehouse shown under it.</summary>
        [Fact]
        public void ProductCentreShowsTheActiveProductsDetail()
        {
            FromHandler("toolProductCenter", screen =>
            {
                Settle();
                Set(screen, "cmbProductGroup", 2);
                Settle();
                Assert.Equal("Potato chips", Grid(screen, "gridProducts").ActiveRow.Cells["Description"].Value);
                Assert.Equal(new object[] { "Main Warehouse 180" }, Grid(screen, "gridDetail").Rows.Select(r => r.Cells["Warehouse"].Value + " " + r.Cells["OnHand"].Value));
            });
        }

        /// <summary>Food spoilage of Main Warehouse for 2026-12-06..12: Load shows the report's routes in the screen's grid, each route's
        /// machines under it and their products under those, with the waste the print shows.</summary>
        [Fact]
        public void FoodSpoilageShowsItsRowsInTheGrid()
        {
            FromHandler("mniFoodSpoilage", screen =>
            {
                Set(screen, "cmbWarehouse", 1);
                var dates = Find<Control>(screen, "dtpDateRange");
                dates.GetType().GetProperty("FromDate").SetValue(dates, new DateTime(2026, 12, 6));
                dates.GetType().GetProperty("ToDate").SetValue(dates, new DateTime(2026, 12, 12));
                Run(screen);
                var routes = Grid(screen, "reportGrid").Rows;
                var products = routes.SelectMany(r => r.ChildBands[0].Rows).SelectMany(a => a.ChildBands[0].Rows);
                Assert.Equal(new[] { "Turkey sandwich 10 2", "Garden salad 6 3", "Turkey sandwich 8 0" }, products.Select(p => $"{p.Cells["Product"].Value} {p.Cells["Fills"].Value} {p.Cells["Waste"].Value}"));
            });
        }

        /// <summary>Food spoilage: Route 101 picked, then the second warehouse, which leaves no route chosen: Route 201 picked lets the
        /// report run.</summary>
        [Fact]
        public void FoodSpoilageRunsForTheRoutePickedAfterTheWarehouse()
        {
            FromHandler("mniFoodSpoilage", screen =>
            {
                var run = ControlJobsTests.LoadButton(screen);
                Set(screen, "cmbWarehouse", 1);
                Set(screen, "cmbRoute", 1);
                Set(screen, "cmbWarehouse", 2);
                Assert.Null(Find<RouteComboBox>(screen, "cmbRoute").SelectedItem);
                Assert.False(run.Enabled);
                Set(screen, "cmbRoute", 3);
                Assert.True(run.Enabled, "Run is not enabled");
            });
        }

        /// <summary>The machine service detail of machine 1002 shows its service's lanes; run again for dates that hold no service, the
        /// lanes of the earlier run go too.</summary>
        [Fact]
        public void MachineServiceDetailOfNoServiceShowsNoLanes()
        {
            FromHandler("mniMachineServiceDetail", screen =>
            {
                var machine = Find<Control>(screen, "assetSearch");
                machine.GetType().GetMethod("LoadAsset", new[] { typeof(string) }).Invoke(machine, new object[] { "1002" });
                var dates = Find<Control>(screen, "dateRange");
                foreach (var (from, lanes) in new[] { (new DateTime(2026, 11, 1), 1), (new DateTime(2027, 1, 1), 0) })
                {
                    dates.GetType().GetProperty("FromDate").SetValue(dates, from);
                    dates.GetType().GetProperty("ToDate").SetValue(dates, from.AddMonths(2));
                    Run(screen);
                    Assert.Equal(lanes, Grid(screen, "detailGrid").Rows.Count);
                }
            });
        }
    }
}
