/*
 * Carries one confirmed inventory transfer as a flat row. It holds the numeric type, status and
 * region ids beside their display strings, the money and document references, audit fields and the
 * confirmation stamp. It has no behaviour of its own.
 */
using System;

namespace Cytatra.VendSys.Model.Inventory
{
    public class ConfirmedInvTransferModel
    {
        public int Id { get; set; }
        public bool Print { get; set; }

        /// <summary>
        /// Date is always set, while Time is nullable and can be absent on its own.
        /// </summary>
        public System.DateTime Date { get; set; }
        public System.DateTime? Time { get; set; }

        public int TransferTypeId { get; set; }
        public int TransferStatusId { get; set; }
        public int RegionId { get; set; }

        /// <summary>
        /// Type, Source, Destination and Status are display text kept beside the numeric ids, and
        /// nothing here keeps the two in step.
        /// </summary>
        public string Type { get; set; }
        public string Source { get; set; }
        public string Destination { get; set; }
        public string Status { get; set; }

        public decimal? Value { get; set; }
        public decimal? Cost { get; set; }

        public string InvoiceNumber { get; set; }
        public string CheckNumber { get; set; }
        /// <summary>
        /// PaymentReceived is a string here, while InvTransferModel holds the same name as a bool.
        /// </summary>
        public string PaymentReceived { get; set; }
        public int? OrderId { get; set; }

        public System.DateTime Created { get; set; }
        public System.DateTime? Updated { get; set; }
        public string EditedBy { get; set; }

        public string ExportCustomerId { get; set; }

        /// <summary>
        /// Confirmed and ConfirmedBy are both nullable, and nothing here requires them to be set
        /// together.
        /// </summary>
        public System.DateTime? Confirmed { get; set; }
        public string ConfirmedBy { get; set; }
        public int? MasterInvTransferId { get; set; }
    }
}
