using Cytatra.VendSys.WebServiceProxy.ServiceRef;

namespace Cytatra.VendSys.WebServiceProxy
{
    /// <summary>
    /// Wraps the <see cref="VendSysServiceClient"/> in the <see cref="DisposableClientProxy{TProxy,TChannel}"/> for convenience.
    /// </summary>
    public class VendSysClient : DisposableClientProxy<VendSysServiceClient, IVendSysService>
    {
        #region " Constructors "

        /// <summary>
        /// All behaviour comes from the base, which creates the service client and closes or aborts
        /// it on Dispose.
        /// </summary>
        public VendSysClient()
        {
        }

        #endregion
    }
}
