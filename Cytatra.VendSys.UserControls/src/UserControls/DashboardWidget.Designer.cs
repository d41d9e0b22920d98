namespace Cytatra.VendSys.UserControls
{
    partial class DashboardWidget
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DashboardWidget));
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
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook1 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            this.lblWidgetType = new Infragistics.Win.Misc.UltraLabel();
            this.lblTitle = new Infragistics.Win.Misc.UltraLabel();
            this.lblTitleColor = new Infragistics.Win.Misc.UltraLabel();
            this.txtTitle = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cpTitleColor = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.lblTitleFont = new Infragistics.Win.Misc.UltraLabel();
            this.fontTitle = new Infragistics.Win.UltraWinEditors.UltraFontNameEditor();
            this.cmbTitleFontSize = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblTitleFontColor = new Infragistics.Win.Misc.UltraLabel();
            this.cpTitleFontColor = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.lblCol = new Infragistics.Win.Misc.UltraLabel();
            this.numCol = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.numRow = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblRow = new Infragistics.Win.Misc.UltraLabel();
            this.numHeight = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblHeight = new Infragistics.Win.Misc.UltraLabel();
            this.lblPixels = new Infragistics.Win.Misc.UltraLabel();
            this.lblType = new Infragistics.Win.Misc.UltraLabel();
            this.txtXAxisName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblXAxisName = new Infragistics.Win.Misc.UltraLabel();
            this.lblYAxisName = new Infragistics.Win.Misc.UltraLabel();
            this.txtYAxisName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblForeColor = new Infragistics.Win.Misc.UltraLabel();
            this.cpForeColor = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.lblBackgroundColor = new Infragistics.Win.Misc.UltraLabel();
            this.cpBackgroundColor = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.cmbFontSize = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.fontBody = new Infragistics.Win.UltraWinEditors.UltraFontNameEditor();
            this.lblFontName = new Infragistics.Win.Misc.UltraLabel();
            this.numLowThreshold = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.cpLowThreshold = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.lblLowThresholdColor = new Infragistics.Win.Misc.UltraLabel();
            this.cpHighThreshold = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.numHighThreshold = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.numRefreshFrequency = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblRefreshFrequency = new Infragistics.Win.Misc.UltraLabel();
            this.lblSeconds = new Infragistics.Win.Misc.UltraLabel();
            this.chkAutoScroll = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkUse3DCharts = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkShowTitle = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkAutoFitHeight = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkShowBorder = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cpBorderColor = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.lblBorderColor = new Infragistics.Win.Misc.UltraLabel();
            this.lblParameters = new Infragistics.Win.Misc.UltraLabel();
            this.gridParameters = new Cytatra.VendSys.UserControls.CustomListGrid();
            this.cmbWidgetType = new Cytatra.VendSys.UserControls.WidgetTypeComboBox();
            this.cmbWidget = new Cytatra.VendSys.UserControls.WidgetComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cpTitleColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fontTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTitleFontSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cpTitleFontColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXAxisName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYAxisName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cpForeColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cpBackgroundColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFontSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fontBody)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLowThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cpLowThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cpHighThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHighThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRefreshFrequency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoScroll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUse3DCharts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoFitHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowBorder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cpBorderColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridParameters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWidgetType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWidget)).BeginInit();
            this.SuspendLayout();
            // 
            // lblWidgetType
            // 
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.lblWidgetType.Appearance = appearance1;
            this.lblWidgetType.Location = new System.Drawing.Point(3, 12);
            this.lblWidgetType.Name = "lblWidgetType";
            this.lblWidgetType.Size = new System.Drawing.Size(100, 23);
            this.lblWidgetType.TabIndex = 2;
            this.lblWidgetType.Text = "Widget:";
            // 
            // lblTitle
            // 
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.lblTitle.Appearance = appearance2;
            this.lblTitle.Location = new System.Drawing.Point(13, 68);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(90, 23);
            this.lblTitle.TabIndex = 4;
            this.lblTitle.Text = "Title:";
            // 
            // lblTitleColor
            // 
            appearance3.TextHAlignAsString = "Right";
            appearance3.TextVAlignAsString = "Middle";
            this.lblTitleColor.Appearance = appearance3;
            this.lblTitleColor.Location = new System.Drawing.Point(3, 95);
            this.lblTitleColor.Name = "lblTitleColor";
            this.lblTitleColor.Size = new System.Drawing.Size(100, 23);
            this.lblTitleColor.TabIndex = 4;
            this.lblTitleColor.Text = "Title color:";
            // 
            // txtTitle
            // 
            this.txtTitle.Location = new System.Drawing.Point(109, 68);
            this.txtTitle.MaxLength = 100;
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(201, 21);
            this.txtTitle.TabIndex = 5;
            this.txtTitle.ValueChanged += new System.EventHandler(this.txtTitle_ValueChanged);
            // 
            // cpTitleColor
            // 
            this.cpTitleColor.Color = System.Drawing.Color.LightSteelBlue;
            this.cpTitleColor.Location = new System.Drawing.Point(109, 95);
            this.cpTitleColor.Name = "cpTitleColor";
            this.cpTitleColor.Size = new System.Drawing.Size(160, 21);
            this.cpTitleColor.TabIndex = 6;
            this.cpTitleColor.Text = "LightSteelBlue";
            // 
            // lblTitleFont
            // 
            appearance4.TextHAlignAsString = "Right";
            appearance4.TextVAlignAsString = "Middle";
            this.lblTitleFont.Appearance = appearance4;
            this.lblTitleFont.Enabled = false;
            this.lblTitleFont.Location = new System.Drawing.Point(3, 122);
            this.lblTitleFont.Name = "lblTitleFont";
            this.lblTitleFont.Size = new System.Drawing.Size(100, 23);
            this.lblTitleFont.TabIndex = 7;
            this.lblTitleFont.Text = "Title font:";
            // 
            // fontTitle
            // 
            this.fontTitle.Enabled = false;
            this.fontTitle.Location = new System.Drawing.Point(109, 122);
            this.fontTitle.Name = "fontTitle";
            this.fontTitle.Size = new System.Drawing.Size(160, 21);
            this.fontTitle.TabIndex = 8;
            // 
            // cmbTitleFontSize
            // 
            this.cmbTitleFontSize.Enabled = false;
            this.cmbTitleFontSize.Location = new System.Drawing.Point(270, 122);
            this.cmbTitleFontSize.Name = "cmbTitleFontSize";
            this.cmbTitleFontSize.Size = new System.Drawing.Size(40, 21);
            this.cmbTitleFontSize.TabIndex = 10;
            // 
            // lblTitleFontColor
            // 
            appearance5.TextHAlignAsString = "Right";
            appearance5.TextVAlignAsString = "Middle";
            this.lblTitleFontColor.Appearance = appearance5;
            this.lblTitleFontColor.Location = new System.Drawing.Point(3, 149);
            this.lblTitleFontColor.Name = "lblTitleFontColor";
            this.lblTitleFontColor.Size = new System.Drawing.Size(100, 23);
            this.lblTitleFontColor.TabIndex = 11;
            this.lblTitleFontColor.Text = "Title font color:";
            // 
            // cpTitleFontColor
            // 
            this.cpTitleFontColor.Color = System.Drawing.Color.DarkBlue;
            this.cpTitleFontColor.Location = new System.Drawing.Point(109, 149);
            this.cpTitleFontColor.Name = "cpTitleFontColor";
            this.cpTitleFontColor.Size = new System.Drawing.Size(160, 21);
            this.cpTitleFontColor.TabIndex = 6;
            this.cpTitleFontColor.Text = "DarkBlue";
            // 
            // lblCol
            // 
            appearance6.TextHAlignAsString = "Right";
            appearance6.TextVAlignAsString = "Middle";
            this.lblCol.Appearance = appearance6;
            this.lblCol.Location = new System.Drawing.Point(3, 176);
            this.lblCol.Name = "lblCol";
            this.lblCol.Size = new System.Drawing.Size(100, 23);
            this.lblCol.TabIndex = 12;
            this.lblCol.Text = "Column:";
            // 
            // numCol
            // 
            this.numCol.Location = new System.Drawing.Point(109, 176);
            this.numCol.MaskInput = "nn";
            this.numCol.MaxValue = 99;
            this.numCol.MinValue = 1;
            this.numCol.Name = "numCol";
            this.numCol.Nullable = true;
            this.numCol.Size = new System.Drawing.Size(39, 21);
            this.numCol.TabIndex = 13;
            this.numCol.ValueChanged += new System.EventHandler(this.numCol_ValueChanged);
            // 
            // numRow
            // 
            this.numRow.Location = new System.Drawing.Point(230, 176);
            this.numRow.MaskInput = "nn";
            this.numRow.MaxValue = 99;
            this.numRow.MinValue = 1;
            this.numRow.Name = "numRow";
            this.numRow.Nullable = true;
            this.numRow.Size = new System.Drawing.Size(39, 21);
            this.numRow.TabIndex = 15;
            this.numRow.ValueChanged += new System.EventHandler(this.numRow_ValueChanged);
            // 
            // lblRow
            // 
            appearance7.TextHAlignAsString = "Right";
            appearance7.TextVAlignAsString = "Middle";
            this.lblRow.Appearance = appearance7;
            this.lblRow.Location = new System.Drawing.Point(187, 176);
            this.lblRow.Name = "lblRow";
            this.lblRow.Size = new System.Drawing.Size(37, 23);
            this.lblRow.TabIndex = 14;
            this.lblRow.Text = "Row:";
            // 
            // numHeight
            // 
            this.numHeight.Location = new System.Drawing.Point(109, 203);
            this.numHeight.MaskInput = "nnnn";
            this.numHeight.MaxValue = 9999;
            this.numHeight.MinValue = 1;
            this.numHeight.Name = "numHeight";
            this.numHeight.Nullable = true;
            this.numHeight.Size = new System.Drawing.Size(39, 21);
            this.numHeight.TabIndex = 17;
            // 
            // lblHeight
            // 
            appearance8.TextHAlignAsString = "Right";
            appearance8.TextVAlignAsString = "Middle";
            this.lblHeight.Appearance = appearance8;
            this.lblHeight.Location = new System.Drawing.Point(3, 203);
            this.lblHeight.Name = "lblHeight";
            this.lblHeight.Size = new System.Drawing.Size(100, 23);
            this.lblHeight.TabIndex = 16;
            this.lblHeight.Text = "Height:";
            // 
            // lblPixels
            // 
            appearance9.TextHAlignAsString = "Left";
            appearance9.TextVAlignAsString = "Middle";
            this.lblPixels.Appearance = appearance9;
            this.lblPixels.Location = new System.Drawing.Point(154, 203);
            this.lblPixels.Name = "lblPixels";
            this.lblPixels.Size = new System.Drawing.Size(48, 23);
            this.lblPixels.TabIndex = 18;
            this.lblPixels.Text = "pixels";
            // 
            // lblType
            // 
            appearance10.TextHAlignAsString = "Right";
            appearance10.TextVAlignAsString = "Middle";
            this.lblType.Appearance = appearance10;
            this.lblType.Location = new System.Drawing.Point(3, 39);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(100, 23);
            this.lblType.TabIndex = 2;
            this.lblType.Text = "Display type:";
            // 
            // txtXAxisName
            // 
            this.txtXAxisName.Location = new System.Drawing.Point(109, 230);
            this.txtXAxisName.MaxLength = 100;
            this.txtXAxisName.Name = "txtXAxisName";
            this.txtXAxisName.Size = new System.Drawing.Size(201, 21);
            this.txtXAxisName.TabIndex = 21;
            // 
            // lblXAxisName
            // 
            appearance11.TextHAlignAsString = "Right";
            appearance11.TextVAlignAsString = "Middle";
            this.lblXAxisName.Appearance = appearance11;
            this.lblXAxisName.Location = new System.Drawing.Point(3, 230);
            this.lblXAxisName.Name = "lblXAxisName";
            this.lblXAxisName.Size = new System.Drawing.Size(100, 23);
            this.lblXAxisName.TabIndex = 20;
            this.lblXAxisName.Text = "X-Axis name:";
            // 
            // lblYAxisName
            // 
            appearance12.TextHAlignAsString = "Right";
            appearance12.TextVAlignAsString = "Middle";
            this.lblYAxisName.Appearance = appearance12;
            this.lblYAxisName.Location = new System.Drawing.Point(3, 257);
            this.lblYAxisName.Name = "lblYAxisName";
            this.lblYAxisName.Size = new System.Drawing.Size(100, 23);
            this.lblYAxisName.TabIndex = 20;
            this.lblYAxisName.Text = "Y-Axis name:";
            // 
            // txtYAxisName
            // 
            this.txtYAxisName.Location = new System.Drawing.Point(109, 257);
            this.txtYAxisName.MaxLength = 100;
            this.txtYAxisName.Name = "txtYAxisName";
            this.txtYAxisName.Size = new System.Drawing.Size(201, 21);
            this.txtYAxisName.TabIndex = 21;
            // 
            // lblForeColor
            // 
            appearance13.TextHAlignAsString = "Right";
            appearance13.TextVAlignAsString = "Middle";
            this.lblForeColor.Appearance = appearance13;
            this.lblForeColor.Location = new System.Drawing.Point(316, 12);
            this.lblForeColor.Name = "lblForeColor";
            this.lblForeColor.Size = new System.Drawing.Size(112, 23);
            this.lblForeColor.TabIndex = 4;
            this.lblForeColor.Text = "Foreground color:";
            // 
            // cpForeColor
            // 
            this.cpForeColor.Color = System.Drawing.Color.Black;
            this.cpForeColor.Location = new System.Drawing.Point(434, 14);
            this.cpForeColor.Name = "cpForeColor";
            this.cpForeColor.Nullable = false;
            this.cpForeColor.Size = new System.Drawing.Size(160, 21);
            this.cpForeColor.TabIndex = 6;
            this.cpForeColor.Text = "Black";
            // 
            // lblBackgroundColor
            // 
            appearance14.TextHAlignAsString = "Right";
            appearance14.TextVAlignAsString = "Middle";
            this.lblBackgroundColor.Appearance = appearance14;
            this.lblBackgroundColor.Location = new System.Drawing.Point(316, 39);
            this.lblBackgroundColor.Name = "lblBackgroundColor";
            this.lblBackgroundColor.Size = new System.Drawing.Size(112, 23);
            this.lblBackgroundColor.TabIndex = 4;
            this.lblBackgroundColor.Text = "Background color:";
            // 
            // cpBackgroundColor
            // 
            this.cpBackgroundColor.Color = System.Drawing.Color.AliceBlue;
            this.cpBackgroundColor.Location = new System.Drawing.Point(434, 41);
            this.cpBackgroundColor.Name = "cpBackgroundColor";
            this.cpBackgroundColor.Nullable = false;
            this.cpBackgroundColor.Size = new System.Drawing.Size(160, 21);
            this.cpBackgroundColor.TabIndex = 6;
            this.cpBackgroundColor.Text = "AliceBlue";
            // 
            // cmbFontSize
            // 
            this.cmbFontSize.Location = new System.Drawing.Point(595, 68);
            this.cmbFontSize.Name = "cmbFontSize";
            this.cmbFontSize.Size = new System.Drawing.Size(40, 21);
            this.cmbFontSize.TabIndex = 24;
            // 
            // fontBody
            // 
            this.fontBody.Location = new System.Drawing.Point(434, 68);
            this.fontBody.Name = "fontBody";
            this.fontBody.Size = new System.Drawing.Size(160, 21);
            this.fontBody.TabIndex = 23;
            // 
            // lblFontName
            // 
            appearance15.TextHAlignAsString = "Right";
            appearance15.TextVAlignAsString = "Middle";
            this.lblFontName.Appearance = appearance15;
            this.lblFontName.Location = new System.Drawing.Point(328, 68);
            this.lblFontName.Name = "lblFontName";
            this.lblFontName.Size = new System.Drawing.Size(100, 23);
            this.lblFontName.TabIndex = 22;
            this.lblFontName.Text = "Body font:";
            // 
            // numLowThreshold
            // 
            this.numLowThreshold.Location = new System.Drawing.Point(109, 284);
            this.numLowThreshold.MaskInput = "-nnnnnn.nn";
            this.numLowThreshold.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            131072});
            this.numLowThreshold.MinValue = new decimal(new int[] {
            99999999,
            0,
            0,
            -2147352576});
            this.numLowThreshold.Name = "numLowThreshold";
            this.numLowThreshold.Nullable = true;
            this.numLowThreshold.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numLowThreshold.Size = new System.Drawing.Size(70, 21);
            this.numLowThreshold.TabIndex = 26;
            // 
            // ultraLabel1
            // 
            appearance16.TextHAlignAsString = "Right";
            appearance16.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance16;
            this.ultraLabel1.Location = new System.Drawing.Point(3, 284);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel1.TabIndex = 25;
            this.ultraLabel1.Text = "Low threshold:";
            // 
            // cpLowThreshold
            // 
            this.cpLowThreshold.Color = System.Drawing.Color.Red;
            this.cpLowThreshold.Location = new System.Drawing.Point(109, 311);
            this.cpLowThreshold.Name = "cpLowThreshold";
            this.cpLowThreshold.Size = new System.Drawing.Size(160, 21);
            this.cpLowThreshold.TabIndex = 28;
            this.cpLowThreshold.Text = "Red";
            // 
            // lblLowThresholdColor
            // 
            appearance17.TextHAlignAsString = "Right";
            appearance17.TextVAlignAsString = "Middle";
            this.lblLowThresholdColor.Appearance = appearance17;
            this.lblLowThresholdColor.Location = new System.Drawing.Point(3, 311);
            this.lblLowThresholdColor.Name = "lblLowThresholdColor";
            this.lblLowThresholdColor.Size = new System.Drawing.Size(100, 23);
            this.lblLowThresholdColor.TabIndex = 27;
            this.lblLowThresholdColor.Text = "Low color:";
            // 
            // cpHighThreshold
            // 
            this.cpHighThreshold.Color = System.Drawing.Color.Green;
            this.cpHighThreshold.Location = new System.Drawing.Point(109, 365);
            this.cpHighThreshold.Name = "cpHighThreshold";
            this.cpHighThreshold.Size = new System.Drawing.Size(160, 21);
            this.cpHighThreshold.TabIndex = 32;
            this.cpHighThreshold.Text = "Green";
            // 
            // ultraLabel2
            // 
            appearance18.TextHAlignAsString = "Right";
            appearance18.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance18;
            this.ultraLabel2.Location = new System.Drawing.Point(3, 365);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel2.TabIndex = 31;
            this.ultraLabel2.Text = "High color:";
            // 
            // numHighThreshold
            // 
            this.numHighThreshold.Location = new System.Drawing.Point(109, 338);
            this.numHighThreshold.MaskInput = "-nnnnnn.nn";
            this.numHighThreshold.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            131072});
            this.numHighThreshold.MinValue = new decimal(new int[] {
            99999999,
            0,
            0,
            -2147352576});
            this.numHighThreshold.Name = "numHighThreshold";
            this.numHighThreshold.Nullable = true;
            this.numHighThreshold.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numHighThreshold.Size = new System.Drawing.Size(70, 21);
            this.numHighThreshold.TabIndex = 30;
            // 
            // ultraLabel3
            // 
            appearance19.TextHAlignAsString = "Right";
            appearance19.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance19;
            this.ultraLabel3.Location = new System.Drawing.Point(3, 338);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel3.TabIndex = 29;
            this.ultraLabel3.Text = "High threshold:";
            // 
            // numRefreshFrequency
            // 
            this.numRefreshFrequency.Location = new System.Drawing.Point(434, 95);
            this.numRefreshFrequency.MaskInput = "nnnnn";
            this.numRefreshFrequency.MaxValue = 86400;
            this.numRefreshFrequency.MinValue = 60;
            this.numRefreshFrequency.Name = "numRefreshFrequency";
            this.numRefreshFrequency.Size = new System.Drawing.Size(54, 21);
            this.numRefreshFrequency.TabIndex = 34;
            this.numRefreshFrequency.Value = 60;
            // 
            // lblRefreshFrequency
            // 
            appearance20.TextHAlignAsString = "Right";
            appearance20.TextVAlignAsString = "Middle";
            this.lblRefreshFrequency.Appearance = appearance20;
            this.lblRefreshFrequency.Location = new System.Drawing.Point(328, 95);
            this.lblRefreshFrequency.Name = "lblRefreshFrequency";
            this.lblRefreshFrequency.Size = new System.Drawing.Size(100, 23);
            this.lblRefreshFrequency.TabIndex = 33;
            this.lblRefreshFrequency.Text = "Refresh frequency:";
            // 
            // lblSeconds
            // 
            appearance21.TextHAlignAsString = "Left";
            appearance21.TextVAlignAsString = "Middle";
            this.lblSeconds.Appearance = appearance21;
            this.lblSeconds.Location = new System.Drawing.Point(494, 95);
            this.lblSeconds.Name = "lblSeconds";
            this.lblSeconds.Size = new System.Drawing.Size(48, 23);
            this.lblSeconds.TabIndex = 35;
            this.lblSeconds.Text = "seconds";
            // 
            // chkAutoScroll
            // 
            appearance22.TextHAlignAsString = "Right";
            this.chkAutoScroll.Appearance = appearance22;
            this.chkAutoScroll.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAutoScroll.Location = new System.Drawing.Point(327, 123);
            this.chkAutoScroll.Name = "chkAutoScroll";
            this.chkAutoScroll.Size = new System.Drawing.Size(120, 20);
            this.chkAutoScroll.TabIndex = 36;
            this.chkAutoScroll.Text = "Auto-scroll lists:";
            // 
            // chkUse3DCharts
            // 
            appearance23.TextHAlignAsString = "Right";
            this.chkUse3DCharts.Appearance = appearance23;
            this.chkUse3DCharts.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkUse3DCharts.Location = new System.Drawing.Point(327, 150);
            this.chkUse3DCharts.Name = "chkUse3DCharts";
            this.chkUse3DCharts.Size = new System.Drawing.Size(120, 20);
            this.chkUse3DCharts.TabIndex = 36;
            this.chkUse3DCharts.Text = "Use 3D charts:";
            // 
            // chkShowTitle
            // 
            appearance24.TextHAlignAsString = "Right";
            this.chkShowTitle.Appearance = appearance24;
            this.chkShowTitle.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkShowTitle.Location = new System.Drawing.Point(474, 123);
            this.chkShowTitle.Name = "chkShowTitle";
            this.chkShowTitle.Size = new System.Drawing.Size(120, 20);
            this.chkShowTitle.TabIndex = 36;
            this.chkShowTitle.Text = "Show title:";
            // 
            // chkAutoFitHeight
            // 
            appearance25.TextHAlignAsString = "Right";
            this.chkAutoFitHeight.Appearance = appearance25;
            this.chkAutoFitHeight.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAutoFitHeight.Location = new System.Drawing.Point(474, 150);
            this.chkAutoFitHeight.Name = "chkAutoFitHeight";
            this.chkAutoFitHeight.Size = new System.Drawing.Size(120, 20);
            this.chkAutoFitHeight.TabIndex = 37;
            this.chkAutoFitHeight.Text = "Auto-fit height:";
            // 
            // chkShowBorder
            // 
            appearance26.TextHAlignAsString = "Right";
            this.chkShowBorder.Appearance = appearance26;
            this.chkShowBorder.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkShowBorder.Location = new System.Drawing.Point(327, 177);
            this.chkShowBorder.Name = "chkShowBorder";
            this.chkShowBorder.Size = new System.Drawing.Size(120, 20);
            this.chkShowBorder.TabIndex = 37;
            this.chkShowBorder.Text = "Show border:";
            // 
            // cpBorderColor
            // 
            this.cpBorderColor.Color = System.Drawing.Color.DarkBlue;
            this.cpBorderColor.Location = new System.Drawing.Point(434, 202);
            this.cpBorderColor.Name = "cpBorderColor";
            this.cpBorderColor.Size = new System.Drawing.Size(160, 21);
            this.cpBorderColor.TabIndex = 39;
            this.cpBorderColor.Text = "DarkBlue";
            // 
            // lblBorderColor
            // 
            appearance27.TextHAlignAsString = "Right";
            appearance27.TextVAlignAsString = "Middle";
            this.lblBorderColor.Appearance = appearance27;
            this.lblBorderColor.Location = new System.Drawing.Point(316, 202);
            this.lblBorderColor.Name = "lblBorderColor";
            this.lblBorderColor.Size = new System.Drawing.Size(112, 23);
            this.lblBorderColor.TabIndex = 38;
            this.lblBorderColor.Text = "Border color:";
            // 
            // lblParameters
            // 
            appearance28.TextHAlignAsString = "Right";
            appearance28.TextVAlignAsString = "Middle";
            this.lblParameters.Appearance = appearance28;
            this.lblParameters.Location = new System.Drawing.Point(316, 230);
            this.lblParameters.Name = "lblParameters";
            this.lblParameters.Size = new System.Drawing.Size(112, 23);
            this.lblParameters.TabIndex = 41;
            this.lblParameters.Text = "Parameters:";
            // 
            // gridParameters
            // 
            this.gridParameters.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance29.BackColor = System.Drawing.Color.White;
            appearance29.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance29.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            this.gridParameters.DisplayLayout.AddNewBox.Appearance = appearance29;
            this.gridParameters.DisplayLayout.AddNewBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            appearance30.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance30.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance30.ImageBackground")));
            appearance30.ImageBackgroundAlpha = Infragistics.Win.Alpha.Opaque;
            appearance30.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance30.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.gridParameters.DisplayLayout.AddNewBox.ButtonAppearance = appearance30;
            this.gridParameters.DisplayLayout.AddNewBox.ButtonConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            this.gridParameters.DisplayLayout.AddNewBox.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            appearance31.BackColor = System.Drawing.Color.White;
            this.gridParameters.DisplayLayout.Appearance = appearance31;
            this.gridParameters.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridParameters.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance32.FontData.Name = "Trebuchet MS";
            appearance32.FontData.SizeInPoints = 9F;
            appearance32.ForeColor = System.Drawing.Color.White;
            appearance32.TextHAlignAsString = "Right";
            this.gridParameters.DisplayLayout.CaptionAppearance = appearance32;
            this.gridParameters.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.gridParameters.DisplayLayout.FixedHeaderOffImage = ((System.Drawing.Image)(resources.GetObject("gridParameters.DisplayLayout.FixedHeaderOffImage")));
            this.gridParameters.DisplayLayout.FixedHeaderOnImage = ((System.Drawing.Image)(resources.GetObject("gridParameters.DisplayLayout.FixedHeaderOnImage")));
            this.gridParameters.DisplayLayout.FixedRowOffImage = ((System.Drawing.Image)(resources.GetObject("gridParameters.DisplayLayout.FixedRowOffImage")));
            this.gridParameters.DisplayLayout.FixedRowOnImage = ((System.Drawing.Image)(resources.GetObject("gridParameters.DisplayLayout.FixedRowOnImage")));
            appearance33.FontData.BoldAsString = "True";
            appearance33.FontData.Name = "Trebuchet MS";
            appearance33.FontData.SizeInPoints = 10F;
            appearance33.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(127)))), ((int)(((byte)(177)))));
            appearance33.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance33.ImageBackground")));
            appearance33.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 3);
            appearance33.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.gridParameters.DisplayLayout.GroupByBox.Appearance = appearance33;
            appearance34.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridParameters.DisplayLayout.GroupByBox.BandLabelAppearance = appearance34;
            this.gridParameters.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridParameters.DisplayLayout.GroupByBox.ButtonBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            appearance35.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance35.BackColor2 = System.Drawing.SystemColors.Control;
            appearance35.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance35.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridParameters.DisplayLayout.GroupByBox.PromptAppearance = appearance35;
            this.gridParameters.DisplayLayout.MaxColScrollRegions = 1;
            this.gridParameters.DisplayLayout.MaxRowScrollRegions = 1;
            appearance36.BackColor = System.Drawing.SystemColors.Window;
            appearance36.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridParameters.DisplayLayout.Override.ActiveCellAppearance = appearance36;
            appearance37.BackColor = System.Drawing.SystemColors.Highlight;
            appearance37.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridParameters.DisplayLayout.Override.ActiveRowAppearance = appearance37;
            this.gridParameters.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridParameters.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.gridParameters.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.gridParameters.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.gridParameters.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridParameters.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.gridParameters.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.gridParameters.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            this.gridParameters.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.None;
            this.gridParameters.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.gridParameters.DisplayLayout.Override.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            appearance38.BackColor = System.Drawing.Color.Transparent;
            this.gridParameters.DisplayLayout.Override.CardAreaAppearance = appearance38;
            appearance39.BorderColor = System.Drawing.Color.Transparent;
            appearance39.FontData.Name = "Verdana";
            this.gridParameters.DisplayLayout.Override.CellAppearance = appearance39;
            appearance40.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance40.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance40.ImageBackground")));
            appearance40.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance40.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.gridParameters.DisplayLayout.Override.CellButtonAppearance = appearance40;
            this.gridParameters.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridParameters.DisplayLayout.Override.CellPadding = 0;
            appearance41.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            this.gridParameters.DisplayLayout.Override.FilterCellAppearance = appearance41;
            appearance42.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance42.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance42.ImageBackground")));
            appearance42.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            this.gridParameters.DisplayLayout.Override.FilterClearButtonAppearance = appearance42;
            appearance43.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
            appearance43.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.gridParameters.DisplayLayout.Override.FilterRowPromptAppearance = appearance43;
            appearance44.BackColor = System.Drawing.SystemColors.Control;
            appearance44.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance44.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance44.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance44.BorderColor = System.Drawing.SystemColors.Window;
            this.gridParameters.DisplayLayout.Override.GroupByRowAppearance = appearance44;
            appearance45.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance45.FontData.BoldAsString = "True";
            appearance45.FontData.Name = "Trebuchet MS";
            appearance45.FontData.SizeInPoints = 10F;
            appearance45.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            appearance45.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance45.ImageBackground")));
            appearance45.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            appearance45.TextHAlignAsString = "Left";
            appearance45.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.gridParameters.DisplayLayout.Override.HeaderAppearance = appearance45;
            this.gridParameters.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridParameters.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance46.BorderColor = System.Drawing.Color.Transparent;
            this.gridParameters.DisplayLayout.Override.RowAppearance = appearance46;
            appearance47.BackColor = System.Drawing.Color.White;
            this.gridParameters.DisplayLayout.Override.RowSelectorAppearance = appearance47;
            this.gridParameters.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance48.BorderColor = System.Drawing.Color.Transparent;
            appearance48.ForeColor = System.Drawing.Color.Black;
            this.gridParameters.DisplayLayout.Override.SelectedCellAppearance = appearance48;
            appearance49.BorderColor = System.Drawing.Color.Transparent;
            appearance49.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(27)))), ((int)(((byte)(85)))));
            appearance49.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance49.ImageBackground")));
            appearance49.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(1, 1, 1, 4);
            appearance49.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.gridParameters.DisplayLayout.Override.SelectedRowAppearance = appearance49;
            this.gridParameters.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.gridParameters.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridParameters.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance50.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridParameters.DisplayLayout.Override.TemplateAddRowAppearance = appearance50;
            appearance51.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 4, 2, 4);
            appearance51.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook1.Appearance = appearance51;
            appearance52.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance52.ImageBackground")));
            appearance52.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(3, 2, 3, 2);
            scrollBarLook1.AppearanceHorizontal = appearance52;
            appearance53.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance53.ImageBackground")));
            appearance53.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 3, 2, 3);
            appearance53.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook1.AppearanceVertical = appearance53;
            appearance54.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance54.ImageBackground")));
            appearance54.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 2, 0, 1);
            scrollBarLook1.TrackAppearanceHorizontal = appearance54;
            appearance55.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance55.ImageBackground")));
            appearance55.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(2, 0, 1, 0);
            appearance55.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            scrollBarLook1.TrackAppearanceVertical = appearance55;
            this.gridParameters.DisplayLayout.ScrollBarLook = scrollBarLook1;
            this.gridParameters.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridParameters.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridParameters.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridParameters.Location = new System.Drawing.Point(434, 230);
            this.gridParameters.Name = "gridParameters";
            this.gridParameters.Size = new System.Drawing.Size(298, 156);
            this.gridParameters.TabIndex = 40;
            this.gridParameters.Text = "Grid Caption Area";
            this.gridParameters.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.gridParameters.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridParameters_InitializeLayout);
            this.gridParameters.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridParameters_InitializeRow);
            // 
            // cmbWidgetType
            // 
            appearance56.BackColor = System.Drawing.Color.White;
            this.cmbWidgetType.Appearance = appearance56;
            this.cmbWidgetType.BackColor = System.Drawing.Color.White;
            this.cmbWidgetType.IntValue = 0;
            this.cmbWidgetType.Item = null;
            this.cmbWidgetType.LoadOnDemand = false;
            this.cmbWidgetType.Location = new System.Drawing.Point(109, 41);
            this.cmbWidgetType.Name = "cmbWidgetType";
            this.cmbWidgetType.Size = new System.Drawing.Size(201, 21);
            this.cmbWidgetType.TabIndex = 19;
            this.cmbWidgetType.Text = "0";
            // 
            // cmbWidget
            // 
            appearance57.BackColor = System.Drawing.Color.White;
            this.cmbWidget.Appearance = appearance57;
            this.cmbWidget.BackColor = System.Drawing.Color.White;
            this.cmbWidget.IntValue = 0;
            this.cmbWidget.Item = null;
            this.cmbWidget.LoadOnDemand = false;
            this.cmbWidget.Location = new System.Drawing.Point(109, 14);
            this.cmbWidget.Name = "cmbWidget";
            this.cmbWidget.Size = new System.Drawing.Size(201, 21);
            this.cmbWidget.TabIndex = 3;
            this.cmbWidget.Text = "0";
            this.cmbWidget.ValueChanged += new System.EventHandler(this.cmbWidget_ValueChanged);
            // 
            // DashboardWidget
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblParameters);
            this.Controls.Add(this.gridParameters);
            this.Controls.Add(this.cpBorderColor);
            this.Controls.Add(this.lblBorderColor);
            this.Controls.Add(this.chkShowBorder);
            this.Controls.Add(this.chkAutoFitHeight);
            this.Controls.Add(this.chkShowTitle);
            this.Controls.Add(this.chkUse3DCharts);
            this.Controls.Add(this.chkAutoScroll);
            this.Controls.Add(this.lblSeconds);
            this.Controls.Add(this.numRefreshFrequency);
            this.Controls.Add(this.lblRefreshFrequency);
            this.Controls.Add(this.cpHighThreshold);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.numHighThreshold);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.cpLowThreshold);
            this.Controls.Add(this.lblLowThresholdColor);
            this.Controls.Add(this.numLowThreshold);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.cmbFontSize);
            this.Controls.Add(this.fontBody);
            this.Controls.Add(this.lblFontName);
            this.Controls.Add(this.txtYAxisName);
            this.Controls.Add(this.lblYAxisName);
            this.Controls.Add(this.txtXAxisName);
            this.Controls.Add(this.lblXAxisName);
            this.Controls.Add(this.cmbWidgetType);
            this.Controls.Add(this.lblPixels);
            this.Controls.Add(this.numHeight);
            this.Controls.Add(this.lblHeight);
            this.Controls.Add(this.numRow);
            this.Controls.Add(this.lblRow);
            this.Controls.Add(this.numCol);
            this.Controls.Add(this.lblCol);
            this.Controls.Add(this.lblTitleFontColor);
            this.Controls.Add(this.cmbTitleFontSize);
            this.Controls.Add(this.fontTitle);
            this.Controls.Add(this.lblTitleFont);
            this.Controls.Add(this.cpTitleFontColor);
            this.Controls.Add(this.cpBackgroundColor);
            this.Controls.Add(this.cpForeColor);
            this.Controls.Add(this.lblBackgroundColor);
            this.Controls.Add(this.cpTitleColor);
            this.Controls.Add(this.lblForeColor);
            this.Controls.Add(this.txtTitle);
            this.Controls.Add(this.lblTitleColor);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.cmbWidget);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.lblWidgetType);
            this.Name = "DashboardWidget";
            this.Size = new System.Drawing.Size(746, 400);
            this.Load += new System.EventHandler(this.DashboardWidget_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cpTitleColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fontTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTitleFontSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cpTitleFontColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXAxisName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYAxisName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cpForeColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cpBackgroundColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFontSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fontBody)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLowThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cpLowThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cpHighThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHighThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRefreshFrequency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoScroll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUse3DCharts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoFitHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowBorder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cpBorderColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridParameters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWidgetType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWidget)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel lblWidgetType;
        private WidgetComboBox cmbWidget;
        private Infragistics.Win.Misc.UltraLabel lblTitle;
        private Infragistics.Win.Misc.UltraLabel lblTitleColor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtTitle;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker cpTitleColor;
        private Infragistics.Win.Misc.UltraLabel lblTitleFont;
        private Infragistics.Win.UltraWinEditors.UltraFontNameEditor fontTitle;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTitleFontSize;
        private Infragistics.Win.Misc.UltraLabel lblTitleFontColor;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker cpTitleFontColor;
        private Infragistics.Win.Misc.UltraLabel lblCol;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numCol;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numRow;
        private Infragistics.Win.Misc.UltraLabel lblRow;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numHeight;
        private Infragistics.Win.Misc.UltraLabel lblHeight;
        private Infragistics.Win.Misc.UltraLabel lblPixels;
        private Infragistics.Win.Misc.UltraLabel lblType;
        private WidgetTypeComboBox cmbWidgetType;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtXAxisName;
        private Infragistics.Win.Misc.UltraLabel lblXAxisName;
        private Infragistics.Win.Misc.UltraLabel lblYAxisName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtYAxisName;
        private Infragistics.Win.Misc.UltraLabel lblForeColor;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker cpForeColor;
        private Infragistics.Win.Misc.UltraLabel lblBackgroundColor;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker cpBackgroundColor;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbFontSize;
        private Infragistics.Win.UltraWinEditors.UltraFontNameEditor fontBody;
        private Infragistics.Win.Misc.UltraLabel lblFontName;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numLowThreshold;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker cpLowThreshold;
        private Infragistics.Win.Misc.UltraLabel lblLowThresholdColor;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker cpHighThreshold;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numHighThreshold;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numRefreshFrequency;
        private Infragistics.Win.Misc.UltraLabel lblRefreshFrequency;
        private Infragistics.Win.Misc.UltraLabel lblSeconds;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAutoScroll;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUse3DCharts;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowTitle;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAutoFitHeight;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowBorder;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker cpBorderColor;
        private Infragistics.Win.Misc.UltraLabel lblBorderColor;
        private CustomListGrid gridParameters;
        private Infragistics.Win.Misc.UltraLabel lblParameters;
    }
}
