namespace Cytatra.VendSys.UserInterface
{
    partial class InventoryGLCodeRegionForm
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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InventoryGLCodeRegionForm));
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
            this.chkIncludeInactive = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.txtDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.chkActive = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkShowOnPurchases = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkShowOnSales = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkShowOnAdjustments = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.gridRegions = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.lblDescription = new Infragistics.Win.Misc.UltraLabel();
            this.gridGLCodes = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.cmbInvGLCodeType = new Cytatra.VendSys.UserControls.BaseAutoSuggestComboBox();
            this.lblInvGLCodeType = new Infragistics.Win.Misc.UltraLabel();
            this.chkIsTaxable = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkIsBasedOnPercentOfSales = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkAllowCostAdjustments = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.grpLinkedProduct = new Infragistics.Win.Misc.UltraGroupBox();
            this.dtpTaxClassEffective = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
            this.cmbTaxClass = new Cytatra.VendSys.UserControls.TaxClassComboBox();
            this.cmbProductGroup = new Cytatra.VendSys.UserControls.ProductGroupComboEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblTaxClass = new Infragistics.Win.Misc.UltraLabel();
            this.lblProductGroup = new Infragistics.Win.Misc.UltraLabel();
            this.lblProductNumber = new Infragistics.Win.Misc.UltraLabel();
            this.txtProductNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.chkHasLinkedProduct = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeInactive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowOnPurchases)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowOnSales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowOnAdjustments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridRegions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGLCodes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInvGLCodeType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsTaxable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsBasedOnPercentOfSales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllowCostAdjustments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpLinkedProduct)).BeginInit();
            this.grpLinkedProduct.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTaxClassEffective)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTaxClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProductGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHasLinkedProduct)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            // 
            // lblUserUpdate
            // 
            resources.ApplyResources(this.lblUserUpdate, "lblUserUpdate");
            // 
            // images
            // 
            this.images.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("images.ImageStream")));
            this.images.Images.SetKeyName(0, "shell32.dll_I0011_0409.ico");
            // 
            // chkIncludeInactive
            // 
            resources.ApplyResources(this.chkIncludeInactive, "chkIncludeInactive");
            this.chkIncludeInactive.Name = "chkIncludeInactive";
            this.chkIncludeInactive.CheckedChanged += new System.EventHandler(this.chkIncludeInactive_CheckedChanged);
            // 
            // txtDescription
            // 
            resources.ApplyResources(this.txtDescription, "txtDescription");
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.TextChanged += new System.EventHandler(this.txtDescription_TextChanged);
            // 
            // chkActive
            // 
            resources.ApplyResources(this.chkActive, "chkActive");
            resources.ApplyResources(appearance1, "appearance1");
            this.chkActive.Appearance = appearance1;
            this.chkActive.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkActive.Name = "chkActive";
            this.chkActive.CheckedChanged += new System.EventHandler(this.chkActive_CheckedChanged);
            // 
            // chkShowOnPurchases
            // 
            resources.ApplyResources(this.chkShowOnPurchases, "chkShowOnPurchases");
            resources.ApplyResources(appearance2, "appearance2");
            this.chkShowOnPurchases.Appearance = appearance2;
            this.chkShowOnPurchases.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkShowOnPurchases.Name = "chkShowOnPurchases";
            this.chkShowOnPurchases.CheckedChanged += new System.EventHandler(this.chkPurchases_CheckedChanged);
            // 
            // chkShowOnSales
            // 
            resources.ApplyResources(this.chkShowOnSales, "chkShowOnSales");
            resources.ApplyResources(appearance3, "appearance3");
            this.chkShowOnSales.Appearance = appearance3;
            this.chkShowOnSales.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkShowOnSales.Name = "chkShowOnSales";
            this.chkShowOnSales.CheckedChanged += new System.EventHandler(this.chkSales_CheckedChanged);
            // 
            // chkShowOnAdjustments
            // 
            resources.ApplyResources(this.chkShowOnAdjustments, "chkShowOnAdjustments");
            resources.ApplyResources(appearance4, "appearance4");
            this.chkShowOnAdjustments.Appearance = appearance4;
            this.chkShowOnAdjustments.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkShowOnAdjustments.Name = "chkShowOnAdjustments";
            this.chkShowOnAdjustments.CheckedChanged += new System.EventHandler(this.chkAdjustments_CheckedChanged);
            // 
            // gridRegions
            // 
            resources.ApplyResources(this.gridRegions, "gridRegions");
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridRegions.DisplayLayout.Appearance = appearance5;
            this.gridRegions.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            this.gridRegions.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridRegions.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.gridRegions.DisplayLayout.ColumnChooserEnabled = Infragistics.Win.DefaultableBoolean.True;
            appearance6.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.gridRegions.DisplayLayout.GroupByBox.Appearance = appearance6;
            appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridRegions.DisplayLayout.GroupByBox.BandLabelAppearance = appearance7;
            this.gridRegions.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridRegions.DisplayLayout.GroupByBox.Hidden = true;
            appearance8.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance8.BackColor2 = System.Drawing.SystemColors.Control;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance8.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridRegions.DisplayLayout.GroupByBox.PromptAppearance = appearance8;
            this.gridRegions.DisplayLayout.MaxColScrollRegions = 1;
            this.gridRegions.DisplayLayout.MaxRowScrollRegions = 1;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            appearance9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridRegions.DisplayLayout.Override.ActiveCellAppearance = appearance9;
            appearance10.BackColor = System.Drawing.SystemColors.Highlight;
            appearance10.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridRegions.DisplayLayout.Override.ActiveRowAppearance = appearance10;
            this.gridRegions.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridRegions.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridRegions.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.gridRegions.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridRegions.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            this.gridRegions.DisplayLayout.Override.CardAreaAppearance = appearance11;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            appearance12.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridRegions.DisplayLayout.Override.CellAppearance = appearance12;
            this.gridRegions.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridRegions.DisplayLayout.Override.CellPadding = 0;
            appearance13.BackColor = System.Drawing.SystemColors.Control;
            appearance13.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance13.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance13.BorderColor = System.Drawing.SystemColors.Window;
            this.gridRegions.DisplayLayout.Override.GroupByRowAppearance = appearance13;
            resources.ApplyResources(appearance14, "appearance14");
            this.gridRegions.DisplayLayout.Override.HeaderAppearance = appearance14;
            this.gridRegions.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridRegions.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.BorderColor = System.Drawing.Color.Silver;
            this.gridRegions.DisplayLayout.Override.RowAppearance = appearance15;
            this.gridRegions.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridRegions.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.gridRegions.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridRegions.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridRegions.DisplayLayout.Override.TemplateAddRowAppearance = appearance16;
            this.gridRegions.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.gridRegions.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridRegions.Name = "gridRegions";
            this.gridRegions.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridRegions_InitializeLayout);
            this.gridRegions.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridRegions_CellChange);
            this.gridRegions.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.gridRegions_BeforeCellActivate);
            // 
            // lblDescription
            // 
            resources.ApplyResources(appearance17, "appearance17");
            this.lblDescription.Appearance = appearance17;
            resources.ApplyResources(this.lblDescription, "lblDescription");
            this.lblDescription.Name = "lblDescription";
            // 
            // gridGLCodes
            // 
            resources.ApplyResources(this.gridGLCodes, "gridGLCodes");
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            appearance18.BackColorDisabled = System.Drawing.SystemColors.Window;
            appearance18.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            appearance18.ForeColor = System.Drawing.Color.Black;
            appearance18.ForeColorDisabled = System.Drawing.Color.Black;
            this.gridGLCodes.DisplayLayout.Appearance = appearance18;
            this.gridGLCodes.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridGLCodes.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridGLCodes.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance19.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance19.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance19.BorderColor = System.Drawing.SystemColors.Window;
            this.gridGLCodes.DisplayLayout.GroupByBox.Appearance = appearance19;
            appearance20.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridGLCodes.DisplayLayout.GroupByBox.BandLabelAppearance = appearance20;
            this.gridGLCodes.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance21.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance21.BackColor2 = System.Drawing.SystemColors.Control;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance21.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridGLCodes.DisplayLayout.GroupByBox.PromptAppearance = appearance21;
            this.gridGLCodes.DisplayLayout.MaxColScrollRegions = 1;
            this.gridGLCodes.DisplayLayout.MaxRowScrollRegions = 1;
            appearance22.BackColor = System.Drawing.SystemColors.Window;
            appearance22.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridGLCodes.DisplayLayout.Override.ActiveCellAppearance = appearance22;
            appearance23.BackColor = System.Drawing.SystemColors.Highlight;
            appearance23.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridGLCodes.DisplayLayout.Override.ActiveRowAppearance = appearance23;
            this.gridGLCodes.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.gridGLCodes.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridGLCodes.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.gridGLCodes.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridGLCodes.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance24.BackColor = System.Drawing.SystemColors.Window;
            this.gridGLCodes.DisplayLayout.Override.CardAreaAppearance = appearance24;
            appearance25.BorderColor = System.Drawing.Color.Silver;
            appearance25.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridGLCodes.DisplayLayout.Override.CellAppearance = appearance25;
            this.gridGLCodes.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridGLCodes.DisplayLayout.Override.CellPadding = 0;
            appearance26.BackColor = System.Drawing.SystemColors.Control;
            appearance26.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance26.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance26.BorderColor = System.Drawing.SystemColors.Window;
            this.gridGLCodes.DisplayLayout.Override.GroupByRowAppearance = appearance26;
            resources.ApplyResources(appearance27, "appearance27");
            this.gridGLCodes.DisplayLayout.Override.HeaderAppearance = appearance27;
            this.gridGLCodes.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridGLCodes.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance28.BackColor = System.Drawing.SystemColors.Window;
            appearance28.BorderColor = System.Drawing.Color.Silver;
            this.gridGLCodes.DisplayLayout.Override.RowAppearance = appearance28;
            this.gridGLCodes.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridGLCodes.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridGLCodes.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridGLCodes.DisplayLayout.Override.SelectTypeGroupByRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridGLCodes.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance29.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridGLCodes.DisplayLayout.Override.TemplateAddRowAppearance = appearance29;
            this.gridGLCodes.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.gridGLCodes.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridGLCodes.Name = "gridGLCodes";
            this.gridGLCodes.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridGLCodes_InitializeLayout);
            this.gridGLCodes.AfterRowActivate += new System.EventHandler(this.gridGLCodes_AfterRowActivate);
            this.gridGLCodes.BeforeRowActivate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.gridGLCodes_BeforeRowActivate);
            this.gridGLCodes.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.gridGLCodes_BeforeEnterEditMode);
            // 
            // cmbInvGLCodeType
            // 
            resources.ApplyResources(this.cmbInvGLCodeType, "cmbInvGLCodeType");
            appearance30.BackColor = System.Drawing.Color.White;
            this.cmbInvGLCodeType.Appearance = appearance30;
            this.cmbInvGLCodeType.BackColor = System.Drawing.Color.White;
            this.cmbInvGLCodeType.DisplayMember = "Description";
            this.cmbInvGLCodeType.IntValue = 0;
            this.cmbInvGLCodeType.Item = null;
            this.cmbInvGLCodeType.LoadOnDemand = false;
            this.cmbInvGLCodeType.Name = "cmbInvGLCodeType";
            this.cmbInvGLCodeType.ValueMember = "Id";
            this.cmbInvGLCodeType.ValueChanged += new System.EventHandler(this.cmbInvGLCodeType_ValueChanged);
            // 
            // lblInvGLCodeType
            // 
            resources.ApplyResources(this.lblInvGLCodeType, "lblInvGLCodeType");
            resources.ApplyResources(appearance31, "appearance31");
            this.lblInvGLCodeType.Appearance = appearance31;
            this.lblInvGLCodeType.Name = "lblInvGLCodeType";
            // 
            // chkIsTaxable
            // 
            resources.ApplyResources(this.chkIsTaxable, "chkIsTaxable");
            resources.ApplyResources(appearance32, "appearance32");
            this.chkIsTaxable.Appearance = appearance32;
            this.chkIsTaxable.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkIsTaxable.Name = "chkIsTaxable";
            this.chkIsTaxable.CheckedChanged += new System.EventHandler(this.chkIsTaxable_CheckedChanged);
            // 
            // chkIsBasedOnPercentOfSales
            // 
            resources.ApplyResources(this.chkIsBasedOnPercentOfSales, "chkIsBasedOnPercentOfSales");
            resources.ApplyResources(appearance33, "appearance33");
            this.chkIsBasedOnPercentOfSales.Appearance = appearance33;
            this.chkIsBasedOnPercentOfSales.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkIsBasedOnPercentOfSales.Name = "chkIsBasedOnPercentOfSales";
            this.chkIsBasedOnPercentOfSales.CheckedChanged += new System.EventHandler(this.chkIsBasedOnPercentOfSales_CheckedChanged);
            // 
            // chkAllowCostAdjustments
            // 
            resources.ApplyResources(this.chkAllowCostAdjustments, "chkAllowCostAdjustments");
            resources.ApplyResources(appearance34, "appearance34");
            this.chkAllowCostAdjustments.Appearance = appearance34;
            this.chkAllowCostAdjustments.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAllowCostAdjustments.Name = "chkAllowCostAdjustments";
            this.chkAllowCostAdjustments.CheckedChanged += new System.EventHandler(this.chkAllowCostAdjustments_CheckedChanged);
            // 
            // grpLinkedProduct
            // 
            resources.ApplyResources(this.grpLinkedProduct, "grpLinkedProduct");
            this.grpLinkedProduct.Controls.Add(this.dtpTaxClassEffective);
            this.grpLinkedProduct.Controls.Add(this.cmbTaxClass);
            this.grpLinkedProduct.Controls.Add(this.cmbProductGroup);
            this.grpLinkedProduct.Controls.Add(this.ultraLabel1);
            this.grpLinkedProduct.Controls.Add(this.lblTaxClass);
            this.grpLinkedProduct.Controls.Add(this.lblProductGroup);
            this.grpLinkedProduct.Controls.Add(this.lblProductNumber);
            this.grpLinkedProduct.Controls.Add(this.txtProductNumber);
            this.grpLinkedProduct.Name = "grpLinkedProduct";
            // 
            // dtpTaxClassEffective
            // 
            resources.ApplyResources(this.dtpTaxClassEffective, "dtpTaxClassEffective");
            this.dtpTaxClassEffective.Name = "dtpTaxClassEffective";
            this.dtpTaxClassEffective.ValueChanged += new System.EventHandler(this.dtpTaxClassEffective_ValueChanged);
            // 
            // cmbTaxClass
            // 
            appearance35.BackColor = System.Drawing.Color.White;
            this.cmbTaxClass.Appearance = appearance35;
            this.cmbTaxClass.BackColor = System.Drawing.Color.White;
            this.cmbTaxClass.IntValue = 0;
            this.cmbTaxClass.Item = null;
            this.cmbTaxClass.LoadOnDemand = false;
            resources.ApplyResources(this.cmbTaxClass, "cmbTaxClass");
            this.cmbTaxClass.Name = "cmbTaxClass";
            this.cmbTaxClass.ValueChanged += new System.EventHandler(this.cmbTaxClass_ValueChanged);
            // 
            // cmbProductGroup
            // 
            appearance36.BackColor = System.Drawing.Color.White;
            this.cmbProductGroup.Appearance = appearance36;
            this.cmbProductGroup.BackColor = System.Drawing.Color.White;
            this.cmbProductGroup.IntValue = 0;
            this.cmbProductGroup.Item = null;
            this.cmbProductGroup.LoadOnDemand = false;
            resources.ApplyResources(this.cmbProductGroup, "cmbProductGroup");
            this.cmbProductGroup.Name = "cmbProductGroup";
            this.cmbProductGroup.ValueChanged += new System.EventHandler(this.cmbProductGroup_ValueChanged);
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(appearance37, "appearance37");
            this.ultraLabel1.Appearance = appearance37;
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.ultraLabel1.Name = "ultraLabel1";
            // 
            // lblTaxClass
            // 
            resources.ApplyResources(appearance38, "appearance38");
            this.lblTaxClass.Appearance = appearance38;
            resources.ApplyResources(this.lblTaxClass, "lblTaxClass");
            this.lblTaxClass.Name = "lblTaxClass";
            // 
            // lblProductGroup
            // 
            resources.ApplyResources(appearance39, "appearance39");
            this.lblProductGroup.Appearance = appearance39;
            resources.ApplyResources(this.lblProductGroup, "lblProductGroup");
            this.lblProductGroup.Name = "lblProductGroup";
            // 
            // lblProductNumber
            // 
            resources.ApplyResources(appearance40, "appearance40");
            this.lblProductNumber.Appearance = appearance40;
            resources.ApplyResources(this.lblProductNumber, "lblProductNumber");
            this.lblProductNumber.Name = "lblProductNumber";
            // 
            // txtProductNumber
            // 
            resources.ApplyResources(this.txtProductNumber, "txtProductNumber");
            this.txtProductNumber.MaxLength = 10;
            this.txtProductNumber.Name = "txtProductNumber";
            this.txtProductNumber.ValueChanged += new System.EventHandler(this.txtProductNumber_ValueChanged);
            // 
            // chkHasLinkedProduct
            // 
            resources.ApplyResources(this.chkHasLinkedProduct, "chkHasLinkedProduct");
            this.chkHasLinkedProduct.Name = "chkHasLinkedProduct";
            this.chkHasLinkedProduct.CheckedChanged += new System.EventHandler(this.chkHasLinkedProduct_CheckedChanged);
            // 
            // InventoryGLCodeRegionForm
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.chkHasLinkedProduct);
            this.Controls.Add(this.grpLinkedProduct);
            this.Controls.Add(this.chkAllowCostAdjustments);
            this.Controls.Add(this.chkIsBasedOnPercentOfSales);
            this.Controls.Add(this.chkIsTaxable);
            this.Controls.Add(this.cmbInvGLCodeType);
            this.Controls.Add(this.gridGLCodes);
            this.Controls.Add(this.gridRegions);
            this.Controls.Add(this.chkIncludeInactive);
            this.Controls.Add(this.lblInvGLCodeType);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.chkShowOnSales);
            this.Controls.Add(this.chkShowOnPurchases);
            this.Controls.Add(this.chkActive);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.chkShowOnAdjustments);
            this.DeleteButtonVisible = true;
            this.Name = "InventoryGLCodeRegionForm";
            this.NewButtonVisible = true;
            this.SearchButtonVisible = true;
            this.Load += new System.EventHandler(this.InventoryGLCodeRegionForm_Load);
            this.Controls.SetChildIndex(this.chkShowOnAdjustments, 0);
            this.Controls.SetChildIndex(this.txtDescription, 0);
            this.Controls.SetChildIndex(this.chkActive, 0);
            this.Controls.SetChildIndex(this.chkShowOnPurchases, 0);
            this.Controls.SetChildIndex(this.chkShowOnSales, 0);
            this.Controls.SetChildIndex(this.lblDescription, 0);
            this.Controls.SetChildIndex(this.lblInvGLCodeType, 0);
            this.Controls.SetChildIndex(this.chkIncludeInactive, 0);
            this.Controls.SetChildIndex(this.gridRegions, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.lblUserUpdate, 0);
            this.Controls.SetChildIndex(this.gridGLCodes, 0);
            this.Controls.SetChildIndex(this.cmbInvGLCodeType, 0);
            this.Controls.SetChildIndex(this.chkIsTaxable, 0);
            this.Controls.SetChildIndex(this.chkIsBasedOnPercentOfSales, 0);
            this.Controls.SetChildIndex(this.chkAllowCostAdjustments, 0);
            this.Controls.SetChildIndex(this.grpLinkedProduct, 0);
            this.Controls.SetChildIndex(this.chkHasLinkedProduct, 0);
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeInactive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowOnPurchases)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowOnSales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowOnAdjustments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridRegions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGLCodes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInvGLCodeType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsTaxable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsBasedOnPercentOfSales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllowCostAdjustments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpLinkedProduct)).EndInit();
            this.grpLinkedProduct.ResumeLayout(false);
            this.grpLinkedProduct.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTaxClassEffective)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTaxClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProductGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHasLinkedProduct)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncludeInactive;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescription;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkActive;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowOnPurchases;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowOnSales;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowOnAdjustments;
        private Infragistics.Win.UltraWinGrid.UltraGrid gridRegions;
        private Infragistics.Win.Misc.UltraLabel lblDescription;
        private Infragistics.Win.UltraWinGrid.UltraGrid gridGLCodes;
        private UserControls.BaseAutoSuggestComboBox cmbInvGLCodeType;
        private Infragistics.Win.Misc.UltraLabel lblInvGLCodeType;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIsTaxable;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIsBasedOnPercentOfSales;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAllowCostAdjustments;
        private Infragistics.Win.Misc.UltraGroupBox grpLinkedProduct;
        private Infragistics.Win.Misc.UltraLabel lblProductNumber;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtProductNumber;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkHasLinkedProduct;
        private UserControls.ProductGroupComboEditor cmbProductGroup;
        private Infragistics.Win.Misc.UltraLabel lblProductGroup;
        private UserControls.CustomDateTimeEditor dtpTaxClassEffective;
        private UserControls.TaxClassComboBox cmbTaxClass;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel lblTaxClass;
    }
}
