/*
 * Drives the main window through its menus the way a user would, and checks that what each opened
 * form does reaches the server. Each test takes the window from ServerFixture.Main() and opens a
 * form: it either invokes a private menu handler or clicks a private menu item, both found by
 * reflection. It then finds the new form among the MDI children or the open forms, fills named
 * controls through Find, and presses a button. Finally it reads the result back through
 * ClientProxy.Instance. The "Server" collection makes xUnit run these tests one after another,
 * sharing one fixture.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Cytatra.QuameZo.Core;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Model.Requests;
using Cytatra.VendSys.UserInterface;
using Cytatra.VendSys.WebServiceProxy;
using Xunit;
using static UserInterface.Tests.Screens;

namespace UserInterface.Tests
{
    /// <summary>Screens, dialogs and views the main window's menus open.</summary>
    [Collection("Server")]
    public class ViewAndDialogTests
    {
        /// <summary>
        /// Taking the fixture as a parameter makes xUnit supply the shared collection fixture
        /// before any test of the class runs.
        /// </summary>
        public ViewAndDialogTests(ServerFixture server)
        {
        }

        /// <summary>
        /// Calls the handler with a null sender and EventArgs.Empty, as a click would, so the menu
        /// item itself is not needed. A misspelt name makes GetMethod return null and Invoke throw.
        /// An exception from the handler arrives wrapped in a TargetInvocationException.
        /// </summary>
        static void ClickMenu(MainForm main, string handler) =>
            typeof(MainForm).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, new object[] { null, EventArgs.Empty });

        [Fact]
        public void SageSetupFromTheMenuIsSavedToTheServer()
        {
            var main = ServerFixture.Main();
            {
                ClickMenu(main, "mniSageSetup_Click");
                // Single() fails the test if the handler opened no setup form or more than one.
                var form = main.MdiChildren.OfType<SageSetupForm>().Single();
                Find<Control>(form, "txtServerName").Text = "SAGE01";
                Find<Control>(form, "txtCompanyName").Text = "Sample Vending";
                Find<Button>(form, "btnSave").PerformClick();

                // Saving must have closed the form before the values are read back from the
                // server.
                Assert.True(form.IsDisposed);
                var saved = ClientProxy.Instance.GetSageSetup();
                // Comparing both fields as one array reports them together when either differs.
                Assert.Equal(new[] { "SAGE01", "Sample Vending" }, new[] { saved.ServerName, saved.CompanyName });
            }
        }

        /// <summary>A new password typed twice reaches the server: the user then logs in with it (and changes it back).</summary>
        [Fact]
        public void ChangedPasswordFromTheMenuLogsIn()
        {
            var main = ServerFixture.Main();
            {
                // The second pass restores "vendsys", so the admin login that other tests use
                // still works after this one.
                foreach (var (oldPassword, newPassword) in new[] { ("vendsys", "n3wpass"), ("n3wpass", "vendsys") })
                {
                    ClickMenu(main, "mniChangePassword_Click");
                    var form = main.MdiChildren.OfType<ChangePasswordForm>().Single();
                    Find<Control>(form, "txtOldPassword").Text = oldPassword;
                    Find<Control>(form, "txtNewPassword").Text = newPassword;
                    Find<Control>(form, "txtConfirmPassword").Text = newPassword;
                    Find<Button>(form, "btnOK").PerformClick();

                    Assert.True(form.IsDisposed);
                    // Logging in with the new password shows the change reached the server and not
                    // only the form.
                    Assert.True(ClientProxy.Instance.DoLogin("admin", newPassword, "1.0").Success);
                }
            }
        }

        [Fact]
        public void DiagnosticsWindowFromTheMenuListsTheServerCalls()
        {
            var main = ServerFixture.Main();
            {
                ClickMenu(main, "mniDiagnostics_Click");
                // The diagnostics window is sought in Application.OpenForms, not MdiChildren, and
                // the using block disposes it when the test ends.
                using (var form = Application.OpenForms.OfType<DiagnosticViewForm>().Single())
                {
                    ClientProxy.Instance.GetSageSetup();
                    // Runs pending window messages so the call made just above can show up in the
                    // grid before it is read.
                    Application.DoEvents();

                    var grid = Find<Cytatra.VendSys.UserControls.CustomListGrid>(form, "gridMessages");
                    // Passes if any row's Action cell contains the method name. Convert.ToString
                    // turns a null cell into an empty string rather than throwing.
                    Assert.Contains(grid.Rows.Cast<Infragistics.Win.UltraWinGrid.UltraGridRow>(), r => Convert.ToString(r.Cells["Action"].Value).Contains("GetSageSetup"));
                }
            }
        }

        /// <summary>
        /// Each transaction view opened from its item of the main window's menu (InventoryController's case for the item's
        /// kind picks the controller), given a warehouse (and what else the view asks for) and a product line with a
        /// quantity, is saved: the transfer read back from the server is of the item's kind and holds the line.
        /// </summary>
        [Theory]
        [InlineData("mniPurchaseOrder", TransferType.PurchaseOrder, typeof(PurchaseForm), Permission.AddPurchaseOrder, "OrderQty", new object[] { "cmbWarehouse", 1, "cmbSection", 1, "cmbSupplier", 1 })]
        [InlineData("mniSalesOrder", TransferType.SaleOrder, typeof(SalesForm), Permission.EnterSale, "OrderQty", new object[] { "cmbWarehouse", 1, "cmbAccount", 1, "cmbLocation", 1 })]
        [InlineData("mniInventoryAdjustment", TransferType.WarehouseAdjustment, typeof(InvAdjustmentForm), Permission.Can_EnterInventoryAdjustments, "Qty", new object[] { "cmbWarehouse", 1, "cmbFromSection", 1, "cmbGLCode", 1, "txtReason", "Breakage" })]
        public void TransactionFromItsMenuIsSavedToTheServer(string menuItem, TransferType kind, Type viewType, Permission enter, string qtyColumn, object[] input)
        {
            // The logged-in user may enter the transaction and works with the new purchase and sales forms (no question asked).
            Security.Permissions.Add(enter);
            Security.Permissions.Add(Permission.CanUseNewPurchaseForm);
            var main = ServerFixture.Main();
            // Clearing the messages first means any text joined into a failure holds only what
            // this case produced.
            ServerFixture.Messages.Clear();
            // Snapshot of the open children, so that Except leaves only the view this click opens,
            // even if earlier tests left forms open.
            var open = main.MdiChildren;
            ((ToolStripMenuItem)typeof(MainForm).GetField(menuItem, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main)).PerformClick();
            using (var view = (BaseDataForm)main.MdiChildren.Except(open).Single())
            {
                // Any failure inside the try, while messages were recorded, is rethrown with those
                // messages as its text and the original as the inner exception. When there are no
                // messages, the exception passes on unchanged.
                try
                {
                    Assert.IsType(viewType, view);
                    var grid = Find<Infragistics.Win.UltraWinGrid.UltraGrid>(view, "gridItems");
                    // input holds name/value pairs. For example, ("txtReason", "Breakage") sets
                    // Text, and ("cmbWarehouse", 1) sets the control's Value property by
                    // reflection.
                    for (var i = 0; i < input.Length; i += 2)
                    {
                        var control = Find<Control>(view, (string)input[i]);
                        if (input[i + 1] is string text) control.Text = text;
                        else control.GetType().GetProperty("Value").SetValue(control, input[i + 1]);
                    }
                    // The product typed into the view's blank line (else a new one).
                    var row = grid.Rows.Cast<Infragistics.Win.UltraWinGrid.UltraGridRow>().LastOrDefault(r => r.Cells["Number"].Value == null) ?? grid.DisplayLayout.Bands[0].AddNew();
                    // Product "1" with quantity 7 is what the saved detail's Id and quantity are
                    // checked against below.
                    row.Cells["Number"].Value = "1";
                    row.Cells[qtyColumn].Value = 7;
                    Find<Button>(view, "btnSave").PerformClick();

                    // The view switches to view mode only after a successful save. If it fails,
                    // the collected messages become the assertion text.
                    Assert.True(view.InViewMode, string.Join("; ", ServerFixture.Messages));
                    // Views name their id label either lblId or lblTransferId. Searching both and
                    // taking the first works for either, and First throws if neither exists.
                    var id = int.Parse(view.Controls.Find("lblId", true).Concat(view.Controls.Find("lblTransferId", true)).First().Text);
                    var saved = ClientProxy.Instance.GetInvTransferRequest(new GetInvTransferRequest { Id = id });
                    Assert.Equal(kind, saved.TransferType);
                    // Only a detail carrying an InvTransferDetailId counts as a stored line.
                    // Single fails if there is none or more than one.
                    var line = saved.Details.Single(d => d.InvTransferDetailId != null);
                    // The adjustment case passes "Qty" and is checked on Qty; the order cases are
                    // checked on OrderQty.
                    Assert.Equal(new int?[] { 1, 7 }, new[] { line.Id, qtyColumn == "Qty" ? line.Qty : line.OrderQty });
                }
                catch (Exception e) when (ServerFixture.Messages.Count > 0) { throw new Exception(string.Join("; ", ServerFixture.Messages), e); }
            }
        }
    }
}
