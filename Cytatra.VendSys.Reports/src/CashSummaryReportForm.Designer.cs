namespace Cytatra.VendSys.Reports
{
    partial class CashSummaryReportForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Shared.DateTimeIncrement dateTimeIncrement1 = new Infragistics.Shared.DateTimeIncrement();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Shared.DateTimeIncrement dateTimeIncrement2 = new Infragistics.Shared.DateTimeIncrement();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CashSummaryReportForm));
            this.lblWarehouse = new Infragistics.Win.Misc.UltraLabel();
            this.cmbWarehouse = new Cytatra.VendSys.UserControls.WarehouseCombo();
            this.optDateOption = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.lblRoute = new Infragistics.Win.Misc.UltraLabel();
            this.cmbRoute = new Cytatra.VendSys.UserControls.RouteComboBox();
            this.dtpFrom = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
            this.lblFrom = new Infragistics.Win.Misc.UltraLabel();
            this.lblTo = new Infragistics.Win.Misc.UltraLabel();
            this.dtpTo = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
            this.btnToday = new Infragistics.Win.Misc.UltraButton();
            this.btnYesterday = new Infragistics.Win.Misc.UltraButton();
            this.chkIncludeBillChangers = new System.Windows.Forms.CheckBox();
            this.chkIncludeMarkets = new System.Windows.Forms.CheckBox();
            this.chkIncludeVending = new System.Windows.Forms.CheckBox();
            this.topPanel.SuspendLayout();
            this.fillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optDateOption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTo)).BeginInit();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.chkIncludeBillChangers);
            this.topPanel.Controls.Add(this.chkIncludeMarkets);
            this.topPanel.Controls.Add(this.chkIncludeVending);
            this.topPanel.Controls.Add(this.btnYesterday);
            this.topPanel.Controls.Add(this.btnToday);
            this.topPanel.Controls.Add(this.lblTo);
            this.topPanel.Controls.Add(this.dtpTo);
            this.topPanel.Controls.Add(this.lblFrom);
            this.topPanel.Controls.Add(this.dtpFrom);
            this.topPanel.Controls.Add(this.cmbRoute);
            this.topPanel.Controls.Add(this.lblRoute);
            this.topPanel.Controls.Add(this.optDateOption);
            this.topPanel.Controls.Add(this.lblWarehouse);
            this.topPanel.Controls.Add(this.cmbWarehouse);
            resources.ApplyResources(this.topPanel, "topPanel");
            this.topPanel.Controls.SetChildIndex(this.cmbWarehouse, 0);
            this.topPanel.Controls.SetChildIndex(this.lblWarehouse, 0);
            this.topPanel.Controls.SetChildIndex(this.optDateOption, 0);
            this.topPanel.Controls.SetChildIndex(this.lblRoute, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbRoute, 0);
            this.topPanel.Controls.SetChildIndex(this.dtpFrom, 0);
            this.topPanel.Controls.SetChildIndex(this.lblFrom, 0);
            this.topPanel.Controls.SetChildIndex(this.dtpTo, 0);
            this.topPanel.Controls.SetChildIndex(this.lblTo, 0);
            this.topPanel.Controls.SetChildIndex(this.btnToday, 0);
            this.topPanel.Controls.SetChildIndex(this.btnYesterday, 0);
            this.topPanel.Controls.SetChildIndex(this.chkIncludeVending, 0);
            this.topPanel.Controls.SetChildIndex(this.chkIncludeMarkets, 0);
            this.topPanel.Controls.SetChildIndex(this.chkIncludeBillChangers, 0);
            // 
            // fillPanel
            // 
            resources.ApplyResources(this.fillPanel, "fillPanel");
            // 
            // reportGrid
            // 
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.reportGrid.DisplayLayout.Appearance = appearance6;
            this.reportGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.reportGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.ColumnChooserEnabled = Infragistics.Win.DefaultableBoolean.True;
            this.reportGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.reportGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.reportGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.reportGrid.DisplayLayout.Override.ActiveCellAppearance = appearance7;
            appearance8.BackColor = System.Drawing.SystemColors.Highlight;
            appearance8.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.reportGrid.DisplayLayout.Override.ActiveRowAppearance = appearance8;
            this.reportGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.reportGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.reportGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.reportGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            this.reportGrid.DisplayLayout.Override.CardAreaAppearance = appearance9;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            appearance10.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.reportGrid.DisplayLayout.Override.CellAppearance = appearance10;
            this.reportGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.reportGrid.DisplayLayout.Override.CellPadding = 0;
            appearance11.BackColor = System.Drawing.SystemColors.Control;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            this.reportGrid.DisplayLayout.Override.GroupByRowAppearance = appearance11;
            resources.ApplyResources(appearance13, "appearance13");
            this.reportGrid.DisplayLayout.Override.HeaderAppearance = appearance13;
            this.reportGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.reportGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            this.reportGrid.DisplayLayout.Override.RowAppearance = appearance12;
            this.reportGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ControlLight;
            this.reportGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance14;
            this.reportGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.reportGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.reportGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            resources.ApplyResources(this.reportGrid, "reportGrid");
            this.reportGrid.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.reportGrid_DoubleClickCell);
            // 
            // reportViewer
            // 
            this.reportViewer.ServerReport.BearerToken = null;
            resources.ApplyResources(this.reportViewer, "reportViewer");
            // 
            // lblWarehouse
            // 
            resources.ApplyResources(appearance5, "appearance5");
            this.lblWarehouse.Appearance = appearance5;
            resources.ApplyResources(this.lblWarehouse, "lblWarehouse");
            this.lblWarehouse.Name = "lblWarehouse";
            // 
            // cmbWarehouse
            // 
            appearance15.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.Appearance = appearance15;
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
            // optDateOption
            // 
            this.optDateOption.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.optDateOption.CheckedIndex = 0;
            valueListItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem1.DataValue = ((byte)(0));
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem1.ForceApplyResources = "";
            valueListItem3.DataValue = ((byte)(1));
            resources.ApplyResources(valueListItem3, "valueListItem3");
            valueListItem3.ForceApplyResources = "";
            valueListItem2.DataValue = ((byte)(2));
            resources.ApplyResources(valueListItem2, "valueListItem2");
            valueListItem2.ForceApplyResources = "";
            this.optDateOption.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem3,
            valueListItem2});
            this.optDateOption.ItemSpacingVertical = 4;
            resources.ApplyResources(this.optDateOption, "optDateOption");
            this.optDateOption.Name = "optDateOption";
            // 
            // lblRoute
            // 
            resources.ApplyResources(appearance4, "appearance4");
            this.lblRoute.Appearance = appearance4;
            resources.ApplyResources(this.lblRoute, "lblRoute");
            this.lblRoute.Name = "lblRoute";
            // 
            // cmbRoute
            // 
            appearance16.BackColor = System.Drawing.Color.White;
            this.cmbRoute.Appearance = appearance16;
            this.cmbRoute.BackColor = System.Drawing.Color.White;
            this.cmbRoute.IntValue = 0;
            this.cmbRoute.Item = null;
            this.cmbRoute.LoadOnDemand = false;
            resources.ApplyResources(this.cmbRoute, "cmbRoute");
            this.cmbRoute.Name = "cmbRoute";
            this.cmbRoute.SelectSingleRoute = false;
            this.cmbRoute.ValueChanged += new System.EventHandler(this.cmbRoute_ValueChanged);
            // 
            // dtpFrom
            // 
            resources.ApplyResources(this.dtpFrom, "dtpFrom");
            this.dtpFrom.MaskInput = "{date} {time}";
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.dtpFrom.SpinButtonIntervalSettings.AccelerationEnabled = true;
            dateTimeIncrement1.Minutes = 30;
            this.dtpFrom.SpinIncrement = dateTimeIncrement1;
            this.dtpFrom.ValueChanged += new System.EventHandler(this.dtpFrom_ValueChanged);
            // 
            // lblFrom
            // 
            resources.ApplyResources(appearance2, "appearance2");
            this.lblFrom.Appearance = appearance2;
            resources.ApplyResources(this.lblFrom, "lblFrom");
            this.lblFrom.Name = "lblFrom";
            // 
            // lblTo
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.lblTo.Appearance = appearance1;
            resources.ApplyResources(this.lblTo, "lblTo");
            this.lblTo.Name = "lblTo";
            // 
            // dtpTo
            // 
            resources.ApplyResources(this.dtpTo, "dtpTo");
            this.dtpTo.MaskInput = "{date} {time}";
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.dtpTo.SpinButtonIntervalSettings.AccelerationEnabled = true;
            dateTimeIncrement2.Minutes = 30;
            this.dtpTo.SpinIncrement = dateTimeIncrement2;
            this.dtpTo.ValueChanged += new System.EventHandler(this.dtpTo_ValueChanged);
            // 
            // btnToday
            // 
            resources.ApplyResources(this.btnToday, "btnToday");
            this.btnToday.Name = "btnToday";
            this.btnToday.Click += new System.EventHandler(this.btnToday_Click);
            // 
            // btnYesterday
            // 
            resources.ApplyResources(this.btnYesterday, "btnYesterday");
            this.btnYesterday.Name = "btnYesterday";
            this.btnYesterday.Click += new System.EventHandler(this.btnYesterday_Click);
            // 
            // chkIncludeBillChangers
            // 
            resources.ApplyResources(this.chkIncludeBillChangers, "chkIncludeBillChangers");
            this.chkIncludeBillChangers.Name = "chkIncludeBillChangers";
            this.chkIncludeBillChangers.UseVisualStyleBackColor = true;
            // 
            // chkIncludeMarkets
            // 
            resources.ApplyResources(this.chkIncludeMarkets, "chkIncludeMarkets");
            this.chkIncludeMarkets.Name = "chkIncludeMarkets";
            this.chkIncludeMarkets.UseVisualStyleBackColor = true;
            // 
            // chkIncludeVending
            // 
            resources.ApplyResources(this.chkIncludeVending, "chkIncludeVending");
            this.chkIncludeVending.Name = "chkIncludeVending";
            this.chkIncludeVending.UseVisualStyleBackColor = true;
            // 
            // CashSummaryReportForm
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "CashSummaryReportForm";
            this.Load += new System.EventHandler(this.CashSummaryReportForm_Load);
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.fillPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optDateOption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTo)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel lblWarehouse;
        private Cytatra.VendSys.UserControls.WarehouseCombo cmbWarehouse;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet optDateOption;
        private Cytatra.VendSys.UserControls.RouteComboBox cmbRoute;
        private Infragistics.Win.Misc.UltraLabel lblRoute;
        private Infragistics.Win.Misc.UltraLabel lblTo;
        private Cytatra.VendSys.UserControls.CustomDateTimeEditor dtpTo;
        private Infragistics.Win.Misc.UltraLabel lblFrom;
        private Cytatra.VendSys.UserControls.CustomDateTimeEditor dtpFrom;
        private Infragistics.Win.Misc.UltraButton btnYesterday;
        private Infragistics.Win.Misc.UltraButton btnToday;
        private System.Windows.Forms.CheckBox chkIncludeBillChangers;
        private System.Windows.Forms.CheckBox chkIncludeMarkets;
        private System.Windows.Forms.CheckBox chkIncludeVending;
    }
}
