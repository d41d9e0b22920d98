using System.Collections.Generic;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Model.Inventory;

namespace Cytatra.VendSys.Model.Requests
{
    /// <summary>
    /// Supplier to insert or update; an Id of 0 means insert.
    /// </summary>
    public class SaveSupplierRequest
    {
        /// <summary>
        /// Gets or sets the Id of an existing Supplier record.  When Id = 0 a new record is inserted.
        /// </summary>
        public int Id { get; set; }
        public string Description { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string ZipCode { get; set; }
        public bool Active { get; set; }
        public string OrderEmail { get; set; }
        public string GlNumber { get; set; }

        /// <summary>
        /// Gets or set string representation of XML containing id's of the warehouses supplier is eligible to ship to
        /// sample:
        /// <Root>
        ///  <warehouse>
        ///   <id>13046</id>
        ///  </warehouse>
        ///  <warehouse>
        ///   <id>13053</id>
        ///  </warehouse>
        /// </Root>
        /// </summary>
        public string warehouseXml { get; set; }
        /// <summary>
        /// warehouseXml above follows the &lt;Root&gt;/&lt;warehouse&gt;/&lt;id&gt; shape shown,
        /// one warehouse element per eligible warehouse.
        /// </summary>
        public string DeliverySchedule { get; set; }
        public string AccountManager { get; set; }
        public string AccountManagerWorkPhone { get; set; }
        public string AccountManagerCellPhone { get; set; }
        public string AccountManagerFax { get; set; }
        public string AccountManagerEmail { get; set; }
        public string BusinessRep { get; set; }
        public string BusinessRepWorkPhone { get; set; }
        public string BusinessRepCellPhone { get; set; }
        public string BusinessRepFax { get; set; }
        public string BusinessRepEmail { get; set; }
        public string SupplierGroup { get; set; }
        public string CustomerNumber { get; set; }
        public string Notes { get; set; }
        /// <summary>
        /// Accounts holds the supplier's account entries and may be null when the caller does not
        /// set it.
        /// </summary>
        public List<SupplierAccountModel> Accounts { get; set; }
        /// <summary>
        /// SendOrdersToBlueWorld and SendOrdersToVistar are separate flags, so both may be true at
        /// once.
        /// </summary>
        public bool SendOrdersToBlueWorld { get; set; }
        public int? DefaultInvTransferCategoryId { get; set; }
        public int? PaymentTermsId { get; set; }
        public bool SendOrdersToVistar { get; set; }
        /// <summary>
        /// Sets the sort order used when printing purchases.
        /// </summary>
        public PurchasePrintSortBy PurchasePrintSortBy { get; set; }
    }
}
