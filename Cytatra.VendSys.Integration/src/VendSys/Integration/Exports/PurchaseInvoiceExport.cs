/*
 * Holds one inventory transfer prepared as a purchase invoice or purchase credit. GetData loads
 * the DataSet for a transfer id through the client proxy and then runs fixNegativeTotal. If the
 * line amounts in table 1 add up to less than zero, that method inverts the credit flag and
 * negates Qty, Amount and Tax on every line. ExportType and Name follow the possibly inverted
 * flag, so they should be read only after GetData. The batch members return fixed values, and the
 * batch-oriented methods throw NotSupportedException.
 */
using System;
using System.Data;
using Cytatra.VendSys.WebServiceProxy;

using Cytatra.VendSys.Model.Enums;

namespace Cytatra.VendSys.Integration.Exports
{
    public class PurchaseInvoiceExport : IExport
    {
        /// <summary>
        /// Starts as the constructor argument; fixNegativeTotal may invert it once per GetData
        /// call.
        /// </summary>
        private bool isCredit;

        #region Constructor

        public PurchaseInvoiceExport(bool isCredit)
        {
            this.isCredit = isCredit;
        }

        #endregion

        #region Public

        public void GetData(int invTransferId)
        {
            // Data is assigned only here, so TransactionTable and fixNegativeTotal depend on
            // GetData having run.
            this.Data = ClientProxy.Instance.GetInvTransferQuickbooksExport(invTransferId);

            // there is a problem in the SP, this may not be the best workaround
            fixNegativeTotal();
        }

        /// <summary>
        /// Sets invoice to credit if total is negatve
        /// </summary>
        private void fixNegativeTotal()
        {
            // Null amounts count as zero. For example, lines of -10 and 4 total -6, which triggers
            // the flip, and after negation they read 10 and -4.
            var total = 0.0m;

            foreach (DataRow row in this.Data.Tables[1].Rows)
            {
                total += row.Field<decimal?>("Amount") ?? 0.0m;
            }

            if (total < 0.0m)
            {
                // Inverts rather than setting the flag, so an invoice with a negative total
                // becomes a credit and a credit becomes an invoice.
                if (isCredit)
                { isCredit = false; }
                else { isCredit = true; }

                foreach (DataRow row in this.Data.Tables[1].Rows)
                {
                    // A missing Qty is treated as 1, so it is written back as -1; missing Amount
                    // and Tax are written as 0.
                    row["Qty"] = (row.Field<int?>("Qty") ?? 1) * -1;
                    row["Amount"] = (row.Field<decimal?>("Amount") ?? 0.0m) * -1.0m;
                    row["Tax"] = (row.Field<decimal?>("Tax") ?? 0.0m) * -1.0m;
                }
            }
        }

        #endregion

        #region Implementation of IExport

        public ExportType ExportType
        {
            get
            {
                if (this.isCredit)
                {
                    return Model.Enums.ExportType.PurchaseCredit;
                }
                else
                {
                    return Model.Enums.ExportType.PurchaseInvoice;
                }
            }
        }

        public int BatchId
        {
            // No batch record backs this export, so the id is always 0.
            get { return 0; }
        }

        public string BatchNumber
        {
            get { return string.Empty; }
        }

        public DateTime Date
        {
            // Evaluated on every read, so the value follows the current date.
            get { return DateTime.Today; }
        }

        public string Name
        {
            get
            {


                // Yields "Purchase Credit Export" or "Purchase Invoice Export" from the current
                // flag.
                return string.Format("Purchase {0} Export", this.isCredit ? "Credit" : "Invoice");
            }
        }

        public string DescriptionColumn
        {
            get { return "Description"; }
        }

        public DataSet Data
        {
            get;
            private set;
        }

        public DataSet GetExportData(int exportBatchId, bool autoGenerateBatchNumber, string batchNumber, int regionId, int periodId, int? warehouseId)
        {
            // This export is loaded only through GetData.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Transactions come from table 0, while the line items that fixNegativeTotal adjusts are
        /// in table 1.
        /// </summary>
        public DataTable TransactionTable { get { return this.Data.Tables[0]; } }
        
        public DataTable DisplayDataTable
        {
            get { throw new NotSupportedException(); }
        }

        public System.Data.DataTable ExportStatusesTable
        {
            get { throw new NotSupportedException(); }
        }

        #endregion

    }
}
