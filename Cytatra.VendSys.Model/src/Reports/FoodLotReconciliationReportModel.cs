/*
 * Holds one inventory transfer line of a food lot reconciliation report, with the product, lot,
 * transfer date and type, quantity and description.
 */
using System;

namespace Cytatra.VendSys.Model.Reports
{
    public class FoodLotReconciliationReportModel
    {
        #region Public Properties

        public int ProductId { get; set; }

        public string ProductDescription { get; set; }

        public string ProductNumber { get; set; }

        public string ProductLot { get; set; }

        public DateTime TransferDate { get; set; }

        public string TransferTypeDescription { get; set; }

        public int Qty { get; set; }

        public string TransferDescription { get; set; }

        #endregion
    }
}
