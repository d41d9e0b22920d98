namespace Cytatra.VendSys.Reports
{
    partial class DailyOperationsReportForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Cytatra.VendSys.UserControls.WarehouseCombo cmbWarehouse;
        private Cytatra.VendSys.UserControls.CustomDateTimeEditor dtpServiceDate;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Cytatra.VendSys.UserControls.SupervisorComboBox cmbRouteSupervisor;
        private Infragistics.Win.Misc.UltraLabel lblRoute;
        private Cytatra.VendSys.UserControls.RouteComboBox cmbRoute;
        private System.Windows.Forms.ImageList icons;
        private System.Windows.Forms.LinkLabel lnkCollapseAll;
        private System.Windows.Forms.LinkLabel lnkExpandAll;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncludeOCS;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncludeMarkets;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncludeVending;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DailyOperationsReportForm));
            this.cmbWarehouse = new Cytatra.VendSys.UserControls.WarehouseCombo();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.dtpServiceDate = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbRouteSupervisor = new Cytatra.VendSys.UserControls.SupervisorComboBox();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbRoute = new Cytatra.VendSys.UserControls.RouteComboBox();
            this.lblRoute = new Infragistics.Win.Misc.UltraLabel();
            this.icons = new System.Windows.Forms.ImageList(this.components);
            this.lnkExpandAll = new System.Windows.Forms.LinkLabel();
            this.lnkCollapseAll = new System.Windows.Forms.LinkLabel();
            this.chkIncludeOCS = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkIncludeMarkets = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkIncludeVending = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.topPanel.SuspendLayout();
            this.fillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpServiceDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRouteSupervisor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeOCS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeMarkets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeVending)).BeginInit();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.chkIncludeOCS);
            this.topPanel.Controls.Add(this.chkIncludeMarkets);
            this.topPanel.Controls.Add(this.chkIncludeVending);
            this.topPanel.Controls.Add(this.lnkCollapseAll);
            this.topPanel.Controls.Add(this.lnkExpandAll);
            this.topPanel.Controls.Add(this.lblRoute);
            this.topPanel.Controls.Add(this.cmbRoute);
            this.topPanel.Controls.Add(this.ultraLabel3);
            this.topPanel.Controls.Add(this.cmbRouteSupervisor);
            this.topPanel.Controls.Add(this.ultraLabel2);
            this.topPanel.Controls.Add(this.ultraLabel1);
            this.topPanel.Controls.Add(this.cmbWarehouse);
            this.topPanel.Controls.Add(this.dtpServiceDate);
            resources.ApplyResources(this.topPanel, "topPanel");
            this.topPanel.Controls.SetChildIndex(this.dtpServiceDate, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbWarehouse, 0);
            this.topPanel.Controls.SetChildIndex(this.ultraLabel1, 0);
            this.topPanel.Controls.SetChildIndex(this.ultraLabel2, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbRouteSupervisor, 0);
            this.topPanel.Controls.SetChildIndex(this.ultraLabel3, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbRoute, 0);
            this.topPanel.Controls.SetChildIndex(this.lblRoute, 0);
            this.topPanel.Controls.SetChildIndex(this.lnkExpandAll, 0);
            this.topPanel.Controls.SetChildIndex(this.lnkCollapseAll, 0);
            this.topPanel.Controls.SetChildIndex(this.chkIncludeVending, 0);
            this.topPanel.Controls.SetChildIndex(this.chkIncludeMarkets, 0);
            this.topPanel.Controls.SetChildIndex(this.chkIncludeOCS, 0);
            // 
            // fillPanel
            // 
            resources.ApplyResources(this.fillPanel, "fillPanel");
            // 
            // reportGrid
            // 
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.reportGrid.DisplayLayout.Appearance = appearance7;
            this.reportGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.reportGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.ColumnChooserEnabled = Infragistics.Win.DefaultableBoolean.True;
            this.reportGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.reportGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.reportGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.reportGrid.DisplayLayout.Override.ActiveCellAppearance = appearance8;
            appearance9.BackColor = System.Drawing.SystemColors.Highlight;
            appearance9.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.reportGrid.DisplayLayout.Override.ActiveRowAppearance = appearance9;
            this.reportGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.reportGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.reportGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            this.reportGrid.DisplayLayout.Override.CardAreaAppearance = appearance10;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            appearance11.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.reportGrid.DisplayLayout.Override.CellAppearance = appearance11;
            this.reportGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.reportGrid.DisplayLayout.Override.CellPadding = 0;
            appearance12.BackColor = System.Drawing.SystemColors.Control;
            appearance12.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance12.BorderColor = System.Drawing.SystemColors.Window;
            this.reportGrid.DisplayLayout.Override.GroupByRowAppearance = appearance12;
            resources.ApplyResources(appearance14, "appearance14");
            this.reportGrid.DisplayLayout.Override.HeaderAppearance = appearance14;
            this.reportGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.reportGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.Color.Silver;
            this.reportGrid.DisplayLayout.Override.RowAppearance = appearance13;
            this.reportGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance15.BackColor = System.Drawing.SystemColors.ControlLight;
            this.reportGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance15;
            this.reportGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.reportGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.reportGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            resources.ApplyResources(this.reportGrid, "reportGrid");
            this.reportGrid.AfterRowActivate += new System.EventHandler(this.reportGrid_AfterRowActivate);
            this.reportGrid.AfterColPosChanged += new Infragistics.Win.UltraWinGrid.AfterColPosChangedEventHandler(this.reportGrid_AfterColPosChanged);
            // 
            // reportViewer
            // 
            this.reportViewer.ServerReport.BearerToken = null;
            resources.ApplyResources(this.reportViewer, "reportViewer");
            // 
            // cmbWarehouse
            // 
            appearance16.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.Appearance = appearance16;
            this.cmbWarehouse.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.IntValue = 0;
            this.cmbWarehouse.Item = null;
            this.cmbWarehouse.LoadOnDemand = false;
            resources.ApplyResources(this.cmbWarehouse, "cmbWarehouse");
            this.cmbWarehouse.Name = "cmbWarehouse";
            this.cmbWarehouse.SelectSingleWarehouse = false;
            this.cmbWarehouse.ValueChanged += new System.EventHandler(this.cmbWarehouse_ValueChanged);
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(appearance6, "appearance6");
            this.ultraLabel1.Appearance = appearance6;
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.ultraLabel1.Name = "ultraLabel1";
            // 
            // dtpServiceDate
            // 
            resources.ApplyResources(this.dtpServiceDate, "dtpServiceDate");
            this.dtpServiceDate.Name = "dtpServiceDate";
            // 
            // ultraLabel2
            // 
            resources.ApplyResources(appearance5, "appearance5");
            this.ultraLabel2.Appearance = appearance5;
            resources.ApplyResources(this.ultraLabel2, "ultraLabel2");
            this.ultraLabel2.Name = "ultraLabel2";
            // 
            // cmbRouteSupervisor
            // 
            appearance4.BackColor = System.Drawing.Color.White;
            this.cmbRouteSupervisor.Appearance = appearance4;
            this.cmbRouteSupervisor.BackColor = System.Drawing.Color.White;
            this.cmbRouteSupervisor.IntValue = 0;
            this.cmbRouteSupervisor.Item = null;
            this.cmbRouteSupervisor.LoadOnDemand = false;
            resources.ApplyResources(this.cmbRouteSupervisor, "cmbRouteSupervisor");
            this.cmbRouteSupervisor.Name = "cmbRouteSupervisor";
            // 
            // ultraLabel3
            // 
            resources.ApplyResources(appearance3, "appearance3");
            this.ultraLabel3.Appearance = appearance3;
            resources.ApplyResources(this.ultraLabel3, "ultraLabel3");
            this.ultraLabel3.Name = "ultraLabel3";
            // 
            // cmbRoute
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            this.cmbRoute.Appearance = appearance2;
            this.cmbRoute.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.cmbRoute, "cmbRoute");
            this.cmbRoute.IntValue = 0;
            this.cmbRoute.Item = null;
            this.cmbRoute.LoadOnDemand = false;
            this.cmbRoute.Name = "cmbRoute";
            this.cmbRoute.SelectSingleRoute = false;
            this.cmbRoute.ValueChanged += new System.EventHandler(this.cmbRoute_ValueChanged);
            // 
            // lblRoute
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.lblRoute.Appearance = appearance1;
            resources.ApplyResources(this.lblRoute, "lblRoute");
            this.lblRoute.Name = "lblRoute";
            // 
            // icons
            // 
            this.icons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("icons.ImageStream")));
            this.icons.TransparentColor = System.Drawing.Color.Transparent;
            this.icons.Images.SetKeyName(0, "alert-icon12.png");
            // 
            // lnkExpandAll
            // 
            resources.ApplyResources(this.lnkExpandAll, "lnkExpandAll");
            this.lnkExpandAll.Name = "lnkExpandAll";
            this.lnkExpandAll.TabStop = true;
            this.lnkExpandAll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkExpandAll_LinkClicked);
            // 
            // lnkCollapseAll
            // 
            resources.ApplyResources(this.lnkCollapseAll, "lnkCollapseAll");
            this.lnkCollapseAll.Name = "lnkCollapseAll";
            this.lnkCollapseAll.TabStop = true;
            this.lnkCollapseAll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCollapseAll_LinkClicked);
            // 
            // chkIncludeOCS
            // 
            resources.ApplyResources(this.chkIncludeOCS, "chkIncludeOCS");
            this.chkIncludeOCS.Name = "chkIncludeOCS";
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
            // DailyOperationsReportForm
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "DailyOperationsReportForm";
            this.Load += new System.EventHandler(this.DailyOperationsReport_Load);
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.fillPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpServiceDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRouteSupervisor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeOCS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeMarkets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeVending)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
