/*
 * Wraps the general ledger export around one DataSet that GetExportData fetches through the client
 * proxy and keeps in ds. The batch properties read the header from table 0 row 0, the display and
 * transaction views both return table 1, and export statuses come from table 2. Reading any
 * data-backed property before GetExportData fails because ds is still null.
 */
using System;
using System.Data;
using Cytatra.VendSys.WebServiceProxy;
using Cytatra.VendSys.Model.Enums;

namespace Cytatra.VendSys.Integration.Exports
{
    public class GeneralLedgerExport : IExport
    {
        #region Constructor

        /// <summary>
        /// Holds no data until GetExportData runs.
        /// </summary>
        public GeneralLedgerExport() { }

        #endregion

        #region Public

        public ExportType ExportType
        {
            get { return ExportType.GeneralLedger; }
        }

        public string Name
        {
            get { return "General Ledger"; }
        }

        public int BatchId
        {
            // Throws if the header row lacks an int Id.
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
            // Names the TransactionTable column used as progress text.
            get { return "Description"; }
        }

        // Just get the data and fill the global dataset 'ds'
        public DataSet GetExportData(int exportBatchId, bool autoGenerateBatchNumber, string batchNumber, int regionId, int periodId, int? warehouseId = null)
        {
            // warehouseId is accepted for the interface but not passed on, so the general ledger
            // data never depends on it.
            ds = ClientProxy.Instance.GetGeneralLedgerExport(exportBatchId, autoGenerateBatchNumber, batchNumber, regionId, periodId);
            return ds;
        }

        public DataTable DisplayDataTable
        {
            get { return ds.Tables[1]; }
        }

        public DataTable ExportStatusesTable
        {
            // Statuses are at index 2 here, while the allocation exports keep them at index 3.
            get { return ds.Tables[2]; }
        }

        #endregion

        #region Private

        /// <summary>
        /// Gets the export batch sub-recordset
        /// </summary>
        private DataRow ExportBatchDataRow
        {
            // Assumes the proxy returns at least one header row.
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
