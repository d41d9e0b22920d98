/*
 * Lists every supplier for the given region through one service call on a client disposed when the
 * call finishes.
 */
using System.Collections.Generic;
using Cytatra.VendSys.Model;

namespace Cytatra.VendSys.WebServiceProxy
{
    public partial class ClientProxy
    {
        #region Public Methods

        public List<SupplierModel> GetSuppliersAll(int regionId)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetSuppliersAll(Credential, regionId);
            }
        }

        #endregion
    }
}
