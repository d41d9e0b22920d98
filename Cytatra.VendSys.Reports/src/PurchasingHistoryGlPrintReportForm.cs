/*
 * Shows a purchasing GL report either for a filtered range (dates, region, warehouse, supplier,
 * paid option) or for one transaction. The constructors fill the filter fields, BindToForm copies
 * them into the controls, and LoadReport then runs. While the form is open, change handlers copy
 * control values back into the fields, and region and warehouse changes reload the combos below
 * them. The overrides fetch the model through ClientProxy, bind its product and GL-code line lists
 * to the two binding sources behind the embedded report, and build its parameters from the fields
 * and controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Microsoft.Reporting.WinForms;
using Cytatra.VendSys.Resources;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.Reports
{
    public partial class PurchasingHistoryGlPrintReportForm : BaseReportForm
    {
        #region Members

        /// <summary>
        /// Last fetched model. Export and SetReportDataSource read its two line lists, so it must
        /// be filled by GetReportData or the single-transaction constructor before either runs.
        /// </summary>
        private Cytatra.VendSys.Model.Reports.PurchasingHistoryGlReport reportModel;
        private DateTime fromDate;
        private DateTime toDate;
        /// <summary>
        /// Holds the option set's data value: 0 Both, 1 Paid, 2 Unpaid.
        /// </summary>
        private int paidOption;
        /// <summary>
        /// Null when the cutoff editor holds no valid date.
        /// </summary>
        private DateTime? unpaidCutoffDate;
        public int regionId;
        public int warehouseId;
        public int supplierId;
        string supplier = "";
        DateTime? singleInvoiceDate;
        bool isSingleInvoice;
        string vendSysInvoiceNumber;
        string supplierInvoiceNumber;
        bool showProductDetail;
        int? transactionId;
        /// <summary>
        /// True only while BindToForm writes the controls. The region, warehouse, supplier and
        /// checkbox handlers check it so they do not copy values back into the fields mid-bind.
        /// </summary>
        private bool isBinding;

        #endregion

        #region Contructor(s)

        /// <summary>
        /// Every other constructor chains here, so regions are loaded and cached dates applied
        /// before any caller values overwrite them.
        /// </summary>
        public PurchasingHistoryGlPrintReportForm()
        {
            InitializeComponent();
            ClientProxy.TryCatch(LoadRegions, Cursor, "Error loading regions");
           
            // set default dates from cache
            if (Cytatra.QuameZo.Core.DataCache.Contains(Cytatra.QuameZo.Core.DataCache.CacheValue.ReportFromDate))
                dtpDate.FromDate = Cytatra.QuameZo.Core.DataCache.Get<System.DateTime>(Cytatra.QuameZo.Core.DataCache.CacheValue.ReportFromDate);
            if (Cytatra.QuameZo.Core.DataCache.Contains(Cytatra.QuameZo.Core.DataCache.CacheValue.ReportToDate))
                dtpDate.ToDate = Cytatra.QuameZo.Core.DataCache.Get<System.DateTime>(Cytatra.QuameZo.Core.DataCache.CacheValue.ReportToDate);

            // Copies the editor's dates into the fields so that loading without touching the
            // editor still uses the cached or default range.
            fromDate = dtpDate.FromDate;
            toDate = dtpDate.ToDate;
        }

        /// <summary>
        /// Range mode: stores the caller's filters, pushes them into the controls, then loads the
        /// report at once.
        /// </summary>
        public PurchasingHistoryGlPrintReportForm(DateTime fromDate, DateTime toDate, int regionId, int warehouseId, int supplierId, bool showProductDetail, int paidOption, DateTime? unpaidCutoffDate)
            : this()
        {
            isSingleInvoice = false;
            this.fromDate = fromDate;
            this.toDate = toDate;
            this.regionId = regionId;
            this.warehouseId = warehouseId;
            this.supplierId = supplierId;
            this.showProductDetail = showProductDetail;
            this.paidOption = paidOption;
            this.unpaidCutoffDate = unpaidCutoffDate;

            BindToForm();

            LoadReport();
        }

        /// <summary>
        /// Single-transaction mode: the model is fetched here so the header values can be taken
        /// from it. Supplier and supplier invoice number come from the first product line, or ""
        /// when there are no lines. Setting transactionId makes GetReportData refetch this
        /// transaction.
        /// </summary>
        public PurchasingHistoryGlPrintReportForm(int transactionId)
            : this()
        {
            isSingleInvoice = true;
            showProductDetail = true;

            reportModel = ClientProxy.Instance.GetPurchasingHistoryGlReportSingleTransaction(transactionId);

            supplier = reportModel.ProductLineItems.FirstOrDefault()?.Supplier ?? "";
            vendSysInvoiceNumber = transactionId.ToString();
            supplierInvoiceNumber = reportModel.ProductLineItems.FirstOrDefault()?.SupplierInvoiceNumber ?? "";
            singleInvoiceDate = reportModel.InvoiceDate;
            this.transactionId = transactionId;

            BindToForm();

            LoadReport();
        }

        #endregion

        #region Methods

        public void LoadRegions()
        {
            cmbRegion.Load(false, true);
        }

        public void LoadWarehouses()
        {
            // Loads the warehouses of the selected region, so it must run after the region list is
            // loaded and a region chosen.
            cmbWarehouse.Load(cmbRegion.RegionId, false,false, true);
            cmbWarehouse.SelectSingleRecordOrAll();
        }

        public void LoadSuppliers()
        {
            // Filters suppliers by both the selected warehouse and region.
            cmbSupplier.Load(cmbWarehouse.WarehouseId, cmbRegion.RegionId, false, false, true);
        }

        #endregion

        #region Method(s)

        public void BindToForm()
        {
            isBinding = true;

            // The filter panel is hidden because the filters do not apply to a single transaction.
            if (isSingleInvoice)
            {
                topPanel.Visible = false;
            }
            else
            {
                // Region is set before warehouse, and warehouse before supplier, matching the
                // cascade in which each handler reloads the list below it.
                cmbRegion.IntValue = regionId;
                cmbWarehouse.IntValue = warehouseId;
                cmbSupplier.IntValue = supplierId;
                chkShowProductDetail.Checked = showProductDetail;
                dtpDate.FromDate = fromDate;
                dtpDate.ToDate = toDate;
                optPaidOption.Value = paidOption;
                dtpUnpaidCutoffDate.Value = unpaidCutoffDate;
            }

            isBinding = false;
        }

        #endregion

        #region Event(s)

        private void PurchasingHistoryGlPrintReportForm_Load(object sender, EventArgs e)
        {
            LoadReportButton.Visible = true;
        }

        /// <summary>
        /// A non-null region reloads the warehouses; a cleared region empties the warehouse list.
        /// </summary>
        private void cmbRegion_ValueChanged(object sender, EventArgs e)
        {
            if (cmbRegion.Value != null)
            {
                ClientProxy.TryCatch(LoadWarehouses, Cursor, "Error loading warehouses");
                if (!isBinding)
                    regionId = cmbRegion.RegionId;
            }
            else
                cmbWarehouse.DataSource = null;
        }

        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            if (cmbWarehouse.Value != null)
            {
                ClientProxy.TryCatch(LoadSuppliers, Cursor, "Error loading suppliers");
                if (!isBinding)
                    warehouseId = cmbWarehouse.WarehouseId;
            }
            else
                cmbSupplier.DataSource = null;
        }

        private void cmbSupplier_ValueChanged(object sender, EventArgs e)
        {
            // The Load button stays disabled until a supplier is selected.
            LoadReportButton.Enabled = cmbSupplier.Value != null;

            if (cmbSupplier.Value != null && !isBinding)
                supplierId = cmbSupplier.IntValue;
        }

        private void chkShowProductDetail_CheckedChanged(object sender, EventArgs e)
        {
            if (!isBinding)
                showProductDetail = chkShowProductDetail.Checked;
        }

        #endregion

        #region Overrides

        /// <summary>
        /// A set transactionId picks the single-transaction query; otherwise the range query uses
        /// the fields, not the controls.
        /// </summary>
        protected override object GetReportData()
        {
            if (transactionId.HasValue)
                reportModel = ClientProxy.Instance.GetPurchasingHistoryGlReportSingleTransaction(transactionId.Value);
            else
                reportModel = ClientProxy.Instance.GetPurchasingHistoryGlReport(fromDate, toDate, regionId, warehouseId, supplierId, paidOption, unpaidCutoffDate);

            return reportModel;
        }

        protected override string GetReportDataSourceName()
        {
            return "PurchasingHistoryGlReportLineItem";
        }

        protected override string GetReportPath()
        {
            return "rdlc\\PurchasingHistoryGlReport.rdlc";
        }

        /// <summary>
        /// Booleans go as lower-case text, e.g. isSingleInvoice true becomes "true". Dates use the
        /// current culture's short format. In range mode both invoice numbers are left null.
        /// </summary>
        protected override IEnumerable<ReportParameter> GetReportParameters()
        {
            var parameters = new List<ReportParameter>()
            {
                new ReportParameter("FromDate",fromDate.ToShortDateString()),
                new ReportParameter("ToDate",toDate.ToShortDateString()),
                new ReportParameter("IsSingleInvoice", isSingleInvoice.ToString().ToLower()),
                new ReportParameter("VendSysInvoiceNumber", vendSysInvoiceNumber),
                new ReportParameter("SupplierInvoiceNumber", supplierInvoiceNumber),
                new ReportParameter("ShowProductDetail", showProductDetail.ToString().ToLower()),
                new ReportParameter("Supplier", isSingleInvoice ? supplier : cmbSupplier.SupplierName),
                new ReportParameter("Warehouse",this.cmbWarehouse.Text),
                new ReportParameter("Region",this.cmbRegion.Description),
                new ReportParameter("PaidOption", optPaidOption.CheckedItem.DisplayText),
                new ReportParameter("UnpaidCutoffDate", dtpUnpaidCutoffDate.Date.ToShortDateString())
            };

            // SingleInvoiceDate is added only when the single-transaction model returned a date.
            if (singleInvoiceDate.HasValue)
                parameters.Add(new ReportParameter("SingleInvoiceDate", singleInvoiceDate.Value.ToShortDateString()));

            return parameters;
        }

        protected override void Export()
        {
            // Yes exports product lines, No exports GL-code lines, and Cancel returns without
            // exporting.
            var result = System.Windows.Forms.MessageBox.Show(this
                , Strings.PurchasingHistoryGLReport_ExportTypeMessage
                , Strings.PurchasingHistoryGLReport_ExportTypeCaption
                , System.Windows.Forms.MessageBoxButtons.YesNoCancel
                , System.Windows.Forms.MessageBoxIcon.Question);

            if (result == System.Windows.Forms.DialogResult.Yes)
                enumerableData = reportModel.ProductLineItems;
            else if (result == System.Windows.Forms.DialogResult.No)
                enumerableData = reportModel.GlCodeLineItems;
            else
                return;

            base.Export();
        }

        /// <summary>
        /// The argument is ignored; both binding sources read straight from reportModel so each
        /// report data source gets its own list.
        /// </summary>
        protected override void SetReportDataSource(object dataSource)
        {
            ProductLineItemBindingSource.DataSource = reportModel.ProductLineItems;
            GlCodeItemBindingSource.DataSource = reportModel.GlCodeLineItems;
        }

        #endregion

        /// <summary>
        /// Updates the fields with no isBinding check, so dates set in BindToForm end up here too.
        /// </summary>
        private void DtpDate_DateRangeChanged(DateTime fromDate, DateTime toDate)
        {
            this.fromDate = fromDate;
            this.toDate = toDate;
        }

        private void OptPaidOption_ValueChanged(object sender, EventArgs e)
        {
            // The cutoff editor is enabled only for value 2 (Unpaid). The cast expects the option
            // set to hold an int.
            dtpUnpaidCutoffDate.Enabled = (int)optPaidOption.Value == 2;
            paidOption = (int)optPaidOption.Value;
        }

        private void DtpUnpaidCutoffDate_ValueChanged(object sender, EventArgs e)
        {
            // An invalid entry becomes null, so the range query then gets no cutoff date.
            unpaidCutoffDate = dtpUnpaidCutoffDate.IsDateValid ? (DateTime?)dtpUnpaidCutoffDate.Date : null;
        }
    }
}
