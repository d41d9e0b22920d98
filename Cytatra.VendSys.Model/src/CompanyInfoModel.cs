/*
 * Carries the company's details and the settings used by other parts of the program as one data
 * contract with no logic. Non-nullable members read 0, false or DateTime.MinValue when they are
 * unset, while the nullable fees and ids can be null, which is distinct from zero. Strings and
 * Logo are null unless they are assigned.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model
{
    /// <summary>
    /// The company's details and settings.
    /// </summary>
    [DataContract]
    public class CompanyInfoModel
    {
        [DataMember]
        public string CompanyName { get; set; }
        [DataMember]
        public string Address1 { get; set; }
        [DataMember]
        public string Address2 { get; set; }
        [DataMember]
        public string City { get; set; }
        [DataMember]
        public string State { get; set; }
        [DataMember]
        public string Zipcode { get; set; }
        /// <summary>
        /// The logo's raw bytes travel inside the contract, encoded as base64 in the XML, so a
        /// large image makes every CompanyInfoModel message larger.
        /// </summary>
        [DataMember]
        public byte[] Logo { get; set; }
        /// <summary>
        /// DefaultPlanogramType and PickSheetSortBy are stored as plain ints, and this class does
        /// not check them against any list of allowed values.
        /// </summary>
        [DataMember]
        public int DefaultPlanogramType { get; set; }
        [DataMember]
        public decimal Royalty { get; set; }
        [DataMember]
        public bool ShowCommissionDeductions { get; set; }
        [DataMember]
        public bool PrekitAllowOverpicking { get; set; }
        /// <summary>
        /// A decimal with no range check here, so any value placed in it is carried through
        /// unchanged.
        /// </summary>
        [DataMember]
        public decimal PrekitForecastAlpha { get; set; }
        [DataMember]
        public string SalesInvoiceReplyEmail { get; set; }
        [DataMember]
        public string SalesInvoiceMessage { get; set; }
        [DataMember]
        public string EmailServer { get; set; }
        [DataMember]
        public int EmailPort { get; set; }
        [DataMember]
        public string EmailUsername { get; set; }
        [DataMember]
        public string EmailPassword { get; set; }
        [DataMember]
        public string EmailDomain { get; set; }
        [DataMember]
        public bool EmailUseSsl { get; set; }
        [DataMember]
        public string EmailCcAll { get; set; }
        [DataMember]
        public string PurchaseOrderSendEmail { get; set; }
        /// <summary>
        /// StartingWeekday is a byte, not a DayOfWeek, so code that reads it does its own mapping
        /// to days.
        /// </summary>
        [DataMember]
        public byte StartingWeekday { get; set; }
        [DataMember]
        public bool UseWarehouseAddressOnSalesInvoices { get; set; }
        [DataMember]
        public string SalesOrderEmail { get; set; }
        [DataMember]
        public bool EmailDriverSalesOrders { get; set; }
        [DataMember]
        public bool AutocreateInvoicesFromLightSpeed { get; set; }
        [DataMember]
        public bool AutoqueryQuickBooksAR { get; set; }
        /// <summary>
        /// DateTime? is the only time-valued setting, and null means no cutoff is set.
        /// </summary>
        [DataMember]
        public DateTime? NextDayDeliveryCutoffTime { get; set; }
        [DataMember]
        public int AlertNoSaleItemDays { get; set; }
        [DataMember]
        public int AlertItemSoldoutLastServices { get; set; }
        [DataMember]
        public bool RequireRouteForSalesInvoices { get; set; }
        [DataMember]
        public bool RequireInventoryCategory { get; set; }
        [DataMember]
        public string BillChangerTagMessage { get; set; }
        /// <summary>
        /// The warning and critical hours are two separate ints, and nothing here requires one to
        /// be lower than the other.
        /// </summary>
        [DataMember]
        public int NoRemoteConnectionWarningHours { get; set; }
        [DataMember]
        public int NoRemoteConnectionCriticalHours { get; set; }
        [DataMember]
        public bool ServiceCallNotifyOpenDispatchedOnly { get; set; }
        [DataMember]
        public string BlueWorldOperatorCode { get; set; }
        [DataMember]
        public bool CountCouponsAsBills { get; set; }
        /// <summary>
        /// The four fees are nullable decimals, so a fee of zero and an unset fee are carried as
        /// different values.
        /// </summary>
        [DataMember]
        public decimal? MonthlyTelemetryFee { get; set; }
        [DataMember]
        public decimal? MonthlyTelemetryAndCashlessFee { get; set; }
        [DataMember]
        public decimal? CashlessPerVendFee { get; set; }
        [DataMember]
        public decimal? CashlessPercentFee { get; set; }
        /// <summary>
        /// DefaultPriceTypeId and DefaultTaxGroupId may be null, which leaves no default chosen.
        /// </summary>
        [DataMember]
        public int? DefaultPriceTypeId { get; set; }
        [DataMember]
        public bool HidePaymentInfoOnInvoices { get; set; }
        [DataMember]
        public int? DefaultTaxGroupId { get; set; }
        [DataMember]
        public int PickSheetSortBy { get; set; }
        [DataMember]
        public string OfficeEmailForDriverNotes { get; set; }
        [DataMember]
        public bool ZeroQuantityLineItemsOnSales { get; set; }
        [DataMember]
        public string VistarCustomerId { get; set; }
        [DataMember]
        public string VistarTradingPartnerId { get; set; }
        [DataMember]
        public int DefaultPurchasingPlannerWeeks { get; set; }
        [DataMember]
        public bool BillRentalsByLocation { get; set; }
    }
}
