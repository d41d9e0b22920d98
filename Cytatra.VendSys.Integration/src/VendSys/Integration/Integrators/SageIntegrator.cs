/*
 * Exports sales invoices and sales credit memos from an export's data set into a company through
 * the Sage.Peachtree.API session, and checks customer and vendor values against that company.
 * DoExport opens the session and company if needed, then picks a path by export type; only Sales
 * and SalesCredits do any work, and every other type returns NotSupported. The session and open
 * company live in static fields, so every instance in the process shares them; OpenSession must
 * succeed before OpenCompany can run, and CloseSession closes the company before ending the
 * session. Connection and authorization failures go through DisplayError, which always throws an
 * ApplicationException, and DoExport turns that into a failed result. The per-transaction export
 * methods record each failure as a ReturnValue in a shared result and move on rather than stopping
 * the run.
 */
namespace Cytatra.VendSys.Integration.Integrators
{
    using Sage.Peachtree.API;
    using Sage.Peachtree.API.Collections.Generic;
    using Sage.Peachtree.API.Exceptions;
    using Cytatra.VendSys.Core;
    using Cytatra.VendSys.Integration;
    using Cytatra.VendSys.Model.Enums;
    using Cytatra.VendSys.Model.Integration;
    using Cytatra.VendSys.Resources;
    using Cytatra.VendSys.WebServiceProxy;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;

    public class SageIntegrator : IIntegrator
    {
        /// <summary>
        /// Read only by DoExport: when true, a caught exception is shown in IntegratorErrorForm,
        /// and the answer decides whether a retry result is returned.
        /// </summary>
        private bool showExceptions;
        /// <summary>
        /// Static, so one session is shared by every SageIntegrator in the process; it is stored as
        /// object and cast back by the Session property.
        /// </summary>
        private static object apiSession;
        /// <summary>
        /// Static like apiSession; OpenCompany sets it and CloseCompany clears it to null. Its
        /// IsClosed state decides whether OpenCompany and OpenSessionAndCompany reopen.
        /// </summary>
        private static object companyContext;
        /// <summary>
        /// Filled lazily per instance by GetSettings; it supplies the application id, server name
        /// and company name.
        /// </summary>
        private SageSetupModel settings;

        /// <summary>
        /// The setter replaces the session for all instances, since the backing field is static.
        /// </summary>
        public PeachtreeSession Session
        {
            get
            {
                return (PeachtreeSession)apiSession;
            }

            set
            {
                apiSession = value;
            }
        }

        public bool IsSessionActive
        {
            get
            {
                // False when no session has been set yet, so callers can check without a null test
                // of their own.
                return (this.Session != null) && this.Session.SessionActive;
            }
        }

        public Company Company
        {
            get
            {
                return (Company)companyContext;
            }

            set
            {
                companyContext = value;
            }
        }

        public string CompanyLocation
        {
            get
            {
                // Reads through Company without a null check, so it needs an open company; before
                // OpenCompany or after CloseCompany it throws NullReferenceException.
                return this.Company.CompanyIdentifier.Path;
            }
        }

        public string Name
        {
            get
            {
                return "Sage 50 2021 (US)";
            }
        }

        public bool ShowExceptions
        {
            get
            {
                return this.showExceptions;
            }

            set
            {
                this.showExceptions = value;
            }
        }

        /// <summary>
        /// Only DoSalesInvoiceExport raises this, at most once per transaction.
        /// </summary>
        public event ExportProgressEventHandler OnExportProgressChanged;

        public IntegrationResult DoExport(IExport export)
        {
            // Starts as success; the export methods receive it by ref, set Succeeded to false and
            // add ReturnValue entries on each failure, then return the same object.
            IntegrationResult result = new IntegrationResult(true);
            // Never changes in this method, so the failure entry built in the catch always carries
            // id 0.
            int id = 0;
            // This runs outside the try, so an export whose first table has no rows throws to the
            // caller. The row supplies the Source, Destination and TransferType columns copied
            // into every ReturnValue.
            DataRow row = export.Data.Tables[0].Rows[0];

            try
            {
                // A missing or ended session is begun with the configured application id;
                // OpenSession also returns early when its session is still active.
                if ((this.Session == null) || !this.Session.SessionActive)
                {
                    this.OpenSession(this.GetSettings().ApplicationId);
                }

                // Must follow the session step, because GetCompany and RequestAccess go through
                // Session.
                this.OpenCompany();

                // Only SalesCredits and Sales reach the API. Every other type, including ones not
                // listed, returns NotSupported without reading the data, but only after the
                // session and company have been opened.
                switch (export.ExportType)
                {
                    case ExportType.PayTypes: return IntegrationResult.NotSupported;
                    case ExportType.GLCOA: return IntegrationResult.NotSupported;
                    case ExportType.Projects: return IntegrationResult.NotSupported;
                    case ExportType.Vendors: return IntegrationResult.NotSupported;
                    case ExportType.Purchases: return IntegrationResult.NotSupported;
                    case ExportType.PurchaseStatus: return IntegrationResult.NotSupported;
                    case ExportType.SalesCredits: return this.DoSalesCreditExport(export, ref result);
                    case ExportType.Sales: return this.DoSalesInvoiceExport(export, ref result);
                    default: return IntegrationResult.NotSupported;
                }
            }
            catch (Exception ex)
            {
                // Stays None when ShowExceptions is false, so the non-retry branch below is taken.
                DialogResult gridResult = DialogResult.None;

                if (this.ShowExceptions)
                {
                    gridResult = IntegratorErrorForm.Display(ex);
                }

                // Retry yields a result built with a second flag set and only the message, with no
                // ReturnValue entries.
                if (gridResult == DialogResult.Retry)
                {
                    return new IntegrationResult(false, true, ex.Message);
                }
                else
                {
                    // Otherwise one failure entry stands for the whole export; errors from
                    // OpenSession and OpenCompany arrive here as the ApplicationException thrown
                    // by DisplayError.
                    return new IntegrationResult(false) { ReturnValues = { new ReturnValue(id, false, ex.Message, (string)row["Source"], (string)row["Destination"], (string)row["TransferType"]) } };
                }
            }
        }

        private SageSetupModel GetSettings()
        {
            if (this.settings == null) //Only needs to be done once per run
            {
                // The web service proxy is queried on the first call per instance; every later
                // call returns the cached model.
                this.settings = ClientProxy.Instance.GetSageSetup();
            }
            return this.settings;
        }

        /// <summary>
        /// Opens the session.
        /// </summary>
        /// <param name="appKeyID">The application key ID.</param>
        public void OpenSession(string appKeyID)
        {
            // Only the Peachtree exception types below are caught, and each is rethrown by
            // DisplayError as an ApplicationException carrying the API message.
            try
            {
                if ((this.Session != null) && this.Session.SessionActive)
                {
                    return;
                }

                // The new session is stored in the shared field before Begin. If Begin throws, the
                // stored session is not active, so the next call here replaces it again.
                this.Session = new PeachtreeSession();
                this.Session.Begin(appKeyID);
            }
            catch (ApplicationIdentifierExpiredException e)
            {
                this.DisplayError("Your application identifier has expired.", e);
            }
            catch (ApplicationIdentifierRejectedException e)
            {
                this.DisplayError("Your application identifier was rejected.", e);
            }
            catch (PeachtreeException e)
            {
                // Catch order matters: the two identifier exceptions come before
                // PeachtreeException so they get their own messages, and PeachtreeException covers
                // the rest.
                this.DisplayError("Connection error", e);
            }
        }

        /// <summary>
        /// Closes the session.
        /// </summary>
        public void CloseSession()
        {
            try
            {
                // The company is closed first, while the session it was opened through is still
                // active.
                if (this.Company != null)
                {
                    this.CloseCompany();
                }

                // Tests the raw field, so an unset session skips End.
                if ((apiSession != null) && this.Session.SessionActive)
                {
                    this.Session.End();
                }
            }
            catch (PeachtreeException ex)
            {
                this.DisplayError("There was a problem closing Sage 50 Session.", ex);
            }
        }

        /// <summary>
        /// Gets the company.
        /// </summary>
        /// <returns></returns>
        private CompanyIdentifier GetCompany()
        {
            SageSetupModel settings = this.GetSettings();

            CompanyIdentifierList companies = null;

            // A blank or whitespace ServerName lists companies from the default location;
            // otherwise the named server is asked.
            if (!string.IsNullOrWhiteSpace(settings.ServerName))
            {
                companies = this.Session.CompanyList(settings.ServerName);
            }
            else
            {
                companies = this.Session.CompanyList();
            }

            // CompanyName must match exactly. SingleOrDefault throws InvalidOperationException if
            // two companies share the name, and that escapes OpenCompany because this call runs
            // before its try.
            CompanyIdentifier company = companies.SingleOrDefault(c => c.CompanyName == settings.CompanyName);

            if (company != null)
            {
                return company;
            }

            // DisplayError always throws, so the null return below is never reached; when no
            // server is set, the message shows an empty server name.
            this.DisplayError("Company " + settings.CompanyName + " not found on server " + settings.ServerName, null);

            return null;
        }

        /// <summary>
        /// Opens the company.
        /// </summary>
        private void OpenCompany()
        {
            // An open company is reused; a null or closed one is found and opened again, which
            // needs an active session.
            if ((this.Company != null) && !this.Company.IsClosed)
            {
                return;
            }

            CompanyIdentifier company = this.GetCompany();

            try
            {
                // Access must be Approved before Open; any other status is reported through
                // DisplayError together with its text.
                AuthorizationResult result = this.Session.RequestAccess(company);

                if (result == AuthorizationResult.Approved)
                {
                    this.Company = this.Session.Open(company);
                }
                else
                {
                    // This message passes through DisplayError's "pending" check, so a status
                    // whose text contains that word is reported with the permission-required
                    // string instead.
                    this.DisplayError("Unable to connect to the company due to insufficient authorization.\r\nYour current access status is:\r\n" + result.ToString(), null);
                }
            }
            catch (Sage.Peachtree.API.Exceptions.AuthorizationException ex)
            {
                this.DisplayError("There was a problem with authorization.", ex);
            }
            catch (PeachtreeException ex)
            {
                this.DisplayError("There was a problem opening company.", ex);
            }
        }

        /// <summary>
        /// Closes the company.
        /// </summary>
        private void CloseCompany()
        {
            try
            {
                if (this.Company != null)
                {
                    // Company is set to null only after Close succeeds; if Close throws, the field
                    // keeps the old object and the failure is rethrown through DisplayError.
                    this.Company.Close();
                    this.Company = null;
                }
            }
            catch (PeachtreeException ex)
            {
                this.DisplayError("There was an problem closing company.", ex);
            }
        }

        /// <summary>
        /// Displays an error.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="innerException">The inner exception.</param>
        /// <exception cref="System.ApplicationException"></exception>
        private void DisplayError(string message, Exception innerException)
        {
            // Appends the inner message in parentheses: for example "Connection error" with inner
            // "Timeout" becomes "Connection error (Timeout)".
            if ((message != null) && (innerException != null))
            {
                message += $" ({innerException.Message})";
            }

            // The test ignores case. Any message containing "pending" is replaced by the
            // SagePermissionRequired resource string, with a "NoButtons" entry set to true in the
            // exception's Data.
            if (message.ToLower().Contains("pending"))
            {
                throw new ApplicationException(Strings.SagePermissionRequired) { Data = { { "NoButtons", true } } };
            }
            else
            {
                // Both branches throw, so DisplayError never returns normally; callers rely on
                // this to stop after an error.
                throw new ApplicationException(message);
            }
        }

        /// <summary>
        /// Gets a list of customers.
        /// </summary>
        /// <returns></returns>
        public List<string> GetCustomers()
        {
            // Loads every customer through GetCustomerList and returns their names sorted with the
            // default string comparer.
            return this.GetCustomerList().Select(c => c.Name).OrderBy(c => c).ToList();
        }


        /// <summary>
        /// Opens connection to session and /or company if either of them are closed.
        /// </summary>
        private void OpenSessionAndCompany()
        {
            // Only the company state is checked; when the company is open, the session is not
            // looked at.
            if ((this.Company != null) && !this.Company.IsClosed)
            {
                return; // Company is already open, no need to do anything
            }
            else
            {
                // OpenSession returns early for a session that is still active, so this begins a
                // new session only when needed and then reopens the company.
                this.OpenSession(this.GetSettings().ApplicationId);
                this.OpenCompany();
            }
        }

        /// <summary>
        /// Validates the account.
        /// </summary>
        /// <param name="customerID">The customer ID.</param>
        /// <param name="errorMessage">The error message.</param>
        /// <returns></returns>
        public bool ValidateAccount(string customerID, out string errorMessage)
        {
            // Set to null so that a match returns with no message.
            errorMessage = null;

            this.OpenSessionAndCompany();

            // The full customer list is loaded again on every call.
            CustomerList customers = this.Company.Factories.CustomerFactory.List();
            customers.Load();

            // Matches either ID or Name with case-sensitive string equality; for example "C100"
            // passes if it is some customer's ID or some customer's name.
            if (customers.Any(c => c.ID == customerID || c.Name == customerID))
            {
                return true;
            }

            errorMessage = "Customer ID " + customerID + " not found";

            return false;
        }

        public bool CanValidateAccounts
        {
            get { return true; }
        }

        /// <summary>
        /// Validates the data.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <param name="export">The export.</param>
        /// <returns></returns>
        public bool ValidateData(int id, IExport export)
        {
            // Check there are line items
            if (export.ExportType == ExportType.Sales || export.ExportType == ExportType.SalesCredits)
                if (export.Data.Tables[1].Rows.Count == 0)
                {
                    // Only Sales and SalesCredits exports are checked. They need a second table
                    // with at least one row; an empty one shows a message box with the id and
                    // fails validation, and every other export type passes.
                    MessageBox.Show(string.Format(Strings.SageExportFailedNoLineItems, id), Strings.Sage, MessageBoxButtons.OK);
                    return false;
                }

            return true;
        }

        /// <summary>
        /// Validates the vendor.
        /// </summary>
        /// <param name="vendorID">The vendor ID.</param>
        /// <param name="errorMessage">The error message.</param>
        /// <returns></returns>
        public bool ValidateVendor(string vendorID, out string errorMessage)
        {
            errorMessage = null;

            this.OpenSessionAndCompany();

            VendorList vendors = this.Company.Factories.VendorFactory.List();
            vendors.Load();

            // Same rule as ValidateAccount: the vendor passes when the value equals its ID or its
            // Name exactly, after loading the full vendor list.
            if (vendors.Any(c => c.ID == vendorID || c.Name == vendorID))
            {
                return true;
            }

            errorMessage = "Vendor ID " + vendorID + " not found";

            return false;
        }

        public bool CanValidateVendors
        {
            get { return true; }
        }

        /// <summary>
        /// Gets the customer list.
        /// </summary>
        /// <returns></returns>
        private CustomerList GetCustomerList()
        {
            // Opens the connection first, so callers outside DoExport can use this without an open
            // session.
            this.OpenSessionAndCompany();

            CustomerList customers = this.Company.Factories.CustomerFactory.List();
            customers.Load();

            return customers;
        }

        /// <summary>
        /// Gets the <see cref="InventoryItemList" />
        /// </summary>
        /// <returns></returns>
        private InventoryItemList GetInventoryItemList()
        {
            this.OpenSessionAndCompany();

            // Both export methods call this once per transaction, so each transaction works
            // against a freshly loaded item list.
            InventoryItemList inventoryItems = this.Company.Factories.InventoryItemFactory.List();
            inventoryItems.Load();

            return inventoryItems;
        }

        /// <summary>
        /// Execute a sales credit export.
        /// </summary>
        /// <param name="export">The export.</param>
        /// <param name="result">The result.</param>
        /// <returns></returns>
        private IntegrationResult DoSalesCreditExport(IExport export, ref IntegrationResult result)
        {
            // Holds the current transaction id so the catch blocks can tag their failure entries
            // with it.
            int id = 0;
            // Transactions come from TransactionTable, while line rows come from the second table
            // of export.Data.
            int count = export.TransactionTable.Rows.Count;
            DataRow row = export.Data.Tables[0].Rows[0];

            // Customers are loaded once before the loop and reused for every transaction.
            CustomerList customers = this.GetCustomerList();

            for (int i = 0; i < count; i++)
            {
                DataRow transactionRow = export.TransactionTable.Rows[i];
                // This cast runs before the try, so a non-int Id throws out of the method, ends
                // the loop, and lands in DoExport's catch.
                id = (int)transactionRow["Id"];

                try
                {
                    // Rows already marked Exported are skipped without adding any ReturnValue.
                    if ((ExportStatus)transactionRow["ExportStatusId"] != ExportStatus.Exported)
                    {
                        // Find customer
                        string customerNumber = transactionRow.Field<string>("AccountNumber");
                        // Name is tried first, so a customer whose name equals the account number
                        // wins over another whose ID equals it.
                        Customer customer = customers.FirstOrDefault(c => c.Name == customerNumber);

                        if (customer == null) // Not found by name, search by ID instead
                        {
                            customer = customers.FirstOrDefault(c => c.ID == customerNumber);
                        }

                        if (customer == null)
                        {
                            result.Succeeded = false;
                            result.ReturnValues.Add(new ReturnValue(id, false, "Customer '" + customerNumber + "' not found", (string)row["Source"], (string)row["Destination"], (string)row["TransferType"]));

                            // Moves to the next transaction before any memo is created.
                            continue;
                        }
                        else
                        {
                            // Add credit memo
                            CustomerCreditMemo creditMemo = this.Company.Factories.CustomerCreditMemoFactory.Create();
                            // The memo is only built in memory here; nothing reaches the company
                            // until Save.
                            creditMemo.CustomerReference = customer.Key;
                            creditMemo.ReferenceNumber = transactionRow.Field<string>("RefNumber");
                            // Field<DateTime> throws on a null date; the catch below records that
                            // as a failure for this transaction.
                            creditMemo.Date = transactionRow.Field<DateTime>("InvoiceDate");

                            if (!string.IsNullOrEmpty(transactionRow.Field<string>("Memo")))
                            {
                                creditMemo.CustomerNote = transactionRow.Field<string>("Memo");
                            }

                            creditMemo.CustomerPurchaseOrderNumber = transactionRow.Field<string>("PONumber");

                            // The sales rep lookup runs only when this setting is exactly "1";
                            // otherwise no sales rep is set.
                            if (Security.GetSetting("Quickbooks.route.salesperson") == "1") // Check config flag
                            {
                                string salesRep = transactionRow.Field<string>("SalesPersonId");

                                if (!string.IsNullOrEmpty(salesRep))
                                {
                                    EmployeeList employees = this.Company.Factories.EmployeeFactory.List();
                                    LoadModifiers modifiers = LoadModifiers.Create();
                                    // Only employees flagged as sales representatives are loaded,
                                    // so an employee with a matching name who is not a rep is not
                                    // found.
                                    BinaryFilterExpression filter = FilterExpression.Equal(FilterExpression.Property("Employee.IsSalesRepresentative"), FilterExpression.Constant(typeof(bool), true));

                                    modifiers.Filters = filter;

                                    employees.Load(modifiers);

                                    // The match is on exact name. If two reps share a name,
                                    // SingleOrDefault throws, and the generic catch records that
                                    // as a failure.
                                    Employee employee = employees.SingleOrDefault(s => s.Name == salesRep);

                                    if (employee == null)
                                    {
                                        result.Succeeded = false;
                                        result.ReturnValues.Add(new ReturnValue(id, false, "Sales rep '" + salesRep + "' not found", (string)row["Source"], (string)row["Destination"], (string)row["TransferType"]));

                                        // An unknown rep drops the memo before any line is added.
                                        continue;
                                    }
                                    else
                                    {
                                        creditMemo.SalesRepresentativeReference = employee.Key;
                                    }
                                }
                            }

                            InventoryItemList inventoryItems = this.GetInventoryItemList();

                            // Add lines
                            int lineCount = 0;
                            // Every row of the line table is added to this memo; the loop does not
                            // filter rows by the current transaction's id.
                            foreach (DataRow lineRow in export.Data.Tables[1].Rows)
                            {
                                string inventoryItemId = lineRow.Field<string>("Item");
                                int? qty = lineRow.Field<int?>("Qty");
                                decimal? amount = lineRow.Field<decimal?>("Amount");
                                decimal? tax = lineRow.Field<decimal?>("Tax");
                                string description = lineRow.Field<string>("Description");

                                // The item is matched by ID; a duplicate ID makes SingleOrDefault
                                // throw, and that is recorded by the generic catch.
                                InventoryItem inventoryItem = inventoryItems.SingleOrDefault(si => si.ID == inventoryItemId);

                                if (inventoryItem == null || !(inventoryItem is NonStockItem || inventoryItem is StockItem))
                                {
                                    result.Succeeded = false;
                                    result.ReturnValues.Add(new ReturnValue(id, false, "Item '" + inventoryItemId + "' not found (or item is not Stock or Non-Stock item), please create this item in Sage and try again", (string)row["Source"], (string)row["Destination"], (string)row["TransferType"]));

                                    // Skipping a bad item drops that line, and the memo is then
                                    // not saved below; the result is marked failed for this
                                    // transaction.
                                    continue;
                                }
                                else
                                {
                                    EntityReference<Account> account = null;

                                    // Only stock and non-stock items get this far, so the account
                                    // always comes from that item's sales account.
                                    if (inventoryItem is NonStockItem)
                                        account = ((NonStockItem)inventoryItem).SalesAccountReference;
                                    else if (inventoryItem is StockItem)
                                        account = ((StockItem)inventoryItem).SalesAccountReference;

                                    CustomerCreditMemoSalesLine creditMemoLine = creditMemo.AddSalesLine();
                                    creditMemoLine.Amount = amount.GetValueOrDefault();
                                    creditMemoLine.Quantity = qty.GetValueOrDefault();
                                    creditMemoLine.InventoryItemReference = inventoryItem.Key;
                                    creditMemoLine.Description = description;
                                    // For example, amount 12.50 and qty 5 give a unit price of
                                    // 2.50. A null or zero qty gives 0 instead of dividing by
                                    // zero, and a null amount counts as 0.
                                    creditMemoLine.UnitPrice = qty.GetValueOrDefault() != 0 ? amount.GetValueOrDefault() / qty.GetValueOrDefault() : 0;
                                    creditMemoLine.AccountReference = account;
                                    // A tax value of exactly 0 picks type 2; a null or nonzero tax
                                    // picks type 1.
                                    creditMemoLine.SalesTaxType = (tax.HasValue && tax.Value == 0) ? 2 : 1;

                                    lineCount++;
                                }
                            }

                            // The memo is saved only when no line was skipped.
                            if (lineCount == export.Data.Tables[1].Rows.Count)
                            {
                                creditMemo.Save();
                            }
                        }
                    }
                }
                catch (PeachtreeException ex)
                {
                    // Both catch blocks record the failure the same way, and the loop then
                    // continues with the next transaction.
                    result.Succeeded = false;
                    result.ReturnValues.Add(new ReturnValue(id, false, ex.Message, (string)row["Source"], (string)row["Destination"], (string)row["TransferType"]));
                }
                catch (Exception ex)
                {
                    result.Succeeded = false;
                    result.ReturnValues.Add(new ReturnValue(id, false, ex.Message, (string)row["Source"], (string)row["Destination"], (string)row["TransferType"]));
                }
            }

            // No progress event is raised on this credit memo path.
            return result;
        }

        /// <summary>
        /// Execute a sales invoice export.
        /// </summary>
        /// <param name="export">The export.</param>
        /// <param name="result">The result.</param>
        /// <returns></returns>
        private IntegrationResult DoSalesInvoiceExport(IExport export, ref IntegrationResult result)
        {
            // Resets Succeeded to true, even if the result passed in was already false.
            result.Succeeded = true;

            int id = 0;
            int count = export.TransactionTable.Rows.Count;
            DataRow row = export.Data.Tables[0].Rows[0];

            CustomerList customers = this.GetCustomerList();

            for (int i = 0; i < count; i++)
            {
                DataRow transactionRow = export.TransactionTable.Rows[i];
                id = (int)transactionRow["Id"];

                try
                {
                    if ((ExportStatus)transactionRow["ExportStatusId"] != ExportStatus.Exported)
                    {
                        // Find customer
                        string customerNumber = transactionRow.Field<string>("AccountNumber");
                        // The customer, sales rep and item rules here match DoSalesCreditExport:
                        // name before ID, reps only, and an exact ID for items.
                        Customer customer = customers.FirstOrDefault(c => c.Name == customerNumber);

                        if (customer == null) // Not found by name, search by ID instead
                        {
                            customer = customers.FirstOrDefault(c => c.ID == customerNumber);
                        }

                        if (customer == null)
                        {
                            result.Succeeded = false;
                            result.ReturnValues.Add(new ReturnValue(id, false, "Customer '" + customerNumber + "' not found", (string)row["Source"], (string)row["Destination"], (string)row["TransferType"]));

                            continue;
                        }
                        else
                        {
                            // Add sales invoice
                            SalesInvoice invoice = this.Company.Factories.SalesInvoiceFactory.Create();
                            invoice.CustomerReference = customer.Key;
                            invoice.ReferenceNumber = transactionRow.Field<string>("RefNumber");
                            invoice.Date = transactionRow.Field<DateTime>("InvoiceDate");

                            if (!string.IsNullOrEmpty(transactionRow.Field<string>("Memo")))
                            {
                                invoice.CustomerNote = transactionRow.Field<string>("Memo");
                            }

                            // The ship-to name comes from the matched customer; the address fields
                            // come from the transaction row and may be null.
                            invoice.ShipToAddress.Name = customer.Name;
                            invoice.ShipToAddress.Address.Address1 = transactionRow.Field<string>("Address1");
                            invoice.ShipToAddress.Address.Address2 = transactionRow.Field<string>("Address2");
                            invoice.ShipToAddress.Address.City = transactionRow.Field<string>("City");
                            invoice.ShipToAddress.Address.State = transactionRow.Field<string>("State");
                            invoice.ShipToAddress.Address.Zip = transactionRow.Field<string>("ZipCode");

                            invoice.CustomerPurchaseOrderNumber = transactionRow.Field<string>("PONumber");

                            if (Security.GetSetting("Quickbooks.route.salesperson") == "1") // Check config flag
                            {
                                string salesRep = transactionRow.Field<string>("SalesPersonId");

                                if (!string.IsNullOrEmpty(salesRep))
                                {
                                    EmployeeList employees = this.Company.Factories.EmployeeFactory.List();
                                    LoadModifiers modifiers = LoadModifiers.Create();
                                    BinaryFilterExpression filter = FilterExpression.Equal(FilterExpression.Property("Employee.IsSalesRepresentative"), FilterExpression.Constant(typeof(bool), true));

                                    modifiers.Filters = filter;

                                    employees.Load(modifiers);

                                    // Two reps with the same name make SingleOrDefault throw,
                                    // which the generic catch records for this transaction.
                                    Employee employee = employees.SingleOrDefault(s => s.Name == salesRep);

                                    if (employee == null)
                                    {
                                        result.Succeeded = false;
                                        result.ReturnValues.Add(new ReturnValue(id, false, "Sales rep '" + salesRep + "' not found", (string)row["Source"], (string)row["Destination"], (string)row["TransferType"]));

                                        continue;
                                    }
                                    else
                                    {
                                        invoice.SalesRepresentativeReference = employee.Key;
                                    }
                                }
                            }

                            InventoryItemList inventoryItems = this.GetInventoryItemList();

                            // Add lines
                            bool validInvoice = true;
                            int lineCount = 0;

                            // As in the credit path, every row of the line table goes onto this
                            // invoice, with no filter by transaction.
                            foreach (DataRow lineRow in export.Data.Tables[1].Rows)
                            {
                                string inventoryItemId = lineRow.Field<string>("Item");
                                int? qty = lineRow.Field<int?>("Qty");
                                decimal? amount = lineRow.Field<decimal?>("Amount");
                                decimal? tax = lineRow.Field<decimal?>("Tax");
                                string description = lineRow.Field<string>("Description");

                                InventoryItem inventoryItem = inventoryItems.SingleOrDefault(si => si.ID == inventoryItemId);

                                if (inventoryItem == null || !(inventoryItem is NonStockItem || inventoryItem is StockItem))
                                {
                                    result.Succeeded = false;
                                    result.ReturnValues.Add(new ReturnValue(id, false, "Item '" + inventoryItemId + "' not found (or item is not Stock or Non-Stock item), please create this item in Sage and try again", (string)row["Source"], (string)row["Destination"], (string)row["TransferType"]));

                                    // A bad item drops this line and clears validInvoice, so the
                                    // invoice is not saved and the failure is reported.
                                    validInvoice = false;
                                    continue;
                                }
                                else
                                {
                                    EntityReference<Account> account = null;

                                    if (inventoryItem is NonStockItem)
                                        account = ((NonStockItem)inventoryItem).SalesAccountReference;
                                    else if (inventoryItem is StockItem)
                                        account = ((StockItem)inventoryItem).SalesAccountReference;

                                    SalesInvoiceSalesLine invoiceLine = invoice.AddSalesLine();
                                    invoiceLine.Amount = amount.GetValueOrDefault();
                                    invoiceLine.Quantity = qty.GetValueOrDefault();
                                    invoiceLine.InventoryItemReference = inventoryItem.Key;
                                    invoiceLine.Description = description;
                                    // Divides the values already set on the line: for example
                                    // Amount 30 and Quantity 4 give 7.5, and Quantity 0 gives 0.
                                    invoiceLine.UnitPrice = invoiceLine.Quantity == 0 ? 0 : invoiceLine.Amount / invoiceLine.Quantity;
                                    invoiceLine.AccountReference = account;
                                    // A tax of exactly 0 picks type 2; a null or nonzero tax picks
                                    // type 1.
                                    invoiceLine.SalesTaxType = (tax.HasValue && tax.Value == 0) ? 2 : 1;

                                    lineCount++;
                                }
                            }

                            // Save
                            if (validInvoice)
                            {
                                invoice.Save();
                            }
                        }
                    }
                }
                catch (PeachtreeException ex)
                {
                    // Both catch blocks record the failure the same way, and control then falls
                    // through to the progress notification.
                    result.Succeeded = false;
                    result.ReturnValues.Add(new ReturnValue(id, false, ex.Message, (string)row["Source"], (string)row["Destination"], (string)row["TransferType"]));
                }
                catch (Exception ex)
                {
                    result.Succeeded = false;
                    result.ReturnValues.Add(new ReturnValue(id, false, ex.Message, (string)row["Source"], (string)row["Destination"], (string)row["TransferType"]));
                }

                // Raised for transactions that reach this point, including ones skipped as already
                // exported and ones that failed with an exception. The continue statements for a
                // missing customer or sales rep jump past it. The index i is zero-based.
                if (this.OnExportProgressChanged != null)
                {
                    // The DescriptionColumn value is cast to string; ReturnValues is the running
                    // list of every failure recorded so far.
                    this.OnExportProgressChanged(new ExportProgressEventArgs(i, count, (string)transactionRow[export.DescriptionColumn], result.ReturnValues));
                }
            }

            return result;
        }
    }
}
