using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Model.Requests;
using Cytatra.VendSys.UserInterface;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.WebServiceProxy;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static UserInterface.Tests.Screens;
using DataCache = Cytatra.QuameZo.Core.DataCache;

namespace UserInterface.Tests
{
    /// <summary>The cash, period, commissary, food and count screens, each opened from its MainForm handler, given a
    /// transaction of two lines, saved or run and read back.</summary>
    [Collection("Server")]
    public class TransactionsATests
    {
        public TransactionsATests(ServerFixture server)
        {
        }

        /// <summary>Runs open, which shows a modal dialog of type T (a message box for Form): fill is given the dialog once it is open.</summary>
        static void WithDialog<T>(Action open, Action<T> fill) where T : Form => Answering(open, dialog => fill((T)dialog));

        /// <summary>Runs open, answering Yes to the question it asks.</summary>
        static void Yes(Action open) =>
            WithDialog<Form>(open, box => box.DialogResult = DialogResult.Yes);

        /// <summary>Clicks the check box of the row's cell in the column, as the user does: the grid's CellChange, then the value.</summary>
        static void Tick(UltraGrid grid, UltraGridRow row, string column)
        {
            var cell = row.Cells[column];
            cell.Activate();
            ((Delegate)typeof(UltraGrid).GetField("CellChange", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(grid))?.DynamicInvoke(grid, new CellEventArgs(cell));
            cell.Value = !(cell.Value is true);
        }

        /// <summary>Products 1 and 2 typed into a transaction's blank lines (else new ones), 3 and 5 of them.</summary>
        static void Lines(UltraGrid grid, string qtyColumn)
        {
            foreach (var (number, qty) in new[] { ("1", 3), ("2", 5) })
            {
                var row = grid.Rows.Cast<UltraGridRow>().LastOrDefault(r => r.Cells["Number"].Value == null || r.Cells["Number"].Value is DBNull) ?? grid.DisplayLayout.Bands[0].AddNew();
                row.Cells["Number"].Value = number;
                row.Cells[qtyColumn].Value = qty;
            }
        }

        /// <summary>
        /// The monthly and weekly closes: the screen shows the previous period of its type; given a To Date and a description
        /// the period after it (from the previous one's To Date, the day after its last) is closed, listed once, and shown as the previous one; deleting it brings the earlier one back. An empty
        /// description is refused with its message.
        /// </summary>
        [Theory]
        [InlineData("mniCloseFinancialPeriod", 1, Permission.EditClosePeriod, Permission.CloseClosePeriod)]
        [InlineData("mniCloseWeeklyPeriod", 2, Permission.EditCloseWeeek, Permission.CloseCloseWeeek)]
        public void PeriodIsClosedAndDeleted(string handler, int periodType, Permission edit, Permission delete)
        {
            Security.Permissions.Add(edit);
            Security.Permissions.Add(delete);
            FromHandler(handler, screen =>
            {
                var from = Find<CustomDateTimeEditor>(screen, "dtpFromDate");
                var to = Find<CustomDateTimeEditor>(screen, "dtpToDate");
                DateTime previousFrom = from.DateTime, previousTo = to.DateTime;
                to.DateTime = previousTo.AddDays(periodType == 1 ? 31 : 7);
                Find<Control>(screen, "txtDescription").Text = "";
                Click(screen, "btnSave");
                Assert.Contains(ServerFixture.Messages, m => m.Contains("Description is required"));
                Find<Control>(screen, "txtDescription").Text = "Closed by test " + periodType;
                Click(screen, "btnSave");

                Assert.Contains(ServerFixture.Messages, m => m.Contains("successfully closed"));
                var period = Server.GetPeriodsByType(true, periodType).Rows.Cast<DataRow>().Single(r => Equals(r["FromDate"], previousTo));
                Assert.Equal(new object[] { "Closed by test " + periodType, previousTo.AddDays(periodType == 1 ? 31 : 7) }, new[] { period["Description"], period["ToDate"] });
                Assert.Equal(previousTo, from.DateTime);

                Yes(() => ((BaseDataForm)screen).ToolStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == "Delete").PerformClick());
                Assert.Equal(previousFrom, from.DateTime);
                Assert.DoesNotContain(Stored("Period"), r => (string)r["Description"] == "Closed by test " + periodType);
                Assert.DoesNotContain(Server.GetPeriodsByType(true, periodType).Rows.Cast<DataRow>(), r => Equals(r["FromDate"], previousTo));
            });
        }

        /// <summary>
        /// Manufactured goods go into the warehouse chosen: the saved transfer's destination, shown again when it is reopened
        /// with its two lines. Without a production line the screen says so.
        /// </summary>
        [Theory]
        [InlineData("mniManufactured")]
        [InlineData("mniManufacturedOcs")]
        public void ManufacturedGoodsAreSavedIntoTheirWarehouse(string handler)
        {
            Security.Permissions.Add(Permission.Can_EnterManufactured);
            var id = 0;
            FromHandler(handler, screen =>
            {
                Set(screen, "cmbWarehouse", 1);
                Set(screen, "cmbFromSection", 1);
                Lines(Grid(screen, "gridItems"), "Qty");
                Click(screen, "btnSave");
                Assert.Contains(ServerFixture.Messages, m => m.Contains("Production line must be selected"));
                Set(screen, "cmbFoodProductionLine", 1);
                Set(screen, "dtProductionDate", DateTime.Today);
                Click(screen, "btnSave");

                Assert.True(((BaseDataForm)screen).InViewMode, string.Join("; ", ServerFixture.Messages));
                id = int.Parse(Find<Control>(screen, "lblId").Text);
            });
            var saved = Server.GetInvTransferRequest(new GetInvTransferRequest { Id = id });
            Assert.Equal(new object[] { TransferType.Manufactured, 1, null }, new object[] { saved.TransferType, saved.Dest_WarehouseId, saved.Source_WarehouseId });

            var main = ServerFixture.Main();
            var open = main.MdiChildren;
            new Cytatra.VendSys.UserInterface.Controllers.InventoryController().ShowWarehouseTransaction(main, TransferType.Manufactured, id, "Manufactured");
            using (var reopened = main.MdiChildren.Except(open).Single())
            {
                Assert.Equal(1, Find<WarehouseCombo>(reopened, "cmbWarehouse").IntValue);
                Assert.Equal(new object[] { 3, 5 }, Grid(reopened, "gridItems").Rows.Cast<UltraGridRow>().Select(r => r.Cells["Qty"].Value).Where(q => q != null && !(q is DBNull)));
            }
        }

        /// <summary>
        /// Two bags added to route 102 with numbered barcodes, one barcode typed over and saved, the route's assigned bag
        /// released: the route's bags read back from the server show each.
        /// </summary>
        [Fact]
        public void CashBagsAreAddedRelabelledAndReleased()
        {
            FromHandler("mniCashBags", screen =>
            {
                Set(screen, "cmbRegion", 1);
                Set(screen, "cmbWarehouse", 1);
                Set(screen, "cmbRoute", 2);
                WithDialog<AddCashBagsDialog>(() => ((ToolStripButton)typeof(CashBagsForm).GetField("btnAdd", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen)).PerformClick(), dialog =>
                {
                    Find<Control>(dialog, "txtBarcodeStart").Text = "00000041";
                    Find<Control>(dialog, "txtBarcodePrefix").Text = "R2-";
                    Set(dialog, "txtStart", 251);
                    Set(dialog, "txtCount", 2);
                    Yes(() => Click(dialog, "btnOk"));
                });
                var grid = Grid(screen, "gridCashBags");
                Assert.Equal(new object[] { "201", "251", "252" }, grid.Rows.Cast<UltraGridRow>().Select(r => r.Cells["Description"].Value));
                grid.Rows[2].Cells["Barcode"].Value = "R2-9999";
                Click(screen, "btnSaveBarcodes");
                grid.Rows[0].Cells["Release?"].Value = true;
                Yes(() => Click(screen, "btnRelease"));
                grid.Rows[1].Cells["Barcode"].Value = "R2-1";
                Yes(() => Click(screen, "btnCancel"));
                Assert.IsType<DBNull>(grid.Rows[0].Cells["RestockId"].Value);
            });
            var bags = Server.GetCashBags(2, false, false).Rows.Cast<DataRow>();
            Assert.Equal(new object[] { "CB0201", "R2-00000041", "R2-9999" }, bags.Select(r => r["Barcode"]));
            Assert.All(bags, b => Assert.True(b.IsNull("RestockId")));
        }

        /// <summary>
        /// Two accounts' closed days ticked (Monday for one, New Year for the other) and one untick (the first's Sunday) are
        /// saved: the accounts read back from the server, and the screen reloaded, show them.
        /// </summary>
        [Fact]
        public void AccountClosedDaysAreSaved()
        {
            Security.Permissions.Add(Permission.ServiceSaveAccountClosedDays);
            Func<Form, DataRow[]> accounts = screen => ((DataTable)Grid(screen, "gridAccounts").DataSource).Rows.Cast<DataRow>().OrderBy(r => r["AccountId"]).ToArray();
            FromHandler("mniAccountClosedDays", screen =>
            {
                Set(screen, "cmbRegion", 1);
                Set(screen, "cmbWarehouse", 1);
                Set(screen, "cmbRoute", 0);
                var grid = Grid(screen, "gridAccounts");
                var rows = grid.Rows.Cast<UltraGridRow>().OrderBy(r => r.Cells["AccountId"].Value).ToList();
                Assert.Equal(new object[] { 1, 2 }, rows.Select(r => r.Cells["AccountId"].Value));
                Tick(grid, rows[0], "Sunday");
                Tick(grid, rows[1], "Monday");
                Tick(grid, rows[1], "New Year");
                Assert.Equal(new object[] { false, false, true, false, true, true }, accounts(screen).SelectMany(r => new[] { r["Sunday"], r["Monday"], r["New Year"] }));
                Assert.True(((BaseDataForm)screen).InEditMode);
                Click(screen, "btnSave");
                Assert.True(((BaseDataForm)screen).InViewMode, string.Join("; ", ServerFixture.Messages));
                Set(screen, "cmbRoute", 1);
                Set(screen, "cmbRoute", 0);
                Assert.Equal(new object[] { false, false, true, false, true, true }, accounts(screen).SelectMany(r => new[] { r["Sunday"], r["Monday"], r["New Year"] }));
            });
            var saved = Server.GetAccountClosedDays(1, 1, 0, false, DateTime.Today, DateTime.Today);
            Assert.Equal(new object[] { 7, 2 }, saved.Tables["ClosedWeekdays"].Rows.Cast<DataRow>().OrderBy(r => r["AccountId"]).Select(r => r["Day"]));
        }

        /// <summary>
        /// The cash counted of two machines' services of route 101 on the 14th is saved to them and stamped counted; the totals
        /// add both. A negative amount is refused with its own message.
        /// </summary>
        [Fact]
        public void CashOfTwoServicesIsEntered()
        {
            FromHandler("mniEnterCash", screen =>
            {
                Application.DoEvents();
                Find<CustomDateTimeEditor>(screen, "dtpDate").DateTime = new DateTime(2026, 12, 14);
                Set(screen, "cmbRegion", 1);
                Set(screen, "cmbRoute", 1);
                var grid = Find<DataGridView>(screen, "gridCash");
                Assert.Equal(new object[] { 1, 4001 }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Svc ID"].Value));
                grid.Rows[0].Cells["Coins"].Value = -1m;
                Click(screen, "btnSave");
                Assert.Contains(ServerFixture.Messages, m => m.Contains("must be positive"));
                grid.Rows[0].Cells["Coins"].Value = 12.5m;
                grid.Rows[0].Cells["Bills"].Value = 40m;
                grid.Rows[1].Cells["Coins"].Value = 3.25m;
                grid.Rows[1].Cells["Coupons"].Value = 2;
                Click(screen, "btnSave");

                Assert.Equal(55.75m.ToString("C"), Find<Control>(screen, "lblTotalCash").Text);
            });
            var saved = Server.GetServiceCash(1, new DateTime(2026, 12, 14), new DateTime(2026, 12, 15)).Tables[0].Rows.Cast<DataRow>().ToList();
            Assert.Equal(new object[] { 12.5m, 40m, 3.25m, 0m }, saved.SelectMany(r => new[] { r["Coins"], r["Bills"] }));
            Assert.Equal(new object[] { 0, 2 }, saved.Select(r => r["Coupons"]));
            Assert.All(saved, r => Assert.False(r.IsNull("Counted")));
        }

        /// <summary>
        /// A warehouse's new-style count of two products typed in is saved; the count reopened shows both lines and
        /// the server holds them.
        /// </summary>
        [Fact]
        public void WarehouseCountOfTwoProductsIsSaved()
        {
            Security.Permissions.Add(Permission.CountWarehouseDelete);
            var id = 0;
            FromHandler("mniNewWarehouseCount", screen =>
            {
                Set(screen, "cmbWarehouse", 1);
                Set(screen, "cmbSection", 1);
                Lines(Grid(screen, "gridItems"), "Qty");
                Click(screen, "btnSave");
                Assert.True(((BaseDataForm)screen).InViewMode, string.Join("; ", ServerFixture.Messages));
                id = int.Parse(Find<Control>(screen, "lblId").Text);
            });
            var saved = Server.GetInvTransferRequest(new GetInvTransferRequest { Id = id });
            Assert.Equal(TransferType.WarehouseCount, saved.TransferType);
            Assert.Equal(new int?[] { 3, 5 }, saved.Details.Where(d => d.InvTransferDetailId != null).OrderBy(d => d.Id).Select(d => d.Qty));

            var main = ServerFixture.Main();
            var open = main.MdiChildren;
            new Cytatra.VendSys.UserInterface.Controllers.InventoryController().ShowWarehouseTransaction(main, TransferType.WarehouseCount, id, "Count");
            using (var reopened = main.MdiChildren.Except(open).Single())
                Assert.Equal(new object[] { 3, 5 }, Grid(reopened, "gridItems").Rows.Cast<UltraGridRow>().Select(r => r.Cells["Qty"].Value).Where(q => q != null && !(q is DBNull)).Select(Convert.ToInt32).Cast<object>());
        }

        /// <summary>
        /// The maintenance due from the 16th to the 17th lists three machines' tasks, one of a machine at no account (not
        /// processed, its message shown); creating the orders makes a sales order of each other task's parts, and the reloaded
        /// list shows their ids.
        /// </summary>
        [Fact]
        public void MaintenanceOrdersAreCreated()
        {
            FromHandler("mniProcessMaintenanceOrders", screen =>
            {
                Find<CustomDateTimeEditor>(screen, "dtpFromDate").DateTime = new DateTime(2026, 12, 16);
                Find<CustomDateTimeEditor>(screen, "dtpToDate").DateTime = new DateTime(2026, 12, 17);
                Click(screen, "btnLoad");
                var picks = Grid(screen, "gridPicks");
                Assert.Equal(new object[] { "1001", "1002", "1003" }, picks.Rows.Cast<UltraGridRow>().Select(r => r.Cells["AssetNumber"].Value));
                Click(screen, "btnCreatePicks");

                Assert.Contains(ServerFixture.Messages, m => m.Contains("Sales Orders have been created"));
                var orders = picks.Rows.Cast<UltraGridRow>().Select(r => r.Cells["SalesOrder_InvTransferID"].Value as int?).ToList();
                Assert.Null(orders[2]);
                Assert.Equal("The machine is not placed at an account.", picks.Rows[2].Cells["StatusMessage"].Value);
                var second = Server.GetInvTransferRequest(new GetInvTransferRequest { Id = orders[1].Value });
                Assert.Equal(new object[] { TransferType.SalesOrder, 2 }, new object[] { second.TransferType, second.AccountId });
                Assert.Equal(new int?[] { 3 }, second.Details.Where(d => d.InvTransferDetailId != null).Select(d => d.OrderQty));
                Assert.Equal(2, Server.GetInvTransferRequest(new GetInvTransferRequest { Id = orders[0].Value }).Details.Count(d => d.InvTransferDetailId != null));
            });
        }

        /// <summary>
        /// The region's deliveries up to the 31st (two of Acme's, one of Lakeside's) all go on master invoices: Acme's two on one
        /// master invoice, Lakeside's on another; loaded again, each delivery shows its master invoice.
        /// </summary>
        [Fact]
        public void MasterInvoicesAreCreated()
        {
            FromHandler("mniMasterInvoicing", screen =>
            {
                Set(screen, "cmbRegion", 1);
                Set(screen, "cmbAccount", 0);
                Find<CustomDateTimeEditor>(screen, "dtpBillingDate").DateTime = new DateTime(2026, 12, 31);
                Click(screen, "btnLoad");
                typeof(MasterInvoicingForm).GetMethod("lnkSelectAll_LinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(screen, new object[] { null, null });
                Yes(() => Click(screen, "btnCreateMasterInvoices"));
                Click(screen, "btnLoad");

                var details = (System.Collections.Generic.List<Cytatra.VendSys.Model.Inventory.MasterInvoiceDetailModel>)Grid(screen, "invoiceGrid").DataSource;
                Assert.Equal(new[] { "SI-4001", "SI-4002", "SI-4003" }, details.Select(d => d.InvoiceNumber));
                Assert.All(details, d => Assert.NotNull(d.MasterInvoiceId));
                Assert.Equal(details[0].MasterInvoiceId, details[1].MasterInvoiceId);
                Assert.NotEqual(details[0].MasterInvoiceId, details[2].MasterInvoiceId);
            });
        }

        /// <summary>
        /// Route 101's food products are issued, 3 and 5 of them: without an expiry date the screen says so; with one, a food item
        /// with a barcode of its own is made of each unit on the route.
        /// </summary>
        [Fact]
        public void FoodIsIssuedToTheRoute()
        {
            FromHandler("mniIssueFood", screen =>
            {
                Set(screen, "cmbWarehouse", 1);
                Set(screen, "cmbRoute", 1);
                Find<RadioButton>(screen, "rdRoute").Checked = true;
                var grid = Grid(screen, "gridProducts");
                Assert.Equal(new object[] { 1, 2 }, grid.Rows.Cast<UltraGridRow>().Select(r => r.Cells["ProductId"].Value));
                grid.Rows[0].Cells["Qty"].Value = 3;
                grid.Rows[1].Cells["Qty"].Value = 5;
                Click(screen, "btnSaveAndPrint");
                Assert.Contains(ServerFixture.Messages, m => m.Contains("Expiry date is required"));
                grid.Rows[0].Cells["ExpiryDate"].Value = DateTime.Today.AddDays(5);
                grid.Rows[1].Cells["ExpiryDate"].Value = DateTime.Today.AddDays(3);
                Yes(() => Click(screen, "btnSaveAndPrint"));
            });
            var items = Stored("FoodItem").Where(r => Equals(r["RouteId"], 1) && Equals(r["ManufacturedDate"], DateTime.Today)).ToList();
            Assert.Equal(new[] { 3, 5 }, items.GroupBy(r => r["ProductId"]).OrderBy(g => g.Key).Select(g => g.Count()));
            Assert.Equal(8, items.Select(r => r["Barcode"]).Distinct().Count());
        }

        /// <summary>
        /// The food items of route 102 in December, sales shown: one Cola in a machine and one bag of chips sold, counted by
        /// product; the Cola's line opens to its barcode.
        /// </summary>
        [Fact]
        public void FoodItemsAreCountedByProductAndStatus()
        {
            FromHandler("mniFoodItems", screen =>
            {
                var dates = Find<DateRangeEditor>(screen, "dtpSalesDates");
                dates.FromDate = new DateTime(2026, 12, 1);
                dates.ToDate = new DateTime(2026, 12, 31);
                Find<CheckBox>(screen, "chkShowSales").Checked = true;
                Set(screen, "cmbWarehouse", 1);
                Set(screen, "cmbRoute", 2);
                Click(screen, "btnRefresh");
                var items = Grid(screen, "itemsGrid");
                var summary = items.Rows.Cast<UltraGridRow>().Select(r => (Cytatra.VendSys.Model.Food.FoodItemSummaryModel)r.ListObject).ToList();
                Assert.Equal(new[] { "Cola 12oz/1/0", "Potato chips/0/1" }, summary.Select(m => m.Product + "/" + m.InMachine + "/" + m.Sold));
                items.Rows[0].Expanded = true;
                Assert.Equal(new[] { "F00004003" }, summary[0].Details.Select(d => d.Barcode));
            });
        }

        /// <summary>
        /// The two orders for the 14th are filled from their adjusted quantities, one made short, and processed: reloaded, they
        /// show what was made, and a Manufactured transfer of both products came into the warehouse. A future production date is
        /// refused with its message.
        /// </summary>
        [Fact]
        public void ManufacturedFoodIsProcessed()
        {
            FromHandler("mniProcessManufacturedFood", screen =>
            {
                Set(screen, "cmbWarehouse", 1);
                var date = Find<CustomDateTimeEditor>(screen, "dtpProductionDate");
                date.DateTime = DateTime.Today.AddDays(1);
                Click(screen, "btnLoadOrders");
                Assert.Contains(ServerFixture.Messages, m => m.Contains("must be on or before today"));
                date.DateTime = new DateTime(2026, 12, 14);
                Click(screen, "btnLoadOrders");
                var grid = Grid(screen, "gridOrders");
                Assert.Equal(new object[] { "Cola 12oz", "Potato chips" }, grid.Rows.Cast<UltraGridRow>().Select(r => r.Cells["Product"].Value));
                Click(screen, "btnAutoFillManufactured");
                grid.Rows[1].Cells["ManufacturedQty"].Value = 7;
                Click(screen, "btnProcessFood");

                Assert.Equal(new object[] { 10, 7 }, Grid(screen, "gridOrders").Rows.Cast<UltraGridRow>().Select(r => r.Cells["ManufacturedQty"].Value));
            });
            var made = Stored("InvTransfer").Single(r => Equals(r["TransferType"], (int)TransferType.Manufactured) && Equals(r["ProductionDate"], new DateTime(2026, 12, 14)) && Equals(r["Dest_WarehouseId"], 1));
            var lines = Server.GetInvTransferRequest(new GetInvTransferRequest { Id = (int)made["Id"] }).Details.Where(d => d.InvTransferDetailId != null).OrderBy(d => d.Id);
            Assert.Equal(new int?[] { 10, 7 }, lines.Select(d => d.Qty));
        }

        /// <summary>
        /// Route 101's services of the 14th list both machines; the second machine's card, its two lanes filled and its cash
        /// counted, is saved and read back.
        /// </summary>
        [Fact]
        public void ServiceCardOfTheRouteIsEntered()
        {
            Security.Permissions.Add(Permission.Permission_ModifyPeriod);
            Security.Permissions.Add(Permission.ENTERSERVICECARD_WITHHELDFORM);
            Security.Permissions.Add(Permission.EditServicing);
            Security.Permissions.Add(Permission.CompleteServicing);
            FromHandler("mniEnterServiceCards", screen =>
            {
                Application.DoEvents();
                Find<CustomDateTimeEditor>(screen, "dtpScheduleDate").DateTime = new DateTime(2026, 12, 14);
                Set(screen, "cmbRegion", 1);
                Set(screen, "cmbRoute", 1);
                var services = Grid(screen, "gridServices");
                Assert.Equal(new object[] { 1, 4001 }, services.Rows.Cast<UltraGridRow>().Select(r => r.Cells["RestockId"].Value));
                services.Rows[1].Activate();
                foreach (var (line, qty) in Grid(screen, "gridServiceDetail").Rows.Cast<UltraGridRow>().Zip(new[] { 5, 7 }, (l, q) => (l, q)))
                {
                    line.Cells["QtyIn"].Value = qty;
                    line.Cells["Waste"].Value = 0;
                }
                Find<Infragistics.Win.UltraWinEditors.UltraNumericEditor>(screen, "curCoins").Value = 6.5m;
                Find<Infragistics.Win.UltraWinEditors.UltraNumericEditor>(screen, "curBills").Value = 20m;
                screen.ValidateChildren();
                Click(screen, "btnSave");

                Assert.True(((BaseDataForm)screen).InViewMode, string.Join("; ", ServerFixture.Messages));
            });
            var card = Server.GetServiceMachineByRestockId(4001);
            Assert.Equal(new object[] { 6.5m, 20m }, new[] { card.Tables[0].Rows[0]["CountedCoins"], card.Tables[0].Rows[0]["CountedBills"] });
            Assert.Equal(new object[] { 5, 7 }, card.Tables[1].Rows.Cast<DataRow>().Select(r => r["QtyIn"]));
        }

        /// <summary>
        /// Route 101's new-style count of two products is saved; the screen, reloaded after the save by the route's count of
        /// that date, shows the saved count and both lines, and the server holds them.
        /// </summary>
        [Fact]
        public void RouteCountOfTwoProductsIsSaved()
        {
            Security.Permissions.Add(Permission.CountRouteCreate);
            Security.Permissions.Add(Permission.CountRouteDelete);
            var id = 0;
            FromHandler("mniNewRouteCount", screen =>
            {
                Set(screen, "cmbWarehouse", 1);
                Set(screen, "cmbRoute", 1);
                Set(screen, "cmbSection", 1);
                Lines(Grid(screen, "gridItems"), "Qty");
                Click(screen, "btnSave");
                Assert.True(((BaseDataForm)screen).InViewMode, string.Join("; ", ServerFixture.Messages));
                id = int.Parse(Find<Control>(screen, "lblId").Text);
                Assert.Equal(new object[] { 3, 5 }, Grid(screen, "gridItems").Rows.Cast<UltraGridRow>().Select(r => r.Cells["Qty"].Value).Where(q => q != null && !(q is DBNull)).Select(Convert.ToInt32).Cast<object>());
            });
            var saved = Server.GetInvTransferRequest(new GetInvTransferRequest { Id = id });
            Assert.Equal(TransferType.RouteCount, saved.TransferType);
            Assert.Equal(1, saved.Source_RouteId);
            Assert.Equal(new int?[] { 3, 5 }, saved.Details.Where(d => d.InvTransferDetailId != null).OrderBy(d => d.Id).Select(d => d.Qty));
        }

        /// <summary>
        /// Commission management of region Central and payable type 1 lists the region's two accounts (not East's), each with its
        /// commission contracts of that payable type and their rates in the bands below; East lists B100. The first account's
        /// contract, double-clicked, opens in the commission screen with its own rates.
        /// </summary>
        [Fact]
        public void CommissionsOfTheRegionAreListed()
        {
            Security.Permissions.Add(Permission.CommissionView);
            FromHandler("mniCommissionManagement", screen =>
            {
                foreach (var (region, numbers, contract, rates) in new[] { (1, "A100 A200", 1, "Soda Chips Candy"), (2, "B100", 4, "Chips") })
                {
                    Set(screen, "cmbRegion", region);
                    Set(screen, "cmbAccount", 0);
                    ((ToolStripButton)screen.GetType().GetField("btnLoadReport", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen)).PerformClick();
                    var grid = Grid(screen, "gridCommission");
                    var accounts = grid.Rows.Cast<UltraGridRow>().ToList();
                    Assert.Empty(ServerFixture.Messages);
                    Assert.Equal(numbers, string.Join(" ", accounts.Select(r => r.Cells["Acc #"].Value)));
                    var commission = accounts[0].ChildBands[0].Rows.Cast<UltraGridRow>().Single();
                    Assert.Equal(contract, commission.Cells["Id"].Value);
                    Assert.Equal(rates, string.Join(" ", commission.ChildBands[0].Rows.Cast<UltraGridRow>().Select(r => r.Cells["ProductGroup"].Value)));
                    Opened(() => screen.GetType().GetMethod("gridCommission_DoubleClickRow", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(screen, new object[] { grid, new DoubleClickRowEventArgs(commission, RowArea.Cells) }),
                        form => Assert.Equal(rates, string.Join(" ", Grid(form, "gridRates").Rows.Cast<UltraGridRow>().Select(r => r.Cells["Description"].Value))));
                }
            });
        }

        /// <summary>Runs the report as its Load button does and gives the columns' values of the rows handed to its report viewer.</summary>
        static string[] Report(Form screen, params string[] columns)
        {
            typeof(Cytatra.VendSys.Reports.BaseReportForm).GetMethod("LoadReport", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(screen, null);
            Assert.True(ServerFixture.Messages.Count == 0, string.Join("; ", ServerFixture.Messages));
            var viewer = Find<Microsoft.Reporting.WinForms.ReportViewer>(screen, "reportViewer");
            Assert.NotNull(viewer.LocalReport.ReportDefinition);
            var items = viewer.LocalReport.DataSources.Select(d => (d.Value is BindingSource b ? b.List : d.Value as System.Collections.IEnumerable)?.Cast<object>().ToList()).First(l => l != null);
            return items.Select(i => string.Join(" ", columns.Select(c => Convert.ToString(i.GetType().GetProperty(c).GetValue(i), System.Globalization.CultureInfo.InvariantCulture)))).ToArray();
        }

        /// <summary>
        /// The food reports of the Main Warehouse's orders: production detail by product lists the product's order lines made in the
        /// dates; packer papers put the day's products two a row in full baskets and pieces left over; the production planner
        /// prints the day's products of the account with their baskets.
        /// </summary>
        [Fact]
        public void FoodProductionIsReportedFromTheOrders()
        {
            FromHandler("mniProductionDetailByProduct", screen =>
            {
                Set(screen, "cmbWarehouse", 1);
                Find<CustomDateTimeEditor>(screen, "dtpProductionFromDate").DateTime = new DateTime(2026, 12, 13);
                Find<CustomDateTimeEditor>(screen, "dtpProductionToDate").DateTime = new DateTime(2026, 12, 14);
                Set(screen, "cmbProduct", 2);
                Assert.Equal(new[] { "4003 6", "4002 8" }, Report(screen, "FoodOrderId", "AdjustedQty"));
            });
            FromHandler("mniPackerPapers", screen =>
            {
                Set(screen, "cmbWarehouse", 1);
                Find<CustomDateTimeEditor>(screen, "dtpProductionDate").DateTime = new DateTime(2026, 12, 14);
                Assert.Equal(new[] { "Cola 12oz 1 4 Potato chips 2 0" }, Report(screen, "ProductDescr1", "Baskets1", "Pieces1", "ProductDescr2", "Baskets2", "Pieces2"));
            });
            FromHandler("mniProductionPlanner", screen =>
            {
                Set(screen, "cmbWarehouse", 1);
                Find<CustomDateTimeEditor>(screen, "dtpProductionDate").DateTime = new DateTime(2026, 12, 14);
                Set(screen, "cmbAccount", 2);
                Assert.Equal(new[] { "Potato chips 8 2 Soy" }, Report(screen, "Product", "Qty", "Baskets", "Allergens"));
            });
        }

        /// <summary>
        /// Machine product calories of every machine list their lane products with their calories as they stood at the end of the
        /// dates: the chips' new figure from the 10th on, the old one before.
        /// </summary>
        [Fact]
        public void MachineProductCaloriesStandAtTheEndOfTheDates()
        {
            FromHandler("mniMachineProductCalories", screen =>
            {
                var dates = Find<DateRangeEditor>(screen, "dateRange");
                dates.FromDate = new DateTime(2026, 12, 1);
                dates.ToDate = new DateTime(2026, 12, 14);
                Assert.Contains("Potato chips 150", Report(screen, "Product", "Calories"));
                dates.ToDate = new DateTime(2026, 12, 5);
                Assert.Contains("Potato chips 160", Report(screen, "Product", "Calories"));
            });
        }
        /// <summary>
        /// The cards of two machines' services in week 50 are entered (1001: chips and candy bars, 1002: colas, each lane's fills, waste
        /// and count after the fill); by asset, the week's machine reconciliation shows each machine under its route with what it
        /// started with, its fills, waste and sales (what the counts say went) and what is left, and 1001 opened lists its service.
        /// Without a period chosen the report cannot be loaded.
        /// </summary>
        [Fact]
        public void MachineReconciliationShowsTheMachinesServices()
        {
            foreach (var (service, lanes) in new[] { (4101, new[] { (4, 1, 8), (6, 0, 12) }), (4102, new[] { (12, 2, 25) }) })
            {
                var card = Server.GetServiceMachineByRestockId(service);
                foreach (var (lane, (fills, waste, count)) in card.Tables[1].Rows.Cast<DataRow>().OrderBy(r => r["Id"]).Zip(lanes, (l, f) => (l, f)))
                {
                    lane["QtyIn"] = fills;
                    lane["Waste"] = waste;
                    lane["EndQty"] = count;
                }
                Server.SaveServiceMachine(card, false);
            }
            FromHandler("mniMachineRec", screen =>
            {
                var load = (ToolStripButton)typeof(Cytatra.VendSys.Reports.BaseReportForm).GetField("btnLoadReport", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen);
                Set(screen, "cmbRegion", 1);
                Set(screen, "cmbWarehouse", 1);
                Set(screen, "cmbRoute", 0);
                Set(screen, "cmbPeriod", null);
                Assert.False(load.Enabled);
                Set(screen, "optPeriodType", 2);
                Set(screen, "cmbPeriod", 4001);
                Set(screen, "optReportBy", 2);
                load.PerformClick();

                Assert.True(ServerFixture.Messages.Count == 0, string.Join("; ", ServerFixture.Messages));
                var routes = Grid(screen, "reportGrid").Rows.Cast<UltraGridRow>().ToList();
                Assert.Equal(new object[] { "Route 101", "Route 102" }, routes.Select(r => r.Cells["Route"].Value));
                var machines = routes.Select(r => r.ChildBands[0].Rows.Single()).ToList();
                Assert.Equal(new[] { "1001 14 10 1 3 20 7.80", "1002 20 12 2 5 25 8.75" }, machines.Select(m => string.Join(" ",
                    new[] { "Asset Number", "StartQty", "FillsQty", "WasteQty", "SalesQty", "EndQty", "EndCost" }.Select(c => Convert.ToString(m.Cells[c].Value, System.Globalization.CultureInfo.InvariantCulture)))));
                machines[0].Expanded = true;
                var grid = Grid(screen, "reportGrid");
                ((RowEventHandler)typeof(UltraGrid).GetField("AfterRowExpanded", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(grid))?.Invoke(grid, new RowEventArgs(machines[0]));
                Assert.Equal(new object[] { 4101, 4101 }, machines[0].ChildBands[0].Rows.Cast<UltraGridRow>().Select(r => r.Cells["Id"].Value));

                Opened(() => PrintButton(screen).PerformClick(), print =>
                {
                    var table = Shown(print).Single();
                    Assert.Equal(new[] { "Route 101", "Route 102" }, table.Skip(1).Select(r => r[0]));
                });
            });
        }
        static int SaveTransfer(TransferType kind, DateTime date, int? accountId, params (int product, int qty, decimal value)[] lines) =>
            Server.SaveInvTransferRequest(new SaveInvTransferRequest
            {
                InvTransfer = new Cytatra.VendSys.Model.Inventory.InvTransferModel
                {
                    TransferType = kind, TransferStatus = TransferStatus.Open, TransferDate = date, DeliveryDate = date, AccountId = accountId, LocationId = accountId == null ? (int?)null : 3, Source_WarehouseId = 1,
                    DetailsToSave = lines.Select(l => new Cytatra.VendSys.Model.Inventory.InvTransferModel.DetailSaveModel { Id = l.product, Qty = kind == TransferType.SalesOrder ? (int?)null : l.qty,
                        OrderQty = kind == TransferType.SalesOrder ? l.qty : (int?)null, ExtendedCost = l.value }).ToList(),
                },
            }).Id;

        /// <summary>
        /// Lakeside's two sales orders due on the day, of 6 colas and 2 bags of chips and of 12 and 3, are loaded with the main warehouse's
        /// count of the day before (10 colas, 4 chips): the first can be filled, the second in part. Both processed, each line picked
        /// as far as the stock goes, the second order is to deliver 10 colas, as its lines, and its total on the screen opened again, say.
        /// </summary>
        [Theory]
        [InlineData("mniProcessSalesOrders", 3)]
        [InlineData("mniProcessSalesOrdersOcs", 4)]
        public void SalesOrdersArePickedFromStock(string handler, int day)
        {
            var date = new DateTime(2026, 12, day);
            SaveTransfer(TransferType.WarehouseStockCount, date.AddDays(-1), null, (1, 10, 0m), (2, 4, 0m));
            var orders = new[] { SaveTransfer(TransferType.SalesOrder, date, 2, (1, 6, 7.5m), (2, 2, 2m)), SaveTransfer(TransferType.SalesOrder, date, 2, (1, 12, 15m), (2, 3, 3m)) };
            Func<Form, DataRow[]> load = screen =>
            {
                Set(screen, "cmbWarehouse", 1);
                Set(screen, "cmbRoute", 2);
                Find<CustomDateTimeEditor>(screen, "dtpDate").DateTime = date;
                Click(screen, "btnLoad");
                return ((DataSet)Grid(screen, "gridPicks").DataSource).Tables[0].Rows.Cast<DataRow>().Where(r => orders.Contains(r["OrderId"] as int? ?? 0)).ToArray();
            };
            FromHandler(handler, screen =>
            {
                var picks = load(screen);
                Assert.Equal(new object[] { 2, 9.5m, 1, 18m }, picks.SelectMany(r => new[] { r["IconIndex"], r["OrderValue"] }));
                foreach (var pick in picks) pick["Print"] = true;
                WithDialog<PickSalesOrdersPreviewForm>(() => Click(screen, "btnPrintPickSheets"), preview =>
                {
                    typeof(PickSalesOrdersPreviewForm).GetMethod("lnkPickAvailableQty_LinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(preview, new object[] { null, null });
                    Click(preview, "btnPrintPickSheets");
                });
                ServerFixture.Main().MdiChildren.OfType<PickSalesOrdersForm>().ToList().ForEach(f => f.Dispose());
            });
            Assert.Equal(new int?[] { 10, 3 }, Server.GetInvTransferRequest(new GetInvTransferRequest { Id = orders[1] }).Details.Where(d => d.InvTransferDetailId != null).OrderBy(d => d.Id).Select(d => d.OrderQty));
            FromHandler(handler, screen => Assert.Equal(new object[] { 2, 9.5m, 2, 15.5m }, load(screen).SelectMany(r => new[] { r["IconIndex"], r["OrderValue"] })));
        }
        /// <summary>
        /// Route 102's count of the 8th, two products, is saved; the count screen opened again on the route, then given that date,
        /// reopens it with both lines.
        /// </summary>
        [Fact]
        public void RouteCountOfAnotherDayReopens()
        {
            Security.Permissions.Add(Permission.CountRouteCreate);
            var date = new DateTime(2026, 12, 8);
            var id = 0;
            FromHandler("mniNewRouteCount", screen =>
            {
                Set(screen, "cmbWarehouse", 1);
                Set(screen, "cmbRoute", 2);
                Find<Infragistics.Win.UltraWinEditors.UltraDateTimeEditor>(screen, "dtDate").Value = date;
                Set(screen, "cmbSection", 1);
                Lines(Grid(screen, "gridItems"), "Qty");
                Click(screen, "btnSave");
                Assert.True(((BaseDataForm)screen).InViewMode, string.Join("; ", ServerFixture.Messages));
                id = int.Parse(Find<Control>(screen, "lblId").Text);
            });
            Assert.Equal(date, Server.GetInvTransferRequest(new GetInvTransferRequest { Id = id }).TransferDate);
            FromHandler("mniNewRouteCount", screen =>
            {
                Set(screen, "cmbWarehouse", 1);
                Find<Infragistics.Win.UltraWinEditors.UltraDateTimeEditor>(screen, "dtDate").Value = date;
                Set(screen, "cmbRoute", 2);
                Assert.Equal(id.ToString(), Find<Control>(screen, "lblId").Text);
                Assert.Equal(new object[] { 3, 5 }, Grid(screen, "gridItems").Rows.Cast<UltraGridRow>().Select(r => r.Cells["Qty"].Value).Where(q => q != null && !(q is DBNull)).Select(Convert.ToInt32).Cast<object>());
            });
        }
        /// <summary>
        /// Route 101's stop of the 14th has no sales order: ticked and printed, the screen asks before making one of the account's
        /// standard quantities, and unanswered none is made (the day's OCS invoice 2014 stays listed beside the stop).
        /// </summary>
        [Fact]
        public void StopWithoutOrderIsAskedBeforeItsOrderIsMade()
        {
            FromHandler("mniProcessSalesOrders", screen =>
            {
                Set(screen, "cmbWarehouse", 1);
                Set(screen, "cmbRoute", 1);
                Find<CustomDateTimeEditor>(screen, "dtpDate").DateTime = new DateTime(2026, 12, 14);
                Click(screen, "btnLoad");
                var stop = ((DataSet)Grid(screen, "gridPicks").DataSource).Tables[0].Rows.Cast<DataRow>().Single(r => Equals(r["Action"], "Create order"));
                Assert.Equal(new object[] { "A100", DBNull.Value }, new[] { stop["AccountNumber"], stop["OrderId"] });
                stop["Print"] = true;
                Click(screen, "btnPrintPickSheets");

                Assert.Contains(ServerFixture.Messages, m => m.Contains("1 sales orders will be generated with the account standard order quantities"));
                Click(screen, "btnLoad");
                Assert.Equal(new object[] { "Invoice", "Create order" }, ((DataSet)Grid(screen, "gridPicks").DataSource).Tables[0].Rows.Cast<DataRow>().Where(r => Equals(r["AccountNumber"], "A100")).Select(r => r["Action"]));
            });
        }

        /// <summary>
        /// The transfer print of the sales and adjustment screens: a transaction of the main warehouse with two lines, saved from the screen
        /// its MainForm handler opens; the print its Print button opens shows both lines in the viewer.
        /// </summary>
        [Theory]
        [InlineData("mniSalesOrder", Permission.EnterSale, "OrderQty", new object[] { "cmbWarehouse", 1, "cmbAccount", 2, "cmbLocation", 3 })]
        [InlineData("mniInventoryAdjustment", Permission.Can_EnterInventoryAdjustments, "Qty", new object[] { "cmbWarehouse", 1, "cmbFromSection", 1, "cmbGLCode", 1, "txtReason", "Breakage" })]
        public void TransferPrintShowsTheSavedLines(string handler, Permission enter, string qtyColumn, object[] input)
        {
            Security.Permissions.Add(enter);
            Security.Permissions.Add(Permission.CanUseNewPurchaseForm);
            FromHandler(handler, screen =>
            {
                for (var i = 0; i < input.Length; i += 2)
                    Enter(screen, (string)input[i], input[i + 1]);
                Lines(Grid(screen, "gridItems"), qtyColumn);
                Click(screen, "btnSave");
                Assert.True(((BaseDataForm)screen).InViewMode, Messages);
                ServerFixture.Messages.Clear();

                Opened(() => ((BaseDataForm)screen).ToolStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == "Print").PerformClick(), print =>
                {
                    var tables = AssertShown(print);
                    Assert.Equal(new[] { "Cola 12oz", "Potato chips" }, Column(tables, "Description"));
                    Assert.Equal(new[] { "3", "5" }, Column(tables, qtyColumn));
                });
            });
        }

        /// <summary>A transfer's printed sheet leaves out a deleted line, though it still holds its order quantity.</summary>
        [Fact]
        public void TransferSheetLeavesOutDeletedLines()
        {
            var transfer = new Cytatra.VendSys.Model.Inventory.InvTransferModel
            {
                TransferType = TransferType.SalesOrder, ProductCategories = new(), ProductPackages = new(), GLCodes = new(),
                Details = new()
                {
                    new() { Id = 1, Number = "1", Description = "Cola 12oz", OrderQty = 3 },
                    new() { Id = 2, Number = "2", Description = "Potato chips", OrderQty = 5, Deleted = true },
                },
            };
            Assert.Equal(new[] { "Cola 12oz" }, new WarehouseInvTransferSheet(transfer, null, null).LineItems.Select(l => l.Description));
        }

        /// <summary>A new sales order's blank line takes a product typed into its Number, Description or Package cell.</summary>
        [Fact]
        public void SalesOrderLineTakesATypedProduct()
        {
            Security.Permissions.Add(Permission.EnterSale);
            Security.Permissions.Add(Permission.CanUseNewPurchaseForm);
            FromHandler("mniSalesOrder", screen =>
            {
                Enter(screen, "cmbWarehouse", 1);
                Enter(screen, "cmbAccount", 2);
                Enter(screen, "cmbLocation", 3);
                var grid = Grid(screen, "gridItems");
                var row = grid.Rows.Cast<UltraGridRow>().LastOrDefault(r => r.Cells["Number"].Value == null || r.Cells["Number"].Value is DBNull) ?? grid.DisplayLayout.Bands[0].AddNew();
                Assert.Equal(new[] { true, true, true }, new[] { "Number", "Description", "Package" }.Select(column =>
                {
                    row.Cells[column].Activate();
                    var editing = grid.PerformAction(UltraGridAction.EnterEditMode);
                    grid.PerformAction(UltraGridAction.ExitEditMode);
                    return editing;
                }));
            });
        }

        /// <summary>A saved sales invoice changed and not saved again: Email and Print are refused with the screen's message, and
        /// neither is recorded (no audit, no e-mail date, no Email sent label).</summary>
        [Fact]
        public void UnsavedInvoiceChangesStopEmailAndPrint()
        {
            Security.Permissions.Add(Permission.EnterInvoice);
            Security.Permissions.Add(Permission.CanUseNewPurchaseForm);
            FromHandler("mniSalesInvoice", screen =>
            {
                Enter(screen, "cmbWarehouse", 1);
                Enter(screen, "cmbSection", 1);
                Enter(screen, "cmbAccount", 2);
                Enter(screen, "cmbLocation", 3);
                Lines(Grid(screen, "gridItems"), "Qty");
                Click(screen, "btnSave");
                Assert.True(((BaseDataForm)screen).InViewMode, Messages);
                Find<Control>(screen, "txtPONumber").Text = "PO-7";
                Assert.True(((BaseDataForm)screen).InEditMode);
                ServerFixture.Messages.Clear();

                var sent = new System.Collections.Generic.List<string>();
                DiagnosticMessageService.MessageDelegate listen = m => { lock (sent) sent.Add(m.Action); };
                DiagnosticMessageService.NewMessage += listen;
                try
                {
                    foreach (var button in new[] { "Email", "Print" })
                        ((BaseDataForm)screen).ToolStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == button).PerformClick();
                }
                finally { DiagnosticMessageService.NewMessage -= listen; }
                Settle(0.3);

                Assert.Equal(2, ServerFixture.Messages.Count(m => m.Contains("Save the transaction before it can be")));
                Assert.DoesNotContain(sent, a => a.EndsWith("/SaveAudit") || a.EndsWith("/UpdateInvTransferEmailExportDates"));
                Assert.False(Find<Control>(screen, "lblEmailSent").Visible);
            });
        }

        /// <summary>
        /// The older warehouse transfer screen, which the sales order menu opens when the new style is declined: Lakeside's sales order
        /// 4001 of October 20th loaded, its print shows the order's two lines in the viewer.
        /// </summary>
        [Fact]
        public void OldTransferScreenPrintShowsTheOrdersLines() =>
            OldTransferScreenPrint("mniSalesOrder", DataCache.CacheValue.UseNewStyleSalesForm, "Use the new style sales form?",
                screen => ((BaseDataForm)screen).LoadRecord(4001), print =>
                {
                    var tables = AssertShown(print);
                    Assert.Equal(new[] { "Cola 12oz", "Potato chips" }, Column(tables, "Description"));
                    Assert.Equal(new[] { "4", "6" }, Column(tables, "OrderQty"));
                });

        /// <summary>
        /// The older warehouse transfer screen's purchase order for Metro Beverage into Main Warehouse, printed, hands the
        /// report no label text for the customer number but the blank mark (the transfer as the service answers it names none).
        /// </summary>
        [Fact]
        public void OldTransferScreenPurchaseOrderPrintsNoLabelForTheCustomerNumber() =>
            OldTransferScreenPrint("mniPurchaseOrder", DataCache.CacheValue.UseNewStylePurchaseForm, "Use the new style purchasing form?",
                screen => Set(screen, "cmbDestinations", 1), print =>
                {
                    AssertShown(print);
                    var parameters = Find<Microsoft.Reporting.WinForms.ReportViewer>(print, "reportViewer").LocalReport.GetParameters();
                    Assert.Equal(new[] { "-" }, parameters.Single(p => p.Name == "CustomerNumber").Values);
                });

        /// <summary>
        /// The older warehouse transfer screen the handler opens when the new style (its cached choice, asked by the question) is
        /// declined, Main Warehouse chosen and the input given: its print is handed to the check. The user is asked which form to use
        /// (one who may use the new purchase form is not); the permission and the choice are given back after.
        /// </summary>
        static void OldTransferScreenPrint(string handler, DataCache.CacheValue useNewStyle, string question, Action<Form> input, Action<Form> check)
        {
            ServerFixture.Main();
            var newForms = Security.Permissions.Remove(Permission.CanUseNewPurchaseForm);
            var useNew = DataCache.Get<bool?>(useNewStyle);
            DataCache.Set(useNewStyle, null);
            try
            {
                Answering(() => FromHandler(handler, screen =>
                {
                    Assert.IsType<WarehouseInvTransferForm>(screen);
                    Set(screen, "cmbWarehouse", 1);
                    input(screen);
                    Settle(0.3);
                    Assert.True(ServerFixture.Messages.Count == 0, Messages);

                    Opened(() => ((BaseDataForm)screen).ToolStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == "Print").PerformClick(), check);
                }), Told(question, DialogResult.No));
            }
            finally
            {
                if (newForms) Security.Permissions.Add(Permission.CanUseNewPurchaseForm);
                DataCache.Set(useNewStyle, useNew);
                // The menu item that shows the choice is named after it.
                ((ToolStripMenuItem)MenuItem("mni" + useNewStyle)).Checked = useNew == true;
            }
        }
    }
}
