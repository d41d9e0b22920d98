using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Model.Food;
using Cytatra.VendSys.UserInterface;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.WebServiceProxy;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static UserInterface.Tests.Screens;

namespace UserInterface.Tests
{
    /// <summary>The food jobs: food orders entered and created for drivers, the commissary's production and the
    /// production planner, each opened from its MainForm handler, given orders of two lines, saved or run and read back.</summary>
    [Collection("Server")]
    public class FoodTests
    {
        public FoodTests(ServerFixture server)
        {
        }

        static IEnumerable<UltraGridRow> Rows(Control screen, string name) => Grid(screen, name).Rows.Cast<UltraGridRow>();

        /// <summary>Ticks the row's Include, as the user does: the value, then the grid's CellChange.</summary>
        static void Include(Form screen, UltraGridRow row)
        {
            row.Cells["Include"].Value = true;
            var grid = Grid(screen, "gridOrders");
            ((Delegate)typeof(UltraGrid).GetField("CellChange", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(grid)).DynamicInvoke(grid, new CellEventArgs(row.Cells["Include"]));
        }

        /// <summary>Types the text into the food order screen's order id and presses Return, as the user opens an order by its id.</summary>
        static void EnterOrderId(Form screen, string text)
        {
            var orderId = Find<TextBox>(screen, "txtOrderId");
            orderId.Text = text;
            typeof(FoodOrderForm).GetMethod("txtOrderId_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(screen, new object[] { orderId, new KeyEventArgs(Keys.Return) });
        }

        /// <summary>Saves an order of route 101's Winter menu to deliver on the day, Cola and chips ordered, as the food order screen does.</summary>
        static int OrderOfRoute101(DateTime delivery, int cola, int chips)
        {
            var order = ClientProxy.Instance.GetFoodOrder(null, 1, 1, null, null, null, delivery, false);
            Assert.Equal(0, order.FoodOrderId);
            order.Details.Single(d => d.ProductId == 1).OrderQty = cola;
            order.Details.Single(d => d.ProductId == 2).OrderQty = chips;
            return ClientProxy.Instance.SaveFoodOrder(order, false);
        }

        /// <summary>Loads the Winter menu's orders of the main warehouse delivered in the dates on the order processing screen; its Route 101 rows.</summary>
        static List<UltraGridRow> LoadRoute101(Form screen, DateTime from, DateTime to)
        {
            Set(screen, "cmbWarehouse", 1);
            Set(screen, "cmbFoodMenu", 1);
            var dates = Find<DateRangeEditor>(screen, "dtpDateRange");
            dates.FromDate = from;
            dates.ToDate = to;
            Click(screen, "btnLoadOrders");
            return Rows(screen, "gridOrders").Where(r => Equals(r.Cells["Route"].Value, "Route 101")).ToList();
        }

        static IEnumerable<string> Ingredients(string[][][] tables) =>
            Column(tables, "Ingredient").Zip(Column(tables, "Qty"), (i, q) => i + " " + q).Zip(Column(tables, "Supplier"), (i, s) => i + " " + s);

        /// <summary>Route 101's order of the 6th, opened by its id on the food order screen: its print shows the order's lines (and the
        /// Product list's "Other..." entry, of no quantity).</summary>
        [Fact]
        public void OrderPrintShowsTheOrdersLines()
        {
            var id = OrderOfRoute101(new DateTime(2027, 4, 6), 2, 7);
            FromHandler("mniEnterFoodOrder", screen =>
            {
                EnterOrderId(screen, id.ToString());
                Opened(() => PrintButton(screen).PerformClick(), print =>
                {
                    var tables = AssertShown(print);
                    Assert.Equal(new[] { id.ToString(), id.ToString(), id.ToString() }, Column(tables, "FoodOrderId"));
                    Assert.Equal(new[] { "Cola 12oz", "Potato chips", "Other..." }, Column(tables, "Product"));
                    Assert.Equal(new[] { "2", "7", "" }, Column(tables, "OrderQty"));
                });
            });
        }

        /// <summary>Route 101's order of the 7th opened by its id, then an id that is not a number refused: the order stays the
        /// saved one, whose adjusted quantity is the cell to edit.</summary>
        [Fact]
        public void OrderIdNotANumberKeepsTheSavedOrder()
        {
            var id = OrderOfRoute101(new DateTime(2027, 4, 7), 2, 7);
            FromHandler("mniEnterFoodOrder", screen =>
            {
                foreach (var text in new[] { id.ToString(), "abc" })
                    EnterOrderId(screen, text);
                Assert.Contains("Enter a valid ID.", Messages);
                var chips = Grid(screen, "gridOrderDetails").Rows[1].Cells["AdjustedQty"];
                Grid(screen, "gridOrderDetails").ActiveCell = chips;
                Assert.Same(chips, Grid(screen, "gridOrderDetails").ActiveCell);
            });
        }

        /// <summary>Route 101's order of the 8th, of 4 Cola and no chips, printed from the order processing screen leaving out what has no quantity: its sheet shows the Cola alone.</summary>
        [Fact]
        public void OrderSheetsLeaveOutLinesOfNoQuantity()
        {
            Security.Permissions.Add(Permission.Food_FoodOrders_Create);
            var id = OrderOfRoute101(new DateTime(2027, 4, 8), 4, 0);
            FromHandler("mniDriverFoodOrders", screen =>
            {
                Include(screen, LoadRoute101(screen, new DateTime(2027, 4, 8), new DateTime(2027, 4, 8)).Single());
                Opened(() => Answering(() => Click(screen, "btnCreatePrint"), Told("Exclude orders with no quantity?", DialogResult.Yes)), print =>
                {
                    var tables = AssertShown(print);
                    Assert.Equal(new[] { id + " Cola 12oz 4" }, Column(tables, "FoodOrderId").Zip(Column(tables, "Product"), (o, p) => o + " " + p).Zip(Column(tables, "OrderQty"), (l, q) => l + " " + q));
                });
            });
        }

        /// <summary>
        /// Of Route 101's orders of the 13th and 14th listed on the order processing screen, the 13th's is included: the kitchen's
        /// requirements print shows its lines.
        /// </summary>
        [Fact]
        public void KitchenRequirementsShowTheIncludedOrdersLines()
        {
            var id = OrderOfRoute101(new DateTime(2027, 4, 13), 4, 1);
            OrderOfRoute101(new DateTime(2027, 4, 14), 8, 8);
            FromHandler("mniDriverFoodOrders", screen =>
            {
                var rows = LoadRoute101(screen, new DateTime(2027, 4, 13), new DateTime(2027, 4, 14));
                Assert.Equal(2, rows.Count);
                Include(screen, rows.Single(r => Equals(((FoodOrderModel)r.ListObject).FoodOrderId, id)));
                Opened(() => Click(screen, "btnKitchenProduction"), print =>
                {
                    var tables = AssertShown(print);
                    Assert.Equal(new[] { "Cola 12oz", "Potato chips" }, Column(tables, "Product"));
                    Assert.Equal(new[] { "4", "1" }, Column(tables, "OrderQty"));
                });
            });
        }

        /// <summary>
        /// Acme Offices' order of the 27th on route 101, printed for the kitchen: with the account's name, and, with the kitchen's
        /// requirements set to be by route, without it (so that the route's quantities go together); the listed order keeps it.
        /// </summary>
        [Fact]
        public void KitchenRequirementsByRouteLeaveTheAccountsOut()
        {
            var delivery = new DateTime(2027, 4, 27);
            var order = ClientProxy.Instance.GetFoodOrder(null, 1, 1, null, 1, 2, delivery, false);
            order.Details.Single(d => d.ProductId == 1).OrderQty = 2;
            order.Details.Single(d => d.ProductId == 2).OrderQty = 3;
            ClientProxy.Instance.SaveFoodOrder(order, false);
            string[] Printed(Form screen)
            {
                string[] accounts = null;
                Opened(() => Click(screen, "btnKitchenProduction"), print => accounts = Column(AssertShown(print), "AccountName"));
                return accounts;
            }
            FromHandler("mniDriverFoodOrders", screen =>
            {
                var row = LoadRoute101(screen, delivery, delivery).Single(r => Equals(r.Cells["AccountName"].Value, "Acme Offices"));
                Include(screen, row);
                Assert.Equal(new[] { "Acme Offices", "Acme Offices" }, Printed(screen));
                Security.Settings["kitchen.requirements.by.route"] = "1";
                try
                {
                    Assert.Equal(new[] { "", "" }, Printed(screen));
                }
                finally
                {
                    Security.Settings.Remove("kitchen.requirements.by.route");
                }
                Assert.Equal("Acme Offices", row.Cells["AccountName"].Value);
            });
        }

        /// <summary>
        /// Route 101's order of the 20th included on the order processing screen: the ingredients print opened from it asks for the
        /// main warehouse's Winter menu ingredients of the 20th, and shows each supplier's, then supplier 1's alone when it is chosen.
        /// </summary>
        [Fact]
        public void IngredientsPrintShowsTheIngredientsOfTheScreensOrders()
        {
            OrderOfRoute101(new DateTime(2027, 4, 20), 3, 5);
            FromHandler("mniDriverFoodOrders", screen =>
            {
                Include(screen, LoadRoute101(screen, new DateTime(2027, 4, 20), new DateTime(2027, 4, 20)).Single());
                Opened(() => Click(screen, "btnIngredients"), print =>
                {
                    var tables = AssertShown(print);
                    Assert.Equal(new[] { "Cola 12oz 3 Metro Beverage", "Potato chips 5 Snack Wholesale" }, Ingredients(tables));
                });
            });
            // Opened from its menu, the criteria chosen by hand: supplier 1's alone.
            FromHandler("mniIngredientRequirementReport", print =>
            {
                Set(print, "cmbWarehouse", 1);
                Set(print, "cmbFoodMenu", 1);
                Find<CustomDateTimeEditor>(print, "dtpFromDate").DateTime = new DateTime(2027, 4, 20);
                Find<CustomDateTimeEditor>(print, "dtpToDate").DateTime = new DateTime(2027, 4, 20);
                Set(print, "cmbSupplier", 1);
                var tables = AssertShown(print);
                Assert.Equal(new[] { "Cola 12oz 3 Metro Beverage" }, Ingredients(tables));
            });
        }

        /// <summary>The ingredients print opened from its menu offers supplier 1's purchase order for the ingredients of the 20th, and
        /// none once run again for a day of no ingredients.</summary>
        [Fact]
        public void IngredientsPrintOffersAnOrderOnlyForIngredientsShown()
        {
            FromHandler("mniIngredientRequirementReport", print =>
            {
                var order = (ToolStripItem)typeof(FoodOrdersIngredientsPrintForm).GetField("createOrderItem", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(print);
                Set(print, "cmbWarehouse", 1);
                Set(print, "cmbFoodMenu", 1);
                foreach (var (day, offered) in new[] { (20, true), (21, false) })
                {
                    Find<CustomDateTimeEditor>(print, "dtpFromDate").DateTime = Find<CustomDateTimeEditor>(print, "dtpToDate").DateTime = new DateTime(2027, 4, day);
                    Set(print, "cmbSupplier", null);
                    Set(print, "cmbSupplier", 1);
                    Assert.Equal(offered, order.Enabled);
                }
            });
        }

        /// <summary>
        /// A new order, By Account answered in the type dialog, for Acme Offices' break room: its Winter menu's Cola and chips
        /// ordered, saved and read back when the account, location and day are chosen again on the reopened screen. An order id
        /// that does not exist is refused with its message.
        /// </summary>
        [Fact]
        public void FoodOrderOfAnAccountIsEntered()
        {
            var delivery = new DateTime(2027, 3, 9);
            void Choose(Form screen)
            {
                Answering(() => ((FoodOrderForm)screen).ToolStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == "New").PerformClick(),
                    dialog => { Find<RadioButton>(dialog, "optAccount").Checked = true; dialog.DialogResult = DialogResult.OK; });
                Set(screen, "cmbAccount", 1);
                Set(screen, "cmbLocation", 2);
                Find<CustomDateTimeEditor>(screen, "dtpDeliveryDate").DateTime = delivery;
            }
            var id = 0;
            FromHandler("mniEnterFoodOrder", screen =>
            {
                Choose(screen);
                var grid = Grid(screen, "gridOrderDetails");
                Assert.Equal(new object[] { "Cola 12oz", "Potato chips" }, Rows(screen, "gridOrderDetails").Select(r => r.Cells["Product"].Value));
                grid.Rows[0].Cells["OrderQty"].Value = 3;
                grid.Rows[1].Cells["OrderQty"].Value = 5;
                Click(screen, "btnSave");
                id = int.Parse(Find<TextBox>(screen, "txtOrderId").Text);
            });
            FromHandler("mniEnterFoodOrder", screen =>
            {
                Choose(screen);
                Assert.Equal(id.ToString(), Find<TextBox>(screen, "txtOrderId").Text);
                Assert.Equal(new[] { "Cola 12oz 3", "Potato chips 5" }, Rows(screen, "gridOrderDetails").Select(r => r.Cells["Product"].Value + " " + r.Cells["AdjustedQty"].Value));
                EnterOrderId(screen, "98765");
                Assert.Contains(ServerFixture.Messages, m => m.Contains("A food order with ID 98765 was not found"));
            });
            var lines = Stored("FoodOrderLine").Where(r => Equals(r["FoodOrderId"], id)).OrderBy(r => r["ProductId"]);
            Assert.Equal(new[] { "1 3 Acme Offices 2027-03-08", "2 5 Acme Offices 2027-03-08" },
                lines.Select(r => r["ProductId"] + " " + r["AdjustedQty"] + " " + r["OrderFor"] + " " + ((DateTime)r["ProductionDate"]).ToString("yyyy-MM-dd")));
        }

        /// <summary>
        /// A new order of Route 101's Summer menu (no products of its own) takes Candy bar, then Cola, from the product search that its
        /// Product list's "Other..." opens, each line with its group and price; a search cancelled leaves the order as it was. Saved,
        /// the order reopens with them.
        /// </summary>
        [Fact]
        public void FoodOrderTakesOtherProductsFromTheSearch()
        {
            string Lines(Form screen) => string.Join("; ", Rows(screen, "gridOrderDetails").Select(r => r.Cells["Product"].Value + " " + r.Cells["Group"].Value + " " + r.Cells["Price"].Value + " " + r.Cells["OrderQty"].Value));
            var id = "";
            FromHandler("mniEnterFoodOrder", screen =>
            {
                Answering(() => ((FoodOrderForm)screen).ToolStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == "New").PerformClick(), dialog => dialog.DialogResult = DialogResult.OK);
                Set(screen, "cmbRoute", 1);
                Find<CustomDateTimeEditor>(screen, "dtpDeliveryDate").DateTime = new DateTime(2027, 5, 4);
                Set(screen, "cmbMenu", 3001);
                var grid = Grid(screen, "gridOrderDetails");
                var view = grid.Controls.OfType<DataGridView>().Single();
                foreach (var product in new[] { "Candy bar", "Cola 12oz", null })
                {
                    // "Other..." picked in the Product list of the empty last row, as the user picks it.
                    for (var i = 0; i < 2 && !(view.EditingControl is ComboBox); i++) { view.Focus(); view.CurrentCell = view["Product", view.RowCount - 1]; view.BeginEdit(true); Settle(); }
                    var list = (ComboBox)view.EditingControl;
                    list.DroppedDown = true;
                    list.SelectedItem = "Other...";
                    Answering(() => list.DroppedDown = false, search =>
                    {
                        All(search).OfType<Button>().Single(b => b.Text == "Search").PerformClick();
                        var found = All(search).OfType<UltraGrid>().Single();
                        found.ActiveRow = found.Rows.FirstOrDefault(r => Equals(r.Cells["Description"].Value, product));
                        All(search).OfType<Button>().Single(b => b.Text == (product == null ? "Cancel" : "OK")).PerformClick();
                    });
                }
                Assert.Equal("Candy bar Candy 1.25 ; Cola 12oz Soda 1.25 ", Lines(screen));
                grid.Rows[0].Cells["OrderQty"].Value = 4;
                grid.Rows[1].Cells["OrderQty"].Value = 6;
                Click(screen, "btnSave");
                id = Find<TextBox>(screen, "txtOrderId").Text;
            });
            FromHandler("mniEnterFoodOrder", screen =>
            {
                EnterOrderId(screen, id);
                Assert.Equal("Cola 12oz Soda 1.25 6; Candy bar Candy 1.25 4", Lines(screen));
            });
        }

        /// <summary>
        /// Route 101's Winter menu order of a day, listed not yet created, is created with a line a menu product, its quantities cut
        /// to 3 Cola and 5 chips and processed: the route's requisition gives them to its truck, and on the reopened screen the order
        /// is Delivered with those lines. A from date before the menu's rotation start is refused with its message.
        /// </summary>
        [Fact]
        public void DriverFoodOrderIsCreatedAndCut()
        {
            foreach (var permission in new[] { Permission.Food_FoodOrders_Create, Permission.Food_Processes_ProcessInventory, Permission.Food_Orders_ProcessFoodOrders, Permission.PROCESS_IM_ISSUE_CASH_SALE_2_ROUTE_OPTION })
                Security.Permissions.Add(permission);
            var delivery = new DateTime(2027, 3, 2);
            UltraGridRow Load(Form screen, DateTime from) => LoadRoute101(screen, from, delivery).SingleOrDefault();
            FromHandler("mniDriverFoodOrders", screen =>
            {
                Assert.Null(Load(screen, new DateTime(2026, 11, 20)));
                Assert.Contains(ServerFixture.Messages, m => m.Contains("rotation start date") && m.Contains("must be earlier than the from date"));
                var row = Load(screen, delivery);
                Assert.Equal("Not created", row.Cells["Status"].Value);
                Include(screen, row);
                Answering(() => Click(screen, "btnCreatePrint"), Told("Create 1 food orders?", DialogResult.Yes), Told("Exclude orders with no quantity?", DialogResult.No));
                // The order sheet printed shows its menu's products, blank.
                ServerFixture.Messages.Clear();
                var sheet = AssertShown(ServerFixture.Main().MdiChildren.OfType<FoodOrdersPrintForm>().Single());
                Assert.Equal(new[] { "Route 101 Cola 12oz ", "Route 101 Potato chips " }, Column(sheet, "Route").Zip(Column(sheet, "Product"), (r, p) => r + " " + p).Zip(Column(sheet, "OrderQty"), (l, q) => l + " " + q));
                // Created, its lines have no quantities yet: listed with the orders of none.
                Find<CheckBox>(screen, "chkIncludeZeroQuantities").Checked = true;
                row = Load(screen, delivery);
                Assert.Equal("Open 0", row.Cells["Status"].Value + " " + row.Cells["AdjustedQty"].Value);
                Include(screen, row);
                Answering(() => Click(screen, "btnEditCuts"), cuts =>
                {
                    foreach (var (product, qty) in new[] { (0, 3), (1, 5) })
                    {
                        var products = Grid(cuts, "gridProducts");
                        products.ActiveRow = products.Rows[product];
                        Grid(cuts, "gridOrders").Rows.Single().Cells["AdjustedQty"].Value = qty;
                    }
                    Click(cuts, "btnSave");
                });
                row = Rows(screen, "gridOrders").Single(r => Equals(r.Cells["Route"].Value, "Route 101"));
                Assert.Equal("Adjusted 8", row.Cells["Status"].Value + " " + row.Cells["AdjustedQty"].Value);
                Include(screen, row);
                Answering(() => Click(screen, "btnProcessInventory"), dialog =>
                {
                    Find<CheckBox>(dialog, "chkIssueRouteReq").Checked = true;
                    Click(dialog, "btnProcess");
                }, Told("The orders were processed successfully."));
            });
            var id = 0;
            FromHandler("mniDriverFoodOrders", screen =>
            {
                var order = (FoodOrderModel)Load(screen, delivery).ListObject;
                id = order.FoodOrderId.Value;
                Assert.Equal("Delivered", order.Status);
                Assert.Equal(new[] { "Cola 12oz 0 3", "Potato chips 0 5" }, order.Details.Select(d => d.Product + " " + d.OrderQty + " " + d.AdjustedQty));
            });
            Assert.Equal(new object[] { 3, 5 }, Stored("FoodOrderLine").Where(r => Equals(r["FoodOrderId"], id)).OrderBy(r => r["ProductId"]).Select(r => r["AdjustedQty"]));
            // The route's truck was given them from the warehouse.
            var requisition = ClientProxy.Instance.GetInvTransferRequest(new Cytatra.VendSys.Model.Requests.GetInvTransferRequest { Id = (int)Stored("FoodOrder").Single(r => Equals(r["Id"], id))["Requisition_InvTransferId"] });
            Assert.Equal(TransferType.RouteRequisition + " 1 1", requisition.TransferType + " " + requisition.Source_WarehouseId + " " + requisition.Dest_RouteId);
            Assert.Equal(new int?[] { 3, 5 }, requisition.Details.Where(d => d.InvTransferDetailId != null).OrderBy(d => d.Id).Select(d => d.Qty));
        }

        /// <summary>Route 101's order of the 11th, created and printed from the order processing screen, goes on to the kitchen's
        /// requirements at once: the actions on created orders are on without a reload.</summary>
        [Fact]
        public void CreatedDriverFoodOrderGoesOnToTheKitchen()
        {
            Security.Permissions.Add(Permission.Food_FoodOrders_Create);
            var delivery = new DateTime(2027, 5, 11);
            FromHandler("mniDriverFoodOrders", screen =>
            {
                Include(screen, LoadRoute101(screen, delivery, delivery).Single());
                Assert.False(Find<Button>(screen, "btnKitchenProduction").Enabled);
                Answering(() => Click(screen, "btnCreatePrint"), Told("Create 1 food orders?", DialogResult.Yes), Told("Exclude orders with no quantity?", DialogResult.No));
                Assert.True(Find<Button>(screen, "btnKitchenProduction").Enabled);
            });
        }

        /// <summary>
        /// The commissary makes for the 16th what the Winter menu's orders of that day hold (not the 17th's): 4 Cola and 6 chips,
        /// their order sheets printed and made on the 15th as labelled food items; the reopened screen shows them made. Made without an expiry date is refused
        /// with its message.
        /// </summary>
        [Fact]
        public void CommissaryProducesTheDaysOrders()
        {
            OrderOfRoute101(new DateTime(2027, 3, 16), 4, 6);
            OrderOfRoute101(new DateTime(2027, 3, 17), 20, 20);
            void Open(Form screen)
            {
                Find<CustomDateTimeEditor>(screen, "dtpProductionDate").DateTime = new DateTime(2027, 3, 15);
                Find<CustomDateTimeEditor>(screen, "dtpServiceDate").DateTime = new DateTime(2027, 3, 16);
                Set(screen, "cmbWarehouse", 1);
                Set(screen, "cmbWarehouseSection", 1);
                Set(screen, "cmbMenu", 1);
            }
            FromHandler("mniCommissaryProduction", screen =>
            {
                Open(screen);
                var grid = Grid(screen, "gridProducts");
                Assert.Equal(new[] { "Cola 12oz 4", "Potato chips 6" }, Rows(screen, "gridProducts").Select(r => r.Cells["Product"].Value + " " + r.Cells["OrderQty"].Value));
                grid.Rows[0].Cells["QtyProduced"].Value = 4;
                grid.Rows[1].Cells["QtyProduced"].Value = 6;
                Click(screen, "btnPrintLabels");
                Assert.Contains(ServerFixture.Messages, m => m.Contains("Please enter an expiry date for Cola 12oz"));
                grid.Rows[0].Cells["ExpiryDate"].Value = new DateTime(2027, 3, 20);
                grid.Rows[1].Cells["ExpiryDate"].Value = new DateTime(2027, 3, 18);
                Answering(() => Click(screen, "btnPrintOrderSheet"), sheets =>
                {
                    var list = (System.Collections.IEnumerable)Find<Microsoft.Reporting.WinForms.ReportViewer>(sheets, "reportViewer").LocalReport.DataSources[0].Value;
                    Assert.Equal(new[] { "Cola 12oz 4 1.40 2027-03-20", "Potato chips 6 1.80 2027-03-18" }, list.Cast<Cytatra.VendSys.Model.Commissary.CommissaryOrderSheetModel>()
                        .Select(p => p.Product + " " + p.ProductionQty + " " + p.Cost.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) + " " + p.ExpiryDate.Value.ToString("yyyy-MM-dd")));
                    sheets.Close();
                });
                Answering(() => Click(screen, "btnPrintLabels"), Told("Create 10 food items and print commissary labels?", DialogResult.Yes), labels =>
                {
                    Assert.IsType<PrintCommissaryLabelsForm>(labels);
                    labels.Close();
                });
            });
            FromHandler("mniCommissaryProduction", screen =>
            {
                Open(screen);
                Assert.Equal(new[] { "Cola 12oz 4 2027-03-20", "Potato chips 6 2027-03-18" },
                    Rows(screen, "gridProducts").Select(r => r.Cells["Product"].Value + " " + r.Cells["QtyProduced"].Value + " " + ((DateTime)r.Cells["ExpiryDate"].Value).ToString("yyyy-MM-dd")));
            });
            var items = Stored("FoodItem").Where(r => Equals(r["WarehouseId"], 1) && Equals(r["ManufacturedDate"], new DateTime(2027, 3, 15))).ToList();
            Assert.Equal(new[] { "1 4", "2 6" }, items.GroupBy(r => r["ProductId"]).OrderBy(g => g.Key).Select(g => g.Key + " " + g.Count()));
        }

        /// <summary>
        /// The production planner plans the Main Warehouse's production of the 23rd from the orders delivered the next day (not
        /// those of the day after): 6 Cola in one basket and 9 chips in three, on the menu products' production line.
        /// </summary>
        [Fact]
        public void ProductionIsPlannedFromTheOrders()
        {
            Security.Permissions.Add(Permission.FoodProductionPlanner);
            OrderOfRoute101(new DateTime(2027, 3, 24), 6, 9);
            OrderOfRoute101(new DateTime(2027, 3, 25), 30, 30);
            FromHandler("nmiFoodProductionPlanner", screen =>
            {
                Set(screen, "cmbWarehouse", 1);
                Find<CustomDateTimeEditor>(screen, "dtpProductionDate").DateTime = new DateTime(2027, 3, 23);
                Find<CustomDateTimeEditor>(screen, "dtpOrderFromDate").DateTime = new DateTime(2027, 3, 24);
                Find<CustomDateTimeEditor>(screen, "dtpOrderToDate").DateTime = new DateTime(2027, 3, 24);
                Click(screen, "btnRefresh");
                var line = Find<Control>(screen, "foodOrderPanel").Controls.Cast<FoodProductionDetailColumn>().Single();
                Assert.Equal("Sandwich line", line.DataSource.FoodProductionLineDescription);
                Assert.Equal(new[] { "Cola 12oz 6 1 None", "Potato chips 9 3 Soy" }, Rows(line, "gridProducts").Select(r => (Cytatra.VendSys.Model.Commissary.FoodProductionDetailModel)r.ListObject)
                    .Select(d => d.ProductDescription + " " + d.Qty + " " + d.Baskets + " " + d.Allergens));
            });
        }
    }
}
