/*
 * Exports sales invoices and credit memos from export datasets to QuickBooks Online through the
 * Intuit SDK, checks that customers exist, and handles the OAuth 2 sign-in and token refresh.
 * DoExport picks a routine by export type. Each routine first calls GetQboServiceContext, which
 * reloads the stored setup, refreshes an expired access token and builds a service context. It
 * then walks the transaction rows: it finds the customer, adds an optional sales rep, builds lines
 * from the line-item table (creating missing items) and adds the document, collecting failures as
 * ReturnValues. Settings is shared by the OAuth and context methods and is replaced on every
 * context build, and qbItems caches items between invoice lines and exports.
 */
using Intuit.Ipp.Core;
using Intuit.Ipp.Data;
using Intuit.Ipp.DataService;
using Intuit.Ipp.Exception;
using Intuit.Ipp.OAuth2PlatformClient;
using Intuit.Ipp.QueryFilter;
using Intuit.Ipp.Security;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Model.Integration;
using Cytatra.VendSys.WebServiceProxy;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DataSet = System.Data.DataSet;

namespace Cytatra.VendSys.Integration.Integrators
{
    public partial class QuickBooksOnlineIntegrator : IIntegrator
    {
        public QuickBooksOnlineIntegrator(QuickbooksSetupModel quickbooksSettings)
        {
            // Kept only until the first GetQboServiceContext call, which replaces Settings with
            // the setup loaded through ClientProxy.
            Settings = quickbooksSettings;
        }

        /// <summary>
        /// Supplies the client credentials and environment for GetOAuth2Client and the tokens and
        /// realm ID for GetQboServiceContext; after a token refresh it is saved back with the new
        /// tokens.
        /// </summary>
        public QuickbooksSetupModel Settings { get; set; }

        bool _showExceptions = false;
       
        /// <summary>
        /// Both flags are constant true; account checks run through ValidateAccount, which queries
        /// QuickBooks directly.
        /// </summary>
        public bool CanValidateAccounts => true;
        public bool CanValidateVendors => true;

        public string Name => "Intuit QuickBooks (Online)";

        /// <summary>
        /// Plain wrapper over _showExceptions with no checks or side effects.
        /// </summary>
        public bool ShowExceptions
        {
            get
            {
                return _showExceptions;
            }
            set
            {
                _showExceptions = value;
            }
        }

        /// <summary>
        /// Raised through RaiseExportProgressChanged with step counts, the current item and the
        /// return values gathered so far.
        /// </summary>
        public event ExportProgressEventHandler OnExportProgressChanged;


        /// <summary>
        /// Reduces an exception to one line of text. When an IdsException wraps a
        /// ValidationException that has at least one error, only the first error is used, formatted
        /// as "Message (Detail)", so a message "Duplicate Name" with detail "Name exists" gives
        /// "Duplicate Name (Name exists)". A ValidationException with no inner errors gives its own
        /// message, and any other exception its plain Message.
        /// </summary>
        private string GetQuickBooksErrorMessage(Exception ex)
        {
            if (ex is IdsException)
            {
                if (ex.InnerException != null && ex.InnerException is ValidationException)
                {
                    ValidationException vex = (ValidationException)ex.InnerException;
                    if (vex.InnerExceptions != null && vex.InnerExceptions.Count > 0)
                    {
                        IdsError err = vex.InnerExceptions.First();
                        return string.Format("{0} ({1})", err.Message, err.Detail);
                    }
                    else
                    {
                        return vex.Message;
                    }
                }
                else
                {
                    return ex.Message;
                }
            }
            else
            {
                return ex.Message;
            }

        }

        /// <summary>
        /// Escapes single quotes with a backslash so the value can sit inside a quoted query
        /// literal; A'B becomes A\'B, and null stays null. No other characters are changed.
        /// </summary>
        private static string EscapeQueryValue(string value)
        {
            return value?.Replace("'", @"\'");
        }

        /// <summary>
        /// Builds a new failed result on every read, carrying the fixed not-supported message.
        /// </summary>
        private IntegrationResult NotSupportedResult
        {
            get
            {
                return new IntegrationResult(false, false, "This export type is currently not supported");
            }
        }

        /// <summary>
        /// Receipts, payments, journals, purchase invoices and any type not listed return
        /// NotSupportedResult without contacting QuickBooks.
        /// </summary>
        public IntegrationResult DoExport(IExport export)
        {
            
            switch (export.ExportType)
            {
                case ExportType.Receipts:
                    return NotSupportedResult;

                case ExportType.Payments:
                    return NotSupportedResult;

                // Purchase orders and PO availability share one routine.
                case ExportType.PurchaseOrders:
                case ExportType.POAvailability:
                    return DoPurchaseExport(export);

                case ExportType.Journals:
                    return NotSupportedResult;

                case ExportType.PurchaseInvoices:
                    return NotSupportedResult;

                case ExportType.SalesCreditNotes:
                    return DoSalesCreditExport(export);

                case ExportType.SalesInvoices:
                    return DoSalesInvoiceExport(export);

                default:
                    return NotSupportedResult;
            }
        }


        /// <summary>
        /// Creates one credit memo per transaction row. A problem with a row is recorded as a
        /// failed ReturnValue and the loop moves on, so one bad row does not stop the others. A row
        /// that succeeds adds no ReturnValue. No failure in this method changes Succeeded.
        /// </summary>
        private IntegrationResult DoSalesCreditExport(IExport export)
        {

            // Built once before the loop, so a missing sign-in or a failed refresh throws out of
            // the method instead of becoming a per-row failure.
            ServiceContext qboServiceContext = GetQboServiceContext();

            // The single header row supplies the Source, Destination and TransferType strings
            // copied into every ReturnValue.
            DataRow inHeader = export.Data.Tables[0].Rows[0];

            IntegrationResult intResult = new IntegrationResult(true);

            DataService dataService = new DataService(qboServiceContext);

            // Holds the current row's Id so every failure path, including the outer catch, can
            // name the transaction.
            int id = 0;
            var rows = export.TransactionTable.Rows;
            for (int i = 0, cnt = rows.Count; i < cnt; i++)
            {
                var dbo = rows[i];

                try
                {

                    id =(int)dbo["Id"];

                    // Rows already marked Failed are skipped and get no ReturnValue.
                    if ((ExportStatus)dbo["ExportStatusId"] != ExportStatus.Failed)
                    {

                        QueryService<Intuit.Ipp.Data.Customer> qss = new QueryService<Intuit.Ipp.Data.Customer>(qboServiceContext);
                        string accountNumber = dbo.Field<string>("AccountNumber");
                        // Same escaping as EscapeQueryValue. A null AccountNumber throws here and
                        // is reported by the outer catch. The escaped form is also what appears in
                        // the not-found message.
                        accountNumber = accountNumber.Replace("'", @"\'");
                        // Customers are matched on CompanyName against the account number, and
                        // only the first match is used.
                        Intuit.Ipp.Data.Customer customer = qss.ExecuteIdsQuery("Select * From Customer Where CompanyName='" + accountNumber + "' StartPosition 1 MaxResults 1").FirstOrDefault();

                        //customer not found
                        if (customer == null)
                        {
                            // A missing customer fails only this row, and no customer is created.
                            intResult.ReturnValues.Add(new ReturnValue(id, false, "Customer '" + accountNumber + "' not found", (string)inHeader["Source"], (string)inHeader["Destination"], (string)inHeader["TransferType"]));
                            continue;
                        }


                        Intuit.Ipp.Data.CreditMemo newCreditMemo = new Intuit.Ipp.Data.CreditMemo();
                        newCreditMemo.DocNumber = dbo.Field<string>("RefNumber");
                        newCreditMemo.TxnDate = dbo.Field<DateTime>("InvoiceDate");
                        newCreditMemo.TxnDateSpecified = true;
                        // Links the memo to the customer by QuickBooks Id, with the display name
                        // as the reference label.
                        newCreditMemo.CustomerRef = new ReferenceType() { name = customer.DisplayName, Value = customer.Id };

                        // When UseAddress is set, the row's single address is used for both
                        // shipping and billing; otherwise neither address is set.
                        if (dbo.Field<bool>("UseAddress"))
                        {
                            newCreditMemo.ShipAddr = new PhysicalAddress() { Line1 = dbo.Field<string>("Address1"), Line2 = dbo.Field<string>("Address2"), City = dbo.Field<string>("City"), CountrySubDivisionCode = dbo.Field<string>("State"), PostalCode = dbo.Field<string>("ZipCode") };
                            newCreditMemo.BillAddr = new PhysicalAddress() { Line1 = dbo.Field<string>("Address1"), Line2 = dbo.Field<string>("Address2"), City = dbo.Field<string>("City"), CountrySubDivisionCode = dbo.Field<string>("State"), PostalCode = dbo.Field<string>("ZipCode") };
                        }

                        if (!string.IsNullOrEmpty(dbo.Field<string>("Memo")))
                        {
                            newCreditMemo.CustomerMemo = new MemoRef() { Value = dbo.Field<string>("Memo") };
                        }

                        newCreditMemo.PONumber = dbo.Field<string>("PONumber");

                        //sales rep
                        if (Security.GetSetting("Quickbooks.route.salesperson") == "1")
                        {
                            // Reached only when the stored route setting is exactly "1". An empty
                            // SalesPersonId leaves the memo without a rep.
                            string spid = dbo.Field<string>("SalesPersonId");
                            if (!string.IsNullOrEmpty(spid))
                            {

                                QueryService<Intuit.Ipp.Data.SalesRep> query = new QueryService<Intuit.Ipp.Data.SalesRep>(qboServiceContext);
                                // Reps are matched on Initials, taken directly from SalesPersonId.
                                Intuit.Ipp.Data.SalesRep salesRep = query.ExecuteIdsQuery("Select * From SalesRep Where Initials='" + EscapeQueryValue(spid) + "' StartPosition 1 MaxResults 1").FirstOrDefault();
                                if (salesRep == null)
                                {
                                    //create sales rep
                                    Intuit.Ipp.Data.SalesRep newSalesRep = new Intuit.Ipp.Data.SalesRep();
                                    // A rep not found is created as an employee-type rep holding
                                    // only the initials, so later rows with the same initials find
                                    // it by query.
                                    newSalesRep.Initials = spid;
                                    newSalesRep.NameOf = SalesRepTypeEnum.Employee;
                                    newSalesRep.NameOfSpecified = true;
                                    try
                                    {
                                        salesRep = dataService.Add(newSalesRep);
                                    }
                                    catch (Exception ex)
                                    {
                                        // A failed rep creation fails the whole row and skips its
                                        // memo. The message uses the raw exception text, not the
                                        // GetQuickBooksErrorMessage form.
                                        intResult.ReturnValues.Add(new ReturnValue(id, false, "Error adding sales rep '" + spid + "' (" + ex.Message + ")", (string)inHeader["Source"], (string)inHeader["Destination"], (string)inHeader["TransferType"]));
                                        continue;
                                    }
                                }

                                newCreditMemo.SalesRepRef = new ReferenceType() { name = salesRep.Initials, Value = salesRep.Id };

                            }
                        }

                        //start add line items
                        QueryService<Intuit.Ipp.Data.Item> itemQuery = new QueryService<Intuit.Ipp.Data.Item>(qboServiceContext);
                        // Sized from Tables[1], whose rows supply the lines for every transaction
                        // row in this loop. If an item fails partway, the remaining slots stay
                        // null, but the memo is not sent.
                        newCreditMemo.Line = new Intuit.Ipp.Data.Line[export.Data.Tables[1].Rows.Count]; ;
                        int lineNum = 0;
                        bool itemFailed = false;
                        foreach (DataRow row in export.Data.Tables[1].Rows)
                        {

                            string itemName = row.Field<string>("Item");
                            int? qty = row.Field<int?>("Qty");
                            decimal? amount = row.Field<decimal?>("Amount");
                            decimal? tax = row.Field<decimal?>("Tax");
                            string comment = row.Field<string>("Description");

                            // Queried for every line of every transaction; this path does not
                            // consult the qbItems cache.
                            Intuit.Ipp.Data.Item item = itemQuery.ExecuteIdsQuery("Select * From Item Where Name='" + EscapeQueryValue(itemName) + "' StartPosition 1 MaxResults 1").FirstOrDefault();

                            //item not found
                            if (item == null)
                            {
                                //create item
                                Intuit.Ipp.Data.Item newItem = new Intuit.Ipp.Data.Item();
                                // A missing item is created as a Service item named exactly as the
                                // line names it.
                                newItem.Name = itemName;
                                newItem.Type = ItemTypeEnum.Service;
                                newItem.TypeSpecified = true;
                                //look up income account
                                QueryService<Intuit.Ipp.Data.Account> accountQuery = new QueryService<Intuit.Ipp.Data.Account>(qboServiceContext);
                                // The income account is chosen by that account name first; if none
                                // exists, the first account of type Accounts Receivable is used.
                                Intuit.Ipp.Data.Account account = accountQuery.ExecuteIdsQuery("Select * From Account Where Name='Sales of Product Income' StartPosition 1 MaxResults 1").FirstOrDefault();
                                if (account == null)
                                {
                                    //look up first account receivable account
                                    account = accountQuery.ExecuteIdsQuery("Select * From Account Where AccountType='Accounts Receivable' StartPosition 1 MaxResults 1").FirstOrDefault();
                                }
                                newItem.IncomeAccountRef = new ReferenceType() { name = account.Name, Value = account.Id };
                                //item to create
                                try
                                {
                                    // An item created here stays in QuickBooks even if this row's
                                    // memo later fails.
                                    item = dataService.Add(newItem);
                                }
                                catch (Exception ex)
                                {
                                    // Records the row failure and leaves the line loop; the
                                    // itemFailed check below then skips adding the memo.
                                    intResult.ReturnValues.Add(new ReturnValue(id, false, "Error adding item '" + itemName + "' (" + GetQuickBooksErrorMessage(ex) + ")", (string)inHeader["Source"], (string)inHeader["Destination"], (string)inHeader["TransferType"]));
                                    itemFailed = true;
                                    break;
                                }
                            }

                            lineNum = lineNum + 1;
                            Intuit.Ipp.Data.Line newLine = new Intuit.Ipp.Data.Line();

                            newLine.LineNum = lineNum.ToString();
                            newLine.Description = comment;
                            // A null Amount is sent as 0 but marked unspecified.
                            newLine.Amount = amount.GetValueOrDefault();
                            newLine.AmountSpecified = amount.HasValue;
                            newLine.DetailType = LineDetailTypeEnum.SalesItemLineDetail;
                            newLine.DetailTypeSpecified = true;

                            SalesItemLineDetail newDetail = new SalesItemLineDetail();
                            newDetail.ItemRef = new ReferenceType() { name = item.Name, Value = item.Id };
                            // The unit price is amount over quantity, so Amount 30 and Qty 3 give
                            // 10, and Qty 0 gives 0 instead of dividing. A null Qty compares as
                            // not equal to 0, so the lifted division gives a null unit price.
                            newDetail.AnyIntuitObject = qty != 0 ? amount / qty : (decimal)0;
                            newDetail.ItemElementName = ItemChoiceType.UnitPrice;
                            // A null quantity is sent as 0 with QtySpecified false.
                            newDetail.Qty = qty != null ? (decimal)qty : 0;
                            newDetail.QtySpecified = qty.HasValue;
                            // Any positive Tax makes the line taxable with code TAX. Zero,
                            // negative or null Tax gives NON, since a null comparison is false.
                            newDetail.TaxCodeRef = new ReferenceType() { Value = tax > 0 ? "TAX" : "NON" };
                            // Every line takes the transaction's InvoiceDate as its service date.
                            newDetail.ServiceDate = dbo.Field<DateTime>("InvoiceDate");
                            newDetail.ServiceDateSpecified = true;
                            newLine.AnyIntuitObject = newDetail;

                            newCreditMemo.Line[lineNum - 1] = newLine;

                        }
                        //end add line items
                        if (itemFailed) continue;


                        // An exception from the add, or from any earlier step not caught inline,
                        // reaches the outer catch and is reported against this row's Id.
                        dataService.Add(newCreditMemo);

                    }
                }
                catch (Exception ex)
                {
                    // The error is reduced by GetQuickBooksErrorMessage and the loop continues
                    // with the next row.
                    intResult.ReturnValues.Add(new ReturnValue(id, false, GetQuickBooksErrorMessage(ex), (string)inHeader["Source"], (string)inHeader["Destination"], (string)inHeader["TransferType"]));
                }

            }

            // Failed Ids appear in ReturnValues. Successful and skipped rows have no entry.
            return intResult;

        }

        /// <summary>
        /// Follows the same steps as DoSalesCreditExport but builds invoices, with two differences.
        /// Item lookups go through the qbItems cache, and an item-creation failure or any exception
        /// caught by the outer catch also sets Succeeded to false. A missing customer or a failed
        /// rep creation still only adds a ReturnValue.
        /// </summary>
        private IntegrationResult DoSalesInvoiceExport(IExport export)
        {

            // Throws out of the method, not per row, when the sign-in is missing or a token
            // refresh fails.
            ServiceContext qboServiceContext = GetQboServiceContext();

            // Header values are copied into each ReturnValue of this export.
            System.Data.DataRow inHeader = export.Data.Tables[0].Rows[0];

            IntegrationResult intResult = new IntegrationResult(true);

            DataService dataService = new DataService(qboServiceContext);

            int id = 0;
            var rows = export.TransactionTable.Rows;
            for (int i = 0, cnt = rows.Count; i < cnt; i++)
            {
                var dbo = rows[i];
                try
                {

                    id =(int)dbo["Id"];

                    // Transactions already marked Failed are skipped with no ReturnValue.
                    if ((ExportStatus)dbo["ExportStatusId"] != ExportStatus.Failed)
                    {

                        QueryService<Intuit.Ipp.Data.Customer> qss = new QueryService<Intuit.Ipp.Data.Customer>(qboServiceContext);
                        string accountNumber = dbo.Field<string>("AccountNumber");
                        // Escapes quotes for the query. A null AccountNumber throws and is
                        // reported by the outer catch.
                        accountNumber = accountNumber.Replace("'", @"\'");
                        Intuit.Ipp.Data.Customer customer = qss.ExecuteIdsQuery("Select * From Customer Where CompanyName='" + accountNumber + "' StartPosition 1 MaxResults 1").FirstOrDefault();

                        //customer not found
                        if (customer == null)
                        {
                            intResult.ReturnValues.Add(new ReturnValue(id, false, "Customer '" + accountNumber + "' not found", (string)inHeader["Source"], (string)inHeader["Destination"], (string)inHeader["TransferType"]));
                            // Moves to the next transaction without changing Succeeded.
                            continue;
                        }


                        Intuit.Ipp.Data.Invoice newInvoice = new Intuit.Ipp.Data.Invoice();
                        newInvoice.DocNumber = dbo.Field<string>("RefNumber");
                        newInvoice.TxnDate = dbo.Field<DateTime>("InvoiceDate");
                        newInvoice.TxnDateSpecified = true;
                        newInvoice.CustomerRef = new ReferenceType() { name = customer.DisplayName, Value = customer.Id };

                        if (dbo.Field<bool>("UseAddress"))
                        {
                            newInvoice.ShipAddr = new PhysicalAddress() { Line1 = dbo.Field<string>("Address1"), Line2 = dbo.Field<string>("Address2"), City = dbo.Field<string>("City"), CountrySubDivisionCode = dbo.Field<string>("State"), PostalCode = dbo.Field<string>("ZipCode") };
                            newInvoice.BillAddr = new PhysicalAddress() { Line1 = dbo.Field<string>("Address1"), Line2 = dbo.Field<string>("Address2"), City = dbo.Field<string>("City"), CountrySubDivisionCode = dbo.Field<string>("State"), PostalCode = dbo.Field<string>("ZipCode") };
                        }

                        if (!string.IsNullOrEmpty(dbo.Field<string>("Memo")))
                        {
                            newInvoice.CustomerMemo = new MemoRef() { Value = dbo.Field<string>("Memo") };
                        }

                        newInvoice.PONumber = dbo.Field<string>("PONumber");

                        //sales rep
                        if (Security.GetSetting("Quickbooks.route.salesperson") == "1")
                        {
                            // Reached only when the route setting is exactly "1". An empty
                            // SalesPersonId leaves the invoice without a rep.
                            string spid = dbo.Field<string>("SalesPersonId");
                            if (!string.IsNullOrEmpty(spid))
                            {

                                QueryService<Intuit.Ipp.Data.SalesRep> query = new QueryService<Intuit.Ipp.Data.SalesRep>(qboServiceContext);
                                // Matched on Initials. A rep that is not found is created below as
                                // an employee-type rep.
                                Intuit.Ipp.Data.SalesRep salesRep = query.ExecuteIdsQuery("Select * From SalesRep Where Initials='" + EscapeQueryValue(spid) + "' StartPosition 1 MaxResults 1").FirstOrDefault();
                                if (salesRep == null)
                                {
                                    //create sales rep
                                    Intuit.Ipp.Data.SalesRep newSalesRep = new Intuit.Ipp.Data.SalesRep();
                                    newSalesRep.Initials = spid;
                                    newSalesRep.NameOf = SalesRepTypeEnum.Employee;
                                    newSalesRep.NameOfSpecified = true;
                                    try
                                    {
                                        salesRep = dataService.Add(newSalesRep);
                                    }
                                    catch (Exception ex)
                                    {
                                        // Fails only this row, with the raw exception text, and
                                        // leaves Succeeded unchanged.
                                        intResult.ReturnValues.Add(new ReturnValue(id, false, "Error adding sales rep '" + spid + "' (" + ex.Message + ")", (string)inHeader["Source"], (string)inHeader["Destination"], (string)inHeader["TransferType"]));
                                        continue;
                                    }
                                }

                                newInvoice.SalesRepRef = new ReferenceType() { name = salesRep.Initials, Value = salesRep.Id };

                            }
                        }

                        //start add line items
                        QueryService<Intuit.Ipp.Data.Item> itemQuery = new QueryService<Intuit.Ipp.Data.Item>(qboServiceContext);

                        // Every invoice in the loop takes its lines from the same Tables[1] rows,
                        // one slot per row.
                        newInvoice.Line = new Intuit.Ipp.Data.Line[export.Data.Tables[1].Rows.Count];
                        int lineNum = 0;
                        bool itemFailed = false;
                        foreach (System.Data.DataRow row in export.Data.Tables[1].Rows)
                        {

                            string itemName = row.Field<string>("Item");
                            int? qty = row.Field<int?>("Qty");
                            decimal? amount = row.Field<decimal?>("Amount");
                            decimal? tax = row.Field<decimal?>("Tax");
                            string comment = row.Field<string>("Description");

                            //caching item lookups to use later
                            Intuit.Ipp.Data.Item item = qbItems.Where(it => it.Name == itemName).FirstOrDefault();
                            // The cache is searched first by exact, case-sensitive Name. On a miss
                            // the item is queried and, if found, cached, so later lines and later
                            // exports on this instance skip the query.
                            if (item == null)
                            {
                                item = itemQuery.ExecuteIdsQuery("Select * From Item Where Name='" + EscapeQueryValue(itemName) + "' StartPosition 1 MaxResults 1").FirstOrDefault();
                                if (item != null)
                                {
                                    // Prevents a second cache entry under the same name.
                                    if (!qbItems.Any(it => it.Name == itemName))
                                    {
                                        qbItems.Add(item);
                                    }
                                }
                            }

                            //item not found
                            if (item == null)
                            {
                                //create item
                                Intuit.Ipp.Data.Item newItem = new Intuit.Ipp.Data.Item();
                                // A missing item is created as a Service item under the exact line
                                // name.
                                newItem.Name = itemName;
                                newItem.Type = ItemTypeEnum.Service;
                                newItem.TypeSpecified = true;
                                //look up income account
                                QueryService<Intuit.Ipp.Data.Account> accountQuery = new QueryService<Intuit.Ipp.Data.Account>(qboServiceContext);
                                // The income account is found by name first, then falls back to
                                // the first Accounts Receivable account.
                                Intuit.Ipp.Data.Account account = accountQuery.ExecuteIdsQuery("Select * From Account Where Name='Sales of Product Income' StartPosition 1 MaxResults 1").FirstOrDefault();
                                if (account == null)
                                {
                                    //look up first account receivable account
                                    account = accountQuery.ExecuteIdsQuery("Select * From Account Where AccountType='Accounts Receivable' StartPosition 1 MaxResults 1").FirstOrDefault();
                                }
                                newItem.IncomeAccountRef = new ReferenceType() { name = account.Name, Value = account.Id };
                                //item to create
                                try
                                {
                                    // The created item is then added to qbItems, so later lines
                                    // with this name use the cached entry.
                                    item = dataService.Add(newItem);
                                    //update the qbItems collection so we don't need to look this up again
                                    qbItems.Add(item);
                                }
                                catch (Exception ex)
                                {
                                    intResult.ReturnValues.Add(new ReturnValue(id, false, "Error adding item '" + itemName + "' (" + GetQuickBooksErrorMessage(ex) + ")", (string)inHeader["Source"], (string)inHeader["Destination"], (string)inHeader["TransferType"]));
                                    // Unlike the credit memo path, an item failure also marks the
                                    // whole result as failed.
                                    intResult.Succeeded = false;
                                    itemFailed = true;
                                    break;
                                }
                            }

                            // Line numbers run from 1, and slot lineNum - 1 receives the line.
                            lineNum = lineNum + 1;
                            Intuit.Ipp.Data.Line newLine = new Intuit.Ipp.Data.Line();

                            newLine.LineNum = lineNum.ToString();
                            newLine.Description = comment;
                            newLine.Amount = amount.GetValueOrDefault();
                            newLine.AmountSpecified = amount.HasValue;
                            newLine.DetailType = LineDetailTypeEnum.SalesItemLineDetail;
                            newLine.DetailTypeSpecified = true;

                            SalesItemLineDetail newDetail = new SalesItemLineDetail();
                            newDetail.ItemRef = new ReferenceType() { name = item.Name, Value = item.Id };
                            // Same unit-price rule as the credit memo path: Amount 30 with Qty 3
                            // gives 10, and Qty 0 gives 0.
                            newDetail.AnyIntuitObject = qty != 0 ? amount / qty : (decimal)0;
                            newDetail.ItemElementName = ItemChoiceType.UnitPrice;
                            newDetail.Qty = qty != null ? (decimal)qty : 0;
                            newDetail.QtySpecified = qty.HasValue;
                            // A positive Tax gives code TAX. Zero, negative or null gives NON.
                            newDetail.TaxCodeRef = new ReferenceType() { Value = tax > 0 ? "TAX" : "NON" };
                            newDetail.ServiceDate = dbo.Field<DateTime>("InvoiceDate");
                            newDetail.ServiceDateSpecified = true;
                            newLine.AnyIntuitObject = newDetail;

                            newInvoice.Line[lineNum - 1] = newLine;

                        }
                        //end add line items
                        if (itemFailed) continue;


                        // Any exception here reaches the outer catch, which marks the result
                        // failed.
                        dataService.Add(newInvoice);

                    }
                }
                catch (Exception ex)
                {
                    // Any uncaught row error marks the result failed and records the reduced
                    // message against the row's Id.
                    intResult.Succeeded = false;
                    intResult.ReturnValues.Add(new ReturnValue(id, false, GetQuickBooksErrorMessage(ex), (string)inHeader["Source"], (string)inHeader["Destination"], (string)inHeader["TransferType"]));
                }

            }

            return intResult;

        }

        /// <summary>
        /// Returns true only when a customer whose CompanyName equals customerID exists. Quotes are
        /// escaped before the query, so a not-found message shows the escaped text. A null
        /// customerID throws inside the try and returns false with that message. Sign-in errors
        /// from GetQboServiceContext also come back as false with their message, not as exceptions.
        /// </summary>
        public bool ValidateAccount(string customerID, out string errorMessage)
        {
            errorMessage = String.Empty;

            try
            {
                ServiceContext qboServiceContext = GetQboServiceContext();
                QueryService<Intuit.Ipp.Data.Customer> qs = new QueryService<Intuit.Ipp.Data.Customer>(qboServiceContext);

                customerID = customerID.Replace("'", @"\'");
                Intuit.Ipp.Data.Customer customer = qs.ExecuteIdsQuery("Select * From Customer Where CompanyName='" + customerID + "' StartPosition 1 MaxResults 1").FirstOrDefault();

                if (customer == null)
                {
                    errorMessage = "Customer '" + customerID + "' not found";
                    return false;
                }
                else
                {
                    return true;
                }

            }
            catch (Exception ex)
            {
                errorMessage = GetQuickBooksErrorMessage(ex);
                return false;
            }

        }




        /// <summary>
        /// Sales invoice and credit note exports with no rows in Tables[1] are rejected with a
        /// message box naming id. Every other export type passes without any check.
        /// </summary>
        public bool ValidateData(int id, IExport export )
        {
            if (export.ExportType == ExportType.SalesInvoices || export.ExportType == ExportType.SalesCreditNotes)
            {
                if (export.Data.Tables[1].Rows.Count == 0)
                {
                    MessageBox.Show(string.Format(Cytatra.VendSys.Resources.Strings.QuickBooksExportFailedNoLineItems, id), Cytatra.VendSys.Resources.Strings.QuickBooks, MessageBoxButtons.OK);
                    return false;
                }
            }

            return true;
        }




        /// <summary>
        /// Copies the delegate to a local before the null check, so a subscriber that detaches
        /// between the check and the call cannot cause a null invocation.
        /// </summary>
        private void RaiseExportProgressChanged(int currentStep, int totalSteps, string currentItem, List<ReturnValue> returnValues)
        {
            ExportProgressEventHandler handler = OnExportProgressChanged;
            if (handler != null)
            {
                handler(new ExportProgressEventArgs(currentStep, totalSteps, currentItem, returnValues));
            }
        }

        //OAUTH2.0 stuff

        string redirectUrl = "https://app.connector.example/QBOConnector/Home/OAuth2";

        /// <summary>
        /// Items found or created during invoice exports. It lives as long as this instance, so
        /// entries carry over from one export to the next.
        /// </summary>
        private List<Intuit.Ipp.Data.Item> qbItems = new List<Intuit.Ipp.Data.Item>();


        /// <summary>
        /// Builds the client from the stored consumer key, client secret and environment with the
        /// fixed redirect address, so Settings must be set first.
        /// </summary>
        public OAuth2Client GetOAuth2Client()
        {
            return new OAuth2Client(Settings.ConsumerKey, Settings.ClientSecret, redirectUrl, Settings.Environment);
        }

        /// <summary>
        /// Requests only the accounting scope and hands the authorization URL to Process.Start,
        /// which opens it with the system's default handler. FinishOAuth then takes the resulting
        /// code and realm ID.
        /// </summary>
        public void StartOAuth()
        {
            OAuth2Client oauth2Client = GetOAuth2Client(); 
            List<OidcScopes> scopes = new List<OidcScopes>();
            scopes.Add(OidcScopes.Accounting);

            // Step 2: Get the Authorization URL
            //Step 3: Redirect to the Authorization URL


            Process.Start(oauth2Client.GetAuthorizationURL(scopes));
        }

        /// <summary>
        /// Carries the tokens, their absolute expiry times and the realm ID from FinishOAuth back
        /// to its caller.
        /// </summary>
        public class OAuthAccessResult
        {
            public string AccessToken { get; set; }
            public DateTime AccessTokenExpiresAt { get; set; }
            public string RefreshToken { get; set; }
            public DateTime RefreshTokenExpiresAt { get; set; }
            public string RealmId { get; set; }
        }

        /// <summary>
        /// Exchanges the authorization code for tokens and throws an ApplicationException with the
        /// error text when the response reports an error. Lifetimes in seconds become local times,
        /// so an AccessTokenExpiresIn of 3600 gives a time one hour after now. Nothing is saved
        /// here, and GetQboServiceContext reads tokens only from the stored setup.
        /// </summary>
        public async Task<OAuthAccessResult> FinishOAuth(string code, string realmId)
        {
            var tokenResponse = await GetOAuth2Client().GetBearerTokenAsync(code);
            if (tokenResponse.IsError)
            {
                throw new ApplicationException(tokenResponse.Error);
            }

            return new OAuthAccessResult() { AccessToken = tokenResponse.AccessToken, AccessTokenExpiresAt = DateTime.Now.AddSeconds(tokenResponse.AccessTokenExpiresIn), RefreshToken = tokenResponse.RefreshToken, RefreshTokenExpiresAt = DateTime.Now.AddSeconds(tokenResponse.RefreshTokenExpiresIn), RealmId = realmId };
        }


        /// <summary>
        /// Checks the stored sign-in, refreshes an expired access token (waiting for the refresh),
        /// and returns a context for the stored company.
        /// </summary>
        ServiceContext GetQboServiceContext()
        {
            // Reloads the stored setup on every call, replacing the constructor's settings and
            // picking up any tokens saved since.
            Settings = ClientProxy.Instance.GetQuickbooksSetup();
            //checks
            if (string.IsNullOrEmpty(Settings.OAuthToken))
            {
                // Checks run in order: a missing access token means not set up, a missing access
                // expiry means OAuth 2 sign-in is needed, and a passed refresh expiry means
                // authorization has expired.
                throw new ApplicationException(Cytatra.VendSys.Resources.Strings.QuickBooksOnlineNotSetup);
            }
            else if (!Settings.OAuthTokenExpiresAt.HasValue)
            {
                throw new ApplicationException(Cytatra.VendSys.Resources.Strings.QuickBooksOAuth2Required);
            }
            else if (DateTime.Now > Settings.OAuthRefreshTokenExpiresAt)
            {
                // If the refresh expiry is null, the lifted comparison is false and this check
                // passes.
                throw new ApplicationException(Cytatra.VendSys.Resources.Strings.QuickBooksOnlineAuthorizationExpired);
            }

            //refresh if acess token has expired
            if (DateTime.Now > Settings.OAuthTokenExpiresAt.Value)
            {

                //use refresh token to get new access token
                try
                {
                    OAuth2Client oauth2Client = GetOAuth2Client();
                    List<OidcScopes> scopes = new List<OidcScopes>();
                    scopes.Add(OidcScopes.Accounting);
                    oauth2Client.GetAuthorizationURL(scopes);

                    //this is an async func
                    TokenResponse tokenResponse = oauth2Client.RefreshTokenAsync(Settings.OAuthRefreshToken).ConfigureAwait(false).GetAwaiter().GetResult();
                    // A successful refresh replaces both tokens and both expiry times and saves
                    // them at once, so later calls and other instances start from the new pair.
                    if (!tokenResponse.IsError)
                    {
                        //save new acess and refresh tokens
                        Settings.OAuthToken = tokenResponse.AccessToken;
                        Settings.OAuthTokenExpiresAt = DateTime.Now.AddSeconds(tokenResponse.AccessTokenExpiresIn);
                        Settings.OAuthRefreshToken = tokenResponse.RefreshToken;
                        Settings.OAuthRefreshTokenExpiresAt = DateTime.Now.AddSeconds(tokenResponse.RefreshTokenExpiresIn);
                        ClientProxy.Instance.SaveQuickbooksSetup(Settings);
                    }
                    else
                    {
                        // A refresh error is thrown here and rewrapped by the catch below.
                        throw tokenResponse.Exception;
                    }
                }
                catch (Exception ex)
                {
                    // Any refresh failure, including a failed save, surfaces as an
                    // ApplicationException with the original message inserted into the resource
                    // text.
                    throw new ApplicationException(string.Format(Cytatra.VendSys.Resources.Strings.QuickbooksOnlineRefreshTokenError, ex.Message));
                }

            }

            // Must come after any refresh, since it reads Settings.OAuthToken at this point.
            IRequestValidator requestValidator = GetOAuth2RequestValidator();
            // Targets the stored RealmId, the company the tokens were granted for.
            ServiceContext serviceContext = new ServiceContext(Settings.RealmId, IntuitServicesType.QBO, requestValidator);
            //use minor version 23
            serviceContext.IppConfiguration.MinorVersion.Qbo = "23";

            //turn off request and response logging
            serviceContext.IppConfiguration.Logger.RequestLog.EnableRequestResponseLogging = false;

            //use the sandbox when a debugger is attached
            if (Debugger.IsAttached)
            {
                // With a debugger attached, requests go to the QuickBooks sandbox instead of the
                // default production address.
                serviceContext.IppConfiguration.BaseUrl.Qbo = "https://sandbox-quickbooks.api.intuit.com/";
            }




            // Each call builds a new context, and the export routines build one per run.
            return serviceContext;

        }



        /// <summary>
        /// Wraps the access token as it stands in Settings when called.
        /// </summary>
        private IRequestValidator GetOAuth2RequestValidator()
        {
            return new OAuth2RequestValidator(Settings.OAuthToken);
        }


    }
}
