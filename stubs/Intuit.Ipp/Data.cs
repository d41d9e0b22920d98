// Stand-in for Intuit.Ipp.Data (QuickBooks Online SDK): the entities the export code reads and sends.
using System;

namespace Intuit.Ipp.Data
{
    public enum SalesRepTypeEnum { Employee, Vendor, Other }
    public enum ItemTypeEnum { Inventory, NonInventory, Service, Group, Category }
    public enum LineDetailTypeEnum { SalesItemLineDetail, ItemBasedExpenseLineDetail, SubTotalLineDetail, DiscountLineDetail, DescriptionOnly }
    public enum ItemChoiceType { UnitPrice, RatePercent, PriceLevelRef, MarkupInfo }

    public abstract class IntuitEntity
    {
        public string Id { get; set; }
    }

    public class ReferenceType
    {
        public string name { get; set; }
        public string Value { get; set; }
    }

    public class MemoRef
    {
        public string Value { get; set; }
    }

    public class PhysicalAddress
    {
        public string Line1 { get; set; }
        public string Line2 { get; set; }
        public string City { get; set; }
        public string CountrySubDivisionCode { get; set; }
        public string PostalCode { get; set; }
    }

    public class Customer : IntuitEntity
    {
        public string DisplayName { get; set; }
        public string CompanyName { get; set; }
    }

    public class SalesRep : IntuitEntity
    {
        public string Initials { get; set; }
        public SalesRepTypeEnum NameOf { get; set; }
        public bool NameOfSpecified { get; set; }
    }

    public class Account : IntuitEntity
    {
        public string Name { get; set; }
        public string AccountType { get; set; }
    }

    public class Item : IntuitEntity
    {
        public string Name { get; set; }
        public ItemTypeEnum Type { get; set; }
        public bool TypeSpecified { get; set; }
        public ReferenceType IncomeAccountRef { get; set; }
        public ReferenceType ExpenseAccountRef { get; set; }
    }

    public class SalesItemLineDetail
    {
        public ReferenceType ItemRef { get; set; }
        /// <summary>The unit price (or rate) named by ItemElementName.</summary>
        public object AnyIntuitObject { get; set; }
        public ItemChoiceType ItemElementName { get; set; }
        public decimal Qty { get; set; }
        public bool QtySpecified { get; set; }
        public ReferenceType TaxCodeRef { get; set; }
        public DateTime ServiceDate { get; set; }
        public bool ServiceDateSpecified { get; set; }
    }

    public class Line
    {
        public string LineNum { get; set; }
        public string Description { get; set; }
        public decimal Amount { get; set; }
        public bool AmountSpecified { get; set; }
        public LineDetailTypeEnum DetailType { get; set; }
        public bool DetailTypeSpecified { get; set; }
        public object AnyIntuitObject { get; set; }
    }

    public abstract class Transaction : IntuitEntity
    {
        public string DocNumber { get; set; }
        public DateTime TxnDate { get; set; }
        public bool TxnDateSpecified { get; set; }
        public ReferenceType CustomerRef { get; set; }
        public PhysicalAddress ShipAddr { get; set; }
        public PhysicalAddress BillAddr { get; set; }
        public MemoRef CustomerMemo { get; set; }
        public string PONumber { get; set; }
        public ReferenceType SalesRepRef { get; set; }
        public Line[] Line { get; set; }
    }

    public class Invoice : Transaction { }
    public class CreditMemo : Transaction { }

    public class Vendor : IntuitEntity { public string DisplayName { get; set; } public string CompanyName { get; set; } }
    public class ItemBasedExpenseLineDetail { public ReferenceType ItemRef { get; set; } public object AnyIntuitObject { get; set; } public ItemChoiceType ItemElementName { get; set; } public decimal Qty { get; set; } public bool QtySpecified { get; set; } }
    /// <summary>
    /// PurchaseOrder derives straight from IntuitEntity here, not from Transaction as in the SDK
    /// (through PurchaseByVendor), so code that takes a Transaction does not accept it and it has
    /// only the members listed.
    /// </summary>
    public class PurchaseOrder : IntuitEntity { public string DocNumber { get; set; } public DateTime TxnDate { get; set; } public bool TxnDateSpecified { get; set; } public ReferenceType VendorRef { get; set; } public Line[] Line { get; set; } }
}
