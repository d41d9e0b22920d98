/*
 * Drives the accounting export and setup screens the way a user would, and checks what they
 * produce. Each screen is opened from a MainForm menu item through FromMenuQuietly or FromHandler;
 * combo boxes are set with Choose and buttons are pressed with PerformClick. Results are checked
 * in grids and status labels, in workbooks written to the temp folder, in the static recorders of
 * the QuickBooks, Dynamics and Sage hosts, and by reading records back through Server. Some tests
 * add permissions to Security.Permissions, reset a host, or set sales invoices 6001 and 6002 back
 * to Open first, so they do not depend on what earlier tests in the collection changed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Cytatra.VendSys.UserInterface;
using Cytatra.VendSys.WebServiceProxy;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static UserInterface.Tests.Screens;

namespace UserInterface.Tests
{
    /// <summary>The accounting exports and their setups, run from the screens MainForm's menus open.</summary>
    [Collection("Server")]
    public class ExportTests
    {
        /// <summary>
        /// The parameter lets xUnit hand in the "Server" collection's shared fixture. Nothing is
        /// stored because the tests reach it only through static members such as
        /// ServerFixture.Messages and ServerFixture.Main.
        /// </summary>
        public ExportTests(ServerFixture server)
        {
        }

        /// <summary>
        /// Selects the first list item the predicate accepts. First throws when nothing matches, so
        /// a missing entry fails the test here instead of leaving the previous selection in place.
        /// </summary>
        static void Choose(Control screen, string combo, Func<Infragistics.Win.ValueListItem, bool> item)
        {
            var editor = Find<UltraComboEditor>(screen, combo);
            editor.SelectedItem = editor.Items.Cast<Infragistics.Win.ValueListItem>().First(item);
        }

        /// <summary>The cells of the newest workbook of that name written to the temp folder since the time given.</summary>
        internal static List<string> WorkbookCells(string name, DateTime started)
        {
            // Matches files named name plus a space and anything, with the .xml extension, written
            // at or after started, and takes the newest. Last throws when no file qualifies, so an
            // export that wrote nothing fails at this line.
            var book = new DirectoryInfo(Path.GetTempPath()).GetFiles(name + " *.xml").Where(f => f.LastWriteTime >= started).OrderBy(f => f.LastWriteTime).Last();
            // Takes every element whose local name is Data, whatever its namespace, in document
            // order. That order lets callers compare IndexOf positions to check that one cell
            // comes before another.
            return XDocument.Load(book.FullName).Descendants().Where(e => e.Name.LocalName == "Data").Select(e => e.Value).ToList();
        }

        /// <summary>A new general ledger batch of a region's Week 50 entries is made and loaded, and the Excel export
        /// writes it to a workbook with its entries under it; exporting before a batch is loaded gets the screen's message.</summary>
        [Fact]
        public void DataExportWritesTheLedgerBatchToExcel()
        {
            FromMenuQuietly("mniDataExport", screen =>
            {
                Choose(screen, "cmbIntegrator", i => i.DisplayText == "Microsoft Excel");
                Choose(screen, "cmbExportType", i => i.DisplayText == "General Ledger");
                // PerformClick raises Click only on a button that can be selected, so it is
                // enabled by hand to reach the export handler's own check for a missing batch.
                Find<Button>(screen, "btnExport").Enabled = true;
                Find<Button>(screen, "btnExport").PerformClick();
                Assert.Contains("Please create or load a batch before exporting.", string.Join("; ", ServerFixture.Messages));

                // Period 4001, region 1 and batch value 0 are the same choices LoadNewBatch makes
                // for a new batch.
                Choose(screen, "cmbPeriod", i => Equals(i.DataValue, 4001));
                Choose(screen, "cmbRegion", i => Equals(i.DataValue, 1));
                Choose(screen, "cmbBatch", i => Equals(i.DataValue, 0));
                Find<Button>(screen, "btnLoad").PerformClick();
                var grid = Find<UltraGrid>(screen, "grid");
                // Exactly one journal entry is expected; the GL grid names its reference column
                // Reference, while the other export types use RefNumber.
                Assert.Equal(new[] { "JE-6004" }, grid.Rows.Cast<UltraGridRow>().Select(r => (string)r.Cells["Reference"].Value));

                // The start time is taken one second early, which gives a margin for the file's
                // write time.
                var started = DateTime.Now.AddSeconds(-1);
                Find<Button>(screen, "btnExport").PerformClick();
                Assert.Equal("Export completed successfully.", Find<Control>(screen, "lblStatus").Text);
                var cells = WorkbookCells("NewDataSet", started);
                // After Load, the batch combo's text is read and expected among the workbook's
                // cells.
                var batchNumber = (string)Find<UltraComboEditor>(screen, "cmbBatch").Text;
                Assert.Contains(batchNumber, cells);
                // Requiring JE-6004 after the batch number puts the entry below its batch. The
                // joined cells become the failure message.
                Assert.True(cells.IndexOf("JE-6004") > cells.IndexOf(batchNumber) && cells.Contains("96.20"), string.Join(",", cells));
            });
        }

        /// <summary>A new batch chosen and the region's box then given a text that names no region, Load loads nothing.</summary>
        [Fact]
        public void DataExportLoadsNothingWithoutARegion()
        {
            FromHandler("mniDataExport", screen =>
            {
                Choose(screen, "cmbExportType", i => i.DisplayText == "General Ledger");
                Choose(screen, "cmbPeriod", i => Equals(i.DataValue, 4001));
                Choose(screen, "cmbRegion", i => Equals(i.DataValue, 1));
                Choose(screen, "cmbBatch", i => Equals(i.DataValue, 0));
                // Clearing the selection and then typing text leaves the region box with text but
                // no selected item. Load must then leave the grid's DataSource null.
                var region = Find<UltraComboEditor>(screen, "cmbRegion");
                region.SelectedIndex = -1;
                region.Text = "Cen";
                Find<Button>(screen, "btnLoad").PerformClick();
                Assert.Null(Find<UltraGrid>(screen, "grid").DataSource);
            });
        }

        /// <summary>Loads a new batch of the type of Central's Week 50 records, for the integrator; gives the refs listed.</summary>
        static string[] LoadNewBatch(Form screen, string type, string integrator)
        {
            Choose(screen, "cmbIntegrator", i => i.DisplayText == integrator);
            Choose(screen, "cmbExportType", i => i.DisplayText == type);
            Choose(screen, "cmbPeriod", i => Equals(i.DataValue, 4001));
            Choose(screen, "cmbRegion", i => Equals(i.DataValue, 1));
            Choose(screen, "cmbBatch", i => Equals(i.DataValue, 0));
            Find<Button>(screen, "btnLoad").PerformClick();
            // Returns the refs of the loaded rows in grid order, which callers compare with the
            // expected refs in order.
            return Find<UltraGrid>(screen, "grid").Rows.Cast<UltraGridRow>().Select(r => (string)r.Cells["RefNumber"].Value).ToArray();
        }

        /// <summary>A commission batch's two bills reach QuickBooks with their COMM lines; reloaded, the batch shows them exported.</summary>
        [Fact]
        public void DataExportSendsTheCommissionBillsToQuickBooks()
        {
            // Resetting the static host clears requests kept from earlier tests, so Sent holds
            // only this export's requests.
            QBFC8Lib.QuickBooksHost.Reset();
            // Captured by the first lambda so the second screen can reopen the same batch by its
            // text.
            string batch = null;
            FromHandler("mniDataExport", screen =>
            {
                Assert.Equal(new[] { "COM-6101", "COM-6102" }, LoadNewBatch(screen, "Commission", "Intuit Quickbooks (Desktop)"));
                batch = Find<UltraComboEditor>(screen, "cmbBatch").Text;
                Find<Button>(screen, "btnExport").PerformClick();
                Assert.Equal("Export completed successfully.", Find<Control>(screen, "lblStatus").Text);
            });
            // Only bill-add requests are taken from everything sent, in the order they were sent.
            var bills = QBFC8Lib.QuickBooksHost.Sent.OfType<QBFC8Lib.IBillAdd>().ToList();
            Assert.Equal(new[] { "COM-6101 A100", "COM-6102 A200" }, bills.Select(b => b.RefNumber.GetValue() + " " + b.VendorRef.FullName.GetValue()));
            // Only the first bill's lines are checked; each line is rendered as the item's full
            // name followed by its cost value.
            Assert.Equal(new[] { "COMM 12.4", "COMM 6.85" }, bills[0].ORItemLineAddList.Cast<QBFC8Lib.IORItemLineAdd>().Select(l => l.ItemLineAdd.ItemRef.FullName.GetValue() + " " + l.ItemLineAdd.Cost.GetValue()));
            FromHandler("mniDataExport", screen =>
            {
                Choose(screen, "cmbExportType", i => i.DisplayText == "Commission");
                Choose(screen, "cmbPeriod", i => Equals(i.DataValue, 4001));
                Choose(screen, "cmbBatch", i => i.DisplayText == batch);
                Find<Button>(screen, "btnLoad").PerformClick();
                // Both rows of the reopened batch must carry ExportStatusId 3.
                Assert.Equal(new object[] { 3, 3 }, Find<UltraGrid>(screen, "grid").Rows.Cast<UltraGridRow>().Select(r => r.Cells["ExportStatusId"].Value));
            });
        }

        /// <summary>A route royalty batch's two invoices are written to Excel with their lines.</summary>
        [Fact]
        public void DataExportWritesTheRouteRoyaltyBatchToExcel()
        {
            FromHandler("mniDataExport", screen =>
            {
                Assert.Equal(new[] { "ROY-6201", "ROY-6202" }, LoadNewBatch(screen, "Route Royalty", "Microsoft Excel"));
                var started = DateTime.Now.AddSeconds(-1);
                Find<Button>(screen, "btnExport").PerformClick();
                var cells = WorkbookCells("NewDataSet", started);
                // ROY-6201 must come before its line text "Route 101 royalty 5% of 182.50", and
                // ROY-6202 must also be present.
                Assert.True(cells.IndexOf("ROY-6201") < cells.IndexOf("Route 101 royalty 5% of 182.50") && cells.Contains("ROY-6202"), string.Join(",", cells));
            });
        }

        /// <summary>A route asset rental batch's two invoices reach QuickBooks, each with its lines.</summary>
        [Fact]
        public void DataExportSendsTheAssetRentalInvoicesToQuickBooks()
        {
            // Resetting the host clears requests from earlier tests.
            QBFC8Lib.QuickBooksHost.Reset();
            FromHandler("mniDataExport", screen =>
            {
                Assert.Equal(new[] { "RENT-6301", "RENT-6302" }, LoadNewBatch(screen, "Route Asset Rental", "Intuit Quickbooks (Desktop)"));
                Find<Button>(screen, "btnExport").PerformClick();
            });
            // Each invoice is rendered as its ref, its customer and its line item names joined by
            // spaces, so RENT-6301 carries two lines and RENT-6302 one.
            Assert.Equal(new[] { "RENT-6301 A100 RENT SERVICE", "RENT-6302 A200 RENT" }, QBFC8Lib.QuickBooksHost.Sent.OfType<QBFC8Lib.IInvoiceAdd>().Select(i => i.RefNumber.GetValue() + " " + i.CustomerRef.FullName.GetValue() + " "
                + string.Join(" ", i.ORInvoiceLineAddList.Cast<QBFC8Lib.IORInvoiceLineAdd>().Select(l => l.InvoiceLineAdd.ItemRef.FullName.GetValue()))));
        }

        /// <summary>The QuickBooks setup opens on the saved setup; a company file and application name typed and saved
        /// come back from the server.</summary>
        [Fact]
        public void QuickBooksSetupIsSavedAndReadBack()
        {
            FromMenuQuietly("mniQuickBooksSetup", screen =>
            {
                // The screen must open already filled from the saved setup.
                Assert.Equal("QuameZo", Find<Control>(screen, "txtAppName").Text);
                Find<Control>(screen, "txtQbFile").Text = "/srv/quickbooks/Zenith Vending.qbw";
                Find<Control>(screen, "txtAppName").Text = "QuameZo Exports";
                // Validating pushes the typed text into the controls' data bindings before Save
                // reads them.
                screen.ValidateChildren();
                Find<Button>(screen, "btnSave").PerformClick();

                // The screen returning to view mode is the sign of a successful save; any messages
                // shown become the failure text.
                Assert.True(((BaseDataForm)screen).InViewMode, string.Join("; ", ServerFixture.Messages));
                var saved = Server.GetQuickbooksSetup();
                // The value read back is compared with the typed text, and AppID must stay
                // QZ-6001.
                Assert.Equal(new[] { "/srv/quickbooks/Zenith Vending.qbw", "QuameZo Exports", "QZ-6001" }, new[] { saved.QbFile, saved.AppName, saved.AppID });
            });
        }

        /// <summary>The Dynamics setup opens on the saved eConnect connection.</summary>
        [Fact]
        public void DynamicsSetupShowsTheSavedConnection()
        {
            // Compares with the server's current value instead of a literal, so only the screen's
            // binding is tested.
            FromMenuQuietly("mniDynamicsSetup", screen =>
                Assert.Equal(Server.GetDynamicsSetup().eConnectConnectionString, Find<Control>(screen, "txteConnectConnectionString").Text));
        }

        /// <summary>The program setup lists its phases with their steps; a step ticked as completed is kept.</summary>
        [Fact]
        public void ProgramSetupKeepsACompletedStep()
        {
            FromMenuQuietly("mniVendSysSetup", screen =>
            {
                var grid = Find<UltraGrid>(screen, "setupGrid");
                Assert.Equal(new[] { "Company and regions", "Products and warehouses" }, grid.Rows.Cast<UltraGridRow>().Select(r => (string)r.Cells["Description"].Value));
                // The first phase's steps are the rows of its first child band.
                var steps = grid.Rows[0].ChildBands[0].Rows;
                Assert.Equal(new[] { "Enter the company information", "Add the regions" }, steps.Cast<UltraGridRow>().Select(r => (string)r.Cells["Description"].Value));

                // Only the cell value is set and no save is pressed, so the change must reach the
                // server straight away.
                steps[1].Cells["Completed"].Value = true;
                Assert.True(Server.GetSetupStatus().Phases[0].Steps[1].Completed, string.Join("; ", ServerFixture.Messages));
                // A step of the other phase must stay as it was, so the tick reached only the step
                // it was made on.
                Assert.False(Server.GetSetupStatus().Phases[1].Steps[0].Completed);
            });
        }

        /// <summary>GL codes: a code shown on sales invoices from now on and its account number in a region are saved and
        /// read back.</summary>
        [Fact]
        public void GLCodeIsSavedWithItsRegionAccount()
        {
            // The GL code screen's editing depends on this permission.
            Cytatra.VendSys.Core.Security.Permissions.Add(Cytatra.VendSys.Model.Enums.Permission.InvGLCode_Edit);
            FromMenuQuietly("mniGLCodes", screen =>
            {
                var codes = Find<UltraGrid>(screen, "gridGLCodes");
                Assert.Equal(new[] { "1300 Inventory", "1320 Bottle deposits", "4050 Delivery charges" }, codes.Rows.Cast<UltraGridRow>().Select(r => (string)r.Cells["Description"].Value));
                // Activating the second row loads that code's details and region accounts; the
                // code's id is 6001, as read back below.
                codes.Rows[1].Activate();
                Assert.True(Find<CheckBox>(screen, "chkShowOnPurchases").Checked);
                Find<CheckBox>(screen, "chkShowOnSales").Checked = true;
                var regions = Find<UltraGrid>(screen, "gridRegions");
                // The first region's account number before the edit; the second region's, 1320-E,
                // is expected unchanged after the save.
                Assert.Equal("1320-C", regions.Rows[0].Cells["GLAccountNumber"].Value);
                regions.Rows[0].Cells["GLAccountNumber"].Value = "1321-C";
                screen.ValidateChildren();
                Find<Button>(screen, "btnSave").PerformClick();

                Assert.True(((BaseDataForm)screen).InViewMode, string.Join("; ", ServerFixture.Messages));
                var saved = Server.GetInvGLCodes(true, false).Tables[0].Rows.Cast<DataRow>().Single(r => (int)r["Id"] == 6001);
                Assert.Equal(new object[] { "1320 Bottle deposits", true, true }, new[] { saved["Description"], saved["ShowOnPurchaseInvoice"], saved["ShowOnSalesInvoice"] });
                Assert.Equal(new object[] { "1321-C", "1320-E" }, Server.GetInvGLCodeRegions(6001).Tables[0].Rows.Cast<DataRow>().Select(r => r["GLAccountNumber"]));
            });
        }

        /// <summary>Loads the main warehouse's open sales invoices of 8-12 December, exported (by an earlier test) or not.</summary>
        static void LoadSalesInvoices(Form screen)
        {
            // Ticking both boxes lists the invoices whether or not an earlier test has exported
            // them.
            Find<CheckBox>(screen, "chkShowExported").Checked = true;
            Find<CheckBox>(screen, "chkShowUnexported").Checked = true;
            Find<UltraComboEditor>(screen, "cmbWarehouse").Value = 1;
            Find<UltraComboEditor>(screen, "cmbTransferType").Value = 6;
            // The date range covers 8 to 12 December 2026, which holds invoices 6001 and 6002.
            var range = Find<Cytatra.VendSys.UserControls.DateRangeEditor>(screen, "dateRange");
            range.FromDate = new DateTime(2026, 12, 8);
            range.ToDate = new DateTime(2026, 12, 12);
            Find<Button>(screen, "btnLoad").PerformClick();
        }

        /// <summary>Confirming with nothing ticked gets the screen's own message and confirms nothing.</summary>
        [Fact]
        public void ConfirmingNothingTickedIsRefused()
        {
            Cytatra.VendSys.Core.Security.Permissions.Add(Cytatra.VendSys.Model.Enums.Permission.ConfirmTransactions);
            FromMenuQuietly("mniConfirmInventoryTransactionsOcs", screen =>
            {
                LoadSalesInvoices(screen);
                // AnswerQuestions answers each dialog with OK and returns their texts;
                // Assert.Single requires exactly one question to be asked.
                var asked = AnswerQuestions(DialogResult.OK, () => Find<Button>(screen, "btnConfirm").PerformClick());
                Assert.Contains("Please check at least one transaction to be confirmed", Assert.Single(asked));
            });
        }

        /// <summary>A load that finds nothing after one that found rows empties the grid, with no error box, and
        /// leaves Unconfirm and Undelete off.</summary>
        [Fact]
        public void LoadFindingNothingEmptiesTheGrid()
        {
            // Both invoices are set back to Open so the first load finds rows, whatever state
            // earlier tests left them in.
            foreach (var id in new[] { 6001, 6002 }) Server.UpdateInvTransferStatus(id, Cytatra.VendSys.Model.Enums.TransferStatus.Open);
            FromMenuQuietly("mniConfirmInventoryTransactions", screen =>
            {
                LoadSalesInvoices(screen);
                var grid = Find<UltraGrid>(screen, "grid");
                Assert.NotEmpty(grid.Rows);
                // With an active row, Unconfirm and Undelete may be on before the second load, so
                // the assertion below shows that the empty load turns them off.
                grid.ActiveRow = grid.Rows[0];
                // An end date of 1 December, before the 8 December start, gives a range that finds
                // nothing.
                Find<Cytatra.VendSys.UserControls.DateRangeEditor>(screen, "dateRange").ToDate = new DateTime(2026, 12, 1);
                Find<Button>(screen, "btnLoad").PerformClick();
                // Messages must be empty, showing that the empty result raised no error box.
                Assert.True(ServerFixture.Messages.Count == 0, Messages);
                Assert.Empty(grid.Rows);
                Assert.False(Find<Button>(screen, "btnUnconfirm").Enabled || Find<Button>(screen, "btnUndelete").Enabled);
            });
        }

        /// <summary>
        /// Each row holds an integrator type, an action that resets its static fake host and seeds
        /// customers A100 and A200, and a function that reads back the document numbers that host
        /// received.
        /// </summary>
        public static TheoryData<Type, Action, Func<string[]>> Integrators => new TheoryData<Type, Action, Func<string[]>>
        {
            { typeof(Cytatra.VendSys.Integration.QuickbooksIntegrator), () => { QBFC8Lib.QuickBooksHost.Reset(); QBFC8Lib.QuickBooksHost.Customers.AddRange(new[] { "A100", "A200" }.Select(n => new QBFC8Lib.QuickBooksHost.Customer { Name = n })); },
                () => QBFC8Lib.QuickBooksHost.Sent.OfType<QBFC8Lib.IInvoiceAdd>().Select(i => i.RefNumber.GetValue()).ToArray() },
            { typeof(Cytatra.VendSys.Integration.Integrators.QuickBooksOnlineIntegrator), () => { Intuit.Ipp.Core.QuickBooksOnlineHost.Reset(); foreach (var n in new[] { "A100", "A200" }) Intuit.Ipp.Core.QuickBooksOnlineHost.Store(new Intuit.Ipp.Data.Customer { CompanyName = n, DisplayName = n }); },
                () => Intuit.Ipp.Core.QuickBooksOnlineHost.Added.OfType<Intuit.Ipp.Data.Invoice>().Select(i => i.DocNumber).ToArray() },
            { typeof(Cytatra.VendSys.Integration.DynamicsIntegrator), () => { Microsoft.Dynamics.GP.eConnect.eConnectHost.Reset(); Microsoft.Dynamics.GP.eConnect.eConnectHost.Customers.UnionWith(new[] { "A100", "A200" }); },
                () => Microsoft.Dynamics.GP.eConnect.eConnectHost.Documents.Select(d => System.Text.RegularExpressions.Regex.Match(d, "<SOPNUMBE>([^<]*)<").Groups[1].Value).ToArray() },
            { typeof(Cytatra.VendSys.Integration.Integrators.SageIntegrator), () =>
                {
                    // The Sage company is built fresh on each run, so nothing saved by an earlier
                    // run is carried over.
                    var company = new Sage.Peachtree.API.SageHost.CompanyData("SAGE6001", "Sample Vending", "/srv/sage/sample");
                    var sales = new Sage.Peachtree.API.Account { ID = "40000" };
                    company.Customers.AddRange(new[] { "A100", "A200" }.Select(n => new Sage.Peachtree.API.Customer { ID = n, Name = n }));
                    // The three stock items share one sales account reference.
                    company.InventoryItems.AddRange(new[] { "P1", "P2", "P3" }.Select(n => new Sage.Peachtree.API.StockItem { ID = n, SalesAccountReference = sales.Key }));
                    // Clearing before adding leaves exactly one company, which the reader's Single
                    // depends on.
                    Sage.Peachtree.API.SageHost.Companies.Clear();
                    Sage.Peachtree.API.SageHost.Companies.Add(company);
                },
                () => Sage.Peachtree.API.SageHost.Companies.Single().Saved.OfType<Sage.Peachtree.API.SalesInvoice>().Select(i => i.ReferenceNumber).ToArray() },
        };

        /// <summary>Two sales invoices ticked and confirmed with Export reach the chosen integrator's host, and are confirmed.</summary>
        [Theory]
        [MemberData(nameof(Integrators))]
        public void ConfirmedInvoicesAreExported(Type integrator, Action host, Func<string[]> received)
        {
            // The host is seeded before the confirm, so the integrator finds its customers there.
            host();
            // The received numbers are sorted because only their set is checked, not the order
            // they were sent in.
            ConfirmAndExport(integrator, () => Assert.Equal(new[] { "INV-6001", "INV-6002" }, received().OrderBy(n => n)));
        }

        /// <summary>Sage X3 gets the two invoices as files on its SFTP server (a local one).</summary>
        [Fact]
        public void ConfirmedInvoicesReachSageX3OverSftp()
        {
            // The local SFTP server is disposed at the end of the using block, after the check has
            // read its folder.
            using (var sftp = new Integration.Tests.LocalSftpServer())
            {
                // The SageX3 settings point the integrator at the local server. The remote path is
                // given a trailing slash after the folder.
                var settings = Cytatra.VendSys.Core.Security.Settings;
                settings["SageX3.sftp.server"] = "127.0.0.1";
                settings["SageX3.sftp.port"] = sftp.Port.ToString();
                settings["SageX3.sftp.username"] = sftp.User;
                settings["SageX3.sftp.password"] = sftp.Password;
                settings["SageX3.sftp.remotepath"] = sftp.Folder + "/";
                ConfirmAndExport(typeof(Cytatra.VendSys.Integration.Integrators.SageX3Integrator), () =>
                {
                    // Each file name carries the invoice ref and a date; the names are sorted
                    // before being compared.
                    Assert.Equal(new[] { "QuameZoInvoice-INV-6001-20261210.csv", "QuameZoInvoice-INV-6002-20261211.csv" }, Directory.GetFiles(sftp.Folder).Select(Path.GetFileName).OrderBy(n => n));
                    // Checks the second line of INV-6002's file: one candy bar line of 12 at 0.75.
                    Assert.Equal("D,P3,Candy bar,EA,12,0.75,0,0", File.ReadAllLines(Path.Combine(sftp.Folder, "QuameZoInvoice-INV-6002-20261211.csv"))[1]);
                });
            }
        }

        /// <summary>
        /// Loads invoices 6001 and 6002, ticks both for confirmation with export to the chosen
        /// integrator, answers Yes to each question, runs the integrator's own check, and then
        /// expects both to be listed as confirmed.
        /// </summary>
        static void ConfirmAndExport(Type integrator, Action check)
        {
            Cytatra.VendSys.Core.Security.Permissions.Add(Cytatra.VendSys.Model.Enums.Permission.ConfirmTransactions);
            Cytatra.VendSys.Core.Security.Permissions.Add(Cytatra.VendSys.Model.Enums.Permission.ExportTransactions);
            // Resetting both invoices to Open lets them be confirmed again, since earlier tests
            // may already have confirmed them.
            foreach (var id in new[] { 6001, 6002 }) Server.UpdateInvTransferStatus(id, Cytatra.VendSys.Model.Enums.TransferStatus.Open);
            FromMenuQuietly("mniConfirmInventoryTransactions", screen =>
            {
                LoadSalesInvoices(screen);
                var grid = Find<UltraGrid>(screen, "grid");
                // Exactly invoices 6001 and 6002 must load, in that order, before anything is
                // ticked.
                Assert.Equal(new[] { 6001, 6002 }, grid.Rows.Cast<UltraGridRow>().Select(r => (int)r.Cells["Id"].Value));
                foreach (UltraGridRow row in grid.Rows) row.Cells["Confirm?"].Value = true;
                Find<CheckBox>(screen, "chkExport").Checked = true;
                // Emailing is turned off, so the confirm only exports.
                Find<CheckBox>(screen, "chkEmailInvoices").Checked = false;
                // The integrator entry is picked by the runtime type of its list object, not by
                // its display text.
                Choose(screen, "cmbIntegrator", i => i.ListObject.GetType() == integrator);

                // Answering Yes to every question; exactly two are expected.
                var asked = AnswerQuestions(DialogResult.Yes, () => Find<Button>(screen, "btnConfirm").PerformClick());
                // Result windows are disposed because they would otherwise stay open among
                // MainForm's MDI children, where later tests compare the open screens before and
                // after an action.
                foreach (var results in ServerFixture.Main().MdiChildren.Where(f => f.GetType().Name == "IntegrationResultsForm")) results.Dispose();
                Assert.Equal(2, asked.Count);
                check();
                // Queries the server with the same warehouse, transfer type and dates as the
                // screen's load, so that both invoices can be checked among the confirmed ones.
                var open = Server.GetOpenInvTransfers(1, 1, 6, new DateTime(2026, 12, 8), new DateTime(2026, 12, 12), true, false, true, true, false, null).Tables[0];
                Assert.Equal(new[] { 6001, 6002 }, open.Rows.Cast<DataRow>().Select(r => (int)r["Id"]));
            });
        }
    }
}
