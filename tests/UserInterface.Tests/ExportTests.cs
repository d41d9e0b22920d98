using System;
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

namespace UserInterface.Tests
{
    /// <summary>The accounting exports and their setups, run from the screens MainForm's menus open.</summary>
    [Collection("Server")]
    public class ExportTests
    {
        public ExportTests(ServerFixture server)
        {
        }

        static ClientProxy Server => ClientProxy.Instance;

        /// <summary>Clicks the menu item of MainForm and hands the MDI child it opened to the test.</summary>
        static void FromMenu(string menuItem, Action<Form> test)
        {
            ServerFixture.Messages.Clear();
            var item = (ToolStripMenuItem)typeof(MainForm).GetField(menuItem, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(ServerFixture.Main());
            var open = ServerFixture.Main().MdiChildren;
            item.PerformClick();
            Application.DoEvents();
            using (var screen = ServerFixture.Main().MdiChildren.Except(open).Single())
            {
                Assert.True(ServerFixture.Messages.Count == 0, string.Join("; ", ServerFixture.Messages));
                try { test(screen); }
                catch (Exception e) when (ServerFixture.Messages.Count > 0) { throw new Exception(string.Join("; ", ServerFixture.Messages), e); }
            }
        }

        static T Find<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true).Single();

        static void Choose(Control screen, string combo, Func<Infragistics.Win.ValueListItem, bool> item)
        {
            var editor = Find<UltraComboEditor>(screen, combo);
            editor.SelectedItem = editor.Items.Cast<Infragistics.Win.ValueListItem>().First(item);
        }

        /// <summary>A new general ledger batch of a region's December entries is made and loaded, and the Excel export
        /// writes it to a workbook with its entries under it; exporting before a batch is loaded gets the screen's message.</summary>
        [Fact]
        public void DataExportWritesTheLedgerBatchToExcel()
        {
            FromMenu("mniDataExport", screen =>
            {
                Choose(screen, "cmbIntegrator", i => i.DisplayText == "Microsoft Excel");
                Choose(screen, "cmbExportType", i => i.DisplayText == "General Ledger");
                Find<Button>(screen, "btnExport").Enabled = true;
                Find<Button>(screen, "btnExport").PerformClick();
                Assert.Contains("Please create or load a batch before exporting.", string.Join("; ", ServerFixture.Messages));

                Choose(screen, "cmbPeriod", i => i.DisplayText == "December 2026");
                Choose(screen, "cmbRegion", i => Equals(i.DataValue, 1));
                Choose(screen, "cmbBatch", i => Equals(i.DataValue, 0));
                Find<Button>(screen, "btnLoad").PerformClick();
                var grid = Find<UltraGrid>(screen, "grid");
                Assert.Equal(new[] { "JE-6003", "JE-6004" }, grid.Rows.Cast<UltraGridRow>().Select(r => (string)r.Cells["Reference"].Value));

                var started = DateTime.Now.AddSeconds(-1);
                Find<Button>(screen, "btnExport").PerformClick();
                Assert.Equal("Export completed successfully.", Find<Control>(screen, "lblStatus").Text);
                var book = new DirectoryInfo(Path.GetTempPath()).GetFiles("NewDataSet *.xml").Where(f => f.LastWriteTime >= started).OrderBy(f => f.LastWriteTime).Last();
                var cells = XDocument.Load(book.FullName).Descendants().Where(e => e.Name.LocalName == "Data").Select(e => e.Value).ToList();
                var batchNumber = (string)Find<UltraComboEditor>(screen, "cmbBatch").Text;
                Assert.Contains(batchNumber, cells);
                Assert.True(cells.IndexOf("JE-6003") > cells.IndexOf(batchNumber) && cells.Contains("JE-6004") && cells.Contains("211.40"), string.Join(",", cells));
            });
        }

        /// <summary>The QuickBooks setup opens on the saved setup; a company file and application name typed and saved
        /// come back from the server.</summary>
        [Fact]
        public void QuickBooksSetupIsSavedAndReadBack()
        {
            FromMenu("mniQuickBooksSetup", screen =>
            {
                Assert.Equal("QuameZo", Find<Control>(screen, "txtAppName").Text);
                Find<Control>(screen, "txtQbFile").Text = "/srv/quickbooks/Zenith Vending.qbw";
                Find<Control>(screen, "txtAppName").Text = "QuameZo Exports";
                screen.ValidateChildren();
                Find<Button>(screen, "btnSave").PerformClick();

                Assert.True(((BaseDataForm)screen).InViewMode, string.Join("; ", ServerFixture.Messages));
                var saved = Server.GetQuickbooksSetup();
                Assert.Equal(new[] { "/srv/quickbooks/Zenith Vending.qbw", "QuameZo Exports", "QZ-6001" }, new[] { saved.QbFile, saved.AppName, saved.AppID });
            });
        }

        /// <summary>The Dynamics setup opens on the saved eConnect connection.</summary>
        [Fact]
        public void DynamicsSetupShowsTheSavedConnection()
        {
            FromMenu("mniDynamicsSetup", screen =>
                Assert.Equal(Server.GetDynamicsSetup().eConnectConnectionString, Find<Control>(screen, "txteConnectConnectionString").Text));
        }

        /// <summary>The program setup lists its phases with their steps; a step ticked as completed is kept.</summary>
        [Fact]
        public void ProgramSetupKeepsACompletedStep()
        {
            FromMenu("mniVendSysSetup", screen =>
            {
                var grid = Find<UltraGrid>(screen, "setupGrid");
                Assert.Equal(new[] { "Company and regions", "Products and warehouses" }, grid.Rows.Cast<UltraGridRow>().Select(r => (string)r.Cells["Description"].Value));
                var steps = grid.Rows[0].ChildBands[0].Rows;
                Assert.Equal(new[] { "Enter the company information", "Add the regions" }, steps.Cast<UltraGridRow>().Select(r => (string)r.Cells["Description"].Value));

                steps[1].Cells["Completed"].Value = true;
                Assert.True(Server.GetSetupStatus().Phases[0].Steps[1].Completed, string.Join("; ", ServerFixture.Messages));
                Assert.False(Server.GetSetupStatus().Phases[1].Steps[0].Completed);
            });
        }

        /// <summary>GL codes: a code shown on sales invoices from now on and its account number in a region are saved and
        /// read back.</summary>
        [Fact]
        public void GLCodeIsSavedWithItsRegionAccount()
        {
            Cytatra.VendSys.Core.Security.Permissions.Add(Cytatra.VendSys.Model.Enums.Permission.InvGLCode_Edit);
            FromMenu("mniGLCodes", screen =>
            {
                var codes = Find<UltraGrid>(screen, "gridGLCodes");
                Assert.Equal(new[] { "1300 Inventory", "1320 Bottle deposits", "4050 Delivery charges" }, codes.Rows.Cast<UltraGridRow>().Select(r => (string)r.Cells["Description"].Value));
                codes.Rows[1].Activate();
                Assert.True(Find<CheckBox>(screen, "chkShowOnPurchases").Checked);
                Find<CheckBox>(screen, "chkShowOnSales").Checked = true;
                var regions = Find<UltraGrid>(screen, "gridRegions");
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
    }
}
