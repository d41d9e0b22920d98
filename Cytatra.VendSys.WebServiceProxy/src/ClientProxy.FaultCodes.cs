/*
 * Reads fault types and the fault codes under one type, and saves a fault code, each through one
 * service call on a client disposed after use. Nothing here is cached, so every call reaches the
 * service.
 */
using System.Collections.Generic;
using Cytatra.VendSys.Model;

namespace Cytatra.VendSys.WebServiceProxy
{
    public partial class ClientProxy
    {
        public List<FaultTypeModel> GetFaultTypes(bool includeAll)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetFaultTypes(Credential, includeAll);
            }
        }

        public List<FaultCodeModel> GetFaultCodes(int faultTypeId)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetFaultCodes(Credential, faultTypeId);
            }
        }

        /// <summary>
        /// Returns the service's int result.
        /// </summary>
        public int SaveFaultCode(FaultCodeModel faultCode)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.SaveFaultCode(Credential, faultCode);
            }
        }
    }
}
