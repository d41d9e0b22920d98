namespace Cytatra.VendSys.Reports
{
    partial class BillChangerDriverCheckoutReportForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource BillChangerDriverCheckoutReportLineItemBindingSource;
        private Infragistics.Win.Misc.UltraLabel lblWarehouse;
        private Cytatra.VendSys.UserControls.WarehouseCombo cmbWarehouse;
        private Infragistics.Win.Misc.UltraLabel lblServiceDate;
        private Cytatra.VendSys.UserControls.CustomDateTimeEditor dtpDate;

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
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BillChangerDriverCheckoutReportForm));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.BillChangerDriverCheckoutReportLineItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblWarehouse = new Infragistics.Win.Misc.UltraLabel();
            this.cmbWarehouse = new Cytatra.VendSys.UserControls.WarehouseCombo();
            this.lblServiceDate = new Infragistics.Win.Misc.UltraLabel();
            this.dtpDate = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
            this.topPanel.SuspendLayout();
            this.fillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BillChangerDriverCheckoutReportLineItemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDate)).BeginInit();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.lblWarehouse);
            this.topPanel.Controls.Add(this.cmbWarehouse);
            this.topPanel.Controls.Add(this.lblServiceDate);
            this.topPanel.Controls.Add(this.dtpDate);
            resources.ApplyResources(this.topPanel, "topPanel");
            this.topPanel.Controls.SetChildIndex(this.dtpDate, 0);
            this.topPanel.Controls.SetChildIndex(this.lblServiceDate, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbWarehouse, 0);
            this.topPanel.Controls.SetChildIndex(this.lblWarehouse, 0);
            // 
            // fillPanel
            // 
            resources.ApplyResources(this.fillPanel, "fillPanel");
            // 
            // reportGrid
            // 
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.reportGrid.DisplayLayout.Appearance = appearance3;
            this.reportGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.reportGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.ColumnChooserEnabled = Infragistics.Win.DefaultableBoolean.True;
            this.reportGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.reportGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.reportGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.reportGrid.DisplayLayout.Override.ActiveCellAppearance = appearance4;
            appearance5.BackColor = System.Drawing.SystemColors.Highlight;
            appearance5.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.reportGrid.DisplayLayout.Override.ActiveRowAppearance = appearance5;
            this.reportGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.reportGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.reportGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.reportGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            this.reportGrid.DisplayLayout.Override.CardAreaAppearance = appearance6;
            appearance7.BorderColor = System.Drawing.Color.Silver;
            appearance7.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.reportGrid.DisplayLayout.Override.CellAppearance = appearance7;
            this.reportGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.reportGrid.DisplayLayout.Override.CellPadding = 0;
            appearance8.BackColor = System.Drawing.SystemColors.Control;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.reportGrid.DisplayLayout.Override.GroupByRowAppearance = appearance8;
            resources.ApplyResources(appearance9, "appearance9");
            this.reportGrid.DisplayLayout.Override.HeaderAppearance = appearance9;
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
            reportDataSource1.Name = "Cytatra_VendSys_Reports_BillChangerDriverCheckoutReportLineItem";
            reportDataSource1.Value = this.BillChangerDriverCheckoutReportLineItemBindingSource;
            this.reportViewer.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer.LocalReport.ReportEmbeddedResource = "Cytatra.VendSys.Reports.rdlc.BillChangerDriverCheckoutReport.rdlc";
            resources.ApplyResources(this.reportViewer, "reportViewer");
            // 
            // BillChangerDriverCheckoutReportLineItemBindingSource
            // 
            this.BillChangerDriverCheckoutReportLineItemBindingSource.DataSource = typeof(BillChangerDriverCheckoutReportLineItem);
            // 
            // lblWarehouse
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.lblWarehouse.Appearance = appearance1;
            resources.ApplyResources(this.lblWarehouse, "lblWarehouse");
            this.lblWarehouse.Name = "lblWarehouse";
            // 
            // cmbWarehouse
            // 
            this.cmbWarehouse.DisplayMember = "Description";
            this.cmbWarehouse.IntValue = 0;
            this.cmbWarehouse.Item = null;
            resources.ApplyResources(this.cmbWarehouse, "cmbWarehouse");
            this.cmbWarehouse.Name = "cmbWarehouse";
            this.cmbWarehouse.SelectSingleWarehouse = false;
            this.cmbWarehouse.ValueMember = "Id";
            this.cmbWarehouse.ValueChanged += new System.EventHandler(this.cmbWarehouse_ValueChanged);
            // 
            // lblServiceDate
            // 
            resources.ApplyResources(appearance2, "appearance2");
            this.lblServiceDate.Appearance = appearance2;
            resources.ApplyResources(this.lblServiceDate, "lblServiceDate");
            this.lblServiceDate.Name = "lblServiceDate";
            // 
            // dtpDate
            // 
            resources.ApplyResources(this.dtpDate, "dtpDate");
            this.dtpDate.Name = "dtpDate";
            // 
            // BillChangerDriverCheckoutReportForm
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "BillChangerDriverCheckoutReportForm";
            this.Load += new System.EventHandler(this.BillChangerDriverCheckoutReportForm_Load);
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.fillPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BillChangerDriverCheckoutReportLineItemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDate)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
