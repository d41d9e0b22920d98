namespace Cytatra.VendSys.Reports
{
    partial class AccountReviewReportForm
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
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountReviewReportForm));
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblAccount = new Infragistics.Win.Misc.UltraLabel();
            this.lblRegion = new Infragistics.Win.Misc.UltraLabel();
            this.lblWarehouse = new Infragistics.Win.Misc.UltraLabel();
            this.lblRoute = new Infragistics.Win.Misc.UltraLabel();
            this.cmbWarehouse = new Cytatra.VendSys.UserControls.WarehouseCombo();
            this.cmbRoute = new Cytatra.VendSys.UserControls.RouteComboBox();
            this.cmbAccount = new Cytatra.VendSys.UserControls.AccountComboBox();
            this.cmbRegion = new Cytatra.VendSys.UserControls.RegionComboBox();
            this.chkGroupByRoute = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.dtpDateRange = new Cytatra.VendSys.UserControls.DateRangeEditor();
            this.cmbRouteSupervisor = new Cytatra.VendSys.UserControls.SupervisorComboBox();
            this.lblRouteSupervisor = new Infragistics.Win.Misc.UltraLabel();
            this.chkIncludeMarkets = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkIncludeVending = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkIncludeOcs = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.topPanel.SuspendLayout();
            this.fillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGroupByRoute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRouteSupervisor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeMarkets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeVending)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeOcs)).BeginInit();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.chkIncludeOcs);
            this.topPanel.Controls.Add(this.chkIncludeMarkets);
            this.topPanel.Controls.Add(this.chkIncludeVending);
            this.topPanel.Controls.Add(this.lblRouteSupervisor);
            this.topPanel.Controls.Add(this.cmbRouteSupervisor);
            this.topPanel.Controls.Add(this.dtpDateRange);
            this.topPanel.Controls.Add(this.chkGroupByRoute);
            this.topPanel.Controls.Add(this.lblWarehouse);
            this.topPanel.Controls.Add(this.cmbWarehouse);
            this.topPanel.Controls.Add(this.lblRoute);
            this.topPanel.Controls.Add(this.cmbRoute);
            this.topPanel.Controls.Add(this.lblAccount);
            this.topPanel.Controls.Add(this.lblRegion);
            this.topPanel.Controls.Add(this.cmbAccount);
            this.topPanel.Controls.Add(this.cmbRegion);
            resources.ApplyResources(this.topPanel, "topPanel");
            this.topPanel.Controls.SetChildIndex(this.cmbRegion, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbAccount, 0);
            this.topPanel.Controls.SetChildIndex(this.lblRegion, 0);
            this.topPanel.Controls.SetChildIndex(this.lblAccount, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbRoute, 0);
            this.topPanel.Controls.SetChildIndex(this.lblRoute, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbWarehouse, 0);
            this.topPanel.Controls.SetChildIndex(this.lblWarehouse, 0);
            this.topPanel.Controls.SetChildIndex(this.chkGroupByRoute, 0);
            this.topPanel.Controls.SetChildIndex(this.dtpDateRange, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbRouteSupervisor, 0);
            this.topPanel.Controls.SetChildIndex(this.lblRouteSupervisor, 0);
            this.topPanel.Controls.SetChildIndex(this.chkIncludeVending, 0);
            this.topPanel.Controls.SetChildIndex(this.chkIncludeMarkets, 0);
            this.topPanel.Controls.SetChildIndex(this.chkIncludeOcs, 0);
            // 
            // fillPanel
            // 
            resources.ApplyResources(this.fillPanel, "fillPanel");
            // 
            // reportGrid
            // 
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            appearance9.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.reportGrid.DisplayLayout.Appearance = appearance9;
            this.reportGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.reportGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.reportGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.ColumnChooserEnabled = Infragistics.Win.DefaultableBoolean.True;
            this.reportGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.reportGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.reportGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.reportGrid.DisplayLayout.Override.ActiveCellAppearance = appearance10;
            appearance11.BackColor = System.Drawing.SystemColors.Highlight;
            appearance11.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.reportGrid.DisplayLayout.Override.ActiveRowAppearance = appearance11;
            this.reportGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.reportGrid.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.reportGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.reportGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.reportGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            this.reportGrid.DisplayLayout.Override.CardAreaAppearance = appearance12;
            appearance13.BorderColor = System.Drawing.Color.Silver;
            appearance13.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.reportGrid.DisplayLayout.Override.CellAppearance = appearance13;
            this.reportGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.reportGrid.DisplayLayout.Override.CellPadding = 0;
            appearance14.BackColor = System.Drawing.SystemColors.Control;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.reportGrid.DisplayLayout.Override.GroupByRowAppearance = appearance14;
            resources.ApplyResources(appearance17, "appearance17");
            this.reportGrid.DisplayLayout.Override.HeaderAppearance = appearance17;
            this.reportGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.reportGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.BorderColor = System.Drawing.Color.Silver;
            this.reportGrid.DisplayLayout.Override.RowAppearance = appearance15;
            this.reportGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLight;
            this.reportGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance16;
            this.reportGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.reportGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.reportGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            resources.ApplyResources(this.reportGrid, "reportGrid");
            // 
            // reportViewer
            // 
            reportDataSource1.Name = "Garnenia_Reports_AccountReviewReportLineItem";
            reportDataSource1.Value = this.BindingSource;
            this.reportViewer.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer.LocalReport.ReportEmbeddedResource = "Cytatra.VendSys.Reports.rdlc.AccountReviewReport.rdlc";
            this.reportViewer.ServerReport.BearerToken = null;
            resources.ApplyResources(this.reportViewer, "reportViewer");
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(AccountReviewReportLineItem);
            // 
            // lblAccount
            // 
            resources.ApplyResources(appearance7, "appearance7");
            this.lblAccount.Appearance = appearance7;
            resources.ApplyResources(this.lblAccount, "lblAccount");
            this.lblAccount.Name = "lblAccount";
            // 
            // lblRegion
            // 
            resources.ApplyResources(appearance8, "appearance8");
            this.lblRegion.Appearance = appearance8;
            resources.ApplyResources(this.lblRegion, "lblRegion");
            this.lblRegion.Name = "lblRegion";
            // 
            // lblWarehouse
            // 
            resources.ApplyResources(appearance3, "appearance3");
            this.lblWarehouse.Appearance = appearance3;
            resources.ApplyResources(this.lblWarehouse, "lblWarehouse");
            this.lblWarehouse.Name = "lblWarehouse";
            // 
            // lblRoute
            // 
            resources.ApplyResources(appearance5, "appearance5");
            this.lblRoute.Appearance = appearance5;
            resources.ApplyResources(this.lblRoute, "lblRoute");
            this.lblRoute.Name = "lblRoute";
            // 
            // cmbWarehouse
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.Appearance = appearance2;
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
            // cmbRoute
            // 
            appearance4.BackColor = System.Drawing.Color.White;
            this.cmbRoute.Appearance = appearance4;
            this.cmbRoute.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.cmbRoute, "cmbRoute");
            this.cmbRoute.IntValue = 0;
            this.cmbRoute.Item = null;
            this.cmbRoute.LoadOnDemand = false;
            this.cmbRoute.Name = "cmbRoute";
            this.cmbRoute.SelectSingleRoute = false;
            this.cmbRoute.ValueChanged += new System.EventHandler(this.cmbRoute_ValueChanged);
            // 
            // cmbAccount
            // 
            appearance6.BackColor = System.Drawing.Color.White;
            this.cmbAccount.Appearance = appearance6;
            this.cmbAccount.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.cmbAccount, "cmbAccount");
            this.cmbAccount.IntValue = 0;
            this.cmbAccount.Item = null;
            this.cmbAccount.LoadOnDemand = false;
            this.cmbAccount.Name = "cmbAccount";
            this.cmbAccount.ValueChanged += new System.EventHandler(this.cmbAccount_ValueChanged);
            // 
            // cmbRegion
            // 
            appearance18.BackColor = System.Drawing.Color.White;
            this.cmbRegion.Appearance = appearance18;
            this.cmbRegion.BackColor = System.Drawing.Color.White;
            this.cmbRegion.IntValue = 0;
            this.cmbRegion.Item = null;
            this.cmbRegion.LoadOnDemand = false;
            resources.ApplyResources(this.cmbRegion, "cmbRegion");
            this.cmbRegion.Name = "cmbRegion";
            this.cmbRegion.ValueChanged += new System.EventHandler(this.cmbRegion_ValueChanged);
            // 
            // chkGroupByRoute
            // 
            this.chkGroupByRoute.Checked = true;
            this.chkGroupByRoute.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.chkGroupByRoute, "chkGroupByRoute");
            this.chkGroupByRoute.Name = "chkGroupByRoute";
            // 
            // dtpDateRange
            // 
            this.dtpDateRange.FromDateVisibility = true;
            resources.ApplyResources(this.dtpDateRange, "dtpDateRange");
            this.dtpDateRange.Name = "dtpDateRange";
            this.dtpDateRange.PeriodId = null;
            this.dtpDateRange.SuppressEvents = false;
            // 
            // cmbRouteSupervisor
            // 
            appearance19.BackColor = System.Drawing.Color.White;
            this.cmbRouteSupervisor.Appearance = appearance19;
            this.cmbRouteSupervisor.BackColor = System.Drawing.Color.White;
            this.cmbRouteSupervisor.IntValue = 0;
            this.cmbRouteSupervisor.Item = null;
            this.cmbRouteSupervisor.LoadOnDemand = false;
            resources.ApplyResources(this.cmbRouteSupervisor, "cmbRouteSupervisor");
            this.cmbRouteSupervisor.Name = "cmbRouteSupervisor";
            // 
            // lblRouteSupervisor
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.lblRouteSupervisor.Appearance = appearance1;
            resources.ApplyResources(this.lblRouteSupervisor, "lblRouteSupervisor");
            this.lblRouteSupervisor.Name = "lblRouteSupervisor";
            // 
            // chkIncludeMarkets
            // 
            this.chkIncludeMarkets.Checked = true;
            this.chkIncludeMarkets.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.chkIncludeMarkets, "chkIncludeMarkets");
            this.chkIncludeMarkets.Name = "chkIncludeMarkets";
            // 
            // chkIncludeVending
            // 
            this.chkIncludeVending.Checked = true;
            this.chkIncludeVending.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.chkIncludeVending, "chkIncludeVending");
            this.chkIncludeVending.Name = "chkIncludeVending";
            // 
            // chkIncludeOcs
            // 
            this.chkIncludeOcs.Checked = true;
            this.chkIncludeOcs.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.chkIncludeOcs, "chkIncludeOcs");
            this.chkIncludeOcs.Name = "chkIncludeOcs";
            // 
            // AccountReviewReportForm
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "AccountReviewReportForm";
            this.Load += new System.EventHandler(this.AccountReviewReportForm_Load);
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.fillPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGroupByRoute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRouteSupervisor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeMarkets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeVending)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeOcs)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Cytatra.VendSys.UserControls.AccountComboBox cmbAccount;
        private Cytatra.VendSys.UserControls.RegionComboBox cmbRegion;
        private Infragistics.Win.Misc.UltraLabel lblAccount;
        private Infragistics.Win.Misc.UltraLabel lblRegion;
        private System.Windows.Forms.BindingSource BindingSource;
        private Infragistics.Win.Misc.UltraLabel lblWarehouse;
        private Cytatra.VendSys.UserControls.WarehouseCombo cmbWarehouse;
        private Infragistics.Win.Misc.UltraLabel lblRoute;
        private Cytatra.VendSys.UserControls.RouteComboBox cmbRoute;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkGroupByRoute;
        private Cytatra.VendSys.UserControls.DateRangeEditor dtpDateRange;
        private Infragistics.Win.Misc.UltraLabel lblRouteSupervisor;
        private Cytatra.VendSys.UserControls.SupervisorComboBox cmbRouteSupervisor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncludeOcs;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncludeMarkets;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncludeVending;
    }
}
