/*
 * Holds one account's settings as plain settable properties with no behaviour of its own. Nothing
 * here validates values or checks that related properties agree. Value-type properties read as
 * their defaults until set: 0 for the ints and decimals, false for the bools, DateTime.MinValue
 * for non-nullable dates and '\0' for the char. Nullable properties read as null until set. The
 * string properties whose names end in Xml are held as-is and never parsed by this class.
 */
using System;

namespace Cytatra.VendSys.Model.Account
{
    /// <summary>
    /// [Serializable] allows runtime serializers that honour the attribute to copy the object.
    /// Every property type used here is itself serializable.
    /// </summary>
    [Serializable]
    public class AccountModel
    {
        /// <summary>
        /// A plain int, so an account that was never assigned an Id reads 0.
        /// </summary>
        public int Id { get; set; }
        public string AccountNumber { get; set; }
        public string AccountName { get; set; }
        /// <summary>
        /// A separate flag. Nothing in the class fills AccountNumber from it or clears
        /// AccountNumber when it is set.
        /// </summary>
        public bool AutogenerateAccountNumber { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string ZipCode { get; set; }
        public int RegionId { get; set; }
        public int TaxCodeId { get; set; }
        public bool Active { get; set; }
        /// <summary>
        /// Null means no value. IsParentAccount further down is stored on its own and is not
        /// computed from this or any other Id.
        /// </summary>
        public int? Parent_AccountId { get; set; }
        /// <summary>
        /// Both contract dates are nullable and independent; nothing checks that the start falls
        /// before the end.
        /// </summary>
        public DateTime? ContractStartDate { get; set; }
        public DateTime? ContractEndDate { get; set; }
        public int AutoRenewId { get; set; }
        public bool HasCustomer { get; set; }
        public string BillingAddress1 { get; set; }
        public string BillingAddress2 { get; set; }
        public string BillingCity { get; set; }
        public string BillingState { get; set; }
        public string BillingZipCode { get; set; }
        /// <summary>
        /// RouteId is a non-nullable int here, while LocationModel.RouteId is nullable.
        /// </summary>
        public int RouteId { get; set; }
        public int? PricingGroupId { get; set; }
        /// <summary>
        /// This and the other Xml-named strings are opaque text to the class; a null and an empty
        /// string stay distinct.
        /// </summary>
        public string ProductsXml { get; set; }
        public int? AccountCategoryId { get; set; }
        public string WeekdaysXml { get; set; }
        public string HolidaysXml { get; set; }
        public bool MapPointVerified { get; set; }
        /// <summary>
        /// Both coordinates read 0 until set. MapPointVerified is a separate stored flag, not
        /// derived from them.
        /// </summary>
        public double Longitude { get; set; }
        public double Latitude { get; set; }
        public string ClosedPeriodsXml { get; set; }
        public string ContactsXml { get; set; }
        public string DeliveryInstructionsXml { get; set; }
        public int? Management_AccountId { get; set; }

        // OCS fields
        public string OCSDeliverySchedule { get; set; }
        public string OCSInvoiceEmailRecipients { get; set; }
        public string OCSDeliveryNoteEmailRecipients { get; set; }
        public int OCSPrintoutTypeId { get; set; }
        public bool EmailOCSInvoice { get; set; }
        public bool PrintInvoicePc { get; set; }
        public int? PropertyTaxCodeId { get; set; }
        public string ExportCustomerID { get; set; }
        public string ManagementAccountRef { get; set; }
        public DateTime? OCSScheduleEffective { get; set; }
        public int? BackorderOptionId { get; set; }
        public DateTime? BillingStartDate { get; set; }
        public bool UsesMasterInvoice { get; set; }
        /// <summary>
        /// A char rather than an int, so its unset value is '\0'.
        /// </summary>
        public char MasterInvoiceTermId { get; set; }
        /// <summary>
        /// Unlike the nullable dates around it, this one can never be null and reads
        /// DateTime.MinValue when unset.
        /// </summary>
        public DateTime TaxCodeEffectiveDate { get; set; }
        public int? PaymentTermsId { get; set; }
        public int? AccountSourceId { get; set; }
        public int? PaymentMethodId { get; set; }
        public int? SalesRepId { get; set; }
        public int? ManagerSalesRepId { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public int? EmployeeCount { get; set; }
        public string Notes { get; set; }
        /// <summary>
        /// Money values are decimals that read 0 until set; no range or sign checks are applied.
        /// </summary>
        public decimal CreditLimit { get; set; }
        public decimal OCSDiscountPercent { get; set; }
        public decimal MinimumOrderValue { get; set; }
        public bool NoDeliveryChargeForMinimumOrder { get; set; }
        public string StandardPONumber { get; set; }
        public int CallScheduleDays { get; set; }
        public bool GroupInvoicesByBillingAccount { get; set; }
        public int? DefaultTechnicianUserId { get; set; }
        public int MasterInvoiceFormat { get; set; }
        public bool OnlyFitPickSelectProductsAllowed { get; set; }
        public int? UsdaComplianceLevelId { get; set; }
        public string TaxId { get; set; }
        public string VendorExportId { get; set; }
        public bool PONumberRequired { get; set; }
        public bool EmailServiceCallsToSalesRep { get; set; }
        public bool OneChargePerAccountVisit { get; set; }
        /// <summary>
        /// Stored as full nullable DateTime values; nothing here strips or compares the date part.
        /// </summary>
        public DateTime? OpeningTime { get; set; }
        public DateTime? ClosingTime { get; set; }
        public DateTime? EstimatedServiceTime { get; set; }
        public int? MenuId { get; set; }
        /// <summary>
        /// TaxCodeId2 can be null, whereas TaxCodeId is a plain int that reads 0 when unset.
        /// </summary>
        public int? TaxCodeId2 { get; set; }
        public bool HideOCSPricesOnWebsite { get; set; }
        public bool IsPantryAccount { get; set; }
        /// <summary>
        /// The print and email flags for invoices and delivery notes are independent bools.
        /// EmailOCSInvoice above is not linked to EmailInvoicePc or EmailInvoiceHandheld.
        /// </summary>
        public bool PrintInvoiceHandheld { get; set; }
        public bool PrintDeliveryNotePc { get; set; }
        public bool PrintDeliveryNoteHandheld { get; set; }
        public bool EmailDeliveryNoteHandheld { get; set; }
        public bool EmailDeliveryNotePc { get; set; }
        public bool EmailInvoiceHandheld { get; set; }
        public bool EmailInvoicePc { get; set; }
        public bool ExcludeFromBulkPriceUpdate { get; set; }
        public bool OrderFoodByMachine { get; set; }
        public string PackoutLineCode { get; set; }
        public string AccountAssetTasksXml { get; set; }
        public int? DefaultInvTransferCategoryId { get; set; }
        /// <summary>
        /// A nullable bool with three states (null, true, false). The permit number and expiration
        /// date are not checked against it.
        /// </summary>
        public bool? RequiresHealthPermit { get; set; }
        public string HealthPermitNumber { get; set; }
        public DateTime? HealthPermitExpirationDate { get; set; }
        public bool HideWarehouseProductsOnWebsite { get; set; }
        public bool IsParentAccount { get; set; }
        public bool IsNationalAccount { get; set; }
        public decimal RefundBank { get; set; }
        public bool HideOCSPricesInHandheld { get; set; }
        public bool HideWarehouseProductsInHandheld { get; set; }
        public bool AllowOffScheduleDelivery { get; set; }
        /// <summary>
        /// Each tax-exempt flag has its own Id string beside it; an Id may be set while its flag is
        /// false, and the reverse.
        /// </summary>
        public bool TaxExemptVending { get; set; }
        public string TaxExemptVendingId { get; set; }
        public bool TaxExemptMarket { get; set; }
        public string TaxExemptMarketId { get; set; }
        public bool TaxExemptOcs { get; set; }
        public string TaxExemptOcsId { get; set; }
        public bool OnlyDeliverIfOpenOrderInvoice { get; set; }
        public string InvGLCodeAccountXml { get; set; }
        public string AtRiskReason { get; set; }
        public string OcsPresellSchedule { get; set; }
        public string OcsServiceSchedule { get; set; }
        public string OcsServiceNotes { get; set; }
    }
}
