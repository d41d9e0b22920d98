/*
 * Runs a product recipe report, either for one product fixed at construction or for a product
 * group, product and warehouse the user picks. On the pick path, the Load event fills the group
 * and warehouse combos, and a group change reloads the product combo. Every combo change
 * re-evaluates whether the report may run. GetReportData fetches rows through the web service
 * proxy, and SetReportDataSource hands them to the binding source the report viewer reads.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Cytatra.VendSys.Model.Reports;
using Cytatra.VendSys.Resources;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.Reports
{
    public class ProductRecipeReportForm : BaseReportForm
    {
        #region FieldMembers

        /// <summary>
        /// Holds the list from the latest GetReportData call; each call replaces it.
        /// </summary>
        private List<ProductRecipeReportModel> model;
        /// <summary>
        /// Zero selects the combo-driven path; any other value fixes the product and makes
        /// CheckCriteria pass whatever the combos hold.
        /// </summary>
        private int productId;

        private System.ComponentModel.IContainer components;
        private ProductGroupComboEditor cmbProductGroup;
        private ProductComboBox cmbProduct;
        private Infragistics.Win.Misc.UltraLabel lblProductGroup;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private BindingSource ProductRecipeReportModelBindingSource;
        private WarehouseCombo cmbWarehouse;
        private Infragistics.Win.Misc.UltraLabel lblWarehouse;
        #endregion

        #region Constructor

        public ProductRecipeReportForm()
        {
            InitializeComponent();

        }

        /// <summary>
        /// With productId 42, LoadReport queries GetProductRecipeReport(0, 42, 0) before the form
        /// is shown.
        /// </summary>
        public ProductRecipeReportForm(int productId)
        {
            InitializeComponent();

            // Criteria are marked valid up front because the selection combos are hidden and never
            // filled, so CheckCriteria would otherwise leave the report disabled.
            this.SetCriteriaValid(true);

            this.productId = productId;

            this.HideInput();

            // Loads at construction time, before the Load event fills the combos, which is fine
            // since this path ignores them.
            this.LoadReport();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Each load gets its own ClientProxy.TryCatch call, with the form's cursor and a separate
        /// error string.
        /// </summary>
        private void ProductRecipeReportForm_Load(object sender, EventArgs e)
        {
            ClientProxy.TryCatch(() => LoadProductGroups(), Cursor, Strings.ErrorLoadingProductGroups);
            ClientProxy.TryCatch(() => this.LoadWarehouses(), Cursor, Strings.ErrorLoadingWarehouses);
        }
     
        /// <summary>
        /// Hiding the whole selection panel keeps the user from changing criteria on the
        /// fixed-product path.
        /// </summary>
        private void HideInput()
        {
            this.topPanel.Visible = false;
        }

        private void cmbProductGroup_ValueChanged(object sender, EventArgs e)
        {
            ClientProxy.TryCatch(() => this.RefreshProducts(), Cursor, Strings.ErrorLoadingProducts);
        }
        
        /// <summary>
        /// CheckCriteria runs after the selection, so the enabled state reflects whichever
        /// warehouse ended up selected.
        /// </summary>
        private void LoadWarehouses()
        {
            this.cmbWarehouse.Load(false);
            this.cmbWarehouse.SelectSingleRecordOrAll();
            this.CheckCriteria();
        }

        private void LoadProductGroups()
        {
            this.cmbProductGroup.Load(false, true, 0);
            this.cmbProductGroup.SelectSingleRecordOrAll();
        }
        

        private void RefreshProducts()
        {
            // The product combo starts disabled until a group has been chosen.
            this.cmbProduct.Enabled = true;

            this.cmbProduct.LoadProductsByProductGroup(this.cmbProductGroup.ProductGroupId, true);

            this.CheckCriteria();
        }

        /// <summary>
        /// Runs after each combo change and after warehouse loading; with productId 7 the flag is
        /// true even when all three combos are empty.
        /// </summary>
        private void CheckCriteria()
        {
            // All three selections are required; a null in any one keeps the report from running.
            this.SetCriteriaValid(this.productId != 0 || (this.cmbProduct.SelectedItem != null && this.cmbProductGroup.SelectedItem != null && this.cmbWarehouse.SelectedItem != null));
        }

        protected override object GetReportData()
        {
            // A productId of zero means the form was opened through the parameterless constructor
            // and the user's selections drive the query.
            if (productId == 0)
            {
                model = ClientProxy.Instance.GetProductRecipeReport(this.cmbProductGroup.ProductGroupId, this.cmbProduct.ProductId, this.cmbWarehouse.WarehouseId);
            }
            else
            {
                // With a fixed product the group and warehouse combos are never read; zero is
                // passed for both, so the query is keyed on the product alone.
                model = ClientProxy.Instance.GetProductRecipeReport(0, productId, 0);   
            }
            // Also stored in enumerableData so the base form can show the same rows in the grid as
            // in the printed report.
            enumerableData = model;
            return model;
        }

        protected override string GetReportDataSourceName()
        {
            // Must match the data source name set on the report viewer in InitializeComponent and
            // used by the rdlc file, or the report binds no rows.
            return "ProductRecipeReportModel";
        }

        /// <summary>
        /// The viewer in InitializeComponent loads this same file from an embedded resource.
        /// </summary>
        protected override string GetReportPath()
        {
            return @"rdlc\ProductRecipeReport.rdlc";
        }

        /// <summary>
        /// The viewer's "ProductRecipeReportModel" data source has this binding source as its
        /// Value, so assigning here is what feeds the report.
        /// </summary>
        protected override void SetReportDataSource(object dataSource)
        {
            ProductRecipeReportModelBindingSource.DataSource = dataSource;
        }
       
        private void cmbProduct_ValueChanged(object sender, EventArgs e)
        {
            this.CheckCriteria();
        }

        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            this.CheckCriteria();
        }
        #endregion

        #region Designer

        /// <summary>
        /// Releases designer-created components, such as the binding source, before the base form
        /// disposes its own controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The three combos sit on the base form's topPanel, and cmbProduct starts disabled. Each
        /// combo's ValueChanged is wired to its handler above.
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
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductRecipeReportForm));
            this.ProductRecipeReportModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cmbProductGroup = new Cytatra.VendSys.UserControls.ProductGroupComboEditor();
            this.cmbProduct = new Cytatra.VendSys.UserControls.ProductComboBox();
            this.lblProductGroup = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbWarehouse = new Cytatra.VendSys.UserControls.WarehouseCombo();
            this.lblWarehouse = new Infragistics.Win.Misc.UltraLabel();
            this.topPanel.SuspendLayout();
            this.fillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProductRecipeReportModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProductGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).BeginInit();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.cmbWarehouse);
            this.topPanel.Controls.Add(this.cmbProductGroup);
            this.topPanel.Controls.Add(this.cmbProduct);
            this.topPanel.Controls.Add(this.lblWarehouse);
            this.topPanel.Controls.Add(this.lblProductGroup);
            this.topPanel.Controls.Add(this.ultraLabel3);
            this.topPanel.Size = new System.Drawing.Size(884, 92);
            this.topPanel.Controls.SetChildIndex(this.ultraLabel3, 0);
            this.topPanel.Controls.SetChildIndex(this.lblProductGroup, 0);
            this.topPanel.Controls.SetChildIndex(this.lblWarehouse, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbProduct, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbProductGroup, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbWarehouse, 0);
            // 
            // fillPanel
            // 
            this.fillPanel.Location = new System.Drawing.Point(0, 92);
            this.fillPanel.Size = new System.Drawing.Size(884, 470);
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
            appearance7.TextHAlignAsString = "Left";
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
            this.reportGrid.Size = new System.Drawing.Size(884, 470);
            // 
            // reportViewer
            // 
            reportDataSource1.Name = "ProductRecipeReportModel";
            reportDataSource1.Value = this.ProductRecipeReportModelBindingSource;
            this.reportViewer.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer.LocalReport.ReportEmbeddedResource = "Cytatra.VendSys.Reports.rdlc.ProductRecipeReport.rdlc";
            this.reportViewer.ServerReport.BearerToken = null;
            this.reportViewer.Size = new System.Drawing.Size(884, 470);
            // 
            // ProductRecipeReportModelBindingSource
            // 
            this.ProductRecipeReportModelBindingSource.DataSource = typeof(Cytatra.VendSys.Model.Reports.ProductRecipeReportModel);
            // 
            // cmbProductGroup
            // 
            appearance10.BackColor = System.Drawing.Color.White;
            this.cmbProductGroup.Appearance = appearance10;
            this.cmbProductGroup.BackColor = System.Drawing.Color.White;
            this.cmbProductGroup.IntValue = 0;
            this.cmbProductGroup.Item = null;
            this.cmbProductGroup.LoadOnDemand = false;
            this.cmbProductGroup.Location = new System.Drawing.Point(121, 28);
            this.cmbProductGroup.Name = "cmbProductGroup";
            this.cmbProductGroup.Size = new System.Drawing.Size(194, 21);
            this.cmbProductGroup.TabIndex = 34;
            this.cmbProductGroup.Text = "0";
            this.cmbProductGroup.ValueChanged += new System.EventHandler(this.cmbProductGroup_ValueChanged);
            // 
            // cmbProduct
            // 
            appearance11.BackColor = System.Drawing.Color.White;
            this.cmbProduct.Appearance = appearance11;
            this.cmbProduct.BackColor = System.Drawing.Color.White;
            this.cmbProduct.Enabled = false;
            this.cmbProduct.IntValue = 0;
            this.cmbProduct.Item = null;
            appearance12.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.cmbProduct.ItemAppearance = appearance12;
            this.cmbProduct.LoadOnDemand = false;
            this.cmbProduct.Location = new System.Drawing.Point(121, 55);
            this.cmbProduct.Name = "cmbProduct";
            this.cmbProduct.Size = new System.Drawing.Size(194, 21);
            this.cmbProduct.TabIndex = 35;
            this.cmbProduct.Text = "0";
            this.cmbProduct.ValueChanged += new System.EventHandler(this.cmbProduct_ValueChanged);
            // 
            // lblProductGroup
            // 
            appearance13.TextHAlignAsString = "Right";
            appearance13.TextVAlignAsString = "Middle";
            this.lblProductGroup.Appearance = appearance13;
            this.lblProductGroup.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblProductGroup.Location = new System.Drawing.Point(12, 28);
            this.lblProductGroup.Name = "lblProductGroup";
            this.lblProductGroup.Size = new System.Drawing.Size(103, 23);
            this.lblProductGroup.TabIndex = 36;
            this.lblProductGroup.Text = "Product Group:";
            // 
            // ultraLabel3
            // 
            appearance14.TextHAlignAsString = "Right";
            appearance14.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance14;
            this.ultraLabel3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel3.Location = new System.Drawing.Point(12, 55);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(103, 23);
            this.ultraLabel3.TabIndex = 37;
            this.ultraLabel3.Text = "Product:";
            // 
            // cmbWarehouse
            // 
            appearance15.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.Appearance = appearance15;
            this.cmbWarehouse.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.IntValue = 0;
            this.cmbWarehouse.Item = null;
            this.cmbWarehouse.LoadOnDemand = false;
            this.cmbWarehouse.Location = new System.Drawing.Point(430, 28);
            this.cmbWarehouse.Name = "cmbWarehouse";
            this.cmbWarehouse.SelectSingleWarehouse = false;
            this.cmbWarehouse.Size = new System.Drawing.Size(175, 21);
            this.cmbWarehouse.TabIndex = 38;
            this.cmbWarehouse.Text = "0";
            this.cmbWarehouse.ValueChanged += new System.EventHandler(this.cmbWarehouse_ValueChanged);
            // 
            // lblWarehouse
            // 
            appearance16.TextHAlignAsString = "Right";
            appearance16.TextVAlignAsString = "Middle";
            this.lblWarehouse.Appearance = appearance16;
            this.lblWarehouse.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblWarehouse.Location = new System.Drawing.Point(321, 28);
            this.lblWarehouse.Name = "lblWarehouse";
            this.lblWarehouse.Size = new System.Drawing.Size(103, 23);
            this.lblWarehouse.TabIndex = 36;
            this.lblWarehouse.Text = "Warehouse:";
            // 
            // ProductRecipeReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 562);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ProductRecipeReportForm";
            this.Text = "Product Recipe";
            this.Load += new System.EventHandler(this.ProductRecipeReportForm_Load);
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.fillPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProductRecipeReportModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProductGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
