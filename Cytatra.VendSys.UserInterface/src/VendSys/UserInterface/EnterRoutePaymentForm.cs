using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Requests;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Enters the payment a route driver turned in for an invoice date: bills, coins and checks,
    /// and when it was counted.
    /// </summary>
    public class EnterRoutePaymentForm : BaseDataForm
    {
        private RoutePaymentModel model;
        private UltraLabel lblRegion;
        private RegionComboBox cmbRegion;
        private UltraLabel lblRoute;
        private RouteComboBox cmbRoute;
        private UltraLabel lblInvoiceDate;
        private UltraDateTimeEditor dtInvoiceDate;
        private UltraButton btnLoad;
        private UltraLabel lblBills;
        private UltraCurrencyEditor numBills;
        private UltraLabel lblCoins;
        private UltraCurrencyEditor numCoins;
        private UltraLabel lblChecks;
        private UltraCurrencyEditor numChecks;
        private UltraLabel lblTimeCounted;
        private UltraDateTimeEditor dtTimeCounted;

        public EnterRoutePaymentForm()
        {
            InitializeComponent();
            NewButtonVisible = false;
            DeleteButtonVisible = false;
            SearchButtonVisible = false;
            DontUseDataSet = true;
            dtInvoiceDate.DateTime = DateTime.Today;
            Load += (s, e) => ClientProxy.TryCatch(() => cmbRegion.Load(), Cursor, "Error loading regions");
        }

        private void cmbRegion_ValueChanged(object sender, EventArgs e)
        {
            if (cmbRegion.SelectedItem != null)
                ClientProxy.TryCatch(() => cmbRoute.LoadFromRegion(cmbRegion.RegionId, false), Cursor, "Error loading routes");
        }

        private void LoadPayment()
        {
            if (cmbRoute.SelectedItem == null)
            {
                Validator.ShowValidationMessage("Select a route");
                return;
            }
            ClientProxy.TryCatch(() =>
            {
                model = ClientProxy.Instance.GetRoutePayment(new GetRoutePaymentRequest { RouteId = cmbRoute.RouteId, InvoiceDate = dtInvoiceDate.DateTime.Date })
                    ?? new RoutePaymentModel();
                model.RouteId = cmbRoute.RouteId;
                model.InvoiceDate = dtInvoiceDate.DateTime.Date;
                ShowRecord();
            }, Cursor, "Error loading the route payment");
            EnterViewMode();
        }

        private void ShowRecord()
        {
            IsBinding = true;
            numBills.Value = model.Bills;
            numCoins.Value = model.Coins;
            numChecks.Value = model.Checks;
            dtTimeCounted.Value = model.TimeCounted;
            IsBinding = false;
        }

        private void Editor_ValueChanged(object sender, EventArgs e)
        {
            if (!IsBinding && model != null)
                EnterEditMode();
        }

        protected override void SaveRecord()
        {
            model.Bills = numBills.Value;
            model.Coins = numCoins.Value;
            model.Checks = numChecks.Value;
            model.TimeCounted = dtTimeCounted.Value as DateTime?;
            ClientProxy.Instance.SaveRoutePayment(model);
        }

        protected override void CancelRecord()
        {
            if (model != null)
                ShowRecord();
        }

        private void InitializeComponent()
        {
            lblRegion = new UltraLabel { Name = "lblRegion", Text = "Region:", Location = new Point(12, 33), Size = new Size(90, 20) };
            cmbRegion = new RegionComboBox { Name = "cmbRegion", Location = new Point(105, 30), Size = new Size(180, 21) };
            lblRoute = new UltraLabel { Name = "lblRoute", Text = "Route:", Location = new Point(12, 60), Size = new Size(90, 20) };
            cmbRoute = new RouteComboBox { Name = "cmbRoute", Location = new Point(105, 57), Size = new Size(180, 21) };
            lblInvoiceDate = new UltraLabel { Name = "lblInvoiceDate", Text = "Invoice Date:", Location = new Point(12, 87), Size = new Size(90, 20) };
            dtInvoiceDate = new UltraDateTimeEditor { Name = "dtInvoiceDate", Location = new Point(105, 84), Size = new Size(110, 21) };
            btnLoad = new UltraButton { Name = "btnLoad", Text = "Load", Location = new Point(225, 83), Size = new Size(60, 23) };
            lblBills = new UltraLabel { Name = "lblBills", Text = "Bills:", Location = new Point(12, 124), Size = new Size(90, 20) };
            numBills = new UltraCurrencyEditor { Name = "numBills", Location = new Point(105, 121), Size = new Size(110, 21) };
            lblCoins = new UltraLabel { Name = "lblCoins", Text = "Coins:", Location = new Point(12, 151), Size = new Size(90, 20) };
            numCoins = new UltraCurrencyEditor { Name = "numCoins", Location = new Point(105, 148), Size = new Size(110, 21) };
            lblChecks = new UltraLabel { Name = "lblChecks", Text = "Checks:", Location = new Point(12, 178), Size = new Size(90, 20) };
            numChecks = new UltraCurrencyEditor { Name = "numChecks", Location = new Point(105, 175), Size = new Size(110, 21) };
            lblTimeCounted = new UltraLabel { Name = "lblTimeCounted", Text = "Counted:", Location = new Point(12, 205), Size = new Size(90, 20) };
            dtTimeCounted = new UltraDateTimeEditor { Name = "dtTimeCounted", Location = new Point(105, 202), Size = new Size(150, 21) };
            cmbRegion.ValueChanged += cmbRegion_ValueChanged;
            btnLoad.Click += (s, e) => LoadPayment();
            numBills.ValueChanged += Editor_ValueChanged;
            numCoins.ValueChanged += Editor_ValueChanged;
            numChecks.ValueChanged += Editor_ValueChanged;
            dtTimeCounted.ValueChanged += Editor_ValueChanged;
            Controls.AddRange(new Control[] { lblRegion, cmbRegion, lblRoute, cmbRoute, lblInvoiceDate, dtInvoiceDate, btnLoad,
                lblBills, numBills, lblCoins, numCoins, lblChecks, numChecks, lblTimeCounted, dtTimeCounted });
            ClientSize = new Size(480, 280);
            Text = "Route Payment";
        }
    }
}
