using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Cytatra.QuameZo.Core;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Model.Requests;
using Cytatra.VendSys.UserInterface;
using Cytatra.VendSys.UserInterface.Classes;
using Cytatra.VendSys.WebServiceProxy;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static UserInterface.Tests.Screens;

namespace UserInterface.Tests
{
    /// <summary>Route transfers and counts, reconciliations, sales prints, service and billing jobs, each on the back-end stand-in.</summary>
    [Collection("Server")]
    public class RouteTransactionTests
    {
        public RouteTransactionTests(ServerFixture server)
        {
        }

        /// <summary>
        /// Each route transfer, from its menu item: warehouse 1 and route 1 chosen, packages of the two products the warehouse
        /// stocks entered, saved: the stand-in holds the transfer of the item's kind (route and warehouse on the kind's sides)
        /// with both lines, and the screen shows its id; reopened, it shows the quantities.
        /// </summary>
        [Theory]
        [InlineData("mniRouteRequisition", TransferType.RouteRequisition, "Dest_RouteId")]
        [InlineData("mniRouteRequisitionsOcs", TransferType.RouteRequisition, "Dest_RouteId")]
        [InlineData("mniRouteReturn", TransferType.RouteReturn, "Source_RouteId")]
        [InlineData("mniRouteReturnOcs", TransferType.RouteReturn, "Source_RouteId")]
        [InlineData("mniRouteWaste", TransferType.RouteWaste, "Source_RouteId")]
        [InlineData("mniRouteWasteOcs", TransferType.RouteWaste, "Source_RouteId")]
        [InlineData("mniRouteTransfer", TransferType.RouteTransfer, "Source_RouteId")]
        [InlineData("mniRouteTransferOcs", TransferType.RouteTransfer, "Source_RouteId")]
        public void RouteTransferIsSavedAndReadBack(string menuItem, TransferType kind, string routeSide)
        {
            int id;
            using (var screen = (BaseDataForm)FromMenu(menuItem))
            {
                Set(screen, "cmbWarehouse", 1);
                Set(screen, "cmbRoute", 1);
                if (kind == TransferType.RouteTransfer) Set(screen, "cmbDestination", 2);
                if (Find<Control>(screen, "cmbSection").Visible) Set(screen, "cmbSection", 1);
                var lines = Find<UltraGrid>(screen, "gridDetail");
                Assert.True(lines.Rows.Count == 2, Messages);
                AddedCodeTests.Edit(lines.Rows[0].Cells["Qty"], 7);
                AddedCodeTests.Edit(lines.Rows[1].Cells["Qty"], 3);
                Click(screen, "btnSave");

                Assert.True(ServerFixture.Messages.All(m => !m.StartsWith("Error")), Messages);
                // The screen closes once saved (the user may not complete transfers): the id it saved under.
                id = (int)typeof(RouteInvTransferForm).GetField("invTransferId", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen);
                Assert.True(id > 0, Messages);
            }
            var saved = Server.GetInvTransferRequest(new GetInvTransferRequest { Id = id });
            Assert.Equal(kind, saved.TransferType);
            Assert.Equal(1, routeSide == "Dest_RouteId" ? saved.Dest_RouteId : saved.Source_RouteId);
            var savedLines = Server.GetInvTransfer(id, (int)kind, 0).Tables["Product"].Rows.Cast<DataRow>();
            Assert.Equal(new object[] { 7, 3 }, savedLines.Select(r => r["Qty"]));

            Opened(() => ServerFixture.Main().ShowForm(new RouteInvTransferForm(kind, id, true, true, menuItem)),
                reopened => Assert.Equal(new object[] { 7, 3 }, Find<UltraGrid>(reopened, "gridDetail").Rows.Cast<UltraGridRow>().Select(r => r.Cells["Qty"].Value)));
        }

        /// <summary>A route waste (a loading-dock transfer) into warehouse 1's section 1, reopened and printed: the section stands beside
        /// the warehouse it goes into, not beside the route it comes from.</summary>
        [Fact]
        public void RouteWastePrintsItsSectionOnTheWarehouseSide()
        {
            int id;
            using (var screen = (BaseDataForm)FromMenu("mniRouteWaste"))
            {
                Set(screen, "cmbWarehouse", 1);
                Set(screen, "cmbRoute", 1);
                Set(screen, "cmbSection", 1);
                AddedCodeTests.Edit(Find<UltraGrid>(screen, "gridDetail").Rows[0].Cells["Qty"], 2);
                Click(screen, "btnSave");
                id = (int)typeof(RouteInvTransferForm).GetField("invTransferId", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen);
                Assert.True(id > 0, Messages);
            }

            Opened(() => ServerFixture.Main().ShowForm(new RouteInvTransferForm(TransferType.RouteWaste, id, true, true, "mniRouteWaste")), reopened =>
            {
                var print = (ToolStripItem)typeof(RouteInvTransferForm).GetField("printItem", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(reopened);
                var printed = new Dictionary<string, string>();
                Action<Form> answer = dialog =>
                {
                    if (dialog is RouteInvPrintForm)
                        foreach (var parameter in Find<Microsoft.Reporting.WinForms.ReportViewer>(dialog, "reportViewer").LocalReport.GetParameters()) printed[parameter.Name] = parameter.Values[0];
                    else dialog.DialogResult = DialogResult.Cancel; // its print dialog
                };
                Answering(() => print.PerformClick(), answer, answer);
                var section = " (" + printed["Section"] + ")";
                Assert.False(printed["Source"].EndsWith(section), printed["Source"]);
                Assert.True(printed["Destination"].EndsWith(section), printed["Destination"]);
            });
        }

        /// <summary>A requisition from a warehouse kept in sections, saved with no section chosen, gets the screen's own message and is not stored.</summary>
        [Fact]
        public void RequisitionWithoutASectionIsRefused()
        {
            using (var screen = (BaseDataForm)FromMenu("mniRouteRequisition"))
            {
                Set(screen, "cmbWarehouse", 1);
                Set(screen, "cmbRoute", 2);
                AddedCodeTests.Edit(Find<UltraGrid>(screen, "gridDetail").Rows[0].Cells["Qty"], 5);
                Click(screen, "btnSave");

                Assert.Contains(ServerFixture.Messages, m => m.Contains("Selected warehouse requires that an inventory section be specified"));
                Assert.True(screen.InEditMode);
            }
        }

        /// <summary>December's rental billing of warehouse 1 lists its two rented machines, grouped by account; their invoices are
        /// created, and billed again they come back with their invoices.</summary>
        [Fact]
        public void RentalBillingCreatesTheMonthsInvoices()
        {
            using (var screen = FromMenu("mniRentalBilling"))
            {
                Set(screen, "cmbWarehouse", 1);
                Find<Control>(screen, "dtpBillingDate").GetType().GetProperty("Date").SetValue(Find<Control>(screen, "dtpBillingDate"), new DateTime(2026, 12, 15));
                Click(screen, "btnLoad");
                var rows = Find<UltraGrid>(screen, "billingGrid").Rows.Cast<UltraGridRow>().ToList();
                Assert.True(rows.Count == 2, Messages);
                Assert.Equal(new object[] { "A100 Acme Offices", "A200 Lakeside Hospital" }, rows.Select(r => r.Cells["GroupBySource"].Value));
                Click(screen, "btnCreateInvoices");
                Assert.True(ServerFixture.Messages.Count == 0, Messages);
            }
            var billed = Server.GetRentalBilling(0, 1, 0, new DateTime(2026, 12, 1), 0);
            Assert.All(billed, b => Assert.NotNull(b.InvTransferId));
            var invoice = Server.GetInvTransferRequest(new GetInvTransferRequest { Id = billed[1].InvTransferId.Value });
            Assert.Equal(new object[] { 2, TransferType.Sale }, new object[] { invoice.AccountId, invoice.TransferType });
        }

        /// <summary>A route count from the OCS menu on the count screen it opens with no remembered choice: route 1's two products
        /// counted and saved, read back with their counts.</summary>
        [Fact]
        public void RouteStockCountIsSavedAndReadBack()
        {
            DataCache.Set(DataCache.CacheValue.UseNewWarehouseTrans, (bool?)null);
            int id;
            using (var screen = (BaseDataForm)FromMenu("mniRouteStockCountOcs"))
            {
                Assert.IsType<StockCountFormOld>(screen);
                Set(screen, "cmbSource", 1);
                Set(screen, "cmbDestination", 1);
                var lines = Find<UltraGrid>(screen, "gridDetail");
                Assert.True(lines.Rows.Count == 2, Messages);
                AddedCodeTests.Edit(lines.Rows[0].Cells["Qty"], 7);
                AddedCodeTests.Edit(lines.Rows[1].Cells["Qty"], 3);
                Click(screen, "btnSave");

                id = (int)typeof(StockCountFormOld).GetField("invTransferId", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen);
                Assert.True(id > 0, Messages);
            }
            var count = Server.GetInvTransfer(id, (int)TransferType.RouteStockCount, 0);
            Assert.Equal(1, count.Tables["InvTransfer"].Rows[0]["Source_RouteId"]);
            Assert.Equal(new object[] { 7, 3 }, count.Tables["Product"].Rows.Cast<DataRow>().Select(r => r["Qty"]));
        }

        static int SaveTransfer(TransferType kind, DateTime date, int? fromRoute, int? toRoute, params (int product, int qty)[] lines) =>
            Server.SaveInvTransferRequest(new SaveInvTransferRequest
            {
                InvTransfer = new Cytatra.VendSys.Model.Inventory.InvTransferModel
                {
                    TransferType = kind, TransferStatus = TransferStatus.Open, TransferDate = date, DeliveryDate = date, Source_RouteId = fromRoute, Dest_RouteId = toRoute,
                    Source_WarehouseId = fromRoute == null ? 1 : (int?)null,
                    DetailsToSave = lines.Select(l => new Cytatra.VendSys.Model.Inventory.InvTransferModel.DetailSaveModel { Id = l.product, Qty = l.qty }).ToList(),
                },
            }).Id;

        /// <summary>Route 2 is given 10 of product 1 and counted on November 3rd with 7 and 3: the variance print of the count's warehouse,
        /// route and period lists the count's date, and its variances are what the count differs from what the route was given.</summary>
        [Fact]
        public void RouteVarianceIsWhatTheCountDiffersFromWhatTheRouteWasGiven()
        {
            SaveTransfer(TransferType.RouteRequisition, new DateTime(2026, 11, 2), null, 2, (1, 10));
            SaveTransfer(TransferType.RouteStockCount, new DateTime(2026, 11, 3), 2, null, (1, 7), (2, 3));
            using (var screen = FromMenu("mniRouteVariance"))
            {
                Set(screen, "cmbPeriod", 1);
                Set(screen, "cmbWarehouse", 1);
                Set(screen, "cmbRoute", 2);
                Assert.True(ServerFixture.Messages.Count == 0, Messages);
                // The print asks for the count dates of the warehouse's routes (a route count is sent with route 0): others' counts may be listed too.
                Assert.Contains("11/3/2026", Find<Infragistics.Win.UltraWinEditors.UltraComboEditor>(screen, "cmbDates").Items.Cast<Infragistics.Win.ValueListItem>().Select(i => i.DataValue));
            }
            var variances = Server.GetStockCountVarianceReport(1, 2, new DateTime(2026, 11, 3), (int)TransferType.RouteStockCount, 0, 0).Tables[0].Rows.Cast<DataRow>();
            Assert.Equal(new object[] { -3, 3 }, variances.Select(r => r["Variance"]));
        }

        /// <summary>East Depot is counted on November 16th with 10 colas and 6 bags of chips, receives 5 bags on the 17th and is counted
        /// again on the 18th with 10 and 9: the warehouse variance print lists both dates and prints the 18th's variances.</summary>
        [Fact]
        public void WarehouseVarianceIsWhatTheCountDiffersFromTheLastCountAndWhatCameIn()
        {
            Server.SaveInvTransferRequest(new SaveInvTransferRequest { InvTransfer = new Cytatra.VendSys.Model.Inventory.InvTransferModel
            {
                TransferType = TransferType.PurchaseInvoice, TransferStatus = TransferStatus.Open, TransferDate = new DateTime(2026, 11, 17), DeliveryDate = new DateTime(2026, 11, 17), SupplierId = 2, Dest_WarehouseId = 2,
                DetailsToSave = new System.Collections.Generic.List<Cytatra.VendSys.Model.Inventory.InvTransferModel.DetailSaveModel> { new Cytatra.VendSys.Model.Inventory.InvTransferModel.DetailSaveModel { Id = 2, Qty = 5 } },
            } });
            foreach (var (day, cola, chips) in new[] { (16, 10, 6), (18, 10, 9) })
                Server.SaveInvTransferRequest(new SaveInvTransferRequest { InvTransfer = new Cytatra.VendSys.Model.Inventory.InvTransferModel
                {
                    TransferType = TransferType.WarehouseCount, TransferStatus = TransferStatus.Open, TransferDate = new DateTime(2026, 11, day), DeliveryDate = new DateTime(2026, 11, day), Source_WarehouseId = 2,
                    DetailsToSave = new[] { (1, cola), (2, chips) }.Select(l => new Cytatra.VendSys.Model.Inventory.InvTransferModel.DetailSaveModel { Id = l.Item1, Qty = l.Item2 }).ToList(),
                } });
            using (var screen = FromMenu("mniWarehouseVariance"))
            {
                Set(screen, "cmbPeriod", 1);
                Set(screen, "cmbWarehouse", 2);
                var dates = Find<Infragistics.Win.UltraWinEditors.UltraComboEditor>(screen, "cmbDates");
                Assert.True(ServerFixture.Messages.Count == 0, Messages);
                Assert.Equal(new object[] { "11/16/2026", "11/18/2026" }, dates.Items.Cast<Infragistics.Win.ValueListItem>().Select(i => i.DataValue));
                dates.Value = "11/18/2026";
                ReportButton(screen, "btnLoadReport").PerformClick();

                Assert.True(ServerFixture.Messages.Count == 0, Messages);
                var printed = ((BindingSource)typeof(Cytatra.VendSys.Reports.StockCountVariancePrintForm).GetField("BindingSource", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen)).List
                    .Cast<Cytatra.VendSys.Reports.StockCountVarianceReportLineItem>();
                Assert.Equal(new[] { ("Cola 12oz", 0), ("Potato chips", -2) }, printed.Select(l => (l.Product, l.Variance)));
            }
        }

        /// <summary>Route 101 is counted with 5 colas on December 13th and 15th: the OCS invoice of the 14th (2014) left Main Warehouse on the
        /// route and is not also taken off the route, so the route variance print of the 15th shows 5 colas and no variance.</summary>
        [Fact]
        public void RouteVarianceDoesNotTakeOffTheRouteWhatLeftTheWarehouse()
        {
            foreach (var day in new[] { 13, 15 }) SaveTransfer(TransferType.RouteStockCount, new DateTime(2026, 12, day), 1, null, (1, 5));
            Assert.Equal(new[] { ("Cola 12oz", 5, 0) }, RouteVariancePrint("12/15/2026"));
        }

        /// <summary>Route 101 is counted with 5 colas on December 15th and 16th: a sales credit of 7 colas of the 16th, entered on the sales credit screen
        /// naming the route, came into Main Warehouse and is not also added to the route, so the route variance print of the 16th shows 5 colas and
        /// no variance.</summary>
        [Fact]
        public void RouteVarianceDoesNotAddToTheRouteWhatCameIntoTheWarehouse()
        {
            foreach (var day in new[] { 15, 16 }) SaveTransfer(TransferType.RouteStockCount, new DateTime(2026, 12, day), 1, null, (1, 5));
            Security.Permissions.Add(Permission.EnterSale);
            Security.Permissions.Add(Permission.CanUseNewPurchaseForm);
            FromHandler("mniSalesCredit", screen =>
            {
                foreach (var (name, value) in new[] { ("cmbWarehouse", 1), ("cmbSection", 1), ("cmbAccount", 1), ("cmbLocation", 1), ("cmbRoute", 1) }) Enter(screen, name, value);
                Set(screen, "dtOrderDate", new DateTime(2026, 12, 16));
                var line = Grid(screen, "gridItems").DisplayLayout.Bands[0].AddNew();
                line.Cells["Number"].Value = "1";
                line.Cells["Qty"].Value = 7;
                Click(screen, "btnSave");
                Assert.True(((BaseDataForm)screen).InViewMode, Messages);
            });
            Assert.Equal(new[] { ("Cola 12oz", 5, 0) }, RouteVariancePrint("12/16/2026"));
        }

        /// <summary>Route 101's variance print (Main Warehouse, the open period) of the date: each line's product, actual quantity and variance.</summary>
        static IEnumerable<(string, int, int)> RouteVariancePrint(string date)
        {
            using (var screen = FromMenu("mniRouteVariance"))
            {
                Set(screen, "cmbPeriod", 0);
                Set(screen, "cmbWarehouse", 1);
                Set(screen, "cmbRoute", 1);
                Find<Infragistics.Win.UltraWinEditors.UltraComboEditor>(screen, "cmbDates").Value = date;
                ReportButton(screen, "btnLoadReport").PerformClick();
                Assert.True(ServerFixture.Messages.Count == 0, Messages);
                return ((BindingSource)typeof(Cytatra.VendSys.Reports.StockCountVariancePrintForm).GetField("BindingSource", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen)).List
                    .Cast<Cytatra.VendSys.Reports.StockCountVarianceReportLineItem>().Select(l => (l.Product, l.ActualQty, l.Variance)).ToList();
            }
        }

        /// <summary>A count of route 102 of December 3rd on the new count screen (opened from the OCS menu with the new screen remembered), saved:
        /// the screen shows the count's id, and the count reopened by that id shows both lines.</summary>
        [Fact]
        public void NewRouteCountShowsItsIdAndReopensByIt()
        {
            Security.Permissions.Add(Permission.CountRouteCreate);
            var remembered = DataCache.Get<bool?>(DataCache.CacheValue.UseNewWarehouseTrans);
            DataCache.Set(DataCache.CacheValue.UseNewWarehouseTrans, true);
            try
            {
                int id;
                using (var screen = (BaseDataForm)FromMenu("mniRouteStockCountOcs"))
                {
                    Assert.IsType<StockCountForm>(screen);
                    Set(screen, "cmbWarehouse", 1);
                    Find<Infragistics.Win.UltraWinEditors.UltraDateTimeEditor>(screen, "dtDate").Value = new DateTime(2026, 12, 3);
                    Set(screen, "cmbRoute", 2);
                    Set(screen, "cmbSection", 1);
                    var grid = Find<UltraGrid>(screen, "gridItems");
                    foreach (var (number, qty) in new[] { ("1", 4), ("2", 6) })
                    {
                        var row = grid.Rows.Cast<UltraGridRow>().LastOrDefault(r => r.Cells["Number"].Value == null || r.Cells["Number"].Value is DBNull) ?? grid.DisplayLayout.Bands[0].AddNew();
                        row.Cells["Number"].Value = number;
                        row.Cells["Qty"].Value = qty;
                    }
                    Click(screen, "btnSave");

                    Assert.True(screen.InViewMode, Messages);
                    Assert.True(int.TryParse(Find<Control>(screen, "lblId").Text, out id) && id > 0, Find<Control>(screen, "lblId").Text);
                }
                var open = ServerFixture.Main().MdiChildren;
                new Cytatra.VendSys.UserInterface.Controllers.InventoryController().ShowWarehouseTransaction(ServerFixture.Main(), TransferType.RouteCount, id, "Count");
                using (var reopened = ServerFixture.Main().MdiChildren.Except(open).Single())
                {
                    Assert.Equal(id.ToString(), Find<Control>(reopened, "lblId").Text);
                    Assert.Equal(new object[] { 4, 6 }, Find<UltraGrid>(reopened, "gridItems").Rows.Cast<UltraGridRow>().Select(r => r.Cells["Qty"].Value).Where(q => q != null && !(q is DBNull)).Select(Convert.ToInt32).Cast<object>());
                }
            }
            finally
            {
                DataCache.Set(DataCache.CacheValue.UseNewWarehouseTrans, remembered);
            }
        }

        /// <summary>A sales invoice of two lines, saved as the sales screen saves one, printed by its number from either menu; a number
        /// no invoice has gets the screen's message.</summary>
        [Theory]
        [InlineData("mniSalesInvoicePrint")]
        [InlineData("mniSalesInvoicePrintOcs")]
        public void SavedSalesInvoicePrints(string menuItem)
        {
            var id = AddedCodeTests.SaveInvoice(2, new DateTime(2026, 12, 11), (1, 7, 8.75m), (2, 3, 3.00m));
            using (var screen = FromMenu(menuItem))
            {
                Set(screen, "numInvoiceNumber", 0);
                Click(screen, "btnPrint");
                Assert.Contains("No sales invoice has this number.", Messages);

                var open = ServerFixture.Main().MdiChildren;
                Set(screen, "numInvoiceNumber", id);
                Click(screen, "btnPrint");
                using (var print = (SalesInvoicePrintForm)ServerFixture.Main().MdiChildren.Except(open).Single())
                {
                    var invoice = (SalesInvoice)typeof(SalesInvoicePrintForm).GetField("invoice", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(print);
                    Assert.Equal("A200", invoice.AccountNumber);
                    Assert.Equal(new[] { ("Cola 12oz", 7), ("Potato chips", 3) }, invoice.LineItems.Select(l => (l.Description, l.Qty ?? 0)));
                }
            }
        }

        static ToolStripItem ReportButton(Form screen, string name) =>
            (ToolStripItem)typeof(Cytatra.VendSys.Reports.BaseReportForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen);

        static void Dates(Control screen, string name, DateTime from, DateTime to)
        {
            var dates = Find<Control>(screen, name);
            dates.GetType().GetProperty("FromDate").SetValue(dates, from);
            dates.GetType().GetProperty("ToDate").SetValue(dates, to);
        }

        /// <summary>Route 2 wastes 4 colas and 2 bags of chips in November: the waste reconciliation shows them by category and product as
        /// truck waste under the route, and a product opened lists its waste transfers.</summary>
        [Fact]
        public void WasteReconciliationShowsTheRoutesWaste()
        {
            var first = SaveTransfer(TransferType.RouteWaste, new DateTime(2026, 11, 5), 2, null, (1, 4));
            SaveTransfer(TransferType.RouteWaste, new DateTime(2026, 11, 6), 2, null, (2, 2));
            using (var screen = FromMenu("mniWasteRec"))
            {
                Set(screen, "cmbRegion", 1);
                Set(screen, "cmbWarehouse", 1);
                Set(screen, "cmbRoute", 2);
                Dates(screen, "dtpDates", new DateTime(2026, 11, 1), new DateTime(2026, 11, 30));
                ReportButton(screen, "btnLoadReport").PerformClick();

                Assert.True(ServerFixture.Messages.Count == 0, Messages);
                var route = Find<UltraGrid>(screen, "reportGrid").Rows.Single();
                Assert.Equal(new object[] { "Route 102", 6 }, new[] { route.Cells["Route"].Value, route.Cells["TruckWaste"].Value });
                var categories = route.ChildBands[0].Rows.Cast<UltraGridRow>().ToList();
                Assert.Equal(new object[] { ("Beverage", 4), ("Snack", 2) }, categories.Select(r => (object)((string)r.Cells["ProductCategory"].Value, (int)r.Cells["TruckWaste"].Value)));
                var cola = categories[0].ChildBands[0].Rows[0];
                // Opened as a user opens it: the grid tells the screen the row expanded.
                cola.Expanded = true;
                var grid = Find<UltraGrid>(screen, "reportGrid");
                ((RowEventHandler)typeof(UltraGrid).GetField("AfterRowExpanded", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(grid))?.Invoke(grid, new RowEventArgs(cola));
                Assert.Equal(new object[] { first }, cola.ChildBands[0].Rows.Cast<UltraGridRow>().Select(r => r.Cells["Id"].Value));

                Opened(() => PrintButton(screen).PerformClick(), print => Assert.Equal(new[] { "6" }, Column(Shown(print), "TruckWaste")));
            }
        }

        /// <summary>Eastgate Plant (region 2) gets two service calls in October: asked for accounts with two calls or more, the report lists
        /// it with both calls under it.</summary>
        [Fact]
        public void RepeatServiceCallsListsTheAccountsCalls()
        {
            var calls = new[] { "Coin jam", "Door lock broken" }.Select((reason, n) => Server.CreateServiceCall(1, 1, 3, null, new DateTime(2026, 10, 5 + n), "Pat", "555-0101", null, reason,
                null, null, null, null, false, false, null)).ToList();
            using (var screen = FromMenu("mniRepeatServiceCalls"))
            {
                Set(screen, "cmbRegion", 2);
                Set(screen, "txtNumberOfCalls", 2);
                Dates(screen, "dateRangeEditor", new DateTime(2026, 10, 1), new DateTime(2026, 10, 31));
                ReportButton(screen, "btnLoadReport").PerformClick();

                Assert.True(ServerFixture.Messages.Count == 0, Messages);
                var account = Find<UltraGrid>(screen, "reportGrid").Rows.Single();
                Assert.Equal(new object[] { "B100", 2 }, new[] { account.Cells["AccountNumber"].Value, account.Cells["ServiceCalls"].Value });
                Assert.Equal(calls.Cast<object>(), account.ChildBands[0].Rows.Cast<UltraGridRow>().Select(r => r.Cells["Id"].Value));
            }
        }

        /// <summary>A call made today for Acme Offices is listed each time the service call screen opens after the cache is cleared, with
        /// no error box (the list's refresh thread may bind it while the screen still loads its lists, and a failure there shows in a box).</summary>
        [Fact]
        public void ServiceCallScreenOpensWithTodaysCallListed()
        {
            var call = Server.CreateServiceCall(1, 1, 1, 1, DateTime.Today, "Pat", "555-0101", null, "Coin jam", null, null, null, null, false, false, null);
            for (var n = 0; n < 5; n++)
            {
                MenuItem("mniClearCache").PerformClick();
                FromHandler("mniServiceCalls", screen =>
                {
                    var grid = Find<UltraGrid>(screen, "gridCalls");
                    for (var wait = DateTime.Now.AddSeconds(10); !grid.Rows.Cast<UltraGridRow>().Any(r => Equals(r.Cells["Id"].Value, call)) && DateTime.Now < wait;) Application.DoEvents();
                    Settle(0.3);
                    screen.Close();
                    Assert.True(ServerFixture.Messages.Count == 0, Messages);
                    Assert.Contains(grid.Rows.Cast<UltraGridRow>(), r => Equals(r.Cells["Id"].Value, call));
                });
            }
        }

        /// <summary>Route 201 is given 5 bags of chips in October, 12 colas in November and returns 2: November's reconciliation shows the
        /// beverages' requisitions, returns and the 10 that should be left, and the chips it started with; the cola opened lists both
        /// transfers. Printed, a line a category shows the start, the requisitions net of returns, what should be left and its cost;
        /// with all the region's routes the screen groups by route, and the print has the route's line.</summary>
        [Fact]
        public void RouteReconciliationShowsWhatMovedOnAndOff()
        {
            SaveTransfer(TransferType.RouteRequisition, new DateTime(2026, 10, 20), null, 3, (2, 5));
            var given = SaveTransfer(TransferType.RouteRequisition, new DateTime(2026, 11, 10), null, 3, (1, 12));
            var returned = SaveTransfer(TransferType.RouteReturn, new DateTime(2026, 11, 20), 3, null, (1, 2));
            using (var screen = FromMenu("mniRouteRec"))
            {
                Find<Infragistics.Win.UltraWinEditors.UltraCheckEditor>(screen, "chkGroupByRoute").Checked = false;
                Set(screen, "cmbRegion", 2);
                Set(screen, "cmbWarehouse", 2);
                Set(screen, "cmbRoute", 3);
                Set(screen, "cmbPeriod", 1);
                ReportButton(screen, "btnLoadReport").PerformClick();

                Assert.True(ServerFixture.Messages.Count == 0, Messages);
                var categories = Find<UltraGrid>(screen, "reportGrid").Rows.Cast<UltraGridRow>().ToList();
                Assert.Equal(new[] { "Beverage 0 12 2 10", "Snack 5 0 0 5" }, categories.Select(r => string.Join(" ", new[] { "ProductCategory", "Start", "Reqs", "Returns", "End" }.Select(c => r.Cells[c].Value))));
                var cola = categories[0].ChildBands[0].Rows.Single();
                cola.Expanded = true;
                var grid = Find<UltraGrid>(screen, "reportGrid");
                ((RowEventHandler)typeof(UltraGrid).GetField("AfterRowExpanded", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(grid))?.Invoke(grid, new RowEventArgs(cola));
                Assert.Equal(new object[] { given, returned }, cola.ChildBands[0].Rows.Cast<UltraGridRow>().Select(r => r.Cells["Id"].Value));

                Opened(() => PrintButton(screen).PerformClick(), print =>
                {
                    var shown = AssertShown(print);
                    Assert.Equal(new[] { "Beverage", "Snack" }, Column(shown, "Category"));
                    Assert.Equal(new[] { "0 10 2 10 3.50", "5 0 0 5 1.5" }, Enumerable.Range(0, 2).Select(n => string.Join(" ", new[] { "Start", "Reqs", "Returns", "End", "EndCost" }.Select(c => Column(shown, c)[n]))));
                });

                Set(screen, "cmbRoute", 0);
                ReportButton(screen, "btnLoadReport").PerformClick();
                Opened(() => PrintButton(screen).PerformClick(), print =>
                {
                    var shown = AssertShown(print);
                    Assert.Equal(new[] { "Route 201 5 10 15 5.00" }, Column(shown, "Category").Select((route, n) => string.Join(" ", new[] { route }.Concat(new[] { "Start", "Reqs", "End", "EndCost" }.Select(c => Column(shown, c)[n])))));
                });
            }
        }

        /// <summary>Route 101 hands 2 colas to Route 102 in Week 50: Route 101 alone (the screen unticks Group By Route), its cola opened lists
        /// only its own side of the transfer, adding up to its row.</summary>
        [Fact]
        public void RouteReconciliationOfOneRouteListsItsOwnSideOfATransfer() => FromHandler("mniRouteRec", screen =>
        {
            SaveTransfer(TransferType.RouteTransfer, new DateTime(2026, 12, 11), 1, 2, (1, 2));
            ReportsATests.SetCriteria(screen, "cmbRegion=1;cmbWarehouse=1;cmbRoute=1;optPeriodType=2;cmbPeriod=4001");
            Run(screen);
            var cola = Grid(screen, "reportGrid").Rows[0].ChildBands[0].Rows[0];
            cola.Expanded = true;
            Assert.Equal((int)cola.Cells["End"].Value - (int)cola.Cells["Start"].Value, cola.ChildBands[0].Rows.Cast<UltraGridRow>().Sum(r => (int)r.Cells["Qty"].Value));
        });

        /// <summary>Route 201's reconciliation printed after the criteria were changed and not fetched again is headed by the route and
        /// period it shows.</summary>
        [Fact]
        public void RouteReconciliationPrintIsHeadedByTheCriteriaFetched() => FromHandler("mniRouteRec", screen =>
        {
            ReportsATests.SetCriteria(screen, "cmbRegion=2;cmbWarehouse=2;cmbRoute=3;cmbPeriod=1");
            Run(screen);
            var fetched = new[] { "cmbRoute", "cmbPeriod" }.Select(c => Find<Control>(screen, c).Text).ToList();
            ReportsATests.SetCriteria(screen, "cmbRoute=0;cmbPeriod=0");
            Opened(() => PrintButton(screen).PerformClick(), print =>
            {
                var heading = Find<Microsoft.Reporting.WinForms.ReportViewer>(print, "reportViewer").LocalReport.GetParameters().ToDictionary(p => p.Name, p => p.Values.Single());
                Assert.Equal(fetched, new[] { heading["Route"], heading["Period"] });
            });
        });

        /// <summary>Route 101's stops of two December weeks are on the timeline under their accounts; the first, moved to another day from
        /// the stop's menu, is saved and shown there when the timeline reloads.</summary>
        [Fact]
        public void RescheduledStopMovesToItsNewDay()
        {
            using (var screen = FromMenu("mniRescheduleStops"))
            {
                Dates(screen, "dateRange", new DateTime(2026, 12, 14), new DateTime(2026, 12, 27));
                Set(screen, "cmbWarehouse", 1);
                Set(screen, "cmbRoute", 1);
                var calendar = Find<Infragistics.Win.UltraWinSchedule.UltraTimelineView>(screen, "timeline").CalendarInfo;
                Assert.True(ServerFixture.Messages.Count == 0, Messages);
                var stops = calendar.Appointments.Cast<Infragistics.Win.UltraWinSchedule.Appointment>().ToList();
                Assert.NotEmpty(stops);
                Assert.All(stops, s => Assert.Equal(1, ((DataRowView)s.BindingListObject).Row["RouteId"]));

                // The stop picked as the user picks it, and moved to the 23rd from its menu.
                var stop = new CalendarAppointment(((DataRowView)stops[0].BindingListObject).Row);
                typeof(RescheduleStopsForm).GetField("selectedAppointments", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(screen, new System.Collections.Generic.List<CalendarAppointment> { stop });
                var menu = (ToolStripMenuItem)typeof(RescheduleStopsForm).GetField("mniRescheduleDate", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen);
                menu.DropDownItems.Cast<ToolStripItem>().Single(m => (DateTime)m.Tag == new DateTime(2026, 12, 23)).PerformClick();

                Assert.True(ServerFixture.Messages.Count == 0, Messages);
                var moved = calendar.Appointments.Cast<Infragistics.Win.UltraWinSchedule.Appointment>().Select(s => ((DataRowView)s.BindingListObject).Row)
                    .Single(r => (int)r["AccountId"] == stop.AccountId && (DateTime)r["ScheduledDate"] == stop.ScheduledDate);
                Assert.Equal(new DateTime(2026, 12, 23), moved["StartDate"]);
            }
        }
    }
}
