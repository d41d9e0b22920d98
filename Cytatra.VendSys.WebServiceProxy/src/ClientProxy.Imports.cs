/*
 * Lists, saves, applies and deletes cashless import records through the service. Save and Apply
 * both take a batch and return a list of CashlessImportResult from the service, while Delete takes
 * a single import. Each call uses its own client, which is disposed when the call returns or
 * throws.
 */
using System.Collections.Generic;
using Cytatra.VendSys.Model.Imports;
using System;
using Cytatra.VendSys.Model;

namespace Cytatra.VendSys.WebServiceProxy
{
    public partial class ClientProxy
    {
        #region Public Methods

        /// <summary>
        /// unAppliedOnly and both dates are forwarded unchanged; any filtering happens in the
        /// service.
        /// </summary>
        public List<CashlessImport> GetCashlessImports(DateTime fromDate, DateTime toDate, bool unAppliedOnly)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetCashlessImports(Credential, fromDate, toDate, unAppliedOnly);
            }
        }

        public List<CashlessImportResult> SaveCashlessImports(List<CashlessImport> imports)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.SaveCashlessImports(Credential, imports);
            }
        }

        public List<CashlessImportResult> ApplyCashlessImports(List<CashlessImport> imports)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.ApplyCashlessImports(Credential, imports);
            }
        }

        public void DeleteCashlessImport(CashlessImport import)
        {
            using (var client = GetVendSysServiceClient())
            {
                client.Proxy.DeleteCashlessImport(Credential, import);
            }
        }

        #endregion
    }
}
