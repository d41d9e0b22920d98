using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Model.Inventory;
using Cytatra.VendSys.Model.Requests;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.UserInterface;
using Xunit;
using static UserInterface.Tests.Screens;

namespace UserInterface.Tests
{
    /// <summary>Screens whose layout hid the control a job needs; each control lies in its parents' client
    /// areas at a usable size, and the job is done through it.</summary>
    [Collection("Server")]
    public class ScreenLayoutJobsTests
    {
        public ScreenLayoutJobsTests(ServerFixture server)
        {
        }

        /// <summary>The control is shown, at least as large as given, within its parent's client area and so on up to the screen.</summary>
        static void InView(Control control, int width, int height)
        {
            Assert.True(control.Visible && control.Width >= width && control.Height >= height, control.Name + " " + control.Size);
            for (var c = control; !(c is Form); c = c.Parent)
                Assert.True(c.Parent.ClientRectangle.Contains(c.Bounds), c.Name + " " + c.Bounds + " outside " + c.Parent.Name + " " + c.Parent.ClientSize);
        }

        /// <summary>Route 101 and 102 order cola and chips for June 16th: the planner of the 15th shows the line's two products; a click on
        /// the chips' row, after the cola's, shows their editor and their two orders; the chips' overages typed in are saved to the chips alone.</summary>
        [Fact]
        public void PlannerShowsTheLinesToEdit()
        {
            Security.Permissions.Add(Permission.FoodProductionPlanner);
            foreach (var route in new[] { 1, 2 })
            {
                var order = Server.GetFoodOrder(null, route, 1, null, null, null, new DateTime(2027, 6, 16), false);
                order.Details.Single(d => d.ProductId == 1).OrderQty = 5;
                order.Details.Single(d => d.ProductId == 2).OrderQty = 8;
                Server.SaveFoodOrder(order, false);
            }
            FromHandler("nmiFoodProductionPlanner", screen =>
            {
                Set(screen, "cmbWarehouse", 1);
                Find<CustomDateTimeEditor>(screen, "dtpProductionDate").DateTime = new DateTime(2027, 6, 15);
                Find<CustomDateTimeEditor>(screen, "dtpOrderFromDate").DateTime = Find<CustomDateTimeEditor>(screen, "dtpOrderToDate").DateTime = new DateTime(2027, 6, 16);
                Click(screen, "btnRefresh");
                var line = Find<Control>(screen, "foodOrderPanel").Controls.Cast<FoodProductionDetailColumn>().Single();
                InView(line, 200, 300);
                var products = Grid(line, "gridProducts").Controls.OfType<DataGridView>().Single();
                foreach (var row in new[] { 0, 1 }) // cola, then chips: the editor is bound again to the chips
                {
                    var cell = products.GetCellDisplayRectangle(1, row, true);
                    var click = new MouseEventArgs(MouseButtons.Left, 1, cell.X + 10, cell.Y + cell.Height / 2, 0);
                    foreach (var on in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                        typeof(DataGridView).GetMethod(on, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(products, new object[] { click });
                }
                InView(Find<Control>(screen, "ucFoodProductionEditor"), 380, 310);
                InView(Grid(screen, "gridFoodOrders"), 300, 70);
                Assert.Equal(2, Grid(screen, "gridFoodOrders").Rows.Count);
                Enter(screen, "numOverages", 3);
                Click(screen, "btnSave");
            });
            var saved = Stored("FoodProductionDetail").Where(r => Equals(r["ProductionDate"], new DateTime(2027, 6, 15))).ToArray();
            Assert.Equal(3, saved.Single(r => Equals(r["ProductId"], 2))["Overages"]);
            Assert.NotEqual(3, saved.Single(r => Equals(r["ProductId"], 1))["Overages"]);
        }

        /// <summary>Account 1 has two service calls in June: the number of calls is typed beside the other criteria, and the report lists it.</summary>
        [Fact]
        public void RepeatServiceCallsTakeTheNumberTyped()
        {
            foreach (var day in new[] { 3, 17 })
                Server.CreateServiceCall(1, 1, 3, null, new DateTime(2027, 6, day), "Pat", "555-0101", null, "Coin jam", null, null, null, null, false, false, null);
            FromHandler("mniRepeatServiceCalls", screen =>
            {
                foreach (var name in new[] { "lblNumberOfCalls", "txtNumberOfCalls", "cmbWarehouse", "cmbRegion" })
                    InView(Find<Control>(screen, name), 40, 15);
                var dates = Find<DateRangeEditor>(screen, "dateRangeEditor");
                dates.FromDate = new DateTime(2027, 6, 1);
                dates.ToDate = new DateTime(2027, 6, 30);
                Enter(screen, "txtNumberOfCalls", 2);
                Run(screen);
                Assert.Equal(new object[] { "B100" }, Grid(screen, "reportGrid").Rows.Cast<Infragistics.Win.UltraWinGrid.UltraGridRow>().Select(r => r.Cells["AccountNumber"].Value));
            });
        }

        /// <summary>Lakeside's two sales orders of June 22nd, ticked and printed: the pick preview's grid fills the preview and shows both.</summary>
        [Fact]
        public void PickPreviewShowsTheOrders()
        {
            var date = new DateTime(2027, 6, 22);
            var orders = new[] { 4, 11 }.Select(qty => Server.SaveInvTransferRequest(new SaveInvTransferRequest
            {
                InvTransfer = new InvTransferModel
                {
                    TransferType = TransferType.SalesOrder, TransferStatus = TransferStatus.Open, TransferDate = date, DeliveryDate = date, AccountId = 2, LocationId = 3, Source_WarehouseId = 1,
                    DetailsToSave = new[] { 1, 2 }.Select(product => new InvTransferModel.DetailSaveModel { Id = product, OrderQty = qty, ExtendedCost = qty }).ToList(),
                },
            }).Id).ToList();
            FromHandler("mniProcessSalesOrders", screen =>
            {
                Set(screen, "cmbWarehouse", 1);
                Set(screen, "cmbRoute", 2);
                Find<CustomDateTimeEditor>(screen, "dtpDate").DateTime = date;
                Click(screen, "btnLoad");
                foreach (var pick in ((DataSet)Grid(screen, "gridPicks").DataSource).Tables[0].Rows.Cast<DataRow>().Where(r => orders.Contains(r["OrderId"] as int? ?? 0)))
                    pick["Print"] = true;
                Answering(() => Click(screen, "btnPrintPickSheets"), preview =>
                {
                    var grid = Grid(preview, "gridDetails");
                    InView(grid, preview.ClientSize.Width - 20, preview.ClientSize.Height / 2);
                    var view = grid.Controls.OfType<DataGridView>().Single();
                    Assert.Equal(orders.Cast<object>(), grid.Rows.Cast<Infragistics.Win.UltraWinGrid.UltraGridRow>().Select(r => r.Cells["Id"].Value));
                    Assert.Equal(view.RowCount, view.DisplayedRowCount(false));
                    preview.Close();
                });
            });
        }

        /// <summary>The setup checklist's grid shows all its columns, the help buttons too, without a sideways scroll, and widens with
        /// the window.</summary>
        [Fact]
        public void SetupGridTakesTheWindowsRoom() => FromHandler("mniVendSysSetup", screen =>
        {
            Settle();
            var grid = Grid(screen, "setupGrid");
            var view = grid.Controls.OfType<DataGridView>().Single();
            InView(grid, 600, 250);
            Assert.Equal(view.ColumnCount, view.DisplayedColumnCount(false));
            int width = grid.Width;
            screen.Width += 100;
            Assert.Equal(width + 100, grid.Width);
        });
    }
}
