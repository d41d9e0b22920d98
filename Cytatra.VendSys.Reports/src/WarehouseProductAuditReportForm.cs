/*
 * Builds a warehouse product audit report from chosen criteria. On load it presets a one-month
 * date range and fills the warehouse, section and product pickers, each inside its own
 * ClientProxy.TryCatch so one failed load does not stop the others. Criteria are marked valid only
 * while both a warehouse and a product are selected. The overrides fetch audit rows from
 * ClientProxy for the current selections, bind them to the binding source, and supply header
 * parameters and the RDLC path.
 */
namespace Cytatra.VendSys.Reports
{
    using Microsoft.Reporting.WinForms;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using VendSys.WebServiceProxy;

    public partial class WarehouseProductAuditReportForm : BaseReportForm
    {
        public WarehouseProductAuditReportForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Chains to this() so InitializeComponent runs first; the stored id is applied later in
        /// LoadProducts, after the product list is filled.
        /// </summary>
        public WarehouseProductAuditReportForm(int productId) : this()
        {
            this.productId = productId;
        }

        protected override object GetReportData()
        {
            // A warehouse without inventory sections sends section 0; a null section id also
            // becomes 0 through GetValueOrDefault.
            return ClientProxy.Instance.GetWarehouseProductAudit(this.cmbProduct.ProductId,
                this.cmbWarehouse.WarehouseId,
                this.cmbWarehouse.HasInventorySections ? this.cmbWarehouseSection.WarehouseSectionId.GetValueOrDefault() : 0,
                this.dateRange.FromDate,
                this.dateRange.ToDate);
        }

        protected override string GetReportDataSourceName()
        {
            return "Cytatra_VendSys_Model_Inventory_WarehouseProductAuditModel";
        }

        protected override string GetReportPath()
        {
            return @"rdlc\WarehouseProductAuditReport.rdlc";
        }

        protected override IEnumerable<ReportParameter> GetReportParameters()
        {
            IEnumerable<ReportParameter> reportParameters = new List<ReportParameter> {
                new ReportParameter("Warehouse", this.cmbWarehouse.Text), 
                new ReportParameter("Section", 
                    (this.cmbWarehouse.HasInventorySections && this.cmbWarehouseSection.SelectedItem != null) ? this.cmbWarehouseSection.Text : string.Empty),
                new ReportParameter("Product", this.cmbProduct.Text), 
                new ReportParameter("From", this.dateRange.FromDateReportString), 
                new ReportParameter("To", this.dateRange.ToDateReportString)
            };

            return reportParameters;
        }

        protected override void SetReportDataSource(object dataSource)
        {
            this.WarehouseProductAuditModelBindingSource.DataSource = dataSource;
        }

        /// <summary>
        /// The section combo is enabled only for warehouses with inventory sections; clearing the
        /// warehouse disables it and marks the criteria invalid.
        /// </summary>
        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            if (this.cmbWarehouse.SelectedItem != null)
            {
                this.cmbWarehouseSection.Enabled = this.cmbWarehouse.HasInventorySections;
                base.SetCriteriaValid(((this.cmbWarehouse.SelectedItem != null) && (this.cmbProduct.SelectedItem != null)));
            }
            else
            {
                this.cmbWarehouseSection.Enabled = false;
                base.SetCriteriaValid(false);
            }
        }

        private void cmbProduct_ValueChanged(object sender, EventArgs e)
        {
            // Uses the same rule as the warehouse handler, so the criteria become valid whichever
            // of the two is picked last.
            base.SetCriteriaValid(((this.cmbWarehouse.SelectedItem != null) && (this.cmbProduct.SelectedItem != null)));
        }

        private void WarehouseProductAuditReportForm_Load(object sender, EventArgs e)
        {
            // For example, opened on 15 March, From is 15 February and To is 15 March.
            this.dateRange.FromDate = DateTime.Today.AddMonths(-1);
            this.dateRange.ToDate = DateTime.Today;
            Cursor cursor = this.Cursor;
            ClientProxy.TryCatch(delegate
            {
                this.LoadWarehouses();
            }, cursor, "Error loading warehouses");
            Cursor cursor2 = this.Cursor;
            ClientProxy.TryCatch(delegate
            {
                this.LoadWarehouseSections();
            }, cursor2, "Error loading warehouse sections");
            Cursor cursor3 = this.Cursor;
            ClientProxy.TryCatch(delegate
            {
                this.LoadProducts();
            }, cursor3, "Error loading products");
        }

        private void LoadWarehouses()
        {
            this.cmbWarehouse.Load(false);
            this.cmbWarehouse.Enabled = true;
        }

        private void LoadProducts()
        {
            this.cmbProduct.LoadProducts(false, false, false, false);
            this.cmbProduct.Enabled = true;
            // 0 means the parameterless constructor was used, so no product is preselected.
            if (this.productId != 0)
            {
                this.cmbProduct.Value = this.productId;
            }
        }

        private void LoadWarehouseSections()
        {
            this.cmbWarehouseSection.LoadCombo();
        }

        /// <summary>
        /// Product to preselect; stays 0 unless the int constructor was used.
        /// </summary>
        private int productId;
    }
}
