/*
 * Holds one recent transfer for the purchase tracker; quantities may be null, and TransferTypeId
 * is a byte, so it holds only 0 to 255.
 */
namespace Cytatra.VendSys.Model {
    using System;

    public class PurchaseTrackerRecentTransactionsModel {
        public DateTime TransferDate { get; set; }
        public int TransferId { get; set; }
        public string TransferType { get; set; }
        public int? OrderedQty { get; set; }
        public int? InvoicedQty { get; set; }
        public decimal Price { get; set; }
        public string TransferStatus { get; set; }
        public byte TransferTypeId { get; set; }
    }
}
