namespace Cytatra.VendSys.UserInterface
{
	partial class FoodItemsForm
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
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FoodItemsForm));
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
			this.topPanel = new System.Windows.Forms.Panel();
			this.cmbRoute = new Cytatra.VendSys.UserControls.RouteComboBox();
			this.chkIncludeInactiveProduct = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkShowDeleted = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.dtpSalesDates = new Cytatra.VendSys.UserControls.DateRangeEditor();
			this.chkShowSales = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.lblRoute = new System.Windows.Forms.Label();
			this.lblWarehouse = new System.Windows.Forms.Label();
			this.cmbWarehouse = new Cytatra.VendSys.UserControls.WarehouseCombo();
			this.fillPanel = new System.Windows.Forms.Panel();
			this.itemsGrid = new Cytatra.VendSys.UserControls.CustomListGridMultiBand();
			this.bottomPanel = new System.Windows.Forms.Panel();
			this.btnRefresh = new Infragistics.Win.Misc.UltraButton();
			this.btnScanBarcodes = new Infragistics.Win.Misc.UltraButton();
			this.topPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkIncludeInactiveProduct)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkShowDeleted)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkShowSales)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).BeginInit();
			this.fillPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.itemsGrid)).BeginInit();
			this.bottomPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// topPanel
			// 
			this.topPanel.Controls.Add(this.cmbRoute);
			this.topPanel.Controls.Add(this.chkIncludeInactiveProduct);
			this.topPanel.Controls.Add(this.chkShowDeleted);
			this.topPanel.Controls.Add(this.dtpSalesDates);
			this.topPanel.Controls.Add(this.chkShowSales);
			this.topPanel.Controls.Add(this.lblRoute);
			this.topPanel.Controls.Add(this.lblWarehouse);
			this.topPanel.Controls.Add(this.cmbWarehouse);
			resources.ApplyResources(this.topPanel, "topPanel");
			this.topPanel.Name = "topPanel";
			// 
			// cmbRoute
			// 
			appearance1.BackColor = System.Drawing.Color.White;
			this.cmbRoute.Appearance = appearance1;
			this.cmbRoute.BackColor = System.Drawing.Color.White;
			resources.ApplyResources(this.cmbRoute, "cmbRoute");
			this.cmbRoute.IntValue = 0;
			this.cmbRoute.Item = null;
			this.cmbRoute.Name = "cmbRoute";
			this.cmbRoute.SelectSingleRoute = false;
			this.cmbRoute.ValueChanged += new System.EventHandler(this.cmbRoute_ValueChanged);
			// 
			// chkIncludeInactiveProduct
			// 
			resources.ApplyResources(this.chkIncludeInactiveProduct, "chkIncludeInactiveProduct");
			this.chkIncludeInactiveProduct.Name = "chkIncludeInactiveProduct";
			this.chkIncludeInactiveProduct.CheckedChanged += new System.EventHandler(this.chkIncludeInactiveProduct_CheckedChanged);
			// 
			// chkShowDeleted
			// 
			resources.ApplyResources(this.chkShowDeleted, "chkShowDeleted");
			this.chkShowDeleted.Name = "chkShowDeleted";
			this.chkShowDeleted.CheckedChanged += new System.EventHandler(this.chkShowDeleted_CheckedChanged);
			// 
			// dtpSalesDates
			// 
			this.dtpSalesDates.FromDateVisibility = true;
			resources.ApplyResources(this.dtpSalesDates, "dtpSalesDates");
			this.dtpSalesDates.Name = "dtpSalesDates";
			this.dtpSalesDates.PeriodId = null;
			this.dtpSalesDates.DateRangeChanged += new System.Action<System.DateTime, System.DateTime>(this.dtpSalesDates_DateRangeChanged);
			// 
			// chkShowSales
			// 
			this.chkShowSales.Checked = true;
			this.chkShowSales.CheckState = System.Windows.Forms.CheckState.Checked;
			resources.ApplyResources(this.chkShowSales, "chkShowSales");
			this.chkShowSales.Name = "chkShowSales";
			this.chkShowSales.CheckedChanged += new System.EventHandler(this.chkShowSales_CheckedChanged);
			// 
			// lblRoute
			// 
			resources.ApplyResources(this.lblRoute, "lblRoute");
			this.lblRoute.Name = "lblRoute";
			// 
			// lblWarehouse
			// 
			resources.ApplyResources(this.lblWarehouse, "lblWarehouse");
			this.lblWarehouse.Name = "lblWarehouse";
			// 
			// cmbWarehouse
			// 
			appearance2.BackColor = System.Drawing.Color.White;
			this.cmbWarehouse.Appearance = appearance2;
			this.cmbWarehouse.BackColor = System.Drawing.Color.White;
			this.cmbWarehouse.IntValue = 0;
			this.cmbWarehouse.Item = null;
			resources.ApplyResources(this.cmbWarehouse, "cmbWarehouse");
			this.cmbWarehouse.Name = "cmbWarehouse";
			this.cmbWarehouse.SelectSingleWarehouse = false;
			this.cmbWarehouse.ValueChanged += new System.EventHandler(this.cmbWarehouse_ValueChanged);
			// 
			// fillPanel
			// 
			this.fillPanel.Controls.Add(this.itemsGrid);
			resources.ApplyResources(this.fillPanel, "fillPanel");
			this.fillPanel.Name = "fillPanel";
			// 
			// itemsGrid
			// 
			appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(241)))));
			appearance3.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.itemsGrid.DisplayLayout.Appearance = appearance3;
			this.itemsGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			this.itemsGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.itemsGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance4.BorderColor = System.Drawing.SystemColors.Window;
			this.itemsGrid.DisplayLayout.GroupByBox.Appearance = appearance4;
			appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
			this.itemsGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
			this.itemsGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance6.BackColor2 = System.Drawing.SystemColors.Control;
			appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
			this.itemsGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
			this.itemsGrid.DisplayLayout.MaxColScrollRegions = 1;
			this.itemsGrid.DisplayLayout.MaxRowScrollRegions = 1;
			appearance7.BackColor = System.Drawing.SystemColors.Window;
			appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
			this.itemsGrid.DisplayLayout.Override.ActiveCellAppearance = appearance7;
			appearance8.BackColor = System.Drawing.SystemColors.Highlight;
			appearance8.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.itemsGrid.DisplayLayout.Override.ActiveRowAppearance = appearance8;
			this.itemsGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.itemsGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
			this.itemsGrid.DisplayLayout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.All;
			this.itemsGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
			this.itemsGrid.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
			this.itemsGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
			this.itemsGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.itemsGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance9.BackColor = System.Drawing.SystemColors.Window;
			this.itemsGrid.DisplayLayout.Override.CardAreaAppearance = appearance9;
			appearance10.BorderColor = System.Drawing.Color.Silver;
			appearance10.TextTrimming = Infragistics.Win.TextTrimming.Word;
			this.itemsGrid.DisplayLayout.Override.CellAppearance = appearance10;
			this.itemsGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.itemsGrid.DisplayLayout.Override.CellPadding = 0;
			appearance11.BackColor = System.Drawing.SystemColors.Control;
			appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance11.BorderColor = System.Drawing.SystemColors.Window;
			this.itemsGrid.DisplayLayout.Override.GroupByRowAppearance = appearance11;
			resources.ApplyResources(appearance12, "appearance12");
			this.itemsGrid.DisplayLayout.Override.HeaderAppearance = appearance12;
			this.itemsGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.itemsGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommandButton;
			appearance13.BackColor = System.Drawing.SystemColors.Window;
			appearance13.BorderColor = System.Drawing.Color.Silver;
			this.itemsGrid.DisplayLayout.Override.RowAppearance = appearance13;
			this.itemsGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
			this.itemsGrid.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
			this.itemsGrid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
			this.itemsGrid.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
			this.itemsGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
			this.itemsGrid.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.None;
			this.itemsGrid.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
			appearance14.BackColor = System.Drawing.SystemColors.ControlLight;
			this.itemsGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance14;
			this.itemsGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.itemsGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			resources.ApplyResources(this.itemsGrid, "itemsGrid");
			this.itemsGrid.Name = "itemsGrid";
			this.itemsGrid.ReadOnly = true;
			this.itemsGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.itemsGrid_InitializeLayout);
			this.itemsGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.itemsGrid_InitializeRow);
			this.itemsGrid.AfterRowExpanded += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.itemsGrid_AfterRowExpanded);
			this.itemsGrid.BeforeRowExpanded += new Infragistics.Win.UltraWinGrid.CancelableRowEventHandler(this.itemsGrid_BeforeRowExpanded);
			this.itemsGrid.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.itemsGrid_ClickCell);
			this.itemsGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.itemsGrid_DoubleClickRow);
			// 
			// bottomPanel
			// 
			this.bottomPanel.Controls.Add(this.btnRefresh);
			this.bottomPanel.Controls.Add(this.btnScanBarcodes);
			resources.ApplyResources(this.bottomPanel, "bottomPanel");
			this.bottomPanel.Name = "bottomPanel";
			// 
			// btnRefresh
			// 
			resources.ApplyResources(this.btnRefresh, "btnRefresh");
			appearance15.Image = global::Cytatra.VendSys.UserInterface.Properties.Resources.refresh16;
			this.btnRefresh.Appearance = appearance15;
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
			// 
			// btnScanBarcodes
			// 
			resources.ApplyResources(this.btnScanBarcodes, "btnScanBarcodes");
			appearance16.Image = global::Cytatra.VendSys.UserInterface.Properties.Resources.barcode16;
			this.btnScanBarcodes.Appearance = appearance16;
			this.btnScanBarcodes.Name = "btnScanBarcodes";
			this.btnScanBarcodes.Click += new System.EventHandler(this.btnScanBarcodes_Click);
			// 
			// FoodItemsForm
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.fillPanel);
			this.Controls.Add(this.bottomPanel);
			this.Controls.Add(this.topPanel);
			this.Name = "FoodItemsForm";
			this.Load += new System.EventHandler(this.FoodItemsForm_Load);
			this.topPanel.ResumeLayout(false);
			this.topPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkIncludeInactiveProduct)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkShowDeleted)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkShowSales)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).EndInit();
			this.fillPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.itemsGrid)).EndInit();
			this.bottomPanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Panel topPanel;
		private System.Windows.Forms.Panel fillPanel;
		private System.Windows.Forms.Panel bottomPanel;
		private Cytatra.VendSys.UserControls.WarehouseCombo cmbWarehouse;
		private System.Windows.Forms.Label lblWarehouse;
		private Infragistics.Win.Misc.UltraButton btnRefresh;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowDeleted;
		private Cytatra.VendSys.UserControls.DateRangeEditor dtpSalesDates;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowSales;
		private Cytatra.VendSys.UserControls.CustomListGridMultiBand itemsGrid;
		private Infragistics.Win.Misc.UltraButton btnScanBarcodes;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncludeInactiveProduct;
		private Cytatra.VendSys.UserControls.RouteComboBox cmbRoute;
		private System.Windows.Forms.Label lblRoute;
	}
}
