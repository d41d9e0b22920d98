namespace Cytatra.VendSys.UserControls
{
    partial class FoodProductionEditor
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
            this.numNumberOfPeople = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblNumberOfPeople = new Infragistics.Win.Misc.UltraLabel();
            this.tsProductionStartTime = new Infragistics.Win.UltraWinEditors.UltraTimeSpanEditor();
            this.lblProductionStartTime = new Infragistics.Win.Misc.UltraLabel();
            this.tsProductionEndTime = new Infragistics.Win.UltraWinEditors.UltraTimeSpanEditor();
            this.lblProductionEndTime = new Infragistics.Win.Misc.UltraLabel();
            this.tsBreakStartTime = new Infragistics.Win.UltraWinEditors.UltraTimeSpanEditor();
            this.lblBreakStartTime = new Infragistics.Win.Misc.UltraLabel();
            this.lblBreakEndTime = new Infragistics.Win.Misc.UltraLabel();
            this.numOverages = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblOverages = new Infragistics.Win.Misc.UltraLabel();
            this.numSamples = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblSamples = new Infragistics.Win.Misc.UltraLabel();
            this.lblShortages = new Infragistics.Win.Misc.UltraLabel();
            this.numShortages = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.numTotalAmountOfProduct = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblTotalAmountOfProduct = new Infragistics.Win.Misc.UltraLabel();
            this.lblUseByDate = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtProduct = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblProduct = new Infragistics.Win.Misc.UltraLabel();
            this.txtAllergens = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblAllergens = new Infragistics.Win.Misc.UltraLabel();
            this.gridMachineDownTime = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.numOrder = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.btnAddMachineDownTime = new Infragistics.Win.Misc.UltraButton();
            this.btnRemoveMachineDownTime = new Infragistics.Win.Misc.UltraButton();
            this.chkInclude = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.tsBreakEndTime = new Infragistics.Win.UltraWinEditors.UltraTimeSpanEditor();
            this.txtSignedOffBy = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.dtpUseByDate = new CustomDateTimeEditor();
            ((System.ComponentModel.ISupportInitialize)(this.numNumberOfPeople)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsProductionStartTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsProductionEndTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsBreakStartTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOverages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSamples)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numShortages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTotalAmountOfProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAllergens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMachineDownTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInclude)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsBreakEndTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSignedOffBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpUseByDate)).BeginInit();
            this.SuspendLayout();
            // 
            // numNumberOfPeople
            // 
            this.numNumberOfPeople.Location = new System.Drawing.Point(95, 128);
            this.numNumberOfPeople.MaskInput = "nn";
            this.numNumberOfPeople.MaxValue = 99;
            this.numNumberOfPeople.MinValue = 1;
            this.numNumberOfPeople.Name = "numNumberOfPeople";
            this.numNumberOfPeople.Nullable = true;
            this.numNumberOfPeople.Size = new System.Drawing.Size(39, 21);
            this.numNumberOfPeople.TabIndex = 18;
            // 
            // lblNumberOfPeople
            // 
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.lblNumberOfPeople.Appearance = appearance1;
            this.lblNumberOfPeople.Location = new System.Drawing.Point(11, 128);
            this.lblNumberOfPeople.Name = "lblNumberOfPeople";
            this.lblNumberOfPeople.Size = new System.Drawing.Size(78, 23);
            this.lblNumberOfPeople.TabIndex = 17;
            this.lblNumberOfPeople.Text = "No. of people:";
            // 
            // tsProductionStartTime
            // 
            this.tsProductionStartTime.Location = new System.Drawing.Point(95, 178);
            this.tsProductionStartTime.MaxValue = System.TimeSpan.Parse("23:59:59");
            this.tsProductionStartTime.Name = "tsProductionStartTime";
            this.tsProductionStartTime.Size = new System.Drawing.Size(88, 21);
            this.tsProductionStartTime.SpinButtonVisible = false;
            this.tsProductionStartTime.TabIndex = 26;
            this.tsProductionStartTime.ValidationError += new Infragistics.Win.UltraWinEditors.TimeSpanEditorValidationErrorHandler(this.tsProductionStartTime_ValidationError);
            // 
            // lblProductionStartTime
            // 
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.lblProductionStartTime.Appearance = appearance2;
            this.lblProductionStartTime.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblProductionStartTime.Location = new System.Drawing.Point(0, 178);
            this.lblProductionStartTime.Name = "lblProductionStartTime";
            this.lblProductionStartTime.Size = new System.Drawing.Size(87, 21);
            this.lblProductionStartTime.TabIndex = 25;
            this.lblProductionStartTime.Text = "Production start:";
            // 
            // tsProductionEndTime
            // 
            this.tsProductionEndTime.Location = new System.Drawing.Point(287, 178);
            this.tsProductionEndTime.MaxValue = System.TimeSpan.Parse("23:59:59");
            this.tsProductionEndTime.Name = "tsProductionEndTime";
            this.tsProductionEndTime.Size = new System.Drawing.Size(88, 21);
            this.tsProductionEndTime.SpinButtonVisible = false;
            this.tsProductionEndTime.TabIndex = 28;
            this.tsProductionEndTime.ValidationError += new Infragistics.Win.UltraWinEditors.TimeSpanEditorValidationErrorHandler(this.tsProductionEndTime_ValidationError);
            // 
            // lblProductionEndTime
            // 
            appearance3.TextHAlignAsString = "Right";
            appearance3.TextVAlignAsString = "Middle";
            this.lblProductionEndTime.Appearance = appearance3;
            this.lblProductionEndTime.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblProductionEndTime.Location = new System.Drawing.Point(192, 178);
            this.lblProductionEndTime.Name = "lblProductionEndTime";
            this.lblProductionEndTime.Size = new System.Drawing.Size(89, 21);
            this.lblProductionEndTime.TabIndex = 27;
            this.lblProductionEndTime.Text = "Production end:";
            // 
            // tsBreakStartTime
            // 
            this.tsBreakStartTime.Location = new System.Drawing.Point(95, 155);
            this.tsBreakStartTime.MaxValue = System.TimeSpan.Parse("23:59:59");
            this.tsBreakStartTime.Name = "tsBreakStartTime";
            this.tsBreakStartTime.Size = new System.Drawing.Size(88, 21);
            this.tsBreakStartTime.SpinButtonVisible = false;
            this.tsBreakStartTime.TabIndex = 22;
            this.tsBreakStartTime.ValidationError += new Infragistics.Win.UltraWinEditors.TimeSpanEditorValidationErrorHandler(this.tsBreakStartTime_ValidationError);
            // 
            // lblBreakStartTime
            // 
            appearance4.TextHAlignAsString = "Right";
            appearance4.TextVAlignAsString = "Middle";
            this.lblBreakStartTime.Appearance = appearance4;
            this.lblBreakStartTime.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBreakStartTime.Location = new System.Drawing.Point(0, 155);
            this.lblBreakStartTime.Name = "lblBreakStartTime";
            this.lblBreakStartTime.Size = new System.Drawing.Size(89, 21);
            this.lblBreakStartTime.TabIndex = 21;
            this.lblBreakStartTime.Text = "Break start:";
            // 
            // lblBreakEndTime
            // 
            appearance5.TextHAlignAsString = "Right";
            appearance5.TextVAlignAsString = "Middle";
            this.lblBreakEndTime.Appearance = appearance5;
            this.lblBreakEndTime.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBreakEndTime.Location = new System.Drawing.Point(192, 155);
            this.lblBreakEndTime.Name = "lblBreakEndTime";
            this.lblBreakEndTime.Size = new System.Drawing.Size(89, 21);
            this.lblBreakEndTime.TabIndex = 23;
            this.lblBreakEndTime.Text = "Break end:";
            // 
            // numOverages
            // 
            this.numOverages.Location = new System.Drawing.Point(220, 103);
            this.numOverages.MaskInput = "nnnn";
            this.numOverages.MaxValue = 9999;
            this.numOverages.MinValue = 1;
            this.numOverages.Name = "numOverages";
            this.numOverages.Nullable = true;
            this.numOverages.Size = new System.Drawing.Size(39, 21);
            this.numOverages.TabIndex = 14;
            // 
            // lblOverages
            // 
            appearance6.TextHAlignAsString = "Right";
            appearance6.TextVAlignAsString = "Middle";
            this.lblOverages.Appearance = appearance6;
            this.lblOverages.Location = new System.Drawing.Point(156, 103);
            this.lblOverages.Name = "lblOverages";
            this.lblOverages.Size = new System.Drawing.Size(58, 23);
            this.lblOverages.TabIndex = 13;
            this.lblOverages.Text = "Overages:";
            // 
            // numSamples
            // 
            this.numSamples.Location = new System.Drawing.Point(95, 105);
            this.numSamples.MaskInput = "nnnn";
            this.numSamples.MaxValue = 9999;
            this.numSamples.MinValue = 1;
            this.numSamples.Name = "numSamples";
            this.numSamples.Nullable = true;
            this.numSamples.Size = new System.Drawing.Size(39, 21);
            this.numSamples.TabIndex = 12;
            // 
            // lblSamples
            // 
            appearance7.TextHAlignAsString = "Right";
            appearance7.TextVAlignAsString = "Middle";
            this.lblSamples.Appearance = appearance7;
            this.lblSamples.Location = new System.Drawing.Point(38, 103);
            this.lblSamples.Name = "lblSamples";
            this.lblSamples.Size = new System.Drawing.Size(51, 23);
            this.lblSamples.TabIndex = 11;
            this.lblSamples.Text = "Samples:";
            // 
            // lblShortages
            // 
            appearance8.TextHAlignAsString = "Right";
            appearance8.TextVAlignAsString = "Middle";
            this.lblShortages.Appearance = appearance8;
            this.lblShortages.Location = new System.Drawing.Point(264, 101);
            this.lblShortages.Name = "lblShortages";
            this.lblShortages.Size = new System.Drawing.Size(66, 23);
            this.lblShortages.TabIndex = 15;
            this.lblShortages.Text = "Shortages:";
            // 
            // numShortages
            // 
            this.numShortages.Location = new System.Drawing.Point(336, 103);
            this.numShortages.MaskInput = "nnnn";
            this.numShortages.MaxValue = 9999;
            this.numShortages.MinValue = 1;
            this.numShortages.Name = "numShortages";
            this.numShortages.Nullable = true;
            this.numShortages.Size = new System.Drawing.Size(39, 21);
            this.numShortages.TabIndex = 16;
            // 
            // numTotalAmountOfProduct
            // 
            this.numTotalAmountOfProduct.Location = new System.Drawing.Point(287, 128);
            this.numTotalAmountOfProduct.MaskInput = "nnnn";
            this.numTotalAmountOfProduct.MaxValue = 9999;
            this.numTotalAmountOfProduct.MinValue = 1;
            this.numTotalAmountOfProduct.Name = "numTotalAmountOfProduct";
            this.numTotalAmountOfProduct.Nullable = true;
            this.numTotalAmountOfProduct.Size = new System.Drawing.Size(39, 21);
            this.numTotalAmountOfProduct.TabIndex = 20;
            // 
            // lblTotalAmountOfProduct
            // 
            appearance9.TextHAlignAsString = "Right";
            appearance9.TextVAlignAsString = "Middle";
            this.lblTotalAmountOfProduct.Appearance = appearance9;
            this.lblTotalAmountOfProduct.Location = new System.Drawing.Point(147, 126);
            this.lblTotalAmountOfProduct.Name = "lblTotalAmountOfProduct";
            this.lblTotalAmountOfProduct.Size = new System.Drawing.Size(134, 23);
            this.lblTotalAmountOfProduct.TabIndex = 19;
            this.lblTotalAmountOfProduct.Text = "Total amount of product:";
            // 
            // lblUseByDate
            // 
            appearance10.TextHAlignAsString = "Right";
            appearance10.TextVAlignAsString = "Middle";
            this.lblUseByDate.Appearance = appearance10;
            this.lblUseByDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblUseByDate.Location = new System.Drawing.Point(213, 77);
            this.lblUseByDate.Name = "lblUseByDate";
            this.lblUseByDate.Size = new System.Drawing.Size(68, 21);
            this.lblUseByDate.TabIndex = 9;
            this.lblUseByDate.Text = "Use by date:";
            // 
            // ultraLabel1
            // 
            appearance11.TextHAlignAsString = "Right";
            appearance11.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance11;
            this.ultraLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel1.Location = new System.Drawing.Point(15, 77);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(74, 21);
            this.ultraLabel1.TabIndex = 7;
            this.ultraLabel1.Text = "Signed off by:";
            // 
            // txtProduct
            // 
            this.txtProduct.Location = new System.Drawing.Point(95, 32);
            this.txtProduct.MaxLength = 50;
            this.txtProduct.Name = "txtProduct";
            this.txtProduct.ReadOnly = true;
            this.txtProduct.Size = new System.Drawing.Size(195, 21);
            this.txtProduct.TabIndex = 2;
            // 
            // lblProduct
            // 
            appearance12.TextHAlignAsString = "Right";
            appearance12.TextVAlignAsString = "Middle";
            this.lblProduct.Appearance = appearance12;
            this.lblProduct.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblProduct.Location = new System.Drawing.Point(15, 33);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new System.Drawing.Size(74, 21);
            this.lblProduct.TabIndex = 1;
            this.lblProduct.Text = "Product:";
            // 
            // txtAllergens
            // 
            this.txtAllergens.Location = new System.Drawing.Point(95, 54);
            this.txtAllergens.MaxLength = 50;
            this.txtAllergens.Name = "txtAllergens";
            this.txtAllergens.ReadOnly = true;
            this.txtAllergens.Size = new System.Drawing.Size(116, 21);
            this.txtAllergens.TabIndex = 6;
            // 
            // lblAllergens
            // 
            appearance13.TextHAlignAsString = "Right";
            appearance13.TextVAlignAsString = "Middle";
            this.lblAllergens.Appearance = appearance13;
            this.lblAllergens.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAllergens.Location = new System.Drawing.Point(15, 55);
            this.lblAllergens.Name = "lblAllergens";
            this.lblAllergens.Size = new System.Drawing.Size(74, 21);
            this.lblAllergens.TabIndex = 5;
            this.lblAllergens.Text = "Allergens:";
            // 
            // gridMachineDownTime
            // 
            this.gridMachineDownTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridMachineDownTime.DisplayLayout.Appearance = appearance14;
            this.gridMachineDownTime.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridMachineDownTime.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridMachineDownTime.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance15.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance15.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance15.BorderColor = System.Drawing.SystemColors.Window;
            this.gridMachineDownTime.DisplayLayout.GroupByBox.Appearance = appearance15;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridMachineDownTime.DisplayLayout.GroupByBox.BandLabelAppearance = appearance16;
            this.gridMachineDownTime.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance17.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance17.BackColor2 = System.Drawing.SystemColors.Control;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridMachineDownTime.DisplayLayout.GroupByBox.PromptAppearance = appearance17;
            this.gridMachineDownTime.DisplayLayout.MaxColScrollRegions = 1;
            this.gridMachineDownTime.DisplayLayout.MaxRowScrollRegions = 1;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            appearance18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridMachineDownTime.DisplayLayout.Override.ActiveCellAppearance = appearance18;
            appearance19.BackColor = System.Drawing.SystemColors.Highlight;
            appearance19.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridMachineDownTime.DisplayLayout.Override.ActiveRowAppearance = appearance19;
            this.gridMachineDownTime.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridMachineDownTime.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.gridMachineDownTime.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridMachineDownTime.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.gridMachineDownTime.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridMachineDownTime.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            this.gridMachineDownTime.DisplayLayout.Override.CardAreaAppearance = appearance20;
            appearance21.BorderColor = System.Drawing.Color.Silver;
            appearance21.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridMachineDownTime.DisplayLayout.Override.CellAppearance = appearance21;
            this.gridMachineDownTime.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridMachineDownTime.DisplayLayout.Override.CellPadding = 0;
            appearance22.BackColor = System.Drawing.SystemColors.Control;
            appearance22.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance22.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance22.BorderColor = System.Drawing.SystemColors.Window;
            this.gridMachineDownTime.DisplayLayout.Override.GroupByRowAppearance = appearance22;
            appearance23.TextHAlignAsString = "Left";
            this.gridMachineDownTime.DisplayLayout.Override.HeaderAppearance = appearance23;
            this.gridMachineDownTime.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridMachineDownTime.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance24.BackColor = System.Drawing.SystemColors.Window;
            appearance24.BorderColor = System.Drawing.Color.Silver;
            this.gridMachineDownTime.DisplayLayout.Override.RowAppearance = appearance24;
            this.gridMachineDownTime.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridMachineDownTime.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.gridMachineDownTime.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridMachineDownTime.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance25.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridMachineDownTime.DisplayLayout.Override.TemplateAddRowAppearance = appearance25;
            this.gridMachineDownTime.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridMachineDownTime.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridMachineDownTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridMachineDownTime.Location = new System.Drawing.Point(9, 235);
            this.gridMachineDownTime.Name = "gridMachineDownTime";
            this.gridMachineDownTime.Size = new System.Drawing.Size(366, 70);
            this.gridMachineDownTime.TabIndex = 32;
            this.gridMachineDownTime.Text = "ultraGrid3";
            this.gridMachineDownTime.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridMachineDownTime_InitializeLayout);
            this.gridMachineDownTime.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.gridMachineDownTime_BeforeCellActivate);
            this.gridMachineDownTime.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.gridMachineDownTime_DoubleClickCell);
            // 
            // ultraLabel2
            // 
            appearance26.TextHAlignAsString = "Right";
            appearance26.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance26;
            this.ultraLabel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel2.Location = new System.Drawing.Point(3, 217);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(106, 17);
            this.ultraLabel2.TabIndex = 31;
            this.ultraLabel2.Text = "Machine down time:";
            // 
            // numOrder
            // 
            appearance27.BackColor = System.Drawing.SystemColors.Window;
            appearance27.TextHAlignAsString = "Right";
            this.numOrder.Appearance = appearance27;
            this.numOrder.BackColor = System.Drawing.SystemColors.Window;
            this.numOrder.Location = new System.Drawing.Point(336, 33);
            this.numOrder.MaskInput = "nnn";
            this.numOrder.MaxValue = 999;
            this.numOrder.MinValue = 0;
            this.numOrder.Name = "numOrder";
            this.numOrder.PromptChar = ' ';
            this.numOrder.ReadOnly = true;
            this.numOrder.Size = new System.Drawing.Size(39, 21);
            this.numOrder.SpinIncrement = 1;
            this.numOrder.TabIndex = 4;
            // 
            // ultraLabel3
            // 
            appearance28.TextHAlignAsString = "Center";
            appearance28.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance28;
            this.ultraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel3.Location = new System.Drawing.Point(320, 37);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(14, 15);
            this.ultraLabel3.TabIndex = 3;
            this.ultraLabel3.Text = "#";
            // 
            // btnAddMachineDownTime
            // 
            this.btnAddMachineDownTime.Location = new System.Drawing.Point(315, 211);
            this.btnAddMachineDownTime.Name = "btnAddMachineDownTime";
            this.btnAddMachineDownTime.Size = new System.Drawing.Size(60, 23);
            this.btnAddMachineDownTime.TabIndex = 30;
            this.btnAddMachineDownTime.Text = "Add";
            this.btnAddMachineDownTime.Click += new System.EventHandler(this.btnAddMachineDownTime_Click);
            // 
            // btnRemoveMachineDownTime
            // 
            this.btnRemoveMachineDownTime.Location = new System.Drawing.Point(250, 211);
            this.btnRemoveMachineDownTime.Name = "btnRemoveMachineDownTime";
            this.btnRemoveMachineDownTime.Size = new System.Drawing.Size(60, 23);
            this.btnRemoveMachineDownTime.TabIndex = 29;
            this.btnRemoveMachineDownTime.Text = "Remove";
            this.btnRemoveMachineDownTime.Click += new System.EventHandler(this.btnRemoveMachineDownTime_Click);
            // 
            // chkInclude
            // 
            this.chkInclude.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkInclude.Location = new System.Drawing.Point(313, 3);
            this.chkInclude.Name = "chkInclude";
            this.chkInclude.Size = new System.Drawing.Size(62, 17);
            this.chkInclude.TabIndex = 0;
            this.chkInclude.Text = "Include";
            this.chkInclude.CheckedChanged += new System.EventHandler(this.chkInclude_CheckedChanged);
            // 
            // tsBreakEndTime
            // 
            this.tsBreakEndTime.Location = new System.Drawing.Point(287, 155);
            this.tsBreakEndTime.MaxValue = System.TimeSpan.Parse("23:59:59");
            this.tsBreakEndTime.Name = "tsBreakEndTime";
            this.tsBreakEndTime.Size = new System.Drawing.Size(88, 21);
            this.tsBreakEndTime.SpinButtonVisible = false;
            this.tsBreakEndTime.TabIndex = 24;
            this.tsBreakEndTime.ValidationError += new Infragistics.Win.UltraWinEditors.TimeSpanEditorValidationErrorHandler(this.tsBreakEndTime_ValidationError);
            // 
            // txtSignedOffBy
            // 
            this.txtSignedOffBy.Location = new System.Drawing.Point(95, 76);
            this.txtSignedOffBy.MaxLength = 50;
            this.txtSignedOffBy.Name = "txtSignedOffBy";
            this.txtSignedOffBy.ReadOnly = true;
            this.txtSignedOffBy.Size = new System.Drawing.Size(116, 21);
            this.txtSignedOffBy.TabIndex = 33;
            // 
            // dtpUseByDate
            // 
            this.dtpUseByDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.dtpUseByDate.Location = new System.Drawing.Point(287, 76);
            this.dtpUseByDate.Name = "dtpUseByDate";
            this.dtpUseByDate.Size = new System.Drawing.Size(88, 21);
            this.dtpUseByDate.TabIndex = 10;
            this.dtpUseByDate.Value = null;
            // 
            // FoodProductionEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtSignedOffBy);
            this.Controls.Add(this.tsBreakEndTime);
            this.Controls.Add(this.chkInclude);
            this.Controls.Add(this.btnRemoveMachineDownTime);
            this.Controls.Add(this.btnAddMachineDownTime);
            this.Controls.Add(this.dtpUseByDate);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.numOrder);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.gridMachineDownTime);
            this.Controls.Add(this.lblAllergens);
            this.Controls.Add(this.txtAllergens);
            this.Controls.Add(this.lblProduct);
            this.Controls.Add(this.txtProduct);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.lblUseByDate);
            this.Controls.Add(this.numTotalAmountOfProduct);
            this.Controls.Add(this.lblTotalAmountOfProduct);
            this.Controls.Add(this.numShortages);
            this.Controls.Add(this.lblShortages);
            this.Controls.Add(this.numSamples);
            this.Controls.Add(this.lblSamples);
            this.Controls.Add(this.numOverages);
            this.Controls.Add(this.lblOverages);
            this.Controls.Add(this.lblBreakEndTime);
            this.Controls.Add(this.tsBreakStartTime);
            this.Controls.Add(this.lblBreakStartTime);
            this.Controls.Add(this.tsProductionEndTime);
            this.Controls.Add(this.lblProductionEndTime);
            this.Controls.Add(this.tsProductionStartTime);
            this.Controls.Add(this.lblProductionStartTime);
            this.Controls.Add(this.numNumberOfPeople);
            this.Controls.Add(this.lblNumberOfPeople);
            this.Name = "FoodProductionEditor";
            this.Size = new System.Drawing.Size(384, 313);
            this.Load += new System.EventHandler(this.FoodProductionEditor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numNumberOfPeople)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsProductionStartTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsProductionEndTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsBreakStartTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOverages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSamples)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numShortages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTotalAmountOfProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAllergens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMachineDownTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInclude)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsBreakEndTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSignedOffBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpUseByDate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numNumberOfPeople;
        private Infragistics.Win.Misc.UltraLabel lblNumberOfPeople;
        protected Infragistics.Win.UltraWinEditors.UltraTimeSpanEditor tsProductionStartTime;
        private Infragistics.Win.Misc.UltraLabel lblProductionStartTime;
        protected Infragistics.Win.UltraWinEditors.UltraTimeSpanEditor tsProductionEndTime;
        private Infragistics.Win.Misc.UltraLabel lblProductionEndTime;
        protected Infragistics.Win.UltraWinEditors.UltraTimeSpanEditor tsBreakStartTime;
        private Infragistics.Win.Misc.UltraLabel lblBreakStartTime;
        private Infragistics.Win.Misc.UltraLabel lblBreakEndTime;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numOverages;
        private Infragistics.Win.Misc.UltraLabel lblOverages;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numSamples;
        private Infragistics.Win.Misc.UltraLabel lblSamples;
        private Infragistics.Win.Misc.UltraLabel lblShortages;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numShortages;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numTotalAmountOfProduct;
        private Infragistics.Win.Misc.UltraLabel lblTotalAmountOfProduct;
        private Infragistics.Win.Misc.UltraLabel lblUseByDate;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtProduct;
        private Infragistics.Win.Misc.UltraLabel lblProduct;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAllergens;
        private Infragistics.Win.Misc.UltraLabel lblAllergens;
        protected Infragistics.Win.UltraWinGrid.UltraGrid gridMachineDownTime;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numOrder;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private CustomDateTimeEditor dtpUseByDate;
        private Infragistics.Win.Misc.UltraButton btnAddMachineDownTime;
        private Infragistics.Win.Misc.UltraButton btnRemoveMachineDownTime;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkInclude;
        protected Infragistics.Win.UltraWinEditors.UltraTimeSpanEditor tsBreakEndTime;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSignedOffBy;
    }
}
