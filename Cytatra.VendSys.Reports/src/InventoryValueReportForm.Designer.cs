namespace Cytatra.VendSys.Reports
{
    partial class InventoryValueReportForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
            components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InventoryValueReportForm));
            InventoryValueReportModelBindingSource = new System.Windows.Forms.BindingSource(components);
            cmbWarehouse = new Cytatra.VendSys.UserControls.WarehouseCombo();
            lblWarehouse = new Infragistics.Win.Misc.UltraLabel();
            chkIncludeMachineInventory = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            lblWarehouseSection = new Infragistics.Win.Misc.UltraLabel();
            cmbWarehouseSection = new Cytatra.VendSys.UserControls.WarehouseSectionComboBox();
            lblRoute = new Infragistics.Win.Misc.UltraLabel();
            cmbRoute = new Cytatra.VendSys.UserControls.RouteComboBox();
            optGroupBy = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            lblGroupBy = new Infragistics.Win.Misc.UltraLabel();
            dtpEnd = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
            optPeriodType = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            lblEnd = new Infragistics.Win.Misc.UltraLabel();
            lblPeriod = new Infragistics.Win.Misc.UltraLabel();
            cmbPeriod = new Cytatra.VendSys.UserControls.PeriodComboEditor();
            chkIncludeVending = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            chkIncludeMarkets = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            topPanel.SuspendLayout();
            fillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)reportGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)InventoryValueReportModelBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbWarehouse).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkIncludeMachineInventory).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbWarehouseSection).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbRoute).BeginInit();
            ((System.ComponentModel.ISupportInitialize)optGroupBy).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtpEnd).BeginInit();
            ((System.ComponentModel.ISupportInitialize)optPeriodType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbPeriod).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkIncludeVending).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkIncludeMarkets).BeginInit();
            SuspendLayout();
            // 
            // topPanel
            // 
            topPanel.Controls.Add(chkIncludeMarkets);
            topPanel.Controls.Add(chkIncludeVending);
            topPanel.Controls.Add(dtpEnd);
            topPanel.Controls.Add(optPeriodType);
            topPanel.Controls.Add(lblEnd);
            topPanel.Controls.Add(lblPeriod);
            topPanel.Controls.Add(cmbPeriod);
            topPanel.Controls.Add(lblGroupBy);
            topPanel.Controls.Add(optGroupBy);
            topPanel.Controls.Add(lblRoute);
            topPanel.Controls.Add(cmbRoute);
            topPanel.Controls.Add(cmbWarehouseSection);
            topPanel.Controls.Add(lblWarehouseSection);
            topPanel.Controls.Add(chkIncludeMachineInventory);
            topPanel.Controls.Add(cmbWarehouse);
            topPanel.Controls.Add(lblWarehouse);
            resources.ApplyResources(topPanel, "topPanel");
            topPanel.Controls.SetChildIndex(lblWarehouse, 0);
            topPanel.Controls.SetChildIndex(cmbWarehouse, 0);
            topPanel.Controls.SetChildIndex(chkIncludeMachineInventory, 0);
            topPanel.Controls.SetChildIndex(lblWarehouseSection, 0);
            topPanel.Controls.SetChildIndex(cmbWarehouseSection, 0);
            topPanel.Controls.SetChildIndex(cmbRoute, 0);
            topPanel.Controls.SetChildIndex(lblRoute, 0);
            topPanel.Controls.SetChildIndex(optGroupBy, 0);
            topPanel.Controls.SetChildIndex(lblGroupBy, 0);
            topPanel.Controls.SetChildIndex(cmbPeriod, 0);
            topPanel.Controls.SetChildIndex(lblPeriod, 0);
            topPanel.Controls.SetChildIndex(lblEnd, 0);
            topPanel.Controls.SetChildIndex(optPeriodType, 0);
            topPanel.Controls.SetChildIndex(dtpEnd, 0);
            topPanel.Controls.SetChildIndex(chkIncludeVending, 0);
            topPanel.Controls.SetChildIndex(chkIncludeMarkets, 0);
            // 
            // fillPanel
            // 
            resources.ApplyResources(fillPanel, "fillPanel");
            // 
            // reportGrid
            // 
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            appearance21.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            reportGrid.DisplayLayout.Appearance = appearance21;
            reportGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            reportGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            reportGrid.DisplayLayout.ColumnChooserEnabled = Infragistics.Win.DefaultableBoolean.True;
            reportGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            reportGrid.DisplayLayout.MaxColScrollRegions = 1;
            reportGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance22.BackColor = System.Drawing.SystemColors.Window;
            appearance22.ForeColor = System.Drawing.SystemColors.ControlText;
            reportGrid.DisplayLayout.Override.ActiveCellAppearance = appearance22;
            appearance23.BackColor = System.Drawing.SystemColors.Highlight;
            appearance23.ForeColor = System.Drawing.SystemColors.HighlightText;
            reportGrid.DisplayLayout.Override.ActiveRowAppearance = appearance23;
            reportGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            reportGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            reportGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            reportGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            reportGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            reportGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance24.BackColor = System.Drawing.SystemColors.Window;
            reportGrid.DisplayLayout.Override.CardAreaAppearance = appearance24;
            appearance25.BorderColor = System.Drawing.Color.Silver;
            appearance25.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            reportGrid.DisplayLayout.Override.CellAppearance = appearance25;
            reportGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            reportGrid.DisplayLayout.Override.CellPadding = 0;
            appearance26.BackColor = System.Drawing.SystemColors.Control;
            appearance26.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance26.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance26.BorderColor = System.Drawing.SystemColors.Window;
            reportGrid.DisplayLayout.Override.GroupByRowAppearance = appearance26;
            resources.ApplyResources(appearance17, "appearance17");
            reportGrid.DisplayLayout.Override.HeaderAppearance = appearance17;
            reportGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            reportGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance27.BackColor = System.Drawing.SystemColors.Window;
            appearance27.BorderColor = System.Drawing.Color.Silver;
            reportGrid.DisplayLayout.Override.RowAppearance = appearance27;
            reportGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance28.BackColor = System.Drawing.SystemColors.ControlLight;
            reportGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance28;
            reportGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            reportGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            reportGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            resources.ApplyResources(reportGrid, "reportGrid");
            // 
            // reportViewer
            // 
            reportDataSource1.Name = "Cytatra_VendSys_Model_Inventory_InventoryValueReportModel";
            reportDataSource1.Value = InventoryValueReportModelBindingSource;
            reportViewer.LocalReport.DataSources.Add(reportDataSource1);
            reportViewer.LocalReport.ReportEmbeddedResource = "Cytatra.VendSys.Reports.rdlc.InventoryValueReport.rdlc";
            resources.ApplyResources(reportViewer, "reportViewer");
            // 
            // InventoryValueReportModelBindingSource
            // 
            InventoryValueReportModelBindingSource.DataSource = typeof(Cytatra.VendSys.Model.Inventory.InventoryValueReportModel);
            // 
            // cmbWarehouse
            // 
            appearance9.BackColor = System.Drawing.Color.White;
            cmbWarehouse.Appearance = appearance9;
            cmbWarehouse.BackColor = System.Drawing.Color.White;
            cmbWarehouse.DisplayMember = "Description";
            resources.ApplyResources(cmbWarehouse, "cmbWarehouse");
            cmbWarehouse.IntValue = 0;
            cmbWarehouse.Item = null;
            cmbWarehouse.LoadOnDemand = false;
            cmbWarehouse.Name = "cmbWarehouse";
            cmbWarehouse.SelectSingleWarehouse = false;
            cmbWarehouse.ValueMember = "Id";
            cmbWarehouse.ValueChanged += new System.EventHandler(cmbWarehouse_ValueChanged);
            // 
            // lblWarehouse
            // 
            resources.ApplyResources(appearance10, "appearance10");
            lblWarehouse.Appearance = appearance10;
            resources.ApplyResources(lblWarehouse, "lblWarehouse");
            lblWarehouse.Name = "lblWarehouse";
            // 
            // chkIncludeMachineInventory
            // 
            resources.ApplyResources(chkIncludeMachineInventory, "chkIncludeMachineInventory");
            chkIncludeMachineInventory.Name = "chkIncludeMachineInventory";
            // 
            // lblWarehouseSection
            // 
            resources.ApplyResources(appearance8, "appearance8");
            lblWarehouseSection.Appearance = appearance8;
            resources.ApplyResources(lblWarehouseSection, "lblWarehouseSection");
            lblWarehouseSection.Name = "lblWarehouseSection";
            // 
            // cmbWarehouseSection
            // 
            appearance7.BackColor = System.Drawing.Color.White;
            cmbWarehouseSection.Appearance = appearance7;
            cmbWarehouseSection.BackColor = System.Drawing.Color.White;
            cmbWarehouseSection.IntValue = 0;
            cmbWarehouseSection.Item = null;
            cmbWarehouseSection.LoadOnDemand = false;
            resources.ApplyResources(cmbWarehouseSection, "cmbWarehouseSection");
            cmbWarehouseSection.Name = "cmbWarehouseSection";
            cmbWarehouseSection.ValueChanged += new System.EventHandler(cmbWarehouseSection_ValueChanged);
            // 
            // lblRoute
            // 
            resources.ApplyResources(appearance5, "appearance5");
            lblRoute.Appearance = appearance5;
            resources.ApplyResources(lblRoute, "lblRoute");
            lblRoute.Name = "lblRoute";
            // 
            // cmbRoute
            // 
            appearance6.BackColor = System.Drawing.Color.White;
            cmbRoute.Appearance = appearance6;
            cmbRoute.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(cmbRoute, "cmbRoute");
            cmbRoute.IntValue = 0;
            cmbRoute.Item = null;
            cmbRoute.LoadOnDemand = false;
            cmbRoute.Name = "cmbRoute";
            cmbRoute.SelectSingleRoute = false;
            cmbRoute.ValueChanged += new System.EventHandler(cmbRoute_ValueChanged);
            // 
            // optGroupBy
            // 
            optGroupBy.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            optGroupBy.CheckedIndex = 0;
            valueListItem4.DataValue = 1;
            resources.ApplyResources(valueListItem4, "valueListItem4");
            valueListItem4.ForceApplyResources = "";
            valueListItem5.DataValue = 2;
            resources.ApplyResources(valueListItem5, "valueListItem5");
            valueListItem5.ForceApplyResources = "";
            valueListItem3.DataValue = 3;
            resources.ApplyResources(valueListItem3, "valueListItem3");
            valueListItem3.ForceApplyResources = "";
            optGroupBy.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem4,
            valueListItem5,
            valueListItem3});
            optGroupBy.ItemSpacingVertical = 5;
            resources.ApplyResources(optGroupBy, "optGroupBy");
            optGroupBy.Name = "optGroupBy";
            // 
            // lblGroupBy
            // 
            resources.ApplyResources(appearance4, "appearance4");
            lblGroupBy.Appearance = appearance4;
            resources.ApplyResources(lblGroupBy, "lblGroupBy");
            lblGroupBy.Name = "lblGroupBy";
            // 
            // dtpEnd
            // 
            resources.ApplyResources(dtpEnd, "dtpEnd");
            dtpEnd.Name = "dtpEnd";
            // 
            // optPeriodType
            // 
            optPeriodType.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            optPeriodType.CheckedIndex = 0;
            valueListItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem1.DataValue = 1;
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem1.ForceApplyResources = "";
            valueListItem2.DataValue = 2;
            resources.ApplyResources(valueListItem2, "valueListItem2");
            valueListItem2.ForceApplyResources = "";
            optPeriodType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            optPeriodType.ItemSpacingVertical = 5;
            resources.ApplyResources(optPeriodType, "optPeriodType");
            optPeriodType.Name = "optPeriodType";
            optPeriodType.ValueChanged += new System.EventHandler(optPeriodType_ValueChanged);
            // 
            // lblEnd
            // 
            resources.ApplyResources(appearance1, "appearance1");
            lblEnd.Appearance = appearance1;
            resources.ApplyResources(lblEnd, "lblEnd");
            lblEnd.Name = "lblEnd";
            // 
            // lblPeriod
            // 
            resources.ApplyResources(appearance2, "appearance2");
            lblPeriod.Appearance = appearance2;
            resources.ApplyResources(lblPeriod, "lblPeriod");
            lblPeriod.Name = "lblPeriod";
            // 
            // cmbPeriod
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            cmbPeriod.Appearance = appearance3;
            cmbPeriod.BackColor = System.Drawing.Color.White;
            cmbPeriod.IntValue = 0;
            cmbPeriod.Item = null;
            cmbPeriod.LoadOnDemand = false;
            resources.ApplyResources(cmbPeriod, "cmbPeriod");
            cmbPeriod.Name = "cmbPeriod";
            cmbPeriod.ValueChanged += new System.EventHandler(cmbPeriod_ValueChanged);
            // 
            // chkIncludeVending
            // 
            chkIncludeVending.Checked = true;
            chkIncludeVending.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(chkIncludeVending, "chkIncludeVending");
            chkIncludeVending.Name = "chkIncludeVending";
            // 
            // chkIncludeMarkets
            // 
            chkIncludeMarkets.Checked = true;
            chkIncludeMarkets.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(chkIncludeMarkets, "chkIncludeMarkets");
            chkIncludeMarkets.Name = "chkIncludeMarkets";
            // 
            // InventoryValueReportForm
            // 
            resources.ApplyResources(this, "$this");
            Name = "InventoryValueReportForm";
            Load += new System.EventHandler(InventoryValueReportForm_Load);
            topPanel.ResumeLayout(false);
            topPanel.PerformLayout();
            fillPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)reportGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)InventoryValueReportModelBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbWarehouse).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkIncludeMachineInventory).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbWarehouseSection).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbRoute).EndInit();
            ((System.ComponentModel.ISupportInitialize)optGroupBy).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtpEnd).EndInit();
            ((System.ComponentModel.ISupportInitialize)optPeriodType).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbPeriod).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkIncludeVending).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkIncludeMarkets).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private Cytatra.VendSys.UserControls.WarehouseCombo cmbWarehouse;
        private Infragistics.Win.Misc.UltraLabel lblWarehouse;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncludeMachineInventory;
        private System.Windows.Forms.BindingSource InventoryValueReportModelBindingSource;
        private Cytatra.VendSys.UserControls.WarehouseSectionComboBox cmbWarehouseSection;
        private Infragistics.Win.Misc.UltraLabel lblWarehouseSection;
        private Infragistics.Win.Misc.UltraLabel lblRoute;
        private Cytatra.VendSys.UserControls.RouteComboBox cmbRoute;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet optGroupBy;
        private Infragistics.Win.Misc.UltraLabel lblGroupBy;
        private Cytatra.VendSys.UserControls.CustomDateTimeEditor dtpEnd;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet optPeriodType;
        private Infragistics.Win.Misc.UltraLabel lblEnd;
        private Infragistics.Win.Misc.UltraLabel lblPeriod;
        private Cytatra.VendSys.UserControls.PeriodComboEditor cmbPeriod;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncludeMarkets;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncludeVending;
    }
}
