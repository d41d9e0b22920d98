namespace Cytatra.VendSys.UserInterface
{
    partial class NewServiceCallEditor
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewServiceCallEditor));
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
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            this.grpCreateNewServiceCall = new Infragistics.Win.Misc.UltraGroupBox();
            this.radioWarehouse = new Infragistics.Win.UltraWinEditors.UltraRadioButton();
            this.radioAccount = new Infragistics.Win.UltraWinEditors.UltraRadioButton();
            this.cmbWarehouse = new Cytatra.VendSys.UserControls.WarehouseCombo();
            this.numPriority = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblPriority = new Infragistics.Win.Misc.UltraLabel();
            this.chkEmailAccountContactUpdates = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblRoute = new Infragistics.Win.Misc.UltraLabel();
            this.txtRoute = new Infragistics.Win.Misc.UltraLabel();
            this.txtWarehouse = new Infragistics.Win.Misc.UltraLabel();
            this.lblWarehouse = new Infragistics.Win.Misc.UltraLabel();
            this.chkBillable = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cmbUserAssignedTo = new Cytatra.VendSys.UserControls.TechnicianComboBox();
            this.cmbRouteAssignedTo = new Cytatra.VendSys.UserControls.RouteComboBox();
            this.optAssignedTo = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.cmbStatus = new Cytatra.VendSys.UserControls.ServiceCallStatusComboBox();
            this.cmbAsset = new Cytatra.VendSys.UserControls.AssetComboBox();
            this.cmbAccountContact = new Cytatra.VendSys.UserControls.AccountContactComboBox();
            this.cmbComplaint = new Cytatra.VendSys.UserControls.ServiceCallComplaintComboBox();
            this.txtFollowUpNote = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.dtpFollowUpDate = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
            this.txtCallReason = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnClear = new Infragistics.Win.Misc.UltraButton();
            this.btnCreateServiceCall = new Infragistics.Win.Misc.UltraButton();
            this.txtContactPhone = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.txtContactEmailAddress = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtContactPerson = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.lblStatus = new Infragistics.Win.Misc.UltraLabel();
            this.lblIncidentDate = new Infragistics.Win.Misc.UltraLabel();
            this.lblMachine = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.lblFollowUpDate = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.dtpIncidentDate = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
            this.cmbAccount = new Cytatra.VendSys.UserControls.AccountComboBox();
            this.optContact = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.lblTechnicianAssignTo = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.grpCreateNewServiceCall)).BeginInit();
            this.grpCreateNewServiceCall.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPriority)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEmailAccountContactUpdates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBillable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUserAssignedTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRouteAssignedTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optAssignedTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAsset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccountContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComplaint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFollowUpNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFollowUpDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCallReason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactEmailAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactPerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpIncidentDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optContact)).BeginInit();
            this.SuspendLayout();
            // 
            // grpCreateNewServiceCall
            // 
            resources.ApplyResources(this.grpCreateNewServiceCall, "grpCreateNewServiceCall");
            this.grpCreateNewServiceCall.Controls.Add(this.lblTechnicianAssignTo);
            this.grpCreateNewServiceCall.Controls.Add(this.radioWarehouse);
            this.grpCreateNewServiceCall.Controls.Add(this.radioAccount);
            this.grpCreateNewServiceCall.Controls.Add(this.cmbWarehouse);
            this.grpCreateNewServiceCall.Controls.Add(this.numPriority);
            this.grpCreateNewServiceCall.Controls.Add(this.lblPriority);
            this.grpCreateNewServiceCall.Controls.Add(this.chkEmailAccountContactUpdates);
            this.grpCreateNewServiceCall.Controls.Add(this.lblRoute);
            this.grpCreateNewServiceCall.Controls.Add(this.txtRoute);
            this.grpCreateNewServiceCall.Controls.Add(this.txtWarehouse);
            this.grpCreateNewServiceCall.Controls.Add(this.lblWarehouse);
            this.grpCreateNewServiceCall.Controls.Add(this.chkBillable);
            this.grpCreateNewServiceCall.Controls.Add(this.cmbUserAssignedTo);
            this.grpCreateNewServiceCall.Controls.Add(this.cmbRouteAssignedTo);
            this.grpCreateNewServiceCall.Controls.Add(this.optAssignedTo);
            this.grpCreateNewServiceCall.Controls.Add(this.cmbStatus);
            this.grpCreateNewServiceCall.Controls.Add(this.cmbAsset);
            this.grpCreateNewServiceCall.Controls.Add(this.cmbAccountContact);
            this.grpCreateNewServiceCall.Controls.Add(this.cmbComplaint);
            this.grpCreateNewServiceCall.Controls.Add(this.txtFollowUpNote);
            this.grpCreateNewServiceCall.Controls.Add(this.dtpFollowUpDate);
            this.grpCreateNewServiceCall.Controls.Add(this.txtCallReason);
            this.grpCreateNewServiceCall.Controls.Add(this.btnClear);
            this.grpCreateNewServiceCall.Controls.Add(this.btnCreateServiceCall);
            this.grpCreateNewServiceCall.Controls.Add(this.txtContactPhone);
            this.grpCreateNewServiceCall.Controls.Add(this.txtContactEmailAddress);
            this.grpCreateNewServiceCall.Controls.Add(this.txtContactPerson);
            this.grpCreateNewServiceCall.Controls.Add(this.ultraLabel6);
            this.grpCreateNewServiceCall.Controls.Add(this.lblStatus);
            this.grpCreateNewServiceCall.Controls.Add(this.lblIncidentDate);
            this.grpCreateNewServiceCall.Controls.Add(this.lblMachine);
            this.grpCreateNewServiceCall.Controls.Add(this.ultraLabel1);
            this.grpCreateNewServiceCall.Controls.Add(this.ultraLabel9);
            this.grpCreateNewServiceCall.Controls.Add(this.lblFollowUpDate);
            this.grpCreateNewServiceCall.Controls.Add(this.ultraLabel5);
            this.grpCreateNewServiceCall.Controls.Add(this.ultraLabel4);
            this.grpCreateNewServiceCall.Controls.Add(this.dtpIncidentDate);
            this.grpCreateNewServiceCall.Controls.Add(this.cmbAccount);
            this.grpCreateNewServiceCall.Controls.Add(this.optContact);
            this.grpCreateNewServiceCall.Name = "grpCreateNewServiceCall";
            // 
            // radioWarehouse
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.radioWarehouse.Appearance = appearance1;
            resources.ApplyResources(this.radioWarehouse, "radioWarehouse");
            this.radioWarehouse.Name = "radioWarehouse";
            this.radioWarehouse.TabStop = false;
            this.radioWarehouse.CheckedChanged += new System.EventHandler(this.radioWarehouse_CheckedChanged);
            // 
            // radioAccount
            // 
            resources.ApplyResources(appearance2, "appearance2");
            this.radioAccount.Appearance = appearance2;
            this.radioAccount.Checked = true;
            resources.ApplyResources(this.radioAccount, "radioAccount");
            this.radioAccount.Name = "radioAccount";
            this.radioAccount.CheckedChanged += new System.EventHandler(this.radioAccount_CheckedChanged);
            // 
            // cmbWarehouse
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.Appearance = appearance3;
            this.cmbWarehouse.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.cmbWarehouse, "cmbWarehouse");
            this.cmbWarehouse.IntValue = 0;
            this.cmbWarehouse.Item = null;
            this.cmbWarehouse.LoadOnDemand = false;
            this.cmbWarehouse.Name = "cmbWarehouse";
            this.cmbWarehouse.SelectSingleWarehouse = false;
            this.cmbWarehouse.ValueChanged += new System.EventHandler(this.cmbWarehouse_ValueChanged);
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
            resources.ApplyResources(appearance4, "appearance4");
            this.lblPriority.Appearance = appearance4;
            this.lblPriority.Name = "lblPriority";
            // 
            // chkEmailAccountContactUpdates
            // 
            resources.ApplyResources(this.chkEmailAccountContactUpdates, "chkEmailAccountContactUpdates");
            this.chkEmailAccountContactUpdates.Name = "chkEmailAccountContactUpdates";
            this.chkEmailAccountContactUpdates.CheckedChanged += new System.EventHandler(this.chkEmailAccountContactUpdates_CheckedChanged);
            // 
            // lblRoute
            // 
            resources.ApplyResources(appearance5, "appearance5");
            this.lblRoute.Appearance = appearance5;
            resources.ApplyResources(this.lblRoute, "lblRoute");
            this.lblRoute.Name = "lblRoute";
            // 
            // txtRoute
            // 
            resources.ApplyResources(appearance6, "appearance6");
            this.txtRoute.Appearance = appearance6;
            this.txtRoute.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            resources.ApplyResources(this.txtRoute, "txtRoute");
            this.txtRoute.Name = "txtRoute";
            // 
            // txtWarehouse
            // 
            resources.ApplyResources(appearance7, "appearance7");
            this.txtWarehouse.Appearance = appearance7;
            this.txtWarehouse.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            resources.ApplyResources(this.txtWarehouse, "txtWarehouse");
            this.txtWarehouse.Name = "txtWarehouse";
            // 
            // lblWarehouse
            // 
            resources.ApplyResources(appearance8, "appearance8");
            this.lblWarehouse.Appearance = appearance8;
            resources.ApplyResources(this.lblWarehouse, "lblWarehouse");
            this.lblWarehouse.Name = "lblWarehouse";
            // 
            // chkBillable
            // 
            resources.ApplyResources(this.chkBillable, "chkBillable");
            this.chkBillable.Name = "chkBillable";
            // 
            // cmbUserAssignedTo
            // 
            resources.ApplyResources(this.cmbUserAssignedTo, "cmbUserAssignedTo");
            appearance9.BackColor = System.Drawing.Color.White;
            this.cmbUserAssignedTo.Appearance = appearance9;
            this.cmbUserAssignedTo.BackColor = System.Drawing.Color.White;
            this.cmbUserAssignedTo.DisplayMember = "FullName";
            this.cmbUserAssignedTo.IntValue = 0;
            this.cmbUserAssignedTo.Item = null;
            this.cmbUserAssignedTo.LoadOnDemand = false;
            this.cmbUserAssignedTo.Name = "cmbUserAssignedTo";
            this.cmbUserAssignedTo.ValueMember = "Id";
            // 
            // cmbRouteAssignedTo
            // 
            resources.ApplyResources(this.cmbRouteAssignedTo, "cmbRouteAssignedTo");
            appearance10.BackColor = System.Drawing.Color.White;
            this.cmbRouteAssignedTo.Appearance = appearance10;
            this.cmbRouteAssignedTo.BackColor = System.Drawing.Color.White;
            this.cmbRouteAssignedTo.IntValue = 0;
            this.cmbRouteAssignedTo.Item = null;
            this.cmbRouteAssignedTo.LoadOnDemand = false;
            this.cmbRouteAssignedTo.Name = "cmbRouteAssignedTo";
            this.cmbRouteAssignedTo.SelectSingleRoute = false;
            // 
            // optAssignedTo
            // 
            resources.ApplyResources(this.optAssignedTo, "optAssignedTo");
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
            this.optAssignedTo.Name = "optAssignedTo";
            this.optAssignedTo.ValueChanged += new System.EventHandler(this.optAssignedTo_ValueChanged);
            // 
            // cmbStatus
            // 
            appearance11.BackColor = System.Drawing.Color.White;
            this.cmbStatus.Appearance = appearance11;
            this.cmbStatus.BackColor = System.Drawing.Color.White;
            this.cmbStatus.DisplayMember = "Description";
            this.cmbStatus.IntValue = 0;
            this.cmbStatus.Item = null;
            this.cmbStatus.LoadOnDemand = false;
            resources.ApplyResources(this.cmbStatus, "cmbStatus");
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.ValueMember = "Id";
            // 
            // cmbAsset
            // 
            this.cmbAsset.AllowNull = Infragistics.Win.DefaultableBoolean.True;
            appearance12.BackColor = System.Drawing.Color.White;
            this.cmbAsset.Appearance = appearance12;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.cmbAsset.DisplayLayout.Appearance = appearance13;
            this.cmbAsset.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cmbAsset.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.cmbAsset.DisplayLayout.GroupByBox.Appearance = appearance14;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cmbAsset.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
            this.cmbAsset.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cmbAsset.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
            this.cmbAsset.DisplayLayout.MaxColScrollRegions = 1;
            this.cmbAsset.DisplayLayout.MaxRowScrollRegions = 1;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmbAsset.DisplayLayout.Override.ActiveCellAppearance = appearance17;
            appearance18.BackColor = System.Drawing.SystemColors.Highlight;
            appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.cmbAsset.DisplayLayout.Override.ActiveRowAppearance = appearance18;
            this.cmbAsset.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.cmbAsset.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            this.cmbAsset.DisplayLayout.Override.CardAreaAppearance = appearance19;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.cmbAsset.DisplayLayout.Override.CellAppearance = appearance20;
            this.cmbAsset.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.cmbAsset.DisplayLayout.Override.CellPadding = 0;
            appearance21.BackColor = System.Drawing.SystemColors.Control;
            appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance21.BorderColor = System.Drawing.SystemColors.Window;
            this.cmbAsset.DisplayLayout.Override.GroupByRowAppearance = appearance21;
            resources.ApplyResources(appearance22, "appearance22");
            this.cmbAsset.DisplayLayout.Override.HeaderAppearance = appearance22;
            this.cmbAsset.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.cmbAsset.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            this.cmbAsset.DisplayLayout.Override.RowAppearance = appearance23;
            this.cmbAsset.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cmbAsset.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
            this.cmbAsset.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.cmbAsset.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.cmbAsset.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.cmbAsset.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.cmbAsset.ItemMatchingMode = Infragistics.Win.ValueListItemMatchingMode.StartsWith;
            resources.ApplyResources(this.cmbAsset, "cmbAsset");
            this.cmbAsset.LoadOnDemand = false;
            this.cmbAsset.Name = "cmbAsset";
            this.cmbAsset.ValueChanged += new System.EventHandler(this.cmbAsset_ValueChanged);
            this.cmbAsset.Enter += new System.EventHandler(this.cmbAsset_Enter);
            // 
            // cmbAccountContact
            // 
            this.cmbAccountContact.AllowNull = Infragistics.Win.DefaultableBoolean.True;
            appearance25.BackColor = System.Drawing.Color.White;
            this.cmbAccountContact.Appearance = appearance25;
            appearance26.BackColor = System.Drawing.SystemColors.Window;
            appearance26.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.cmbAccountContact.DisplayLayout.Appearance = appearance26;
            this.cmbAccountContact.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cmbAccountContact.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance27.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance27.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance27.BorderColor = System.Drawing.SystemColors.Window;
            this.cmbAccountContact.DisplayLayout.GroupByBox.Appearance = appearance27;
            appearance28.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cmbAccountContact.DisplayLayout.GroupByBox.BandLabelAppearance = appearance28;
            this.cmbAccountContact.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance29.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance29.BackColor2 = System.Drawing.SystemColors.Control;
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance29.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cmbAccountContact.DisplayLayout.GroupByBox.PromptAppearance = appearance29;
            this.cmbAccountContact.DisplayLayout.MaxColScrollRegions = 1;
            this.cmbAccountContact.DisplayLayout.MaxRowScrollRegions = 1;
            appearance30.BackColor = System.Drawing.SystemColors.Window;
            appearance30.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmbAccountContact.DisplayLayout.Override.ActiveCellAppearance = appearance30;
            appearance31.BackColor = System.Drawing.SystemColors.Highlight;
            appearance31.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.cmbAccountContact.DisplayLayout.Override.ActiveRowAppearance = appearance31;
            this.cmbAccountContact.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.cmbAccountContact.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance32.BackColor = System.Drawing.SystemColors.Window;
            this.cmbAccountContact.DisplayLayout.Override.CardAreaAppearance = appearance32;
            appearance33.BorderColor = System.Drawing.Color.Silver;
            appearance33.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.cmbAccountContact.DisplayLayout.Override.CellAppearance = appearance33;
            this.cmbAccountContact.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.cmbAccountContact.DisplayLayout.Override.CellPadding = 0;
            appearance34.BackColor = System.Drawing.SystemColors.Control;
            appearance34.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance34.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance34.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance34.BorderColor = System.Drawing.SystemColors.Window;
            this.cmbAccountContact.DisplayLayout.Override.GroupByRowAppearance = appearance34;
            resources.ApplyResources(appearance35, "appearance35");
            this.cmbAccountContact.DisplayLayout.Override.HeaderAppearance = appearance35;
            this.cmbAccountContact.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.cmbAccountContact.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance36.BackColor = System.Drawing.SystemColors.Window;
            appearance36.BorderColor = System.Drawing.Color.Silver;
            this.cmbAccountContact.DisplayLayout.Override.RowAppearance = appearance36;
            this.cmbAccountContact.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance37.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cmbAccountContact.DisplayLayout.Override.TemplateAddRowAppearance = appearance37;
            this.cmbAccountContact.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.cmbAccountContact.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.cmbAccountContact.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.cmbAccountContact.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.cmbAccountContact.DisplayMember = "FullName";
            this.cmbAccountContact.LoadOnDemand = false;
            resources.ApplyResources(this.cmbAccountContact, "cmbAccountContact");
            this.cmbAccountContact.Name = "cmbAccountContact";
            this.cmbAccountContact.ValueMember = "Id";
            // 
            // cmbComplaint
            // 
            appearance38.BackColor = System.Drawing.Color.White;
            this.cmbComplaint.Appearance = appearance38;
            this.cmbComplaint.BackColor = System.Drawing.Color.White;
            this.cmbComplaint.DisplayMember = "Description";
            this.cmbComplaint.IntValue = 0;
            this.cmbComplaint.Item = null;
            this.cmbComplaint.LoadOnDemand = false;
            resources.ApplyResources(this.cmbComplaint, "cmbComplaint");
            this.cmbComplaint.Name = "cmbComplaint";
            this.cmbComplaint.ValueMember = "Id";
            // 
            // txtFollowUpNote
            // 
            this.txtFollowUpNote.AcceptsReturn = true;
            resources.ApplyResources(this.txtFollowUpNote, "txtFollowUpNote");
            this.txtFollowUpNote.MaxLength = 400;
            this.txtFollowUpNote.Name = "txtFollowUpNote";
            // 
            // dtpFollowUpDate
            // 
            this.dtpFollowUpDate.DateTime = new System.DateTime(2019, 6, 7, 0, 0, 0, 0);
            resources.ApplyResources(this.dtpFollowUpDate, "dtpFollowUpDate");
            this.dtpFollowUpDate.Name = "dtpFollowUpDate";
            this.dtpFollowUpDate.Value = new System.DateTime(2019, 6, 7, 0, 0, 0, 0);
            // 
            // txtCallReason
            // 
            this.txtCallReason.AcceptsReturn = true;
            resources.ApplyResources(this.txtCallReason, "txtCallReason");
            this.txtCallReason.MaxLength = 4000;
            this.txtCallReason.Name = "txtCallReason";
            // 
            // btnClear
            // 
            resources.ApplyResources(this.btnClear, "btnClear");
            this.btnClear.Name = "btnClear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnCreateServiceCall
            // 
            resources.ApplyResources(this.btnCreateServiceCall, "btnCreateServiceCall");
            this.btnCreateServiceCall.Name = "btnCreateServiceCall";
            this.btnCreateServiceCall.Click += new System.EventHandler(this.btnCreateCall_Click);
            // 
            // txtContactPhone
            // 
            this.txtContactPhone.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            resources.ApplyResources(this.txtContactPhone, "txtContactPhone");
            this.txtContactPhone.InputMask = "(###) ###-####";
            this.txtContactPhone.Name = "txtContactPhone";
            this.txtContactPhone.NonAutoSizeHeight = 20;
            // 
            // txtContactEmailAddress
            // 
            resources.ApplyResources(this.txtContactEmailAddress, "txtContactEmailAddress");
            this.txtContactEmailAddress.MaxLength = 50;
            this.txtContactEmailAddress.Name = "txtContactEmailAddress";
            // 
            // txtContactPerson
            // 
            resources.ApplyResources(this.txtContactPerson, "txtContactPerson");
            this.txtContactPerson.MaxLength = 50;
            this.txtContactPerson.Name = "txtContactPerson";
            // 
            // ultraLabel6
            // 
            resources.ApplyResources(appearance39, "appearance39");
            this.ultraLabel6.Appearance = appearance39;
            resources.ApplyResources(this.ultraLabel6, "ultraLabel6");
            this.ultraLabel6.Name = "ultraLabel6";
            // 
            // lblStatus
            // 
            resources.ApplyResources(appearance40, "appearance40");
            this.lblStatus.Appearance = appearance40;
            resources.ApplyResources(this.lblStatus, "lblStatus");
            this.lblStatus.Name = "lblStatus";
            // 
            // lblIncidentDate
            // 
            resources.ApplyResources(appearance41, "appearance41");
            this.lblIncidentDate.Appearance = appearance41;
            resources.ApplyResources(this.lblIncidentDate, "lblIncidentDate");
            this.lblIncidentDate.Name = "lblIncidentDate";
            // 
            // lblMachine
            // 
            resources.ApplyResources(appearance42, "appearance42");
            this.lblMachine.Appearance = appearance42;
            resources.ApplyResources(this.lblMachine, "lblMachine");
            this.lblMachine.Name = "lblMachine";
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(appearance43, "appearance43");
            this.ultraLabel1.Appearance = appearance43;
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.ultraLabel1.Name = "ultraLabel1";
            // 
            // ultraLabel9
            // 
            resources.ApplyResources(appearance44, "appearance44");
            this.ultraLabel9.Appearance = appearance44;
            resources.ApplyResources(this.ultraLabel9, "ultraLabel9");
            this.ultraLabel9.Name = "ultraLabel9";
            // 
            // lblFollowUpDate
            // 
            resources.ApplyResources(appearance45, "appearance45");
            this.lblFollowUpDate.Appearance = appearance45;
            resources.ApplyResources(this.lblFollowUpDate, "lblFollowUpDate");
            this.lblFollowUpDate.Name = "lblFollowUpDate";
            // 
            // ultraLabel5
            // 
            resources.ApplyResources(appearance46, "appearance46");
            this.ultraLabel5.Appearance = appearance46;
            resources.ApplyResources(this.ultraLabel5, "ultraLabel5");
            this.ultraLabel5.Name = "ultraLabel5";
            // 
            // ultraLabel4
            // 
            resources.ApplyResources(appearance47, "appearance47");
            this.ultraLabel4.Appearance = appearance47;
            resources.ApplyResources(this.ultraLabel4, "ultraLabel4");
            this.ultraLabel4.Name = "ultraLabel4";
            // 
            // dtpIncidentDate
            // 
            this.dtpIncidentDate.DateTime = new System.DateTime(2019, 6, 7, 0, 0, 0, 0);
            resources.ApplyResources(this.dtpIncidentDate, "dtpIncidentDate");
            this.dtpIncidentDate.Name = "dtpIncidentDate";
            this.dtpIncidentDate.Value = new System.DateTime(2019, 6, 7, 0, 0, 0, 0);
            // 
            // cmbAccount
            // 
            appearance48.BackColor = System.Drawing.Color.White;
            this.cmbAccount.Appearance = appearance48;
            this.cmbAccount.BackColor = System.Drawing.Color.White;
            this.cmbAccount.IntValue = 0;
            this.cmbAccount.Item = null;
            this.cmbAccount.LoadOnDemand = false;
            resources.ApplyResources(this.cmbAccount, "cmbAccount");
            this.cmbAccount.Name = "cmbAccount";
            this.cmbAccount.ValueChanged += new System.EventHandler(this.cmbAccount_ValueChanged);
            // 
            // optContact
            // 
            this.optContact.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.optContact.CheckedIndex = 0;
            valueListItem3.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem3.DataValue = 0;
            resources.ApplyResources(valueListItem3, "valueListItem3");
            valueListItem3.ForceApplyResources = "";
            valueListItem4.DataValue = 1;
            resources.ApplyResources(valueListItem4, "valueListItem4");
            valueListItem4.ForceApplyResources = "";
            this.optContact.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4});
            this.optContact.ItemSpacingVertical = 12;
            resources.ApplyResources(this.optContact, "optContact");
            this.optContact.Name = "optContact";
            this.optContact.ValueChanged += new System.EventHandler(this.optContact_ValueChanged);
            // 
            // lblTechnicianAssignTo
            // 
            resources.ApplyResources(this.lblTechnicianAssignTo, "lblTechnicianAssignTo");
            this.lblTechnicianAssignTo.Name = "lblTechnicianAssignTo";
            // 
            // NewServiceCallEditor
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpCreateNewServiceCall);
            this.Name = "NewServiceCallEditor";
            this.Load += new System.EventHandler(this.NewServiceCallEditor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpCreateNewServiceCall)).EndInit();
            this.grpCreateNewServiceCall.ResumeLayout(false);
            this.grpCreateNewServiceCall.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPriority)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEmailAccountContactUpdates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBillable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUserAssignedTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRouteAssignedTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optAssignedTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAsset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccountContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComplaint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFollowUpNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFollowUpDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCallReason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactEmailAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactPerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpIncidentDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optContact)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox grpCreateNewServiceCall;
        private Cytatra.VendSys.UserControls.TechnicianComboBox cmbUserAssignedTo;
        private Cytatra.VendSys.UserControls.AccountContactComboBox cmbAccountContact;
        private Cytatra.VendSys.UserControls.ServiceCallComplaintComboBox cmbComplaint;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFollowUpNote;
        private Cytatra.VendSys.UserControls.CustomDateTimeEditor dtpFollowUpDate;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCallReason;
        private Infragistics.Win.Misc.UltraButton btnClear;
        private Infragistics.Win.Misc.UltraButton btnCreateServiceCall;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtContactPhone;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtContactEmailAddress;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtContactPerson;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel lblIncidentDate;
        private Infragistics.Win.Misc.UltraLabel lblMachine;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel lblFollowUpDate;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Cytatra.VendSys.UserControls.CustomDateTimeEditor dtpIncidentDate;
        private Cytatra.VendSys.UserControls.AccountComboBox cmbAccount;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet optContact;
        private Cytatra.VendSys.UserControls.AssetComboBox cmbAsset;
        private Infragistics.Win.Misc.UltraLabel lblStatus;
        private Cytatra.VendSys.UserControls.ServiceCallStatusComboBox cmbStatus;
        private Cytatra.VendSys.UserControls.RouteComboBox cmbRouteAssignedTo;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet optAssignedTo;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkBillable;
        private Infragistics.Win.Misc.UltraLabel lblRoute;
        private Infragistics.Win.Misc.UltraLabel txtRoute;
        private Infragistics.Win.Misc.UltraLabel txtWarehouse;
        private Infragistics.Win.Misc.UltraLabel lblWarehouse;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkEmailAccountContactUpdates;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numPriority;
        private Infragistics.Win.Misc.UltraLabel lblPriority;
        private Cytatra.VendSys.UserControls.WarehouseCombo cmbWarehouse;
        private Infragistics.Win.UltraWinEditors.UltraRadioButton radioWarehouse;
        private Infragistics.Win.UltraWinEditors.UltraRadioButton radioAccount;
        private Infragistics.Win.Misc.UltraLabel lblTechnicianAssignTo;
    }
}
