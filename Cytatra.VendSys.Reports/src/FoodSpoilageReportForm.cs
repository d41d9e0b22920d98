/*
 * Shows a food spoilage report in a form derived from BaseReportForm, filling in the overrides
 * that supply the product rows, a data source name, an .rdlc path, report parameters and a way to
 * bind data. The parameterized constructor stores the filter values and the model's product list
 * in fields, which those overrides read back. When the form loads it hides the load button and
 * calls LoadReport at once. The designer code wires FoodSpoilageReportBindingSource into the
 * report viewer's local report, so whatever SetReportDataSource assigns there is what the report
 * draws from.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Reports;

namespace Cytatra.VendSys.Reports
{
    public class FoodSpoilageReportForm : BaseReportForm
    {
        #region Constructors and Destructors

        public FoodSpoilageReportForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chaining to this() runs InitializeComponent before the fields are set; only the model's
        /// Products list is kept, so a null model throws here.
        /// </summary>
        public FoodSpoilageReportForm(string warehouse, string route, string asset, string fromDate, string toDate, int printType, FoodSpoilageReportModel model)
            : this()
        {
            this.warehouse = warehouse;
            this.route = route;
            this.asset = asset;
            this.fromDate = fromDate;
            this.toDate = toDate;
            this.printType = printType;
            this.model = model.Products;
        }
        #endregion

        #region Private Fields

        private List<FoodSpoilageReportModel.FoodSpoilageProduct> model;
        private string warehouse;
        private string route;
        private string asset;
        private string fromDate;
        private string toDate;
        private int printType;

        #endregion

        #region Private Methods

        /// <summary>
        /// Loading starts as soon as the form opens, so the manual load button is hidden first.
        /// </summary>
        private void FoodSpoilageReportForm_Load(object sender, EventArgs e)
        {
            LoadReportButton.Visible = false;

            LoadReport();
        }
        #endregion

        #region Override Methods

        protected override object GetReportData()
        {
            return model;
        }

        protected override string GetReportDataSourceName()
        {
            return "FoodSpoilageReportModel";
        }

        protected override string GetReportPath()
        {
		    return "rdlc\\FoodSpoilageReport.rdlc";
        }

        /// <summary>
        /// Every parameter value is passed as a string, so printType is converted with ToString,
        /// e.g. 2 becomes "2".
        /// </summary>
        protected override IEnumerable<ReportParameter> GetReportParameters()
        {
            return new List<ReportParameter>()
            {
                new ReportParameter("Warehouse", warehouse),
				new ReportParameter("Route", route),
                new ReportParameter("FromDate", fromDate),
                new ReportParameter("ToDate", toDate),
                new ReportParameter("PrintType", printType.ToString()),
            };
        }

        protected override void SetReportDataSource(object dataSource)
        {
            // This binding source is the value of the viewer's report data source set up in
            // InitializeComponent.
            FoodSpoilageReportBindingSource.DataSource = dataSource;
        }
        #endregion

        #region Windows Forms Designer Generated Code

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

        private void InitializeComponent()
        {
	      this.components = new System.ComponentModel.Container();
	      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FoodSpoilageReportForm));
	      Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
	      Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
	      Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
	      Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
	      Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
	      Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
	      Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
	      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
	      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
	      Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
	      this.FoodSpoilageReportBindingSource = new System.Windows.Forms.BindingSource(this.components);
	      this.fillPanel.SuspendLayout();
	      ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).BeginInit();
	      ((System.ComponentModel.ISupportInitialize)(this.FoodSpoilageReportBindingSource)).BeginInit();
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
	      appearance8.BackColor = System.Drawing.SystemColors.Window;
	      appearance8.BorderColor = System.Drawing.SystemColors.InactiveCaption;
	      this.reportGrid.DisplayLayout.Appearance = appearance8;
	      this.reportGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
	      this.reportGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
	      this.reportGrid.DisplayLayout.ColumnChooserEnabled = Infragistics.Win.DefaultableBoolean.True;
	      this.reportGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
	      this.reportGrid.DisplayLayout.MaxColScrollRegions = 1;
	      this.reportGrid.DisplayLayout.MaxRowScrollRegions = 1;
	      appearance3.BackColor = System.Drawing.SystemColors.Window;
	      appearance3.ForeColor = System.Drawing.SystemColors.ControlText;
	      this.reportGrid.DisplayLayout.Override.ActiveCellAppearance = appearance3;
	      appearance4.BackColor = System.Drawing.SystemColors.Highlight;
	      appearance4.ForeColor = System.Drawing.SystemColors.HighlightText;
	      this.reportGrid.DisplayLayout.Override.ActiveRowAppearance = appearance4;
	      this.reportGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
	      this.reportGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
	      this.reportGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
	      this.reportGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
	      this.reportGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
	      this.reportGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
	      appearance5.BackColor = System.Drawing.SystemColors.Window;
	      this.reportGrid.DisplayLayout.Override.CardAreaAppearance = appearance5;
	      appearance6.BorderColor = System.Drawing.Color.Silver;
	      appearance6.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
	      this.reportGrid.DisplayLayout.Override.CellAppearance = appearance6;
	      this.reportGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
	      this.reportGrid.DisplayLayout.Override.CellPadding = 0;
	      appearance9.BackColor = System.Drawing.SystemColors.Control;
	      appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
	      appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
	      appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
	      appearance9.BorderColor = System.Drawing.SystemColors.Window;
	      this.reportGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
	      resources.ApplyResources(appearance7, "appearance7");
	      this.reportGrid.DisplayLayout.Override.HeaderAppearance = appearance7;
	      this.reportGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
	      this.reportGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
	      appearance1.BackColor = System.Drawing.SystemColors.Window;
	      appearance1.BorderColor = System.Drawing.Color.Silver;
	      this.reportGrid.DisplayLayout.Override.RowAppearance = appearance1;
	      this.reportGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
	      appearance2.BackColor = System.Drawing.SystemColors.ControlLight;
	      this.reportGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance2;
	      this.reportGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
	      this.reportGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
	      this.reportGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
	      resources.ApplyResources(this.reportGrid, "reportGrid");
	      // 
	      // reportViewer
	      // 
	      reportDataSource1.Name = "Cytatra_Reports_FoodSpoilageLineItem";
	      reportDataSource1.Value = this.FoodSpoilageReportBindingSource;
	      this.reportViewer.LocalReport.DataSources.Add(reportDataSource1);
	      this.reportViewer.LocalReport.ReportEmbeddedResource = "Cytatra.VendSys.Reports.rdlc.FoodSpoilageReport.rdlc";
	      resources.ApplyResources(this.reportViewer, "reportViewer");
	      // 
	      // FoodSpoilageReportForm
	      // 
	      resources.ApplyResources(this, "$this");
	      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
	      this.Name = "FoodSpoilageReportForm";
	      this.Load += new System.EventHandler(this.FoodSpoilageReportForm_Load);
	      this.fillPanel.ResumeLayout(false);
	      ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).EndInit();
	      ((System.ComponentModel.ISupportInitialize)(this.FoodSpoilageReportBindingSource)).EndInit();
	      this.ResumeLayout(false);

        }
        private BindingSource FoodSpoilageReportBindingSource;
        private IContainer components;
        #endregion

    }
}
