/*
 * Drives MainForm's service and setup screens the way a user would, using the Screens helpers and
 * reflection to reach private handlers and fields. Each test then reads the saved records back
 * through ClientProxy. The shared ServerFixture.Messages list is cleared before a step, so
 * assertions and failure texts see only what that step showed. Background work is awaited by
 * pumping the message loop with Until or a fixed run of DoEvents. Tests that change shared data
 * undo it in a finally block, such as the bulk swap and the cashless imports. The "Server"
 * collection keeps these tests from running alongside the collection's other tests.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Cytatra.VendSys.UserInterface;
using Cytatra.VendSys.WebServiceProxy;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static UserInterface.Tests.Screens;

namespace UserInterface.Tests
{
    /// <summary>The jobs that rest on the back-end stand-in's own operations and keyed saves (group service), each run from
    /// MainForm's handler, and what reached the stand-in read back.</summary>
    [Collection("Server")]
    public class ServiceTests
    {
        /// <summary>
        /// xUnit injects the collection's shared ServerFixture here; the body is empty because the
        /// tests reach the fixture through its static members.
        /// </summary>
        public ServiceTests(ServerFixture server)
        {
        }

        /// <summary>
        /// The proxy used to read back what the screens saved and to clean up after tests.
        /// </summary>
        static ClientProxy Server => ClientProxy.Instance;

        /// <summary>
        /// Looks up a public or non-public instance field on the owner's runtime type, for example
        /// Field&lt;bool&gt;(main, "inGlobalSearch"); a name that is not found or a wrong T makes
        /// the call throw.
        /// </summary>
        static T Field<T>(object owner, string name) => (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);

        /// <summary>
        /// Only non-public instance methods are searched; an exception thrown inside the method
        /// reaches the test wrapped in a TargetInvocationException.
        /// </summary>
        static object Call(object owner, string method, params object[] args) =>
            owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, args);

        /// <summary>
        /// Clicks the tool strip item whose text is exactly "New"; Single fails the test if there
        /// is none or more than one.
        /// </summary>
        static void New(Form screen) => ((BaseDataForm)screen).ToolStrip.Items.Cast<ToolStripItem>().Single(t => t.Text == "New").PerformClick();

        static void Save(Form screen)
        {
            // Raises validation on the child controls first, so the edited values pass through
            // their validating handlers before the save click.
            screen.ValidateChildren();
            Click(screen, "btnSave");
            // A screen still out of view mode after the click fails the test, with the messages it
            // showed as the reason.
            Assert.True(((BaseDataForm)screen).InViewMode, string.Join("; ", ServerFixture.Messages));
        }

        static void Until(Func<bool> done)
        {
            // Pumps the message loop so posted background callbacks can run, giving up after 10000
            // ms; the condition is then asserted once more, so a condition met only at the timeout
            // still passes.
            var watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < 10000) Application.DoEvents();
            Assert.True(done());
        }

        [Fact]
        public void GlobalSearchListsTheRecordsHoldingTheTextAndOpensAHit()
        {
            var main = ServerFixture.Main();
            // Each entry holds the text typed, a prefix some hit must start with, and a prefix no
            // hit may start with; for example "acme" must list "Account: A100 Acme…" and nothing
            // starting "Asset: 1002".
            var search = Field<ToolStripComboBox>(main, "cmbGlobalSearch");
            // Each search is typed and its list waited for.
            foreach (var typed in new[] { new[] { "acme", "Account: A100 Acme", "Asset: 1002" }, new[] { "1002", "Asset: 1002 Cold drink", "Account: A100" } })
            {
                // The previous list is kept so the wait does not accept the last search's results,
                // and the search must also have cleared its inGlobalSearch flag.
                var before = search.ComboBox.DataSource;
                search.Text = typed[0];
                Until(() => search.ComboBox.DataSource != null && search.ComboBox.DataSource != before && !Field<bool>(main, "inGlobalSearch"));
                var hits = search.ComboBox.Items.Cast<Cytatra.VendSys.Model.GlobalSearchResultModel>().Select(r => r.Description).ToList();
                Assert.Contains(hits, hit => hit.StartsWith(typed[1]));
                Assert.DoesNotContain(hits, hit => hit.StartsWith(typed[2]));

                // Its hit is opened as the user opens it: chosen in the list and Enter pressed.
                var open = Application.OpenForms.Cast<Form>().ToList();
                // Cleared so that a failure names only the messages shown while the hit opened.
                ServerFixture.Messages.Clear();
                search.ComboBox.SelectedIndex = 0;
                // The private KeyDown handler is invoked directly with Enter, with the
                // ToolStripComboBox as the sender.
                Call(main, "cmbGlobalSearch_KeyDown", search, new KeyEventArgs(Keys.Enter));
                // A fixed count of passes rather than a timed wait gives the opening's queued work
                // a chance to run.
                for (var i = 0; i < 20; i++) Application.DoEvents();
                var opened = Application.OpenForms.Cast<Form>().Except(open).ToList();
                // Exactly one new form must appear; it is disposed so later searches and tests
                // start from the same set of open forms.
                Assert.True(opened.Count == 1, string.Join("; ", ServerFixture.Messages));
                opened.ForEach(f => f.Dispose());
            }
        }

        [Fact]
        public void QueryWriterRunsASelect()
        {
            // Runs a query that should match one product and waits on the status label, since the
            // query completes in the background.
            FromMenu("mniQueryWriter", screen =>
            {
                Find<RichTextBox>(screen, "txtQuery").Text = "select Id, Description from Product where Description = 'Potato chips'";
                Click(screen, "btnRunQuery");
                var status = Find<Control>(screen, "lblStatus");
                Until(() => status.Text.StartsWith("Query complete"));

                Assert.Equal("Query complete, 1 rows returned", status.Text);
                // The grid's DataSource is expected to be a DataSet whose first table holds the
                // query's rows, and the matching row must have Id 2.
                var rows = ((DataSet)Find<UltraGrid>(screen, "gridResults").DataSource).Tables[0].Rows;
                Assert.Equal(2, rows[0]["Id"]);
            });
        }

        [Fact]
        public void QueryWriterShowsAFailedQuery()
        {
            FromMenu("mniQueryWriter", screen =>
            {
                Find<RichTextBox>(screen, "txtQuery").Text = "select Nothing from Product";
                Click(screen, "btnRunQuery");
                var status = Find<Control>(screen, "lblStatus");
                // The screen reports a failed run by setting its status to exactly "Query failed"
                // and showing the server's error text as a message.
                Until(() => status.Text == "Query failed");

                Assert.Contains("Invalid column name 'Nothing'", Messages);
            });
        }

        [Fact]
        public void PriceCodesAreKeyedByTheirCode()
        {
            // Two codes are created, then the second is reselected from the grid and its RRP is
            // changed from 1.5 to 1.77.
            FromMenu("mniPriceCodes", screen =>
            {
                foreach (var code in new[] { "X801A", "X801B" })
                {
                    New(screen);
                    Enter(screen, "txtCode", code);
                    // A decimal is not a string, so Enter sets the editor's Value property rather
                    // than its Text.
                    Enter(screen, "numRRP", 1.5m);
                    Save(screen);
                }
                var grid = Find<UltraGrid>(screen, "grdPriceCodes");
                grid.Rows.Cast<UltraGridRow>().Single(r => Equals(r.Cells["Code"].Value, "X801B")).Activate();
                Enter(screen, "numRRP", 1.77m);
                Save(screen);
            });

            // Exactly two X801 codes must come back, so the edit of X801B updated the saved code
            // rather than adding a third.
            var codes = Server.GetPriceCodes(true).Where(c => c.Code.StartsWith("X801")).ToList();
            // On failure, lists every code with its price alongside the screen's messages.
            Assert.True(codes.Count == 2, string.Join(",", Server.GetPriceCodes(true).Select(c => c.Code + "=" + c.RecommendedRetailPrice)) + " / " + string.Join("; ", ServerFixture.Messages));
            Assert.Equal(new[] { "X801A", "X801B" }, codes.Select(c => c.Code).OrderBy(c => c));
            Assert.Equal(1.77m, codes.Single(c => c.Code == "X801B").RecommendedRetailPrice);
            // None of the codes read back may still be flagged as new.
            Assert.All(codes, c => Assert.False(c.IsNew));
        }

        [Fact]
        public void BillChangerSetsAreSavedOnceWithTheirCoins()
        {
            FromMenu("mniBillChangerSets", screen =>
            {
                // Each new set gets 5 in the first coin row; the rest stay as the screen gives
                // them.
                var coins = Find<UltraGrid>(screen, "coinsGrid");
                foreach (var set in new[] { "Q08A", "Q08B" })
                {
                    New(screen);
                    Enter(screen, "txtDescription", set);
                    coins.Rows[0].Cells["Amount"].Value = 5;
                    Save(screen);
                }
                Find<UltraGrid>(screen, "billChangerSetsGrid").Rows.Cast<UltraGridRow>().Single(r => Equals(r.Cells["Description"].Value, "Q08B")).Activate();
                // Renaming Q08B to Q08BE and saving must change that set rather than add another
                // one.
                Enter(screen, "txtDescription", "Q08BE");
                Save(screen);
            });

            var sets = Server.GetBillChangerSets(true).Where(s => s.Description.StartsWith("Q08")).ToList();
            // A count other than two shows every set's id and description, so a duplicate save can
            // be seen.
            Assert.True(sets.Count == 2, string.Join(",", Server.GetBillChangerSets(true).Select(c => c.Id + "=" + c.Description)) + " / " + string.Join("; ", ServerFixture.Messages));
            Assert.Equal(new[] { "Q08A", "Q08BE" }, sets.Select(s => s.Description).OrderBy(s => s));
            // Each set must come back with three coin amounts: 5, then 0 and 0.
            Assert.All(sets, s => Assert.Equal(new[] { 5, 0, 0 }, s.CoinAmounts.Select(c => c.Amount)));
        }

        [Fact]
        public void DynamicsSetupIsReadBackAfterEachSave()
        {
            // Each connection string is saved in a fresh opening of the screen and read back after
            // FromMenu has closed it, so the second pass shows that a later save replaces the
            // earlier value.
            foreach (var connection in new[] { "Data Source=127.0.0.1;Initial Catalog=GP801", "Data Source=127.0.0.1;Initial Catalog=GP802" })
            {
                FromMenu("mniDynamicsSetup", screen =>
                {
                    // The screen must open without showing any message.
                    Assert.Empty(ServerFixture.Messages);
                    Enter(screen, "txteConnectConnectionString", connection);
                    Save(screen);
                });
                Assert.Equal(connection, Server.GetDynamicsSetup().eConnectConnectionString);
            }
        }

        [Fact]
        public void FoodMenuKeepsItsProducts()
        {
            // The lambda cannot return a value, so the saved menu's id is passed out through this
            // local.
            var id = 0;
            FromMenu("mniFoodMenus", screen =>
            {
                New(screen);
                Enter(screen, "txtDescription", "Trial menu 801");
                foreach (var product in new[] { 1, 2 })
                {
                    // An int sets the combo's Value; each product is chosen and then added with
                    // the Add button.
                    Enter(screen, "cmbProduct", product);
                    Click(screen, "btnAddProduct");
                }
                Save(screen);
                // Read from the screen's private "current" model after the save, where the menu's
                // id can be found.
                id = Field<Cytatra.VendSys.Model.Food.MenuModel>(screen, "current").Id;
            });

            // The products must come back as 1 then 2, in the order they were added.
            Assert.Equal(new[] { 1, 2 }, Server.GetMenu(id).Products.Select(p => p.ProductId));
        }

        /// <summary>
        /// Candy bar is swapped for potato chips in the two machines ticked on its list, the swap confirmed: their planograms hold
        /// potato chips where they held candy bar and their other lanes as they were. The machines are given candy bar back after.
        /// </summary>
        [Fact]
        public void BulkProductSwapChangesTheTickedMachinesPlanograms()
        {
            // The finally block swaps the product back even when an assertion fails, so later
            // tests see the original planograms.
            try
            {
                FromMenu("mniBulkProductSwap", screen =>
                {
                    // Both combos take an int, so Enter sets their Value.
                    Enter(screen, "cmbProductGroup", 3);
                    Enter(screen, "cmbProduct", 3);
                    // The private LoadReport method is invoked directly to fill reportGrid with
                    // the machines holding the product.
                    Call(screen, "LoadReport");
                    var rows = Find<UltraGrid>(screen, "reportGrid").Rows;
                    Assert.Equal(new object[] { "8850", "8851" }, rows.Cast<UltraGridRow>().Select(r => r.Cells["Asset #"].Value));
                    // Every listed machine is ticked for the swap.
                    foreach (UltraGridRow row in rows) row.Cells["Apply"].Value = true;
                    Enter(screen, "cmbNewProduct", 2);
                    // The swap confirmed, candy bar pulled rather than left to sell through.
                    Answering(() => Click(screen, "btnApply"), box => { Told("Confirm Product Swap: ")(box); Told("in 2 machines", DialogResult.Yes)(box); }, Told("", DialogResult.No));

                    // After the confirmations the screen must show its success message and clear
                    // its list.
                    Assert.Contains(ServerFixture.Messages, m => m.Contains("The product swap was successful."));
                    Assert.Empty(Find<UltraGrid>(screen, "reportGrid").Rows);
                });
                // For machines 850 and 851, the lanes ordered by LaneIndex must hold product 2
                // where product 3 was and keep product 1.
                foreach (var machine in new[] { 850, 851 })
                    Assert.Equal(new object[] { 2, 1 }, Server.GetAsset(machine).Tables["MachineLane"].Rows.Cast<DataRow>().OrderBy(r => r["LaneIndex"]).Select(r => r["ProductId"]));
            }
            finally
            {
                // Swaps product 2 back to 3 on the same two machines, with the remaining arguments
                // as given.
                Server.DoBulkProductSwap(2, 3, "<root><machine><id>850</id></machine><machine><id>851</id></machine></root>", "<root></root>", "<root></root>", false, true, false);
            }
        }

        /// <summary>
        /// A payment summary of two devices is imported from the file chosen in the screen's file dialog, then again with one device's
        /// gross changed: the screen lists the two devices' period, matched to the machines of their asset numbers, the second
        /// import's gross replacing the first's; the same when the totals row is the sheet's last.
        /// </summary>
        [Theory, InlineData("Totals\nEnd of report"), InlineData("Totals")]
        public void CashlessImportKeepsEachDevicesPeriodOnce(string end)
        {
            // The same temp file is written for both imports and deleted in the finally block.
            var file = Path.Combine(Path.GetTempPath(), "cashless-850.xls");
            // Lines are tab separated and joined with "\n"; the first device's gross stays 12.50,
            // while the second's is formatted with the invariant culture, so 13.05m becomes
            // "13.05" whatever the thread's culture.
            Func<decimal, string> summary = gross => string.Join("\n", "Payment summary", "Device\tTerminal\tLocation\tAsset",
                "VK850001\tT1\tStorage\t8850\t12\t12.50\t0\t12.50\t0.50\t0\t0\t0\t12.00\t0\t0\t11/2/2026 - 11/8/2026\tWeekly",
                "VK850002\tT2\tStorage\t8851\t10\t" + gross.ToString(System.Globalization.CultureInfo.InvariantCulture) + "\t0\t0\t0\t0\t0\t0\t0\t0\t0\t11/2/2026 - 11/8/2026\tWeekly",
                end);
            // The progress dialog's type is added to the fixture's LeftOpen list during the import
            // and removed in the finally block, so later tests run without it.
            ServerFixture.LeftOpen.Add(typeof(CashlessImportProgressDialog));
            try
            {
                FromMenu("mniCashlessImport", screen =>
                {
                    // The second import's 14.10 must replace the first import's 13.05 for device
                    // VK850002.
                    foreach (var gross in new[] { 13.05m, 14.10m })
                    {
                        File.WriteAllText(file, summary(gross));
                        // Cleared so the wait below cannot be satisfied by the previous import's
                        // success message.
                        ServerFixture.Messages.Clear();
                        // The file is typed into the file dialog and opened.
                        Answering(() => Click(screen, "btnImport"), dialog =>
                        {
                            // In the open dialog, the path goes into the first ComboBox with the
                            // DropDown style, and the button whose text reads "Open" once mnemonic
                            // ampersands are removed is clicked.
                            All(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                            All(dialog).OfType<Button>().First(b => b.Text.Replace("&", "") == "Open").PerformClick();
                        });
                        // Waits both for the success message and for the progress dialog to close,
                        // so the grid is read only after the import has finished.
                        Until(() => ServerFixture.Messages.Any(m => m.Contains("The import was successful.")) && !Application.OpenForms.OfType<CashlessImportProgressDialog>().Any());
                        Assert.Contains(ServerFixture.Messages, m => m.Contains("Found 2 transaction(s)."));
                    }

                    // Each grid row's ListObject is a CashlessImport; ordering by device number
                    // makes the comparisons below independent of the grid's order.
                    var rows = Find<UltraGrid>(screen, "grid").Rows.Cast<UltraGridRow>().Select(r => (Cytatra.VendSys.Model.Imports.CashlessImport)r.ListObject).OrderBy(c => c.DeviceNumber).ToList();
                    Assert.Equal(new[] { "VK850001", "VK850002" }, rows.Select(c => c.DeviceNumber));
                    Assert.Equal(new decimal?[] { 12.50m, 14.10m }, rows.Select(c => c.GrossRevenue));
                    // The matched asset is shown as its number followed by its description.
                    Assert.Equal(new[] { "8850 Snack 5-wide", "8851 Snack 5-wide" }, rows.Select(c => c.VendSysAsset));
                });
            }
            finally
            {
                ServerFixture.LeftOpen.Remove(typeof(CashlessImportProgressDialog));
                File.Delete(file);
                // Removes every VK850 import of the summary's week, including any left over from a
                // run that failed partway through.
                foreach (var import in Server.GetCashlessImports(new DateTime(2026, 11, 2), new DateTime(2026, 11, 8), false).Where(c => c.DeviceNumber.StartsWith("VK850")))
                    Server.DeleteCashlessImport(import);
            }
        }

        /// <summary>A file the workbook reader cannot open (a binary .xls) ends the cashless import with its error, the screen usable again.</summary>
        [Fact]
        public void CashlessImportOfAnUnreadableFileShowsItsError()
        {
            var file = Path.Combine(Path.GetTempPath(), "cashless-binary.xls");
            // The file is written as raw bytes rather than text, so it is not a tab-separated
            // sheet.
            File.WriteAllBytes(file, new byte[] { 0xD0, 0xCF, 0x11, 0xE0, 0, 0 });
            ServerFixture.LeftOpen.Add(typeof(CashlessImportProgressDialog));
            try
            {
                FromMenu("mniCashlessImport", screen =>
                {
                    Answering(() => Click(screen, "btnImport"), dialog =>
                    {
                        All(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                        All(dialog).OfType<Button>().First(b => b.Text.Replace("&", "") == "Open").PerformClick();
                    });
                    // Waits for an error message containing "binary workbook" and for the progress
                    // dialog to close.
                    Until(() => ServerFixture.Messages.Any(m => m.Contains("binary workbook")) && !Application.OpenForms.OfType<CashlessImportProgressDialog>().Any());
                    // After the error, both the screen and its import button must be enabled
                    // again.
                    Assert.True(screen.Enabled && Find<Control>(screen, "btnImport").Enabled);
                });
            }
            finally
            {
                ServerFixture.LeftOpen.Remove(typeof(CashlessImportProgressDialog));
                File.Delete(file);
            }
        }

        /// <summary>The wizard of the call's row of the service call list, opened by a double click on the row.</summary>
        static Form OpenCall(Form screen, UltraGridRow call)
        {
            var before = ServerFixture.Main().MdiChildren;
            // Invokes the grid's private double-click handler with the row's Account cell, then
            // returns the single MDI child that appeared.
            Call(screen, "gridCalls_DoubleClickCell", Grid(screen, "gridCalls"), new DoubleClickCellEventArgs(call.Cells["Account"]));
            return ServerFixture.Main().MdiChildren.Except(before).Single();
        }

        /// <summary>Adds to the call in the wizard the first product its product search finds for the terms.</summary>
        static void AddProduct(Form wizard, string terms) => Answering(() => Click(wizard, "btnAddProduct"), search =>
        {
            // The search dialog must contain exactly one text editor and one grid; the first row
            // found is made active before OK is clicked.
            All(search).OfType<Infragistics.Win.UltraWinEditors.UltraTextEditor>().Single().Text = terms;
            All(search).OfType<Button>().Single(b => b.Text == "Search").PerformClick();
            var found = All(search).OfType<UltraGrid>().Single();
            found.ActiveRow = found.Rows[0];
            All(search).OfType<Button>().Single(b => b.Text == "OK").PerformClick();
        });

        /// <summary>Call 3, opened from the service call list in its wizard, closed with a note and a candy bar added: the list shows it
        /// closed, and reopened its history holds the save with its note, its products the candy bar.</summary>
        [Fact]
        public void ServiceCallSavedInItsWizardShowsClosedWithItsNoteAndProduct()
        {
            FromHandler("mniServiceCalls", screen =>
            {
                var grid = Grid(screen, "gridCalls");
                // The row is looked up again on every call, so each wait sees rows that load after
                // it starts.
                Func<UltraGridRow> call = () => grid.Rows.Cast<UltraGridRow>().SingleOrDefault(r => Equals(r.Cells["Id"].Value, 3));
                Until(() => call() != null);
                using (var wizard = OpenCall(screen, call()))
                {
                    Set(wizard, "cmbStatus", 2);
                    Find<Control>(wizard, "txtNotes").Text = "Coin mech replaced";
                    AddProduct(wizard, "Candy");
                    // The wizard must have shown nothing before the save.
                    Assert.Empty(ServerFixture.Messages);
                    Click(wizard, "btnSave");
                }
                // The "?." handles a moment when call 3 is missing from the list during the wait.
                Until(() => Equals(call()?.Cells["Status"].Value, "Closed"));
                using (var wizard = OpenCall(screen, call()))
                {
                    // One history row must read "Closed|Dan Driver|Coin mech replaced" across its
                    // Status, Assigned and Notes cells.
                    Assert.Contains(Grid(wizard, "gridHistory").Rows.Cast<UltraGridRow>(), r => string.Join("|", new[] { "Status", "Assigned", "Notes" }.Select(c => r.Cells[c].Value)) == "Closed|Dan Driver|Coin mech replaced");
                    // Hidden product rows are ignored, so only the products the grid shows are
                    // compared.
                    Assert.Equal(new object[] { "Candy bar" }, Grid(wizard, "gridProducts").Rows.Cast<UltraGridRow>().Where(r => !r.Hidden).Select(r => r.Cells["Description"].Value));
                }
                // The list screen is closed here; FromHandler disposes any screens still open
                // after the test.
                screen.Close();
            });
        }

        /// <summary>A call given a candy bar and a cola in its wizard, the candy bar then removed, prints the cola alone, its used
        /// quantity 0.</summary>
        [Fact]
        public void ServiceCallPrintoutListsTheProductsAddedAndNotTheOneRemoved()
        {
            // The call is created through the proxy, so the test works on a call whose id it
            // knows.
            var id = Server.CreateServiceCall(1, 1, 1, 1, DateTime.Today, "Pat", "555-0101", null, "Lights out", 2, null, null, null, false, false, null);
            FromHandler("mniServiceCalls", screen =>
            {
                var grid = Grid(screen, "gridCalls");
                Func<UltraGridRow> call = () => grid.Rows.Cast<UltraGridRow>().SingleOrDefault(r => Equals(r.Cells["Id"].Value, id));
                Until(() => call() != null);
                using (var wizard = OpenCall(screen, call()))
                {
                    foreach (var product in new[] { "Candy", "Cola" })
                        AddProduct(wizard, product);
                    var products = Grid(wizard, "gridProducts");
                    // The Candy bar row is made active so that Remove acts on it.
                    products.ActiveRow = products.Rows.Cast<UltraGridRow>().Single(r => Equals(r.Cells["Description"].Value, "Candy bar"));
                    Click(wizard, "btnRemoveProduct");

                    List<Cytatra.VendSys.UserInterface.Classes.ServiceCallPrintoutProduct> printed = null;
                    Answering(() => Click(wizard, "btnPrint"), print =>
                    {
                        // The print dialog's report data source "ServiceCallProducts" is captured
                        // while the dialog is open, and the dialog is then closed.
                        printed = (List<Cytatra.VendSys.UserInterface.Classes.ServiceCallPrintoutProduct>)Find<Microsoft.Reporting.WinForms.ReportViewer>(print, "reportViewer").LocalReport.DataSources["ServiceCallProducts"].Value;
                        print.Close();
                    });
                    // Each product is compared as its description plus its used quantity; only the
                    // cola remains, with a quantity of 0.
                    Assert.Equal(new[] { "Cola 12oz 0" }, printed.Select(p => p.Description + " " + p.UsedQty));
                }
                screen.Close();
            });
        }

        /// <summary>Creates an open call for the reason on the service call screen, its machine and complaint chosen; the id the screen
        /// tells it was created under.</summary>
        static string CreateCall(Form screen, string reason)
        {
            Set(screen, "cmbStatus", 1);
            Find<Control>(screen, "txtCallReason").Text = reason;
            screen.ValidateChildren();
            // Cleared so the regex reads only this creation's message; if no "Service call N
            // created" message appears, the match fails and the id returned is "".
            ServerFixture.Messages.Clear();
            Click(screen, "btnCreateServiceCall");
            return System.Text.RegularExpressions.Regex.Match(Messages, @"Service call (\d+) created").Groups[1].Value;
        }

        /// <summary>Two calls created on the service call screen, of Acme Offices' machine 1001 and Lakeside Hospital's 1002: the list shows each
        /// with its status, account, machine, location and complaint.</summary>
        [Fact]
        public void ServiceCallsCreatedOnTheScreenAreListedWithTheirNames()
        {
            FromHandler("mniServiceCalls", screen =>
            {
                // The same number is used for account, asset and complaint, and ToList runs both
                // creations in order before anything is listed.
                var created = new[] { (1, "Lights out"), (2, "Cooler warm") }.Select(call =>
                {
                    foreach (var name in new[] { "cmbAccount", "cmbAsset", "cmbComplaint" }) Set(screen, name, call.Item1);
                    return CreateCall(screen, call.Item2);
                }).ToList();
                // Only rows whose Id, as text, is one of the created ids are joined into
                // "Status|Account|Asset|Location|Complaint".
                Func<string[]> listed = () => Grid(screen, "gridCalls").Rows.Cast<UltraGridRow>().Where(r => created.Contains(Convert.ToString(r.Cells["Id"].Value)))
                    .Select(r => string.Join("|", new[] { "Status", "Account", "Asset", "Location", "Complaint" }.Select(c => r.Cells[c].Value))).ToArray();
                Until(() => listed().Length == 2);
                Assert.Equal(new[] { "Open|Acme Offices|1001|Lobby|Not vending", "Open|Lakeside Hospital|1002|Cafeteria|Bill not accepted" }, listed());
                screen.Close();
            });
        }

        /// <summary>A call on Lakeside Hospital's machine 1002, chosen with no account chosen first, takes that account and its
        /// Contact, Paul Price.</summary>
        [Fact]
        public void ACallOnAMachineTakesItsAccountsContact()
        {
            FromHandler("mniServiceCalls", screen =>
            {
                // No account is set before the asset, so the account and contact must come from
                // the machine.
                Set(screen, "cmbAsset", 2);
                Set(screen, "cmbComplaint", 2);
                var id = CreateCall(screen, "Bill jam");
                // The saved call row is read from the server data by its created id, and its
                // account and contact are checked.
                var call = Stored("ServiceCall").Single(r => Convert.ToString(r["Id"]) == id);
                Assert.Equal("Lakeside Hospital|Paul Price", call["Account"] + "|" + call["ContactPerson"]);
                screen.Close();
            });
        }
    }
}
