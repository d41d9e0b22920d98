/*
 * Backs one row of an inventory adjustment grid. It keeps the underlying
 * InvTransferModel.DetailModel in DetailRow beside flattened copies of the fields the row shows
 * and edits, including lot and three temperature readings.
 */
namespace Cytatra.VendSys.Model.Inventory
{
    public class InvAdjustmentViewModel
    {
        /// <summary>
        /// The row keeps both DetailRow and its own copies of fields such as Qty and Cost, and
        /// nothing here syncs one with the other.
        /// </summary>
        public InvTransferModel.DetailModel DetailRow { get; set; }
        public string Number { get; set; }
        public string Description { get; set; }
        public string Recipe { get; set; }
        /// <summary>
        /// Package is typed object, so whatever is assigned to it is not checked at compile time.
        /// </summary>
        public object Package { get; set; }
        public int? Qty { get; set; }
        public decimal? Cost { get; set; }
        public decimal? ExtendedCost { get; set; }
        public bool Deleted { get; set; }
        public int InvTransferDetailId { get; set; }
        public string ProductLot { get; set; }
        public decimal? ProductTemp { get; set; }
        public decimal? ProductReceivedTemp { get; set; }
        public decimal? ProductInterimTemp { get; set; }
        public bool TrackByLot { get; set; }
        public bool TrackTemperature { get; set; }
    }
}
