/*
 * Looks up a food item by the barcode in the text box through the web service proxy, shows its
 * details and lets the user give it a new status. The constructor that takes a detail pre-fills
 * its barcode and looks it up once the form loads, and pressing Enter in the barcode box looks it
 * up again. A successful update sets FoodItemsUpdated, looks the item up again so the label shows
 * the new status, and selects the barcode text so the next scan replaces it. The item field holds
 * the last lookup result and decides whether Update is enabled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Model.Food;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Looks up a food item by its scanned barcode, shows where it is, and changes its status;
    /// FoodItemsUpdated tells the caller that an item changed.
    /// </summary>
    public class ScanFoodBarcodesForm : BaseBlankForm
    {
        private FoodItemModel item;
        private UltraLabel lblBarcode;
        private UltraTextEditor txtBarcode;
        private UltraLabel lblItem;
        private UltraLabel lblStatus;
        private UltraComboEditor cmbStatus;
        private UltraButton btnUpdate;
        private UltraButton btnClose;

        public ScanFoodBarcodesForm()
        {
            InitializeComponent();
            // Each FoodStatus value is stored as the combo item's data, so the update handler can
            // cast cmbStatus.Value straight back to the enum.
            foreach (FoodStatus status in Enum.GetValues(typeof(FoodStatus)))
                cmbStatus.Items.Add(status, status.ToString());
        }

        public ScanFoodBarcodesForm(string group, string product, FoodItemDetailModel detail) : this()
        {
            Text = string.Format("Scan Barcodes - {0} / {1}", group, product);
            txtBarcode.Text = detail.Barcode;
            Load += (s, e) => LookUp();
        }

        public bool FoodItemsUpdated { get; private set; }

        private void LookUp()
        {
            // Cleared first so that, if the lookup throws, item stays null, the label shows the
            // not-found text and Update is disabled.
            item = null;
            ClientProxy.TryCatch(() => item = ClientProxy.Instance.GetFoodItemByBarcode(txtBarcode.Text.Trim()), Cursor, "Error looking up the barcode");
            lblItem.Text = item == null ? "No food item has this barcode."
                : string.Format("{0} / {1}\r\nStatus: {2}   Expires: {3:d}\r\nRoute: {4}   Account: {5}   Machine: {6}",
                    item.Group, item.Product, item.Status, item.Expires, item.Route, item.Account, item.Machine);
            btnUpdate.Enabled = item != null;
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (item == null || cmbStatus.Value == null)
                return;
            if (ClientProxy.TryCatch(() => ClientProxy.Instance.UpdateFoodItemStatus(item.Id, (FoodStatus)cmbStatus.Value, null, DateTime.Now), Cursor, "Error updating the food item"))
            {
                FoodItemsUpdated = true;
                LookUp();
                txtBarcode.SelectAll();
                txtBarcode.Focus();
            }
        }

        private void InitializeComponent()
        {
            lblBarcode = new UltraLabel { Name = "lblBarcode", Text = "Barcode:", Location = new Point(12, 15), Size = new Size(70, 20) };
            txtBarcode = new UltraTextEditor { Name = "txtBarcode", Location = new Point(88, 12), Size = new Size(260, 21) };
            lblItem = new UltraLabel { Name = "lblItem", Location = new Point(12, 42), Size = new Size(420, 56) };
            lblStatus = new UltraLabel { Name = "lblStatus", Text = "New status:", Location = new Point(12, 109), Size = new Size(70, 20) };
            cmbStatus = new UltraComboEditor { Name = "cmbStatus", Location = new Point(88, 106), Size = new Size(160, 21) };
            btnUpdate = new UltraButton { Name = "btnUpdate", Text = "Update", Enabled = false, Location = new Point(276, 140), Size = new Size(75, 23) };
            btnClose = new UltraButton { Name = "btnClose", Text = "Close", DialogResult = DialogResult.Cancel, Location = new Point(357, 140), Size = new Size(75, 23) };
            txtBarcode.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) LookUp(); };
            btnUpdate.Click += btnUpdate_Click;
            Controls.AddRange(new Control[] { lblBarcode, txtBarcode, lblItem, lblStatus, cmbStatus, btnUpdate, btnClose });
            CancelButton = btnClose;
            ClientSize = new Size(444, 175);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Scan Barcodes";
        }
    }
}
