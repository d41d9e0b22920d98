using Cytatra.VendSys.UserControls;

namespace Cytatra.VendSys.UserInterface
{
    partial class LocationForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LocationForm));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance93 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance94 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance95 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance96 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance97 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance98 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance99 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance100 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance101 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance102 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance103 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance104 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance105 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance106 = new Infragistics.Win.Appearance();
            this.txtNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblNumber = new Infragistics.Win.Misc.UltraLabel();
            this.chkWednesday = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkThursday = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkSaturday = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkSunday = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkTuesday = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.chkMonday = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkFriday = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.edtOpeningTime = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.gbForcastedWeightings = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblAutoCalculate = new System.Windows.Forms.LinkLabel();
            this.numSunday = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.numSaturday = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.numFriday = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.numThursday = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.numWednesday = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.numTuesday = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.numMonday = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.trkSunday = new Infragistics.Win.UltraWinEditors.UltraTrackBar();
            this.trkMonday = new Infragistics.Win.UltraWinEditors.UltraTrackBar();
            this.lblSat = new Infragistics.Win.Misc.UltraLabel();
            this.trkTuesday = new Infragistics.Win.UltraWinEditors.UltraTrackBar();
            this.lblFri = new Infragistics.Win.Misc.UltraLabel();
            this.trkWednesday = new Infragistics.Win.UltraWinEditors.UltraTrackBar();
            this.lblThu = new Infragistics.Win.Misc.UltraLabel();
            this.trkThursday = new Infragistics.Win.UltraWinEditors.UltraTrackBar();
            this.lblWed = new Infragistics.Win.Misc.UltraLabel();
            this.trkFriday = new Infragistics.Win.UltraWinEditors.UltraTrackBar();
            this.lblTue = new Infragistics.Win.Misc.UltraLabel();
            this.trkSaturday = new Infragistics.Win.UltraWinEditors.UltraTrackBar();
            this.lblMon = new Infragistics.Win.Misc.UltraLabel();
            this.lblTotal = new Infragistics.Win.Misc.UltraLabel();
            this.lblSun = new Infragistics.Win.Misc.UltraLabel();
            this.numTotal = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.edtEstServiceTime = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.lblEstServiceTime = new Infragistics.Win.Misc.UltraLabel();
            this.edtClosingTime = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.lblClosingTime = new Infragistics.Win.Misc.UltraLabel();
            this.lblOpeningTime = new Infragistics.Win.Misc.UltraLabel();
            this.chkActive = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.txtDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblDescription = new Infragistics.Win.Misc.UltraLabel();
            this.chkIncludeInactive = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblDeliveryRoute = new Infragistics.Win.Misc.UltraLabel();
            this.lblAccountPricingGroup = new Infragistics.Win.Misc.UltraLabel();
            this.lblSalesRep = new Infragistics.Win.Misc.UltraLabel();
            this.lblSalesRepManager = new Infragistics.Win.Misc.UltraLabel();
            this.lblCategory = new Infragistics.Win.Misc.UltraLabel();
            this.lblSchedules = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.lblStartDate = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.chkEmailDeliveryNotePc = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkPrintDeliveryNotePc = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkEmailDeliveryNoteHandheld = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkPrintDeliveryNoteHandheld = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.chkPrintInvoiceHandheld = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkPrintInvoicePc = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkEmailInvoicePc = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkEmailInvoiceHandheld = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkPONumberRequired = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.numMinimumOrderValue = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblMinimumOrderValue = new Infragistics.Win.Misc.UltraLabel();
            this.numDeliveryCharge = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblDeliveryCharge = new Infragistics.Win.Misc.UltraLabel();
            this.txtOCSDeliveryNoteEmailRecipients = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblOCSDeliverySlipEmail = new Infragistics.Win.Misc.UltraLabel();
            this.txtStandardPONumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblPONumber = new Infragistics.Win.Misc.UltraLabel();
            this.dtpEndDate = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
            this.dtpStartDate = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
            this.cmbDefaultInvTransferCategory = new Cytatra.VendSys.UserControls.InvTransferCategoryComboBox();
            this.cmbSalesRepManager = new Cytatra.VendSys.UserControls.SalesRepComboBox();
            this.cmbSalesRep = new Cytatra.VendSys.UserControls.SalesRepComboBox();
            this.cmbAccountPricingGroup = new Cytatra.VendSys.UserControls.PricingGroupComboBox();
            this.cmbRoute = new Cytatra.VendSys.UserControls.RouteComboBox();
            this.locationsGrid = new Cytatra.VendSys.UserControls.CustomListGrid();
            this.pnlDetails = new System.Windows.Forms.Panel();
            this.chkShowAdvanced = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkInvoiceMatchesCustomerPO = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.scheduleEditor = new Cytatra.VendSys.UserControls.ScheduleEditor3();
            this.lblServiceNotes = new Infragistics.Win.Misc.UltraLabel();
            this.txtServiceNotes = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWednesday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkThursday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSaturday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSunday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTuesday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMonday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFriday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbForcastedWeightings)).BeginInit();
            this.gbForcastedWeightings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSunday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSaturday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFriday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numThursday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWednesday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTuesday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMonday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkSunday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkMonday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkTuesday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkWednesday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkThursday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkFriday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkSaturday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeInactive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkEmailDeliveryNotePc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintDeliveryNotePc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEmailDeliveryNoteHandheld)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintDeliveryNoteHandheld)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintInvoiceHandheld)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintInvoicePc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEmailInvoicePc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEmailInvoiceHandheld)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPONumberRequired)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMinimumOrderValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDeliveryCharge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOCSDeliveryNoteEmailRecipients)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStandardPONumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpStartDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDefaultInvTransferCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSalesRepManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSalesRep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccountPricingGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationsGrid)).BeginInit();
            this.pnlDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowAdvanced)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInvoiceMatchesCustomerPO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtServiceNotes)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(862, 630);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(943, 630);
            // 
            // lblUserUpdate
            // 
            this.lblUserUpdate.Location = new System.Drawing.Point(12, 635);
            this.lblUserUpdate.Size = new System.Drawing.Size(844, 21);
            this.lblUserUpdate.Text = "";
            // 
            // images
            // 
            this.images.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("images.ImageStream")));
            this.images.Images.SetKeyName(0, "shell32.dll_I0011_0409.ico");
            // 
            // txtNumber
            // 
            this.txtNumber.Location = new System.Drawing.Point(110, 30);
            this.txtNumber.MaxLength = 13;
            this.txtNumber.Name = "txtNumber";
            this.txtNumber.Size = new System.Drawing.Size(203, 21);
            this.txtNumber.TabIndex = 1;
            this.txtNumber.ValueChanged += new System.EventHandler(this.txtNumber_ValueChanged);
            // 
            // lblNumber
            // 
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.lblNumber.Appearance = appearance1;
            this.lblNumber.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblNumber.Location = new System.Drawing.Point(34, 30);
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.Size = new System.Drawing.Size(70, 22);
            this.lblNumber.TabIndex = 213;
            this.lblNumber.Text = "Number:";
            // 
            // chkWednesday
            // 
            appearance2.TextHAlignAsString = "Center";
            appearance2.TextVAlignAsString = "Bottom";
            this.chkWednesday.Appearance = appearance2;
            this.chkWednesday.BackColor = System.Drawing.Color.Transparent;
            this.chkWednesday.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkWednesday.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkWednesday.Location = new System.Drawing.Point(180, 315);
            this.chkWednesday.Name = "chkWednesday";
            this.chkWednesday.Size = new System.Drawing.Size(35, 32);
            this.chkWednesday.TabIndex = 11;
            this.chkWednesday.Text = "Wed";
            this.chkWednesday.CheckedChanged += new System.EventHandler(this.chkWednesday_CheckedChanged);
            // 
            // chkThursday
            // 
            appearance3.TextHAlignAsString = "Center";
            appearance3.TextVAlignAsString = "Bottom";
            this.chkThursday.Appearance = appearance3;
            this.chkThursday.BackColor = System.Drawing.Color.Transparent;
            this.chkThursday.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkThursday.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkThursday.Location = new System.Drawing.Point(215, 315);
            this.chkThursday.Name = "chkThursday";
            this.chkThursday.Size = new System.Drawing.Size(35, 32);
            this.chkThursday.TabIndex = 12;
            this.chkThursday.Text = "Thurs";
            this.chkThursday.CheckedChanged += new System.EventHandler(this.chkThursday_CheckedChanged);
            // 
            // chkSaturday
            // 
            appearance4.TextHAlignAsString = "Center";
            appearance4.TextVAlignAsString = "Bottom";
            this.chkSaturday.Appearance = appearance4;
            this.chkSaturday.BackColor = System.Drawing.Color.Transparent;
            this.chkSaturday.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkSaturday.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkSaturday.Location = new System.Drawing.Point(285, 315);
            this.chkSaturday.Name = "chkSaturday";
            this.chkSaturday.Size = new System.Drawing.Size(35, 32);
            this.chkSaturday.TabIndex = 14;
            this.chkSaturday.Text = "Sat";
            this.chkSaturday.CheckedChanged += new System.EventHandler(this.chkSaturday_CheckedChanged);
            // 
            // chkSunday
            // 
            appearance5.TextHAlignAsString = "Center";
            appearance5.TextVAlignAsString = "Bottom";
            this.chkSunday.Appearance = appearance5;
            this.chkSunday.BackColor = System.Drawing.Color.Transparent;
            this.chkSunday.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkSunday.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkSunday.Location = new System.Drawing.Point(320, 315);
            this.chkSunday.Name = "chkSunday";
            this.chkSunday.Size = new System.Drawing.Size(35, 32);
            this.chkSunday.TabIndex = 15;
            this.chkSunday.Text = "Sun";
            this.chkSunday.CheckedChanged += new System.EventHandler(this.chkSunday_CheckedChanged);
            // 
            // chkTuesday
            // 
            appearance6.TextHAlignAsString = "Center";
            appearance6.TextVAlignAsString = "Bottom";
            this.chkTuesday.Appearance = appearance6;
            this.chkTuesday.BackColor = System.Drawing.Color.Transparent;
            this.chkTuesday.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkTuesday.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkTuesday.Location = new System.Drawing.Point(145, 315);
            this.chkTuesday.Name = "chkTuesday";
            this.chkTuesday.Size = new System.Drawing.Size(35, 32);
            this.chkTuesday.TabIndex = 10;
            this.chkTuesday.Text = "Tues";
            this.chkTuesday.CheckedChanged += new System.EventHandler(this.chkTuesday_CheckedChanged);
            // 
            // ultraLabel9
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.TextHAlignAsString = "Right";
            appearance7.TextVAlignAsString = "Middle";
            this.ultraLabel9.Appearance = appearance7;
            this.ultraLabel9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel9.Location = new System.Drawing.Point(59, 311);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(49, 24);
            this.ultraLabel9.TabIndex = 204;
            this.ultraLabel9.Text = "Closed:";
            // 
            // chkMonday
            // 
            appearance8.TextHAlignAsString = "Center";
            appearance8.TextVAlignAsString = "Bottom";
            this.chkMonday.Appearance = appearance8;
            this.chkMonday.BackColor = System.Drawing.Color.Transparent;
            this.chkMonday.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkMonday.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkMonday.Location = new System.Drawing.Point(110, 315);
            this.chkMonday.Name = "chkMonday";
            this.chkMonday.Size = new System.Drawing.Size(35, 32);
            this.chkMonday.TabIndex = 9;
            this.chkMonday.Text = "Mon";
            this.chkMonday.CheckedChanged += new System.EventHandler(this.chkMonday_CheckedChanged);
            // 
            // chkFriday
            // 
            appearance11.TextHAlignAsString = "Center";
            appearance11.TextVAlignAsString = "Bottom";
            this.chkFriday.Appearance = appearance11;
            this.chkFriday.BackColor = System.Drawing.Color.Transparent;
            this.chkFriday.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkFriday.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkFriday.Location = new System.Drawing.Point(250, 315);
            this.chkFriday.Name = "chkFriday";
            this.chkFriday.Size = new System.Drawing.Size(35, 32);
            this.chkFriday.TabIndex = 13;
            this.chkFriday.Text = "Fri";
            this.chkFriday.CheckedChanged += new System.EventHandler(this.chkFriday_CheckedChanged);
            // 
            // edtOpeningTime
            // 
            this.edtOpeningTime.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateTime;
            this.edtOpeningTime.InputMask = "{time}";
            this.edtOpeningTime.Location = new System.Drawing.Point(548, 57);
            this.edtOpeningTime.Name = "edtOpeningTime";
            this.edtOpeningTime.NonAutoSizeHeight = 20;
            this.edtOpeningTime.Size = new System.Drawing.Size(63, 20);
            this.edtOpeningTime.TabIndex = 18;
            this.edtOpeningTime.Text = ": ";
            this.edtOpeningTime.MaskChanged += new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit.MaskChangedEventHandler(this.edtOpeningTime_MaskChanged);
            // 
            // gbForcastedWeightings
            // 
            this.gbForcastedWeightings.Controls.Add(this.lblAutoCalculate);
            this.gbForcastedWeightings.Controls.Add(this.numSunday);
            this.gbForcastedWeightings.Controls.Add(this.numSaturday);
            this.gbForcastedWeightings.Controls.Add(this.numFriday);
            this.gbForcastedWeightings.Controls.Add(this.numThursday);
            this.gbForcastedWeightings.Controls.Add(this.numWednesday);
            this.gbForcastedWeightings.Controls.Add(this.numTuesday);
            this.gbForcastedWeightings.Controls.Add(this.numMonday);
            this.gbForcastedWeightings.Controls.Add(this.ultraLabel1);
            this.gbForcastedWeightings.Controls.Add(this.trkSunday);
            this.gbForcastedWeightings.Controls.Add(this.trkMonday);
            this.gbForcastedWeightings.Controls.Add(this.lblSat);
            this.gbForcastedWeightings.Controls.Add(this.trkTuesday);
            this.gbForcastedWeightings.Controls.Add(this.lblFri);
            this.gbForcastedWeightings.Controls.Add(this.trkWednesday);
            this.gbForcastedWeightings.Controls.Add(this.lblThu);
            this.gbForcastedWeightings.Controls.Add(this.trkThursday);
            this.gbForcastedWeightings.Controls.Add(this.lblWed);
            this.gbForcastedWeightings.Controls.Add(this.trkFriday);
            this.gbForcastedWeightings.Controls.Add(this.lblTue);
            this.gbForcastedWeightings.Controls.Add(this.trkSaturday);
            this.gbForcastedWeightings.Controls.Add(this.lblMon);
            this.gbForcastedWeightings.Controls.Add(this.lblTotal);
            this.gbForcastedWeightings.Controls.Add(this.lblSun);
            this.gbForcastedWeightings.Controls.Add(this.numTotal);
            this.gbForcastedWeightings.Location = new System.Drawing.Point(4, 355);
            this.gbForcastedWeightings.Name = "gbForcastedWeightings";
            this.gbForcastedWeightings.Size = new System.Drawing.Size(444, 227);
            this.gbForcastedWeightings.TabIndex = 29;
            this.gbForcastedWeightings.Text = "Vending prekit forecast weightings";
            this.gbForcastedWeightings.Visible = false;
            // 
            // lblAutoCalculate
            // 
            this.lblAutoCalculate.AutoSize = true;
            this.lblAutoCalculate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAutoCalculate.Location = new System.Drawing.Point(362, 16);
            this.lblAutoCalculate.Name = "lblAutoCalculate";
            this.lblAutoCalculate.Size = new System.Drawing.Size(76, 13);
            this.lblAutoCalculate.TabIndex = 182;
            this.lblAutoCalculate.TabStop = true;
            this.lblAutoCalculate.Text = "Auto Calculate";
            this.lblAutoCalculate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblAutoCalculate_LinkClicked);
            // 
            // numSunday
            // 
            appearance13.TextHAlignAsString = "Right";
            this.numSunday.Appearance = appearance13;
            this.numSunday.Location = new System.Drawing.Point(303, 175);
            this.numSunday.MaskInput = "n.n";
            this.numSunday.MaxValue = ((object)(3));
            this.numSunday.MinValue = ((object)(0));
            this.numSunday.Name = "numSunday";
            this.numSunday.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numSunday.PromptChar = ' ';
            this.numSunday.Size = new System.Drawing.Size(46, 21);
            this.numSunday.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.numSunday.SpinIncrement = ((object)(new decimal(new int[] {
									1,
									0,
									0,
									65536})));
            this.numSunday.TabIndex = 186;
            this.numSunday.Value = ((object)(new decimal(new int[] {
									1,
									0,
									0,
									0})));
            this.numSunday.ValueChanged += new System.EventHandler(this.numSunday_ValueChanged);
            // 
            // numSaturday
            // 
            appearance14.TextHAlignAsString = "Right";
            this.numSaturday.Appearance = appearance14;
            this.numSaturday.Location = new System.Drawing.Point(254, 175);
            this.numSaturday.MaskInput = "n.n";
            this.numSaturday.MaxValue = ((object)(3));
            this.numSaturday.MinValue = ((object)(0));
            this.numSaturday.Name = "numSaturday";
            this.numSaturday.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numSaturday.PromptChar = ' ';
            this.numSaturday.Size = new System.Drawing.Size(46, 21);
            this.numSaturday.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.numSaturday.SpinIncrement = ((object)(new decimal(new int[] {
									1,
									0,
									0,
									65536})));
            this.numSaturday.TabIndex = 185;
            this.numSaturday.Value = ((object)(new decimal(new int[] {
									1,
									0,
									0,
									0})));
            this.numSaturday.ValueChanged += new System.EventHandler(this.numSaturday_ValueChanged);
            // 
            // numFriday
            // 
            appearance15.TextHAlignAsString = "Right";
            this.numFriday.Appearance = appearance15;
            this.numFriday.Location = new System.Drawing.Point(205, 175);
            this.numFriday.MaskInput = "n.n";
            this.numFriday.MaxValue = ((object)(3));
            this.numFriday.MinValue = ((object)(0));
            this.numFriday.Name = "numFriday";
            this.numFriday.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numFriday.PromptChar = ' ';
            this.numFriday.Size = new System.Drawing.Size(46, 21);
            this.numFriday.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.numFriday.SpinIncrement = ((object)(new decimal(new int[] {
									1,
									0,
									0,
									65536})));
            this.numFriday.TabIndex = 184;
            this.numFriday.Value = ((object)(new decimal(new int[] {
									1,
									0,
									0,
									0})));
            this.numFriday.ValueChanged += new System.EventHandler(this.numFriday_ValueChanged);
            // 
            // numThursday
            // 
            appearance16.TextHAlignAsString = "Right";
            this.numThursday.Appearance = appearance16;
            this.numThursday.Location = new System.Drawing.Point(156, 175);
            this.numThursday.MaskInput = "n.n";
            this.numThursday.MaxValue = ((object)(3));
            this.numThursday.MinValue = ((object)(0));
            this.numThursday.Name = "numThursday";
            this.numThursday.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numThursday.PromptChar = ' ';
            this.numThursday.Size = new System.Drawing.Size(46, 21);
            this.numThursday.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.numThursday.SpinIncrement = ((object)(new decimal(new int[] {
									1,
									0,
									0,
									65536})));
            this.numThursday.TabIndex = 183;
            this.numThursday.Value = ((object)(new decimal(new int[] {
									1,
									0,
									0,
									0})));
            this.numThursday.ValueChanged += new System.EventHandler(this.numThursday_ValueChanged);
            // 
            // numWednesday
            // 
            appearance17.TextHAlignAsString = "Right";
            this.numWednesday.Appearance = appearance17;
            this.numWednesday.Location = new System.Drawing.Point(107, 175);
            this.numWednesday.MaskInput = "n.n";
            this.numWednesday.MaxValue = ((object)(3));
            this.numWednesday.MinValue = ((object)(0));
            this.numWednesday.Name = "numWednesday";
            this.numWednesday.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numWednesday.PromptChar = ' ';
            this.numWednesday.Size = new System.Drawing.Size(46, 21);
            this.numWednesday.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.numWednesday.SpinIncrement = ((object)(new decimal(new int[] {
									1,
									0,
									0,
									65536})));
            this.numWednesday.TabIndex = 182;
            this.numWednesday.Value = ((object)(new decimal(new int[] {
									1,
									0,
									0,
									0})));
            this.numWednesday.ValueChanged += new System.EventHandler(this.numWednesday_ValueChanged);
            // 
            // numTuesday
            // 
            appearance18.TextHAlignAsString = "Right";
            this.numTuesday.Appearance = appearance18;
            this.numTuesday.Location = new System.Drawing.Point(58, 175);
            this.numTuesday.MaskInput = "n.n";
            this.numTuesday.MaxValue = ((object)(3));
            this.numTuesday.MinValue = ((object)(0));
            this.numTuesday.Name = "numTuesday";
            this.numTuesday.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numTuesday.PromptChar = ' ';
            this.numTuesday.Size = new System.Drawing.Size(46, 21);
            this.numTuesday.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.numTuesday.SpinIncrement = ((object)(new decimal(new int[] {
									1,
									0,
									0,
									65536})));
            this.numTuesday.TabIndex = 181;
            this.numTuesday.Value = ((object)(new decimal(new int[] {
									1,
									0,
									0,
									0})));
            this.numTuesday.ValueChanged += new System.EventHandler(this.numTuesday_ValueChanged);
            // 
            // numMonday
            // 
            appearance19.TextHAlignAsString = "Right";
            this.numMonday.Appearance = appearance19;
            this.numMonday.Location = new System.Drawing.Point(9, 175);
            this.numMonday.MaskInput = "n.n";
            this.numMonday.MaxValue = ((object)(3));
            this.numMonday.MinValue = ((object)(0));
            this.numMonday.Name = "numMonday";
            this.numMonday.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numMonday.PromptChar = ' ';
            this.numMonday.Size = new System.Drawing.Size(46, 21);
            this.numMonday.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.numMonday.SpinIncrement = ((object)(new decimal(new int[] {
									1,
									0,
									0,
									65536})));
            this.numMonday.TabIndex = 180;
            this.numMonday.Value = ((object)(new decimal(new int[] {
									1,
									0,
									0,
									0})));
            this.numMonday.ValueChanged += new System.EventHandler(this.numMonday_ValueChanged);
            // 
            // ultraLabel1
            // 
            appearance20.BackColor = System.Drawing.Color.Transparent;
            appearance20.TextHAlignAsString = "Center";
            appearance20.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance20;
            this.ultraLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel1.Location = new System.Drawing.Point(356, 202);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(76, 16);
            this.ultraLabel1.TabIndex = 179;
            this.ultraLabel1.Text = "(must equal 7)";
            // 
            // trkSunday
            // 
            this.trkSunday.Location = new System.Drawing.Point(309, 19);
            this.trkSunday.MaxValue = 30;
            this.trkSunday.Name = "trkSunday";
            this.trkSunday.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trkSunday.Size = new System.Drawing.Size(29, 150);
            this.trkSunday.TabIndex = 11;
            this.trkSunday.Value = 10;
            this.trkSunday.ValueObject = ((object)(10));
            this.trkSunday.ValueChanged += new System.EventHandler(this.trkSunday_ValueChanged);
            // 
            // trkMonday
            // 
            this.trkMonday.Location = new System.Drawing.Point(15, 19);
            this.trkMonday.MaxValue = 30;
            this.trkMonday.Name = "trkMonday";
            this.trkMonday.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trkMonday.Size = new System.Drawing.Size(29, 150);
            this.trkMonday.TabIndex = 12;
            this.trkMonday.Value = 10;
            this.trkMonday.ValueObject = ((object)(10));
            this.trkMonday.ValueChanged += new System.EventHandler(this.trkMonday_ValueChanged);
            // 
            // lblSat
            // 
            appearance21.BackColor = System.Drawing.Color.Transparent;
            appearance21.TextHAlignAsString = "Center";
            appearance21.TextVAlignAsString = "Middle";
            this.lblSat.Appearance = appearance21;
            this.lblSat.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSat.Location = new System.Drawing.Point(260, 202);
            this.lblSat.Name = "lblSat";
            this.lblSat.Size = new System.Drawing.Size(29, 21);
            this.lblSat.TabIndex = 178;
            this.lblSat.Text = "Sat";
            // 
            // trkTuesday
            // 
            this.trkTuesday.Location = new System.Drawing.Point(64, 19);
            this.trkTuesday.MaxValue = 30;
            this.trkTuesday.Name = "trkTuesday";
            this.trkTuesday.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trkTuesday.Size = new System.Drawing.Size(29, 150);
            this.trkTuesday.TabIndex = 13;
            this.trkTuesday.Value = 10;
            this.trkTuesday.ValueObject = ((object)(10));
            this.trkTuesday.ValueChanged += new System.EventHandler(this.trkTuesday_ValueChanged);
            // 
            // lblFri
            // 
            appearance22.BackColor = System.Drawing.Color.Transparent;
            appearance22.TextHAlignAsString = "Center";
            appearance22.TextVAlignAsString = "Middle";
            this.lblFri.Appearance = appearance22;
            this.lblFri.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblFri.Location = new System.Drawing.Point(211, 202);
            this.lblFri.Name = "lblFri";
            this.lblFri.Size = new System.Drawing.Size(29, 21);
            this.lblFri.TabIndex = 177;
            this.lblFri.Text = "Fri";
            // 
            // trkWednesday
            // 
            this.trkWednesday.Location = new System.Drawing.Point(113, 19);
            this.trkWednesday.MaxValue = 30;
            this.trkWednesday.Name = "trkWednesday";
            this.trkWednesday.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trkWednesday.Size = new System.Drawing.Size(29, 150);
            this.trkWednesday.TabIndex = 14;
            this.trkWednesday.Value = 10;
            this.trkWednesday.ValueObject = ((object)(10));
            this.trkWednesday.ValueChanged += new System.EventHandler(this.trkWednesday_ValueChanged);
            // 
            // lblThu
            // 
            appearance23.BackColor = System.Drawing.Color.Transparent;
            appearance23.TextHAlignAsString = "Center";
            appearance23.TextVAlignAsString = "Middle";
            this.lblThu.Appearance = appearance23;
            this.lblThu.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblThu.Location = new System.Drawing.Point(162, 202);
            this.lblThu.Name = "lblThu";
            this.lblThu.Size = new System.Drawing.Size(29, 21);
            this.lblThu.TabIndex = 176;
            this.lblThu.Text = "Thu";
            // 
            // trkThursday
            // 
            this.trkThursday.Location = new System.Drawing.Point(162, 19);
            this.trkThursday.MaxValue = 30;
            this.trkThursday.Name = "trkThursday";
            this.trkThursday.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trkThursday.Size = new System.Drawing.Size(29, 150);
            this.trkThursday.TabIndex = 15;
            this.trkThursday.Value = 10;
            this.trkThursday.ValueObject = ((object)(10));
            this.trkThursday.ValueChanged += new System.EventHandler(this.trkThursday_ValueChanged);
            // 
            // lblWed
            // 
            appearance39.BackColor = System.Drawing.Color.Transparent;
            appearance39.TextHAlignAsString = "Center";
            appearance39.TextVAlignAsString = "Middle";
            this.lblWed.Appearance = appearance39;
            this.lblWed.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblWed.Location = new System.Drawing.Point(113, 202);
            this.lblWed.Name = "lblWed";
            this.lblWed.Size = new System.Drawing.Size(29, 21);
            this.lblWed.TabIndex = 175;
            this.lblWed.Text = "Wed";
            // 
            // trkFriday
            // 
            this.trkFriday.Location = new System.Drawing.Point(211, 19);
            this.trkFriday.MaxValue = 30;
            this.trkFriday.Name = "trkFriday";
            this.trkFriday.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trkFriday.Size = new System.Drawing.Size(29, 150);
            this.trkFriday.TabIndex = 16;
            this.trkFriday.Value = 10;
            this.trkFriday.ValueObject = ((object)(10));
            this.trkFriday.ValueChanged += new System.EventHandler(this.trkFriday_ValueChanged);
            // 
            // lblTue
            // 
            appearance40.BackColor = System.Drawing.Color.Transparent;
            appearance40.TextHAlignAsString = "Center";
            appearance40.TextVAlignAsString = "Middle";
            this.lblTue.Appearance = appearance40;
            this.lblTue.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTue.Location = new System.Drawing.Point(64, 202);
            this.lblTue.Name = "lblTue";
            this.lblTue.Size = new System.Drawing.Size(29, 21);
            this.lblTue.TabIndex = 174;
            this.lblTue.Text = "Tue";
            // 
            // trkSaturday
            // 
            this.trkSaturday.Location = new System.Drawing.Point(260, 19);
            this.trkSaturday.MaxValue = 30;
            this.trkSaturday.Name = "trkSaturday";
            this.trkSaturday.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trkSaturday.Size = new System.Drawing.Size(29, 150);
            this.trkSaturday.TabIndex = 17;
            this.trkSaturday.Value = 10;
            this.trkSaturday.ValueObject = ((object)(10));
            this.trkSaturday.ValueChanged += new System.EventHandler(this.trkSaturday_ValueChanged);
            // 
            // lblMon
            // 
            appearance43.BackColor = System.Drawing.Color.Transparent;
            appearance43.TextHAlignAsString = "Center";
            appearance43.TextVAlignAsString = "Middle";
            this.lblMon.Appearance = appearance43;
            this.lblMon.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblMon.Location = new System.Drawing.Point(15, 202);
            this.lblMon.Name = "lblMon";
            this.lblMon.Size = new System.Drawing.Size(29, 21);
            this.lblMon.TabIndex = 173;
            this.lblMon.Text = "Mon";
            // 
            // lblTotal
            // 
            appearance57.BackColor = System.Drawing.Color.Transparent;
            appearance57.TextHAlignAsString = "Left";
            appearance57.TextVAlignAsString = "Middle";
            this.lblTotal.Appearance = appearance57;
            this.lblTotal.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTotal.Location = new System.Drawing.Point(356, 176);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(33, 21);
            this.lblTotal.TabIndex = 163;
            this.lblTotal.Text = "Total:";
            // 
            // lblSun
            // 
            appearance68.BackColor = System.Drawing.Color.Transparent;
            appearance68.TextHAlignAsString = "Center";
            appearance68.TextVAlignAsString = "Middle";
            this.lblSun.Appearance = appearance68;
            this.lblSun.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSun.Location = new System.Drawing.Point(309, 202);
            this.lblSun.Name = "lblSun";
            this.lblSun.Size = new System.Drawing.Size(29, 21);
            this.lblSun.TabIndex = 172;
            this.lblSun.Text = "Sun";
            // 
            // numTotal
            // 
            this.numTotal.Location = new System.Drawing.Point(395, 175);
            this.numTotal.MaskInput = "nn.n";
            this.numTotal.MaxValue = ((object)(new decimal(new int[] {
									21,
									0,
									0,
									0})));
            this.numTotal.MinValue = ((object)(0));
            this.numTotal.Name = "numTotal";
            this.numTotal.Nullable = true;
            this.numTotal.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numTotal.ReadOnly = true;
            this.numTotal.Size = new System.Drawing.Size(37, 21);
            this.numTotal.TabIndex = 164;
            this.numTotal.Value = ((object)(new decimal(new int[] {
									70,
									0,
									0,
									65536})));
            // 
            // edtEstServiceTime
            // 
            this.edtEstServiceTime.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateTime;
            this.edtEstServiceTime.InputMask = "{time}";
            this.edtEstServiceTime.Location = new System.Drawing.Point(548, 109);
            this.edtEstServiceTime.Name = "edtEstServiceTime";
            this.edtEstServiceTime.NonAutoSizeHeight = 20;
            this.edtEstServiceTime.Size = new System.Drawing.Size(63, 20);
            this.edtEstServiceTime.TabIndex = 20;
            this.edtEstServiceTime.Text = ": ";
            this.edtEstServiceTime.MaskChanged += new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit.MaskChangedEventHandler(this.edtEstServiceTime_MaskChanged);
            // 
            // lblEstServiceTime
            // 
            appearance71.TextHAlignAsString = "Right";
            appearance71.TextVAlignAsString = "Middle";
            this.lblEstServiceTime.Appearance = appearance71;
            this.lblEstServiceTime.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblEstServiceTime.Location = new System.Drawing.Point(413, 109);
            this.lblEstServiceTime.Name = "lblEstServiceTime";
            this.lblEstServiceTime.Size = new System.Drawing.Size(129, 21);
            this.lblEstServiceTime.TabIndex = 200;
            this.lblEstServiceTime.Text = "Estimated service time:";
            // 
            // edtClosingTime
            // 
            this.edtClosingTime.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateTime;
            this.edtClosingTime.InputMask = "{time}";
            this.edtClosingTime.Location = new System.Drawing.Point(548, 83);
            this.edtClosingTime.Name = "edtClosingTime";
            this.edtClosingTime.NonAutoSizeHeight = 20;
            this.edtClosingTime.Size = new System.Drawing.Size(63, 20);
            this.edtClosingTime.TabIndex = 19;
            this.edtClosingTime.Text = ": ";
            this.edtClosingTime.MaskChanged += new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit.MaskChangedEventHandler(this.edtClosingTime_MaskChanged);
            // 
            // lblClosingTime
            // 
            appearance72.TextHAlignAsString = "Right";
            appearance72.TextVAlignAsString = "Middle";
            this.lblClosingTime.Appearance = appearance72;
            this.lblClosingTime.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblClosingTime.Location = new System.Drawing.Point(462, 83);
            this.lblClosingTime.Name = "lblClosingTime";
            this.lblClosingTime.Size = new System.Drawing.Size(80, 21);
            this.lblClosingTime.TabIndex = 198;
            this.lblClosingTime.Text = "Closing time:";
            // 
            // lblOpeningTime
            // 
            appearance73.TextHAlignAsString = "Right";
            appearance73.TextVAlignAsString = "Middle";
            this.lblOpeningTime.Appearance = appearance73;
            this.lblOpeningTime.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblOpeningTime.Location = new System.Drawing.Point(462, 57);
            this.lblOpeningTime.Name = "lblOpeningTime";
            this.lblOpeningTime.Size = new System.Drawing.Size(80, 21);
            this.lblOpeningTime.TabIndex = 196;
            this.lblOpeningTime.Text = "Opening time:";
            // 
            // chkActive
            // 
            this.chkActive.Checked = true;
            this.chkActive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkActive.Location = new System.Drawing.Point(332, 31);
            this.chkActive.Name = "chkActive";
            this.chkActive.Size = new System.Drawing.Size(61, 20);
            this.chkActive.TabIndex = 2;
            this.chkActive.Text = "Active";
            this.chkActive.CheckedChanged += new System.EventHandler(this.chkActive_CheckedChanged);
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(110, 3);
            this.txtDescription.MaxLength = 50;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(283, 21);
            this.txtDescription.TabIndex = 0;
            this.txtDescription.ValueChanged += new System.EventHandler(this.txtDescription_ValueChanged);
            // 
            // lblDescription
            // 
            appearance74.TextHAlignAsString = "Right";
            appearance74.TextVAlignAsString = "Middle";
            this.lblDescription.Appearance = appearance74;
            this.lblDescription.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDescription.Location = new System.Drawing.Point(34, 3);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(70, 22);
            this.lblDescription.TabIndex = 194;
            this.lblDescription.Text = "Description:";
            // 
            // chkIncludeInactive
            // 
            this.chkIncludeInactive.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.chkIncludeInactive.Location = new System.Drawing.Point(112, 615);
            this.chkIncludeInactive.Name = "chkIncludeInactive";
            this.chkIncludeInactive.Size = new System.Drawing.Size(145, 20);
            this.chkIncludeInactive.TabIndex = 215;
            this.chkIncludeInactive.Text = "Show inactive locations";
            this.chkIncludeInactive.CheckedChanged += new System.EventHandler(this.chkIncludeInactive_CheckedChanged);
            // 
            // lblDeliveryRoute
            // 
            appearance75.TextHAlignAsString = "Right";
            appearance75.TextVAlignAsString = "Middle";
            this.lblDeliveryRoute.Appearance = appearance75;
            this.lblDeliveryRoute.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDeliveryRoute.Location = new System.Drawing.Point(19, 58);
            this.lblDeliveryRoute.Name = "lblDeliveryRoute";
            this.lblDeliveryRoute.Size = new System.Drawing.Size(85, 22);
            this.lblDeliveryRoute.TabIndex = 213;
            this.lblDeliveryRoute.Text = "Delivery route:";
            // 
            // lblAccountPricingGroup
            // 
            appearance76.TextHAlignAsString = "Right";
            appearance76.TextVAlignAsString = "Middle";
            this.lblAccountPricingGroup.Appearance = appearance76;
            this.lblAccountPricingGroup.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAccountPricingGroup.Location = new System.Drawing.Point(19, 83);
            this.lblAccountPricingGroup.Name = "lblAccountPricingGroup";
            this.lblAccountPricingGroup.Size = new System.Drawing.Size(85, 22);
            this.lblAccountPricingGroup.TabIndex = 213;
            this.lblAccountPricingGroup.Text = "Pricing group:";
            // 
            // lblSalesRep
            // 
            appearance77.TextHAlignAsString = "Right";
            appearance77.TextVAlignAsString = "Middle";
            this.lblSalesRep.Appearance = appearance77;
            this.lblSalesRep.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSalesRep.Location = new System.Drawing.Point(19, 111);
            this.lblSalesRep.Name = "lblSalesRep";
            this.lblSalesRep.Size = new System.Drawing.Size(85, 22);
            this.lblSalesRep.TabIndex = 213;
            this.lblSalesRep.Text = "Sales rep:";
            // 
            // lblSalesRepManager
            // 
            appearance78.TextHAlignAsString = "Right";
            appearance78.TextVAlignAsString = "Middle";
            this.lblSalesRepManager.Appearance = appearance78;
            this.lblSalesRepManager.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSalesRepManager.Location = new System.Drawing.Point(19, 137);
            this.lblSalesRepManager.Name = "lblSalesRepManager";
            this.lblSalesRepManager.Size = new System.Drawing.Size(85, 22);
            this.lblSalesRepManager.TabIndex = 213;
            this.lblSalesRepManager.Text = "Sales manager:";
            // 
            // lblCategory
            // 
            appearance79.TextHAlignAsString = "Right";
            appearance79.TextVAlignAsString = "Middle";
            this.lblCategory.Appearance = appearance79;
            this.lblCategory.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCategory.Location = new System.Drawing.Point(19, 164);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(85, 22);
            this.lblCategory.TabIndex = 213;
            this.lblCategory.Text = "Category:";
            // 
            // lblSchedules
            // 
            appearance80.TextHAlignAsString = "Right";
            appearance80.TextVAlignAsString = "Middle";
            this.lblSchedules.Appearance = appearance80;
            this.lblSchedules.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSchedules.Location = new System.Drawing.Point(4, 223);
            this.lblSchedules.Name = "lblSchedules";
            this.lblSchedules.Size = new System.Drawing.Size(100, 22);
            this.lblSchedules.TabIndex = 213;
            this.lblSchedules.Text = "Schedules:";
            // 
            // ultraLabel13
            // 
            appearance81.BackColor = System.Drawing.Color.Transparent;
            appearance81.TextHAlignAsString = "Right";
            appearance81.TextVAlignAsString = "Middle";
            this.ultraLabel13.Appearance = appearance81;
            this.ultraLabel13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel13.Location = new System.Drawing.Point(469, 31);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(73, 21);
            this.ultraLabel13.TabIndex = 224;
            this.ultraLabel13.Text = "End date:";
            // 
            // lblStartDate
            // 
            appearance82.BackColor = System.Drawing.Color.Transparent;
            appearance82.TextHAlignAsString = "Right";
            appearance82.TextVAlignAsString = "Middle";
            this.lblStartDate.Appearance = appearance82;
            this.lblStartDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblStartDate.Location = new System.Drawing.Point(469, 3);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Size = new System.Drawing.Size(73, 21);
            this.lblStartDate.TabIndex = 221;
            this.lblStartDate.Text = "Start date:";
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.chkEmailDeliveryNotePc);
            this.ultraGroupBox2.Controls.Add(this.chkPrintDeliveryNotePc);
            this.ultraGroupBox2.Controls.Add(this.chkEmailDeliveryNoteHandheld);
            this.ultraGroupBox2.Controls.Add(this.chkPrintDeliveryNoteHandheld);
            this.ultraGroupBox2.Location = new System.Drawing.Point(463, 413);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(210, 58);
            this.ultraGroupBox2.TabIndex = 26;
            this.ultraGroupBox2.Text = "Delivery Slip";
            // 
            // chkEmailDeliveryNotePc
            // 
            this.chkEmailDeliveryNotePc.Location = new System.Drawing.Point(6, 18);
            this.chkEmailDeliveryNotePc.Name = "chkEmailDeliveryNotePc";
            this.chkEmailDeliveryNotePc.Size = new System.Drawing.Size(72, 13);
            this.chkEmailDeliveryNotePc.TabIndex = 163;
            this.chkEmailDeliveryNotePc.Text = "Email PC";
            this.chkEmailDeliveryNotePc.CheckedChanged += new System.EventHandler(this.chkEmailDeliveryNotePc_CheckedChanged);
            // 
            // chkPrintDeliveryNotePc
            // 
            this.chkPrintDeliveryNotePc.Location = new System.Drawing.Point(113, 18);
            this.chkPrintDeliveryNotePc.Name = "chkPrintDeliveryNotePc";
            this.chkPrintDeliveryNotePc.Size = new System.Drawing.Size(65, 14);
            this.chkPrintDeliveryNotePc.TabIndex = 158;
            this.chkPrintDeliveryNotePc.Text = "Print PC";
            this.chkPrintDeliveryNotePc.CheckedChanged += new System.EventHandler(this.chkPrintDeliveryNotePc_CheckedChanged);
            // 
            // chkEmailDeliveryNoteHandheld
            // 
            this.chkEmailDeliveryNoteHandheld.Location = new System.Drawing.Point(6, 37);
            this.chkEmailDeliveryNoteHandheld.Name = "chkEmailDeliveryNoteHandheld";
            this.chkEmailDeliveryNoteHandheld.Size = new System.Drawing.Size(107, 14);
            this.chkEmailDeliveryNoteHandheld.TabIndex = 162;
            this.chkEmailDeliveryNoteHandheld.Text = "Email handheld";
            this.chkEmailDeliveryNoteHandheld.CheckedChanged += new System.EventHandler(this.chkEmailDeliveryNoteHandheld_CheckedChanged);
            // 
            // chkPrintDeliveryNoteHandheld
            // 
            this.chkPrintDeliveryNoteHandheld.Location = new System.Drawing.Point(113, 37);
            this.chkPrintDeliveryNoteHandheld.Name = "chkPrintDeliveryNoteHandheld";
            this.chkPrintDeliveryNoteHandheld.Size = new System.Drawing.Size(94, 13);
            this.chkPrintDeliveryNoteHandheld.TabIndex = 159;
            this.chkPrintDeliveryNoteHandheld.Text = "Print handheld";
            this.chkPrintDeliveryNoteHandheld.CheckedChanged += new System.EventHandler(this.chkPrintDeliveryNoteHandheld_CheckedChanged);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.chkPrintInvoiceHandheld);
            this.ultraGroupBox1.Controls.Add(this.chkPrintInvoicePc);
            this.ultraGroupBox1.Controls.Add(this.chkEmailInvoicePc);
            this.ultraGroupBox1.Controls.Add(this.chkEmailInvoiceHandheld);
            this.ultraGroupBox1.Location = new System.Drawing.Point(463, 486);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(210, 59);
            this.ultraGroupBox1.TabIndex = 27;
            this.ultraGroupBox1.Text = "Invoice";
            // 
            // chkPrintInvoiceHandheld
            // 
            this.chkPrintInvoiceHandheld.Location = new System.Drawing.Point(109, 37);
            this.chkPrintInvoiceHandheld.Name = "chkPrintInvoiceHandheld";
            this.chkPrintInvoiceHandheld.Size = new System.Drawing.Size(95, 16);
            this.chkPrintInvoiceHandheld.TabIndex = 12;
            this.chkPrintInvoiceHandheld.Text = "Print handheld";
            this.chkPrintInvoiceHandheld.CheckedChanged += new System.EventHandler(this.chkPrintInvoiceHandheld_CheckedChanged);
            // 
            // chkPrintInvoicePc
            // 
            this.chkPrintInvoicePc.Location = new System.Drawing.Point(109, 18);
            this.chkPrintInvoicePc.Name = "chkPrintInvoicePc";
            this.chkPrintInvoicePc.Size = new System.Drawing.Size(65, 16);
            this.chkPrintInvoicePc.TabIndex = 11;
            this.chkPrintInvoicePc.Text = "Print PC";
            this.chkPrintInvoicePc.CheckedChanged += new System.EventHandler(this.chkPrintInvoicePc_CheckedChanged);
            // 
            // chkEmailInvoicePc
            // 
            this.chkEmailInvoicePc.Location = new System.Drawing.Point(6, 18);
            this.chkEmailInvoicePc.Name = "chkEmailInvoicePc";
            this.chkEmailInvoicePc.Size = new System.Drawing.Size(85, 16);
            this.chkEmailInvoicePc.TabIndex = 161;
            this.chkEmailInvoicePc.Text = "Email PC";
            this.chkEmailInvoicePc.CheckedChanged += new System.EventHandler(this.chkEmailInvoicePc_CheckedChanged);
            // 
            // chkEmailInvoiceHandheld
            // 
            this.chkEmailInvoiceHandheld.Location = new System.Drawing.Point(6, 37);
            this.chkEmailInvoiceHandheld.Name = "chkEmailInvoiceHandheld";
            this.chkEmailInvoiceHandheld.Size = new System.Drawing.Size(101, 16);
            this.chkEmailInvoiceHandheld.TabIndex = 160;
            this.chkEmailInvoiceHandheld.Text = "Email handheld";
            this.chkEmailInvoiceHandheld.CheckedChanged += new System.EventHandler(this.chkEmailInvoiceHandheld_CheckedChanged);
            // 
            // chkPONumberRequired
            // 
            appearance83.TextHAlignAsString = "Right";
            this.chkPONumberRequired.Appearance = appearance83;
            this.chkPONumberRequired.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkPONumberRequired.Location = new System.Drawing.Point(380, 161);
            this.chkPONumberRequired.Name = "chkPONumberRequired";
            this.chkPONumberRequired.Size = new System.Drawing.Size(181, 20);
            this.chkPONumberRequired.TabIndex = 22;
            this.chkPONumberRequired.Text = "PO number required:";
            this.chkPONumberRequired.CheckedChanged += new System.EventHandler(this.chkPONumberRequired_CheckedChanged);
            // 
            // numMinimumOrderValue
            // 
            this.numMinimumOrderValue.Location = new System.Drawing.Point(624, 353);
            this.numMinimumOrderValue.MaskInput = "nnnn.nn";
            this.numMinimumOrderValue.MaxValue = ((object)(new decimal(new int[] {
									999999,
									0,
									0,
									131072})));
            this.numMinimumOrderValue.MinValue = ((object)(new decimal(new int[] {
									0,
									0,
									0,
									0})));
            this.numMinimumOrderValue.Name = "numMinimumOrderValue";
            this.numMinimumOrderValue.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numMinimumOrderValue.Size = new System.Drawing.Size(53, 21);
            this.numMinimumOrderValue.TabIndex = 24;
            this.numMinimumOrderValue.ValueChanged += new System.EventHandler(this.numMinimumOrderValue_ValueChanged);
            // 
            // lblMinimumOrderValue
            // 
            appearance84.BackColor = System.Drawing.Color.Transparent;
            appearance84.TextHAlignAsString = "Right";
            appearance84.TextVAlignAsString = "Middle";
            this.lblMinimumOrderValue.Appearance = appearance84;
            this.lblMinimumOrderValue.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblMinimumOrderValue.Location = new System.Drawing.Point(498, 353);
            this.lblMinimumOrderValue.Name = "lblMinimumOrderValue";
            this.lblMinimumOrderValue.Size = new System.Drawing.Size(121, 21);
            this.lblMinimumOrderValue.TabIndex = 228;
            this.lblMinimumOrderValue.Text = "Minimum order value:";
            // 
            // numDeliveryCharge
            // 
            this.numDeliveryCharge.Location = new System.Drawing.Point(624, 380);
            this.numDeliveryCharge.MaskInput = "nnn.nn";
            this.numDeliveryCharge.MaxValue = ((object)(new decimal(new int[] {
									99999,
									0,
									0,
									131072})));
            this.numDeliveryCharge.MinValue = ((object)(new decimal(new int[] {
									0,
									0,
									0,
									0})));
            this.numDeliveryCharge.Name = "numDeliveryCharge";
            this.numDeliveryCharge.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numDeliveryCharge.Size = new System.Drawing.Size(53, 21);
            this.numDeliveryCharge.TabIndex = 25;
            this.numDeliveryCharge.ValueChanged += new System.EventHandler(this.numDeliveryCharge_ValueChanged);
            // 
            // lblDeliveryCharge
            // 
            appearance86.BackColor = System.Drawing.Color.Transparent;
            appearance86.TextHAlignAsString = "Right";
            appearance86.TextVAlignAsString = "Middle";
            this.lblDeliveryCharge.Appearance = appearance86;
            this.lblDeliveryCharge.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDeliveryCharge.Location = new System.Drawing.Point(530, 380);
            this.lblDeliveryCharge.Name = "lblDeliveryCharge";
            this.lblDeliveryCharge.Size = new System.Drawing.Size(88, 21);
            this.lblDeliveryCharge.TabIndex = 231;
            this.lblDeliveryCharge.Text = "Delivery charge:";
            // 
            // txtOCSDeliveryNoteEmailRecipients
            // 
            this.txtOCSDeliveryNoteEmailRecipients.Location = new System.Drawing.Point(110, 192);
            this.txtOCSDeliveryNoteEmailRecipients.MaxLength = 255;
            this.txtOCSDeliveryNoteEmailRecipients.Name = "txtOCSDeliveryNoteEmailRecipients";
            this.txtOCSDeliveryNoteEmailRecipients.Size = new System.Drawing.Size(203, 21);
            this.txtOCSDeliveryNoteEmailRecipients.TabIndex = 7;
            this.txtOCSDeliveryNoteEmailRecipients.ValueChanged += new System.EventHandler(this.txtOCSDeliveryNoteEmailRecipients_ValueChanged);
            // 
            // lblOCSDeliverySlipEmail
            // 
            appearance87.BackColor = System.Drawing.Color.Transparent;
            appearance87.TextHAlignAsString = "Right";
            appearance87.TextVAlignAsString = "Middle";
            this.lblOCSDeliverySlipEmail.Appearance = appearance87;
            this.lblOCSDeliverySlipEmail.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblOCSDeliverySlipEmail.Location = new System.Drawing.Point(4, 192);
            this.lblOCSDeliverySlipEmail.Name = "lblOCSDeliverySlipEmail";
            this.lblOCSDeliverySlipEmail.Size = new System.Drawing.Size(100, 21);
            this.lblOCSDeliverySlipEmail.TabIndex = 232;
            this.lblOCSDeliverySlipEmail.Text = "Delivery slip email:";
            // 
            // txtStandardPONumber
            // 
            this.txtStandardPONumber.Location = new System.Drawing.Point(548, 135);
            this.txtStandardPONumber.MaxLength = 20;
            this.txtStandardPONumber.Multiline = true;
            this.txtStandardPONumber.Name = "txtStandardPONumber";
            this.txtStandardPONumber.Size = new System.Drawing.Size(119, 20);
            this.txtStandardPONumber.TabIndex = 21;
            this.txtStandardPONumber.ValueChanged += new System.EventHandler(this.txtPONumber_ValueChanged);
            // 
            // lblPONumber
            // 
            appearance88.TextHAlignAsString = "Right";
            appearance88.TextVAlignAsString = "Middle";
            this.lblPONumber.Appearance = appearance88;
            this.lblPONumber.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPONumber.Location = new System.Drawing.Point(428, 135);
            this.lblPONumber.Name = "lblPONumber";
            this.lblPONumber.Size = new System.Drawing.Size(114, 20);
            this.lblPONumber.TabIndex = 235;
            this.lblPONumber.Text = "Standard PO number:";
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.DateTime = new System.DateTime(2014, 10, 21, 0, 0, 0, 0);
            this.dtpEndDate.Location = new System.Drawing.Point(548, 30);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.Size = new System.Drawing.Size(89, 21);
            this.dtpEndDate.TabIndex = 17;
            this.dtpEndDate.Value = new System.DateTime(2014, 10, 21, 0, 0, 0, 0);
            this.dtpEndDate.ValueChanged += new System.EventHandler(this.dtpEndDate_ValueChanged);
            // 
            // dtpStartDate
            // 
            this.dtpStartDate.DateTime = new System.DateTime(2014, 10, 21, 0, 0, 0, 0);
            this.dtpStartDate.Location = new System.Drawing.Point(548, 3);
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.Size = new System.Drawing.Size(89, 21);
            this.dtpStartDate.TabIndex = 16;
            this.dtpStartDate.Value = new System.DateTime(2014, 10, 21, 0, 0, 0, 0);
            this.dtpStartDate.ValueChanged += new System.EventHandler(this.dtpStartDate_ValueChanged);
            // 
            // cmbDefaultInvTransferCategory
            // 
            appearance89.BackColor = System.Drawing.Color.White;
            this.cmbDefaultInvTransferCategory.Appearance = appearance89;
            this.cmbDefaultInvTransferCategory.BackColor = System.Drawing.Color.White;
            this.cmbDefaultInvTransferCategory.IntValue = 0;
            this.cmbDefaultInvTransferCategory.Item = null;
            this.cmbDefaultInvTransferCategory.LoadOnDemand = false;
            this.cmbDefaultInvTransferCategory.Location = new System.Drawing.Point(110, 165);
            this.cmbDefaultInvTransferCategory.Name = "cmbDefaultInvTransferCategory";
            this.cmbDefaultInvTransferCategory.Size = new System.Drawing.Size(203, 21);
            this.cmbDefaultInvTransferCategory.TabIndex = 6;
            this.cmbDefaultInvTransferCategory.Text = "0";
            this.cmbDefaultInvTransferCategory.ValueChanged += new System.EventHandler(this.cmbDefaultInvTransferCategory_ValueChanged);
            // 
            // cmbSalesRepManager
            // 
            appearance90.BackColor = System.Drawing.Color.White;
            this.cmbSalesRepManager.Appearance = appearance90;
            this.cmbSalesRepManager.BackColor = System.Drawing.Color.White;
            this.cmbSalesRepManager.IntValue = 0;
            this.cmbSalesRepManager.Item = null;
            this.cmbSalesRepManager.LoadOnDemand = false;
            this.cmbSalesRepManager.Location = new System.Drawing.Point(110, 138);
            this.cmbSalesRepManager.Name = "cmbSalesRepManager";
            this.cmbSalesRepManager.Size = new System.Drawing.Size(203, 21);
            this.cmbSalesRepManager.TabIndex = 5;
            this.cmbSalesRepManager.Text = "0";
            this.cmbSalesRepManager.ValueChanged += new System.EventHandler(this.cmbSalesRepManager_ValueChanged);
            // 
            // cmbSalesRep
            // 
            appearance91.BackColor = System.Drawing.Color.White;
            this.cmbSalesRep.Appearance = appearance91;
            this.cmbSalesRep.BackColor = System.Drawing.Color.White;
            this.cmbSalesRep.IntValue = 0;
            this.cmbSalesRep.Item = null;
            this.cmbSalesRep.LoadOnDemand = false;
            this.cmbSalesRep.Location = new System.Drawing.Point(110, 111);
            this.cmbSalesRep.Name = "cmbSalesRep";
            this.cmbSalesRep.Size = new System.Drawing.Size(203, 21);
            this.cmbSalesRep.TabIndex = 6;
            this.cmbSalesRep.Text = "0";
            this.cmbSalesRep.ValueChanged += new System.EventHandler(this.cmbSalesRep_ValueChanged);
            // 
            // cmbAccountPricingGroup
            // 
            appearance92.BackColor = System.Drawing.Color.White;
            this.cmbAccountPricingGroup.Appearance = appearance92;
            this.cmbAccountPricingGroup.BackColor = System.Drawing.Color.White;
            this.cmbAccountPricingGroup.IntValue = 0;
            this.cmbAccountPricingGroup.Item = null;
            this.cmbAccountPricingGroup.LoadOnDemand = false;
            this.cmbAccountPricingGroup.Location = new System.Drawing.Point(110, 84);
            this.cmbAccountPricingGroup.Name = "cmbAccountPricingGroup";
            this.cmbAccountPricingGroup.Size = new System.Drawing.Size(203, 21);
            this.cmbAccountPricingGroup.TabIndex = 4;
            this.cmbAccountPricingGroup.Text = "0";
            this.cmbAccountPricingGroup.ValueChanged += new System.EventHandler(this.cmbAccountPricingGroup_ValueChanged);
            // 
            // cmbRoute
            // 
            appearance93.BackColor = System.Drawing.Color.White;
            this.cmbRoute.Appearance = appearance93;
            this.cmbRoute.BackColor = System.Drawing.Color.White;
            this.cmbRoute.IntValue = 0;
            this.cmbRoute.Item = null;
            this.cmbRoute.LoadOnDemand = false;
            this.cmbRoute.Location = new System.Drawing.Point(110, 57);
            this.cmbRoute.Name = "cmbRoute";
            this.cmbRoute.SelectSingleRoute = false;
            this.cmbRoute.Size = new System.Drawing.Size(203, 21);
            this.cmbRoute.TabIndex = 3;
            this.cmbRoute.Text = "0";
            this.cmbRoute.ValueChanged += new System.EventHandler(this.cmbRoute_ValueChanged);
            // 
            // locationsGrid
            // 
            this.locationsGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance94.BackColor = System.Drawing.SystemColors.Window;
            appearance94.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.locationsGrid.DisplayLayout.Appearance = appearance94;
            this.locationsGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.locationsGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.locationsGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance95.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance95.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance95.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance95.BorderColor = System.Drawing.SystemColors.Window;
            this.locationsGrid.DisplayLayout.GroupByBox.Appearance = appearance95;
            appearance96.ForeColor = System.Drawing.SystemColors.GrayText;
            this.locationsGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance96;
            this.locationsGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance97.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance97.BackColor2 = System.Drawing.SystemColors.Control;
            appearance97.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance97.ForeColor = System.Drawing.SystemColors.GrayText;
            this.locationsGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance97;
            this.locationsGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.locationsGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance98.BackColor = System.Drawing.SystemColors.Window;
            appearance98.ForeColor = System.Drawing.SystemColors.ControlText;
            this.locationsGrid.DisplayLayout.Override.ActiveCellAppearance = appearance98;
            appearance99.BackColor = System.Drawing.SystemColors.Highlight;
            appearance99.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.locationsGrid.DisplayLayout.Override.ActiveRowAppearance = appearance99;
            this.locationsGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.locationsGrid.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.locationsGrid.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.locationsGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.locationsGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.locationsGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.locationsGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance100.BackColor = System.Drawing.SystemColors.Window;
            this.locationsGrid.DisplayLayout.Override.CardAreaAppearance = appearance100;
            appearance101.BorderColor = System.Drawing.Color.Silver;
            appearance101.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.locationsGrid.DisplayLayout.Override.CellAppearance = appearance101;
            this.locationsGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.locationsGrid.DisplayLayout.Override.CellPadding = 0;
            appearance102.BackColor = System.Drawing.SystemColors.Control;
            appearance102.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance102.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance102.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance102.BorderColor = System.Drawing.SystemColors.Window;
            this.locationsGrid.DisplayLayout.Override.GroupByRowAppearance = appearance102;
            appearance103.TextHAlignAsString = "Left";
            this.locationsGrid.DisplayLayout.Override.HeaderAppearance = appearance103;
            this.locationsGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.locationsGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance104.BackColor = System.Drawing.SystemColors.Window;
            appearance104.BorderColor = System.Drawing.Color.Silver;
            this.locationsGrid.DisplayLayout.Override.RowAppearance = appearance104;
            this.locationsGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.locationsGrid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.locationsGrid.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.locationsGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance105.BackColor = System.Drawing.SystemColors.ControlLight;
            this.locationsGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance105;
            this.locationsGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.locationsGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.locationsGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.locationsGrid.Location = new System.Drawing.Point(3, 28);
            this.locationsGrid.Name = "locationsGrid";
            this.locationsGrid.Size = new System.Drawing.Size(320, 581);
            this.locationsGrid.TabIndex = 0;
            this.locationsGrid.Text = "customListGrid1";
            this.locationsGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.locationsGrid_InitializeLayout);
            this.locationsGrid.AfterRowActivate += new System.EventHandler(this.locationsGrid_AfterRowActivate);
            this.locationsGrid.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.locationsGrid_BeforeEnterEditMode);
            // 
            // pnlDetails
            // 
            this.pnlDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlDetails.AutoSize = true;
            this.pnlDetails.Controls.Add(this.scheduleEditor);
            this.pnlDetails.Controls.Add(this.chkShowAdvanced);
            this.pnlDetails.Controls.Add(this.lblDescription);
            this.pnlDetails.Controls.Add(this.txtServiceNotes);
            this.pnlDetails.Controls.Add(this.txtStandardPONumber);
            this.pnlDetails.Controls.Add(this.lblServiceNotes);
            this.pnlDetails.Controls.Add(this.txtDescription);
            this.pnlDetails.Controls.Add(this.lblPONumber);
            this.pnlDetails.Controls.Add(this.chkActive);
            this.pnlDetails.Controls.Add(this.txtOCSDeliveryNoteEmailRecipients);
            this.pnlDetails.Controls.Add(this.lblOpeningTime);
            this.pnlDetails.Controls.Add(this.lblOCSDeliverySlipEmail);
            this.pnlDetails.Controls.Add(this.lblClosingTime);
            this.pnlDetails.Controls.Add(this.numMinimumOrderValue);
            this.pnlDetails.Controls.Add(this.edtClosingTime);
            this.pnlDetails.Controls.Add(this.lblMinimumOrderValue);
            this.pnlDetails.Controls.Add(this.lblEstServiceTime);
            this.pnlDetails.Controls.Add(this.numDeliveryCharge);
            this.pnlDetails.Controls.Add(this.edtEstServiceTime);
            this.pnlDetails.Controls.Add(this.lblDeliveryCharge);
            this.pnlDetails.Controls.Add(this.gbForcastedWeightings);
            this.pnlDetails.Controls.Add(this.chkInvoiceMatchesCustomerPO);
            this.pnlDetails.Controls.Add(this.chkPONumberRequired);
            this.pnlDetails.Controls.Add(this.edtOpeningTime);
            this.pnlDetails.Controls.Add(this.ultraGroupBox2);
            this.pnlDetails.Controls.Add(this.chkFriday);
            this.pnlDetails.Controls.Add(this.ultraGroupBox1);
            this.pnlDetails.Controls.Add(this.chkMonday);
            this.pnlDetails.Controls.Add(this.ultraLabel13);
            this.pnlDetails.Controls.Add(this.ultraLabel9);
            this.pnlDetails.Controls.Add(this.dtpEndDate);
            this.pnlDetails.Controls.Add(this.chkTuesday);
            this.pnlDetails.Controls.Add(this.dtpStartDate);
            this.pnlDetails.Controls.Add(this.chkSunday);
            this.pnlDetails.Controls.Add(this.lblStartDate);
            this.pnlDetails.Controls.Add(this.chkSaturday);
            this.pnlDetails.Controls.Add(this.chkThursday);
            this.pnlDetails.Controls.Add(this.cmbDefaultInvTransferCategory);
            this.pnlDetails.Controls.Add(this.chkWednesday);
            this.pnlDetails.Controls.Add(this.cmbSalesRepManager);
            this.pnlDetails.Controls.Add(this.lblNumber);
            this.pnlDetails.Controls.Add(this.cmbSalesRep);
            this.pnlDetails.Controls.Add(this.lblDeliveryRoute);
            this.pnlDetails.Controls.Add(this.cmbAccountPricingGroup);
            this.pnlDetails.Controls.Add(this.lblAccountPricingGroup);
            this.pnlDetails.Controls.Add(this.cmbRoute);
            this.pnlDetails.Controls.Add(this.lblSalesRep);
            this.pnlDetails.Controls.Add(this.lblSalesRepManager);
            this.pnlDetails.Controls.Add(this.lblCategory);
            this.pnlDetails.Controls.Add(this.txtNumber);
            this.pnlDetails.Controls.Add(this.lblSchedules);
            this.pnlDetails.Enabled = false;
            this.pnlDetails.Location = new System.Drawing.Point(329, 28);
            this.pnlDetails.Name = "pnlDetails";
            this.pnlDetails.Size = new System.Drawing.Size(688, 596);
            this.pnlDetails.TabIndex = 1;
            // 
            // chkShowAdvanced
            // 
            this.chkShowAdvanced.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkShowAdvanced.Location = new System.Drawing.Point(521, 562);
            this.chkShowAdvanced.Name = "chkShowAdvanced";
            this.chkShowAdvanced.Size = new System.Drawing.Size(146, 20);
            this.chkShowAdvanced.TabIndex = 28;
            this.chkShowAdvanced.Text = "Show Advanced Options";
            this.chkShowAdvanced.CheckedChanged += new System.EventHandler(this.chkShowAdvanced_CheckedChanged);
            // 
            // chkInvoiceMatchesCustomerPO
            // 
            appearance85.TextHAlignAsString = "Right";
            this.chkInvoiceMatchesCustomerPO.Appearance = appearance85;
            this.chkInvoiceMatchesCustomerPO.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkInvoiceMatchesCustomerPO.Location = new System.Drawing.Point(380, 187);
            this.chkInvoiceMatchesCustomerPO.Name = "chkInvoiceMatchesCustomerPO";
            this.chkInvoiceMatchesCustomerPO.Size = new System.Drawing.Size(181, 20);
            this.chkInvoiceMatchesCustomerPO.TabIndex = 23;
            this.chkInvoiceMatchesCustomerPO.Text = "Invoice matches customer PO:";
            this.chkInvoiceMatchesCustomerPO.CheckedChanged += new System.EventHandler(this.chkInvoiceMatchesCustomerPO_CheckedChanged);
            // 
            // scheduleEditor
            // 
            this.scheduleEditor.DeliverySchedule = ".......";
            this.scheduleEditor.Location = new System.Drawing.Point(102, 218);
            this.scheduleEditor.Name = "scheduleEditor";
            this.scheduleEditor.PresellSchedule = ".......";
            this.scheduleEditor.ServiceSchedule = ".......";
            this.scheduleEditor.Size = new System.Drawing.Size(525, 78);
            this.scheduleEditor.TabIndex = 236;
            this.scheduleEditor.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.scheduleEditor_PropertyChanged);
            // 
            // lblServiceNotes
            // 
            appearance106.TextHAlignAsString = "Right";
            appearance106.TextVAlignAsString = "Middle";
            this.lblServiceNotes.Appearance = appearance106;
            this.lblServiceNotes.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblServiceNotes.Location = new System.Drawing.Point(349, 302);
            this.lblServiceNotes.Name = "lblServiceNotes";
            this.lblServiceNotes.Size = new System.Drawing.Size(87, 20);
            this.lblServiceNotes.TabIndex = 235;
            this.lblServiceNotes.Text = "Service notes:";
            // 
            // txtServiceNotes
            // 
            this.txtServiceNotes.Location = new System.Drawing.Point(442, 302);
            this.txtServiceNotes.MaxLength = 1000;
            this.txtServiceNotes.Multiline = true;
            this.txtServiceNotes.Name = "txtServiceNotes";
            this.txtServiceNotes.Size = new System.Drawing.Size(235, 45);
            this.txtServiceNotes.TabIndex = 21;
            this.txtServiceNotes.ValueChanged += new System.EventHandler(this.txtPONumber_ValueChanged);
            // 
            // LocationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1030, 665);
            this.Controls.Add(this.pnlDetails);
            this.Controls.Add(this.chkIncludeInactive);
            this.Controls.Add(this.locationsGrid);
            this.DeleteButtonVisible = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(980, 674);
            this.Name = "LocationForm";
            this.NewButtonVisible = true;
            this.SearchButtonVisible = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Locations";
            this.Load += new System.EventHandler(this.LocationForm_Load);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.lblUserUpdate, 0);
            this.Controls.SetChildIndex(this.locationsGrid, 0);
            this.Controls.SetChildIndex(this.chkIncludeInactive, 0);
            this.Controls.SetChildIndex(this.pnlDetails, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txtNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWednesday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkThursday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSaturday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSunday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTuesday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMonday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFriday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbForcastedWeightings)).EndInit();
            this.gbForcastedWeightings.ResumeLayout(false);
            this.gbForcastedWeightings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSunday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSaturday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFriday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numThursday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWednesday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTuesday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMonday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkSunday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkMonday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkTuesday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkWednesday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkThursday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkFriday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkSaturday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeInactive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkEmailDeliveryNotePc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintDeliveryNotePc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEmailDeliveryNoteHandheld)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintDeliveryNoteHandheld)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintInvoiceHandheld)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintInvoicePc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEmailInvoicePc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEmailInvoiceHandheld)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPONumberRequired)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMinimumOrderValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDeliveryCharge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOCSDeliveryNoteEmailRecipients)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStandardPONumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpStartDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDefaultInvTransferCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSalesRepManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSalesRep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccountPricingGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationsGrid)).EndInit();
            this.pnlDetails.ResumeLayout(false);
            this.pnlDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowAdvanced)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInvoiceMatchesCustomerPO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtServiceNotes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNumber;
        private Infragistics.Win.Misc.UltraLabel lblNumber;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkWednesday;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkThursday;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSaturday;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSunday;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkTuesday;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkMonday;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkFriday;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit edtOpeningTime;
        private Infragistics.Win.Misc.UltraGroupBox gbForcastedWeightings;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numSunday;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numSaturday;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numFriday;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numThursday;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numWednesday;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numTuesday;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numMonday;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTrackBar trkSunday;
        private Infragistics.Win.UltraWinEditors.UltraTrackBar trkMonday;
        private Infragistics.Win.Misc.UltraLabel lblSat;
        private Infragistics.Win.UltraWinEditors.UltraTrackBar trkTuesday;
        private Infragistics.Win.Misc.UltraLabel lblFri;
        private Infragistics.Win.UltraWinEditors.UltraTrackBar trkWednesday;
        private Infragistics.Win.Misc.UltraLabel lblThu;
        private Infragistics.Win.UltraWinEditors.UltraTrackBar trkThursday;
        private Infragistics.Win.Misc.UltraLabel lblWed;
        private Infragistics.Win.UltraWinEditors.UltraTrackBar trkFriday;
        private Infragistics.Win.Misc.UltraLabel lblTue;
        private Infragistics.Win.UltraWinEditors.UltraTrackBar trkSaturday;
        private Infragistics.Win.Misc.UltraLabel lblMon;
        private Infragistics.Win.Misc.UltraLabel lblTotal;
        private Infragistics.Win.Misc.UltraLabel lblSun;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numTotal;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit edtEstServiceTime;
        private Infragistics.Win.Misc.UltraLabel lblEstServiceTime;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit edtClosingTime;
        private Infragistics.Win.Misc.UltraLabel lblClosingTime;
        private Infragistics.Win.Misc.UltraLabel lblOpeningTime;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkActive;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescription;
        private Infragistics.Win.Misc.UltraLabel lblDescription;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncludeInactive;
        private CustomListGrid locationsGrid;
        private RouteComboBox cmbRoute;
        private Infragistics.Win.Misc.UltraLabel lblDeliveryRoute;
        private PricingGroupComboBox cmbAccountPricingGroup;
        private Infragistics.Win.Misc.UltraLabel lblAccountPricingGroup;
        private SalesRepComboBox cmbSalesRep;
        private SalesRepComboBox cmbSalesRepManager;
        private Infragistics.Win.Misc.UltraLabel lblSalesRep;
        private Infragistics.Win.Misc.UltraLabel lblSalesRepManager;
        private InvTransferCategoryComboBox cmbDefaultInvTransferCategory;
        private Infragistics.Win.Misc.UltraLabel lblCategory;
        private Infragistics.Win.Misc.UltraLabel lblSchedules;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private CustomDateTimeEditor dtpEndDate;
        private CustomDateTimeEditor dtpStartDate;
        private Infragistics.Win.Misc.UltraLabel lblStartDate;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkEmailDeliveryNotePc;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPrintDeliveryNotePc;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkEmailDeliveryNoteHandheld;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPrintDeliveryNoteHandheld;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPrintInvoiceHandheld;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPrintInvoicePc;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkEmailInvoicePc;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkEmailInvoiceHandheld;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPONumberRequired;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numMinimumOrderValue;
        private Infragistics.Win.Misc.UltraLabel lblMinimumOrderValue;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numDeliveryCharge;
        private Infragistics.Win.Misc.UltraLabel lblDeliveryCharge;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtOCSDeliveryNoteEmailRecipients;
        private Infragistics.Win.Misc.UltraLabel lblOCSDeliverySlipEmail;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtStandardPONumber;
        private Infragistics.Win.Misc.UltraLabel lblPONumber;
        private System.Windows.Forms.Panel pnlDetails;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowAdvanced;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkInvoiceMatchesCustomerPO;
        private ScheduleEditor3 scheduleEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtServiceNotes;
        private Infragistics.Win.Misc.UltraLabel lblServiceNotes;
        private System.Windows.Forms.LinkLabel lblAutoCalculate;
    }
}
