/*
 * Plain data holders for account printouts. One class carries an account's details with lists of
 * its contacts and machines, and another carries an account header with a list of product detail
 * rows. No type here has methods, constructors or validation, so callers fill the properties and
 * whatever renders the printout reads them. Collection properties have no initializer and stay
 * null until a caller assigns them.
 */
using System;
using System.Collections.Generic;

namespace Cytatra.VendSys.UserInterface.Classes
{
    /// <summary>
    /// Printout data for one account, and the only class here that nests other printout types,
    /// through Contacts and Machines.
    /// </summary>
    public class AccountPrintout
    {
        #region account fields

            public string AccountNumber { get; set; }
            public string AccountName { get; set; }
            public string Address { get; set; }
            public string CityStateZip { get; set; }
            public string BillingAddress { get; set; }
            public string BillingCityStateZip { get; set; }
            public string Region { get; set; }
            public string VendingTax { get; set; }
            public string PropertyTax { get; set; }
            public string Category { get; set; }
            public string ManagementCompany { get; set; }
            public string ManagementRefNumber { get; set; }
            public string GroupIntoMasterInvoice { get; set; }
            public string MasterInvoiceTerms { get; set; }
            /// <summary>
            /// DateCreated is not nullable and reads as DateTime.MinValue if never set. DateUpdated
            /// is nullable, so a record with no update can carry no update date at all.
            /// </summary>
            public DateTime DateCreated { get; set; }
            public DateTime? DateUpdated { get; set; }
            public string UserUpdatedBy { get; set; }
            public bool HasContract { get; set; }
            /// <summary>
            /// The contract dates are null for an account without a contract.
            /// </summary>
            public DateTime? ContractStartDate { get; set; }
            public DateTime? ContractEndDate { get; set; }
            public string AutoRenew { get; set; }
            public string BillingAccount { get; set; }
            public bool HasCustomer { get; set; }
            public string Route { get; set; }
            public string AccountPricingGroup { get; set; }
            public string OcsTax { get; set; }
            public string BackorderOption { get; set; }
            public string DeliverySchedule { get; set; }
            public string OnSitePrintout { get; set; }
            public string InvoiceDelivery { get; set; }
            public string EmailAddress { get; set; }

            /// <summary>
            /// Contacts and Machines start as null, not as empty lists, so code reading them has to
            /// allow for null when a caller never assigned them.
            /// </summary>
            public List<AccountContactPrintout> Contacts { get; set; }
            public List<AccountMachinePrintout> Machines { get; set; }
            
        #endregion
    }

    /// <summary>
    /// One contact row listed under an account printout. Every value is a string,
    /// IsCommmissionPayee included.
    /// </summary>
    public class AccountContactPrintout
    {
        public string FullName { get; set; }
        public string Role { get; set; }
        public string OfficePhone { get; set; }
        public string CellPhone { get; set; }
        public string Fax { get; set; }
        public string EmailAddress { get; set; }
        public string IsCommmissionPayee { get; set; }
    }

    /// <summary>
    /// One machine row listed under an account printout. It is held as plain strings with no ids.
    /// </summary>
    public class AccountMachinePrintout
    {
        public string AssetNumber { get; set; }
        public string Model { get; set; }
        public string Category { get; set; }
        public string Location { get; set; }
        public string Route { get; set; }
        public string Owner { get; set; }
        public string SerialNumber { get; set; }
    }

    /// <summary>
    /// Header for an account's product listing. It repeats several account fields as its own
    /// properties rather than holding an AccountPrintout.
    /// </summary>
    public class AccountProductsPrintout
    {
        public string AccountNumber { get; set; }
        public string AccountName { get; set; }
        public string Address { get; set; }
        public string CityStateZip { get; set; }
        public string Route { get; set; }
        public string AccountPricingGroup { get; set; }
        public string OcsTax { get; set; }
        public string DeliverySchedule { get; set; }
        public string OnSitePrintout { get; set; }
        public string InvoiceDelivery { get; set; }
        public string EmailAddress { get; set; }

        public List<AccountProductsPrintoutDetail> Products { get; set; }
    }

    /// <summary>
    /// One product line of that listing. MinQty and Price are not nullable and so default to zero,
    /// while the other numeric values are nullable and can be absent.
    /// </summary>
    public class AccountProductsPrintoutDetail
    {
        public string Category { get; set; }
        public string Number { get; set; }
        public string Product { get; set; }
        public string Package { get; set; }
        public int MinQty { get; set; }
        public decimal Price { get; set; }
        public string PriceType { get; set; }
        public int? StdOrder { get; set; }
        public int? Par { get; set; }
        public decimal? Cost { get; set; }
        public decimal? WarehousePrice { get; set; }
        public decimal? CustomerPrice { get; set; }
        public decimal? Margin { get; set; }
        public int? LocationId { get; set; }
    }
}
