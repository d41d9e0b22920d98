/*
 * Wraps the commission allocation export around one cached DataSet. GetExportData fetches the set
 * through the shared client proxy and stores it in ds, and every other property reads from that
 * stored set. Table 0 row 0 holds the batch header (Id, BatchNumber, Date), table 1 holds the
 * transaction rows that are also shown for display, and table 3 holds the export statuses. ds
 * starts null, so GetExportData must run before any data-backed property is read.
 */
using System;
using System.Data;
using Cytatra.VendSys.WebServiceProxy;
using Cytatra.VendSys.Model.Enums;

namespace Cytatra.VendSys.Integration.Exports
{
    public class CommissionExport : IExport
    {
        #region Constructor

        /// <summary>
        /// Builds an empty wrapper; nothing is loaded until GetExportData.
        /// </summary>
        public CommissionExport() { }

        #endregion

        #region Public

        public ExportType ExportType
        {
            get { return ExportType.CommissionAllocation; }
        }

        public string Name
        {
            get { return "Commission"; }
        }

        public int BatchId
        {
            // The cast throws if the header's Id is DBNull or not an int.
            get { return (int)ExportBatchDataRow["Id"]; }
        }

        public string BatchNumber
        {
            get { return (string)ExportBatchDataRow["BatchNumber"]; }
        }

        public DateTime Date
        {
            get { return (DateTime)ExportBatchDataRow["Date"]; }
        }

        private DataSet ds;

        public DataSet Data { get { return ds; } }

        public string DescriptionColumn
        {
            // Progress text for each transaction row comes from this column.
            get { return "BillingAccountNumber"; }
        }

        // Just get the data and fill the global dataset 'ds'
        public DataSet GetExportData(int exportBatchId, bool autoGenerateBatchNumber, string batchNumber, int regionId, int periodId, int? warehouseId = null)
        {
            // Of the batch exports here, only this one forwards warehouseId to the proxy; it stays
            // null when the caller omits it.
            ds = ClientProxy.Instance.GetCommissionExport(exportBatchId, autoGenerateBatchNumber, batchNumber, regionId, periodId, warehouseId);
            return ds;
        }

        public DataTable DisplayDataTable
        {
            // Display and transaction views return the same table 1 object.
            get { return ds.Tables[1]; }
        }

        public DataTable ExportStatusesTable
        {
            // Statuses are read from table 3, one slot later than in the general ledger export.
            get { return ds.Tables[3]; }
        }

        #endregion

        #region Private

        /// <summary>
        /// Gets the export batch sub-recordset
        /// </summary>
        private DataRow ExportBatchDataRow
        {
            // Throws if table 0 comes back with no rows.
            get { return ds.Tables[0].Rows[0]; }
        }

        /// <summary>
        /// Gets the export transaction records
        /// </summary>
        public DataTable TransactionTable
        {
            get { return ds.Tables[1]; }
        }
        #endregion
    }
}
