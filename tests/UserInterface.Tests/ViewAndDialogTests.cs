using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Cytatra.QuameZo.Core;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.UserInterface;
using Cytatra.VendSys.UserInterface.Controllers;
using Cytatra.VendSys.WebServiceProxy;
using Xunit;

namespace UserInterface.Tests
{
    /// <summary>Issues 12/13: screens, dialogs and views the main window's menus open.</summary>
    [Collection("Server")]
    public class ViewAndDialogTests
    {
        public ViewAndDialogTests(ServerFixture server)
        {
        }

        static void ClickMenu(MainForm main, string handler) =>
            typeof(MainForm).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, new object[] { null, EventArgs.Empty });

        static T Find<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true).Single();

        [Fact]
        public void SageSetupFromTheMenuIsSavedToTheServer()
        {
            var main = ServerFixture.Main();
            {
                ClickMenu(main, "mniSageSetup_Click");
                var form = main.MdiChildren.OfType<SageSetupForm>().Single();
                Find<Control>(form, "txtServerName").Text = "SAGE01";
                Find<Control>(form, "txtCompanyName").Text = "Sample Vending";
                Find<Button>(form, "btnSave").PerformClick();

                Assert.True(form.IsDisposed);
                var saved = ClientProxy.Instance.GetSageSetup();
                Assert.Equal(new[] { "SAGE01", "Sample Vending" }, new[] { saved.ServerName, saved.CompanyName });
            }
        }

        /// <summary>A new password typed twice reaches the server: the user then logs in with it (and changes it back).</summary>
        [Fact]
        public void ChangedPasswordFromTheMenuLogsIn()
        {
            var main = ServerFixture.Main();
            {
                foreach (var (oldPassword, newPassword) in new[] { ("vendsys", "n3wpass"), ("n3wpass", "vendsys") })
                {
                    ClickMenu(main, "mniChangePassword_Click");
                    var form = main.MdiChildren.OfType<ChangePasswordForm>().Single();
                    Find<Control>(form, "txtOldPassword").Text = oldPassword;
                    Find<Control>(form, "txtNewPassword").Text = newPassword;
                    Find<Control>(form, "txtConfirmPassword").Text = newPassword;
                    Find<Button>(form, "btnOK").PerformClick();

                    Assert.True(form.IsDisposed);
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
                using (var form = Application.OpenForms.OfType<DiagnosticViewForm>().Single())
                {
                    ClientProxy.Instance.GetSageSetup();
                    Application.DoEvents();

                    var grid = Find<Cytatra.VendSys.UserControls.CustomListGrid>(form, "gridMessages");
                    Assert.Contains(grid.Rows.Cast<Infragistics.Win.UltraWinGrid.UltraGridRow>(), r => Convert.ToString(r.Cells["Action"].Value).Contains("GetSageSetup"));
                }
            }
        }

        /// <summary>
        /// A new warehouse transaction of each view opens through its controller's load method, as an
        /// MDI child of the main window that lists the server's warehouses. (The menus reach these methods
        /// through InventoryController.ShowWarehouseTransaction, whose cases name kinds the controllers refuse.)
        /// </summary>
        [Theory]
        [InlineData(typeof(PurchaseFormController), TransferType.PurchaseOrder, typeof(PurchaseForm))]
        [InlineData(typeof(SalesFormController), TransferType.SalesOrder, typeof(SalesForm))]
        [InlineData(typeof(StockCountFormController), TransferType.WarehouseInventoryCheck, typeof(StockCountForm))]
        [InlineData(typeof(InvAdjustmentFormController), TransferType.InventoryAdjustment, typeof(InvAdjustmentForm))]
        public void TransactionViewOpensThroughItsController(Type controller, TransferType transferType, Type viewType)
        {
            var main = ServerFixture.Main();
            {
                var load = controller.GetMethods(BindingFlags.Public | BindingFlags.Static).Single(m => m.Name.StartsWith("Load") && m.GetParameters()[1].ParameterType == typeof(TransferType));
                load.Invoke(null, new object[] { main, transferType, 0 }.Concat(load.GetParameters().Skip(3).Select(p => Type.Missing)).ToArray());

                var view = main.MdiChildren.Single(f => f.GetType() == viewType);
                Assert.True(view.Visible);
                var warehouses = Find<ComboBox>(view, "cmbWarehouse");
                Assert.Contains("Main Warehouse", warehouses.Items.Cast<object>().Select(warehouses.GetItemText));
                view.Close();
            }
        }
    }
}
