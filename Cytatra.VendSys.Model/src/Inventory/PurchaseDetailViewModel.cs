/*
 * Backs one row of a purchase grid. It wraps the underlying detail in DetailRow beside flattened
 * copies of the fields shown, including the supplier's product code, ordered and received
 * quantities, cost, lot and one temperature.
 */
namespace Cytatra.VendSys.Model.Inventory
{
    public class PurchaseDetailViewModel
    {
        public InvTransferModel.DetailModel DetailRow { get; set; }
        public string SupplierProductCode { get; set; }
        public string Number { get; set; }
        public string Description { get; set; }
        public object Package { get; set; }
        public int? OrderQty { get; set; }
        public int? Qty { get; set; }
        public decimal? Cost { get; set; }
        public decimal? ExtendedCost { get; set; }
        public bool Deleted { get; set; }
        public int InvTransferDetailId { get; set; }
        public string ProductLot { get; set; }
        /// <summary>
        /// Only ProductTemp is carried here, not the received and interim readings that the
        /// adjustment row has.
        /// </summary>
        public decimal? ProductTemp { get; set; }
        public bool TrackByLot { get; set; }
        public bool TrackTemperature { get; set; }
    }
}
