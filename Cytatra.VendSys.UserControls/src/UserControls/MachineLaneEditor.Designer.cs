namespace Cytatra.VendSys.UserControls
{
    partial class MachineLaneEditor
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MachineLaneEditor));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem12 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem13 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem14 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem15 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem16 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem17 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem18 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem19 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem22 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem20 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem21 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem23 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem24 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem25 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem26 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem27 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem1 = new Infragistics.Win.UltraWinListView.UltraListViewItem("1", new Infragistics.Win.UltraWinListView.UltraListViewSubItem[] {
            new Infragistics.Win.UltraWinListView.UltraListViewSubItem("True", null)}, null);
            Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem2 = new Infragistics.Win.UltraWinListView.UltraListViewItem("2", new Infragistics.Win.UltraWinListView.UltraListViewSubItem[] {
            new Infragistics.Win.UltraWinListView.UltraListViewSubItem("True", null)}, null);
            Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem3 = new Infragistics.Win.UltraWinListView.UltraListViewItem("3", new Infragistics.Win.UltraWinListView.UltraListViewSubItem[] {
            new Infragistics.Win.UltraWinListView.UltraListViewSubItem("False", null)}, null);
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn1 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("PhysicalColumn");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            this.lblProduct = new Infragistics.Win.Misc.UltraLabel();
            this.lblPriceUpdated = new Infragistics.Win.Misc.UltraLabel();
            this.curPrice = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.lblMinimum = new Infragistics.Win.Misc.UltraLabel();
            this.cmbPrice = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.numMinimum = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.btnSearch = new Infragistics.Win.Misc.UltraButton();
            this.txtProductDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cmbMinimum = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbPar = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.numPar = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.numMaximum = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblPar = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblCoilWidth = new Infragistics.Win.Misc.UltraLabel();
            this.chkEnabled = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.optCoilWidth = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.lblLaneCode = new Infragistics.Win.Misc.UltraLabel();
            this.lblPrice = new Infragistics.Win.Misc.UltraLabel();
            this.lblMinimumUpdated = new Infragistics.Win.Misc.UltraLabel();
            this.lblParUpdated = new Infragistics.Win.Misc.UltraLabel();
            this.lblMaximumUpdated = new Infragistics.Win.Misc.UltraLabel();
            this.lblCoilWidthUpdated = new Infragistics.Win.Misc.UltraLabel();
            this.lblEnabledUpdated = new Infragistics.Win.Misc.UltraLabel();
            this.lblProductUpdated = new Infragistics.Win.Misc.UltraLabel();
            this.lstLaneColumns = new Infragistics.Win.UltraWinListView.UltraListView();
            this.lblPhysicalColumns = new Infragistics.Win.Misc.UltraLabel();
            this.chkAllowSellThrough = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkMenuItem = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblMenuItemUpdated = new Infragistics.Win.Misc.UltraLabel();
            this.lblDefaultPrice = new Infragistics.Win.Misc.UltraLabel();
            this.btnSetDefaultPrice = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.curPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMinimum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMinimum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaximum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optCoilWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstLaneColumns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllowSellThrough)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMenuItem)).BeginInit();
            this.SuspendLayout();
            // 
            // lblProduct
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.lblProduct.Appearance = appearance1;
            resources.ApplyResources(this.lblProduct, "lblProduct");
            this.lblProduct.Name = "lblProduct";
            // 
            // lblPriceUpdated
            // 
            appearance2.ForeColor = System.Drawing.Color.Green;
            resources.ApplyResources(appearance2, "appearance2");
            this.lblPriceUpdated.Appearance = appearance2;
            resources.ApplyResources(this.lblPriceUpdated, "lblPriceUpdated");
            this.lblPriceUpdated.Name = "lblPriceUpdated";
            // 
            // curPrice
            // 
            resources.ApplyResources(this.curPrice, "curPrice");
            this.curPrice.MaskInput = "{currency:3.2}";
            this.curPrice.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            131072});
            this.curPrice.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.curPrice.Name = "curPrice";
            this.curPrice.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.curPrice.SpinIncrement = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.curPrice.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.curPrice.ValueChanged += new System.EventHandler(this.curPrice_ValueChanged);
            this.curPrice.Enter += new System.EventHandler(this.curPrice_Enter);
            // 
            // lblMinimum
            // 
            resources.ApplyResources(appearance3, "appearance3");
            this.lblMinimum.Appearance = appearance3;
            resources.ApplyResources(this.lblMinimum, "lblMinimum");
            this.lblMinimum.Name = "lblMinimum";
            // 
            // cmbPrice
            // 
            this.cmbPrice.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            valueListItem3.DataValue = new decimal(new int[] {
            50,
            0,
            0,
            131072});
            resources.ApplyResources(valueListItem3, "valueListItem3");
            valueListItem3.ForceApplyResources = "";
            valueListItem4.DataValue = new decimal(new int[] {
            75,
            0,
            0,
            131072});
            resources.ApplyResources(valueListItem4, "valueListItem4");
            valueListItem4.ForceApplyResources = "";
            valueListItem5.DataValue = new decimal(new int[] {
            100,
            0,
            0,
            131072});
            resources.ApplyResources(valueListItem5, "valueListItem5");
            valueListItem5.ForceApplyResources = "";
            valueListItem6.DataValue = new decimal(new int[] {
            125,
            0,
            0,
            131072});
            resources.ApplyResources(valueListItem6, "valueListItem6");
            valueListItem6.ForceApplyResources = "";
            valueListItem7.DataValue = new decimal(new int[] {
            150,
            0,
            0,
            131072});
            resources.ApplyResources(valueListItem7, "valueListItem7");
            valueListItem7.ForceApplyResources = "";
            valueListItem8.DataValue = new decimal(new int[] {
            175,
            0,
            0,
            131072});
            resources.ApplyResources(valueListItem8, "valueListItem8");
            valueListItem8.ForceApplyResources = "";
            valueListItem9.DataValue = new decimal(new int[] {
            200,
            0,
            0,
            131072});
            resources.ApplyResources(valueListItem9, "valueListItem9");
            valueListItem9.ForceApplyResources = "";
            valueListItem10.DataValue = new decimal(new int[] {
            225,
            0,
            0,
            131072});
            resources.ApplyResources(valueListItem10, "valueListItem10");
            valueListItem10.ForceApplyResources = "";
            valueListItem11.DataValue = new decimal(new int[] {
            250,
            0,
            0,
            131072});
            resources.ApplyResources(valueListItem11, "valueListItem11");
            valueListItem11.ForceApplyResources = "";
            this.cmbPrice.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4,
            valueListItem5,
            valueListItem6,
            valueListItem7,
            valueListItem8,
            valueListItem9,
            valueListItem10,
            valueListItem11});
            resources.ApplyResources(this.cmbPrice, "cmbPrice");
            this.cmbPrice.MaxDropDownItems = 50;
            this.cmbPrice.Name = "cmbPrice";
            this.cmbPrice.ValueChanged += new System.EventHandler(this.cmbPrice_ValueChanged);
            // 
            // numMinimum
            // 
            resources.ApplyResources(this.numMinimum, "numMinimum");
            this.numMinimum.MaskInput = "nnn";
            this.numMinimum.MaxValue = 9999;
            this.numMinimum.MinValue = 0;
            this.numMinimum.Name = "numMinimum";
            this.numMinimum.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.numMinimum.SpinIncrement = 1;
            this.numMinimum.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.numMinimum.ValueChanged += new System.EventHandler(this.numMinimum_ValueChanged);
            this.numMinimum.Enter += new System.EventHandler(this.numMinimum_Enter);
            // 
            // btnSearch
            // 
            appearance4.Image = resources.GetObject("appearance4.Image");
            this.btnSearch.Appearance = appearance4;
            resources.ApplyResources(this.btnSearch, "btnSearch");
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtProductDescription
            // 
            resources.ApplyResources(this.txtProductDescription, "txtProductDescription");
            this.txtProductDescription.Name = "txtProductDescription";
            this.txtProductDescription.Enter += new System.EventHandler(this.txtProductDescription_Enter);
            this.txtProductDescription.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProductDescription_KeyDown);
            // 
            // cmbMinimum
            // 
            this.cmbMinimum.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            valueListItem12.DataValue = 0;
            resources.ApplyResources(valueListItem12, "valueListItem12");
            valueListItem12.ForceApplyResources = "";
            valueListItem13.DataValue = -1;
            resources.ApplyResources(valueListItem13, "valueListItem13");
            valueListItem13.ForceApplyResources = "";
            valueListItem14.DataValue = 1;
            resources.ApplyResources(valueListItem14, "valueListItem14");
            valueListItem14.ForceApplyResources = "";
            valueListItem15.DataValue = 2;
            resources.ApplyResources(valueListItem15, "valueListItem15");
            valueListItem15.ForceApplyResources = "";
            valueListItem16.DataValue = 3;
            resources.ApplyResources(valueListItem16, "valueListItem16");
            valueListItem16.ForceApplyResources = "";
            valueListItem17.DataValue = 4;
            resources.ApplyResources(valueListItem17, "valueListItem17");
            valueListItem17.ForceApplyResources = "";
            valueListItem18.DataValue = 5;
            resources.ApplyResources(valueListItem18, "valueListItem18");
            valueListItem18.ForceApplyResources = "";
            this.cmbMinimum.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem12,
            valueListItem13,
            valueListItem14,
            valueListItem15,
            valueListItem16,
            valueListItem17,
            valueListItem18});
            resources.ApplyResources(this.cmbMinimum, "cmbMinimum");
            this.cmbMinimum.MaxDropDownItems = 50;
            this.cmbMinimum.Name = "cmbMinimum";
            this.cmbMinimum.ValueChanged += new System.EventHandler(this.cmbMinimum_ValueChanged);
            // 
            // cmbPar
            // 
            this.cmbPar.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            valueListItem19.DataValue = 0;
            resources.ApplyResources(valueListItem19, "valueListItem19");
            valueListItem19.ForceApplyResources = "";
            valueListItem22.DataValue = -1;
            resources.ApplyResources(valueListItem22, "valueListItem22");
            valueListItem22.ForceApplyResources = "";
            valueListItem20.DataValue = 2;
            resources.ApplyResources(valueListItem20, "valueListItem20");
            valueListItem20.ForceApplyResources = "";
            valueListItem21.DataValue = 4;
            resources.ApplyResources(valueListItem21, "valueListItem21");
            valueListItem21.ForceApplyResources = "";
            valueListItem23.DataValue = 6;
            resources.ApplyResources(valueListItem23, "valueListItem23");
            valueListItem23.ForceApplyResources = "";
            valueListItem24.DataValue = 8;
            resources.ApplyResources(valueListItem24, "valueListItem24");
            valueListItem24.ForceApplyResources = "";
            valueListItem25.DataValue = 10;
            resources.ApplyResources(valueListItem25, "valueListItem25");
            valueListItem25.ForceApplyResources = "";
            valueListItem26.DataValue = 15;
            resources.ApplyResources(valueListItem26, "valueListItem26");
            valueListItem26.ForceApplyResources = "";
            valueListItem27.DataValue = 20;
            resources.ApplyResources(valueListItem27, "valueListItem27");
            valueListItem27.ForceApplyResources = "";
            this.cmbPar.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem19,
            valueListItem22,
            valueListItem20,
            valueListItem21,
            valueListItem23,
            valueListItem24,
            valueListItem25,
            valueListItem26,
            valueListItem27});
            resources.ApplyResources(this.cmbPar, "cmbPar");
            this.cmbPar.MaxDropDownItems = 50;
            this.cmbPar.Name = "cmbPar";
            this.cmbPar.ValueChanged += new System.EventHandler(this.cmbPar_ValueChanged);
            // 
            // numPar
            // 
            resources.ApplyResources(this.numPar, "numPar");
            this.numPar.MaskInput = "nnn";
            this.numPar.MaxValue = 9999;
            this.numPar.MinValue = 0;
            this.numPar.Name = "numPar";
            this.numPar.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.numPar.SpinIncrement = 1;
            this.numPar.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.numPar.ValueChanged += new System.EventHandler(this.numPar_ValueChanged);
            this.numPar.Enter += new System.EventHandler(this.numPar_Enter);
            // 
            // numMaximum
            // 
            resources.ApplyResources(this.numMaximum, "numMaximum");
            this.numMaximum.MaskInput = "nnn";
            this.numMaximum.MaxValue = 9999;
            this.numMaximum.MinValue = 0;
            this.numMaximum.Name = "numMaximum";
            this.numMaximum.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.numMaximum.SpinIncrement = 1;
            this.numMaximum.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.numMaximum.ValueChanged += new System.EventHandler(this.numMaximum_ValueChanged);
            this.numMaximum.Enter += new System.EventHandler(this.numMaximum_Enter);
            // 
            // lblPar
            // 
            resources.ApplyResources(appearance5, "appearance5");
            this.lblPar.Appearance = appearance5;
            resources.ApplyResources(this.lblPar, "lblPar");
            this.lblPar.Name = "lblPar";
            // 
            // ultraLabel2
            // 
            resources.ApplyResources(appearance6, "appearance6");
            this.ultraLabel2.Appearance = appearance6;
            resources.ApplyResources(this.ultraLabel2, "ultraLabel2");
            this.ultraLabel2.Name = "ultraLabel2";
            // 
            // lblCoilWidth
            // 
            resources.ApplyResources(appearance7, "appearance7");
            this.lblCoilWidth.Appearance = appearance7;
            resources.ApplyResources(this.lblCoilWidth, "lblCoilWidth");
            this.lblCoilWidth.Name = "lblCoilWidth";
            // 
            // chkEnabled
            // 
            resources.ApplyResources(appearance8, "appearance8");
            this.chkEnabled.Appearance = appearance8;
            this.chkEnabled.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            resources.ApplyResources(this.chkEnabled, "chkEnabled");
            this.chkEnabled.Name = "chkEnabled";
            this.chkEnabled.CheckedChanged += new System.EventHandler(this.chkEnabled_CheckedChanged);
            // 
            // optCoilWidth
            // 
            this.optCoilWidth.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.optCoilWidth.CheckedIndex = 0;
            this.optCoilWidth.ItemOrigin = new System.Drawing.Point(0, 3);
            valueListItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem1.DataValue = 1;
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem1.ForceApplyResources = "";
            valueListItem2.DataValue = 2;
            resources.ApplyResources(valueListItem2, "valueListItem2");
            valueListItem2.ForceApplyResources = "";
            this.optCoilWidth.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.optCoilWidth.ItemSpacingHorizontal = 10;
            resources.ApplyResources(this.optCoilWidth, "optCoilWidth");
            this.optCoilWidth.Name = "optCoilWidth";
            this.optCoilWidth.ValueChanged += new System.EventHandler(this.optCoilWidth_ValueChanged);
            // 
            // lblLaneCode
            // 
            resources.ApplyResources(this.lblLaneCode, "lblLaneCode");
            appearance9.ForeColor = System.Drawing.Color.CornflowerBlue;
            resources.ApplyResources(appearance9, "appearance9");
            this.lblLaneCode.Appearance = appearance9;
            this.lblLaneCode.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.lblLaneCode.Name = "lblLaneCode";
            // 
            // lblPrice
            // 
            resources.ApplyResources(appearance10, "appearance10");
            this.lblPrice.Appearance = appearance10;
            resources.ApplyResources(this.lblPrice, "lblPrice");
            this.lblPrice.Name = "lblPrice";
            // 
            // lblMinimumUpdated
            // 
            appearance11.ForeColor = System.Drawing.Color.Green;
            resources.ApplyResources(appearance11, "appearance11");
            this.lblMinimumUpdated.Appearance = appearance11;
            resources.ApplyResources(this.lblMinimumUpdated, "lblMinimumUpdated");
            this.lblMinimumUpdated.Name = "lblMinimumUpdated";
            // 
            // lblParUpdated
            // 
            appearance12.ForeColor = System.Drawing.Color.Green;
            resources.ApplyResources(appearance12, "appearance12");
            this.lblParUpdated.Appearance = appearance12;
            resources.ApplyResources(this.lblParUpdated, "lblParUpdated");
            this.lblParUpdated.Name = "lblParUpdated";
            // 
            // lblMaximumUpdated
            // 
            appearance13.ForeColor = System.Drawing.Color.Green;
            resources.ApplyResources(appearance13, "appearance13");
            this.lblMaximumUpdated.Appearance = appearance13;
            resources.ApplyResources(this.lblMaximumUpdated, "lblMaximumUpdated");
            this.lblMaximumUpdated.Name = "lblMaximumUpdated";
            // 
            // lblCoilWidthUpdated
            // 
            appearance14.ForeColor = System.Drawing.Color.Green;
            resources.ApplyResources(appearance14, "appearance14");
            this.lblCoilWidthUpdated.Appearance = appearance14;
            resources.ApplyResources(this.lblCoilWidthUpdated, "lblCoilWidthUpdated");
            this.lblCoilWidthUpdated.Name = "lblCoilWidthUpdated";
            // 
            // lblEnabledUpdated
            // 
            appearance15.ForeColor = System.Drawing.Color.Green;
            resources.ApplyResources(appearance15, "appearance15");
            this.lblEnabledUpdated.Appearance = appearance15;
            resources.ApplyResources(this.lblEnabledUpdated, "lblEnabledUpdated");
            this.lblEnabledUpdated.Name = "lblEnabledUpdated";
            // 
            // lblProductUpdated
            // 
            appearance16.ForeColor = System.Drawing.Color.Green;
            resources.ApplyResources(appearance16, "appearance16");
            this.lblProductUpdated.Appearance = appearance16;
            resources.ApplyResources(this.lblProductUpdated, "lblProductUpdated");
            this.lblProductUpdated.Name = "lblProductUpdated";
            // 
            // lstLaneColumns
            // 
            resources.ApplyResources(this.lstLaneColumns, "lstLaneColumns");
            ultraListViewItem1.Key = "1";
            ultraListViewItem2.Key = "2";
            ultraListViewItem3.Key = "3";
            this.lstLaneColumns.Items.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewItem[] {
            ultraListViewItem1,
            ultraListViewItem2,
            ultraListViewItem3});
            this.lstLaneColumns.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
            this.lstLaneColumns.ItemSettings.SelectionType = Infragistics.Win.UltraWinListView.SelectionType.None;
            this.lstLaneColumns.MainColumn.DataType = typeof(string);
            this.lstLaneColumns.MainColumn.VisiblePositionInDetailsView = 1;
            this.lstLaneColumns.MainColumn.Width = 20;
            this.lstLaneColumns.Name = "lstLaneColumns";
            ultraListViewSubItemColumn1.DataType = typeof(bool);
            ultraListViewSubItemColumn1.Key = "PhysicalColumn";
            ultraListViewSubItemColumn1.VisiblePositionInDetailsView = 0;
            this.lstLaneColumns.SubItemColumns.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn[] {
            ultraListViewSubItemColumn1});
            this.lstLaneColumns.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.List;
            this.lstLaneColumns.ViewSettingsDetails.ColumnAutoSizeMode = Infragistics.Win.UltraWinListView.ColumnAutoSizeMode.AllItems;
            this.lstLaneColumns.ViewSettingsList.CheckBoxStyle = Infragistics.Win.UltraWinListView.CheckBoxStyle.CheckBox;
            this.lstLaneColumns.ViewSettingsList.ColumnWidth = 40;
            this.lstLaneColumns.ViewSettingsList.ImageSize = new System.Drawing.Size(0, 0);
            this.lstLaneColumns.ItemCheckStateChanged += new Infragistics.Win.UltraWinListView.ItemCheckStateChangedEventHandler(this.lstLaneColumns_ItemCheckStateChanged);
            // 
            // lblPhysicalColumns
            // 
            resources.ApplyResources(appearance17, "appearance17");
            this.lblPhysicalColumns.Appearance = appearance17;
            resources.ApplyResources(this.lblPhysicalColumns, "lblPhysicalColumns");
            this.lblPhysicalColumns.Name = "lblPhysicalColumns";
            // 
            // chkAllowSellThrough
            // 
            resources.ApplyResources(appearance18, "appearance18");
            this.chkAllowSellThrough.Appearance = appearance18;
            resources.ApplyResources(this.chkAllowSellThrough, "chkAllowSellThrough");
            this.chkAllowSellThrough.Name = "chkAllowSellThrough";
            this.chkAllowSellThrough.CheckedChanged += new System.EventHandler(this.chkAllowSellThrough_CheckedChanged);
            // 
            // chkMenuItem
            // 
            resources.ApplyResources(appearance19, "appearance19");
            this.chkMenuItem.Appearance = appearance19;
            this.chkMenuItem.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            resources.ApplyResources(this.chkMenuItem, "chkMenuItem");
            this.chkMenuItem.Name = "chkMenuItem";
            this.chkMenuItem.CheckedChanged += new System.EventHandler(this.chkMenuItem_CheckedChanged);
            // 
            // lblMenuItemUpdated
            // 
            appearance20.ForeColor = System.Drawing.Color.Green;
            resources.ApplyResources(appearance20, "appearance20");
            this.lblMenuItemUpdated.Appearance = appearance20;
            resources.ApplyResources(this.lblMenuItemUpdated, "lblMenuItemUpdated");
            this.lblMenuItemUpdated.Name = "lblMenuItemUpdated";
            // 
            // lblDefaultPrice
            // 
            resources.ApplyResources(appearance21, "appearance21");
            this.lblDefaultPrice.Appearance = appearance21;
            resources.ApplyResources(this.lblDefaultPrice, "lblDefaultPrice");
            this.lblDefaultPrice.Name = "lblDefaultPrice";
            // 
            // btnSetDefaultPrice
            // 
            resources.ApplyResources(this.btnSetDefaultPrice, "btnSetDefaultPrice");
            this.btnSetDefaultPrice.Name = "btnSetDefaultPrice";
            this.btnSetDefaultPrice.Click += new System.EventHandler(this.btnSetDefaultPrice_Click);
            // 
            // MachineLaneEditor
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnSetDefaultPrice);
            this.Controls.Add(this.chkMenuItem);
            this.Controls.Add(this.lblMenuItemUpdated);
            this.Controls.Add(this.chkAllowSellThrough);
            this.Controls.Add(this.lstLaneColumns);
            this.Controls.Add(this.optCoilWidth);
            this.Controls.Add(this.chkEnabled);
            this.Controls.Add(this.txtProductDescription);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.numMaximum);
            this.Controls.Add(this.numPar);
            this.Controls.Add(this.numMinimum);
            this.Controls.Add(this.cmbPar);
            this.Controls.Add(this.cmbMinimum);
            this.Controls.Add(this.cmbPrice);
            this.Controls.Add(this.curPrice);
            this.Controls.Add(this.lblPhysicalColumns);
            this.Controls.Add(this.lblDefaultPrice);
            this.Controls.Add(this.lblCoilWidth);
            this.Controls.Add(this.lblLaneCode);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.lblPar);
            this.Controls.Add(this.lblPrice);
            this.Controls.Add(this.lblMinimum);
            this.Controls.Add(this.lblEnabledUpdated);
            this.Controls.Add(this.lblCoilWidthUpdated);
            this.Controls.Add(this.lblMaximumUpdated);
            this.Controls.Add(this.lblParUpdated);
            this.Controls.Add(this.lblMinimumUpdated);
            this.Controls.Add(this.lblProductUpdated);
            this.Controls.Add(this.lblPriceUpdated);
            this.Controls.Add(this.lblProduct);
            this.Name = "MachineLaneEditor";
            this.Load += new System.EventHandler(this.MachineLaneEditor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.curPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMinimum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMinimum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaximum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optCoilWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstLaneColumns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllowSellThrough)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMenuItem)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel lblProduct;
        private Infragistics.Win.Misc.UltraLabel lblPriceUpdated;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor curPrice;
        private Infragistics.Win.Misc.UltraLabel lblMinimum;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbPrice;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numMinimum;
        private Infragistics.Win.Misc.UltraButton btnSearch;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtProductDescription;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbMinimum;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbPar;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numPar;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numMaximum;
        private Infragistics.Win.Misc.UltraLabel lblPar;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel lblCoilWidth;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkEnabled;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet optCoilWidth;
        private Infragistics.Win.Misc.UltraLabel lblLaneCode;
        private Infragistics.Win.Misc.UltraLabel lblPrice;
        private Infragistics.Win.Misc.UltraLabel lblMinimumUpdated;
        private Infragistics.Win.Misc.UltraLabel lblParUpdated;
        private Infragistics.Win.Misc.UltraLabel lblMaximumUpdated;
        private Infragistics.Win.Misc.UltraLabel lblCoilWidthUpdated;
        private Infragistics.Win.Misc.UltraLabel lblEnabledUpdated;
        private Infragistics.Win.Misc.UltraLabel lblProductUpdated;
        private Infragistics.Win.UltraWinListView.UltraListView lstLaneColumns;
        private Infragistics.Win.Misc.UltraLabel lblPhysicalColumns;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAllowSellThrough;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkMenuItem;
        private Infragistics.Win.Misc.UltraLabel lblMenuItemUpdated;
        private Infragistics.Win.Misc.UltraLabel lblDefaultPrice;
        private Infragistics.Win.Misc.UltraButton btnSetDefaultPrice;
    }
}
