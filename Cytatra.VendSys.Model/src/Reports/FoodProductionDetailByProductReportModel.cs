/*
 * Holds one production entry of a food production detail report by product. It records the
 * production date, who it was for, the food order, and the ordered, adjusted and manufactured
 * quantities. It also names the production and packout lines and the transfer id and type.
 */
using System;

namespace Cytatra.VendSys.Model.Reports
{
    public class FoodProductionDetailByProductReportModel
    {
        #region Public Properties

        public int ProductId { get; set; }

        public string ProductDescription { get; set; }

        public string ProductNumber { get; set; }

        public DateTime ProductionDate { get; set; }

        public string OrderFor { get; set; }

        public int FoodOrderId { get; set; }

        public int OrderQty { get; set; }

        public int AdjustedQty { get; set; }

        public int ManufacturedQty { get; set; }

        public string FoodProductionLine { get; set; }

        public string PackoutLineCode { get; set; }

        public string InvTransferId { get; set; }

        public string TransferType { get; set; }


        #endregion
    }
}
