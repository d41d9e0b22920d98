using System;
using System.Configuration;
using System.ServiceModel;
using System.Threading;
using System.Windows.Forms;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Responses;

namespace Cytatra.VendSys.WebServiceProxy
{
    /// <summary>
    /// The shared instance, the credential sent with every call, the service client, login and the
    /// error handling wrappers the forms run their calls through.
    /// </summary>
    public partial class ClientProxy
    {
        /// <summary>
        /// The appSettings key holding the port of the server; it replaces the port of the
        /// configured endpoint address.
        /// </summary>
        public const string ServerPortSetting = "VendSysServerPort";

        SecurityInfo credential;
        string username;
        string password;
        string loginVersion;
        UsageStatisticsManager usageStatistics = new UsageStatisticsManager();

        public static ClientProxy Instance
        {
            get
            {
                if (instance == null)
                {
                    lock (syncObj)
                    {
                        if (instance == null) instance = new ClientProxy();
                    }
                }
                return instance;
            }
        }

        /// <summary>
        /// Built from the current company and user when first needed; ClearCredential drops it so
        /// that the next call builds it again (after a company change).
        /// </summary>
        public SecurityInfo Credential
        {
            get
            {
                if (credential == null)
                {
                    credential = new SecurityInfo
                    {
                        CompanyID = Security.CompanyID,
                        Username = Security.User != null ? Security.User.Username : null,
                        Password = Security.User != null ? Security.User.Password : null
                    };
                }
                return credential;
            }
        }

        /// <summary>
        /// A new client for one call; the caller disposes it.
        /// </summary>
        public VendSysClient GetVendSysServiceClient()
        {
            var client = new VendSysClient();
            var port = ConfigurationManager.AppSettings[ServerPortSetting];
            if (!string.IsNullOrEmpty(port))
            {
                var address = new UriBuilder(client.Proxy.Endpoint.Address.Uri) { Port = int.Parse(port) };
                client.Proxy.Endpoint.Address = new EndpointAddress(address.Uri);
            }
            // Mono's HTTP transport resumes its waits on the calling thread's synchronization context: a window's thread,
            // blocked in the call, never runs them, and now and then a call waits out its send timeout. The call runs
            // without that context; closing the client gives it back to the thread.
            var context = SynchronizationContext.Current;
            if (context != null)
            {
                var thread = Thread.CurrentThread;
                SynchronizationContext.SetSynchronizationContext(null);
                client.Proxy.InnerChannel.Closed += (sender, e) =>
                {
                    if (Thread.CurrentThread == thread) SynchronizationContext.SetSynchronizationContext(context);
                };
            }
            return client;
        }

        /// <summary>
        /// Logs in to the current company; the credential then carries this user for every later
        /// call.
        /// </summary>
        public DoLoginResponse DoLogin(string username, string password, string version)
        {
            using (var client = GetVendSysServiceClient())
            {
                credential = new SecurityInfo { CompanyID = Security.CompanyID, Username = username, Password = password };
                this.username = username;
                this.password = password;
                loginVersion = version;
                return client.Proxy.DoLogin(Credential, username, password, version);
            }
        }

        /// <summary>
        /// Logs the last user in again (after the company changed or the server failed over).
        /// </summary>
        public DoLoginResponse ReLogin()
        {
            return DoLogin(username, password, loginVersion);
        }

        /// <summary>
        /// After a login migration the email address is the username sent with every call.
        /// </summary>
        public void UpdateUsername(string username)
        {
            Credential.Username = username;
            this.username = username;
        }

        public bool IsOnline()
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.IsOnline(Credential);
            }
        }

        /// <summary>
        /// The server's address and whether it answers, as text for the user.
        /// </summary>
        public string GetServerStatus()
        {
            using (var client = GetVendSysServiceClient())
            {
                var address = client.Proxy.Endpoint.Address.Uri;
                try
                {
                    return string.Format("{0}: {1}", address, client.Proxy.IsOnline(Credential) ? "online" : "offline");
                }
                catch (Exception ex)
                {
                    return string.Format("{0}: {1}", address, ex.Message);
                }
            }
        }

        /// <summary>
        /// The server changed: cached data and the credential are dropped and the user is logged in
        /// again.
        /// </summary>
        public void Failover(IWin32Window owner)
        {
            QueryCache.InvalidateAll();
            ClearCredential();
            var response = ReLogin();
            if (!response.Success)
            {
                MessageBox.Show(owner, response.ErrorMessage, "Server failover");
            }
        }

        public CloseFinancialPeriodResultModel CloseFinancialPeriod(DateTime toDate, string description, DateTime fromDate,
            int periodType, int? nextStep, int timeout = 0)
        {
            using (var client = GetVendSysServiceClient())
            {
                QueryCache.Invalidate("Period");
                // Each step may run for the number of seconds the previous step returned.
                if (timeout > 0)
                {
                    client.Proxy.InnerChannel.OperationTimeout = TimeSpan.FromSeconds(timeout);
                }
                return client.Proxy.CloseFinancialPeriod(Credential, toDate, description, fromDate, periodType, nextStep);
            }
        }

        /// <summary>
        /// Closes an order (purchase, sales or warehouse transfer).
        /// </summary>
        public void CloseOrder(int invTransferId)
        {
            using (var client = GetVendSysServiceClient())
            {
                client.Proxy.CloseWarehousePurchaseOrder(Credential, invTransferId);
            }
        }

        public void RecordFormUsageStatistics(string formName)
        {
            if (!usageStatistics.Running)
            {
                usageStatistics.Start();
            }
            usageStatistics.RecordUsage(UsageType.Form, formName);
        }

        public void StopRecordingUsageStatistics()
        {
            usageStatistics.Stop();
        }

        /// <summary>
        /// Runs a server operation with the wait cursor; an error is shown to the user with the
        /// given message. Returns whether the operation succeeded.
        /// </summary>
        public bool PerformOperation(MethodInvoker operation, Cursor cursor, string errorMessage)
        {
            return TryCatch(new Action(operation), cursor, errorMessage);
        }

        /// <summary>
        /// TryCatch for callers that hand a MethodInvoker.
        /// </summary>
        public static bool TryCatch(MethodInvoker operation, Cursor cursor, string errorMessage)
        {
            return TryCatch(new Action(operation), cursor, errorMessage);
        }

        /// <summary>
        /// As PerformOperation; onError, when given, runs after the error is shown.
        /// </summary>
        public static bool TryCatch(Action operation, Cursor cursor, string errorMessage, Action<Exception> onError = null)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                operation();
                return true;
            }
            catch (Exception ex)
            {
                ErrorHandler.Display(errorMessage == null ? ex : new ApplicationException(errorMessage, ex));
                onError?.Invoke(ex);
                return false;
            }
            finally
            {
                Cursor.Current = cursor;
            }
        }
    }
}
