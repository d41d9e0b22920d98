/*
 * Shows a product sales report filtered by product category, product group, product and a date
 * range. On load the category list is filled and the dates default to the last month; picking a
 * category reloads the groups and picking a group reloads the products. The overrides hand the
 * base form the line items fetched from the web service proxy, the binding source that receives
 * them, the report's data source name, its path and its date parameters. The report viewer reads
 * its rows through the binding source wired up in InitializeComponent.
 */
using Infragistics.Win.Misc;
using Microsoft.Reporting.WinForms;
using Cytatra.VendSys.Model.Reports;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.WebServiceProxy;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Cytatra.VendSys.Reports
{
    /// <summary>
    /// Product Sales By Account Report Form
    /// </summary>
    public class ProductSalesByAccountReportForm : BaseReportForm
    {
        private System.ComponentModel.IContainer components;
        private DateRangeEditor dateRange;
        /// <summary>
        /// The report viewer's data source points at this binding source, so setting its DataSource
        /// changes the rows the report shows.
        /// </summary>
        private BindingSource ProductSalesByAccountReportLineItemBindingSource;
        private ProductGroupComboEditor cmbProductGroup;
        private ProductCategoryComboEditor cmbProductCategory;
        private ProductComboBox cmbProduct;
        private UltraLabel lblProductCategory;
        private UltraLabel lblProductGroup;
        private UltraLabel ultraLabel3;

        /// <summary>
        /// Initialises a new instance of the <see cref="ProductSalesByAccountReportForm"/> class.
        /// </summary>
        public ProductSalesByAccountReportForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Handles the Load event of the ProductSalesByAccountReportForm control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void ProductSalesByAccountReportForm_Load(object sender, EventArgs e)
        {
            // Categories are loaded before the dates are set, so the category-to-group-to-product
            // cascade can start from the category list.
            LoadProductCategories();

            // AddMonths keeps the day of the month and clamps it to the length of the shorter
            // month, so a 31st becomes the last day of the previous month.
            dateRange.FromDate = DateTime.Today.AddMonths(-1);
            dateRange.ToDate = DateTime.Today;
            // Criteria are marked valid only after default dates exist, so the report is never run
            // with an empty range.
            SetCriteriaValid(true);
        }

        /// <summary>
        /// Gets the report data.
        /// </summary>
        protected override object GetReportData()
        {
            // Each filter id is sent exactly as its combo reports it, and only the LineItems list
            // of the response is kept as report data.
            return ClientProxy.Instance.GetProductSalesByAccountReport(cmbProductCategory.ProductCategoryId,
                                                                       cmbProductGroup.ProductGroupId,
                                                                       cmbProduct.ProductId,
                                                                       dateRange.FromDate,
                                                                       dateRange.ToDate).LineItems;
        }

        /// <summary>
        /// Gets the name of the report data source.
        /// </summary>
        protected override string GetReportDataSourceName()
        {
            // This must stay equal to the ReportDataSource name set in InitializeComponent,
            // because the report viewer matches data sets by name.
            const string name = "Garnenia_Reports_ProductSalesByAccountReportLineItem";
            return name;
        }

        /// <summary>
        /// Gets the report path.
        /// </summary>
        protected override string GetReportPath()
        {
            return @"rdlc\ProductSalesByAccountReport.rdlc";
        }

        /// <summary>
        /// Gets the report parameters.
        /// </summary>
        protected override IEnumerable<ReportParameter> GetReportParameters()
        {
            // Dates are formatted with ToShortDateString, so their text follows the current
            // culture; the time of day is dropped.
            return new List<ReportParameter>
            {
                new Microsoft.Reporting.WinForms.ReportParameter("FromDate", dateRange.FromDate.ToShortDateString()),
                new Microsoft.Reporting.WinForms.ReportParameter("ToDate", dateRange.ToDate.ToShortDateString())
            };
        }

        /// <summary>
        /// Sets the report data source.
        /// </summary>
        /// <param name="dataSource">The data source.</param>
        protected override void SetReportDataSource(object dataSource)
        {
            // Called with the result of GetReportData; replacing DataSource rebinds the report to
            // the new line items.
            ProductSalesByAccountReportLineItemBindingSource.DataSource = dataSource;
        }

        /// <summary>
        /// Loads the product categories.
        /// </summary>
        private void LoadProductCategories()
        {
            // The load runs inside the proxy's PerformOperation with the form's cursor and a
            // caption used when loading fails.
            ClientProxy.Instance.PerformOperation(() =>
            {
                cmbProductCategory.Load(false, true);
                // The first entry is selected so the category has a value to drive the group list.
                cmbProductCategory.SelectedIndex = 0;
            }, Cursor, "Error loading product categories");
        }

        /// <summary>
        /// Handles the ValueChanged event of the cmbProductCategory control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void cmbProductCategory_ValueChanged(object sender, EventArgs e)
        {
            // Each category change reloads the groups for the newly chosen category id.
            RefreshProductGroups(cmbProductCategory.ProductCategoryId);
        }

        /// <summary>
        /// Refreshes the product groups.
        /// </summary>
        /// <param name="productCategoryId">Id of the product category.</param>
        private void RefreshProductGroups(int productCategoryId)
        {
            ClientProxy.Instance.PerformOperation(() =>
            {
                // The group combo is enabled before its items are loaded for the chosen category.
                cmbProductGroup.Enabled = true;
                cmbProductGroup.Load(false, true, productCategoryId);
            }, Cursor, "Error loading product groups");
        }

        /// <summary>
        /// Handles the ValueChanged event of the cmbProductGroup control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void cmbProductGroup_ValueChanged(object sender, EventArgs e)
        {
            // Each group change reloads the product list for that group.
            RefreshProducts(cmbProductGroup.ProductGroupId);
        }

        /// <summary>
        /// Refreshes the products.
        /// </summary>
        /// <param name="productGroupId">Id of the product group.</param>
        private void RefreshProducts(int productGroupId)
        {
            ClientProxy.Instance.PerformOperation(() =>
            {
                // The product combo is enabled and then filled with only the products of the
                // selected group.
                cmbProduct.Enabled = true;
                cmbProduct.LoadProductsByProductGroup(productGroupId, true);
            }, Cursor, "Error loading products");
        }

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>
        /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit Dispose call, not during finalization,
            // and only if the designer created the container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form is always disposed, whatever the value of disposing.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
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
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductSalesByAccountReportForm));
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            this.ProductSalesByAccountReportLineItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dateRange = new Cytatra.VendSys.UserControls.DateRangeEditor();
            this.cmbProductGroup = new Cytatra.VendSys.UserControls.ProductGroupComboEditor();
            this.cmbProductCategory = new Cytatra.VendSys.UserControls.ProductCategoryComboEditor();
            this.cmbProduct = new Cytatra.VendSys.UserControls.ProductComboBox();
            this.lblProductCategory = new Infragistics.Win.Misc.UltraLabel();
            this.lblProductGroup = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.topPanel.SuspendLayout();
            this.fillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProductSalesByAccountReportLineItemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProductGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProductCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProduct)).BeginInit();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.cmbProductGroup);
            this.topPanel.Controls.Add(this.cmbProductCategory);
            this.topPanel.Controls.Add(this.cmbProduct);
            this.topPanel.Controls.Add(this.lblProductCategory);
            this.topPanel.Controls.Add(this.lblProductGroup);
            this.topPanel.Controls.Add(this.ultraLabel3);
            this.topPanel.Controls.Add(this.dateRange);
            resources.ApplyResources(this.topPanel, "topPanel");
            this.topPanel.Controls.SetChildIndex(this.dateRange, 0);
            this.topPanel.Controls.SetChildIndex(this.ultraLabel3, 0);
            this.topPanel.Controls.SetChildIndex(this.lblProductGroup, 0);
            this.topPanel.Controls.SetChildIndex(this.lblProductCategory, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbProduct, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbProductCategory, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbProductGroup, 0);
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
            this.reportGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.reportGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.ColumnChooserEnabled = Infragistics.Win.DefaultableBoolean.True;
            this.reportGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.reportGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.reportGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.reportGrid.DisplayLayout.Override.ActiveCellAppearance = appearance2;
            appearance3.BackColor = System.Drawing.SystemColors.Highlight;
            appearance3.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.reportGrid.DisplayLayout.Override.ActiveRowAppearance = appearance3;
            this.reportGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnTop;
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
            this.reportGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.reportGrid.DisplayLayout.Override.CellPadding = 0;
            appearance6.BackColor = System.Drawing.SystemColors.Control;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.reportGrid.DisplayLayout.Override.GroupByRowAppearance = appearance6;
            resources.ApplyResources(appearance7, "appearance14");
            this.reportGrid.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.reportGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.reportGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance24.BackColor = System.Drawing.SystemColors.Window;
            appearance24.BorderColor = System.Drawing.Color.Silver;
            this.reportGrid.DisplayLayout.Override.RowAppearance = appearance24;
            this.reportGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance10.BackColor = System.Drawing.SystemColors.ControlLight;
            this.reportGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance10;
            this.reportGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.reportGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.reportGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            resources.ApplyResources(this.reportGrid, "reportGrid");
            // 
            // reportViewer
            // 
            reportDataSource1.Name = "Garnenia_Reports_ProductSalesByAccountReportLineItem";
            reportDataSource1.Value = this.ProductSalesByAccountReportLineItemBindingSource;
            this.reportViewer.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer.LocalReport.ReportEmbeddedResource = "Cytatra.VendSys.Reports.rdlc.ProductSalesByAccountReport.rdlc";
            resources.ApplyResources(this.reportViewer, "reportViewer");
            // 
            // ProductSalesByAccountReportLineItemBindingSource
            // 
            this.ProductSalesByAccountReportLineItemBindingSource.DataSource = typeof(Cytatra.VendSys.Model.Reports.ProductSalesByAccountReportLineItem);
            // 
            // dateRange
            // 
            this.dateRange.FromDateVisibility = true;
            resources.ApplyResources(this.dateRange, "dateRange");
            this.dateRange.Name = "dateRange";
            this.dateRange.PeriodId = null;
            this.dateRange.SuppressEvents = false;
            // 
            // cmbProductGroup
            // 
            appearance11.BackColor = System.Drawing.Color.White;
            this.cmbProductGroup.Appearance = appearance11;
            this.cmbProductGroup.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.cmbProductGroup, "cmbProductGroup");
            this.cmbProductGroup.IntValue = 0;
            this.cmbProductGroup.Item = null;
            this.cmbProductGroup.LoadOnDemand = false;
            this.cmbProductGroup.Name = "cmbProductGroup";
            this.cmbProductGroup.ValueChanged += new System.EventHandler(this.cmbProductGroup_ValueChanged);
            // 
            // cmbProductCategory
            // 
            appearance12.BackColor = System.Drawing.Color.White;
            this.cmbProductCategory.Appearance = appearance12;
            this.cmbProductCategory.BackColor = System.Drawing.Color.White;
            this.cmbProductCategory.IntValue = 0;
            this.cmbProductCategory.Item = null;
            this.cmbProductCategory.LoadOnDemand = false;
            resources.ApplyResources(this.cmbProductCategory, "cmbProductCategory");
            this.cmbProductCategory.Name = "cmbProductCategory";
            this.cmbProductCategory.ValueChanged += new System.EventHandler(this.cmbProductCategory_ValueChanged);
            // 
            // cmbProduct
            // 
            appearance13.BackColor = System.Drawing.Color.White;
            this.cmbProduct.Appearance = appearance13;
            this.cmbProduct.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.cmbProduct, "cmbProduct");
            this.cmbProduct.IntValue = 0;
            this.cmbProduct.Item = null;
            appearance17.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.cmbProduct.ItemAppearance = appearance17;
            this.cmbProduct.LoadOnDemand = false;
            this.cmbProduct.Name = "cmbProduct";
            // 
            // lblProductCategory
            // 
            resources.ApplyResources(appearance18, "appearance5");
            this.lblProductCategory.Appearance = appearance18;
            resources.ApplyResources(this.lblProductCategory, "lblProductCategory");
            this.lblProductCategory.Name = "lblProductCategory";
            // 
            // lblProductGroup
            // 
            resources.ApplyResources(appearance19, "appearance6");
            this.lblProductGroup.Appearance = appearance19;
            resources.ApplyResources(this.lblProductGroup, "lblProductGroup");
            this.lblProductGroup.Name = "lblProductGroup";
            // 
            // ultraLabel3
            // 
            resources.ApplyResources(appearance21, "appearance7");
            this.ultraLabel3.Appearance = appearance21;
            resources.ApplyResources(this.ultraLabel3, "ultraLabel3");
            this.ultraLabel3.Name = "ultraLabel3";
            // 
            // ProductSalesByAccountReportForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ProductSalesByAccountReportForm";
            this.Load += new System.EventHandler(this.ProductSalesByAccountReportForm_Load);
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.fillPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProductSalesByAccountReportLineItemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProductGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProductCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProduct)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
