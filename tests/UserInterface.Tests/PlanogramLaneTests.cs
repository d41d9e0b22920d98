using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.UserInterface;
using Xunit;
using static UserInterface.Tests.Screens;

namespace UserInterface.Tests
{
    /// <summary>The planograms draw their lanes (LaneType.SelectionMatrix is the lanes' type, 1); the
    /// maintenance schedule's Load stands in its place.</summary>
    [Collection("Server")]
    public class PlanogramLaneTests
    {
        public PlanogramLaneTests(ServerFixture server)
        {
            Security.Permissions.Add(Permission.Default_Planogram_Edit);
        }

        /// <summary>The lanes the planogram drew, by lane index, where it drew them.</summary>
        static Dictionary<int, RectangleF> Drawn(Planogram planogram)
        {
            planogram.Refresh();
            Settle();
            return (Dictionary<int, RectangleF>)typeof(Planogram).GetField("laneCoordinates", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(planogram);
        }

        /// <summary>The Snack 5-wide's two defaults draw their lanes; the cold drink default's lane, double-clicked, takes par 7 in its editor
        /// and the default saved keeps it.</summary>
        [Fact]
        public void DefaultPlanogramsDrawTheirLanesAndSaveALanesPar() => FromHandler("mniDefaultPlanograms", screen =>
        {
            var planogram = Find<Planogram>(screen, "planogram");
            var grid = Grid(screen, "grid");
            Set(screen, "cmbModel", 1);
            Settle();
            Assert.Equal(new[] { "1 2", "1" }, grid.Rows.Select(row => { grid.ActiveRow = row; Settle(); return string.Join(" ", Drawn(planogram).Keys); }));

            Set(screen, "cmbModel", 2);
            Settle();
            grid.ActiveRow = grid.Rows[0];
            var lane = Drawn(planogram)[1];
            Answering(() => typeof(Planogram).GetMethod("fillPanel_MouseDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(planogram,
                new object[] { null, new MouseEventArgs(MouseButtons.Left, 2, (int)(lane.X + lane.Width / 2), (int)(lane.Y + lane.Height / 2), 0) }),
                editor => { Find<MachineLaneEditor>(editor, "laneEditor").Par = 7; Click(editor, "btnSave"); });
            Click(screen, "btnSave");
            Assert.Equal((short)7, Stored("DefaultPlanogram_2").Single(r => Equals(r["ModelId"], 2))["Par"]);
        });

        /// <summary>The cold drink default's Cola lane, double-clicked, takes Potato chips from its editor's product search at the chips'
        /// default price (1.00); the default saved keeps them.</summary>
        [Fact]
        public void DefaultPlanogramLaneTakesAProductFromTheSearch()
        {
            var saved = Stored("DefaultPlanogram_2").Single(r => Equals(r["ModelId"], 2));
            var before = saved.ItemArray;
            // The lane editor stays open while its search is answered.
            ServerFixture.LeftOpen.Add(typeof(MachineLaneEditForm));
            try
            {
                FromHandler("mniDefaultPlanograms", screen =>
                {
                    var planogram = Find<Planogram>(screen, "planogram");
                    Set(screen, "cmbModel", 2);
                    Settle();
                    Grid(screen, "grid").ActiveRow = Grid(screen, "grid").Rows[0];
                    LaneOneTakesFromTheSearch(planogram, "chips");
                    Click(screen, "btnSave");
                    Assert.Equal("2 Potato chips 1.00", saved["ProductId"] + " " + saved["Product"] + " " + saved["Price"]);
                });
            }
            finally
            {
                ServerFixture.LeftOpen.Remove(typeof(MachineLaneEditForm));
                saved.ItemArray = before;
            }
        }

        /// <summary>Machine 1001's lane 1 takes Candy bar from its editor's product search (the one the default planogram opens) at the
        /// bar's default price; the asset saved keeps it as the lane's new product.</summary>
        [Fact]
        public void AssetLaneTakesAProductFromTheSearch()
        {
            Security.Permissions.Add(Permission.CanEditMachineLanes);
            ServerFixture.LeftOpen.Add(typeof(MachineLaneEditForm));
            try
            {
                FromHandler("mniAssets", screen =>
                {
                    ((BaseDataForm)screen).LoadRecord(1);
                    Settle(0.3);
                    var planogram = Find<Planogram>(screen, "planogram");
                    LaneOneTakesFromTheSearch(planogram, "candy");
                    Click(screen, "btnSave");
                    var saved = Stored("Asset_1").Single(r => Equals(r["Id"], 1));
                    Assert.Equal("3 Candy bar 1.25", saved["NewProductId"] + " " + saved["NewProduct"] + " " + saved["NewPrice"]);
                });
            }
            finally
            {
                ServerFixture.LeftOpen.Remove(typeof(MachineLaneEditForm));
                foreach (var column in new[] { "NewProductId", "NewProduct", "NewPrice" }) Stored("Asset_1").Single(r => Equals(r["Id"], 1))[column] = DBNull.Value;
            }
        }

        /// <summary>Lane 1 of the planogram, double-clicked, takes the product its editor's search finds for the terms, at its default price.</summary>
        static void LaneOneTakesFromTheSearch(Planogram planogram, string terms)
        {
            var lane = Drawn(planogram)[1];
            Answering(() => typeof(Planogram).GetMethod("fillPanel_MouseDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(planogram,
                new object[] { null, new MouseEventArgs(MouseButtons.Left, 2, (int)(lane.X + lane.Width / 2), (int)(lane.Y + lane.Height / 2), 0) }), editor =>
            {
                Answering(() => Click(editor, "btnSearch"), search =>
                {
                    All(search).OfType<Infragistics.Win.UltraWinEditors.UltraTextEditor>().Single().Text = terms;
                    All(search).OfType<Button>().Single(b => b.Text == "Search").PerformClick();
                    All(search).OfType<Button>().Single(b => b.Text == "OK").PerformClick();
                });
                Click(editor, "btnSetDefaultPrice");
                Click(editor, "btnSave");
            });
        }

        /// <summary>Machine 1001's planogram tab draws its two lanes.</summary>
        [Fact]
        public void AssetPlanogramDrawsTheMachinesLanes() => FromHandler("mniAssets", screen =>
        {
            ((BaseDataForm)screen).LoadRecord(1);
            Settle(0.3);
            Assert.Equal(new[] { 1, 2 }, Drawn(Find<Planogram>(screen, "planogram")).Keys.OrderBy(k => k));
        });

        /// <summary>Machine 1001's lane 1, double-clicked in its planogram tab, takes par 7 in its editor; the asset saved and opened again
        /// reads the par back on its lane (lane 2 as it was), both lanes keeping their minimums.</summary>
        [Fact]
        public void AssetSavesALanesParAndReadsItBack()
        {
            Security.Permissions.Add(Permission.CanEditMachineLanes);
            try
            {
                FromHandler("mniAssets", screen =>
                {
                    ((BaseDataForm)screen).LoadRecord(1);
                    Settle(0.3);
                    var planogram = Find<Planogram>(screen, "planogram");
                    var lane = Drawn(planogram)[1];
                    Answering(() => typeof(Planogram).GetMethod("fillPanel_MouseDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(planogram,
                        new object[] { null, new MouseEventArgs(MouseButtons.Left, 2, (int)(lane.X + lane.Width / 2), (int)(lane.Y + lane.Height / 2), 0) }),
                        editor => { Find<MachineLaneEditor>(editor, "laneEditor").Par = 7; Click(editor, "btnSave"); });
                    Click(screen, "btnSave");
                    Assert.True(((BaseDataForm)screen).InViewMode, Messages);
                });
                FromHandler("mniAssets", screen =>
                {
                    ((BaseDataForm)screen).LoadRecord(1);
                    Settle(0.3);
                    var lanes = ((BaseDataForm)screen).Data.Tables["MachineLane"].Rows.Cast<DataRow>().OrderBy(r => r["LaneIndex"]).ToList();
                    Assert.Equal(new object[] { (short)7, DBNull.Value }, lanes.Select(r => r["NewPar"]));
                    Assert.Equal(new object[] { 2, 3 }, lanes.Select(r => r["Minimum"]));
                });
            }
            finally
            {
                foreach (var lane in Stored("Asset_1").Where(r => Equals(r["AssetId"], 1))) lane["NewPar"] = DBNull.Value;
            }
        }

        /// <summary>Machine 1001's planogram on the trays and lanes given (tray, lane, enabled), copies of its lane A1 on the model's
        /// selections as a machine with more trays has them: lane indexes count ten a tray from 1 (tray 1's first lane is 11). A null
        /// enabled gives the selection alone, with no lane.</summary>
        static Planogram WithTrays(Form screen, params (int tray, int lane, bool? enabled)[] trayLanes)
        {
            var planogram = Find<Planogram>(screen, "planogram");
            var machineLanes = ((BaseDataForm)screen).Data.Tables["MachineLane"];
            var lanes = machineLanes.Clone();
            var selections = planogram.Selections.Clone();
            foreach (var (tray, lane, enabled) in trayLanes)
            {
                var selection = selections.NewRow();
                selection["LaneIndex"] = tray * 10 + lane + 1;
                selection["Tray"] = tray;
                selection["Lane"] = lane;
                selection["Code"] = (char)('A' + tray) + (lane + 1).ToString();
                selections.Rows.Add(selection);
                if (enabled == null) continue;
                var row = lanes.NewRow();
                row.ItemArray = machineLanes.Rows[0].ItemArray;
                foreach (var column in new[] { "LaneIndex", "Tray", "Lane" }) row[column] = selection[column];
                row["LaneCode"] = selection["Code"];
                row["Enabled"] = enabled;
                lanes.Rows.Add(row);
            }
            lanes.AcceptChanges();
            planogram.Lanes = null;
            planogram.Selections = selections;
            planogram.Lanes = new DataView(lanes, "LaneType = 1", "LaneIndex", DataViewRowState.CurrentRows);
            return planogram;
        }

        /// <summary>Clicks the planogram at the point, as the user presses and lets go there.</summary>
        static void ClickAt(Planogram planogram, PointF point)
        {
            var args = new MouseEventArgs(MouseButtons.Left, 1, (int)point.X, (int)point.Y, 0);
            foreach (var handler in new[] { "fillPanel_MouseMove", "fillPanel_MouseDown", "fillPanel_MouseClick" })
                typeof(Planogram).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(planogram, new object[] { null, args });
        }

        /// <summary>Of two trays, the last one's lane clicked and its lane count set to 0 flags that lane deleted; the first tray's
        /// lanes stay.</summary>
        [Fact]
        public void LastTraysLaneCountZeroDeletesOnlyThatTray() => FromHandler("mniAssets", screen =>
        {
            ((BaseDataForm)screen).LoadRecord(1);
            Settle(0.3);
            var planogram = WithTrays(screen, (0, 0, true), (0, 1, true), (1, 0, true));
            var lane = Drawn(planogram)[11];
            ClickAt(planogram, new PointF(lane.X + lane.Width / 2, lane.Y + lane.Height / 2));
            Find<NumericUpDown>(planogram, "numLanes").Value = 0;
            Assert.Equal(new[] { "1 False", "2 False", "11 True" }, planogram.Lanes.Cast<DataRowView>().Select(r => r["LaneIndex"] + " " + r["IsDeletedLane"]));
        });

        /// <summary>Printed without disabled lanes, a planogram whose first two trays hold only disabled lanes draws its third tray's
        /// lane as its one row, from the top.</summary>
        [Fact]
        public void HiddenEmptyTraysLeaveTheNextTrayOnTop() => FromHandler("mniAssets", screen =>
        {
            ((BaseDataForm)screen).LoadRecord(1);
            Settle(0.3);
            var planogram = WithTrays(screen, (0, 0, false), (1, 0, false), (2, 0, true));
            using (var page = new Bitmap(300, 300))
            using (var graphics = Graphics.FromImage(page))
                planogram.DrawToGraphics(graphics, true, false, new RectangleF(0, 0, 300, 300));
            var drawn = (Dictionary<int, RectangleF>)typeof(Planogram).GetField("laneCoordinates", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(planogram);
            Assert.Equal(new RectangleF(0, 0, 299, 299), drawn.Single(l => l.Key == 21).Value);
        });

        /// <summary>Machine 1001's lane 2, whose DEX price differs, clicked on its top right corner shows the DEX price mismatch.</summary>
        [Fact]
        public void DexPriceMismatchShowsOnTheLanesCorner() => FromHandler("mniAssets", screen =>
        {
            ((BaseDataForm)screen).LoadRecord(1);
            Settle(0.3);
            var planogram = Find<Planogram>(screen, "planogram");
            var lanes = planogram.Lanes.Table;
            lanes.Columns.Add("HasDexPriceMismatch", typeof(bool));
            lanes.Columns.Add("DexPrice", typeof(decimal));
            lanes.Columns.Add("DexDate", typeof(DateTime));
            foreach (DataRow row in lanes.Rows)
            {
                row["HasDexPriceMismatch"] = Equals(row["LaneIndex"], 2);
                row["DexPrice"] = 1.5m;
                row["DexDate"] = new DateTime(2026, 12, 14);
            }
            var lane = Drawn(planogram)[2];
            ClickAt(planogram, new PointF(lane.Right - 4, lane.Top + 4));
            var tooltip = (ToolTip)typeof(Planogram).GetField("dexMismatchTooltip", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(planogram);
            Assert.True(tooltip.Active);
            Assert.StartsWith("Dex Price: " + 1.5m.ToString("C"), tooltip.GetToolTip(Find<Control>(planogram, "fillPanel")));
        });

        /// <summary>A tray added from the tray box, its new lane clicked and its changes undone, drops that lane again.</summary>
        [Fact]
        public void UndoneAddedTrayDropsItsNewLane() => FromHandler("mniAssets", screen =>
        {
            ((BaseDataForm)screen).LoadRecord(1);
            Settle(0.3);
            var planogram = WithTrays(screen, (0, 0, true), (1, 0, null));
            Find<NumericUpDown>(planogram, "numTrays").Value = 2;
            var lane = Drawn(planogram)[11];
            ClickAt(planogram, new PointF(lane.X + lane.Width / 2, lane.Y + lane.Height / 2));
            typeof(Planogram).GetMethod("mniUndoChanges_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(planogram, new object[] { null, EventArgs.Empty });
            Assert.Equal(new[] { "1 False", "11 True" }, planogram.Lanes.Cast<DataRowView>().Select(r => r["LaneIndex"] + " " + r["IsDeletedLane"]));
        });

        /// <summary>Load Schedules and the Load All and Show Uncompleted boxes stand inside the top panel; Load lists the two preventive
        /// maintenance plans due from 12/14 to 12/23 at Main Warehouse.</summary>
        [Fact]
        public void MaintenanceScheduleLoadsFromItsButtonInPlace() => FromHandler("mniPreventativeMaintenanceSchedule", screen =>
        {
            foreach (var control in new[] { "btnLoadSchedules", "chkLoadAll", "chkShowUncompleted" }.Select(name => Find<Control>(screen, name)))
                Assert.True(control.Parent.ClientRectangle.Contains(control.Bounds), control.Name + " at " + control.Bounds);
            Set(screen, "cmbWarehouse", 1);
            Set(screen, "cmbServiceTask", 1);
            Find<CustomDateTimeEditor>(screen, "dtpFromDate").Date = new DateTime(2026, 12, 14);
            Find<CustomDateTimeEditor>(screen, "dtpToDate").Date = new DateTime(2026, 12, 23);
            Click(screen, "btnLoadSchedules");
            Assert.Equal(new[] { "1001", "1002" }, Grid(screen, "gridSchedules").Rows.Select(r => Convert.ToString(r.Cells["AssetNumber"].Value)));
        });
    }
}
