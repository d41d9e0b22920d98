/*
 * Holds one transaction row for document import, with both TransferTypeId and its text
 * TransferType, supplier and account details, a nullable OrderId and an integer Documents count.
 */
using System;

namespace Cytatra.VendSys.Model
{
    public class DocumentImportTransactionModel
    {
        public int Id { get; set; }
        public DateTime DeliveryDate { get; set; }
        public int TransferTypeId { get; set; }
        public string InvoiceNumber { get; set; }
        public string TransferType { get; set; }
        public string SupplierName { get; set; }
        public string CustomerNumber { get; set; }
        public string SupplierGroup { get; set; }
        public string AccountNumber { get; set; }
        public int? OrderId { get; set; }
        public int Documents { get; set; }
    }
}
