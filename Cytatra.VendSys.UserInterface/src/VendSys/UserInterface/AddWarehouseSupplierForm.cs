using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Product;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Adds a warehouse and supplier pair that a product is ordered from to the product's
    /// supplier list; the product screen saves the list with the product.
    /// </summary>
    public class AddWarehouseSupplierForm : BaseBlankForm
    {
        private readonly BindingList<ProductSuppliersModel> suppliers;
        private UltraLabel lblWarehouse;
        private UltraLabel lblSupplier;
        private UltraLabel lblSupplierProductCode;
        private UltraComboEditor cmbWarehouse;
        private UltraComboEditor cmbSupplier;
        private UltraTextEditor txtSupplierProductCode;
        private UltraCheckEditor chkPreferred;
        private UltraButton btnOK;
        private UltraButton btnCancel;

        public AddWarehouseSupplierForm(BindingList<ProductSuppliersModel> suppliers)
        {
            this.suppliers = suppliers;
            InitializeComponent();
            Load += (s, e) => ClientProxy.TryCatch(() =>
                Binder.LoadComboEditor(cmbWarehouse, ClientProxy.Instance.GetWarehouses(false, false, false).Tables[0], "Id", "Description"),
                Cursor, "Error loading warehouses");
        }

        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            if (cmbWarehouse.Value == null)
                return;
            ClientProxy.TryCatch(() =>
                Binder.LoadComboEditor(cmbSupplier, ClientProxy.Instance.GetSuppliers(Convert.ToInt32(cmbWarehouse.Value)), "Id", "SupplierName"),
                Cursor, "Error loading suppliers");
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (cmbWarehouse.Value == null || cmbSupplier.Value == null)
            {
                Validator.ShowValidationMessage("Select a warehouse and a supplier");
                return;
            }

            int warehouseId = Convert.ToInt32(cmbWarehouse.Value);
            int supplierId = Convert.ToInt32(cmbSupplier.Value);
            if (suppliers.Any(s => s.WarehouseId == warehouseId && s.SupplierId == supplierId))
            {
                Validator.ShowValidationMessage("The product is already ordered from this supplier for this warehouse");
                return;
            }

            suppliers.Add(new ProductSuppliersModel
            {
                WarehouseId = warehouseId,
                Warehouse = cmbWarehouse.Text,
                SupplierId = supplierId,
                Supplier = cmbSupplier.Text,
                SupplierProductCode = txtSupplierProductCode.Text,
                IsPreferred = chkPreferred.Checked,
                Active = true
            });
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            lblWarehouse = new UltraLabel { Name = "lblWarehouse", Text = "Warehouse:", Location = new Point(12, 15), Size = new Size(100, 20) };
            cmbWarehouse = new UltraComboEditor { Name = "cmbWarehouse", Location = new Point(120, 12), Size = new Size(220, 21) };
            lblSupplier = new UltraLabel { Name = "lblSupplier", Text = "Supplier:", Location = new Point(12, 42), Size = new Size(100, 20) };
            cmbSupplier = new UltraComboEditor { Name = "cmbSupplier", Location = new Point(120, 39), Size = new Size(220, 21) };
            lblSupplierProductCode = new UltraLabel { Name = "lblSupplierProductCode", Text = "Supplier Code:", Location = new Point(12, 69), Size = new Size(100, 20) };
            txtSupplierProductCode = new UltraTextEditor { Name = "txtSupplierProductCode", Location = new Point(120, 66), Size = new Size(150, 21) };
            chkPreferred = new UltraCheckEditor { Name = "chkPreferred", Text = "Preferred supplier", Location = new Point(120, 93), Size = new Size(200, 20) };
            btnOK = new UltraButton { Name = "btnOK", Text = "OK", Location = new Point(184, 124), Size = new Size(75, 23) };
            btnCancel = new UltraButton { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(265, 124), Size = new Size(75, 23) };
            cmbWarehouse.ValueChanged += cmbWarehouse_ValueChanged;
            btnOK.Click += btnOK_Click;
            Controls.AddRange(new Control[] { lblWarehouse, cmbWarehouse, lblSupplier, cmbSupplier, lblSupplierProductCode, txtSupplierProductCode, chkPreferred, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(352, 159);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Add Warehouse Supplier";
        }
    }
}
