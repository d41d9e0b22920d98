namespace Cytatra.VendSys.Reports
{
	partial class CashBagAuditReportForm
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
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CashBagAuditReportForm));
			this.CashBagAuditReportLineItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.lblRegion = new System.Windows.Forms.Label();
			this.lblWarehouse = new System.Windows.Forms.Label();
			this.lblRoute = new System.Windows.Forms.Label();
			this.lblBag = new System.Windows.Forms.Label();
			this.dateRange = new Cytatra.VendSys.UserControls.DateRangeEditor();
			this.cmbRegion = new Cytatra.VendSys.UserControls.RegionComboBox();
			this.cmbWarehouse = new Cytatra.VendSys.UserControls.WarehouseCombo();
			this.cmbRoute = new Cytatra.VendSys.UserControls.RouteComboBox();
			this.numBagNumber = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.topPanel.SuspendLayout();
			this.fillPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.reportGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CashBagAuditReportLineItemBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numBagNumber)).BeginInit();
			this.SuspendLayout();
			// 
			// topPanel
			// 
			this.topPanel.Controls.Add(this.numBagNumber);
			this.topPanel.Controls.Add(this.dateRange);
			this.topPanel.Controls.Add(this.lblBag);
			this.topPanel.Controls.Add(this.cmbRegion);
			this.topPanel.Controls.Add(this.cmbWarehouse);
			this.topPanel.Controls.Add(this.cmbRoute);
			this.topPanel.Controls.Add(this.lblRegion);
			this.topPanel.Controls.Add(this.lblWarehouse);
			this.topPanel.Controls.Add(this.lblRoute);
			resources.ApplyResources(this.topPanel, "topPanel");
			this.topPanel.Controls.SetChildIndex(this.lblRoute, 0);
			this.topPanel.Controls.SetChildIndex(this.lblWarehouse, 0);
			this.topPanel.Controls.SetChildIndex(this.lblRegion, 0);
			this.topPanel.Controls.SetChildIndex(this.cmbRoute, 0);
			this.topPanel.Controls.SetChildIndex(this.cmbWarehouse, 0);
			this.topPanel.Controls.SetChildIndex(this.cmbRegion, 0);
			this.topPanel.Controls.SetChildIndex(this.lblBag, 0);
			this.topPanel.Controls.SetChildIndex(this.dateRange, 0);
			this.topPanel.Controls.SetChildIndex(this.numBagNumber, 0);
			// 
			// fillPanel
			// 
			resources.ApplyResources(this.fillPanel, "fillPanel");
			// 
			// reportGrid
			// 
			appearance1.BackColor = System.Drawing.SystemColors.Window;
			appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.reportGrid.DisplayLayout.Appearance = appearance1;
			this.reportGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.reportGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			this.reportGrid.DisplayLayout.ColumnChooserEnabled = Infragistics.Win.DefaultableBoolean.True;
			this.reportGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.reportGrid.DisplayLayout.MaxColScrollRegions = 1;
			this.reportGrid.DisplayLayout.MaxRowScrollRegions = 1;
			appearance2.BackColor = System.Drawing.SystemColors.Window;
			appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.reportGrid.DisplayLayout.Override.ActiveCellAppearance = appearance2;
			appearance3.BackColor = System.Drawing.SystemColors.Highlight;
			appearance3.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.reportGrid.DisplayLayout.Override.ActiveRowAppearance = appearance3;
			this.reportGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
			this.reportGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.reportGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
			this.reportGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			this.reportGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.reportGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance4.BackColor = System.Drawing.SystemColors.Window;
			this.reportGrid.DisplayLayout.Override.CardAreaAppearance = appearance4;
			appearance5.BorderColor = System.Drawing.Color.Silver;
			appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.reportGrid.DisplayLayout.Override.CellAppearance = appearance5;
			this.reportGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.reportGrid.DisplayLayout.Override.CellPadding = 0;
			appearance6.BackColor = System.Drawing.SystemColors.Control;
			appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance6.BorderColor = System.Drawing.SystemColors.Window;
			this.reportGrid.DisplayLayout.Override.GroupByRowAppearance = appearance6;
			resources.ApplyResources(appearance7, "appearance10");
			this.reportGrid.DisplayLayout.Override.HeaderAppearance = appearance7;
			this.reportGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.Select;
			this.reportGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsVista;
			appearance8.BackColor = System.Drawing.SystemColors.Window;
			appearance8.BorderColor = System.Drawing.Color.Silver;
			this.reportGrid.DisplayLayout.Override.RowAppearance = appearance8;
			this.reportGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance9.BackColor = System.Drawing.SystemColors.ControlLight;
			this.reportGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
			this.reportGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.reportGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.reportGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			resources.ApplyResources(this.reportGrid, "reportGrid");
			// 
			// reportViewer
			// 
			reportDataSource1.Name = "Garnenia_Reports_CashBagAuditReportLineItem";
			reportDataSource1.Value = this.CashBagAuditReportLineItemBindingSource;
			this.reportViewer.LocalReport.DataSources.Add(reportDataSource1);
			this.reportViewer.LocalReport.ReportEmbeddedResource = "Cytatra.VendSys.Reports.rdlc.CashBagAuditReport.rdlc";
			resources.ApplyResources(this.reportViewer, "reportViewer");
			// 
			// CashBagAuditReportLineItemBindingSource
			// 
			this.CashBagAuditReportLineItemBindingSource.DataSource = typeof(Cytatra.VendSys.Reports.CashBagAuditReportLineItem);
			// 
			// lblRegion
			// 
			resources.ApplyResources(this.lblRegion, "lblRegion");
			this.lblRegion.Name = "lblRegion";
			// 
			// lblWarehouse
			// 
			resources.ApplyResources(this.lblWarehouse, "lblWarehouse");
			this.lblWarehouse.Name = "lblWarehouse";
			// 
			// lblRoute
			// 
			resources.ApplyResources(this.lblRoute, "lblRoute");
			this.lblRoute.Name = "lblRoute";
			// 
			// lblBag
			// 
			resources.ApplyResources(this.lblBag, "lblBag");
			this.lblBag.Name = "lblBag";
			// 
			// dateRange
			// 
			this.dateRange.FromDateVisibility = true;
			resources.ApplyResources(this.dateRange, "dateRange");
			this.dateRange.Name = "dateRange";
			this.dateRange.PeriodId = null;
			// 
			// cmbRegion
			// 
			appearance10.BackColor = System.Drawing.Color.White;
			this.cmbRegion.Appearance = appearance10;
			this.cmbRegion.BackColor = System.Drawing.Color.White;
			this.cmbRegion.IntValue = 0;
			this.cmbRegion.Item = null;
			resources.ApplyResources(this.cmbRegion, "cmbRegion");
			this.cmbRegion.Name = "cmbRegion";
			this.cmbRegion.ValueChanged += new System.EventHandler(this.cmbRegion_ValueChanged);
			// 
			// cmbWarehouse
			// 
			appearance11.BackColor = System.Drawing.Color.White;
			this.cmbWarehouse.Appearance = appearance11;
			this.cmbWarehouse.BackColor = System.Drawing.Color.White;
			this.cmbWarehouse.DisplayMember = "Description";
			resources.ApplyResources(this.cmbWarehouse, "cmbWarehouse");
			this.cmbWarehouse.IntValue = 0;
			this.cmbWarehouse.Item = null;
			this.cmbWarehouse.Name = "cmbWarehouse";
			this.cmbWarehouse.SelectSingleWarehouse = false;
			this.cmbWarehouse.ValueMember = "Id";
			this.cmbWarehouse.ValueChanged += new System.EventHandler(this.cmbWarehouse_ValueChanged);
			// 
			// cmbRoute
			// 
			appearance12.BackColor = System.Drawing.Color.White;
			this.cmbRoute.Appearance = appearance12;
			this.cmbRoute.BackColor = System.Drawing.Color.White;
			resources.ApplyResources(this.cmbRoute, "cmbRoute");
			this.cmbRoute.IntValue = 0;
			this.cmbRoute.Item = null;
			this.cmbRoute.Name = "cmbRoute";
			this.cmbRoute.SelectSingleRoute = false;
			this.cmbRoute.ValueChanged += new System.EventHandler(this.cmbRoute_ValueChanged);
			// 
			// numBagNumber
			// 
			resources.ApplyResources(this.numBagNumber, "numBagNumber");
			this.numBagNumber.MaskInput = "nnnnnnnn";
			this.numBagNumber.MaxValue = 99999999;
			this.numBagNumber.MinValue = 1;
			this.numBagNumber.Name = "numBagNumber";
			this.numBagNumber.Nullable = true;
			this.numBagNumber.NullText = "(All)";
			// 
			// CashBagAuditReportForm
			// 
			resources.ApplyResources(this, "$this");
			this.Name = "CashBagAuditReportForm";
			this.Load += new System.EventHandler(this.CashBagAuditReportForm_Load);
			this.topPanel.ResumeLayout(false);
			this.topPanel.PerformLayout();
			this.fillPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.reportGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CashBagAuditReportLineItemBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numBagNumber)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private Cytatra.VendSys.UserControls.RegionComboBox cmbRegion;
		private Cytatra.VendSys.UserControls.WarehouseCombo cmbWarehouse;
		private Cytatra.VendSys.UserControls.RouteComboBox cmbRoute;
        private System.Windows.Forms.Label lblRegion;
		private System.Windows.Forms.Label lblWarehouse;
		private System.Windows.Forms.Label lblRoute;
		private System.Windows.Forms.Label lblBag;
		private Cytatra.VendSys.UserControls.DateRangeEditor dateRange;
		private System.Windows.Forms.BindingSource CashBagAuditReportLineItemBindingSource;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numBagNumber;
	}
}
