/*
 * Collects the email and export choices made when a transaction is confirmed. On Load, the
 * integrator combo is filled from IntegratorFactory, and then the server's confirm settings for
 * the transaction are fetched. Those settings decide between two paths. One disables and clears
 * every option. The other restores the checkbox states and the integrator name saved under
 * HKEY_CURRENT_USER. OK turns the control states into the public properties, and Cancel sets
 * nothing.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Integration;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Asks, before a transaction is confirmed, whether to email invoices and export. After
    /// DialogResult.OK, callers read Email, Export and Integrator.
    /// </summary>
    public class ConfirmTransactionSettingsDialog : BaseBlankForm
    {
        private IContainer components;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbIntegrator;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkEmailInvoices;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkExport;
        private Infragistics.Win.Misc.UltraButton btnOk;
        private Infragistics.Win.Misc.UltraButton btnCancel;

        public bool Email { get; set; }
        public bool Export { get; set; }

        public IIntegrator Integrator { get; set; }

        public bool UsesMasterInvoice { get; set; }
        public bool MasterInvTransferId { get; set; }
        private bool isMasterInvoice { get; set; }
        private int transactionId { get; set; }
        /// <summary>
        /// Load compares this with TransferType.GR; a GR transfer disables both options whatever
        /// the server settings say.
        /// </summary>
        public TransferType transferType { get; set; }

        /// <summary>
        /// InitializeComponent runs first so the controls exist. The stored id and flags are read
        /// only later, by the Load handler.
        /// </summary>
        public ConfirmTransactionSettingsDialog(bool isMasterInvoice, int transactionId, TransferType type)
        {
            InitializeComponent();
            this.isMasterInvoice = isMasterInvoice;
            this.transactionId = transactionId;
            this.transferType = type;
        }

        private void ConfirmTransactionSettingsDialog_Load(object sender, EventArgs e)
        {
            // Integrators are loaded first so that the saved integrator name below can be matched
            // against the combo's items.
            ClientProxy.TryCatch(LoadIntegrators, Cursor, "Error loading integration options");
            // Only this result's UsesMasterInvoice is read, and it is combined with the
            // constructor's isMasterInvoice flag.
            TransactionConfirmSettingsModel result = ClientProxy.Instance.GetTransactionConfirmSettings(transactionId);
            // If this is not the master invoice but the transaction uses one, or the transfer is
            // GR, both options are disabled and unchecked. OK then returns Email and Export false
            // and Integrator null.
            if ((!isMasterInvoice && result.UsesMasterInvoice) || transferType == TransferType.GR)
            {
                chkExport.Enabled = false;
                chkEmailInvoices.Enabled = false;
                cmbIntegrator.Enabled = false;
                chkEmailInvoices.Checked = false;
                chkExport.Checked = false;
            }
            else
            {
                //Load settings and status
                chkExport.Checked = RegHelper.GetCreateDWORD(@"HKEY_CURRENT_USER", "UserInterface", "ConfirmInventoryExportFlag", 0) != 0;
                chkEmailInvoices.Checked = RegHelper.GetCreateDWORD(@"HKEY_CURRENT_USER", "UserInterface", "ConfirmInventoryEmailInvoicesFlag", 0) != 0;
                // The integrator is stored by display name. If the saved name is not in the list,
                // the first item chosen by LoadIntegrators stays selected.
                int index = cmbIntegrator.FindString(RegHelper.GetCreateString(@"HKEY_CURRENT_USER", "UserInterface", "ConfirmInventoryIntegrator", "Microsoft QuickBooks"));
                if (index >= 0) cmbIntegrator.SelectedIndex = index;
            }            
        }

        private void LoadIntegrators()
        {
            var integrators = IntegratorFactory.GetIntegrators();
            // Name is passed for both binding members, which is why Load can look up the saved
            // integrator with FindString on its display text.
            Binder.LoadComboEditor(cmbIntegrator, integrators, "Name", "Name");
            // With no integrators the combo keeps no selection, so SelectedItem stays null and OK
            // reports Export false.
            if (cmbIntegrator.Items.Count > 0)
                cmbIntegrator.SelectedIndex = 0;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Email = chkEmailInvoices.Checked;
            // Both conditions are needed. For example, a checked Export box with an empty combo
            // gives Export false, which keeps the cast below from reading a null item.
            Export = chkExport.Checked && cmbIntegrator.SelectedItem != null;
            // Integrator is set only when export is checked; otherwise callers get null.
            if (Export)
                Integrator = (IIntegrator)cmbIntegrator.SelectedItem.ListObject;
            else
                Integrator = null;
            
            // Setting DialogResult on a modal form closes it and returns this value from
            // ShowDialog.
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both checkboxes start checked here, but Load sets Checked again on either path, so these
        /// designer defaults are not what the user sees.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ConfirmTransactionSettingsDialog));
            this.cmbIntegrator = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.chkEmailInvoices = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkExport = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.btnOk = new Infragistics.Win.Misc.UltraButton();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            ((ISupportInitialize)(this.cmbIntegrator)).BeginInit();
            ((ISupportInitialize)(this.chkEmailInvoices)).BeginInit();
            ((ISupportInitialize)(this.chkExport)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbIntegrator
            // 
            this.cmbIntegrator.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            resources.ApplyResources(this.cmbIntegrator, "cmbIntegrator");
            this.cmbIntegrator.MaxDropDownItems = 50;
            this.cmbIntegrator.Name = "cmbIntegrator";
            // 
            // chkEmailInvoices
            // 
            this.chkEmailInvoices.Checked = true;
            this.chkEmailInvoices.CheckState = CheckState.Checked;
            resources.ApplyResources(this.chkEmailInvoices, "chkEmailInvoices");
            this.chkEmailInvoices.Name = "chkEmailInvoices";
            // 
            // chkExport
            // 
            this.chkExport.Checked = true;
            this.chkExport.CheckState = CheckState.Checked;
            resources.ApplyResources(this.chkExport, "chkExport");
            this.chkExport.Name = "chkExport";
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // ConfirmTransactionSettingsDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.cmbIntegrator);
            this.Controls.Add(this.chkEmailInvoices);
            this.Controls.Add(this.chkExport);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConfirmTransactionSettingsDialog";
            this.Load += new EventHandler(this.ConfirmTransactionSettingsDialog_Load);
            ((ISupportInitialize)(this.cmbIntegrator)).EndInit();
            ((ISupportInitialize)(this.chkEmailInvoices)).EndInit();
            ((ISupportInitialize)(this.chkExport)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
