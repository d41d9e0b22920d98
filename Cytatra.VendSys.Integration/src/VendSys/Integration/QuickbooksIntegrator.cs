/*
 * Sends VendSys data to a QuickBooks desktop company file through the QBFC session manager.
 * DoRequest, DoExport and ValidateAccount each follow the same steps: open a connection and
 * session with GetSessionManager, build a message set with GetMsgSetRequest, check it with Verify,
 * send it with DoRequests, and end the session in a finally block once inSession is true. Settings
 * are loaded once and then shared by every later call: either ManualSettings supplies them, or
 * GetSettings fetches them from the web service proxy. DoExport builds one request per unexported
 * row through CreateMsgSetRequest and its per-type builders, and collects a ReturnValue for each
 * response.
 */
using QBFC8Lib;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Integration.Errors;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Model.Integration;
using Cytatra.VendSys.Resources;
using Cytatra.VendSys.WebServiceProxy;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Cytatra.VendSys.Integration
{
    /// <summary>
    /// Exposes the QuickBooks desktop integration through IIntegrator; all state lives in the two
    /// fields below, so one instance keeps its settings for its whole lifetime.
    /// </summary>
    public class QuickbooksIntegrator : IIntegrator
    {
        #region -= fields =-

        /// <summary>
        /// Stays null until ManualSettings or the first GetSettings call fills it; GetSettings
        /// never reloads it after that.
        /// </summary>
        private QuickbooksSetupModel settings;
        /// <summary>
        /// When true, failures in DoRequest and DoExport are shown through IntegratorErrorForm
        /// before being reported, and a Retry answer is passed back to the caller.
        /// </summary>
        private bool showExceptions;

        #endregion -= fields =-

        /// <summary>
        /// Lets DoRequest callers append their own requests to the message set; the ref parameter
        /// allows them to replace the set entirely.
        /// </summary>
        public delegate void SetupRequestDelegate(ref IMsgSetRequest request);

        #region -= properties =-

        public string Name
        {
            get { return "Intuit Quickbooks (Desktop)"; }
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

        #endregion -= properties =-

        /// <summary>
        /// Replaces the cached settings, so GetSettings will not contact the server afterwards. The
        /// three EN* strings must exactly match member names of their QBFC enums, or Enum.Parse
        /// throws on the next connection or request.
        /// </summary>
        public void ManualSettings(
            string AppID, string AppName, string ENConnectionType, string ENOpenMode,
            string ENRqOnError, string QbFile, string Country, short QbXMLMajorVersion,
            short QbXMLMinorVersion)
        {
            this.settings = new QuickbooksSetupModel()
            {
                AppID = AppID,
                AppName = AppName,
                ENConnectionType = ENConnectionType,
                ENOpenMode = ENOpenMode,
                ENRqOnError = ENRqOnError,
                QbFile = QbFile,
                Country = Country,
                QbXMLMajorVersion = QbXMLMajorVersion,
                QbXMLMinorVersion = QbXMLMinorVersion
            };
        }

        /// <summary>
        /// Sends whatever requests setupRequest appends as one batch and returns the raw response
        /// set; every failure, including a failed Verify, leaves as QuickbooksException.
        /// </summary>
        public IMsgSetResponse DoRequest(SetupRequestDelegate setupRequest)
        {
            // Create the session Manager object
            QBSessionManager sessionManager = null;
            string errorMessage = string.Empty;
            bool inSession = false;

            try
            {
                sessionManager = this.GetSessionManager();
                this.GetSettings();
                // Set only after BeginSession has succeeded; GetSessionManager already closes the
                // connection itself when BeginSession fails, so finally must not end a session
                // that never began.
                inSession = true;

                IMsgSetRequest requestMsgSet = this.GetMsgSetRequest(sessionManager);
                // Starts from an empty set so that only the delegate's requests are sent.
                requestMsgSet.ClearRequests();

                setupRequest.Invoke(ref requestMsgSet);

                // Overrides the OnError value taken from settings in GetMsgSetRequest, so
                // QuickBooks keeps processing the remaining requests after one of them fails.
                requestMsgSet.Attributes.OnError = ENRqOnError.roeContinue;

                // Verify the request and get a response
                if (requestMsgSet.Verify(out errorMessage)) {
                    return sessionManager.DoRequests(requestMsgSet);
                } else {
                    // Thrown inside the try block, so the catch below rewraps it as a
                    // QuickbooksException.
                    throw new ApplicationException(string.Format(Strings.QuickBooksRequestError, errorMessage));
                }
            }
            catch (Exception ex)
            {
                DialogResult displayResult = DialogResult.None;

                if (this.ShowExceptions)
                {
                    displayResult = IntegratorErrorForm.Display(ex);
                    // The second argument is true only when the user picked Retry in the error
                    // form; without the form it is always false.
                    throw new QuickbooksException(ex.Message, displayResult == DialogResult.Retry);
                }
                else
                {
                    throw new QuickbooksException(ex.Message, false);
                }
            }
            finally
            {
                // Runs on success and on failure alike, so the session is closed even when the
                // response is returned from inside the try.
                if (inSession && sessionManager != null)
                {
                    sessionManager.EndSession();
                    sessionManager.CloseConnection();
                }
            }
        }

        /// <summary>
        /// Exports every row of export.TransactionTable that is not already marked Exported. A bad
        /// row only sets Succeeded to false and the loop moves on; an exception ends the whole
        /// export.
        /// </summary>
        public IntegrationResult DoExport(IExport export)
        {
            // Create the session Manager object
            QBSessionManager sessionManager = null;
            // Read before the try block, so an empty first table throws straight to the caller.
            // This row supplies Source, Destination and TransferType for every ReturnValue.
            DataRow drConfigSource = export.Data.Tables[0].Rows[0];
            IntegrationResult integrationResult = new IntegrationResult(true);
            string errorMessage = string.Empty;
            bool inSession = false;
            // Remembers the row being processed so the catch block can name it; it stays 0 if the
            // failure happens before the first row.
            int currentRecordId = 0;

            try
            {
                sessionManager = this.GetSessionManager();
                this.GetSettings();
                inSession = true;

                IMsgSetRequest requestMsgSet = this.GetMsgSetRequest(sessionManager);

                for (int i = 0, count = export.TransactionTable.Rows.Count; i < count; ++i)
                {
                    DataRow record = export.TransactionTable.Rows[i];
                    currentRecordId = (int)record["Id"];
                    // Skipped rows raise no progress event and add no ReturnValue.
                    if ((ExportStatus)record["ExportStatusId"] == ExportStatus.Exported)
                    {
                        continue;
                    }

                    // The same message set is reused for every row, so clearing it first ensures
                    // each DoRequests call sends only this row's request.
                    requestMsgSet.ClearRequests();
                    this.CreateMsgSetRequest(export, ref requestMsgSet, record);

                    List<ReturnValue> returnValues = new List<ReturnValue>();

                    // Verify the request and get a response
                    if (requestMsgSet.Verify(out errorMessage))
                    {
                        IMsgSetResponse responseMsgSet = sessionManager.DoRequests(requestMsgSet);
                        // An empty response list adds no ReturnValue for the row and leaves
                        // Succeeded unchanged.
                        if (responseMsgSet.ResponseList.Count > 0)
                        {
                            ReturnValue returnValue = null;
                            for (int j = 0; j < responseMsgSet.ResponseList.Count; ++j)
                            {
                                IResponse response = responseMsgSet.ResponseList.GetAt(j);
                                // Only the severity "Error" counts as failure; any other severity
                                // is recorded as success, with its status message carried along.
                                if (response.StatusSeverity.Equals("Error"))
                                {
                                    returnValue = new ReturnValue(
                                        currentRecordId,
                                        false,
                                        response.StatusMessage,
                                        (string)drConfigSource["Source"],
                                        (string)drConfigSource["Destination"],
                                        (string)drConfigSource["TransferType"]);
                                    integrationResult.Succeeded = false;
                                }
                                else
                                {
                                    returnValue = new ReturnValue(
                                           currentRecordId,
                                           true,
                                           response.StatusMessage,
                                           (string)drConfigSource["Source"],
                                           (string)drConfigSource["Destination"],
                                           (string)drConfigSource["TransferType"]);
                                }

                                returnValues.Add(returnValue);
                            }
                        }
                    }
                    else
                    {
                        // A failed Verify never reaches QuickBooks; the verification message
                        // becomes this row's ReturnValue.
                        integrationResult.Succeeded = false;
                        returnValues.Add(new ReturnValue(
                            currentRecordId,
                            false,
                            errorMessage,
                            (string)drConfigSource["Source"],
                            (string)drConfigSource["Destination"],
                            (string)drConfigSource["TransferType"]));
                    }

                    foreach (ReturnValue returnValue in returnValues)
                    {
                        integrationResult.ReturnValues.Add(returnValue);
                    }

                    if (this.OnExportProgressChanged != null)
                    {
                        // i is zero-based, so with three rows the events report 0, 1 and 2 out of
                        // 3.
                        this.OnExportProgressChanged(new ExportProgressEventArgs(i, count, (string)record[export.DescriptionColumn], returnValues));
                    }
                }

                return integrationResult;
            }
            catch (Exception ex)
            {
                // Values gathered for earlier rows are not copied into the result returned from
                // here; it carries only the failure.
                DialogResult displayResult = DialogResult.None;

                if (this.ShowExceptions)
                {
                    displayResult = IntegratorErrorForm.Display(ex);
                }

                // A Retry answer returns a result built from false, true and the message, with no
                // ReturnValue; any other outcome returns one failed ReturnValue for
                // currentRecordId.
                if (displayResult == DialogResult.Retry)
                {
                    return new IntegrationResult(false, true, ex.Message);
                }
                else
                {
                    IntegrationResult result = new IntegrationResult(false);
                    result.ReturnValues.Add(new ReturnValue(currentRecordId, false, ex.Message, (string)drConfigSource["Source"], (string)drConfigSource["Destination"], (string)drConfigSource["TransferType"]));

                    return result;
                }
            }
            finally
            {
                if (inSession && sessionManager != null)
                {
                    sessionManager.EndSession();
                    sessionManager.CloseConnection();
                }
            }
        }

        /// <summary>
        /// Raised once for each row that is not skipped, after that row's ReturnValues have been
        /// added to the result.
        /// </summary>
        public event ExportProgressEventHandler OnExportProgressChanged;

        public bool CanValidateAccounts
        {
            get { return true; }
        }

        /// <summary>
        /// Matches ValidateVendor, which throws NotSupportedException.
        /// </summary>
        public bool CanValidateVendors
        {
            get { return false; }
        }

        /// <summary>
        /// Looks up a customer by full name and returns true only when the first response has
        /// status code 0. It never throws: exceptions, a failed Verify and non-zero codes all
        /// return false with errorMessage set.
        /// </summary>
        public bool ValidateAccount(string customerID, out string errorMessage)
        {
            // Create the session Manager object
            QBSessionManager sessionManager = null;
            bool inSession = false;

            errorMessage = string.Empty;

            try
            {
                sessionManager = this.GetSessionManager();
                this.GetSettings();
                inSession = true;

                IMsgSetRequest requestMsgSet = this.GetMsgSetRequest(sessionManager);

                // The lookup goes through FullNameList, so customerID must match the customer's
                // full name in QuickBooks.
                requestMsgSet.AppendCustomerQueryRq().ORCustomerListQuery.FullNameList.Add(customerID);

                // Verify the request and get a response
                if (requestMsgSet.Verify(out errorMessage))
                {
                    IMsgSetResponse responseMsgSet = sessionManager.DoRequests(requestMsgSet);
                    if (responseMsgSet.ResponseList.Count > 0)
                    {
                        IResponse response = responseMsgSet.ResponseList.GetAt(0);
                        // Starts with QuickBooks' own message; the 500 case below replaces it.
                        errorMessage = response.StatusMessage;
                        if (response.StatusCode == 0)
                        {
                            return true;
                        }
                        else if (response.StatusCode == 500)
                        {
                            errorMessage = Strings.CustomerNotFound;
                            return false;
                        }

                        return false;
                    }

                    errorMessage = Strings.NoRecordReturnedFromQuickBooks;
                    return false;
                }

                // Reached only when Verify fails; errorMessage then holds Verify's own text.
                return false;
            }
            catch (Exception ex)
            {
                errorMessage = ex.Message;
                return false;
            }
            finally
            {
                if (inSession && sessionManager != null)
                {
                    sessionManager.EndSession();
                    sessionManager.CloseConnection();
                }
            }
        }

        public bool ValidateVendor(string vendorID, out string errorMessage)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Only the two sales export types are checked, and only for an empty second table, which
        /// their builders read line items from. The check shows a message box and returns false;
        /// every other type returns true.
        /// </summary>
        public bool ValidateData(int id, IExport export)
        {
            if ((export.ExportType == ExportType.Sales_Invoice) || (export.ExportType == ExportType.Sales_CreditMemo))
            {
                if (export.Data.Tables[1].Rows.Count == 0)
                {
                    MessageBox.Show(
                                        string.Format(Strings.QuickBooksExportFailedNoLineItems, id),
                                        Strings.QuickBooks,
                                        MessageBoxButtons.OK);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Creates the message set for the configured country and qbXML version. OnError is parsed
        /// from the setting string, so an unknown name throws ArgumentException here.
        /// </summary>
        private IMsgSetRequest GetMsgSetRequest(QBSessionManager sessionManager)
        {
            QuickbooksSetupModel model = this.GetSettings();
            IMsgSetRequest requestMsgSet = sessionManager.CreateMsgSetRequest(
                    model.Country,
                    model.QbXMLMajorVersion,
                    model.QbXMLMinorVersion);

            requestMsgSet.Attributes.OnError = (ENRqOnError)Enum.Parse(typeof(ENRqOnError), model.ENRqOnError);

            return requestMsgSet;
        }

        /// <summary>
        /// Fetches the settings from ClientProxy only on first use; later calls return the same
        /// object, even if the server values change.
        /// </summary>
        private QuickbooksSetupModel GetSettings()
        {
            if (this.settings == null)
            {
                this.settings = ClientProxy.Instance.GetQuickbooksSetup();
            }

            return this.settings;
        }

        /// <summary>
        /// Opens the connection, then begins a session on QbFile. If BeginSession throws, the
        /// connection is closed before rethrowing, so callers clean up only once they hold a
        /// session. A failure in OpenConnection2 or Enum.Parse leaves nothing open.
        /// </summary>
        private QBSessionManager GetSessionManager()
        {
            // Create the session Manager object
            QBSessionManager sessionManager = new QBSessionManager();
            QuickbooksSetupModel model = this.GetSettings();
            sessionManager.OpenConnection2(model.AppID, model.AppName, (ENConnectionType)Enum.Parse(typeof(ENConnectionType), model.ENConnectionType));
            try
            {
                sessionManager.BeginSession(model.QbFile, (ENOpenMode)Enum.Parse(typeof(ENOpenMode), model.ENOpenMode));
            }
            catch
            {
                sessionManager.CloseConnection();
                throw;
            }

            return sessionManager;
        }

        /// <summary>
        /// Appends exactly one Add request for drRecord, chosen by export type; unknown types throw
        /// NotSupportedException, which DoExport catches and reports against the current record.
        /// </summary>
        private void CreateMsgSetRequest(IExport export, ref IMsgSetRequest rqMsgSet, DataRow drRecord)
        {
            switch (export.ExportType)
            {
                case ExportType.GL_Transaction:
                    {
                        IJournalEntryAdd jpAdd = rqMsgSet.AppendJournalEntryAddRq();
                        jpAdd.RefNumber.SetValue((string)drRecord["EntryNumber"]);
                        // Uses the export's date for every journal entry, not a date taken from
                        // the row.
                        jpAdd.TxnDate.SetValue(export.Date);

                        // Appends a credit line and then a debit line with the same Amount, so
                        // each entry balances; they get line IDs "1" and "2" below.
                        IJournalCreditLine jrCredit = jpAdd.ORJournalLineList.Append().JournalCreditLine;
                        IJournalDebitLine jrDebit = jpAdd.ORJournalLineList.Append().JournalDebitLine;

                        // Credit Journal line
                        jrCredit.TxnLineID.SetValue("1");
                        jrCredit.Memo.SetValue((string)drRecord["Credit_Memo"]);
                        jrCredit.Amount.SetValue(Convert.ToDouble(drRecord["Amount"]));
                        jrCredit.AccountRef.FullName.SetValue((string)drRecord["CreditAccountNumber"]);

                        if (!drRecord.IsNull("CreditAccount"))
                        {
                            jrCredit.EntityRef.FullName.SetValue((string)drRecord["CreditAccount"]);
                        }

                        // When both CreditAccount and CreditSupplier are set, the supplier name
                        // overwrites the account name, since both write the same EntityRef.
                        if (!drRecord.IsNull("CreditSupplier"))
                        {
                            jrCredit.EntityRef.FullName.SetValue((string)drRecord["CreditSupplier"]);
                        }

                        // Debit Journal line
                        jrDebit.TxnLineID.SetValue("2");
                        jrDebit.Memo.SetValue((string)drRecord["Debit_Memo"]);
                        jrDebit.Amount.SetValue(Convert.ToDouble(drRecord["Amount"]));
                        jrDebit.AccountRef.FullName.SetValue((string)drRecord["DebitAccountNumber"]);

                        if (!drRecord.IsNull("DebitAccount"))
                        {
                            jrDebit.EntityRef.FullName.SetValue((string)drRecord["DebitAccount"]);
                        }

                        // When both DebitAccount and DebitSupplier are set, the supplier name
                        // overwrites the account name on the same EntityRef.
                        if (!drRecord.IsNull("DebitSupplier"))
                        {
                            jrDebit.EntityRef.FullName.SetValue((string)drRecord["DebitSupplier"]);

                        }
                    }

                    break;

                case ExportType.AP_Transaction:
                    {
                        // Builds a bill with the vendor from BillingAccountNumber and the AP
                        // account from GLAccountNumber, dated with the export date.
                        IBillAdd bill = rqMsgSet.AppendBillAddRq();
                        bill.RefNumber.SetValue((string)drRecord["RefNumber"]);
                        bill.VendorRef.FullName.SetValue((string)drRecord["BillingAccountNumber"]);
                        bill.APAccountRef.FullName.SetValue((string)drRecord["GLAccountNumber"]);
                        bill.TxnDate.SetValue(export.Date);

                        // Needs a DataRelation named "Commission_CommissionDetail" in the row's
                        // DataSet. Each detail becomes one "COMM" item line with quantity 1 and
                        // cost equal to its Commission.
                        foreach (DataRow drDetails in drRecord.GetChildRows("Commission_CommissionDetail"))
                        {
                            IORItemLineAdd orItemLineAdd = bill.ORItemLineAddList.Append();
                            orItemLineAdd.ItemLineAdd.ItemRef.FullName.SetValue("COMM");
                            orItemLineAdd.ItemLineAdd.Quantity.SetValue(1);
                            orItemLineAdd.ItemLineAdd.Cost.SetValue(Convert.ToDouble(drDetails["Commission"]));
                            orItemLineAdd.ItemLineAdd.Desc.SetValue((string)drDetails["Description"]);
                        }
                    }

                    break;

                // Both rental types build the same invoice, with lines taken from the
                // "Rental_RentalDetail" child relation.
                case ExportType.Rental_Payables:
                case ExportType.Rental_Receivables:
                    CreateInvoiceMsgReq(ref rqMsgSet, drRecord, "Rental_RentalDetail");
                    break;

                case ExportType.Sales_Invoice:
                    this.CreateSalesInvoiceMsgReq(ref rqMsgSet, drRecord, export);
                    break;

                case ExportType.Sales_CreditMemo:
                    this.CreateSalesCreditMemoMsgReq(ref rqMsgSet, drRecord, export);
                    break;

                case ExportType.Purchase_Invoice:
                    this.CreatePurchaseInvoiceMsgReq(ref rqMsgSet, drRecord, export);
                    break;

                case ExportType.Purchase_CreditMemo:
                    this.CreatePurchaseCreditMemoMsgReq(ref rqMsgSet, drRecord, export);
                    break;

                default:
                    throw new NotSupportedException("Unsupported export type");
            }
        }

        /// <summary>
        /// Builds an invoice from drRecord and from line items in the export's second table.
        /// Field&lt;string&gt; returns null for DBNull, while Field&lt;DateTime&gt; and
        /// Field&lt;bool&gt; throw on a null value.
        /// </summary>
        private void CreateSalesInvoiceMsgReq(ref IMsgSetRequest rqMsgSet, DataRow drRecord, IExport export)
        {
            IInvoiceAdd invoiceAdd = rqMsgSet.AppendInvoiceAddRq();
            invoiceAdd.RefNumber.SetValue(drRecord.Field<string>("RefNumber"));
            invoiceAdd.TxnDate.SetValue(drRecord.Field<DateTime>("InvoiceDate"));
            invoiceAdd.CustomerRef.FullName.SetValue(drRecord.Field<string>("AccountNumber"));

            if (drRecord.Field<bool>("UseAddress"))
            {
                invoiceAdd.ShipAddress.Addr1.SetValue(drRecord.Field<string>("Address1"));
                invoiceAdd.ShipAddress.Addr2.SetValue(drRecord.Field<string>("Address2"));
                invoiceAdd.ShipAddress.City.SetValue(drRecord.Field<string>("City"));
                invoiceAdd.ShipAddress.State.SetValue(drRecord.Field<string>("State"));
                invoiceAdd.ShipAddress.PostalCode.SetValue(drRecord.Field<string>("ZipCode"));
            }

            // Memo is set only when it is non-empty; PONumber below is always set, even when null.
            if (!string.IsNullOrEmpty(drRecord.Field<string>("Memo")))
            {
                invoiceAdd.Memo.SetValue(drRecord.Field<string>("Memo"));
            }

            invoiceAdd.PONumber.SetValue(drRecord.Field<string>("PONumber"));

            // The sales tax item is set only when the setting exists.
            string taxCode = Security.GetSetting("Quickbooks.sales.tax.item");

            if (taxCode != null)
            {
                invoiceAdd.ItemSalesTaxRef.FullName.SetValue(taxCode);
            }

            object useSalesRepObj = Security.GetSetting("Quickbooks.route.salesperson");
            // The sales rep is sent only when the setting equals "1" and the row has a
            // SalesPersonId.
            if (useSalesRepObj != null && useSalesRepObj.ToString() == "1" && !string.IsNullOrEmpty(drRecord.Field<string>("SalesPersonId")))
            {
                string salesRepCode = drRecord.Field<string>("SalesPersonId");

                // For example, "ABCDEF" has six characters, so it throws ArgumentException;
                // DoExport catches that and stops the whole export.
                if (salesRepCode.Length > 5) {
                    throw new ArgumentException("Sales rep ID '" + salesRepCode + "' must be 5 characters or less");
                }

                invoiceAdd.SalesRepRef.FullName.SetValue(salesRepCode);
            }

            object useClassObj = Security.GetSetting("Quickbooks.use.invoice.class");
            // The header class is set only when this setting equals "1"; line classes below are
            // set whenever ItemClass is non-empty.
            if (useClassObj != null && useClassObj.ToString() == "1")
            {
                string className = drRecord.Field<string>("Class");
                if (!string.IsNullOrEmpty(className))
                {
                    invoiceAdd.ClassRef.FullName.SetValue(className);
                }
            }

            // Every row of the second table becomes an invoice line; the lines are taken from the
            // whole table rather than from child rows of drRecord.
            foreach (DataRow drDetail in export.Data.Tables[1].Rows)
            {
                string itemCode = drDetail.Field<string>("Item");
                int? itemQty = drDetail.Field<int?>("Qty");
                decimal? itemAmount = drDetail.Field<decimal?>("Amount");
                decimal? itemTax = drDetail.Field<decimal?>("Tax");
                string className = drDetail.Field<string>("ItemClass");

                IORInvoiceLineAdd orInvoiceLineAdd = invoiceAdd.ORInvoiceLineAddList.Append();

                if (!string.IsNullOrEmpty(itemCode))
                {
                    orInvoiceLineAdd.InvoiceLineAdd.ItemRef.FullName.SetValue(itemCode);
                }

                orInvoiceLineAdd.InvoiceLineAdd.Desc.SetValue(drDetail.Field<string>("Description"));
                if (itemQty.HasValue)
                {
                    orInvoiceLineAdd.InvoiceLineAdd.Quantity.SetValue((double)itemQty);
                }

                if (itemAmount.HasValue)
                {
                    orInvoiceLineAdd.InvoiceLineAdd.Amount.SetValue(Convert.ToDouble(itemAmount));
                }

                if (itemTax.HasValue)
                {
                    // A tax value of 0.00 maps to "Non" and 1.25 maps to "Tax"; a null Tax leaves
                    // the line's tax code unset.
                    orInvoiceLineAdd.InvoiceLineAdd.SalesTaxCodeRef.FullName.SetValue(Convert.ToDouble(itemTax) != 0 ? "Tax" : "Non");
                }

                if (!string.IsNullOrEmpty(className))
                {
                    orInvoiceLineAdd.InvoiceLineAdd.ClassRef.FullName.SetValue(className);
                }
            }
        }

        private void CreateSalesCreditMemoMsgReq(ref IMsgSetRequest rqMsgSet, DataRow drRecord, IExport export)
        {
            ICreditMemoAdd creditMemoAdd = rqMsgSet.AppendCreditMemoAddRq();
            creditMemoAdd.RefNumber.SetValue(drRecord.Field<string>("RefNumber"));
            creditMemoAdd.TxnDate.SetValue(drRecord.Field<DateTime>("InvoiceDate"));
            creditMemoAdd.CustomerRef.FullName.SetValue(drRecord.Field<string>("AccountNumber"));
            creditMemoAdd.PONumber.SetValue(drRecord.Field<string>("PONumber"));

            if (drRecord.Field<bool>("UseAddress"))
            {
                creditMemoAdd.ShipAddress.Addr1.SetValue(drRecord.Field<string>("Address1"));
                creditMemoAdd.ShipAddress.Addr2.SetValue(drRecord.Field<string>("Address2"));
                creditMemoAdd.ShipAddress.City.SetValue(drRecord.Field<string>("City"));
                creditMemoAdd.ShipAddress.State.SetValue(drRecord.Field<string>("State"));
                creditMemoAdd.ShipAddress.PostalCode.SetValue(drRecord.Field<string>("ZipCode"));
            }

            object useSalesRepObj = Security.GetSetting("Quickbooks.route.salesperson");
            if (useSalesRepObj != null &&
                useSalesRepObj.ToString() == "1" &&
                !string.IsNullOrEmpty(drRecord.Field<string>("SalesPersonId")))
            {
                creditMemoAdd.SalesRepRef.FullName.SetValue(drRecord.Field<string>("SalesPersonId"));
            }

            if (!string.IsNullOrEmpty(drRecord.Field<string>("Memo")))
            {
                creditMemoAdd.Memo.SetValue(drRecord.Field<string>("Memo"));
            }

            foreach (DataRow drDetail in export.Data.Tables[1].Rows)
            {
                IORCreditMemoLineAdd orCreditMemoLineAdd = creditMemoAdd.ORCreditMemoLineAddList.Append();
                orCreditMemoLineAdd.CreditMemoLineAdd.ItemRef.FullName.SetValue(drDetail.Field<string>("Item"));
                orCreditMemoLineAdd.CreditMemoLineAdd.Desc.SetValue(drDetail.Field<string>("Description"));
                // A null Qty defaults to 1; for example, a DBNull quantity sends 1.0.
                orCreditMemoLineAdd.CreditMemoLineAdd.Quantity.SetValue(drDetail.Field<int?>("Qty").HasValue ? (double)drDetail.Field<int>("Qty") : 1);
                orCreditMemoLineAdd.CreditMemoLineAdd.Amount.SetValue(Convert.ToDouble(drDetail["Amount"]));

                double tax = Convert.ToDouble(drDetail["Tax"]);
                orCreditMemoLineAdd.CreditMemoLineAdd.SalesTaxCodeRef.FullName.SetValue(tax != 0 ? "Tax" : "Non");
            }
        }

        /// <summary>
        /// Builds an invoice from the given child relation using direct casts, so DBNull in any of
        /// these columns throws InvalidCastException. Qty must be stored as int, because it is
        /// unboxed before being widened to double.
        /// </summary>
        private void CreateInvoiceMsgReq(ref IMsgSetRequest rqMsgSet, DataRow drRecord, string childRelationName)
        {
            IInvoiceAdd invoiceAdd = rqMsgSet.AppendInvoiceAddRq();
            invoiceAdd.RefNumber.SetValue((string)drRecord["RefNumber"]);
            invoiceAdd.TxnDate.SetValue((DateTime)drRecord["InvoiceDate"]);
            invoiceAdd.CustomerRef.FullName.SetValue((string)drRecord["AccountNumber"]);
            invoiceAdd.PONumber.SetValue((string)drRecord["PONumber"]);

            foreach (DataRow drDetail in drRecord.GetChildRows(childRelationName))
            {
                IORInvoiceLineAdd orInvoiceLineAdd = invoiceAdd.ORInvoiceLineAddList.Append();
                orInvoiceLineAdd.InvoiceLineAdd.ItemRef.FullName.SetValue((string)drDetail["Item"]);
                orInvoiceLineAdd.InvoiceLineAdd.Desc.SetValue((string)drDetail["Description"]);
                orInvoiceLineAdd.InvoiceLineAdd.Quantity.SetValue((double)(int)drDetail["Qty"]);
                orInvoiceLineAdd.InvoiceLineAdd.Amount.SetValue(Convert.ToDouble(drDetail["Amount"]));
            }
        }

        /// <summary>
        /// Builds a bill for a purchase invoice from the second table's rows. Like the sales
        /// invoice, it skips null item, quantity or amount values, but it sets no tax code on the
        /// lines.
        /// </summary>
        private void CreatePurchaseInvoiceMsgReq(ref IMsgSetRequest rqMsgSet, DataRow drRecord, IExport export)
        {
            IBillAdd billAdd = rqMsgSet.AppendBillAddRq();
            billAdd.RefNumber.SetValue(drRecord.Field<string>("RefNumber"));
            billAdd.TxnDate.SetValue(drRecord.Field<DateTime>("InvoiceDate"));
            billAdd.VendorRef.FullName.SetValue(drRecord.Field<string>("AccountNumber"));
            billAdd.APAccountRef.FullName.SetValue(drRecord.Field<string>("APAccountRef"));

            foreach (DataRow drDetail in export.Data.Tables[1].Rows)
            {
                string itemCode = drDetail.Field<string>("Item");
                int? itemQty = drDetail.Field<int?>("Qty");
                decimal? itemAmount = drDetail.Field<decimal?>("Amount");
                decimal? itemTax = drDetail.Field<decimal?>("Tax");

                IORItemLineAdd orItemLineAdd = billAdd.ORItemLineAddList.Append();

                if (!string.IsNullOrEmpty(itemCode))
                {
                    orItemLineAdd.ItemLineAdd.ItemRef.FullName.SetValue(itemCode);
                }

                orItemLineAdd.ItemLineAdd.Desc.SetValue(drDetail.Field<string>("Description"));
                if (itemQty.HasValue)
                {
                    orItemLineAdd.ItemLineAdd.Quantity.SetValue((double)itemQty);
                }
                if (itemAmount.HasValue)
                {
                    orItemLineAdd.ItemLineAdd.Amount.SetValue(Convert.ToDouble(itemAmount));
                }
            }
        }

        /// <summary>
        /// Builds a vendor credit. As with the sales credit memo, a null Qty becomes 1, and Amount
        /// and Tax must not be DBNull.
        /// </summary>
        private void CreatePurchaseCreditMemoMsgReq(ref IMsgSetRequest rqMsgSet, DataRow drRecord, IExport export)
        {
            IVendorCreditAdd vendorCreditAdd = rqMsgSet.AppendVendorCreditAddRq();
            vendorCreditAdd.RefNumber.SetValue(drRecord.Field<string>("RefNumber"));
            vendorCreditAdd.TxnDate.SetValue(drRecord.Field<DateTime>("InvoiceDate"));
            vendorCreditAdd.VendorRef.FullName.SetValue(drRecord.Field<string>("AccountNumber"));
            vendorCreditAdd.APAccountRef.FullName.SetValue(drRecord.Field<string>("APAccountRef"));

            foreach (DataRow drDetail in export.Data.Tables[1].Rows)
            {
                IORItemLineAdd orItemLineAdd = vendorCreditAdd.ORItemLineAddList.Append();
                orItemLineAdd.ItemLineAdd.ItemRef.FullName.SetValue(drDetail.Field<string>("Item"));
                orItemLineAdd.ItemLineAdd.Desc.SetValue(drDetail.Field<string>("Description"));
                orItemLineAdd.ItemLineAdd.Quantity.SetValue(drDetail.Field<int?>("Qty").HasValue ? (double)drDetail.Field<int>("Qty") : 1);
                orItemLineAdd.ItemLineAdd.Amount.SetValue(Convert.ToDouble(drDetail["Amount"]));

                double tax = Convert.ToDouble(drDetail["Tax"]);
                orItemLineAdd.ItemLineAdd.SalesTaxCodeRef.FullName.SetValue(tax != 0 ? "Tax" : "Non");
            }
        }

        /// <summary>
        /// Not supported by this integrator; every call throws.
        /// </summary>
        public object GetCustomer(string customerID)
        {
            throw new NotSupportedException();
        }
    }
}
