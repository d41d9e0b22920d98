/*
 * Holds one linked transfer row; TransferTypeId is a byte here, while
 * DocumentImportTransactionModel types it as int.
 */
using System;

namespace Cytatra.VendSys.Model
{
    public class LinkedPurchaseTransResultModel
    {
        public string TransferType { get; set; }
        public byte TransferTypeId { get; set; }
        public int Id { get; set; }
        public DateTime Date { get; set; }
        public string InvoiceNumber { get; set; }
        public decimal Total { get; set; }
    }
}
