/*
 * Builds a stock count report from a warehouse and route picked on the form. On load, the route
 * picker is shown only for store stock counts, and the warehouses are loaded. Choosing a warehouse
 * loads its routes, and both pickers' change handlers decide whether the criteria are valid.
 * GetReportData fetches the report and can replace inventoryType, which GetReportParameters then
 * passes to the report together with the picker texts, form title and transfer type.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.Reports
{
    public partial class StockCountReportForm : BaseReportForm
    {
        /// <summary>
        /// Set only by the two-argument constructor; the parameterless one leaves the enum's
        /// default value.
        /// </summary>
        private TransferType transferType;
        /// <summary>
        /// Starts at 2. Load sets it to 1 for store stock counts, and GetReportData overwrites it
        /// when the result carries a value.
        /// </summary>
        private int inventoryType = 2;
        public StockCountReportForm()
        {
            InitializeComponent();
        }

        public StockCountReportForm(string formName, TransferType type)
            : this()
        {
            Text = formName;
            transferType = type;
        }

        private void StockCountReportForm_Load(object sender, EventArgs e)
        {
            if (transferType == TransferType.StoreStockCount)
            {
                inventoryType = 1;
            }

            cmbRoute.Visible = transferType == TransferType.StoreStockCount;
            lblRoute.Visible = transferType == TransferType.StoreStockCount;

            LoadWarehouses();
        }

        protected override object GetReportData()
        {
            reportData = ClientProxy.Instance.GetStockCountReport(cmbWarehouse.WarehouseId,
                cmbRoute.RouteId, (int)transferType);

            // All three checks must pass: a second table exists, it has a row, and its
            // InventoryType is not null. Otherwise the earlier value is kept. The cast unboxes, so
            // the column must hold an int.
            if (reportData.Tables.Count > 1 && reportData.Tables[1].Rows.Count > 0 &&
                reportData.Tables[1].Rows[0]["InventoryType"] != DBNull.Value)
            {
                inventoryType = (int) reportData.Tables[1].Rows[0]["InventoryType"];
            }
            return new StockCountReport(reportData).LineItems;
        }

        protected override string GetReportDataSourceName()
        {
            return "StockCountReportLineItem";
        }

        protected override string GetReportPath()
        {
            return @"rdlc\StockCountReport.rdlc";
        }

        protected override IEnumerable<ReportParameter> GetReportParameters()
        {
            // Section is sent empty whenever the section picker is hidden, which happens when the
            // warehouse selection is cleared.
            return new List<ReportParameter>()
            {
                new ReportParameter("Warehouse", cmbWarehouse.Text),
                new ReportParameter("Route", cmbRoute.Text),
                new ReportParameter("ReportName", Text),
                new ReportParameter("TransferType", transferType.ToString()),
                new ReportParameter("InventoryType", inventoryType.ToString()),
                new ReportParameter("Section", cmbWarehouseSection.Visible ? cmbWarehouseSection.Text : "")
            };
        }

        protected override void SetReportDataSource(object dataSource)
        {
            BindingSource.DataSource = dataSource ;
        }

        private void LoadWarehouses()
        {
            ClientProxy.Instance.PerformOperation(() =>
            {
                // Inactive warehouses are listed too.
                cmbWarehouse.Load(0, includeInactive: true);
                cmbWarehouse.Enabled = true;
            }, Cursor, "Error loading warehouses");
        }

        private void LoadRoutes()
        {
            ClientProxy.Instance.PerformOperation(() =>
            {
                cmbRoute.LoadFromRegionWarehouse(0, cmbWarehouse.WarehouseId, false, false, false);
                cmbRoute.Enabled = true;
            }, Cursor, "Error loading routes");
        }

        private void LoadWarehouseSections()
        {
            
        }

        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            if (cmbWarehouse.SelectedItem != null)
            {
                ClientProxy.TryCatch(LoadRoutes, Cursor, "Error loading routes");
                ClientProxy.TryCatch(LoadWarehouseSections, Cursor, "Error loading warehouse sections");
            }
            else
            {
                // With no warehouse there are no routes to offer, so the route is cleared and
                // locked.
                cmbRoute.Value = null;
                cmbRoute.Enabled = false;
                lblWarehouseSection.Visible = false;
                cmbWarehouseSection.Visible = false;
            }

            // Valid needs a warehouse and either a route or the StoreClose type. For example,
            // StoreClose with a warehouse but no route is valid.
            SetCriteriaValid(cmbWarehouse.Value != null && (cmbRoute.Value != null || transferType == TransferType.StoreClose));
        }

        private void cmbRoute_ValueChanged(object sender, EventArgs e)
        {
            // Applies the same rule again when only the route changes.
            SetCriteriaValid(cmbWarehouse.Value != null && (cmbRoute.Value != null || transferType == TransferType.StoreClose));
        }
    }
}
