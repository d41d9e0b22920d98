namespace Cytatra.VendSys.Reports
{
    partial class CashVarianceHistoryReportForm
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
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CashVarianceHistoryReportForm));
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblRegion = new System.Windows.Forms.Label();
            this.lblWarehouse = new System.Windows.Forms.Label();
            this.lblRoute = new System.Windows.Forms.Label();
            this.lblAccount = new System.Windows.Forms.Label();
            this.cmbAccount = new Cytatra.VendSys.UserControls.AccountComboBox();
            this.cmbRegion = new Cytatra.VendSys.UserControls.RegionComboBox();
            this.cmbWarehouse = new Cytatra.VendSys.UserControls.WarehouseCombo();
            this.cmbRoute = new Cytatra.VendSys.UserControls.RouteComboBox();
            this.dateRange = new Cytatra.VendSys.UserControls.DateRangeEditor();
            this.chkIncludeBillChangers = new System.Windows.Forms.CheckBox();
            this.chkIncludeMarkets = new System.Windows.Forms.CheckBox();
            this.chkIncludeVending = new System.Windows.Forms.CheckBox();
            this.nudMaximumVariance = new System.Windows.Forms.NumericUpDown();
            this.lblMaximumVariance = new Infragistics.Win.Misc.UltraLabel();
            this.lblRouteSupervisor = new Infragistics.Win.Misc.UltraLabel();
            this.cmbRouteSupervisor = new Cytatra.VendSys.UserControls.SupervisorComboBox();
            this.nudMinimumVariance = new System.Windows.Forms.NumericUpDown();
            this.lblMinimumVariance = new Infragistics.Win.Misc.UltraLabel();
            this.lblMachine = new Infragistics.Win.Misc.UltraLabel();
            this.cmbMachine = new Cytatra.VendSys.UserControls.AssetComboBox();
            this.topPanel.SuspendLayout();
            this.fillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaximumVariance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRouteSupervisor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMinimumVariance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMachine)).BeginInit();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.nudMaximumVariance);
            this.topPanel.Controls.Add(this.lblMaximumVariance);
            this.topPanel.Controls.Add(this.lblRouteSupervisor);
            this.topPanel.Controls.Add(this.cmbRouteSupervisor);
            this.topPanel.Controls.Add(this.nudMinimumVariance);
            this.topPanel.Controls.Add(this.lblMinimumVariance);
            this.topPanel.Controls.Add(this.lblMachine);
            this.topPanel.Controls.Add(this.cmbMachine);
            this.topPanel.Controls.Add(this.chkIncludeBillChangers);
            this.topPanel.Controls.Add(this.chkIncludeMarkets);
            this.topPanel.Controls.Add(this.chkIncludeVending);
            this.topPanel.Controls.Add(this.dateRange);
            this.topPanel.Controls.Add(this.cmbAccount);
            this.topPanel.Controls.Add(this.lblAccount);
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
            this.topPanel.Controls.SetChildIndex(this.lblAccount, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbAccount, 0);
            this.topPanel.Controls.SetChildIndex(this.dateRange, 0);
            this.topPanel.Controls.SetChildIndex(this.chkIncludeVending, 0);
            this.topPanel.Controls.SetChildIndex(this.chkIncludeMarkets, 0);
            this.topPanel.Controls.SetChildIndex(this.chkIncludeBillChangers, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbMachine, 0);
            this.topPanel.Controls.SetChildIndex(this.lblMachine, 0);
            this.topPanel.Controls.SetChildIndex(this.lblMinimumVariance, 0);
            this.topPanel.Controls.SetChildIndex(this.nudMinimumVariance, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbRouteSupervisor, 0);
            this.topPanel.Controls.SetChildIndex(this.lblRouteSupervisor, 0);
            this.topPanel.Controls.SetChildIndex(this.lblMaximumVariance, 0);
            this.topPanel.Controls.SetChildIndex(this.nudMaximumVariance, 0);
            // 
            // fillPanel
            // 
            resources.ApplyResources(this.fillPanel, "fillPanel");
            // 
            // reportGrid
            // 
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            appearance16.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.reportGrid.DisplayLayout.Appearance = appearance16;
            this.reportGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.reportGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.ColumnChooserEnabled = Infragistics.Win.DefaultableBoolean.True;
            this.reportGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.reportGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.reportGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.reportGrid.DisplayLayout.Override.ActiveCellAppearance = appearance1;
            appearance2.BackColor = System.Drawing.SystemColors.Highlight;
            appearance2.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.reportGrid.DisplayLayout.Override.ActiveRowAppearance = appearance2;
            this.reportGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.reportGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.reportGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
            this.reportGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            this.reportGrid.DisplayLayout.Override.CardAreaAppearance = appearance4;
            appearance5.BorderColor = System.Drawing.Color.Silver;
            appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.reportGrid.DisplayLayout.Override.CellAppearance = appearance5;
            this.reportGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.reportGrid.DisplayLayout.Override.CellPadding = 0;
            appearance7.BackColor = System.Drawing.SystemColors.Control;
            appearance7.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance7.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.GlassUpperReflection;
            appearance7.BorderColor = System.Drawing.SystemColors.Window;
            this.reportGrid.DisplayLayout.Override.GroupByRowAppearance = appearance7;
            resources.ApplyResources(appearance9, "appearance16");
            this.reportGrid.DisplayLayout.Override.HeaderAppearance = appearance9;
            this.reportGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.reportGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.BorderColor = System.Drawing.Color.Silver;
            this.reportGrid.DisplayLayout.Override.RowAppearance = appearance19;
            this.reportGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.reportGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.reportGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.reportGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.reportGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            resources.ApplyResources(this.reportGrid, "reportGrid");
            // 
            // reportViewer
            // 
            reportDataSource1.Name = "Garnenia_Reports_CashVarianceReportLineItem";
            reportDataSource1.Value = this.BindingSource;
            this.reportViewer.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer.LocalReport.ReportEmbeddedResource = "Cytatra.VendSys.Reports.rdlc.CashVarianceReport.rdlc";
            this.reportViewer.ServerReport.BearerToken = null;
            resources.ApplyResources(this.reportViewer, "reportViewer");
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(CashVarianceReportLineItem);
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
            // lblAccount
            // 
            resources.ApplyResources(this.lblAccount, "lblAccount");
            this.lblAccount.Name = "lblAccount";
            // 
            // cmbAccount
            // 
            appearance23.BackColor = System.Drawing.Color.White;
            this.cmbAccount.Appearance = appearance23;
            this.cmbAccount.BackColor = System.Drawing.Color.White;
            this.cmbAccount.IntValue = 0;
            this.cmbAccount.Item = null;
            this.cmbAccount.LoadOnDemand = false;
            resources.ApplyResources(this.cmbAccount, "cmbAccount");
            this.cmbAccount.Name = "cmbAccount";
            this.cmbAccount.BeforeDropDown += new System.ComponentModel.CancelEventHandler(this.cmbAccount_DropDown);
            this.cmbAccount.ValueChanged += new System.EventHandler(this.cmbAccount_ValueChanged);
            // 
            // cmbRegion
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            this.cmbRegion.Appearance = appearance3;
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
            appearance6.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.Appearance = appearance6;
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
            appearance8.BackColor = System.Drawing.Color.White;
            this.cmbRoute.Appearance = appearance8;
            this.cmbRoute.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.cmbRoute, "cmbRoute");
            this.cmbRoute.IntValue = 0;
            this.cmbRoute.Item = null;
            this.cmbRoute.LoadOnDemand = false;
            this.cmbRoute.Name = "cmbRoute";
            this.cmbRoute.SelectSingleRoute = false;
            this.cmbRoute.ValueChanged += new System.EventHandler(this.cmbRoute_ValueChanged);
            // 
            // dateRange
            // 
            this.dateRange.FromDateVisibility = true;
            resources.ApplyResources(this.dateRange, "dateRange");
            this.dateRange.Name = "dateRange";
            this.dateRange.PeriodId = null;
            this.dateRange.SuppressEvents = false;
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
            // nudMaximumVariance
            // 
            this.nudMaximumVariance.DecimalPlaces = 2;
            resources.ApplyResources(this.nudMaximumVariance, "nudMaximumVariance");
            this.nudMaximumVariance.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            131072});
            this.nudMaximumVariance.Name = "nudMaximumVariance";
            // 
            // lblMaximumVariance
            // 
            resources.ApplyResources(appearance10, "appearance1");
            this.lblMaximumVariance.Appearance = appearance10;
            resources.ApplyResources(this.lblMaximumVariance, "lblMaximumVariance");
            this.lblMaximumVariance.Name = "lblMaximumVariance";
            // 
            // lblRouteSupervisor
            // 
            resources.ApplyResources(appearance11, "appearance2");
            this.lblRouteSupervisor.Appearance = appearance11;
            resources.ApplyResources(this.lblRouteSupervisor, "lblRouteSupervisor");
            this.lblRouteSupervisor.Name = "lblRouteSupervisor";
            // 
            // cmbRouteSupervisor
            // 
            appearance13.BackColor = System.Drawing.Color.White;
            this.cmbRouteSupervisor.Appearance = appearance13;
            this.cmbRouteSupervisor.BackColor = System.Drawing.Color.White;
            this.cmbRouteSupervisor.IntValue = 0;
            this.cmbRouteSupervisor.Item = null;
            this.cmbRouteSupervisor.LoadOnDemand = false;
            resources.ApplyResources(this.cmbRouteSupervisor, "cmbRouteSupervisor");
            this.cmbRouteSupervisor.Name = "cmbRouteSupervisor";
            // 
            // nudMinimumVariance
            // 
            this.nudMinimumVariance.DecimalPlaces = 2;
            resources.ApplyResources(this.nudMinimumVariance, "nudMinimumVariance");
            this.nudMinimumVariance.Name = "nudMinimumVariance";
            // 
            // lblMinimumVariance
            // 
            resources.ApplyResources(appearance14, "appearance4");
            this.lblMinimumVariance.Appearance = appearance14;
            resources.ApplyResources(this.lblMinimumVariance, "lblMinimumVariance");
            this.lblMinimumVariance.Name = "lblMinimumVariance";
            // 
            // lblMachine
            // 
            resources.ApplyResources(appearance15, "appearance5");
            this.lblMachine.Appearance = appearance15;
            resources.ApplyResources(this.lblMachine, "lblMachine");
            this.lblMachine.Name = "lblMachine";
            // 
            // cmbMachine
            // 
            this.cmbMachine.DisplayMember = "Description";
            resources.ApplyResources(this.cmbMachine, "cmbMachine");
            this.cmbMachine.LoadOnDemand = true;
            this.cmbMachine.Name = "cmbMachine";
            this.cmbMachine.ValueMember = "Id";
            // 
            // CashVarianceHistoryReportForm
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "CashVarianceHistoryReportForm";
            this.Load += new System.EventHandler(this.CashVarianceHistoryReportForm_Load);
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.fillPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaximumVariance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRouteSupervisor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMinimumVariance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMachine)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Cytatra.VendSys.UserControls.RegionComboBox cmbRegion;
        private Cytatra.VendSys.UserControls.WarehouseCombo cmbWarehouse;
        private Cytatra.VendSys.UserControls.RouteComboBox cmbRoute;
        private System.Windows.Forms.Label lblRegion;
        private System.Windows.Forms.Label lblWarehouse;
        private System.Windows.Forms.Label lblRoute;
        private Cytatra.VendSys.UserControls.AccountComboBox cmbAccount;
        private System.Windows.Forms.Label lblAccount;
        private System.Windows.Forms.BindingSource BindingSource;
        private Cytatra.VendSys.UserControls.DateRangeEditor dateRange;
        private System.Windows.Forms.CheckBox chkIncludeBillChangers;
        private System.Windows.Forms.CheckBox chkIncludeMarkets;
        private System.Windows.Forms.CheckBox chkIncludeVending;
        private System.Windows.Forms.NumericUpDown nudMaximumVariance;
        private Infragistics.Win.Misc.UltraLabel lblMaximumVariance;
        private Infragistics.Win.Misc.UltraLabel lblRouteSupervisor;
        private Cytatra.VendSys.UserControls.SupervisorComboBox cmbRouteSupervisor;
        private System.Windows.Forms.NumericUpDown nudMinimumVariance;
        private Infragistics.Win.Misc.UltraLabel lblMinimumVariance;
        private Infragistics.Win.Misc.UltraLabel lblMachine;
        private Cytatra.VendSys.UserControls.AssetComboBox cmbMachine;
    }
}
