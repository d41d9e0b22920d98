using System;
using Cytatra.VendSys.Model.Enums;

namespace Cytatra.VendSys.Model.Requests
{
    public class GetInvTransferRequest
    {
        /// <summary>
        /// Gets or sets the Id of the InvTransfer record.  When  populated (>0), all other criteria is ignored
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets the Type of the InvTransfer record.  transfer, return, write off, etc.
        /// </summary>
        public TransferType? TransferType { get; set; }
        
        /// <summary>
        /// Gets or sets the route id.  Null or zero for no filter option
        /// </summary>
        public int? RouteId { get; set; }

        /// <summary>
        /// Get or set the warehouse id.  Null or zero for no filter option
        /// </summary>
        public int? WarehouseId { get; set; }

        /// <summary>
        /// Get or set the account id.  Null or zero for no filter option
        /// </summary>
        public int? AccountId { get; set; }

        /// <summary>
        /// Get or set the supplier id.  Null or zero for no filter option
        /// </summary>
        public int? SupplierId { get; set; }

        /// <summary>
        /// Get or set a value indicating whether to show products from supplier
        /// </summary>
        public bool SupplierProductsOnly { get; set; }

        /// <summary>
        /// Get or set the RouteDate, or Transfer/Delivery Date filter
        /// </summary>
        public DateTime? Date { get; set; }

        /// <summary>
        /// The optional ids below are nullable; by the pattern used above, null means no filter.
        /// </summary>
        public bool OrderProductsOnly { get; set; }

        public int? OrderId { get; set; }

        public int? LocationId { get; set; }

        public int? InvTransferCategoryId { get; set; }

        public int? MenuId { get; set; }
    }
}
