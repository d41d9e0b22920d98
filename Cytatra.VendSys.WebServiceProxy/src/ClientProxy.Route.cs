/*
 * Saves a route payment and reads one back by request object, each through one service call on a
 * client disposed afterwards.
 */
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Requests;

namespace Cytatra.VendSys.WebServiceProxy
{
    public partial class ClientProxy
    {

        public void SaveRoutePayment(RoutePaymentModel model)
        {
            using (var client = GetVendSysServiceClient())
            {
                client.Proxy.SaveRoutePayment(Credential, model);
            }
        }

        /// <summary>
        /// The lookup criteria travel in GetRoutePaymentRequest rather than as separate arguments.
        /// </summary>
        public RoutePaymentModel GetRoutePayment(GetRoutePaymentRequest request)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetRoutePayment(Credential, request);
            }
        }
    }
}
