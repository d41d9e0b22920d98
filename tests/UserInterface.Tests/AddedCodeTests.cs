/*
 * Opens screens from the main menu or toolbar against the shared back end and drives them through
 * their named controls, using reflection where a member is private. Data is set up either through
 * the screens or straight through the server proxy, then read back from the server or from the
 * screens' grids. Edit stands in for a user's cell edit, and InvoiceExport stands in for an export
 * batch handed to an integrator. A window that a step opens is found as the MDI child that was not
 * there before that step.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Cytatra.VendSys.Integration.Integrators;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Integration;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Model.Inventory;
using Cytatra.VendSys.Model.Requests;
using Cytatra.VendSys.Reports;
using Cytatra.VendSys.UserInterface;
using Cytatra.VendSys.UserInterface.Controllers;
using Cytatra.VendSys.WebServiceProxy;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static UserInterface.Tests.Screens;

namespace UserInterface.Tests
{
    /// <summary>The jobs that stopped where code added after the first commit disagreed with its callers.</summary>
    [Collection("Server")]
    public class AddedCodeTests
    {
        public AddedCodeTests(ServerFixture server)
        {
        }

        /// <summary>
        /// Reads a private ToolStripItem field declared on BaseReportForm, looked up by its name.
        /// </summary>
        static ToolStripItem Button(Form screen, string name) =>
            (ToolStripItem)typeof(BaseReportForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen);

        /// <summary>Gives the cell a value as a user's edit does: the grid tells the screen its cell changed.</summary>
        internal static void Edit(UltraGridCell cell, object value)
        {
            // The grid that owns the cell is reached through the row's band layout.
            var grid = (UltraGrid)cell.Row.Band.Layout.Grid;
            // A cell the screen put into edit mode (the first quantity) keeps no editor text to write over the value.
            grid.Controls.OfType<DataGridView>().Single().CancelEdit();
            // The value is set first. Then the grid's private CellChange delegate is fetched by
            // reflection and called with this cell so the screen's handler reacts; when nothing is
            // subscribed it is null and no call is made.
            cell.Value = value;
            ((CellEventHandler)typeof(UltraGrid).GetField("CellChange", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(grid))?.Invoke(grid, new CellEventArgs(cell));
        }

        /// <summary>A sales invoice of two lines for account 1 (saved as the sales screen saves one); its id.</summary>
        internal static int SaveInvoice(int accountId, DateTime date, params (int product, int qty, decimal amount)[] lines) =>
            Server.SaveInvTransferRequest(new SaveInvTransferRequest
            {
                InvTransfer = new InvTransferModel
                {
                    TransferType = TransferType.SalesInvoice, TransferStatus = TransferStatus.Open, AccountId = accountId, LocationId = 1, Source_WarehouseId = 1, Source_SectionId = 1,
                    TransferDate = date, DeliveryDate = date,
                    DetailsToSave = lines.Select(l => new InvTransferModel.DetailSaveModel { Id = l.product, Qty = l.qty, OrderQty = l.qty, ExtendedCost = l.amount }).ToList(),
                },
            }).Id;

        /// <summary>
        /// Both the menu entry and the toolbar button must open the machine service form.
        /// </summary>
        [Theory]
        [InlineData("mniServiceMachines")]
        [InlineData("toolServiceMachines")]
        public void MachineServicingOpensWithItsIcons(string item)
        {
            using (var screen = FromMenu(item))
            {
                Assert.IsType<MachineServiceForm>(screen);
                // The icon list is a private field, and the test expects the cancel-restock image
                // at index 19 of its keys.
                var icons = (ImageList)typeof(MachineServiceForm).GetField("serviceIcons", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen);
                Assert.Equal("cancel_restock.jpg", icons.Images.Keys[19]);
            }
        }

        /// <summary>Restock policy 1 lists its products under their groups; minimums given to two products are saved and read back.</summary>
        [Fact]
        public void RestockPolicyMinimumsAreSavedToTheServer()
        {
            // Permissions are static, so this grant stays for the later tests in the collection.
            Security.Permissions.Add(Permission.RestockPolicy);
            using (var screen = (BaseDataForm)FromMenu("mniRestockPolicies"))
            {
                Assert.Empty(ServerFixture.Messages);
                // Activating the first policy row loads its products into the second grid.
                Find<UltraGrid>(screen, "grdPolicies").Rows[0].Activate();
                var products = Find<UltraGrid>(screen, "grdProducts");
                // Row 0 is a product group and rows 1 and 2 are its products, so only those two
                // get minimums.
                Assert.Equal(new object[] { true, false, false }, products.Rows.Cast<UltraGridRow>().Select(r => r.Cells["IsProductGroup"].Value));
                Edit(products.Rows[1].Cells["MinimumServiceQty"], 6);
                Edit(products.Rows[2].Cells["MinimumServiceQty"], 4);
                // The edits, raised as cell changes, put the screen into edit mode, and saving
                // must take it out again.
                Assert.True(screen.InEditMode);
                Click(screen, "btnSave");
                Assert.False(screen.InEditMode, Messages);

                // Read back from the server: the group has no minimum, and the two products have 6
                // and 4.
                Assert.Equal(new int?[] { null, 6, 4 }, Server.GetRestockPolicy(1).Products.Select(p => p.MinimumServiceQty));
            }
        }

        /// <summary>A sales order of two lines saved on the sales screen is reopened (as the drill-downs reopen one) with its lines and no error.</summary>
        [Fact]
        public void SavedSaleReopensWithItsLines()
        {
            // Both permissions are granted before the sales screen opens.
            Security.Permissions.Add(Permission.EnterSale);
            Security.Permissions.Add(Permission.CanUseNewPurchaseForm);
            int id;
            using (var screen = (BaseDataForm)FromMenu("mniSalesOrder"))
            {
                // Warehouse, account and location are all set to id 1 before any line is entered.
                foreach (var (name, value) in new[] { ("cmbWarehouse", 1), ("cmbAccount", 1), ("cmbLocation", 1) }) Set(screen, name, value);
                var grid = Find<UltraGrid>(screen, "gridItems");
                foreach (var (product, qty) in new[] { ("1", 7), ("2", 3) })
                {
                    // Reuses the grid's blank row if there is one, otherwise adds a row to the
                    // first band.
                    var row = grid.Rows.Cast<UltraGridRow>().LastOrDefault(r => r.Cells["Number"].Value == null) ?? grid.DisplayLayout.Bands[0].AddNew();
                    row.Cells["Number"].Value = product;
                    row.Cells["OrderQty"].Value = qty;
                }
                Click(screen, "btnSave");
                Assert.True(screen.InViewMode, Messages);
                // Either of two label names is accepted, and the first one found holds the saved
                // id.
                id = int.Parse(screen.Controls.Find("lblId", true).Concat(screen.Controls.Find("lblTransferId", true)).First().Text);
            }
            // The MDI children are taken before reopening so the reopened window is the single new
            // one. Messages are cleared so only those from the reopen are checked.
            var open = ServerFixture.Main().MdiChildren;
            ServerFixture.Messages.Clear();
            new InventoryController().ShowWarehouseTransaction(ServerFixture.Main(), TransferType.SalesOrder, id, "Sales Order");
            using (var reopened = ServerFixture.Main().MdiChildren.Except(open).Single())
            {
                Assert.True(ServerFixture.Messages.Count == 0, Messages);
                // Only rows with a saved detail id count, which leaves out the blank entry row.
                Assert.Equal(new object[] { 7, 3 }, Find<UltraGrid>(reopened, "gridItems").Rows.Cast<UltraGridRow>().Where(r => r.Cells["InvTransferDetailId"].Value != null).Select(r => r.Cells["OrderQty"].Value));
            }
        }

        /// <summary>Two tax codes of region 1 are saved, then the second is edited: each is one record, read back with its edit.</summary>
        [Fact]
        public void TaxCodesAreSavedOnceAndEditedInPlace()
        {
            using (var screen = (BaseDataForm)FromMenu("mniTaxCodes"))
            {
                // Counted first so the test holds whatever tax codes region 1 already has.
                var before = Server.GetTaxCodes(1, true).Tables[0].Rows.Count;
                Set(screen, "cmbRegion", 1);
                foreach (var (code, description) in new[] { ("NTX", "North tax"), ("STX", "South tax") })
                {
                    // Each pass clicks New, fills in code and description, saves, and expects view
                    // mode.
                    screen.ToolStrip.Items.Cast<ToolStripItem>().Single(t => t.Text == "New").PerformClick();
                    Find<Control>(screen, "txtCode").Text = code;
                    Find<Control>(screen, "txtDescription").Text = description;
                    Click(screen, "btnSave");
                    Assert.True(screen.InViewMode, Messages);
                }
                // After the loop the second code, STX, is still loaded, and its description is
                // changed in place.
                Find<Control>(screen, "txtDescription").Text = "South county tax";
                // ValidateChildren pushes the text into its binding before the save. WinForms
                // bindings update on validation by default.
                screen.ValidateChildren();
                Click(screen, "btnSave");
                Assert.True(screen.InViewMode, Messages);

                var codes = Server.GetTaxCodes(1, true).Tables[0].Rows.Cast<DataRow>().ToList();
                // The count is two more than before, so the edit updated STX rather than adding a
                // third record.
                Assert.Equal(before + 2, codes.Count);
                Assert.Equal(new[] { "North tax", "South county tax" }, codes.Where(r => new[] { "NTX", "STX" }.Contains(r["Code"])).Select(r => r["Description"]));
            }
        }

        /// <summary>The account centre shows the account's invoiced sales by product, the period's and the year's.</summary>
        [Fact]
        public void AccountCentreShowsTheAccountsSales()
        {
            // Account 3 gets two invoices in the report month. Product 1 sells 7 for 8.75 and
            // later 5 for 6.25, and product 2 sells 3.
            SaveInvoice(3, new DateTime(2026, 11, 20), (1, 7, 8.75m), (2, 3, 3.00m));
            SaveInvoice(3, new DateTime(2026, 11, 27), (1, 5, 6.25m));
            using (var screen = FromMenu("toolAccountCenter"))
            {
                Set(screen, "cmbAccount", 3);
                // The date controls are found as plain Control objects, so their DateTime property
                // is set through reflection.
                Find<Control>(screen, "dtFromDate").GetType().GetProperty("DateTime").SetValue(Find<Control>(screen, "dtFromDate"), new DateTime(2026, 11, 1));
                Find<Control>(screen, "dtToDate").GetType().GetProperty("DateTime").SetValue(Find<Control>(screen, "dtToDate"), new DateTime(2026, 11, 30));
                Click(screen, "btnLoad");

                Assert.Empty(ServerFixture.Messages);
                var products = Find<UltraGrid>(screen, "gridProductSales").Rows.Cast<UltraGridRow>().ToDictionary(r => (string)r.Cells["Product"].Value);
                // Cola 12oz, product 1, has two deliveries, 7 + 5 = 12 units, and 8.75 + 6.25 =
                // 15.00 in sales.
                Assert.Equal(new object[] { 2, 12, 15.00m }, new[] { "Deliveries", "TotalQty", "Sales" }.Select(c => products["Cola 12oz"].Cells[c].Value));
                Assert.Equal(3, products["Potato chips"].Cells["TotalQty"].Value);
                Assert.Equal(2, Find<UltraGrid>(screen, "gridPeriodSales").Rows.Count);
            }
        }

        /// <summary>A Sage X3 export of two invoices with no SFTP settings: the results window shows the integrator's message for each.</summary>
        [Fact]
        public void IntegrationResultsShowTheIntegratorsMessages()
        {
            var export = new InvoiceExport();
            // A Header table with one destination and a Detail table with one line make up the
            // export data.
            export.Data.Tables.Add("Header").Columns.AddRange(new[] { "Source", "Destination", "TransferType" }.Select(c => new DataColumn(c)).ToArray());
            export.Data.Tables[0].Rows.Add("Main Warehouse", "A100 Acme Offices", "Sales Invoice");
            var lines = export.Data.Tables.Add("Detail");
            lines.Columns.Add("Item");
            lines.Columns.Add("Description");
            lines.Columns.Add("Qty", typeof(int));
            lines.Columns.Add("Amount", typeof(decimal));
            lines.Rows.Add("COLA12", "Cola 12oz", 7, 8.75m);
            // Two transactions, added by position in TransactionTable's column order: id, status
            // New, account, reference and invoice date.
            foreach (var (id, number) in new[] { (501, "XP-501"), (502, "XP-502") })
                export.TransactionTable.Rows.Add(id, (int)ExportStatus.New, "A100", number, new DateTime(2026, 12, 1));
            // With the SFTP server setting removed, the Sage X3 integrator cannot send and gives a
            // message for each invoice.
            Security.Settings.Remove("SageX3.sftp.server");
            // Exactly one integrator of this type is expected in the factory's list.
            var result = IntegratorFactory.GetIntegrators().OfType<SageX3Integrator>().Single().DoExport(export);

            using (var window = new IntegrationResultsForm())
            {
                window.AddResult(result);
                var rows = Find<UltraGrid>(window, "gridResults").Rows.Cast<UltraGridRow>().ToList();
                // The second invoice's row is failed, with the header's destination and the
                // settings message.
                Assert.Equal(new object[] { false, "A100 Acme Offices", "SFTP settings not configured, please contact QuameZo support" },
                    new[] { "Succeeded", "Destination", "ErrorMessage" }.Select(c => rows[1].Cells[c].Value));
                Assert.Equal(2, rows.Count);
            }
        }

        /// <summary>A sales invoice batch as the integrators read one: its data set and its transactions.</summary>
        class InvoiceExport : IExport
        {
            public ExportType ExportType => ExportType.SalesInvoice;
            public int BatchId => 0;
            public string BatchNumber => "";
            public DateTime Date => DateTime.Today;
            public string Name => "Sales invoices";
            public string DescriptionColumn => "Description";
            public DataSet Data { get; } = new DataSet();
            /// <summary>
            /// Ignores every argument and returns the same data set the test filled.
            /// </summary>
            public DataSet GetExportData(int exportBatchId, bool autoGenerateBatchNumber, string batchNumber, int regionId, int periodId, int? warehouseId = null) => Data;
            /// <summary>
            /// Column order matters because the test adds rows by position.
            /// </summary>
            public DataTable TransactionTable { get; } = new DataTable { Columns = { { "Id", typeof(int) }, { "ExportStatusId", typeof(int) }, { "AccountNumber" }, { "RefNumber" }, { "InvoiceDate", typeof(DateTime) } } };
            /// <summary>
            /// The transaction table doubles as the display table, and there is no status table.
            /// </summary>
            public DataTable DisplayDataTable => TransactionTable;
            public DataTable ExportStatusesTable => null;
        }

        /// <summary>Food spoilage of warehouse 1 for a week: the grid report loads and its print holds the products' waste.</summary>
        [Fact]
        public void FoodSpoilageLoadsAndPrints()
        {
            using (var screen = FromMenu("mniFoodSpoilage"))
            {
                Set(screen, "cmbWarehouse", 1);
                var dates = Find<Control>(screen, "dtpDateRange");
                dates.GetType().GetProperty("FromDate").SetValue(dates, new DateTime(2026, 12, 6));
                dates.GetType().GetProperty("ToDate").SetValue(dates, new DateTime(2026, 12, 12));
                // The MDI children are taken before loading so the print window can be found as
                // the new one.
                var open = ServerFixture.Main().MdiChildren;
                // Load and print are toolbar items held in private fields, reached through Button.
                Button(screen, "btnLoadReport").PerformClick();
                Assert.Empty(ServerFixture.Messages);
                Button(screen, "btnPrint").PerformClick();

                // Single fails if printing opens no spoilage report window or more than one.
                using (var print = ServerFixture.Main().MdiChildren.Except(open).OfType<FoodSpoilageReportForm>().Single())
                {
                    // The print form's private model holds the product list, and each product is
                    // compared as its name, fills and waste.
                    var products = (List<Cytatra.VendSys.Model.Reports.FoodSpoilageReportModel.FoodSpoilageProduct>)typeof(FoodSpoilageReportForm)
                        .GetField("model", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(print);
                    Assert.Equal(new[] { ("Turkey sandwich", 18, 2), ("Garden salad", 6, 3) }, products.Select(p => (p.Product, p.Fills, p.Waste)));
                }
            }
        }
    }
}
