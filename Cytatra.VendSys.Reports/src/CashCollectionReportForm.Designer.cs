namespace Cytatra.VendSys.Reports
{
    partial class CashCollectionReportForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CashCollectionReportForm));
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblRegion = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbRoute = new Cytatra.VendSys.UserControls.RouteComboBox();
            this.cmbRegion = new Cytatra.VendSys.UserControls.RegionComboBox();
            this.dateRange = new Cytatra.VendSys.UserControls.DateRangeEditor();
            this.topPanel.SuspendLayout();
            this.fillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).BeginInit();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.dateRange);
            this.topPanel.Controls.Add(this.lblRegion);
            this.topPanel.Controls.Add(this.cmbRoute);
            this.topPanel.Controls.Add(this.label1);
            this.topPanel.Controls.Add(this.cmbRegion);
            resources.ApplyResources(this.topPanel, "topPanel");
            this.topPanel.Controls.SetChildIndex(this.cmbRegion, 0);
            this.topPanel.Controls.SetChildIndex(this.label1, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbRoute, 0);
            this.topPanel.Controls.SetChildIndex(this.lblRegion, 0);
            this.topPanel.Controls.SetChildIndex(this.dateRange, 0);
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
            this.reportGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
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
            this.reportGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.reportGrid.DisplayLayout.Override.CellPadding = 0;
            appearance6.BackColor = System.Drawing.SystemColors.Control;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.reportGrid.DisplayLayout.Override.GroupByRowAppearance = appearance6;
            resources.ApplyResources(appearance7, "appearance9");
            this.reportGrid.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.reportGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.reportGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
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
            reportDataSource1.Name = "Garnenia_Reports_CashCollectionReportLineItem";
            reportDataSource1.Value = this.BindingSource;
            this.reportViewer.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer.LocalReport.ReportEmbeddedResource = "Cytatra.VendSys.Reports.rdlc.CashCollectionReport.rdlc";
            this.reportViewer.ServerReport.BearerToken = null;
            resources.ApplyResources(this.reportViewer, "reportViewer");
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(CashCollectionReportLineItem);
            // 
            // lblRegion
            // 
            resources.ApplyResources(this.lblRegion, "lblRegion");
            this.lblRegion.Name = "lblRegion";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // cmbRoute
            // 
            appearance10.BackColor = System.Drawing.Color.White;
            this.cmbRoute.Appearance = appearance10;
            this.cmbRoute.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.cmbRoute, "cmbRoute");
            this.cmbRoute.IntValue = 0;
            this.cmbRoute.Item = null;
            this.cmbRoute.LoadOnDemand = false;
            this.cmbRoute.Name = "cmbRoute";
            this.cmbRoute.SelectSingleRoute = false;
            // 
            // cmbRegion
            // 
            appearance11.BackColor = System.Drawing.Color.White;
            this.cmbRegion.Appearance = appearance11;
            this.cmbRegion.BackColor = System.Drawing.Color.White;
            this.cmbRegion.IntValue = 0;
            this.cmbRegion.Item = null;
            this.cmbRegion.LoadOnDemand = false;
            resources.ApplyResources(this.cmbRegion, "cmbRegion");
            this.cmbRegion.Name = "cmbRegion";
            this.cmbRegion.ValueChanged += new System.EventHandler(this.cmbRegion_ValueChanged);
            // 
            // dateRange
            // 
            this.dateRange.FromDateVisibility = true;
            resources.ApplyResources(this.dateRange, "dateRange");
            this.dateRange.Name = "dateRange";
            this.dateRange.PeriodId = null;
            this.dateRange.SuppressEvents = false;
            // 
            // CashCollectionReportForm
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "CashCollectionReportForm";
            this.Load += new System.EventHandler(this.CashCollectionReportForm_Load);
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.fillPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblRegion;
        private Cytatra.VendSys.UserControls.RouteComboBox cmbRoute;
        private System.Windows.Forms.Label label1;
        private Cytatra.VendSys.UserControls.RegionComboBox cmbRegion;
        private System.Windows.Forms.BindingSource BindingSource;
        private Cytatra.VendSys.UserControls.DateRangeEditor dateRange;
    }
}
