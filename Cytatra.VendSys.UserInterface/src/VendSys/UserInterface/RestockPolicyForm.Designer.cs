namespace Cytatra.VendSys.UserInterface
{
    partial class RestockPolicyForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RestockPolicyForm));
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
            this.lblCode = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.chkActive = new System.Windows.Forms.CheckBox();
            this.chkIncludeInactive = new System.Windows.Forms.CheckBox();
            this.lblNoForecastOverRemotePercent = new System.Windows.Forms.Label();
            this.chkAddForecastToRemoteDexMeters = new System.Windows.Forms.CheckBox();
            this.chkShowProductSKUs = new System.Windows.Forms.CheckBox();
            this.grdPolicies = new Cytatra.VendSys.UserControls.CustomListGrid();
            this.numSoldoutItemsThreshold = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.numEmptyLaneThreshold = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.numMachineFillPercent = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.chkMachinesWithSoldoutItems = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.curCashInMachine = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.chkMachinesWithEmptyLanes = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkCashInMachine = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkMachineFillPercent = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.trkCashInMachine = new Infragistics.Win.UltraWinEditors.UltraTrackBar();
            this.trkMachineFillPercent = new Infragistics.Win.UltraWinEditors.UltraTrackBar();
            this.numMinimumItemsToPick = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.chkMinimumItemsToPick = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkServiceWholeAccount = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.txtNoForecastOverRemotePercent = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.chkUseRestockPointAsEmpty = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.grdProducts = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.numAlwaysTopUpThreshold = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.chkAlwaysTopUp = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.grdPolicies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSoldoutItemsThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEmptyLaneThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMachineFillPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMachinesWithSoldoutItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curCashInMachine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMachinesWithEmptyLanes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCashInMachine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMachineFillPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkCashInMachine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkMachineFillPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMinimumItemsToPick)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMinimumItemsToPick)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkServiceWholeAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoForecastOverRemotePercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseRestockPointAsEmpty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAlwaysTopUpThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAlwaysTopUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(866, 552);
            this.btnCancel.TabIndex = 33;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(947, 552);
            this.btnSave.TabIndex = 34;
            // 
            // lblUserUpdate
            // 
            this.lblUserUpdate.Location = new System.Drawing.Point(12, 553);
            this.lblUserUpdate.Size = new System.Drawing.Size(188, 21);
            this.lblUserUpdate.TabIndex = 32;
            this.lblUserUpdate.Text = "";
            // 
            // images
            // 
            this.images.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("images.ImageStream")));
            this.images.Images.SetKeyName(0, "shell32.dll_I0011_0409.ico");
            // 
            // lblCode
            // 
            this.lblCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCode.Location = new System.Drawing.Point(258, 38);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(35, 13);
            this.lblCode.TabIndex = 4;
            this.lblCode.Text = "Code:";
            this.lblCode.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // lblDescription
            // 
            this.lblDescription.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDescription.Location = new System.Drawing.Point(360, 36);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(63, 13);
            this.lblDescription.TabIndex = 7;
            this.lblDescription.Text = "Description:";
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // chkActive
            // 
            this.chkActive.AutoSize = true;
            this.chkActive.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkActive.Enabled = false;
            this.chkActive.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkActive.Location = new System.Drawing.Point(627, 34);
            this.chkActive.Name = "chkActive";
            this.chkActive.Size = new System.Drawing.Size(62, 17);
            this.chkActive.TabIndex = 6;
            this.chkActive.Text = "Active: ";
            this.chkActive.UseVisualStyleBackColor = true;
            this.chkActive.CheckedChanged += new System.EventHandler(this.chkActive_CheckedChanged);
            // 
            // chkIncludeInactive
            // 
            this.chkIncludeInactive.AutoSize = true;
            this.chkIncludeInactive.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkIncludeInactive.Location = new System.Drawing.Point(69, 36);
            this.chkIncludeInactive.Name = "chkIncludeInactive";
            this.chkIncludeInactive.Size = new System.Drawing.Size(131, 17);
            this.chkIncludeInactive.TabIndex = 2;
            this.chkIncludeInactive.Text = "Show inactive policies";
            this.chkIncludeInactive.UseVisualStyleBackColor = true;
            this.chkIncludeInactive.CheckedChanged += new System.EventHandler(this.chkIncludeInactive_CheckedChanged);
            // 
            // lblNoForecastOverRemotePercent
            // 
            this.lblNoForecastOverRemotePercent.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblNoForecastOverRemotePercent.Location = new System.Drawing.Point(16, 45);
            this.lblNoForecastOverRemotePercent.Name = "lblNoForecastOverRemotePercent";
            this.lblNoForecastOverRemotePercent.Size = new System.Drawing.Size(137, 17);
            this.lblNoForecastOverRemotePercent.TabIndex = 10;
            this.lblNoForecastOverRemotePercent.Text = "Don't add if RM% over:";
            this.lblNoForecastOverRemotePercent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkAddForecastToRemoteDexMeters
            // 
            this.chkAddForecastToRemoteDexMeters.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAddForecastToRemoteDexMeters.Enabled = false;
            this.chkAddForecastToRemoteDexMeters.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkAddForecastToRemoteDexMeters.Location = new System.Drawing.Point(14, 22);
            this.chkAddForecastToRemoteDexMeters.Name = "chkAddForecastToRemoteDexMeters";
            this.chkAddForecastToRemoteDexMeters.Size = new System.Drawing.Size(160, 17);
            this.chkAddForecastToRemoteDexMeters.TabIndex = 9;
            this.chkAddForecastToRemoteDexMeters.Text = "Add forecast to RM meters: ";
            this.chkAddForecastToRemoteDexMeters.UseVisualStyleBackColor = true;
            this.chkAddForecastToRemoteDexMeters.CheckedChanged += new System.EventHandler(this.chkAddForecastToRemoteDexMeters_CheckedChanged);
            // 
            // chkShowProductSKUs
            // 
            this.chkShowProductSKUs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkShowProductSKUs.AutoSize = true;
            this.chkShowProductSKUs.Enabled = false;
            this.chkShowProductSKUs.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkShowProductSKUs.Location = new System.Drawing.Point(226, 537);
            this.chkShowProductSKUs.Name = "chkShowProductSKUs";
            this.chkShowProductSKUs.Size = new System.Drawing.Size(122, 17);
            this.chkShowProductSKUs.TabIndex = 31;
            this.chkShowProductSKUs.Text = "Show product SKUs";
            this.chkShowProductSKUs.UseVisualStyleBackColor = true;
            this.chkShowProductSKUs.CheckedChanged += new System.EventHandler(this.chkShowProductSKUs_CheckedChanged);
            // 
            // grdPolicies
            // 
            this.grdPolicies.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(241)))));
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.grdPolicies.DisplayLayout.Appearance = appearance1;
            this.grdPolicies.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.grdPolicies.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.grdPolicies.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.grdPolicies.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grdPolicies.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.grdPolicies.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grdPolicies.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.grdPolicies.DisplayLayout.MaxColScrollRegions = 1;
            this.grdPolicies.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grdPolicies.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdPolicies.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.grdPolicies.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grdPolicies.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.grdPolicies.DisplayLayout.Override.AllowMultiCellOperations = ((Infragistics.Win.UltraWinGrid.AllowMultiCellOperation)((((((((Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.Copy | Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.CopyWithHeaders) 
            | Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.Cut) 
            | Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.Delete) 
            | Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.Paste) 
            | Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.Undo) 
            | Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.Redo) 
            | Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.Reserved)));
            this.grdPolicies.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.grdPolicies.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            this.grdPolicies.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.grdPolicies.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.grdPolicies.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.grdPolicies.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.grdPolicies.DisplayLayout.Override.CellAppearance = appearance8;
            this.grdPolicies.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.grdPolicies.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.grdPolicies.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Center";
            this.grdPolicies.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.grdPolicies.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdPolicies.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.grdPolicies.DisplayLayout.Override.RowAppearance = appearance11;
            this.grdPolicies.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.grdPolicies.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.grdPolicies.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.grdPolicies.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.grdPolicies.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.grdPolicies.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.None;
            this.grdPolicies.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.grdPolicies.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.grdPolicies.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.grdPolicies.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.grdPolicies.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grdPolicies.Location = new System.Drawing.Point(10, 59);
            this.grdPolicies.Name = "grdPolicies";
            this.grdPolicies.ReadOnly = true;
            this.grdPolicies.Size = new System.Drawing.Size(210, 472);
            this.grdPolicies.TabIndex = 3;
            this.grdPolicies.Text = "ultraGrid1";
            this.grdPolicies.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdPolicies_InitializeLayout);
            this.grdPolicies.AfterRowActivate += new System.EventHandler(this.grdPolicies_AfterRowActivate);
            // 
            // numSoldoutItemsThreshold
            // 
            appearance13.TextHAlignAsString = "Right";
            this.numSoldoutItemsThreshold.Appearance = appearance13;
            this.numSoldoutItemsThreshold.Location = new System.Drawing.Point(295, 86);
            this.numSoldoutItemsThreshold.MaskInput = "nn";
            this.numSoldoutItemsThreshold.MaxValue = 99;
            this.numSoldoutItemsThreshold.MinValue = 0;
            this.numSoldoutItemsThreshold.Name = "numSoldoutItemsThreshold";
            this.numSoldoutItemsThreshold.PromptChar = ' ';
            this.numSoldoutItemsThreshold.Size = new System.Drawing.Size(48, 21);
            this.numSoldoutItemsThreshold.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.numSoldoutItemsThreshold.SpinIncrement = 1;
            this.numSoldoutItemsThreshold.TabIndex = 22;
            this.numSoldoutItemsThreshold.ValueChanged += new System.EventHandler(this.numSoldoutItemsThreshold_ValueChanged);
            // 
            // numEmptyLaneThreshold
            // 
            appearance14.TextHAlignAsString = "Right";
            this.numEmptyLaneThreshold.Appearance = appearance14;
            this.numEmptyLaneThreshold.Location = new System.Drawing.Point(130, 85);
            this.numEmptyLaneThreshold.MaskInput = "nn";
            this.numEmptyLaneThreshold.MaxValue = 99;
            this.numEmptyLaneThreshold.MinValue = 0;
            this.numEmptyLaneThreshold.Name = "numEmptyLaneThreshold";
            this.numEmptyLaneThreshold.PromptChar = ' ';
            this.numEmptyLaneThreshold.Size = new System.Drawing.Size(48, 21);
            this.numEmptyLaneThreshold.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.numEmptyLaneThreshold.SpinIncrement = 1;
            this.numEmptyLaneThreshold.TabIndex = 20;
            this.numEmptyLaneThreshold.ValueChanged += new System.EventHandler(this.numEmptyLaneThreshold_ValueChanged);
            // 
            // numMachineFillPercent
            // 
            appearance15.TextHAlignAsString = "Right";
            this.numMachineFillPercent.Appearance = appearance15;
            this.numMachineFillPercent.Location = new System.Drawing.Point(130, 23);
            this.numMachineFillPercent.MaskInput = "nnn";
            this.numMachineFillPercent.MaxValue = 100;
            this.numMachineFillPercent.MinValue = 0;
            this.numMachineFillPercent.Name = "numMachineFillPercent";
            this.numMachineFillPercent.PromptChar = ' ';
            this.numMachineFillPercent.Size = new System.Drawing.Size(48, 21);
            this.numMachineFillPercent.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.numMachineFillPercent.SpinIncrement = 5;
            this.numMachineFillPercent.TabIndex = 14;
            this.numMachineFillPercent.Value = 50;
            this.numMachineFillPercent.ValueChanged += new System.EventHandler(this.numMachineFillPercent_ValueChanged);
            // 
            // chkMachinesWithSoldoutItems
            // 
            this.chkMachinesWithSoldoutItems.Checked = true;
            this.chkMachinesWithSoldoutItems.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMachinesWithSoldoutItems.Location = new System.Drawing.Point(191, 87);
            this.chkMachinesWithSoldoutItems.Name = "chkMachinesWithSoldoutItems";
            this.chkMachinesWithSoldoutItems.Size = new System.Drawing.Size(98, 20);
            this.chkMachinesWithSoldoutItems.TabIndex = 21;
            this.chkMachinesWithSoldoutItems.Text = "Sold out items";
            this.chkMachinesWithSoldoutItems.CheckedChanged += new System.EventHandler(this.chkMachinesWithSoldoutItems_CheckedChanged);
            // 
            // curCashInMachine
            // 
            this.curCashInMachine.Location = new System.Drawing.Point(130, 53);
            this.curCashInMachine.MaskInput = "nnnn";
            this.curCashInMachine.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.curCashInMachine.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.curCashInMachine.Name = "curCashInMachine";
            this.curCashInMachine.Size = new System.Drawing.Size(55, 21);
            this.curCashInMachine.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.curCashInMachine.SpinIncrement = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.curCashInMachine.TabIndex = 17;
            this.curCashInMachine.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.curCashInMachine.ValueChanged += new System.EventHandler(this.curCashInMachine_ValueChanged);
            // 
            // chkMachinesWithEmptyLanes
            // 
            this.chkMachinesWithEmptyLanes.Checked = true;
            this.chkMachinesWithEmptyLanes.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMachinesWithEmptyLanes.Location = new System.Drawing.Point(16, 87);
            this.chkMachinesWithEmptyLanes.Name = "chkMachinesWithEmptyLanes";
            this.chkMachinesWithEmptyLanes.Size = new System.Drawing.Size(108, 20);
            this.chkMachinesWithEmptyLanes.TabIndex = 19;
            this.chkMachinesWithEmptyLanes.Text = "Empty lanes";
            this.chkMachinesWithEmptyLanes.CheckedChanged += new System.EventHandler(this.chkMachinesWithEmptyLanes_CheckedChanged);
            // 
            // chkCashInMachine
            // 
            this.chkCashInMachine.Checked = true;
            this.chkCashInMachine.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCashInMachine.Location = new System.Drawing.Point(16, 54);
            this.chkCashInMachine.Name = "chkCashInMachine";
            this.chkCashInMachine.Size = new System.Drawing.Size(109, 20);
            this.chkCashInMachine.TabIndex = 16;
            this.chkCashInMachine.Text = "Cash in machine";
            this.chkCashInMachine.CheckedChanged += new System.EventHandler(this.chkCashInMachine_CheckedChanged);
            // 
            // chkMachineFillPercent
            // 
            this.chkMachineFillPercent.Checked = true;
            this.chkMachineFillPercent.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMachineFillPercent.Location = new System.Drawing.Point(16, 24);
            this.chkMachineFillPercent.Name = "chkMachineFillPercent";
            this.chkMachineFillPercent.Size = new System.Drawing.Size(108, 20);
            this.chkMachineFillPercent.TabIndex = 13;
            this.chkMachineFillPercent.Text = "Fill % below";
            this.chkMachineFillPercent.CheckedChanged += new System.EventHandler(this.chkMachineFillPercent_CheckedChanged);
            // 
            // trkCashInMachine
            // 
            this.trkCashInMachine.LargeChange = 20;
            this.trkCashInMachine.Location = new System.Drawing.Point(191, 50);
            this.trkCashInMachine.MaxValue = 999;
            this.trkCashInMachine.Name = "trkCashInMachine";
            this.trkCashInMachine.Padding = new System.Drawing.Size(2, 2);
            this.trkCashInMachine.Size = new System.Drawing.Size(152, 29);
            this.trkCashInMachine.SmallChange = 20;
            this.trkCashInMachine.TabIndex = 18;
            this.trkCashInMachine.TrackClickAction = Infragistics.Win.UltraWinEditors.TrackClickAction.LargeChange;
            this.trkCashInMachine.Value = 100;
            this.trkCashInMachine.ValueObject = 100;
            this.trkCashInMachine.ValueChanged += new System.EventHandler(this.trkCashInMachine_ValueChanged);
            // 
            // trkMachineFillPercent
            // 
            this.trkMachineFillPercent.LargeChange = 10;
            this.trkMachineFillPercent.Location = new System.Drawing.Point(191, 19);
            this.trkMachineFillPercent.MaxValue = 100;
            this.trkMachineFillPercent.Name = "trkMachineFillPercent";
            this.trkMachineFillPercent.Padding = new System.Drawing.Size(2, 2);
            this.trkMachineFillPercent.Size = new System.Drawing.Size(152, 29);
            this.trkMachineFillPercent.SmallChange = 10;
            this.trkMachineFillPercent.TabIndex = 15;
            this.trkMachineFillPercent.TrackClickAction = Infragistics.Win.UltraWinEditors.TrackClickAction.LargeChange;
            this.trkMachineFillPercent.Value = 50;
            this.trkMachineFillPercent.ValueObject = 50;
            this.trkMachineFillPercent.ValueChanged += new System.EventHandler(this.trkMachineFillPercent_ValueChanged);
            // 
            // numMinimumItemsToPick
            // 
            appearance16.TextHAlignAsString = "Right";
            this.numMinimumItemsToPick.Appearance = appearance16;
            this.numMinimumItemsToPick.Location = new System.Drawing.Point(471, 85);
            this.numMinimumItemsToPick.MaskInput = "nnn";
            this.numMinimumItemsToPick.MaxValue = 999;
            this.numMinimumItemsToPick.MinValue = 0;
            this.numMinimumItemsToPick.Name = "numMinimumItemsToPick";
            this.numMinimumItemsToPick.PromptChar = ' ';
            this.numMinimumItemsToPick.Size = new System.Drawing.Size(48, 21);
            this.numMinimumItemsToPick.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.numMinimumItemsToPick.SpinIncrement = 1;
            this.numMinimumItemsToPick.TabIndex = 25;
            this.numMinimumItemsToPick.ValueChanged += new System.EventHandler(this.chkMinimumItemsToPick_CheckedChanged);
            // 
            // chkMinimumItemsToPick
            // 
            this.chkMinimumItemsToPick.Checked = true;
            this.chkMinimumItemsToPick.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMinimumItemsToPick.Location = new System.Drawing.Point(356, 87);
            this.chkMinimumItemsToPick.Name = "chkMinimumItemsToPick";
            this.chkMinimumItemsToPick.Size = new System.Drawing.Size(113, 20);
            this.chkMinimumItemsToPick.TabIndex = 24;
            this.chkMinimumItemsToPick.Text = "Min. items to pick";
            this.chkMinimumItemsToPick.CheckedChanged += new System.EventHandler(this.chkMinimumItemsToPick_CheckedChanged);
            // 
            // chkServiceWholeAccount
            // 
            this.chkServiceWholeAccount.Checked = true;
            this.chkServiceWholeAccount.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkServiceWholeAccount.Location = new System.Drawing.Point(357, 54);
            this.chkServiceWholeAccount.Name = "chkServiceWholeAccount";
            this.chkServiceWholeAccount.Size = new System.Drawing.Size(148, 20);
            this.chkServiceWholeAccount.TabIndex = 29;
            this.chkServiceWholeAccount.Text = "Service whole account";
            this.chkServiceWholeAccount.CheckedChanged += new System.EventHandler(this.chkServiceWholeAccount_CheckedChanged);
            // 
            // txtNoForecastOverRemotePercent
            // 
            appearance17.TextHAlignAsString = "Right";
            this.txtNoForecastOverRemotePercent.Appearance = appearance17;
            this.txtNoForecastOverRemotePercent.Location = new System.Drawing.Point(160, 43);
            this.txtNoForecastOverRemotePercent.MaskInput = "nnn";
            this.txtNoForecastOverRemotePercent.MaxValue = 100;
            this.txtNoForecastOverRemotePercent.MinValue = 0;
            this.txtNoForecastOverRemotePercent.Name = "txtNoForecastOverRemotePercent";
            this.txtNoForecastOverRemotePercent.PromptChar = ' ';
            this.txtNoForecastOverRemotePercent.Size = new System.Drawing.Size(48, 21);
            this.txtNoForecastOverRemotePercent.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.txtNoForecastOverRemotePercent.SpinIncrement = 5;
            this.txtNoForecastOverRemotePercent.TabIndex = 11;
            this.txtNoForecastOverRemotePercent.Value = 50;
            this.txtNoForecastOverRemotePercent.ValueChanged += new System.EventHandler(this.txtNoForecastOverRemotePercent_ValueChanged);
            // 
            // label1
            // 
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(208, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(12, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "%";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(299, 33);
            this.txtCode.MaxLength = 3;
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(49, 21);
            this.txtCode.TabIndex = 5;
            this.txtCode.ValueChanged += new System.EventHandler(this.txtCode_TextChanged);
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(429, 32);
            this.txtDescription.MaxLength = 20;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(183, 21);
            this.txtDescription.TabIndex = 8;
            this.txtDescription.ValueChanged += new System.EventHandler(this.txtDescription_TextChanged);
            // 
            // chkUseRestockPointAsEmpty
            // 
            this.chkUseRestockPointAsEmpty.Checked = true;
            this.chkUseRestockPointAsEmpty.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUseRestockPointAsEmpty.Location = new System.Drawing.Point(357, 24);
            this.chkUseRestockPointAsEmpty.Name = "chkUseRestockPointAsEmpty";
            this.chkUseRestockPointAsEmpty.Size = new System.Drawing.Size(169, 20);
            this.chkUseRestockPointAsEmpty.TabIndex = 23;
            this.chkUseRestockPointAsEmpty.Text = "Use restock point as empty";
            this.chkUseRestockPointAsEmpty.Visible = false;
            this.chkUseRestockPointAsEmpty.CheckedChanged += new System.EventHandler(this.chkUseRestockPointAsEmpty_CheckedChanged);
            // 
            // grdProducts
            // 
            this.grdProducts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(241)))));
            appearance18.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.grdProducts.DisplayLayout.Appearance = appearance18;
            this.grdProducts.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.grdProducts.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.grdProducts.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance19.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance19.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance19.BorderColor = System.Drawing.SystemColors.Window;
            this.grdProducts.DisplayLayout.GroupByBox.Appearance = appearance19;
            appearance20.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grdProducts.DisplayLayout.GroupByBox.BandLabelAppearance = appearance20;
            this.grdProducts.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance21.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance21.BackColor2 = System.Drawing.SystemColors.Control;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance21.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grdProducts.DisplayLayout.GroupByBox.PromptAppearance = appearance21;
            this.grdProducts.DisplayLayout.MaxColScrollRegions = 1;
            this.grdProducts.DisplayLayout.MaxRowScrollRegions = 1;
            appearance22.BackColor = System.Drawing.SystemColors.Window;
            appearance22.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grdProducts.DisplayLayout.Override.ActiveCellAppearance = appearance22;
            appearance23.BackColor = System.Drawing.SystemColors.Highlight;
            appearance23.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdProducts.DisplayLayout.Override.ActiveRowAppearance = appearance23;
            this.grdProducts.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grdProducts.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.grdProducts.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdProducts.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.grdProducts.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.grdProducts.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance24.BackColor = System.Drawing.SystemColors.Window;
            this.grdProducts.DisplayLayout.Override.CardAreaAppearance = appearance24;
            appearance25.BorderColor = System.Drawing.Color.Silver;
            appearance25.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.grdProducts.DisplayLayout.Override.CellAppearance = appearance25;
            this.grdProducts.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.grdProducts.DisplayLayout.Override.CellPadding = 0;
            appearance26.BackColor = System.Drawing.SystemColors.Control;
            appearance26.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance26.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance26.BorderColor = System.Drawing.SystemColors.Window;
            this.grdProducts.DisplayLayout.Override.GroupByRowAppearance = appearance26;
            appearance27.TextHAlignAsString = "Left";
            this.grdProducts.DisplayLayout.Override.HeaderAppearance = appearance27;
            this.grdProducts.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdProducts.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance28.BackColor = System.Drawing.SystemColors.Window;
            appearance28.BorderColor = System.Drawing.Color.Silver;
            this.grdProducts.DisplayLayout.Override.RowAppearance = appearance28;
            this.grdProducts.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.grdProducts.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.grdProducts.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.grdProducts.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance29.BackColor = System.Drawing.SystemColors.ControlLight;
            this.grdProducts.DisplayLayout.Override.TemplateAddRowAppearance = appearance29;
            this.grdProducts.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.grdProducts.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.grdProducts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grdProducts.Location = new System.Drawing.Point(226, 183);
            this.grdProducts.Name = "grdProducts";
            this.grdProducts.Size = new System.Drawing.Size(794, 348);
            this.grdProducts.TabIndex = 30;
            this.grdProducts.Text = "ultraGrid1";
            this.grdProducts.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdProducts_InitializeLayout);
            this.grdProducts.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdProducts_CellChange);
            this.grdProducts.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.grdProducts_BeforeCellActivate);
            this.grdProducts.CellDataError += new Infragistics.Win.UltraWinGrid.CellDataErrorEventHandler(this.grdProducts_CellDataError);
            this.grdProducts.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdProducts_KeyDown);
            // 
            // numAlwaysTopUpThreshold
            // 
            appearance30.TextHAlignAsString = "Right";
            this.numAlwaysTopUpThreshold.Appearance = appearance30;
            this.numAlwaysTopUpThreshold.Location = new System.Drawing.Point(160, 90);
            this.numAlwaysTopUpThreshold.MaskInput = "nnn";
            this.numAlwaysTopUpThreshold.MaxValue = 100;
            this.numAlwaysTopUpThreshold.MinValue = 0;
            this.numAlwaysTopUpThreshold.Name = "numAlwaysTopUpThreshold";
            this.numAlwaysTopUpThreshold.PromptChar = ' ';
            this.numAlwaysTopUpThreshold.Size = new System.Drawing.Size(48, 21);
            this.numAlwaysTopUpThreshold.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.numAlwaysTopUpThreshold.SpinIncrement = 5;
            this.numAlwaysTopUpThreshold.TabIndex = 27;
            this.numAlwaysTopUpThreshold.ValueChanged += new System.EventHandler(this.numAlwaysTopUpThreshold_ValueChanged);
            // 
            // chkAlwaysTopUp
            // 
            this.chkAlwaysTopUp.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAlwaysTopUp.Checked = true;
            this.chkAlwaysTopUp.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAlwaysTopUp.Location = new System.Drawing.Point(17, 68);
            this.chkAlwaysTopUp.Name = "chkAlwaysTopUp";
            this.chkAlwaysTopUp.Size = new System.Drawing.Size(157, 20);
            this.chkAlwaysTopUp.TabIndex = 26;
            this.chkAlwaysTopUp.Text = "If adding, always add";
            this.chkAlwaysTopUp.CheckedChanged += new System.EventHandler(this.chkAlwaysTopUp_CheckedChanged);
            // 
            // label2
            // 
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(208, 93);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(16, 13);
            this.label2.TabIndex = 28;
            this.label2.Text = "%";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(16, 91);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(108, 17);
            this.label3.TabIndex = 35;
            this.label3.Text = "Next sales depletion:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.chkAddForecastToRemoteDexMeters);
            this.ultraGroupBox1.Controls.Add(this.label3);
            this.ultraGroupBox1.Controls.Add(this.lblNoForecastOverRemotePercent);
            this.ultraGroupBox1.Controls.Add(this.label2);
            this.ultraGroupBox1.Controls.Add(this.txtNoForecastOverRemotePercent);
            this.ultraGroupBox1.Controls.Add(this.numAlwaysTopUpThreshold);
            this.ultraGroupBox1.Controls.Add(this.label1);
            this.ultraGroupBox1.Controls.Add(this.chkAlwaysTopUp);
            this.ultraGroupBox1.Location = new System.Drawing.Point(767, 60);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(255, 119);
            this.ultraGroupBox1.TabIndex = 36;
            this.ultraGroupBox1.Text = "Pre Pick Parameters";
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.trkMachineFillPercent);
            this.ultraGroupBox2.Controls.Add(this.trkCashInMachine);
            this.ultraGroupBox2.Controls.Add(this.chkMachineFillPercent);
            this.ultraGroupBox2.Controls.Add(this.chkCashInMachine);
            this.ultraGroupBox2.Controls.Add(this.chkMachinesWithEmptyLanes);
            this.ultraGroupBox2.Controls.Add(this.curCashInMachine);
            this.ultraGroupBox2.Controls.Add(this.chkMachinesWithSoldoutItems);
            this.ultraGroupBox2.Controls.Add(this.chkUseRestockPointAsEmpty);
            this.ultraGroupBox2.Controls.Add(this.numMachineFillPercent);
            this.ultraGroupBox2.Controls.Add(this.numEmptyLaneThreshold);
            this.ultraGroupBox2.Controls.Add(this.numSoldoutItemsThreshold);
            this.ultraGroupBox2.Controls.Add(this.chkServiceWholeAccount);
            this.ultraGroupBox2.Controls.Add(this.chkMinimumItemsToPick);
            this.ultraGroupBox2.Controls.Add(this.numMinimumItemsToPick);
            this.ultraGroupBox2.Location = new System.Drawing.Point(223, 60);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(538, 119);
            this.ultraGroupBox2.TabIndex = 37;
            this.ultraGroupBox2.Text = "Scheduling Parameters";
            // 
            // RestockPolicyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1034, 587);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.chkShowProductSKUs);
            this.Controls.Add(this.grdProducts);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.grdPolicies);
            this.Controls.Add(this.chkIncludeInactive);
            this.Controls.Add(this.lblCode);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.chkActive);
            this.DeleteButtonVisible = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(1050, 615);
            this.Name = "RestockPolicyForm";
            this.NewButtonVisible = true;
            this.SearchButtonVisible = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Restock Policy";
            this.Load += new System.EventHandler(this.RestockPolicyForm_Load);
            this.Controls.SetChildIndex(this.chkActive, 0);
            this.Controls.SetChildIndex(this.lblDescription, 0);
            this.Controls.SetChildIndex(this.lblCode, 0);
            this.Controls.SetChildIndex(this.chkIncludeInactive, 0);
            this.Controls.SetChildIndex(this.grdPolicies, 0);
            this.Controls.SetChildIndex(this.txtCode, 0);
            this.Controls.SetChildIndex(this.txtDescription, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.lblUserUpdate, 0);
            this.Controls.SetChildIndex(this.grdProducts, 0);
            this.Controls.SetChildIndex(this.chkShowProductSKUs, 0);
            this.Controls.SetChildIndex(this.ultraGroupBox1, 0);
            this.Controls.SetChildIndex(this.ultraGroupBox2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grdPolicies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSoldoutItemsThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEmptyLaneThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMachineFillPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMachinesWithSoldoutItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curCashInMachine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMachinesWithEmptyLanes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCashInMachine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMachineFillPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkCashInMachine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkMachineFillPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMinimumItemsToPick)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMinimumItemsToPick)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkServiceWholeAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoForecastOverRemotePercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseRestockPointAsEmpty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAlwaysTopUpThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAlwaysTopUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.CheckBox chkActive;
        private System.Windows.Forms.CheckBox chkIncludeInactive;
        private System.Windows.Forms.Label lblNoForecastOverRemotePercent;
        private System.Windows.Forms.CheckBox chkAddForecastToRemoteDexMeters;
        private System.Windows.Forms.CheckBox chkShowProductSKUs;
        private Cytatra.VendSys.UserControls.CustomListGrid grdPolicies;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numSoldoutItemsThreshold;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numEmptyLaneThreshold;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numMachineFillPercent;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkMachinesWithSoldoutItems;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor curCashInMachine;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkMachinesWithEmptyLanes;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCashInMachine;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkMachineFillPercent;
        private Infragistics.Win.UltraWinEditors.UltraTrackBar trkCashInMachine;
        private Infragistics.Win.UltraWinEditors.UltraTrackBar trkMachineFillPercent;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numMinimumItemsToPick;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkMinimumItemsToPick;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkServiceWholeAccount;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtNoForecastOverRemotePercent;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCode;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescription;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUseRestockPointAsEmpty;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdProducts;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numAlwaysTopUpThreshold;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAlwaysTopUp;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
    }
}
