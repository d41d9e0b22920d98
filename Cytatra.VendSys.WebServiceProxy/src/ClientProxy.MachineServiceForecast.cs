/*
 * Fetches the service forecast for one machine asset on a given date through a single call on a
 * client disposed afterwards.
 */
using System;
using Cytatra.VendSys.Model;

namespace Cytatra.VendSys.WebServiceProxy
{
    public partial class ClientProxy
    {
        public MachineServiceForecastModel GetServiceMachineForecast(int assetId, DateTime serviceDate)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetServiceMachineForecast(Credential, assetId, serviceDate);
            }
        }
    }
}
