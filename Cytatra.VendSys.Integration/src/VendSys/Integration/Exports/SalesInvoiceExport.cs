/*
 * Holds one inventory transfer prepared as a sales invoice or sales credit for an integrator.
 * GetData fetches the transfer's DataSet through the client proxy and then calls fixNegativeTotal.
 * When the table 1 line amounts sum below zero, that method inverts the credit flag and negates
 * each line's Qty, Amount and Tax. ExportType, which picks the integrator's path, and Name both
 * depend on that flag, so GetData must come first. Batch members return placeholders, and the
 * batch-oriented methods throw NotSupportedException.
 */
using System;
using System.Data;

using Cytatra.VendSys.WebServiceProxy;
using Cytatra.VendSys.Model.Enums;

namespace Cytatra.VendSys.Integration.Exports
{
    public class SalesInvoiceExport : IExport
    {
        /// <summary>
        /// Set from the constructor and possibly inverted by fixNegativeTotal after loading.
        /// </summary>
        private bool isCredit;

        #region Constructor

        public SalesInvoiceExport(bool isCredit)
        {
            this.isCredit = isCredit;
        }

        #endregion

        #region Public

        public void GetData(int invTransferId)
        {
            // The only place Data is set; every table accessor below relies on it.
            this.Data = ClientProxy.Instance.GetInvTransferQuickbooksExport(invTransferId);

            // there is a problem in the SP, this may not be the best workaround
            fixNegativeTotal();
        }

        /// <summary>
        /// Sets invoice to credit if total is negatve
        /// </summary>
        private void fixNegativeTotal()
        {
            // Null amounts add zero. For example, amounts 5 and -8 sum to -3, so the flag flips
            // and the lines become -5 and 8.
            var total = 0.0m;
            
            foreach(DataRow row in this.Data.Tables[1].Rows)
            {
                total += row.Field<decimal?>("Amount") ?? 0.0m;
            }

            if (total < 0.0m)
            {
                // Toggles instead of forcing true, so a credit with a negative total is reported
                // as an invoice.
                if (isCredit)
                { isCredit = false; }
                else { isCredit = true;}

                foreach (DataRow row in this.Data.Tables[1].Rows)
                {
                    // Null Qty becomes -1 because it defaults to 1 before negation; null Amount
                    // and Tax become 0.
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
                    return Model.Enums.ExportType.SalesCredit;
                }
                else
                {
                    return Model.Enums.ExportType.SalesInvoice;
                }
            }
        }

        public int BatchId
        {
            // No export batch exists for a transfer, so 0 is returned.
            get { return 0; }
        }

        public string BatchNumber
        {
            get { return string.Empty; }
        }

        public DateTime Date
        {
            // Recomputed on each read from the current date.
            get { return DateTime.Today; }
        }

        public string Name
        {
            get
            {


                // Gives "Sales Credit Export" or "Sales Invoice Export" from the flag as it
                // stands.
                return string.Format("Sales {0} Export", this.isCredit ? "Credit" : "Invoice");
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
            // Not used for this export; loading goes through GetData instead.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Table 0 holds the transactions, and the Sage X3 integrator also reads its first row as
        /// the header.
        /// </summary>
        public DataTable TransactionTable { get { return this.Data.Tables[0]; } }

        public DataTable DisplayDataTable
        {
            // Sales transfers have no display table.
            get { throw new NotSupportedException(); }
        }

        public System.Data.DataTable ExportStatusesTable
        {
            get { throw new NotSupportedException(); }
        }

        #endregion
    }
}
