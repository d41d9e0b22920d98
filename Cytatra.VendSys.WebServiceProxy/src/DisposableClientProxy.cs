using System;
using System.Diagnostics;
using System.ServiceModel;

namespace Cytatra.VendSys.WebServiceProxy
{
    /// <summary>
    /// DisposableClientProxy is a disposable wrapper class for WCF service reference proxies.
    /// It ensures that the underlying communication channel is disposed properly upon scope exit.
    /// </summary>
    /// <example>
    /// using (var clientProxy = new DisposableClientProxy&lt;MyProxy,IMyProxyInterface&gt;())
    /// {
    ///     clientProxy.Proxy.Call();
    /// };
    /// </example>
    /// <typeparam name="TProxy">Proxy implementation</typeparam>
    /// <typeparam name="TChannel">Interface the proxy implements</typeparam>
    public class DisposableClientProxy<TProxy, TChannel> : IDisposable
        where TProxy : ClientBase<TChannel>, new()
        where TChannel : class
    {
        /// <summary>
        /// TProxy Proxy
        /// </summary>
        public TProxy Proxy
        {
            get
            {
                if (_proxy != null)
                {
                    return _proxy;
                }

                // Once Dispose has run the field is null, so any later use of Proxy throws instead
                // of handing out a closed proxy.
                throw new ObjectDisposedException("ServiceProxyHelper");
            }
        }

        private TProxy _proxy;

        public DisposableClientProxy()
        {
            _proxy = new TProxy();
        }

        /// <summary>
        /// Closes the proxy, or aborts it if it is faulted or closing fails.
        /// </summary>
        public void Dispose()
        {
            try
            {
                if (_proxy != null)
                {
                    // Close on a faulted channel throws, so a faulted proxy is aborted straight
                    // away.
                    if (_proxy.State != CommunicationState.Faulted)
                    {
                        _proxy.Close();
                    }
                    else
                    {
                        _proxy.Abort();
                    }
                }
            }
            catch (CommunicationException CommEx)
            {
                // If Close fails with a communication error or a timeout, the proxy is aborted so
                // the channel is not left half open, and the error is only logged.
                _proxy.Abort();

                Debug.Print(string.Concat(CommEx.ToString(),
                                          " Communication exception in Web Service Disposable Proxy"));
            }
            catch (TimeoutException TimeoutEx)
            {
                _proxy.Abort();

                Debug.Print(string.Concat(TimeoutEx.ToString(), " Timeout exception in Web Service Disposable Proxy"));
            }
            catch (Exception Ex)
            {
                _proxy.Abort();

                Debug.Print(string.Concat(Ex.ToString(), " Unhandled exception in Web Service Disposable Proxy"));
                // Any other exception is rethrown after the abort.
                throw;
            }
            finally
            {
                // Cleared whatever the outcome, which makes a second Dispose call do nothing.
                _proxy = null;
            }
        }
    }
}
