// Stand-in for QBFC8Lib (QuickBooks desktop SDK): session manager, message sets and responses, answered
// by an in-process company file (QuickBooksHost) that keeps every request it is sent.
using System;
using System.Collections.Generic;
using System.Linq;

namespace QBFC8Lib
{
    /// <summary>The stand-in's company file: its customers and payments, and every request sent to it.</summary>
    public static class QuickBooksHost
    {
        /// <summary>
        /// Requests are answered from lists kept in process, not by a running QuickBooks. The
        /// connection and session calls only set flags, so the application id, connection type,
        /// open mode and file name are never checked. Only customer and received-payment queries
        /// return data; every other request, adds included, gets Status OK with no returned object.
        /// </summary>
        public class Customer
        {
            public string Name;
            public double Balance;
            public double? CreditLimit;
        }

        public class Payment
        {
            public string CustomerName;
            public DateTime TxnDate;
            public double Amount;
        }

        public static readonly List<Customer> Customers = new List<Customer>();
        public static readonly List<Payment> Payments = new List<Payment>();
        /// <summary>Every request object (IInvoiceAdd, IBillAdd, ICustomerQuery, ...) in the order it reached the company file.</summary>
        public static readonly List<object> Sent = new List<object>();
        /// <summary>Company file of the last session begun.</summary>
        public static string OpenFile;

        public static void Reset()
        {
            Customers.Clear();
            Payments.Clear();
            Sent.Clear();
            OpenFile = null;
        }

        internal static IResponse Answer(object rq, int requestId)
        {
            lock (Sent)
                Sent.Add(rq);
            var customerQuery = rq as ICustomerQuery;
            if (customerQuery != null)
            {
                // IncludeRetElementList is ignored and ListID is never filled, so each matching
                // customer comes back with its name and balances whatever was asked for.
                var names = customerQuery.ORCustomerListQuery.FullNameList;
                var found = new ICustomerRetList();
                foreach (Customer c in Customers.Where(c => names.Count == 0 || names.Contains(c.Name)))
                {
                    var ret = found.Append();
                    ret.Name.SetValue(c.Name);
                    ret.FullName.SetValue(c.Name);
                    ret.Balance.SetValue(c.Balance);
                    ret.TotalBalance.SetValue(c.Balance);
                    if (c.CreditLimit.HasValue) ret.CreditLimit.SetValue(c.CreditLimit.Value);
                }
                return found.Count > 0
                    ? new IResponse(requestId, 0, "Info", "Status OK", found)
                    : new IResponse(requestId, 500, "Warn", "The query request has not been fully completed. There was a required element (\"" + string.Join(", ", names) + "\") that could not be found in QuickBooks.", null);
            }
            var paymentQuery = rq as IReceivePaymentQuery;
            if (paymentQuery != null)
            {
                // Only the customer name filter is applied; the date range filter and
                // IncludeLineItems are ignored, so every payment of a named customer is returned.
                var names = paymentQuery.ORTxnQuery.TxnFilter.EntityFilter.OREntityFilter.FullNameList;
                var found = new IReceivePaymentRetList();
                foreach (Payment p in Payments.Where(p => names.Count == 0 || names.Contains(p.CustomerName)))
                {
                    var ret = found.Append();
                    ret.CustomerRef.FullName.SetValue(p.CustomerName);
                    ret.TxnDate.SetValue(p.TxnDate);
                    ret.TotalAmount.SetValue(p.Amount);
                }
                return found.Count > 0
                    ? new IResponse(requestId, 0, "Info", "Status OK", found)
                    : new IResponse(requestId, 1, "Info", "A query request did not find a matching object in QuickBooks", null);
            }
            return new IResponse(requestId, 0, "Info", "Status OK", null);
        }
    }

    public class IMsgSetRequestAttributes
    {
        public ENRqOnError OnError { get; set; }
    }

    public class IMsgSetRequest
    {
        internal IMsgSetRequest(string country, short major, short minor)
        {
            Country = country;
            QbXMLMajorVersion = major;
            QbXMLMinorVersion = minor;
        }

        public string Country { get; private set; }
        public short QbXMLMajorVersion { get; private set; }
        public short QbXMLMinorVersion { get; private set; }
        public IMsgSetRequestAttributes Attributes { get; } = new IMsgSetRequestAttributes();
        /// <summary>The requests appended so far, in order.</summary>
        public List<object> Requests { get; } = new List<object>();

        private T Append<T>() where T : new() { var rq = new T(); Requests.Add(rq); return rq; }

        public IJournalEntryAdd AppendJournalEntryAddRq() { return Append<IJournalEntryAdd>(); }
        public IBillAdd AppendBillAddRq() { return Append<IBillAdd>(); }
        public IVendorCreditAdd AppendVendorCreditAddRq() { return Append<IVendorCreditAdd>(); }
        public IInvoiceAdd AppendInvoiceAddRq() { return Append<IInvoiceAdd>(); }
        public ICreditMemoAdd AppendCreditMemoAddRq() { return Append<ICreditMemoAdd>(); }
        public ICustomerQuery AppendCustomerQueryRq() { return Append<ICustomerQuery>(); }
        public IReceivePaymentQuery AppendReceivePaymentQueryRq() { return Append<IReceivePaymentQuery>(); }

        public void ClearRequests() { Requests.Clear(); }

        /// <summary>Checks that each add request names the customer or vendor it is for.</summary>
        public bool Verify(out string errorMessage)
        {
            // Only the customer or vendor reference of each add is checked, where QBFC's Verify
            // checks the whole message set against the qbXML rules.
            errorMessage = string.Empty;
            foreach (object rq in Requests)
            {
                if (rq is ISalesAdd && !((ISalesAdd)rq).CustomerRef.IsSet())
                    errorMessage = rq.GetType().Name.Substring(1) + ": CustomerRef is required";
                else if (rq is IBillAdd && !((IBillAdd)rq).VendorRef.IsSet())
                    errorMessage = rq.GetType().Name.Substring(1) + ": VendorRef is required";
                if (errorMessage.Length > 0) return false;
            }
            return true;
        }
    }

    public class IResponse
    {
        internal IResponse(int requestId, int statusCode, string severity, string message, object detail)
        {
            RequestID = requestId.ToString();
            StatusCode = statusCode;
            StatusSeverity = severity;
            StatusMessage = message;
            Detail = detail;
        }

        public string RequestID { get; private set; }
        public int StatusCode { get; private set; }
        public string StatusSeverity { get; private set; }
        public string StatusMessage { get; private set; }
        public object Detail { get; private set; }
    }

    public class IResponseList : List<IResponse>
    {
        public IResponse GetAt(int index) { return this[index]; }
    }

    public class IMsgSetResponse
    {
        public IResponseList ResponseList { get; } = new IResponseList();
    }

    public class ICustomerRet
    {
        public IQBIDType ListID { get; } = new IQBIDType();
        public IQBStringType Name { get; } = new IQBStringType();
        public IQBStringType FullName { get; } = new IQBStringType();
        public IQBAmountType Balance { get; } = new IQBAmountType();
        public IQBAmountType TotalBalance { get; } = new IQBAmountType();
        public IQBAmountType CreditLimit { get; } = new IQBAmountType();
    }

    public class ICustomerRetList : QBList<ICustomerRet> { }

    public class IReceivePaymentRet
    {
        public IQBBaseRef CustomerRef { get; } = new IQBBaseRef();
        public IQBDateType TxnDate { get; } = new IQBDateType();
        public IQBAmountType TotalAmount { get; } = new IQBAmountType();
    }

    public class IReceivePaymentRetList : QBList<IReceivePaymentRet> { }

    public class QBSessionManager
    {
        private bool connected, inSession;

        public void OpenConnection(string appID, string appName) { OpenConnection2(appID, appName, ENConnectionType.ctLocalQBD); }

        public void OpenConnection2(string appID, string appName, ENConnectionType connType)
        {
            connected = true;
        }

        public void BeginSession(string qbFile, ENOpenMode openMode)
        {
            if (!connected) throw new InvalidOperationException("OpenConnection must be called before BeginSession.");
            inSession = true;
            QuickBooksHost.OpenFile = qbFile;
        }

        public IMsgSetRequest CreateMsgSetRequest(string country, short qbXMLMajorVersion, short qbXMLMinorVersion)
        {
            return new IMsgSetRequest(country, qbXMLMajorVersion, qbXMLMinorVersion);
        }

        /// <summary>Sends each request to the company file; with roeStop, requests after the first error are not processed.</summary>
        public IMsgSetResponse DoRequests(IMsgSetRequest request)
        {
            if (!inSession) throw new InvalidOperationException("BeginSession must be called before DoRequests.");
            var response = new IMsgSetResponse();
            for (int i = 0; i < request.Requests.Count; i++)
            {
                IResponse r = QuickBooksHost.Answer(request.Requests[i], i);
                response.ResponseList.Add(r);
                if (r.StatusSeverity == "Error" && request.Attributes.OnError != ENRqOnError.roeContinue) break;
            }
            return response;
        }

        public void EndSession() { inSession = false; }
        public void CloseConnection() { connected = false; }
    }
}
