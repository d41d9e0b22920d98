/*
 * Holds one account line on a master invoice screen: the account and its billing terms, the
 * invoice it came from with date, type and total, and the master invoice it belongs to.
 */
using System;

namespace Cytatra.VendSys.Model.Inventory
{
    public class MasterInvoiceDetailModel
    {
        /// <summary>
        /// Create is a plain flag carried with the row, and nothing in this class acts on it.
        /// </summary>
        public bool Create { get; set; }
        public int Id { get; set; }
        public string AccountNumber { get; set; }
        public string AccountName { get; set; }
        public string Location { get; set; }
        public DateTime BillingStartDate { get; set; }
        public string Term { get; set; }
        /// <summary>
        /// InvTransferId and RestockId are both nullable, and nothing here requires exactly one of
        /// them.
        /// </summary>
        public int? InvTransferId { get; set; }
        public int? RestockId { get; set; }
        public string InvoiceNumber { get; set; }
        public DateTime InvoiceDate { get; set; }
        public int TransferTypeId { get; set; }
        public string Type { get; set; }
        public decimal InvoiceTotal { get; set; }
        public DateTime MasterInvoiceDate { get; set; }
        public int WarehouseId { get; set; }
        /// <summary>
        /// MasterInvoiceId stays null until the line is assigned to a master invoice.
        /// </summary>
        public int? MasterInvoiceId { get; set; }
    }
}
