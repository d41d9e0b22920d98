/*
 * Holds one production lot of a food ingredient tracking report. It records the product, who it
 * was ordered for, the recipe lot number, the quantity made, the production date and the food
 * order.
 */
using System;

namespace Cytatra.VendSys.Model.Reports
{
    public class FoodIngredientTrackingReportModel
    {
        #region Public Properties

        public string ProductDescription { get; set; }

        public int ProductId { get; set; }

        public string OrderFor { get; set; }

        public string RecipeLotNumber { get; set; }

        public int ManufacturedQty { get; set; }

        public DateTime ProductionDate { get; set; }

        public int FoodOrderId { get; set; }

        /// <summary>
        /// The three transfer ids are nullable and independent of each other.
        /// </summary>
        public int? WarehouseTransfer_InvTransferId { get; set; }

        public int? Requisition_InvTransferId { get; set; }

        public int? SalesInvoice_InvTransferId { get; set; }

        #endregion
    }
}
