namespace Cytatra.VendSys.Reports
{
	partial class ConsolidatedCashReportForm : BaseReportForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private Cytatra.VendSys.UserControls.WarehouseCombo cmbWarehouse;
		private Infragistics.Win.Misc.UltraLabel regonLbl;
		private System.Windows.Forms.CheckBox chkIncludeMicromarkets;
		private System.Windows.Forms.CheckBox chkIncludeVending;
		private UserControls.DateRangeEditor dateRange;
		private System.Windows.Forms.BindingSource ConsolidatedCashReportLineItemBindingSource;
		private System.Windows.Forms.Label label2;
		private UserControls.RouteComboBox cmbRoute;
		private System.Windows.Forms.Label label1;
		private UserControls.RegionComboBox cmbRegion;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncludeOCS;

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
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5_ = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConsolidatedCashReportForm));
			this.ConsolidatedCashReportLineItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.cmbWarehouse = new Cytatra.VendSys.UserControls.WarehouseCombo();
			this.regonLbl = new Infragistics.Win.Misc.UltraLabel();
			this.chkIncludeVending = new System.Windows.Forms.CheckBox();
			this.chkIncludeMicromarkets = new System.Windows.Forms.CheckBox();
			this.dateRange = new Cytatra.VendSys.UserControls.DateRangeEditor();
			this.cmbRegion = new Cytatra.VendSys.UserControls.RegionComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.cmbRoute = new Cytatra.VendSys.UserControls.RouteComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.chkIncludeOCS = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.topPanel.SuspendLayout();
			this.fillPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.reportGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ConsolidatedCashReportLineItemBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkIncludeOCS)).BeginInit();
			this.SuspendLayout();
			// 
			// topPanel
			// 
			this.topPanel.Controls.Add(this.chkIncludeOCS);
			this.topPanel.Controls.Add(this.label2);
			this.topPanel.Controls.Add(this.cmbRoute);
			this.topPanel.Controls.Add(this.label1);
			this.topPanel.Controls.Add(this.cmbRegion);
			this.topPanel.Controls.Add(this.dateRange);
			this.topPanel.Controls.Add(this.chkIncludeMicromarkets);
			this.topPanel.Controls.Add(this.chkIncludeVending);
			this.topPanel.Controls.Add(this.regonLbl);
			this.topPanel.Controls.Add(this.cmbWarehouse);
			this.topPanel.Size = new System.Drawing.Size(884, 110);
			this.topPanel.Controls.SetChildIndex(this.cmbWarehouse, 0);
			this.topPanel.Controls.SetChildIndex(this.regonLbl, 0);
			this.topPanel.Controls.SetChildIndex(this.chkIncludeVending, 0);
			this.topPanel.Controls.SetChildIndex(this.chkIncludeMicromarkets, 0);
			this.topPanel.Controls.SetChildIndex(this.dateRange, 0);
			this.topPanel.Controls.SetChildIndex(this.cmbRegion, 0);
			this.topPanel.Controls.SetChildIndex(this.label1, 0);
			this.topPanel.Controls.SetChildIndex(this.cmbRoute, 0);
			this.topPanel.Controls.SetChildIndex(this.label2, 0);
			this.topPanel.Controls.SetChildIndex(this.chkIncludeOCS, 0);
			// 
			// fillPanel
			// 
			this.fillPanel.Location = new System.Drawing.Point(0, 110);
			this.fillPanel.Size = new System.Drawing.Size(884, 452);
			// 
			// reportGrid
			// 
			appearance2.BackColor = System.Drawing.SystemColors.Window;
			appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.reportGrid.DisplayLayout.Appearance = appearance2;
			this.reportGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.reportGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			this.reportGrid.DisplayLayout.ColumnChooserEnabled = Infragistics.Win.DefaultableBoolean.True;
			this.reportGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.reportGrid.DisplayLayout.MaxColScrollRegions = 1;
			this.reportGrid.DisplayLayout.MaxRowScrollRegions = 1;
			appearance1.BackColor = System.Drawing.SystemColors.Window;
			appearance1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.reportGrid.DisplayLayout.Override.ActiveCellAppearance = appearance1;
			appearance5.BackColor = System.Drawing.SystemColors.Highlight;
			appearance5.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.reportGrid.DisplayLayout.Override.ActiveRowAppearance = appearance5;
			this.reportGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.reportGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.reportGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
			this.reportGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			this.reportGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.reportGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance3.BackColor = System.Drawing.SystemColors.Window;
			this.reportGrid.DisplayLayout.Override.CardAreaAppearance = appearance3;
			appearance4.BorderColor = System.Drawing.Color.Silver;
			appearance4.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.reportGrid.DisplayLayout.Override.CellAppearance = appearance4;
			this.reportGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
			this.reportGrid.DisplayLayout.Override.CellPadding = 0;
			appearance13.BackColor = System.Drawing.SystemColors.Control;
			appearance13.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance13.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance13.BorderColor = System.Drawing.SystemColors.Window;
			this.reportGrid.DisplayLayout.Override.GroupByRowAppearance = appearance13;
			appearance7.TextHAlignAsString = "Left";
			this.reportGrid.DisplayLayout.Override.HeaderAppearance = appearance7;
			this.reportGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.reportGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance9.BackColor = System.Drawing.SystemColors.Window;
			appearance9.BorderColor = System.Drawing.Color.Silver;
			this.reportGrid.DisplayLayout.Override.RowAppearance = appearance9;
			this.reportGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance6.BackColor = System.Drawing.SystemColors.ControlLight;
			this.reportGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance6;
			this.reportGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.reportGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.reportGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.reportGrid.Size = new System.Drawing.Size(884, 452);
			// 
			// reportViewer
			// 
			reportDataSource2.Name = "Cytatra_Vendsys_Model_Reports_ConsolidatedCashReportLineItem";
			reportDataSource2.Value = this.ConsolidatedCashReportLineItemBindingSource;
			this.reportViewer.LocalReport.DataSources.Add(reportDataSource2);
			this.reportViewer.LocalReport.ReportEmbeddedResource = "Cytatra.VendSys.Reports.rdlc.ConsolidatedCashReport.rdlc";
			this.reportViewer.ServerReport.BearerToken = null;
			this.reportViewer.Size = new System.Drawing.Size(884, 452);
			// 
			// ConsolidatedCashReportLineItemBindingSource
			// 
			this.ConsolidatedCashReportLineItemBindingSource.DataSource = typeof(VendSys.Model.Reports.ConsolidatedCashReportLineItem);
			// 
			// cmbWarehouse
			// 
			appearance15.BackColor = System.Drawing.Color.White;
			this.cmbWarehouse.Appearance = appearance15;
			this.cmbWarehouse.BackColor = System.Drawing.Color.White;
			this.cmbWarehouse.IntValue = 0;
			this.cmbWarehouse.Item = null;
			this.cmbWarehouse.LoadOnDemand = false;
			this.cmbWarehouse.Location = new System.Drawing.Point(83, 54);
			this.cmbWarehouse.Name = "cmbWarehouse";
			this.cmbWarehouse.SelectSingleWarehouse = false;
			this.cmbWarehouse.Size = new System.Drawing.Size(144, 21);
			this.cmbWarehouse.TabIndex = 3;
			this.cmbWarehouse.Text = "0";
			this.cmbWarehouse.ValueChanged += new System.EventHandler(this.cmbWarehouse_ValueChanged);
			// 
			// regonLbl
			// 
			this.regonLbl.Location = new System.Drawing.Point(9, 54);
			this.regonLbl.Name = "regonLbl";
			this.regonLbl.Size = new System.Drawing.Size(71, 20);
			this.regonLbl.TabIndex = 4;
			this.regonLbl.Text = "Warehouse:";
			// 
			// chkIncludeVending
			// 
			this.chkIncludeVending.AutoSize = true;
			this.chkIncludeVending.Checked = true;
			this.chkIncludeVending.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkIncludeVending.Location = new System.Drawing.Point(606, 35);
			this.chkIncludeVending.Name = "chkIncludeVending";
			this.chkIncludeVending.Size = new System.Drawing.Size(103, 17);
			this.chkIncludeVending.TabIndex = 5;
			this.chkIncludeVending.Text = "Include Vending";
			this.chkIncludeVending.UseVisualStyleBackColor = true;
			this.chkIncludeVending.CheckedChanged += new System.EventHandler(this.chkIncludeVending_CheckedChanged);
			// 
			// chkIncludeMicromarkets
			// 
			this.chkIncludeMicromarkets.AutoSize = true;
			this.chkIncludeMicromarkets.Checked = true;
			this.chkIncludeMicromarkets.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkIncludeMicromarkets.Location = new System.Drawing.Point(606, 56);
			this.chkIncludeMicromarkets.Name = "chkIncludeMicromarkets";
			this.chkIncludeMicromarkets.Size = new System.Drawing.Size(102, 17);
			this.chkIncludeMicromarkets.TabIndex = 6;
			this.chkIncludeMicromarkets.Text = "Include Markets";
			this.chkIncludeMicromarkets.UseVisualStyleBackColor = true;
			this.chkIncludeMicromarkets.CheckedChanged += new System.EventHandler(this.chkIncludeMarkets_CheckedChanged);
			// 
			// dateRange
			// 
			this.dateRange.FromDateVisibility = true;
			this.dateRange.Location = new System.Drawing.Point(244, 28);
			this.dateRange.Name = "dateRange";
			this.dateRange.PeriodId = null;
			this.dateRange.Size = new System.Drawing.Size(330, 48);
			this.dateRange.SuppressEvents = false;
			this.dateRange.TabIndex = 4;
			// 
			// cmbRegion
			// 
			appearance5_.BackColor = System.Drawing.Color.White;
			this.cmbRegion.Appearance = appearance5_;
			this.cmbRegion.BackColor = System.Drawing.Color.White;
			this.cmbRegion.IntValue = 0;
			this.cmbRegion.Item = null;
			this.cmbRegion.LoadOnDemand = false;
			this.cmbRegion.Location = new System.Drawing.Point(84, 28);
			this.cmbRegion.Name = "cmbRegion";
			this.cmbRegion.Size = new System.Drawing.Size(144, 21);
			this.cmbRegion.TabIndex = 8;
			this.cmbRegion.Text = "0";
			this.cmbRegion.ValueChanged += new System.EventHandler(this.cmbRegion_ValueChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(36, 33);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(44, 13);
			this.label1.TabIndex = 9;
			this.label1.Text = "Region:";
			// 
			// cmbRoute
			// 
			appearance11.BackColor = System.Drawing.Color.White;
			this.cmbRoute.Appearance = appearance11;
			this.cmbRoute.BackColor = System.Drawing.Color.White;
			this.cmbRoute.IntValue = 0;
			this.cmbRoute.Item = null;
			this.cmbRoute.LoadOnDemand = false;
			this.cmbRoute.Location = new System.Drawing.Point(83, 79);
			this.cmbRoute.Name = "cmbRoute";
			this.cmbRoute.SelectSingleRoute = false;
			this.cmbRoute.Size = new System.Drawing.Size(144, 21);
			this.cmbRoute.TabIndex = 10;
			this.cmbRoute.Text = "0";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(36, 83);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(39, 13);
			this.label2.TabIndex = 11;
			this.label2.Text = "Route:";
			// 
			// chkIncludeOCS
			// 
			this.chkIncludeOCS.Checked = true;
			this.chkIncludeOCS.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkIncludeOCS.Location = new System.Drawing.Point(606, 75);
			this.chkIncludeOCS.Name = "chkIncludeOCS";
			this.chkIncludeOCS.Size = new System.Drawing.Size(114, 20);
			this.chkIncludeOCS.TabIndex = 102;
			this.chkIncludeOCS.Text = "Include OCS";
			this.chkIncludeOCS.CheckedChanged += new System.EventHandler(this.chkIncludeOCS_CheckedChanged);
			// 
			// ConsolidatedCashReportForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(884, 562);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "ConsolidatedCashReportForm";
			this.Text = "Consolidated Cash Report";
			this.Load += new System.EventHandler(this.ConsolidatedCashReportForm_Load);
			this.topPanel.ResumeLayout(false);
			this.topPanel.PerformLayout();
			this.fillPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.reportGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ConsolidatedCashReportLineItemBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkIncludeOCS)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
