/*
 * Reads and saves commission groups through the service, opening and disposing one client per
 * call. A save first invalidates the cached "CommissionGroup" entries, so later cached reads under
 * that key go back to the service.
 */
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Commission;
using System.Collections.Generic;

namespace Cytatra.VendSys.WebServiceProxy
{
    public partial class ClientProxy
    {
        #region Public Methods
        public List<CommissionGroupModel> GetCommissionGroups(bool includeInactive, bool includeAll)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetCommissionGroups(Credential, includeInactive, includeAll);
            }
        }
        public int SaveCommissionGroup(CommissionGroupModel commissionGroup)
        {
            using (var client = GetVendSysServiceClient())
            {
                // This runs even if the save that follows throws.
                QueryCache.Invalidate("CommissionGroup");
                return client.Proxy.SaveCommissionGroup(Credential, commissionGroup);
            }
        }
        #endregion
    }
}
