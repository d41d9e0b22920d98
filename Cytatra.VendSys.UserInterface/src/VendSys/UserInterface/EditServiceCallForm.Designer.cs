namespace Cytatra.VendSys.UserInterface
{
    partial class EditServiceCallForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditServiceCallForm));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            this.btnSave = new Infragistics.Win.Misc.UltraButton();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.lblAccountHeader = new Infragistics.Win.Misc.UltraLabel();
            this.lblAssetHeader = new Infragistics.Win.Misc.UltraLabel();
            this.lblAccount = new Infragistics.Win.Misc.UltraLabel();
            this.lblStatusHeader = new Infragistics.Win.Misc.UltraLabel();
            this.txtNotes = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblComplaint = new Infragistics.Win.Misc.UltraLabel();
            this.lblComplaintHeader = new Infragistics.Win.Misc.UltraLabel();
            this.lblNotes = new Infragistics.Win.Misc.UltraLabel();
            this.lblIncidentDateHeader = new Infragistics.Win.Misc.UltraLabel();
            this.lblIncidentDate = new Infragistics.Win.Misc.UltraLabel();
            this.lblCause = new Infragistics.Win.Misc.UltraLabel();
            this.lblCorrection = new Infragistics.Win.Misc.UltraLabel();
            this.lblHistory = new Infragistics.Win.Misc.UltraLabel();
            this.lblLocationHeader = new Infragistics.Win.Misc.UltraLabel();
            this.lblLocation = new Infragistics.Win.Misc.UltraLabel();
            this.gridHistory = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.cmbCorrection = new Cytatra.VendSys.UserControls.ServiceCallCorrectionComboBox();
            this.cmbCause = new Cytatra.VendSys.UserControls.ServiceCallCauseComboBox();
            this.cmbUserAssignedTo = new Cytatra.VendSys.UserControls.TechnicianComboBox();
            this.cmbStatus = new Cytatra.VendSys.UserControls.ServiceCallStatusComboBox();
            this.lblContactHeader = new Infragistics.Win.Misc.UltraLabel();
            this.lblContact = new Infragistics.Win.Misc.UltraLabel();
            this.lblFollowUpHeader = new Infragistics.Win.Misc.UltraLabel();
            this.txtFollowUpNote = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblFollowUpCompleted = new Infragistics.Win.Misc.UltraLabel();
            this.dtpFollowUp = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
            this.chkFollowUpCompleted = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.btnPrint = new Infragistics.Win.Misc.UltraButton();
            this.lblCallReason = new Infragistics.Win.Misc.UltraLabel();
            this.txtCallReason = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnAudit = new Infragistics.Win.Misc.UltraButton();
            this.cmbRouteAssignedTo = new Cytatra.VendSys.UserControls.RouteComboBox();
            this.optAssignedTo = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.chkBillable = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.gridProducts = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.lblProducts = new Infragistics.Win.Misc.UltraLabel();
            this.btnAddProduct = new Infragistics.Win.Misc.UltraButton();
            this.btnRemoveProduct = new Infragistics.Win.Misc.UltraButton();
            this.cmbAsset = new Cytatra.VendSys.UserControls.AssetComboBox();
            this.chkEmailAccountContactUpdates = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.numPriority = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblPriority = new Infragistics.Win.Misc.UltraLabel();
            this.btnServiceHistory = new Infragistics.Win.Misc.UltraButton();
            this.lblAddress = new Infragistics.Win.Misc.UltraLabel();
            this.lblAddressHeader = new Infragistics.Win.Misc.UltraLabel();
            this.lblTechnicianAssignedTo = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCorrection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCause)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUserAssignedTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFollowUpNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFollowUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFollowUpCompleted)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCallReason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRouteAssignedTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optAssignedTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBillable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAsset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEmailAccountContactUpdates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPriority)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.Name = "btnSave";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblAccountHeader
            // 
            resources.ApplyResources(this.lblAccountHeader, "lblAccountHeader");
            this.lblAccountHeader.Name = "lblAccountHeader";
            // 
            // lblAssetHeader
            // 
            resources.ApplyResources(this.lblAssetHeader, "lblAssetHeader");
            this.lblAssetHeader.Name = "lblAssetHeader";
            // 
            // lblAccount
            // 
            this.lblAccount.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            resources.ApplyResources(this.lblAccount, "lblAccount");
            this.lblAccount.Name = "lblAccount";
            // 
            // lblStatusHeader
            // 
            resources.ApplyResources(this.lblStatusHeader, "lblStatusHeader");
            this.lblStatusHeader.Name = "lblStatusHeader";
            // 
            // txtNotes
            // 
            this.txtNotes.AcceptsReturn = true;
            resources.ApplyResources(this.txtNotes, "txtNotes");
            this.txtNotes.MaxLength = 4000;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.ValueChanged += new System.EventHandler(this.txtNotes_ValueChanged);
            // 
            // lblComplaint
            // 
            this.lblComplaint.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            resources.ApplyResources(this.lblComplaint, "lblComplaint");
            this.lblComplaint.Name = "lblComplaint";
            // 
            // lblComplaintHeader
            // 
            resources.ApplyResources(this.lblComplaintHeader, "lblComplaintHeader");
            this.lblComplaintHeader.Name = "lblComplaintHeader";
            // 
            // lblNotes
            // 
            resources.ApplyResources(this.lblNotes, "lblNotes");
            this.lblNotes.Name = "lblNotes";
            // 
            // lblIncidentDateHeader
            // 
            resources.ApplyResources(this.lblIncidentDateHeader, "lblIncidentDateHeader");
            this.lblIncidentDateHeader.Name = "lblIncidentDateHeader";
            // 
            // lblIncidentDate
            // 
            this.lblIncidentDate.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            resources.ApplyResources(this.lblIncidentDate, "lblIncidentDate");
            this.lblIncidentDate.Name = "lblIncidentDate";
            // 
            // lblCause
            // 
            resources.ApplyResources(this.lblCause, "lblCause");
            this.lblCause.Name = "lblCause";
            // 
            // lblCorrection
            // 
            resources.ApplyResources(this.lblCorrection, "lblCorrection");
            this.lblCorrection.Name = "lblCorrection";
            // 
            // lblHistory
            // 
            resources.ApplyResources(this.lblHistory, "lblHistory");
            this.lblHistory.Name = "lblHistory";
            // 
            // lblLocationHeader
            // 
            resources.ApplyResources(this.lblLocationHeader, "lblLocationHeader");
            this.lblLocationHeader.Name = "lblLocationHeader";
            // 
            // lblLocation
            // 
            resources.ApplyResources(this.lblLocation, "lblLocation");
            this.lblLocation.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.lblLocation.Name = "lblLocation";
            // 
            // gridHistory
            // 
            resources.ApplyResources(this.gridHistory, "gridHistory");
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridHistory.DisplayLayout.Appearance = appearance1;
            this.gridHistory.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridHistory.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridHistory.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.gridHistory.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridHistory.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.gridHistory.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridHistory.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.gridHistory.DisplayLayout.MaxColScrollRegions = 1;
            this.gridHistory.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridHistory.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridHistory.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.gridHistory.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.gridHistory.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridHistory.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.gridHistory.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridHistory.DisplayLayout.Override.CellAppearance = appearance8;
            this.gridHistory.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridHistory.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.gridHistory.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            resources.ApplyResources(appearance10, "appearance10");
            this.gridHistory.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.gridHistory.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridHistory.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.gridHistory.DisplayLayout.Override.RowAppearance = appearance11;
            this.gridHistory.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridHistory.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridHistory.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridHistory.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridHistory.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.gridHistory.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridHistory.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridHistory.Name = "gridHistory";
            this.gridHistory.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridHistory_InitializeLayout);
            this.gridHistory.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.gridHistory_BeforeCellActivate);
            // 
            // cmbCorrection
            // 
            appearance13.BackColor = System.Drawing.Color.White;
            this.cmbCorrection.Appearance = appearance13;
            this.cmbCorrection.BackColor = System.Drawing.Color.White;
            this.cmbCorrection.DisplayMember = "Description";
            resources.ApplyResources(this.cmbCorrection, "cmbCorrection");
            this.cmbCorrection.IntValue = 0;
            this.cmbCorrection.Item = null;
            this.cmbCorrection.LoadOnDemand = false;
            this.cmbCorrection.Name = "cmbCorrection";
            this.cmbCorrection.ValueMember = "Id";
            this.cmbCorrection.ValueChanged += new System.EventHandler(this.cmbCorrection_ValueChanged);
            // 
            // cmbCause
            // 
            appearance14.BackColor = System.Drawing.Color.White;
            this.cmbCause.Appearance = appearance14;
            this.cmbCause.BackColor = System.Drawing.Color.White;
            this.cmbCause.DisplayMember = "Description";
            this.cmbCause.IntValue = 0;
            this.cmbCause.Item = null;
            this.cmbCause.LoadOnDemand = false;
            resources.ApplyResources(this.cmbCause, "cmbCause");
            this.cmbCause.Name = "cmbCause";
            this.cmbCause.ValueMember = "Id";
            this.cmbCause.ValueChanged += new System.EventHandler(this.cmbCause_ValueChanged);
            // 
            // cmbUserAssignedTo
            // 
            resources.ApplyResources(this.cmbUserAssignedTo, "cmbUserAssignedTo");
            appearance15.BackColor = System.Drawing.Color.White;
            this.cmbUserAssignedTo.Appearance = appearance15;
            this.cmbUserAssignedTo.BackColor = System.Drawing.Color.White;
            this.cmbUserAssignedTo.DisplayMember = "FullName";
            this.cmbUserAssignedTo.IntValue = 0;
            this.cmbUserAssignedTo.Item = null;
            this.cmbUserAssignedTo.LoadOnDemand = false;
            this.cmbUserAssignedTo.Name = "cmbUserAssignedTo";
            this.cmbUserAssignedTo.ValueMember = "Id";
            this.cmbUserAssignedTo.ValueChanged += new System.EventHandler(this.cmbUserAssignedTo_ValueChanged);
            // 
            // cmbStatus
            // 
            resources.ApplyResources(this.cmbStatus, "cmbStatus");
            appearance16.BackColor = System.Drawing.Color.White;
            this.cmbStatus.Appearance = appearance16;
            this.cmbStatus.BackColor = System.Drawing.Color.White;
            this.cmbStatus.DisplayMember = "Description";
            this.cmbStatus.IntValue = 0;
            this.cmbStatus.Item = null;
            this.cmbStatus.LoadOnDemand = false;
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.ValueMember = "Id";
            this.cmbStatus.ValueChanged += new System.EventHandler(this.cmbStatus_ValueChanged);
            // 
            // lblContactHeader
            // 
            resources.ApplyResources(this.lblContactHeader, "lblContactHeader");
            this.lblContactHeader.Name = "lblContactHeader";
            // 
            // lblContact
            // 
            resources.ApplyResources(this.lblContact, "lblContact");
            this.lblContact.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.lblContact.Name = "lblContact";
            this.lblContact.WrapText = false;
            // 
            // lblFollowUpHeader
            // 
            resources.ApplyResources(this.lblFollowUpHeader, "lblFollowUpHeader");
            this.lblFollowUpHeader.Name = "lblFollowUpHeader";
            // 
            // txtFollowUpNote
            // 
            this.txtFollowUpNote.AcceptsReturn = true;
            resources.ApplyResources(this.txtFollowUpNote, "txtFollowUpNote");
            this.txtFollowUpNote.MaxLength = 400;
            this.txtFollowUpNote.Name = "txtFollowUpNote";
            this.txtFollowUpNote.ValueChanged += new System.EventHandler(this.txtFollowUpNote_ValueChanged);
            // 
            // lblFollowUpCompleted
            // 
            appearance17.ForeColor = System.Drawing.Color.Green;
            this.lblFollowUpCompleted.Appearance = appearance17;
            resources.ApplyResources(this.lblFollowUpCompleted, "lblFollowUpCompleted");
            this.lblFollowUpCompleted.Name = "lblFollowUpCompleted";
            // 
            // dtpFollowUp
            // 
            this.dtpFollowUp.DateTime = new System.DateTime(2014, 11, 18, 0, 0, 0, 0);
            resources.ApplyResources(this.dtpFollowUp, "dtpFollowUp");
            this.dtpFollowUp.Name = "dtpFollowUp";
            this.dtpFollowUp.Value = new System.DateTime(2014, 11, 18, 0, 0, 0, 0);
            this.dtpFollowUp.ValueChanged += new System.EventHandler(this.dtpFollowUp_ValueChanged);
            // 
            // chkFollowUpCompleted
            // 
            resources.ApplyResources(this.chkFollowUpCompleted, "chkFollowUpCompleted");
            this.chkFollowUpCompleted.Name = "chkFollowUpCompleted";
            this.chkFollowUpCompleted.CheckedChanged += new System.EventHandler(this.chkFollowUpCompleted_CheckedChanged);
            // 
            // btnPrint
            // 
            resources.ApplyResources(this.btnPrint, "btnPrint");
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // lblCallReason
            // 
            resources.ApplyResources(this.lblCallReason, "lblCallReason");
            this.lblCallReason.Name = "lblCallReason";
            // 
            // txtCallReason
            // 
            this.txtCallReason.AcceptsReturn = true;
            resources.ApplyResources(this.txtCallReason, "txtCallReason");
            this.txtCallReason.MaxLength = 4000;
            this.txtCallReason.Name = "txtCallReason";
            this.txtCallReason.ReadOnly = true;
            this.txtCallReason.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // btnAudit
            // 
            resources.ApplyResources(this.btnAudit, "btnAudit");
            this.btnAudit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAudit.Name = "btnAudit";
            this.btnAudit.Click += new System.EventHandler(this.btnAudit_Click);
            // 
            // cmbRouteAssignedTo
            // 
            resources.ApplyResources(this.cmbRouteAssignedTo, "cmbRouteAssignedTo");
            appearance18.BackColor = System.Drawing.Color.White;
            this.cmbRouteAssignedTo.Appearance = appearance18;
            this.cmbRouteAssignedTo.BackColor = System.Drawing.Color.White;
            this.cmbRouteAssignedTo.IntValue = 0;
            this.cmbRouteAssignedTo.Item = null;
            this.cmbRouteAssignedTo.LoadOnDemand = false;
            this.cmbRouteAssignedTo.Name = "cmbRouteAssignedTo";
            this.cmbRouteAssignedTo.SelectSingleRoute = false;
            this.cmbRouteAssignedTo.ValueChanged += new System.EventHandler(this.cmbRouteAssignedTo_ValueChanged);
            // 
            // optAssignedTo
            // 
            this.optAssignedTo.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.optAssignedTo.CheckedIndex = 1;
            valueListItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem1.DataValue = 0;
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem1.ForceApplyResources = "";
            valueListItem2.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem2.DataValue = 1;
            resources.ApplyResources(valueListItem2, "valueListItem2");
            valueListItem2.ForceApplyResources = "";
            this.optAssignedTo.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.optAssignedTo.ItemSpacingVertical = 10;
            resources.ApplyResources(this.optAssignedTo, "optAssignedTo");
            this.optAssignedTo.Name = "optAssignedTo";
            this.optAssignedTo.ValueChanged += new System.EventHandler(this.optAssignedTo_ValueChanged);
            // 
            // chkBillable
            // 
            resources.ApplyResources(this.chkBillable, "chkBillable");
            this.chkBillable.Name = "chkBillable";
            this.chkBillable.CheckedChanged += new System.EventHandler(this.chkBillable_CheckedChanged);
            // 
            // gridProducts
            // 
            resources.ApplyResources(this.gridProducts, "gridProducts");
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridProducts.DisplayLayout.Appearance = appearance19;
            this.gridProducts.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridProducts.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridProducts.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance20.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance20.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance20.BorderColor = System.Drawing.SystemColors.Window;
            this.gridProducts.DisplayLayout.GroupByBox.Appearance = appearance20;
            appearance21.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridProducts.DisplayLayout.GroupByBox.BandLabelAppearance = appearance21;
            this.gridProducts.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance22.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance22.BackColor2 = System.Drawing.SystemColors.Control;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance22.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridProducts.DisplayLayout.GroupByBox.PromptAppearance = appearance22;
            this.gridProducts.DisplayLayout.MaxColScrollRegions = 1;
            this.gridProducts.DisplayLayout.MaxRowScrollRegions = 1;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridProducts.DisplayLayout.Override.ActiveCellAppearance = appearance23;
            appearance24.BackColor = System.Drawing.SystemColors.Highlight;
            appearance24.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridProducts.DisplayLayout.Override.ActiveRowAppearance = appearance24;
            this.gridProducts.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.gridProducts.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridProducts.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            this.gridProducts.DisplayLayout.Override.CardAreaAppearance = appearance25;
            appearance26.BorderColor = System.Drawing.Color.Silver;
            appearance26.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridProducts.DisplayLayout.Override.CellAppearance = appearance26;
            this.gridProducts.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridProducts.DisplayLayout.Override.CellPadding = 0;
            appearance27.BackColor = System.Drawing.SystemColors.Control;
            appearance27.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance27.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance27.BorderColor = System.Drawing.SystemColors.Window;
            this.gridProducts.DisplayLayout.Override.GroupByRowAppearance = appearance27;
            resources.ApplyResources(appearance28, "appearance28");
            this.gridProducts.DisplayLayout.Override.HeaderAppearance = appearance28;
            this.gridProducts.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridProducts.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance29.BackColor = System.Drawing.SystemColors.Window;
            appearance29.BorderColor = System.Drawing.Color.Silver;
            this.gridProducts.DisplayLayout.Override.RowAppearance = appearance29;
            this.gridProducts.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridProducts.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridProducts.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridProducts.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance30.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridProducts.DisplayLayout.Override.TemplateAddRowAppearance = appearance30;
            this.gridProducts.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridProducts.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridProducts.Name = "gridProducts";
            this.gridProducts.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridProducts_AfterCellUpdate);
            this.gridProducts.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridProducts_InitializeLayout);
            this.gridProducts.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridProducts_InitializeRow);
            this.gridProducts.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.gridProducts_BeforeCellActivate);
            // 
            // lblProducts
            // 
            resources.ApplyResources(this.lblProducts, "lblProducts");
            this.lblProducts.Name = "lblProducts";
            // 
            // btnAddProduct
            // 
            resources.ApplyResources(this.btnAddProduct, "btnAddProduct");
            this.btnAddProduct.Name = "btnAddProduct";
            this.btnAddProduct.Click += new System.EventHandler(this.btnAddProduct_Click);
            // 
            // btnRemoveProduct
            // 
            resources.ApplyResources(this.btnRemoveProduct, "btnRemoveProduct");
            this.btnRemoveProduct.Name = "btnRemoveProduct";
            this.btnRemoveProduct.Click += new System.EventHandler(this.btnRemoveProduct_Click);
            // 
            // cmbAsset
            // 
            appearance31.BackColor = System.Drawing.Color.White;
            this.cmbAsset.Appearance = appearance31;
            appearance32.BackColor = System.Drawing.SystemColors.Window;
            appearance32.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.cmbAsset.DisplayLayout.Appearance = appearance32;
            this.cmbAsset.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cmbAsset.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance33.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance33.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance33.BorderColor = System.Drawing.SystemColors.Window;
            this.cmbAsset.DisplayLayout.GroupByBox.Appearance = appearance33;
            appearance34.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cmbAsset.DisplayLayout.GroupByBox.BandLabelAppearance = appearance34;
            this.cmbAsset.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance35.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance35.BackColor2 = System.Drawing.SystemColors.Control;
            appearance35.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance35.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cmbAsset.DisplayLayout.GroupByBox.PromptAppearance = appearance35;
            this.cmbAsset.DisplayLayout.MaxColScrollRegions = 1;
            this.cmbAsset.DisplayLayout.MaxRowScrollRegions = 1;
            appearance36.BackColor = System.Drawing.SystemColors.Window;
            appearance36.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmbAsset.DisplayLayout.Override.ActiveCellAppearance = appearance36;
            appearance37.BackColor = System.Drawing.SystemColors.Highlight;
            appearance37.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.cmbAsset.DisplayLayout.Override.ActiveRowAppearance = appearance37;
            this.cmbAsset.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.cmbAsset.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance38.BackColor = System.Drawing.SystemColors.Window;
            this.cmbAsset.DisplayLayout.Override.CardAreaAppearance = appearance38;
            appearance39.BorderColor = System.Drawing.Color.Silver;
            appearance39.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.cmbAsset.DisplayLayout.Override.CellAppearance = appearance39;
            this.cmbAsset.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.cmbAsset.DisplayLayout.Override.CellPadding = 0;
            appearance40.BackColor = System.Drawing.SystemColors.Control;
            appearance40.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance40.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance40.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance40.BorderColor = System.Drawing.SystemColors.Window;
            this.cmbAsset.DisplayLayout.Override.GroupByRowAppearance = appearance40;
            resources.ApplyResources(appearance41, "appearance41");
            this.cmbAsset.DisplayLayout.Override.HeaderAppearance = appearance41;
            this.cmbAsset.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.cmbAsset.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance42.BackColor = System.Drawing.SystemColors.Window;
            appearance42.BorderColor = System.Drawing.Color.Silver;
            this.cmbAsset.DisplayLayout.Override.RowAppearance = appearance42;
            this.cmbAsset.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance43.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cmbAsset.DisplayLayout.Override.TemplateAddRowAppearance = appearance43;
            this.cmbAsset.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.cmbAsset.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.cmbAsset.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.cmbAsset.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.cmbAsset.LoadOnDemand = false;
            resources.ApplyResources(this.cmbAsset, "cmbAsset");
            this.cmbAsset.Name = "cmbAsset";
            this.cmbAsset.ValueChanged += new System.EventHandler(this.cmbAsset_ValueChanged);
            // 
            // chkEmailAccountContactUpdates
            // 
            resources.ApplyResources(this.chkEmailAccountContactUpdates, "chkEmailAccountContactUpdates");
            this.chkEmailAccountContactUpdates.Name = "chkEmailAccountContactUpdates";
            this.chkEmailAccountContactUpdates.CheckedChanged += new System.EventHandler(this.chkEmailAccountContactUpdates_CheckedChanged);
            // 
            // numPriority
            // 
            resources.ApplyResources(this.numPriority, "numPriority");
            this.numPriority.MaskInput = "nnnn";
            this.numPriority.MaxValue = 9999;
            this.numPriority.MinValue = 1;
            this.numPriority.Name = "numPriority";
            this.numPriority.Nullable = true;
            this.numPriority.Value = null;
            // 
            // lblPriority
            // 
            resources.ApplyResources(this.lblPriority, "lblPriority");
            this.lblPriority.Name = "lblPriority";
            // 
            // btnServiceHistory
            // 
            resources.ApplyResources(this.btnServiceHistory, "btnServiceHistory");
            this.btnServiceHistory.Name = "btnServiceHistory";
            this.btnServiceHistory.Click += new System.EventHandler(this.btnServiceHistory_Click);
            // 
            // lblAddress
            // 
            this.lblAddress.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            resources.ApplyResources(this.lblAddress, "lblAddress");
            this.lblAddress.Name = "lblAddress";
            // 
            // lblAddressHeader
            // 
            resources.ApplyResources(this.lblAddressHeader, "lblAddressHeader");
            this.lblAddressHeader.Name = "lblAddressHeader";
            // 
            // lblTechnicianAssignedTo
            // 
            resources.ApplyResources(this.lblTechnicianAssignedTo, "lblTechnicianAssignedTo");
            this.lblTechnicianAssignedTo.Name = "lblTechnicianAssignedTo";
            // 
            // EditServiceCallForm
            // 
            this.AcceptButton = this.btnSave;
            resources.ApplyResources(this, "$this");
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.lblTechnicianAssignedTo);
            this.Controls.Add(this.lblAddressHeader);
            this.Controls.Add(this.lblAddress);
            this.Controls.Add(this.btnServiceHistory);
            this.Controls.Add(this.numPriority);
            this.Controls.Add(this.lblPriority);
            this.Controls.Add(this.chkEmailAccountContactUpdates);
            this.Controls.Add(this.cmbAsset);
            this.Controls.Add(this.btnRemoveProduct);
            this.Controls.Add(this.btnAddProduct);
            this.Controls.Add(this.gridProducts);
            this.Controls.Add(this.lblProducts);
            this.Controls.Add(this.chkBillable);
            this.Controls.Add(this.cmbRouteAssignedTo);
            this.Controls.Add(this.optAssignedTo);
            this.Controls.Add(this.btnAudit);
            this.Controls.Add(this.txtCallReason);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.lblFollowUpCompleted);
            this.Controls.Add(this.chkFollowUpCompleted);
            this.Controls.Add(this.dtpFollowUp);
            this.Controls.Add(this.txtFollowUpNote);
            this.Controls.Add(this.gridHistory);
            this.Controls.Add(this.cmbCorrection);
            this.Controls.Add(this.cmbCause);
            this.Controls.Add(this.cmbUserAssignedTo);
            this.Controls.Add(this.txtNotes);
            this.Controls.Add(this.cmbStatus);
            this.Controls.Add(this.lblComplaint);
            this.Controls.Add(this.lblContact);
            this.Controls.Add(this.lblIncidentDate);
            this.Controls.Add(this.lblLocation);
            this.Controls.Add(this.lblAccount);
            this.Controls.Add(this.lblHistory);
            this.Controls.Add(this.lblNotes);
            this.Controls.Add(this.lblStatusHeader);
            this.Controls.Add(this.lblCallReason);
            this.Controls.Add(this.lblCorrection);
            this.Controls.Add(this.lblCause);
            this.Controls.Add(this.lblComplaintHeader);
            this.Controls.Add(this.lblAssetHeader);
            this.Controls.Add(this.lblFollowUpHeader);
            this.Controls.Add(this.lblContactHeader);
            this.Controls.Add(this.lblLocationHeader);
            this.Controls.Add(this.lblIncidentDateHeader);
            this.Controls.Add(this.lblAccountHeader);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.MinimizeBox = false;
            this.Name = "EditServiceCallForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EditServiceCallForm_FormClosing);
            this.Load += new System.EventHandler(this.EditServiceCallForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCorrection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCause)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUserAssignedTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFollowUpNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFollowUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFollowUpCompleted)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCallReason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRouteAssignedTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optAssignedTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBillable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAsset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEmailAccountContactUpdates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPriority)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.Misc.UltraButton btnSave;
        private Infragistics.Win.Misc.UltraButton btnCancel;
        private Infragistics.Win.Misc.UltraLabel lblAccountHeader;
        private Infragistics.Win.Misc.UltraLabel lblAssetHeader;
        private Infragistics.Win.Misc.UltraLabel lblAccount;
        private Cytatra.VendSys.UserControls.ServiceCallStatusComboBox cmbStatus;
        private Infragistics.Win.Misc.UltraLabel lblStatusHeader;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNotes;
        private Cytatra.VendSys.UserControls.TechnicianComboBox cmbUserAssignedTo;
        private Infragistics.Win.Misc.UltraLabel lblComplaint;
        private Infragistics.Win.Misc.UltraLabel lblComplaintHeader;
        private Infragistics.Win.Misc.UltraLabel lblNotes;
        private Infragistics.Win.Misc.UltraLabel lblIncidentDateHeader;
        private Infragistics.Win.Misc.UltraLabel lblIncidentDate;
        private Cytatra.VendSys.UserControls.ServiceCallCauseComboBox cmbCause;
        private Cytatra.VendSys.UserControls.ServiceCallCorrectionComboBox cmbCorrection;
        private Infragistics.Win.Misc.UltraLabel lblCause;
        private Infragistics.Win.Misc.UltraLabel lblCorrection;
        private Infragistics.Win.Misc.UltraLabel lblHistory;
        private Infragistics.Win.Misc.UltraLabel lblLocationHeader;
        private Infragistics.Win.Misc.UltraLabel lblLocation;
        private Infragistics.Win.UltraWinGrid.UltraGrid gridHistory;
        private Infragistics.Win.Misc.UltraLabel lblContactHeader;
        private Infragistics.Win.Misc.UltraLabel lblContact;
        private Infragistics.Win.Misc.UltraLabel lblFollowUpHeader;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFollowUpNote;
        private Infragistics.Win.Misc.UltraLabel lblFollowUpCompleted;
        private Cytatra.VendSys.UserControls.CustomDateTimeEditor dtpFollowUp;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkFollowUpCompleted;
        private Infragistics.Win.Misc.UltraButton btnPrint;
        private Infragistics.Win.Misc.UltraLabel lblCallReason;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCallReason;
        private Infragistics.Win.Misc.UltraButton btnAudit;
        private Cytatra.VendSys.UserControls.RouteComboBox cmbRouteAssignedTo;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet optAssignedTo;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkBillable;
        private Infragistics.Win.UltraWinGrid.UltraGrid gridProducts;
        private Infragistics.Win.Misc.UltraLabel lblProducts;
        private Infragistics.Win.Misc.UltraButton btnAddProduct;
        private Infragistics.Win.Misc.UltraButton btnRemoveProduct;
        private Cytatra.VendSys.UserControls.AssetComboBox cmbAsset;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkEmailAccountContactUpdates;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numPriority;
        private Infragistics.Win.Misc.UltraLabel lblPriority;
        private Infragistics.Win.Misc.UltraButton btnServiceHistory;
        private Infragistics.Win.Misc.UltraLabel lblAddress;
        private Infragistics.Win.Misc.UltraLabel lblAddressHeader;
        private Infragistics.Win.Misc.UltraLabel lblTechnicianAssignedTo;
    }
}
