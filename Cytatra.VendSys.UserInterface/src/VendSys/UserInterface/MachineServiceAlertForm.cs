/*
 * Presents one service alert of a machine and lets the user apply it. The alert's product is
 * matched by id against the model's product list to describe its lanes, par, capacity and sales,
 * and a combo offers that product followed by the best sellers. Apply builds an ApplyAlert from
 * the model, the alert, the matched product and the user's choices, then sends it through the
 * client proxy. The form's DialogResult is set to Yes only when that call reports success, while
 * Close cancels.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Shows one service alert of a machine with its product, and applies it: the product's lanes
    /// get a new product (one of the best sellers, or the same one) and par. Yes when applied.
    /// </summary>
    public class MachineServiceAlertForm : BaseBlankForm
    {
        private readonly MachineServiceAlertModel alerts;
        private readonly MachineServiceAlertModel.Alert alert;
        /// <summary>
        /// Null when the model has no product list or no entry with the alert's product id. Every
        /// reader falls back to the alert's own text, to zero or to null.
        /// </summary>
        private readonly MachineServiceAlertModel.AlertProduct product;
        private UltraLabel lblAlert;
        private UltraLabel lblProduct;
        private UltraLabel lblNewProduct;
        private UltraComboEditor cmbNewProduct;
        private UltraLabel lblPar;
        private UltraNumericEditor numPar;
        private UltraButton btnApply;
        private UltraButton btnClose;

        public MachineServiceAlertForm(MachineServiceAlertModel alerts, MachineServiceAlertModel.Alert selectedAlert)
        {
            InitializeComponent();
            this.alerts = alerts;
            alert = selectedAlert;
            product = alerts.Products?.FirstOrDefault(p => p.ProductId == alert.ProductId);
            lblAlert.Text = string.Format("{0}: {1}", alert.AlertType, alert.Description);
            lblProduct.Text = product == null ? alert.Product
                : string.Format("{0} (selections {1}) - lanes {2}, par {3}, capacity {4}, sales {5}, days to sellout {6}",
                    product.Description, product.Selections, product.Lanes, product.Par, product.Capacity, product.Sales, product.DaysToSellout);
            // The alert's own product goes in first, so index 0 means keeping the current product.
            // Best sellers with the same id are skipped to avoid a duplicate entry.
            cmbNewProduct.Items.Add(alert.ProductId, alert.Product);
            foreach (var seller in alerts.BestSellers ?? Enumerable.Empty<MachineServiceAlertModel.BestSeller>())
                if (seller.ProductId != alert.ProductId)
                    cmbNewProduct.Items.Add(seller.ProductId, string.Format("{0} ({1} units)", seller.Description, seller.Units));
            cmbNewProduct.SelectedIndex = 0;
            // Starts at the current par, or at 0 when no product matched.
            numPar.Value = product?.Par ?? 0;
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            // With no matched product, Lanes is sent as 0, and the minimum service quantity and
            // package size are sent as null.
            if (ClientProxy.TryCatch(() => ClientProxy.Instance.ApplyServiceMachineAlert(new MachineServiceAlertModel.ApplyAlert
            {
                AssetId = alerts.AssetId,
                ServiceDate = alerts.ServiceDate,
                AlertType = (int)alert.AlertType,
                ProductId = alert.ProductId,
                Lanes = product?.Lanes ?? 0,
                NewProductId = (int)cmbNewProduct.Value,
                Par = Convert.ToInt32(numPar.Value),
                MinimumServiceQty = product?.MinimumServiceQty,
                PackageSize = product?.PackageSize
            }), Cursor, "Error applying the alert"))
            {
                DialogResult = DialogResult.Yes;
            }
        }

        private void InitializeComponent()
        {
            lblAlert = new UltraLabel { Name = "lblAlert", Location = new Point(12, 12), Size = new Size(420, 36) };
            lblProduct = new UltraLabel { Name = "lblProduct", Location = new Point(12, 52), Size = new Size(420, 36) };
            lblNewProduct = new UltraLabel { Name = "lblNewProduct", Text = "New product:", Location = new Point(12, 99), Size = new Size(90, 20) };
            cmbNewProduct = new UltraComboEditor { Name = "cmbNewProduct", Location = new Point(108, 96), Size = new Size(324, 21) };
            lblPar = new UltraLabel { Name = "lblPar", Text = "Par:", Location = new Point(12, 126), Size = new Size(90, 20) };
            numPar = new UltraNumericEditor { Name = "numPar", MinValue = 0, Location = new Point(108, 123), Size = new Size(80, 21) };
            btnApply = new UltraButton { Name = "btnApply", Text = "Apply", Location = new Point(276, 158), Size = new Size(75, 23) };
            btnClose = new UltraButton { Name = "btnClose", Text = "Close", DialogResult = DialogResult.Cancel, Location = new Point(357, 158), Size = new Size(75, 23) };
            btnApply.Click += btnApply_Click;
            Controls.AddRange(new Control[] { lblAlert, lblProduct, lblNewProduct, cmbNewProduct, lblPar, numPar, btnApply, btnClose });
            CancelButton = btnClose;
            ClientSize = new Size(444, 193);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Service Alert";
        }
    }
}
