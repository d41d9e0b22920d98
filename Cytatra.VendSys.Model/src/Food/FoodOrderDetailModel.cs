/*
 * Holds one product line of a food order. It carries route, asset, account and location ids,
 * product details and price, and three prior periods of quantity, waste and sales. It also holds
 * averages, inventory transfer links and the order quantities. TotalPrice is the only computed
 * value; callers set everything else.
 */
namespace Cytatra.VendSys.Model.Food
{
    public class FoodOrderDetailModel 
    {
        public int RouteId { get; set; }
        public int? AssetId { get; set; }
        public int? FoodOrderId { get; set; }

        public System.DateTime DeliveryDate { get; set; }
        /// <summary>
        /// ProductId is only available on the server
        /// </summary>
        public int ProductId { get; set; }

        public int? AccountId { get; set; }
        /// <summary>
        /// LocationId is only available on the server
        /// </summary>
        public int? LocationId { get; set; }

        public string LocationDescription { get; set; }

        public string Group { get; set; }

        public string Number { get; set; }

        public string Product { get; set; }

        public decimal? Price { get; set; }

        public int? Par { get; set; }

        /// <summary>
        /// Three numbered sets, suffixed 1 to 3, each give a last quantity, waste and sales. All
        /// are nullable, so a period can be missing.
        /// </summary>
        public int? LastQty3 { get; set; }
        public int? Waste3 { get; set; }
        public int? Sales3 { get; set; }

        public int? LastQty2 { get; set; }
        public int? Waste2 { get; set; }
        public int? Sales2 { get; set; }

        public int? LastQty1 { get; set; }
        public int? Waste1 { get; set; }
        public int? Sales1 { get; set; }

        /// <summary>
        /// The averages are stored values and are not computed here from the three sets above.
        /// </summary>
        public decimal? AverageWaste { get; set; }
        public decimal? AverageSales { get; set; }
        public int? EndQty { get; set; }

        /// <summary>
        /// Each of the three transfer kinds has a nullable id plus Is and Can flags. The flags are
        /// set independently of whether the id has a value.
        /// </summary>
        public int? WarehouseTransfer_InvTransferId { get; set; }
        public bool IsTransfer { get; set; }
        public bool CanTransfer { get; set; }
        public int? Requisition_InvTransferId { get; set; }
        public bool IsRequisition { get; set; }
        public bool CanRequisition { get; set; }
        public int? SalesInvoice_InvTransferId { get; set; }
        public bool IsInvoice { get; set; }
        public bool CanInvoice { get; set; }

        public int? OrderQty { get; set; }
        public int? AdjustedQty { get; set; }

        public int? ManufacturedQty { get; set; }
        public int? StaleQty { get; set; }
        /// <summary>
        /// Uses lifted decimal arithmetic, so the result is null if Price or AdjustedQty is null.
        /// For example, Price 2.50 and AdjustedQty 4 give 10.00. OrderQty plays no part.
        /// </summary>
        public decimal? TotalPrice => Price * AdjustedQty;

        /// <summary>
        /// FoodOrderModel.GetDetailsXml writes a line only when NeedToSave is set and ProductId is
        /// nonzero. AdjustedQty must also have a value, or IsNew must be false. So a new line with
        /// no adjusted quantity is skipped.
        /// </summary>
        public bool NeedToSave { get; set; }
        public bool IsNew { get; set; }

        public string OrderFor { get; set; }
        public string ProductionLine { get; set; }
        public string TransferWarehouse { get; set; }
        public string PackoutLineCode { get; set; }
        /// <summary>
        /// Nullable, so a line can have no packout date.
        /// </summary>
        public System.DateTime? PackoutDate { get; set; }
    }
}
