// Stand-in for QBFC8Lib (QuickBooks desktop SDK): the add and query requests the export code builds.
namespace QBFC8Lib
{
    /// <summary>
    /// Each request is a plain class whose parts all exist from the start, where QBFC hands out COM
    /// interfaces. The OR types here, such as IORJournalLine, hold every branch at once, while in
    /// qbXML an OR element takes only one of its choices. Which branch was filled is never checked
    /// here.
    /// </summary>
    public class IJournalLine
    {
        public IQBIDType TxnLineID { get; } = new IQBIDType();
        public IQBBaseRef AccountRef { get; } = new IQBBaseRef();
        public IQBAmountType Amount { get; } = new IQBAmountType();
        public IQBStringType Memo { get; } = new IQBStringType();
        public IQBBaseRef EntityRef { get; } = new IQBBaseRef();
    }

    public class IJournalCreditLine : IJournalLine { }
    public class IJournalDebitLine : IJournalLine { }

    public class IORJournalLine
    {
        public IJournalCreditLine JournalCreditLine { get; } = new IJournalCreditLine();
        public IJournalDebitLine JournalDebitLine { get; } = new IJournalDebitLine();
    }

    public class IJournalEntryAdd
    {
        public IQBStringType RefNumber { get; } = new IQBStringType();
        public IQBDateType TxnDate { get; } = new IQBDateType();
        public QBList<IORJournalLine> ORJournalLineList { get; } = new QBList<IORJournalLine>();
    }

    public class IItemLineAdd
    {
        public IQBBaseRef ItemRef { get; } = new IQBBaseRef();
        public IQBStringType Desc { get; } = new IQBStringType();
        public IQBQuanType Quantity { get; } = new IQBQuanType();
        public IQBPriceType Cost { get; } = new IQBPriceType();
        public IQBAmountType Amount { get; } = new IQBAmountType();
        public IQBBaseRef SalesTaxCodeRef { get; } = new IQBBaseRef();
    }

    public class IORItemLineAdd
    {
        public IItemLineAdd ItemLineAdd { get; } = new IItemLineAdd();
    }

    public class IBillAdd
    {
        public IQBBaseRef VendorRef { get; } = new IQBBaseRef();
        public IQBBaseRef APAccountRef { get; } = new IQBBaseRef();
        public IQBDateType TxnDate { get; } = new IQBDateType();
        public IQBStringType RefNumber { get; } = new IQBStringType();
        public QBList<IORItemLineAdd> ORItemLineAddList { get; } = new QBList<IORItemLineAdd>();
    }

    public class IVendorCreditAdd : IBillAdd { }

    public class IInvoiceLineAdd
    {
        public IQBBaseRef ItemRef { get; } = new IQBBaseRef();
        public IQBStringType Desc { get; } = new IQBStringType();
        public IQBQuanType Quantity { get; } = new IQBQuanType();
        public IQBAmountType Amount { get; } = new IQBAmountType();
        public IQBBaseRef ClassRef { get; } = new IQBBaseRef();
        public IQBBaseRef SalesTaxCodeRef { get; } = new IQBBaseRef();
    }

    public class IORInvoiceLineAdd
    {
        public IInvoiceLineAdd InvoiceLineAdd { get; } = new IInvoiceLineAdd();
    }

    public class ICreditMemoLineAdd : IInvoiceLineAdd { }

    public class IORCreditMemoLineAdd
    {
        public ICreditMemoLineAdd CreditMemoLineAdd { get; } = new ICreditMemoLineAdd();
    }

    public class ISalesAdd
    {
        public IQBBaseRef CustomerRef { get; } = new IQBBaseRef();
        public IQBBaseRef ClassRef { get; } = new IQBBaseRef();
        public IQBDateType TxnDate { get; } = new IQBDateType();
        public IQBStringType RefNumber { get; } = new IQBStringType();
        public IAddress ShipAddress { get; } = new IAddress();
        public IQBStringType PONumber { get; } = new IQBStringType();
        public IQBBaseRef SalesRepRef { get; } = new IQBBaseRef();
        public IQBBaseRef ItemSalesTaxRef { get; } = new IQBBaseRef();
        public IQBStringType Memo { get; } = new IQBStringType();
    }

    public class IInvoiceAdd : ISalesAdd
    {
        public QBList<IORInvoiceLineAdd> ORInvoiceLineAddList { get; } = new QBList<IORInvoiceLineAdd>();
    }

    public class ICreditMemoAdd : ISalesAdd
    {
        public QBList<IORCreditMemoLineAdd> ORCreditMemoLineAddList { get; } = new QBList<IORCreditMemoLineAdd>();
    }

    public class IORCustomerListQuery
    {
        public IBSTRList FullNameList { get; } = new IBSTRList();
    }

    public class ICustomerQuery
    {
        public IBSTRList IncludeRetElementList { get; } = new IBSTRList();
        public IORCustomerListQuery ORCustomerListQuery { get; } = new IORCustomerListQuery();
    }

    public class IOREntityFilter
    {
        public IBSTRList FullNameList { get; } = new IBSTRList();
    }

    public class IEntityFilter
    {
        public IOREntityFilter OREntityFilter { get; } = new IOREntityFilter();
    }

    public class IORTxnDateRangeFilter
    {
        public IQBENDateMacroType DateMacro { get; } = new IQBENDateMacroType();
    }

    public class ITxnDateRangeFilter
    {
        public IORTxnDateRangeFilter ORTxnDateRangeFilter { get; } = new IORTxnDateRangeFilter();
    }

    public class IORDateRangeFilter
    {
        public ITxnDateRangeFilter TxnDateRangeFilter { get; } = new ITxnDateRangeFilter();
    }

    public class ITxnFilter
    {
        public IEntityFilter EntityFilter { get; } = new IEntityFilter();
        public IORDateRangeFilter ORDateRangeFilter { get; } = new IORDateRangeFilter();
    }

    public class IORTxnQuery
    {
        public ITxnFilter TxnFilter { get; } = new ITxnFilter();
    }

    public class IReceivePaymentQuery
    {
        public IORTxnQuery ORTxnQuery { get; } = new IORTxnQuery();
        public IQBBoolType IncludeLineItems { get; } = new IQBBoolType();
    }
}
