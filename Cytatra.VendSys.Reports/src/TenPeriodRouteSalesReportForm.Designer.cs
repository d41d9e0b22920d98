namespace Cytatra.VendSys.Reports
{
	partial class TenPeriodRouteSalesReportForm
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
			if(disposing && (components != null))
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
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
			Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
			Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
			Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TenPeriodRouteSalesReportForm));
			Infragistics.Win.ValueListItem valueListItem12 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem13 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem14 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem15 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem16 = new Infragistics.Win.ValueListItem();
			this.TenPeriodRouteSalesLineItemModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.TenPeriodRouteSalesModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.cmbRegion = new Cytatra.VendSys.UserControls.RegionComboBox();
			this.cmbWarehouse = new Cytatra.VendSys.UserControls.WarehouseCombo();
			this.lblRegion = new System.Windows.Forms.Label();
			this.lblWarehouse = new System.Windows.Forms.Label();
			this.optIncludeOption = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.optPeriodType = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.lblInclude = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.dtpToDate = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
			this.label2 = new System.Windows.Forms.Label();
			this.cmbRoute = new Cytatra.VendSys.UserControls.RouteComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.cmbAccount = new Cytatra.VendSys.UserControls.AccountComboBox();
			this.lblParentGroup = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.cmbChild = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.cmbParent = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.topPanel.SuspendLayout();
			this.fillPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.reportGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TenPeriodRouteSalesLineItemModelBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TenPeriodRouteSalesModelBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.optIncludeOption)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.optPeriodType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpToDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbAccount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbChild)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbParent)).BeginInit();
			this.SuspendLayout();
			// 
			// topPanel
			// 
			this.topPanel.Controls.Add(this.cmbParent);
			this.topPanel.Controls.Add(this.cmbChild);
			this.topPanel.Controls.Add(this.label5);
			this.topPanel.Controls.Add(this.lblParentGroup);
			this.topPanel.Controls.Add(this.cmbRoute);
			this.topPanel.Controls.Add(this.label3);
			this.topPanel.Controls.Add(this.label4);
			this.topPanel.Controls.Add(this.cmbAccount);
			this.topPanel.Controls.Add(this.dtpToDate);
			this.topPanel.Controls.Add(this.optPeriodType);
			this.topPanel.Controls.Add(this.optIncludeOption);
			this.topPanel.Controls.Add(this.cmbRegion);
			this.topPanel.Controls.Add(this.cmbWarehouse);
			this.topPanel.Controls.Add(this.label1);
			this.topPanel.Controls.Add(this.lblInclude);
			this.topPanel.Controls.Add(this.label2);
			this.topPanel.Controls.Add(this.lblRegion);
			this.topPanel.Controls.Add(this.lblWarehouse);
			resources.ApplyResources(this.topPanel, "topPanel");
			this.topPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.topPanel_Paint);
			this.topPanel.Controls.SetChildIndex(this.lblWarehouse, 0);
			this.topPanel.Controls.SetChildIndex(this.lblRegion, 0);
			this.topPanel.Controls.SetChildIndex(this.label2, 0);
			this.topPanel.Controls.SetChildIndex(this.lblInclude, 0);
			this.topPanel.Controls.SetChildIndex(this.label1, 0);
			this.topPanel.Controls.SetChildIndex(this.cmbWarehouse, 0);
			this.topPanel.Controls.SetChildIndex(this.cmbRegion, 0);
			this.topPanel.Controls.SetChildIndex(this.optIncludeOption, 0);
			this.topPanel.Controls.SetChildIndex(this.optPeriodType, 0);
			this.topPanel.Controls.SetChildIndex(this.dtpToDate, 0);
			this.topPanel.Controls.SetChildIndex(this.cmbAccount, 0);
			this.topPanel.Controls.SetChildIndex(this.label4, 0);
			this.topPanel.Controls.SetChildIndex(this.label3, 0);
			this.topPanel.Controls.SetChildIndex(this.cmbRoute, 0);
			this.topPanel.Controls.SetChildIndex(this.lblParentGroup, 0);
			this.topPanel.Controls.SetChildIndex(this.label5, 0);
			this.topPanel.Controls.SetChildIndex(this.cmbChild, 0);
			this.topPanel.Controls.SetChildIndex(this.cmbParent, 0);
			// 
			// fillPanel
			// 
			resources.ApplyResources(this.fillPanel, "fillPanel");
			// 
			// reportGrid
			// 
			appearance17.BackColor = System.Drawing.SystemColors.Window;
			appearance17.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.reportGrid.DisplayLayout.Appearance = appearance17;
			this.reportGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.reportGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			this.reportGrid.DisplayLayout.ColumnChooserEnabled = Infragistics.Win.DefaultableBoolean.True;
			this.reportGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.reportGrid.DisplayLayout.MaxColScrollRegions = 1;
			this.reportGrid.DisplayLayout.MaxRowScrollRegions = 1;
			appearance18.BackColor = System.Drawing.SystemColors.Window;
			appearance18.ForeColor = System.Drawing.SystemColors.ControlText;
			this.reportGrid.DisplayLayout.Override.ActiveCellAppearance = appearance18;
			appearance19.BackColor = System.Drawing.SystemColors.Highlight;
			appearance19.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.reportGrid.DisplayLayout.Override.ActiveRowAppearance = appearance19;
			this.reportGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
			this.reportGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.reportGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
			this.reportGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			this.reportGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.reportGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance20.BackColor = System.Drawing.SystemColors.Window;
			this.reportGrid.DisplayLayout.Override.CardAreaAppearance = appearance20;
			appearance21.BorderColor = System.Drawing.Color.Silver;
			appearance21.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.reportGrid.DisplayLayout.Override.CellAppearance = appearance21;
			this.reportGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.reportGrid.DisplayLayout.Override.CellPadding = 0;
			appearance22.BackColor = System.Drawing.SystemColors.Control;
			appearance22.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance22.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
			appearance22.BorderColor = System.Drawing.SystemColors.Window;
			this.reportGrid.DisplayLayout.Override.GroupByRowAppearance = appearance22;
			resources.ApplyResources(appearance23, "appearance11");
			this.reportGrid.DisplayLayout.Override.HeaderAppearance = appearance23;
			this.reportGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.reportGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance24.BackColor = System.Drawing.SystemColors.Window;
			appearance24.BorderColor = System.Drawing.Color.Silver;
			this.reportGrid.DisplayLayout.Override.RowAppearance = appearance24;
			this.reportGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance25.BackColor = System.Drawing.SystemColors.ControlLight;
			this.reportGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance25;
			this.reportGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.reportGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.reportGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			resources.ApplyResources(this.reportGrid, "reportGrid");
			// 
			// reportViewer
			// 
			reportDataSource1.Name = "Cytatra_QuameZo_Model_Reports_TenPeriodRouteSalesLineItemModel";
			reportDataSource1.Value = this.TenPeriodRouteSalesLineItemModelBindingSource;
			reportDataSource2.Name = "Cytatra_QuameZo_Model_Reports_TenPeriodRouteSalesModel";
			reportDataSource2.Value = this.TenPeriodRouteSalesModelBindingSource;
			this.reportViewer.LocalReport.DataSources.Add(reportDataSource1);
			this.reportViewer.LocalReport.DataSources.Add(reportDataSource2);
			this.reportViewer.LocalReport.ReportEmbeddedResource = "Cytatra.QuameZo.Reports.rdlc.TenPeriodRouteSalesReport.rdlc";
			resources.ApplyResources(this.reportViewer, "reportViewer");
			// 
			// TenPeriodRouteSalesLineItemModelBindingSource
			// 
			this.TenPeriodRouteSalesLineItemModelBindingSource.DataSource = typeof(Cytatra.VendSys.Model.Reports.TenPeriodRouteSalesModel.TenPeriodRouteSalesLineItemModel);
			// 
			// TenPeriodRouteSalesModelBindingSource
			// 
			this.TenPeriodRouteSalesModelBindingSource.DataSource = typeof(Cytatra.VendSys.Model.Reports.TenPeriodRouteSalesModel);
			// 
			// cmbRegion
			// 
			appearance26.BackColor = System.Drawing.Color.White;
			this.cmbRegion.Appearance = appearance26;
			this.cmbRegion.BackColor = System.Drawing.Color.White;
			this.cmbRegion.IntValue = 0;
			this.cmbRegion.Item = null;
			resources.ApplyResources(this.cmbRegion, "cmbRegion");
			this.cmbRegion.Name = "cmbRegion";
			this.cmbRegion.ValueChanged += new System.EventHandler(this.cmbRegion_ValueChanged);
			// 
			// cmbWarehouse
			// 
			appearance27.BackColor = System.Drawing.Color.White;
			this.cmbWarehouse.Appearance = appearance27;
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
			// optIncludeOption
			// 
			this.optIncludeOption.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.optIncludeOption.CheckedIndex = 0;
			valueListItem4.DataValue = 0;
			resources.ApplyResources(valueListItem4, "valueListItem4");
			valueListItem4.ForceApplyResources = "";
			valueListItem5.DataValue = 1;
			resources.ApplyResources(valueListItem5, "valueListItem5");
			valueListItem5.ForceApplyResources = "";
			valueListItem6.DataValue = 2;
			resources.ApplyResources(valueListItem6, "valueListItem6");
			valueListItem6.ForceApplyResources = "";
			this.optIncludeOption.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem4,
            valueListItem5,
            valueListItem6});
			this.optIncludeOption.ItemSpacingVertical = 3;
			resources.ApplyResources(this.optIncludeOption, "optIncludeOption");
			this.optIncludeOption.Name = "optIncludeOption";
			// 
			// optPeriodType
			// 
			this.optPeriodType.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.optPeriodType.CheckedIndex = 1;
			valueListItem9.DataValue = 0;
			resources.ApplyResources(valueListItem9, "valueListItem9");
			valueListItem9.ForceApplyResources = "";
			valueListItem10.CheckState = System.Windows.Forms.CheckState.Checked;
			valueListItem10.DataValue = 1;
			resources.ApplyResources(valueListItem10, "valueListItem10");
			valueListItem10.ForceApplyResources = "";
			valueListItem11.DataValue = 2;
			resources.ApplyResources(valueListItem11, "valueListItem11");
			valueListItem11.ForceApplyResources = "";
			this.optPeriodType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem9,
            valueListItem10,
            valueListItem11});
			this.optPeriodType.ItemSpacingVertical = 3;
			resources.ApplyResources(this.optPeriodType, "optPeriodType");
			this.optPeriodType.Name = "optPeriodType";
			// 
			// lblInclude
			// 
			resources.ApplyResources(this.lblInclude, "lblInclude");
			this.lblInclude.Name = "lblInclude";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// dtpToDate
			// 
			resources.ApplyResources(this.dtpToDate, "dtpToDate");
			this.dtpToDate.Name = "dtpToDate";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// cmbRoute
			// 
			appearance28.BackColor = System.Drawing.Color.White;
			this.cmbRoute.Appearance = appearance28;
			this.cmbRoute.BackColor = System.Drawing.Color.White;
			resources.ApplyResources(this.cmbRoute, "cmbRoute");
			this.cmbRoute.IntValue = 0;
			this.cmbRoute.Item = null;
			this.cmbRoute.Name = "cmbRoute";
			this.cmbRoute.SelectSingleRoute = false;
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// cmbAccount
			// 
			appearance29.BackColor = System.Drawing.Color.White;
			this.cmbAccount.Appearance = appearance29;
			this.cmbAccount.BackColor = System.Drawing.Color.White;
			this.cmbAccount.IntValue = 0;
			this.cmbAccount.Item = null;
			resources.ApplyResources(this.cmbAccount, "cmbAccount");
			this.cmbAccount.Name = "cmbAccount";
			this.cmbAccount.BeforeDropDown += new System.ComponentModel.CancelEventHandler(this.cmbAccount_BeforeDropDown);
			// 
			// lblParentGroup
			// 
			resources.ApplyResources(this.lblParentGroup, "lblParentGroup");
			this.lblParentGroup.Name = "lblParentGroup";
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// cmbChild
			// 
			this.cmbChild.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			valueListItem1.CheckState = System.Windows.Forms.CheckState.Checked;
			valueListItem1.DataValue = 0;
			resources.ApplyResources(valueListItem1, "valueListItem1");
			valueListItem1.ForceApplyResources = "";
			valueListItem2.DataValue = 1;
			resources.ApplyResources(valueListItem2, "valueListItem2");
			valueListItem2.ForceApplyResources = "";
			valueListItem3.DataValue = 2;
			resources.ApplyResources(valueListItem3, "valueListItem3");
			valueListItem3.ForceApplyResources = "";
			valueListItem7.DataValue = 3;
			resources.ApplyResources(valueListItem7, "valueListItem7");
			valueListItem7.ForceApplyResources = "";
			valueListItem8.DataValue = 4;
			resources.ApplyResources(valueListItem8, "valueListItem8");
			valueListItem8.ForceApplyResources = "";
			this.cmbChild.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem7,
            valueListItem8});
			resources.ApplyResources(this.cmbChild, "cmbChild");
			this.cmbChild.Name = "cmbChild";
			// 
			// cmbParent
			// 
			this.cmbParent.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			valueListItem12.DataValue = 0;
			resources.ApplyResources(valueListItem12, "valueListItem13");
			valueListItem12.ForceApplyResources = "";
			valueListItem13.CheckState = System.Windows.Forms.CheckState.Checked;
			valueListItem13.DataValue = 1;
			resources.ApplyResources(valueListItem13, "valueListItem12");
			valueListItem13.ForceApplyResources = "";
			valueListItem14.DataValue = 2;
			resources.ApplyResources(valueListItem14, "valueListItem14");
			valueListItem14.ForceApplyResources = "";
			valueListItem15.DataValue = 3;
			resources.ApplyResources(valueListItem15, "valueListItem15");
			valueListItem15.ForceApplyResources = "";
			valueListItem16.DataValue = 4;
			resources.ApplyResources(valueListItem16, "valueListItem16");
			valueListItem16.ForceApplyResources = "";
			this.cmbParent.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem12,
            valueListItem13,
            valueListItem14,
            valueListItem15,
            valueListItem16});
			resources.ApplyResources(this.cmbParent, "cmbParent");
			this.cmbParent.Name = "cmbParent";
			// 
			// TenPeriodRouteSalesReportForm
			// 
			resources.ApplyResources(this, "$this");
			this.Name = "TenPeriodRouteSalesReportForm";
			this.Load += new System.EventHandler(this.TenPeriodRouteSalesReportForm_Load);
			this.topPanel.ResumeLayout(false);
			this.topPanel.PerformLayout();
			this.fillPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.reportGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TenPeriodRouteSalesLineItemModelBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TenPeriodRouteSalesModelBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.optIncludeOption)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.optPeriodType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpToDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbAccount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbChild)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbParent)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private Cytatra.VendSys.UserControls.RegionComboBox cmbRegion;
		private Cytatra.VendSys.UserControls.WarehouseCombo cmbWarehouse;
		private System.Windows.Forms.Label lblRegion;
		private System.Windows.Forms.Label lblWarehouse;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet optPeriodType;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet optIncludeOption;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label lblInclude;
		private Cytatra.VendSys.UserControls.CustomDateTimeEditor dtpToDate;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.BindingSource TenPeriodRouteSalesLineItemModelBindingSource;
		private System.Windows.Forms.BindingSource TenPeriodRouteSalesModelBindingSource;
		private Cytatra.VendSys.UserControls.RouteComboBox cmbRoute;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private Cytatra.VendSys.UserControls.AccountComboBox cmbAccount;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label lblParentGroup;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbParent;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbChild;
	}
}
