namespace Cytatra.VendSys.UserInterface
{
  partial class FoodProductionPlannerForm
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FoodProductionPlannerForm));
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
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
      this.pnlTop = new System.Windows.Forms.Panel();
      this.btnPrint = new Infragistics.Win.Misc.UltraButton();
      this.optGroupType = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
      this.dtpOrderToDate = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
      this.lblFoodOrderToDate = new System.Windows.Forms.Label();
      this.dtpOrderFromDate = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
      this.lblFoodOrderFromDate = new System.Windows.Forms.Label();
      this.dtpProductionDate = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
      this.cmbWarehouse = new Cytatra.VendSys.UserControls.WarehouseCombo();
      this.lblProductionDate = new System.Windows.Forms.Label();
      this.lblWarehouse = new System.Windows.Forms.Label();
      this.btnRefresh = new Infragistics.Win.Misc.UltraButton();
      this.foodOrderPanel = new System.Windows.Forms.FlowLayoutPanel();
      this.pnlBottom = new System.Windows.Forms.Panel();
      this.ucFoodProductionEditor = new Cytatra.VendSys.UserControls.FoodProductionEditor();
      this.lblFoodOrders = new Infragistics.Win.Misc.UltraLabel();
      this.gridFoodOrders = new Infragistics.Win.UltraWinGrid.UltraGrid();
      this.pnlProduct = new System.Windows.Forms.Panel();
      this.splitter = new System.Windows.Forms.SplitContainer();
      this.btnPlannerAudit = new Infragistics.Win.Misc.UltraButton();
      this.pnlTop.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.optGroupType)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtpOrderToDate)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtpOrderFromDate)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtpProductionDate)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridFoodOrders)).BeginInit();
      this.pnlProduct.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.splitter)).BeginInit();
      this.splitter.Panel1.SuspendLayout();
      this.splitter.Panel2.SuspendLayout();
      this.splitter.SuspendLayout();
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
      // pnlTop
      // 
      this.pnlTop.Controls.Add(this.btnPlannerAudit);
      this.pnlTop.Controls.Add(this.btnPrint);
      this.pnlTop.Controls.Add(this.optGroupType);
      this.pnlTop.Controls.Add(this.dtpOrderToDate);
      this.pnlTop.Controls.Add(this.lblFoodOrderToDate);
      this.pnlTop.Controls.Add(this.dtpOrderFromDate);
      this.pnlTop.Controls.Add(this.lblFoodOrderFromDate);
      this.pnlTop.Controls.Add(this.dtpProductionDate);
      this.pnlTop.Controls.Add(this.cmbWarehouse);
      this.pnlTop.Controls.Add(this.lblProductionDate);
      this.pnlTop.Controls.Add(this.lblWarehouse);
      this.pnlTop.Controls.Add(this.btnRefresh);
      resources.ApplyResources(this.pnlTop, "pnlTop");
      this.pnlTop.Name = "pnlTop";
      // 
      // btnPrint
      // 
      resources.ApplyResources(this.btnPrint, "btnPrint");
      appearance1.Image = global::Cytatra.VendSys.UserInterface.Properties.Resources.print;
      this.btnPrint.Appearance = appearance1;
      this.btnPrint.Name = "btnPrint";
      this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
      // 
      // optGroupType
      // 
      this.optGroupType.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
      this.optGroupType.CheckedIndex = 0;
      valueListItem1.CheckState = System.Windows.Forms.CheckState.Checked;
      valueListItem1.DataValue = 1;
      resources.ApplyResources(valueListItem1, "valueListItem1");
      valueListItem1.ForceApplyResources = "";
      valueListItem4.DataValue = 2;
      resources.ApplyResources(valueListItem4, "valueListItem4");
      valueListItem4.ForceApplyResources = "";
      this.optGroupType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem4});
      this.optGroupType.ItemSpacingVertical = 5;
      resources.ApplyResources(this.optGroupType, "optGroupType");
      this.optGroupType.Name = "optGroupType";
      // 
      // dtpOrderToDate
      // 
      this.dtpOrderToDate.DateTime = new System.DateTime(2016, 9, 15, 0, 0, 0, 0);
      resources.ApplyResources(this.dtpOrderToDate, "dtpOrderToDate");
      this.dtpOrderToDate.Name = "dtpOrderToDate";
      this.dtpOrderToDate.Nullable = false;
      this.dtpOrderToDate.Value = new System.DateTime(2016, 9, 15, 0, 0, 0, 0);
      this.dtpOrderToDate.ValueChanged += new System.EventHandler(this.dtpOrderToDate_ValueChanged);
      // 
      // lblFoodOrderToDate
      // 
      resources.ApplyResources(this.lblFoodOrderToDate, "lblFoodOrderToDate");
      this.lblFoodOrderToDate.Name = "lblFoodOrderToDate";
      // 
      // dtpOrderFromDate
      // 
      this.dtpOrderFromDate.DateTime = new System.DateTime(2016, 9, 15, 0, 0, 0, 0);
      resources.ApplyResources(this.dtpOrderFromDate, "dtpOrderFromDate");
      this.dtpOrderFromDate.Name = "dtpOrderFromDate";
      this.dtpOrderFromDate.Nullable = false;
      this.dtpOrderFromDate.Value = new System.DateTime(2016, 9, 15, 0, 0, 0, 0);
      this.dtpOrderFromDate.ValueChanged += new System.EventHandler(this.dtpOrderFromDate_ValueChanged);
      // 
      // lblFoodOrderFromDate
      // 
      resources.ApplyResources(this.lblFoodOrderFromDate, "lblFoodOrderFromDate");
      this.lblFoodOrderFromDate.Name = "lblFoodOrderFromDate";
      // 
      // dtpProductionDate
      // 
      this.dtpProductionDate.DateTime = new System.DateTime(2016, 9, 15, 0, 0, 0, 0);
      resources.ApplyResources(this.dtpProductionDate, "dtpProductionDate");
      this.dtpProductionDate.Name = "dtpProductionDate";
      this.dtpProductionDate.Nullable = false;
      this.dtpProductionDate.Value = new System.DateTime(2016, 9, 15, 0, 0, 0, 0);
      this.dtpProductionDate.ValueChanged += new System.EventHandler(this.dtpProductionDate_ValueChanged);
      // 
      // cmbWarehouse
      // 
      appearance2.BackColor = System.Drawing.Color.White;
      this.cmbWarehouse.Appearance = appearance2;
      this.cmbWarehouse.BackColor = System.Drawing.Color.White;
      this.cmbWarehouse.DisplayMember = "Description";
      this.cmbWarehouse.IntValue = 0;
      this.cmbWarehouse.Item = null;
      this.cmbWarehouse.LoadOnDemand = false;
      resources.ApplyResources(this.cmbWarehouse, "cmbWarehouse");
      this.cmbWarehouse.Name = "cmbWarehouse";
      this.cmbWarehouse.SelectSingleWarehouse = false;
      this.cmbWarehouse.ValueMember = "Id";
      this.cmbWarehouse.ValueChanged += new System.EventHandler(this.cmbWarehouse_ValueChanged);
      // 
      // lblProductionDate
      // 
      resources.ApplyResources(this.lblProductionDate, "lblProductionDate");
      this.lblProductionDate.Name = "lblProductionDate";
      // 
      // lblWarehouse
      // 
      resources.ApplyResources(this.lblWarehouse, "lblWarehouse");
      this.lblWarehouse.Name = "lblWarehouse";
      // 
      // btnRefresh
      // 
      appearance3.Image = global::Cytatra.VendSys.UserInterface.Properties.Resources.refresh16;
      this.btnRefresh.Appearance = appearance3;
      resources.ApplyResources(this.btnRefresh, "btnRefresh");
      this.btnRefresh.Name = "btnRefresh";
      this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
      // 
      // foodOrderPanel
      // 
      resources.ApplyResources(this.foodOrderPanel, "foodOrderPanel");
      this.foodOrderPanel.BackColor = System.Drawing.Color.SlateGray;
      this.foodOrderPanel.Name = "foodOrderPanel";
      this.foodOrderPanel.Layout += new System.Windows.Forms.LayoutEventHandler(this.foodOrderPanel_Layout);
      // 
      // pnlBottom
      // 
      resources.ApplyResources(this.pnlBottom, "pnlBottom");
      this.pnlBottom.Name = "pnlBottom";
      // 
      // ucFoodProductionEditor
      // 
      resources.ApplyResources(this.ucFoodProductionEditor, "ucFoodProductionEditor");
      this.ucFoodProductionEditor.Name = "ucFoodProductionEditor";
      this.ucFoodProductionEditor.Value = null;
      // 
      // lblFoodOrders
      // 
      resources.ApplyResources(this.lblFoodOrders, "lblFoodOrders");
      resources.ApplyResources(appearance5, "appearance5");
      this.lblFoodOrders.Appearance = appearance5;
      this.lblFoodOrders.Name = "lblFoodOrders";
      // 
      // gridFoodOrders
      // 
      resources.ApplyResources(this.gridFoodOrders, "gridFoodOrders");
      appearance6.BackColor = System.Drawing.SystemColors.Window;
      appearance6.BorderColor = System.Drawing.SystemColors.InactiveCaption;
      this.gridFoodOrders.DisplayLayout.Appearance = appearance6;
      this.gridFoodOrders.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
      this.gridFoodOrders.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      this.gridFoodOrders.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      appearance7.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance7.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance7.BorderColor = System.Drawing.SystemColors.Window;
      this.gridFoodOrders.DisplayLayout.GroupByBox.Appearance = appearance7;
      appearance8.ForeColor = System.Drawing.SystemColors.GrayText;
      this.gridFoodOrders.DisplayLayout.GroupByBox.BandLabelAppearance = appearance8;
      this.gridFoodOrders.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      appearance9.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance9.BackColor2 = System.Drawing.SystemColors.Control;
      appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
      appearance9.ForeColor = System.Drawing.SystemColors.GrayText;
      this.gridFoodOrders.DisplayLayout.GroupByBox.PromptAppearance = appearance9;
      this.gridFoodOrders.DisplayLayout.MaxColScrollRegions = 1;
      this.gridFoodOrders.DisplayLayout.MaxRowScrollRegions = 1;
      appearance10.BackColor = System.Drawing.SystemColors.Window;
      appearance10.ForeColor = System.Drawing.SystemColors.ControlText;
      this.gridFoodOrders.DisplayLayout.Override.ActiveCellAppearance = appearance10;
      appearance11.BackColor = System.Drawing.SystemColors.Highlight;
      appearance11.ForeColor = System.Drawing.SystemColors.HighlightText;
      this.gridFoodOrders.DisplayLayout.Override.ActiveRowAppearance = appearance11;
      this.gridFoodOrders.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
      this.gridFoodOrders.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
      this.gridFoodOrders.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
      this.gridFoodOrders.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
      this.gridFoodOrders.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
      this.gridFoodOrders.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
      appearance12.BackColor = System.Drawing.SystemColors.Window;
      this.gridFoodOrders.DisplayLayout.Override.CardAreaAppearance = appearance12;
      appearance13.BorderColor = System.Drawing.Color.Silver;
      appearance13.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
      this.gridFoodOrders.DisplayLayout.Override.CellAppearance = appearance13;
      this.gridFoodOrders.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
      this.gridFoodOrders.DisplayLayout.Override.CellPadding = 0;
      appearance14.BackColor = System.Drawing.SystemColors.Control;
      appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance14.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
      appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
      appearance14.BorderColor = System.Drawing.SystemColors.Window;
      this.gridFoodOrders.DisplayLayout.Override.GroupByRowAppearance = appearance14;
      resources.ApplyResources(appearance15, "appearance15");
      this.gridFoodOrders.DisplayLayout.Override.HeaderAppearance = appearance15;
      this.gridFoodOrders.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      this.gridFoodOrders.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
      appearance16.BackColor = System.Drawing.SystemColors.Window;
      appearance16.BorderColor = System.Drawing.Color.Silver;
      this.gridFoodOrders.DisplayLayout.Override.RowAppearance = appearance16;
      this.gridFoodOrders.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      this.gridFoodOrders.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
      this.gridFoodOrders.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
      this.gridFoodOrders.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
      appearance17.BackColor = System.Drawing.SystemColors.ControlLight;
      this.gridFoodOrders.DisplayLayout.Override.TemplateAddRowAppearance = appearance17;
      this.gridFoodOrders.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.gridFoodOrders.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.gridFoodOrders.Name = "gridFoodOrders";
      this.gridFoodOrders.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridFoodOrders_InitializeLayout);
      this.gridFoodOrders.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.gridFoodOrders_BeforeCellActivate);
      this.gridFoodOrders.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.gridFoodOrders_DoubleClickCell);
      // 
      // pnlProduct
      // 
      this.pnlProduct.Controls.Add(this.lblFoodOrders);
      this.pnlProduct.Controls.Add(this.ucFoodProductionEditor);
      this.pnlProduct.Controls.Add(this.gridFoodOrders);
      resources.ApplyResources(this.pnlProduct, "pnlProduct");
      this.pnlProduct.Name = "pnlProduct";
      // 
      // splitter
      // 
      resources.ApplyResources(this.splitter, "splitter");
      this.splitter.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
      this.splitter.Name = "splitter";
      // 
      // splitter.Panel1
      // 
      this.splitter.Panel1.Controls.Add(this.foodOrderPanel);
      // 
      // splitter.Panel2
      // 
      this.splitter.Panel2.Controls.Add(this.pnlProduct);
      this.splitter.Panel2Collapsed = true;
      // 
      // btnPlannerAudit
      // 
      resources.ApplyResources(this.btnPlannerAudit, "btnPlannerAudit");
      appearance18.Image = global::Cytatra.VendSys.UserInterface.Properties.Resources.audit;
      this.btnPlannerAudit.Appearance = appearance18;
      this.btnPlannerAudit.Name = "btnPlannerAudit";
      this.btnPlannerAudit.Click += new System.EventHandler(this.btnPlannerAudit_Click);
      // 
      // FoodProductionPlannerForm
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.splitter);
      this.Controls.Add(this.pnlBottom);
      this.Controls.Add(this.pnlTop);
      this.DeleteButtonVisible = true;
      this.Name = "FoodProductionPlannerForm";
      this.NewButtonVisible = true;
      this.SearchButtonVisible = true;
      this.Load += new System.EventHandler(this.FoodProductionPlannerForm_Load);
      this.Controls.SetChildIndex(this.pnlTop, 0);
      this.Controls.SetChildIndex(this.pnlBottom, 0);
      this.Controls.SetChildIndex(this.btnCancel, 0);
      this.Controls.SetChildIndex(this.btnSave, 0);
      this.Controls.SetChildIndex(this.lblUserUpdate, 0);
      this.Controls.SetChildIndex(this.splitter, 0);
      this.pnlTop.ResumeLayout(false);
      this.pnlTop.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.optGroupType)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtpOrderToDate)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtpOrderFromDate)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtpProductionDate)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridFoodOrders)).EndInit();
      this.pnlProduct.ResumeLayout(false);
      this.splitter.Panel1.ResumeLayout(false);
      this.splitter.Panel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.splitter)).EndInit();
      this.splitter.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.Panel pnlTop;
    private Cytatra.VendSys.UserControls.CustomDateTimeEditor dtpProductionDate;
    private Cytatra.VendSys.UserControls.WarehouseCombo cmbWarehouse;
    private System.Windows.Forms.Label lblProductionDate;
    private System.Windows.Forms.Label lblWarehouse;
    private Infragistics.Win.Misc.UltraButton btnRefresh;
    private System.Windows.Forms.FlowLayoutPanel foodOrderPanel;
    private Cytatra.VendSys.UserControls.CustomDateTimeEditor dtpOrderToDate;
    private System.Windows.Forms.Label lblFoodOrderToDate;
    private Cytatra.VendSys.UserControls.CustomDateTimeEditor dtpOrderFromDate;
    private System.Windows.Forms.Label lblFoodOrderFromDate;
    private System.Windows.Forms.Panel pnlBottom;
    private Cytatra.VendSys.UserControls.FoodProductionEditor ucFoodProductionEditor;
    private Infragistics.Win.Misc.UltraLabel lblFoodOrders;
    protected Infragistics.Win.UltraWinGrid.UltraGrid gridFoodOrders;
    private System.Windows.Forms.Panel pnlProduct;
    private System.Windows.Forms.SplitContainer splitter;
    private Infragistics.Win.UltraWinEditors.UltraOptionSet optGroupType;
    private Infragistics.Win.Misc.UltraButton btnPrint;
    private Infragistics.Win.Misc.UltraButton btnPlannerAudit;
  }
}
