/*
 * Carries the fields to change on the sales invoice given by Id: transfer type, optional source
 * and destination routes, payment details, PO number and an optional category id.
 */
namespace Cytatra.VendSys.Model.Inventory
{
    using Cytatra.VendSys.Model.Enums;

    public class UpdateSalesInvoiceModel
    {
        public int Id { get; set; }

        public TransferType TransferType { get; set; }

        /// <summary>
        /// Null leaves that side without a route.
        /// </summary>
        public int? Source_RouteId { get; set; }
        public int? Dest_RouteId { get; set; }

        public string CheckNumber { get; set; }
        public bool PaymentReceived { get; set; }
        public string PONumber { get; set; }

        public int? InvTransferCategoryId { get; set; }
    }
}
