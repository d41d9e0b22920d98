/*
 * Shows one confirmed sales transfer in a form and sends edits of its route, category, PO number,
 * check number and payment flag to the web service through ClientProxy. The model passed to the
 * constructor is the shared state. The load handler copies it into the controls, and Save copies
 * the new values back into it after the service call. Cancel reloads the controls from the model.
 * Any change in an editable control switches the form into edit mode. The transfer type decides
 * the window title and which route side, source or destination, is read and written.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Inventory;
using Cytatra.VendSys.WebServiceProxy;
using Infragistics.Win.UltraWinMaskedEdit;
using Cytatra.VendSys.UserControls;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Edits the route, category, PO number, check number and payment status of one confirmed sales
    /// invoice or credit. Account, location and delivery date are shown read-only.
    /// </summary>
    public class EditConfirmedTransfers : BaseDataForm
    {
        private Cytatra.VendSys.UserControls.AccountComboBox cmbAccount;
        private Cytatra.VendSys.UserControls.LocationComboBox cmbLocation;
        private Infragistics.Win.Misc.UltraLabel lblTransId;
        private Infragistics.Win.Misc.UltraLabel lblLocation;
        private Infragistics.Win.Misc.UltraLabel lblAccount;
        private Infragistics.Win.Misc.UltraLabel lblTransIdValue;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtDeliveryDate;
        private Infragistics.Win.Misc.UltraLabel lblDeliveryDate;
        private Infragistics.Win.Misc.UltraLabel lblRoute;
        private Infragistics.Win.Misc.UltraLabel lblCategory;
        private Infragistics.Win.Misc.UltraLabel lblCheckNumber;
        private Infragistics.Win.Misc.UltraLabel lblPONumber;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPONumber;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCheckNumber;
        private Cytatra.VendSys.UserControls.RouteComboBox cmbRoute;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPaymentReceived;
        private Cytatra.VendSys.UserControls.InvTransferCategoryComboBox cmbCategory;

        /// <summary>
        /// The one transfer being edited. Load and Cancel read it, and Save writes to it only after
        /// the update call returns.
        /// </summary>
        private EditConfirmedTransfersModel model;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Builds only the controls and leaves model unset. The model constructor chains here
        /// first.
        /// </summary>
        public EditConfirmedTransfers()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Runs after InitializeComponent, which sets the New, Delete and Search buttons visible
        /// and the title to "Sales Invoice Edit". The values set here therefore override those
        /// designer settings.
        /// </summary>
        public EditConfirmedTransfers(EditConfirmedTransfersModel model) : this()
        {
            this.model = model;
            // This form only edits one existing transfer, so the base form's new, delete, audit
            // and search buttons are hidden here.
            this.NewButtonVisible = false;
            this.DeleteButtonVisible = false;
            this.AuditButtonVisible = false;
            this.SearchButtonVisible = false;
            // Any other transfer type keeps the designer title "Sales Invoice Edit".
            if (model.TransferType == Model.Enums.TransferType.SALES_CREDIT)
                this.Text = "Sales Credit Edit";            
        }

        private void EditConfirmedTransfers_Load(object sender, EventArgs e)
        {
            // The combos are loaded before their values are set so each id has a matching item to
            // select. Location and route lists are filtered to the model's account.
            cmbAccount.Load(false);
            cmbLocation.Load(model.AccountId, false, false);
            cmbCategory.Load(false, true, false, false, false);
            cmbRoute.LoadFromAccount(model.AccountId, false);

            // Filling the controls raises their change handlers, which switch the form into edit
            // mode, so view mode must be entered afterwards.
            LoadFromModel();
            EnterViewMode();

            // Route and category stay locked once the transfer has a period or has been exported.
            // The other fields stay editable.
            cmbRoute.Enabled = !model.PeriodId.HasValue && !model.DateExported.HasValue;
            cmbCategory.Enabled = !model.PeriodId.HasValue && !model.DateExported.HasValue;
        }

        private void LoadFromModel()
        {
            cmbAccount.IntValue = model.AccountId;
            cmbLocation.IntValue = model.LocationId;
            cmbCategory.IntValue = model.CategoryId;
            // Sales credits keep their route on the destination side and sales invoices on the
            // source side. A null route id on that side shows as no selection (0).
            cmbRoute.IntValue = model.TransferType == Model.Enums.TransferType.SALES_CREDIT
                ? model.Dest_RouteId.GetValueOrDefault() : model.Source_RouteId.GetValueOrDefault();
            txtCheckNumber.Text = model.CheckNumber;
            txtPONumber.Text = model.PONumber;
            lblTransIdValue.Text = model.TransferId.ToString();
            // The delivery date editor is disabled by the designer, so this value is shown but
            // never sent on Save.
            dtDeliveryDate.DateTime = model.DeliveryDate;
            chkPaymentReceived.Checked = model.PaymentReceived;
        }

        /// <summary>
        /// Adds nothing to the base behaviour. Load, Cancel and Save call it after the controls are
        /// filled.
        /// </summary>
        protected override void EnterViewMode()
        {
            base.EnterViewMode();
        
        }

        /// <summary>
        /// Adds nothing to the base behaviour. It is reached through the change handlers below.
        /// </summary>
        protected override void EnterEditMode()
        {
            base.EnterEditMode();
           
        }

        /// <summary>
        /// Cancel discards edits by copying the model back into the controls, then leaves edit
        /// mode.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            LoadFromModel();
            EnterViewMode();
        }

        /// <summary>
        /// The five change handlers only switch into edit mode. Account, location and delivery date
        /// are disabled by the designer and have no handler.
        /// </summary>
        private void txtPONumber_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void chkPaymentReceived_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void txtCheckNumber_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void cmbRoute_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void cmbCategory_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// For example, a sales invoice with route 7 sends Source_RouteId 7 and Dest_RouteId null.
        /// A sales credit whose route was cleared to 0 sends null on both sides.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // A combo value of 0 means no selection and is sent as null, so clearing the route or
            // category removes it rather than pointing at id 0.
            var routeId = cmbRoute.IntValue == 0 ? (int?)null : cmbRoute.IntValue;

            // Sent as InvTransferCategoryId.
            var salesCategoryId = cmbCategory.IntValue == 0 ? (int?)null : cmbCategory.IntValue;

            // Only the route on the side that matches the transfer type is sent; the other side
            // always goes as null.
            ClientProxy.Instance.UpdateSalesInvoice(new UpdateSalesInvoiceModel()
            {
                Id = model.TransferId,
                TransferType = model.TransferType,
                Source_RouteId = model.TransferType == Model.Enums.TransferType.SALES_CREDIT ? (int?)null : routeId,
                Dest_RouteId = model.TransferType == Model.Enums.TransferType.SALES_CREDIT ? routeId : (int?)null,
                CheckNumber = txtCheckNumber.Text,
                PaymentReceived = chkPaymentReceived.Checked,
                PONumber = txtPONumber.Text,
                InvTransferCategoryId = salesCategoryId
            });

            // The local model is updated only after the service call returns, so Cancel reloads
            // the saved values. If the call throws, the model keeps its old values.
            model.PONumber = txtPONumber.Text;
            model.CheckNumber = txtCheckNumber.Text;
            model.PaymentReceived = chkPaymentReceived.Checked;
            // The model keeps the raw combo value, so a cleared field is stored here as 0 even
            // though null was sent.
            model.CategoryId = cmbCategory.IntValue;
            // Writes back only the route side that LoadFromModel reads for this transfer type, so
            // a later Cancel shows the saved route.
            if (model.TransferType == Model.Enums.TransferType.SALES_CREDIT)
                model.Dest_RouteId = cmbRoute.IntValue;
            else
                model.Source_RouteId = cmbRoute.IntValue;

            // Leaving edit mode here means a later Cancel reloads the values just saved.
            EnterViewMode();
        }

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the form and wires the inherited Save and Cancel buttons, the five change
        /// handlers and the Load handler. The designer disables the account, location and delivery
        /// date controls, which makes them read-only.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditConfirmedTransfers));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.cmbAccount = new Cytatra.VendSys.UserControls.AccountComboBox();
            this.cmbLocation = new Cytatra.VendSys.UserControls.LocationComboBox();
            this.lblTransId = new Infragistics.Win.Misc.UltraLabel();
            this.lblLocation = new Infragistics.Win.Misc.UltraLabel();
            this.lblAccount = new Infragistics.Win.Misc.UltraLabel();
            this.lblTransIdValue = new Infragistics.Win.Misc.UltraLabel();
            this.dtDeliveryDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lblDeliveryDate = new Infragistics.Win.Misc.UltraLabel();
            this.lblRoute = new Infragistics.Win.Misc.UltraLabel();
            this.lblCategory = new Infragistics.Win.Misc.UltraLabel();
            this.lblCheckNumber = new Infragistics.Win.Misc.UltraLabel();
            this.lblPONumber = new Infragistics.Win.Misc.UltraLabel();
            this.txtPONumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtCheckNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cmbRoute = new Cytatra.VendSys.UserControls.RouteComboBox();
            this.chkPaymentReceived = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cmbCategory = new Cytatra.VendSys.UserControls.InvTransferCategoryComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDeliveryDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPONumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPaymentReceived)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCategory)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(318, 230);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(399, 230);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblUserUpdate
            // 
            this.lblUserUpdate.Location = new System.Drawing.Point(12, 235);
            this.lblUserUpdate.Size = new System.Drawing.Size(300, 21);
            this.lblUserUpdate.Text = "";
            // 
            // images
            // 
            this.images.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("images.ImageStream")));
            this.images.Images.SetKeyName(0, "shell32.dll_I0011_0409.ico");
            // 
            // cmbAccount
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            this.cmbAccount.Appearance = appearance1;
            this.cmbAccount.BackColor = System.Drawing.Color.White;
            this.cmbAccount.Enabled = false;
            this.cmbAccount.IntValue = 0;
            this.cmbAccount.Item = null;
            this.cmbAccount.LoadOnDemand = false;
            this.cmbAccount.Location = new System.Drawing.Point(70, 60);
            this.cmbAccount.Name = "cmbAccount";
            this.cmbAccount.Size = new System.Drawing.Size(175, 21);
            this.cmbAccount.TabIndex = 5;
            this.cmbAccount.Text = "0";
            // 
            // cmbLocation
            // 
            this.cmbLocation.AllowAddNew = true;
            appearance2.BackColor = System.Drawing.Color.White;
            this.cmbLocation.Appearance = appearance2;
            this.cmbLocation.BackColor = System.Drawing.Color.White;
            this.cmbLocation.DisplayMember = "Description";
            this.cmbLocation.Enabled = false;
            this.cmbLocation.IntValue = 0;
            this.cmbLocation.Item = null;
            this.cmbLocation.LoadOnDemand = false;
            this.cmbLocation.Location = new System.Drawing.Point(70, 82);
            this.cmbLocation.Name = "cmbLocation";
            this.cmbLocation.Size = new System.Drawing.Size(175, 21);
            this.cmbLocation.TabIndex = 6;
            this.cmbLocation.Text = "0";
            this.cmbLocation.ValueMember = "Id";
            // 
            // lblTransId
            // 
            this.lblTransId.AutoSize = true;
            this.lblTransId.Location = new System.Drawing.Point(3, 40);
            this.lblTransId.Name = "lblTransId";
            this.lblTransId.Size = new System.Drawing.Size(62, 14);
            this.lblTransId.TabIndex = 7;
            this.lblTransId.Text = "Transfer Id:";
            // 
            // lblLocation
            // 
            this.lblLocation.AutoSize = true;
            this.lblLocation.Location = new System.Drawing.Point(15, 85);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(50, 14);
            this.lblLocation.TabIndex = 8;
            this.lblLocation.Text = "Location:";
            // 
            // lblAccount
            // 
            this.lblAccount.AutoSize = true;
            this.lblAccount.Location = new System.Drawing.Point(17, 63);
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Size = new System.Drawing.Size(48, 14);
            this.lblAccount.TabIndex = 9;
            this.lblAccount.Text = "Account:";
            // 
            // lblTransIdValue
            // 
            appearance3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblTransIdValue.Appearance = appearance3;
            this.lblTransIdValue.AutoSize = true;
            this.lblTransIdValue.Location = new System.Drawing.Point(70, 40);
            this.lblTransIdValue.Name = "lblTransIdValue";
            this.lblTransIdValue.Size = new System.Drawing.Size(43, 14);
            this.lblTransIdValue.TabIndex = 10;
            this.lblTransIdValue.Text = "TransId";
            // 
            // dtDeliveryDate
            // 
            this.dtDeliveryDate.Enabled = false;
            this.dtDeliveryDate.Location = new System.Drawing.Point(333, 60);
            this.dtDeliveryDate.Name = "dtDeliveryDate";
            this.dtDeliveryDate.Size = new System.Drawing.Size(144, 21);
            this.dtDeliveryDate.TabIndex = 11;
            // 
            // lblDeliveryDate
            // 
            this.lblDeliveryDate.AutoSize = true;
            this.lblDeliveryDate.Location = new System.Drawing.Point(252, 63);
            this.lblDeliveryDate.Name = "lblDeliveryDate";
            this.lblDeliveryDate.Size = new System.Drawing.Size(75, 14);
            this.lblDeliveryDate.TabIndex = 13;
            this.lblDeliveryDate.Text = "Delivery Date:";
            // 
            // lblRoute
            // 
            this.lblRoute.AutoSize = true;
            this.lblRoute.Location = new System.Drawing.Point(289, 141);
            this.lblRoute.Name = "lblRoute";
            this.lblRoute.Size = new System.Drawing.Size(38, 14);
            this.lblRoute.TabIndex = 14;
            this.lblRoute.Text = "Route:";
            // 
            // lblCategory
            // 
            this.lblCategory.AutoSize = true;
            this.lblCategory.Location = new System.Drawing.Point(274, 163);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(53, 14);
            this.lblCategory.TabIndex = 15;
            this.lblCategory.Text = "Category:";
            // 
            // lblCheckNumber
            // 
            this.lblCheckNumber.AutoSize = true;
            this.lblCheckNumber.Location = new System.Drawing.Point(15, 185);
            this.lblCheckNumber.Name = "lblCheckNumber";
            this.lblCheckNumber.Size = new System.Drawing.Size(49, 14);
            this.lblCheckNumber.TabIndex = 16;
            this.lblCheckNumber.Text = "Check #:";
            // 
            // lblPONumber
            // 
            this.lblPONumber.AutoSize = true;
            this.lblPONumber.Location = new System.Drawing.Point(31, 142);
            this.lblPONumber.Name = "lblPONumber";
            this.lblPONumber.Size = new System.Drawing.Size(33, 14);
            this.lblPONumber.TabIndex = 18;
            this.lblPONumber.Text = "PO #:";
            // 
            // txtPONumber
            // 
            this.txtPONumber.Location = new System.Drawing.Point(70, 138);
            this.txtPONumber.Name = "txtPONumber";
            this.txtPONumber.Size = new System.Drawing.Size(100, 21);
            this.txtPONumber.TabIndex = 19;
            this.txtPONumber.ValueChanged += new System.EventHandler(this.txtPONumber_ValueChanged);
            // 
            // txtCheckNumber
            // 
            this.txtCheckNumber.Location = new System.Drawing.Point(70, 183);
            this.txtCheckNumber.Name = "txtCheckNumber";
            this.txtCheckNumber.Size = new System.Drawing.Size(100, 21);
            this.txtCheckNumber.TabIndex = 20;
            this.txtCheckNumber.ValueChanged += new System.EventHandler(this.txtCheckNumber_ValueChanged);
            // 
            // cmbRoute
            // 
            appearance4.BackColor = System.Drawing.Color.White;
            this.cmbRoute.Appearance = appearance4;
            this.cmbRoute.BackColor = System.Drawing.Color.White;
            this.cmbRoute.IntValue = 0;
            this.cmbRoute.Item = null;
            this.cmbRoute.LoadOnDemand = false;
            this.cmbRoute.Location = new System.Drawing.Point(333, 138);
            this.cmbRoute.Name = "cmbRoute";
            this.cmbRoute.SelectSingleRoute = false;
            this.cmbRoute.Size = new System.Drawing.Size(144, 21);
            this.cmbRoute.TabIndex = 21;
            this.cmbRoute.Text = "0";
            this.cmbRoute.ValueChanged += new System.EventHandler(this.cmbRoute_ValueChanged);
            // 
            // chkPaymentReceived
            // 
            this.chkPaymentReceived.Location = new System.Drawing.Point(70, 160);
            this.chkPaymentReceived.Name = "chkPaymentReceived";
            this.chkPaymentReceived.Size = new System.Drawing.Size(120, 20);
            this.chkPaymentReceived.TabIndex = 22;
            this.chkPaymentReceived.Text = "Payment Received";
            this.chkPaymentReceived.CheckedChanged += new System.EventHandler(this.chkPaymentReceived_CheckedChanged);
            // 
            // cmbCategory
            // 
            appearance5.BackColor = System.Drawing.Color.White;
            this.cmbCategory.Appearance = appearance5;
            this.cmbCategory.BackColor = System.Drawing.Color.White;
            this.cmbCategory.IntValue = 0;
            this.cmbCategory.Item = null;
            this.cmbCategory.LoadOnDemand = false;
            this.cmbCategory.Location = new System.Drawing.Point(333, 160);
            this.cmbCategory.Name = "cmbCategory";
            this.cmbCategory.Size = new System.Drawing.Size(144, 21);
            this.cmbCategory.TabIndex = 23;
            this.cmbCategory.Text = "0";
            this.cmbCategory.ValueChanged += new System.EventHandler(this.cmbCategory_ValueChanged);
            // 
            // EditConfirmedTransfers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(486, 265);
            this.Controls.Add(this.cmbCategory);
            this.Controls.Add(this.chkPaymentReceived);
            this.Controls.Add(this.cmbRoute);
            this.Controls.Add(this.txtCheckNumber);
            this.Controls.Add(this.txtPONumber);
            this.Controls.Add(this.lblPONumber);
            this.Controls.Add(this.lblCheckNumber);
            this.Controls.Add(this.lblCategory);
            this.Controls.Add(this.lblRoute);
            this.Controls.Add(this.lblDeliveryDate);
            this.Controls.Add(this.dtDeliveryDate);
            this.Controls.Add(this.lblTransIdValue);
            this.Controls.Add(this.lblAccount);
            this.Controls.Add(this.lblLocation);
            this.Controls.Add(this.lblTransId);
            this.Controls.Add(this.cmbLocation);
            this.Controls.Add(this.cmbAccount);
            this.DeleteButtonVisible = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "EditConfirmedTransfers";
            this.NewButtonVisible = true;
            this.SearchButtonVisible = true;
            this.Text = "Sales Invoice Edit";
            this.Load += new System.EventHandler(this.EditConfirmedTransfers_Load);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.lblUserUpdate, 0);
            this.Controls.SetChildIndex(this.cmbAccount, 0);
            this.Controls.SetChildIndex(this.cmbLocation, 0);
            this.Controls.SetChildIndex(this.lblTransId, 0);
            this.Controls.SetChildIndex(this.lblLocation, 0);
            this.Controls.SetChildIndex(this.lblAccount, 0);
            this.Controls.SetChildIndex(this.lblTransIdValue, 0);
            this.Controls.SetChildIndex(this.dtDeliveryDate, 0);
            this.Controls.SetChildIndex(this.lblDeliveryDate, 0);
            this.Controls.SetChildIndex(this.lblRoute, 0);
            this.Controls.SetChildIndex(this.lblCategory, 0);
            this.Controls.SetChildIndex(this.lblCheckNumber, 0);
            this.Controls.SetChildIndex(this.lblPONumber, 0);
            this.Controls.SetChildIndex(this.txtPONumber, 0);
            this.Controls.SetChildIndex(this.txtCheckNumber, 0);
            this.Controls.SetChildIndex(this.cmbRoute, 0);
            this.Controls.SetChildIndex(this.chkPaymentReceived, 0);
            this.Controls.SetChildIndex(this.cmbCategory, 0);
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDeliveryDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPONumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPaymentReceived)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCategory)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
