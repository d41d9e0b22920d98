using System.ComponentModel;
using System.Windows.Forms;

namespace Cytatra.VendSys.Reports
{
	partial class AccountSalesTrendReportForm
	{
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
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
			Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountSalesTrendReportForm));
			this.AccountSalesTrendLineItemModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.AccountSalesTrendModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.cmbRegion = new Cytatra.VendSys.UserControls.RegionComboBox();
			this.cmbWarehouse = new Cytatra.VendSys.UserControls.WarehouseCombo();
			this.lblRegion = new System.Windows.Forms.Label();
			this.lblWarehouse = new System.Windows.Forms.Label();
			this.dtpToDate = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
			this.optPeriodType = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.optSortType = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.lblSortBy = new System.Windows.Forms.Label();
			this.drPeriod3 = new Cytatra.VendSys.UserControls.DateRangeEditor();
			this.drPeriod2 = new Cytatra.VendSys.UserControls.DateRangeEditor();
			this.drPeriod1 = new Cytatra.VendSys.UserControls.DateRangeEditor();
			this.lblPeriod1 = new System.Windows.Forms.Label();
			this.lblPeriod2 = new System.Windows.Forms.Label();
			this.lblPeriod3 = new System.Windows.Forms.Label();
			this.topPanel.SuspendLayout();
			this.fillPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.reportGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.AccountSalesTrendLineItemModelBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.AccountSalesTrendModelBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpToDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.optPeriodType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.optSortType)).BeginInit();
			this.SuspendLayout();
			// 
			// topPanel
			// 
			this.topPanel.Controls.Add(this.lblPeriod3);
			this.topPanel.Controls.Add(this.lblPeriod2);
			this.topPanel.Controls.Add(this.lblPeriod1);
			this.topPanel.Controls.Add(this.drPeriod3);
			this.topPanel.Controls.Add(this.drPeriod2);
			this.topPanel.Controls.Add(this.drPeriod1);
			this.topPanel.Controls.Add(this.optSortType);
			this.topPanel.Controls.Add(this.lblSortBy);
			this.topPanel.Controls.Add(this.dtpToDate);
			this.topPanel.Controls.Add(this.optPeriodType);
			this.topPanel.Controls.Add(this.label1);
			this.topPanel.Controls.Add(this.label2);
			this.topPanel.Controls.Add(this.cmbRegion);
			this.topPanel.Controls.Add(this.cmbWarehouse);
			this.topPanel.Controls.Add(this.lblRegion);
			this.topPanel.Controls.Add(this.lblWarehouse);
			resources.ApplyResources(this.topPanel, "topPanel");
			this.topPanel.Controls.SetChildIndex(this.lblWarehouse, 0);
			this.topPanel.Controls.SetChildIndex(this.lblRegion, 0);
			this.topPanel.Controls.SetChildIndex(this.cmbWarehouse, 0);
			this.topPanel.Controls.SetChildIndex(this.cmbRegion, 0);
			this.topPanel.Controls.SetChildIndex(this.label2, 0);
			this.topPanel.Controls.SetChildIndex(this.label1, 0);
			this.topPanel.Controls.SetChildIndex(this.optPeriodType, 0);
			this.topPanel.Controls.SetChildIndex(this.dtpToDate, 0);
			this.topPanel.Controls.SetChildIndex(this.lblSortBy, 0);
			this.topPanel.Controls.SetChildIndex(this.optSortType, 0);
			this.topPanel.Controls.SetChildIndex(this.drPeriod1, 0);
			this.topPanel.Controls.SetChildIndex(this.drPeriod2, 0);
			this.topPanel.Controls.SetChildIndex(this.drPeriod3, 0);
			this.topPanel.Controls.SetChildIndex(this.lblPeriod1, 0);
			this.topPanel.Controls.SetChildIndex(this.lblPeriod2, 0);
			this.topPanel.Controls.SetChildIndex(this.lblPeriod3, 0);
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
			this.reportGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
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
			this.reportGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
			this.reportGrid.DisplayLayout.Override.CellPadding = 0;
			appearance6.BackColor = System.Drawing.SystemColors.Control;
			appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance6.BorderColor = System.Drawing.SystemColors.Window;
			this.reportGrid.DisplayLayout.Override.GroupByRowAppearance = appearance6;
			resources.ApplyResources(appearance7, "appearance9");
			this.reportGrid.DisplayLayout.Override.HeaderAppearance = appearance7;
			this.reportGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.reportGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance10.BackColor = System.Drawing.SystemColors.Window;
			appearance10.BorderColor = System.Drawing.Color.Silver;
			this.reportGrid.DisplayLayout.Override.RowAppearance = appearance10;
			this.reportGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance11.BackColor = System.Drawing.SystemColors.ControlLight;
			this.reportGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance11;
			this.reportGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.reportGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.reportGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			resources.ApplyResources(this.reportGrid, "reportGrid");
			// 
			// reportViewer
			// 
			reportDataSource1.Name = "Cytatra_VendSys_Model_Reports_AccountSalesTrendLineItemModel";
			reportDataSource1.Value = this.AccountSalesTrendLineItemModelBindingSource;
			reportDataSource2.Name = "Cytatra_VendSys_Model_Reports_AccountSalesTrendModel";
			reportDataSource2.Value = this.AccountSalesTrendModelBindingSource;
			this.reportViewer.LocalReport.DataSources.Add(reportDataSource1);
			this.reportViewer.LocalReport.DataSources.Add(reportDataSource2);
			this.reportViewer.LocalReport.ReportEmbeddedResource = "Cytatra.VendSys.Reports.rdlc.AccountSalesTrendReport.rdlc";
			this.reportViewer.ServerReport.BearerToken = null;
			resources.ApplyResources(this.reportViewer, "reportViewer");
			// 
			// AccountSalesTrendLineItemModelBindingSource
			// 
			this.AccountSalesTrendLineItemModelBindingSource.DataSource = typeof(Cytatra.VendSys.Model.Reports.AccountSalesTrendModel.AccountSalesTrendLineItemModel);
			// 
			// AccountSalesTrendModelBindingSource
			// 
			this.AccountSalesTrendModelBindingSource.DataSource = typeof(Cytatra.VendSys.Model.Reports.AccountSalesTrendModel);
			// 
			// cmbRegion
			// 
			appearance9.BackColor = System.Drawing.Color.White;
			this.cmbRegion.Appearance = appearance9;
			this.cmbRegion.BackColor = System.Drawing.Color.White;
			this.cmbRegion.IntValue = 0;
			this.cmbRegion.Item = null;
			this.cmbRegion.LoadOnDemand = false;
			resources.ApplyResources(this.cmbRegion, "cmbRegion");
			this.cmbRegion.Name = "cmbRegion";
			this.cmbRegion.ValueChanged += new System.EventHandler(this.cmbRegion_ValueChanged);
			// 
			// cmbWarehouse
			// 
			appearance8.BackColor = System.Drawing.Color.White;
			this.cmbWarehouse.Appearance = appearance8;
			this.cmbWarehouse.BackColor = System.Drawing.Color.White;
			this.cmbWarehouse.DisplayMember = "Description";
			resources.ApplyResources(this.cmbWarehouse, "cmbWarehouse");
			this.cmbWarehouse.IntValue = 0;
			this.cmbWarehouse.Item = null;
			this.cmbWarehouse.LoadOnDemand = false;
			this.cmbWarehouse.Name = "cmbWarehouse";
			this.cmbWarehouse.SelectSingleWarehouse = false;
			this.cmbWarehouse.ValueMember = "Id";
			this.cmbWarehouse.ValueChanged += new System.EventHandler(this.cmbWarehouse_ValueChanged);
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
			// dtpToDate
			// 
			resources.ApplyResources(this.dtpToDate, "dtpToDate");
			this.dtpToDate.Name = "dtpToDate";
			// 
			// optPeriodType
			// 
			this.optPeriodType.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.optPeriodType.CheckedIndex = 0;
			valueListItem4.CheckState = System.Windows.Forms.CheckState.Checked;
			valueListItem4.DataValue = 1;
			resources.ApplyResources(valueListItem4, "valueListItem4");
			valueListItem4.ForceApplyResources = "";
			valueListItem5.CheckState = System.Windows.Forms.CheckState.Checked;
			valueListItem5.DataValue = 2;
			resources.ApplyResources(valueListItem5, "valueListItem5");
			valueListItem5.ForceApplyResources = "";
			valueListItem6.DataValue = 3;
			resources.ApplyResources(valueListItem6, "valueListItem6");
			valueListItem6.ForceApplyResources = "";
			valueListItem3.DataValue = 4;
			resources.ApplyResources(valueListItem3, "valueListItem3");
			valueListItem3.ForceApplyResources = "";
			this.optPeriodType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem4,
            valueListItem5,
            valueListItem6,
            valueListItem3});
			this.optPeriodType.ItemSpacingVertical = 3;
			resources.ApplyResources(this.optPeriodType, "optPeriodType");
			this.optPeriodType.Name = "optPeriodType";
			this.optPeriodType.ValueChanged += new System.EventHandler(this.optPeriodType_ValueChanged);
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// optSortType
			// 
			this.optSortType.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.optSortType.CheckedIndex = 0;
			valueListItem1.DataValue = 1;
			resources.ApplyResources(valueListItem1, "valueListItem1");
			valueListItem1.ForceApplyResources = "";
			valueListItem2.CheckState = System.Windows.Forms.CheckState.Checked;
			valueListItem2.DataValue = 2;
			resources.ApplyResources(valueListItem2, "valueListItem2");
			valueListItem2.ForceApplyResources = "";
			this.optSortType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
			this.optSortType.ItemSpacingVertical = 3;
			resources.ApplyResources(this.optSortType, "optSortType");
			this.optSortType.Name = "optSortType";
			// 
			// lblSortBy
			// 
			resources.ApplyResources(this.lblSortBy, "lblSortBy");
			this.lblSortBy.Name = "lblSortBy";
			// 
			// drPeriod3
			// 
			resources.ApplyResources(this.drPeriod3, "drPeriod3");
			this.drPeriod3.FromDateVisibility = true;
			this.drPeriod3.Name = "drPeriod3";
			this.drPeriod3.PeriodId = null;
			this.drPeriod3.SuppressEvents = false;
			// 
			// drPeriod2
			// 
			resources.ApplyResources(this.drPeriod2, "drPeriod2");
			this.drPeriod2.FromDateVisibility = true;
			this.drPeriod2.Name = "drPeriod2";
			this.drPeriod2.PeriodId = null;
			this.drPeriod2.SuppressEvents = false;
			// 
			// drPeriod1
			// 
			resources.ApplyResources(this.drPeriod1, "drPeriod1");
			this.drPeriod1.FromDateVisibility = true;
			this.drPeriod1.Name = "drPeriod1";
			this.drPeriod1.PeriodId = null;
			this.drPeriod1.SuppressEvents = false;
			// 
			// lblPeriod1
			// 
			resources.ApplyResources(this.lblPeriod1, "lblPeriod1");
			this.lblPeriod1.Name = "lblPeriod1";
			// 
			// lblPeriod2
			// 
			resources.ApplyResources(this.lblPeriod2, "lblPeriod2");
			this.lblPeriod2.Name = "lblPeriod2";
			// 
			// lblPeriod3
			// 
			resources.ApplyResources(this.lblPeriod3, "lblPeriod3");
			this.lblPeriod3.Name = "lblPeriod3";
			// 
			// AccountSalesTrendReportForm
			// 
			resources.ApplyResources(this, "$this");
			this.Name = "AccountSalesTrendReportForm";
			this.Load += new System.EventHandler(this.AccountSalesTrendReportForm_Load);
			this.topPanel.ResumeLayout(false);
			this.topPanel.PerformLayout();
			this.fillPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.reportGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.AccountSalesTrendLineItemModelBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.AccountSalesTrendModelBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpToDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.optPeriodType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.optSortType)).EndInit();
			this.ResumeLayout(false);

        }
		#endregion

		private Cytatra.VendSys.Model.Reports.AccountSalesTrendModel model;
		private System.ComponentModel.IContainer components;
		private Cytatra.VendSys.UserControls.RegionComboBox cmbRegion;
		private Cytatra.VendSys.UserControls.WarehouseCombo cmbWarehouse;
		private System.Windows.Forms.Label lblRegion;
		private System.Windows.Forms.Label lblWarehouse;
		private Cytatra.VendSys.UserControls.CustomDateTimeEditor dtpToDate;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet optPeriodType;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.BindingSource AccountSalesTrendLineItemModelBindingSource;
		private System.Windows.Forms.BindingSource AccountSalesTrendModelBindingSource;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet optSortType;
		private System.Windows.Forms.Label lblSortBy;
		private Label lblPeriod3;
		private Label lblPeriod2;
		private Label lblPeriod1;
		private Cytatra.VendSys.UserControls.DateRangeEditor drPeriod3;
		private Cytatra.VendSys.UserControls.DateRangeEditor drPeriod2;
		private Cytatra.VendSys.UserControls.DateRangeEditor drPeriod1;
	}
}
