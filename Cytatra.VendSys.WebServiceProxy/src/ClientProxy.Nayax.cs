/*
 * Lists the Nayax events for one event source id through a single service call on a client
 * disposed after the call.
 */
using System.Collections.Generic;
using Cytatra.VendSys.Model;

namespace Cytatra.VendSys.WebServiceProxy
{
    public partial class ClientProxy
    {
        #region Public Methods

        public List<NayaxEventModel> GetNayaxEvents(int nayaxEventSourceId)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetNayaxEvents(Credential, nayaxEventSourceId);
            }
        }
        #endregion
    }
}
