/*
 * Drives a report form where the user picks a region, then a warehouse, then a supplier, with each
 * choice loading and enabling the next combo down the chain. Regions and periods are loaded once
 * in the constructor, and the report button is enabled only once a supplier is chosen. When the
 * report runs, GetReportData fetches the model and keeps it in reportModel. GetReportParameters
 * and SetReportDataSource then read that stored model, so they need GetReportData to have run
 * first.
 */
using Cytatra.VendSys.Model.Reports;
using Cytatra.VendSys.WebServiceProxy;
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Cytatra.VendSys.Reports
{
    /// <summary>
    /// Represents a Purchasing Price Trend report.
    /// </summary>
    public partial class PurchasingPriceTrendReportForm : BaseReportForm
    {
        /// <summary>
        /// Set only by GetReportData and read by the parameter and data-source overrides; it stays
        /// null until the first fetch.
        /// </summary>
        private PurchasingPriceTrendReport reportModel;

        /// <summary>
        /// Initialises a new instance of the <see
        /// cref="PurchasingPriceTrendReportForm"/> class.
        /// </summary>
        public PurchasingPriceTrendReportForm()
        {
            this.InitializeComponent();

            // Each load runs through ClientProxy.TryCatch with its own error text, so a failed
            // region load does not stop the period load that follows.
            ClientProxy.TryCatch(this.LoadRegions, this.Cursor, "Error loading regions");
            ClientProxy.TryCatch(this.LoadPeriods, this.Cursor, "Error loading periods");
        }

        /// <summary>
        /// Loads the regions into the region combobox.
        /// </summary>
        public void LoadRegions()
        {
            cmbRegion.Load(false, true);
        }

        /// <summary>
        /// Loads the warehouses into the warehouse combobox.
        /// </summary>
        public void LoadWarehouses()
        {
            // Warehouses are filtered by the currently selected region, so this must run after a
            // region has been chosen.
            cmbWarehouse.Load(cmbRegion.RegionId, false, false, true);

            cmbWarehouse.SelectSingleRecordOrAll();
        }

        /// <summary>
        /// Loads the suppliers into the supplier combobox.
        /// </summary>
        public void LoadSuppliers()
        {
            // Suppliers are filtered by both the selected warehouse and the selected region.
            cmbSupplier.Load(cmbWarehouse.WarehouseId, cmbRegion.RegionId, false, false, true);
        }

        /// <summary>
        /// Loads the periods into the period combobox.
        /// </summary>
        public void LoadPeriods()
        {
            cmbPeriod.Load(true);
        }

        private void cmbRegion_ValueChanged(object sender, EventArgs e)
        {
            // A non-null region reloads the warehouse list for that region. Clearing the region
            // empties and disables the warehouse combo, so a warehouse from a previous region
            // cannot stay selectable.
            if (cmbRegion.Value != null)
            {
                ClientProxy.TryCatch(this.LoadWarehouses, this.Cursor, "Error loading warehouses");

                cmbWarehouse.Enabled = true;
            }
            else
            {
                cmbWarehouse.DataSource = null;
                
                cmbWarehouse.Enabled = false;
            }
        }

        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            // Same pattern one level down: a selected warehouse loads and enables suppliers, and
            // no warehouse empties and disables the supplier combo.
            if (cmbWarehouse.Value != null)
            {
                ClientProxy.TryCatch(this.LoadSuppliers, this.Cursor, "Error loading suppliers");

                cmbSupplier.Enabled = true;
            }
            else
            {
                cmbSupplier.DataSource = null;

                cmbSupplier.Enabled = false;
            }
        }

        /// <inheritdoc/>
        protected override object GetReportData()
        {
            // Passes the ids of all four combos and stores the result, so later steps use this
            // same snapshot of the data.
            reportModel = ClientProxy.Instance.GetPurchasingPriceTrendReport(cmbRegion.RegionId, cmbWarehouse.WarehouseId, cmbSupplier.SupplierId, cmbPeriod.PeriodId);

            return reportModel;
        }

        /// <inheritdoc/>
        protected override string GetReportDataSourceName()
        {
            return "PurchasingPriceTrendReportLineItem";
        }

        /// <inheritdoc/>
        protected override string GetReportPath()
        {
            return @"rdlc\PurchasingPriceTrendReport.rdlc";
        }

        /// <inheritdoc/>
        protected override IEnumerable<ReportParameter> GetReportParameters()
        {
            return new List<ReportParameter>
            {
                new ReportParameter("Region", cmbRegion.Description),
                new ReportParameter("Warehouse", cmbWarehouse.Text),
                new ReportParameter("Supplier", cmbSupplier.SupplierName),
                new ReportParameter("Period", cmbPeriod.Description),
                new ReportParameter("Period1Header", reportModel.Headers.FirstOrDefault(h => h.Column == 1)?.PeriodDescription ?? ""),
                new ReportParameter("Period2Header", reportModel.Headers.FirstOrDefault(h => h.Column == 2)?.PeriodDescription ?? ""),
                new ReportParameter("Period3Header", reportModel.Headers.FirstOrDefault(h => h.Column == 3)?.PeriodDescription ?? ""),
                new ReportParameter("Period4Header", reportModel.Headers.FirstOrDefault(h => h.Column == 4)?.PeriodDescription ?? ""),
                new ReportParameter("Period5Header", reportModel.Headers.FirstOrDefault(h => h.Column == 5)?.PeriodDescription ?? ""),
                new ReportParameter("Period6Header", reportModel.Headers.FirstOrDefault(h => h.Column == 6)?.PeriodDescription ?? ""),
                new ReportParameter("Period7Header", reportModel.Headers.FirstOrDefault(h => h.Column == 7)?.PeriodDescription ?? ""),
                new ReportParameter("Period8Header", reportModel.Headers.FirstOrDefault(h => h.Column == 8)?.PeriodDescription ?? ""),
                new ReportParameter("Period9Header", reportModel.Headers.FirstOrDefault(h => h.Column == 9)?.PeriodDescription ?? ""),
                new ReportParameter("Period10Header", reportModel.Headers.FirstOrDefault(h => h.Column == 10)?.PeriodDescription ?? "")
            };
        }

        /// <inheritdoc/>
        protected override void SetReportDataSource(object dataSource)
        {
            // Binds the line items of the stored model to the binding source that the report
            // viewer's data source is wired to.
            PurchasingPriceTrendReportLineItemSource.DataSource = reportModel.LineItems;
        }

        private void PurchasingPriceTrendReportForm_Load(object sender, EventArgs e)
        {
            LoadReportButton.Visible = true;
        }

        private void cmbSupplier_ValueChanged(object sender, EventArgs e)
        {
            // The report button is enabled only while a supplier is selected, because a supplier
            // is the last filter in the chain.
            LoadReportButton.Enabled = this.cmbSupplier.Value != null;
        }
    }
}
