/*
 * Reads the supplier accounts for a supplier and saves one account, each through a single call on
 * a client that is disposed afterwards.
 */
using System.Collections.Generic;
using Cytatra.VendSys.Model.Inventory;
using Cytatra.VendSys.Model.Imports;
using Cytatra.VendSys.Model.Reports;

namespace Cytatra.VendSys.WebServiceProxy
{
    public partial class ClientProxy
    {
        #region Public Methods
        /// <summary>
        /// warehouseId is nullable and is forwarded as is, so null reaches the service unchanged.
        /// </summary>
        public List<SupplierAccountModel> GetSupplierAccounts(int supplierId, int? warehouseId)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetSupplierAccounts(Credential, supplierId, warehouseId);
            }
        }

        public int SaveSupplierAccount(SupplierAccountModel account)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.SaveSupplierAccount(Credential, account);
            }
        }

        #endregion
    }
}
