/*
 * A print-preview form for the purchasing history report, built on BaseReportForm. The second
 * constructor stores a DataSet and the filter values (region, warehouse, supplier, date range,
 * brand, display flags), and the Load handler then calls LoadReport straight away. The overrides
 * supply the line items, the data source name, the RDLC path and the report parameters. Data
 * reaches the viewer through one BindingSource.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Microsoft.Reporting.WinForms;

namespace Cytatra.VendSys.Reports
{
    public class PurchasingHistoryPrintReportForm : BaseReportForm
    {
        private string region;
        private string fromDate;
        private string toDate;
        private string warehouse;
        private string supplier;
        private string brand;
        private bool showInvoice;
        private bool showProduct;
        private bool showGLAccounts;

        /// <summary>
        /// Used alone, the filter strings stay null and the three flags stay false.
        /// </summary>
        public PurchasingHistoryPrintReportForm()
        {
            InitializeComponent();
        }

        public PurchasingHistoryPrintReportForm(System.Data.DataSet ds, string region, string warehouse,
            string supplier, string fromDate, string toDate, bool showInvoice, bool showProduct, string brand,
            bool showGlAccounts
        ) : this()
        {
            this.reportData = ds;
            this.region = region;
            this.warehouse = warehouse;
            this.supplier = supplier;
            this.fromDate = fromDate;
            this.toDate = toDate;
            this.showInvoice = showInvoice;
            this.showProduct = showProduct;
            this.showGLAccounts = showGlAccounts;
            this.brand = brand;
        }

        private void PurchasingHistoryPrintReportForm_Load(object sender, EventArgs e)
        {
            // The data and filters already arrived through the constructor, so the report is
            // loaded here without user action and the manual load button is hidden.
            LoadReportButton.Visible = false;
            this.LoadReport();
        }

        protected override object GetReportData()
        {
            // Each call builds a new PurchasingHistoryReport from the stored DataSet and returns
            // its line items.
            return new PurchasingHistoryReport(reportData).LineItems;
        }

        protected override string GetReportDataSourceName()
        {
            return "PurchasingHistoryReportLineItem";
        }

        protected override string GetReportPath()
        {
            return @"rdlc\PurchasingHistoryReport.rdlc";
        }

        protected override System.Collections.Generic.IEnumerable<ReportParameter> GetReportParameters()
        {
            // The flags go in as bool.ToString() text, so the report receives "True" or "False".
            return new System.Collections.Generic.List<ReportParameter>
            {
                new ReportParameter("Region", region),
                new ReportParameter("Warehouse", warehouse),
                new ReportParameter("Supplier", supplier),
                new ReportParameter("FromDate", fromDate),
                new ReportParameter("ToDate", toDate),
                new ReportParameter("ShowInvoice", showInvoice.ToString()),
                new ReportParameter("ShowProduct", showProduct.ToString()),
                new ReportParameter("ShowGLAccounts", showGLAccounts.ToString()),
                new ReportParameter("Brand", brand)
            };
        }

        protected override void SetReportDataSource(object dataSource)
        {
            // InitializeComponent registers this BindingSource in the viewer's LocalReport data
            // sources, so the new data reaches the report through it.
            BindingSource.DataSource = dataSource;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PurchasingHistoryPrintReportForm));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            resources.ApplyResources(this.topPanel, "topPanel");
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
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.reportGrid.DisplayLayout.Override.ActiveCellAppearance = appearance2;
            appearance5.BackColor = System.Drawing.SystemColors.Highlight;
            appearance5.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.reportGrid.DisplayLayout.Override.ActiveRowAppearance = appearance5;
            this.reportGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.reportGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.reportGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.reportGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            this.reportGrid.DisplayLayout.Override.CardAreaAppearance = appearance4;
            appearance6.BorderColor = System.Drawing.Color.Silver;
            appearance6.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.reportGrid.DisplayLayout.Override.CellAppearance = appearance6;
            this.reportGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.reportGrid.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.reportGrid.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            resources.ApplyResources(appearance12, "appearance7");
            this.reportGrid.DisplayLayout.Override.HeaderAppearance = appearance12;
            this.reportGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.reportGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.Color.Silver;
            this.reportGrid.DisplayLayout.Override.RowAppearance = appearance1;
            this.reportGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.reportGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.reportGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.reportGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.reportGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            resources.ApplyResources(this.reportGrid, "reportGrid");
            // 
            // reportViewer
            // 
            reportDataSource1.Name = "Garnenia_Reports_PurchasingHistoryReportLineItem";
            reportDataSource1.Value = this.BindingSource;
            this.reportViewer.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer.LocalReport.ReportEmbeddedResource = "Cytatra.VendSys.Reports.rdlc.PurchasingHistoryReport.rdlc";
            this.reportViewer.ServerReport.BearerToken = null;
            resources.ApplyResources(this.reportViewer, "reportViewer");
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(Cytatra.VendSys.Reports.PurchasingHistoryReportLineItem);
            // 
            // PurchasingHistoryPrintReportForm
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "PurchasingHistoryPrintReportForm";
            this.Load += new System.EventHandler(this.PurchasingHistoryPrintReportForm_Load);
            this.fillPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Typed at design time to PurchasingHistoryReportLineItem; its actual rows come from
        /// SetReportDataSource.
        /// </summary>
        private System.Windows.Forms.BindingSource BindingSource;
        #endregion
    }
}
