/*
 * Fetches customer center data from the service: a key indicators report, a cutoff date, route
 * pick sheets and OCS sales for one account over a date range. Each method opens a client and
 * passes Credential first, followed by the caller's arguments unchanged. The client is disposed
 * once the call completes or throws, and nothing is cached.
 */
using System;
using Cytatra.VendSys.Model.Account;
using Cytatra.VendSys.Model.Reports;
using Cytatra.VendSys.Model.Requests;

namespace Cytatra.VendSys.WebServiceProxy
{
    public partial class ClientProxy
    {
        public KeyIndicatorsReportModel GetKeyIndicatorsReport(GetKeyIndicatorsReportRequest request)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetKeyIndicatorsReport(Credential, request);
            }
        }

        public DateTime GetCustomerCenterCutoffDate()
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetCustomerCenterCutoffDate(Credential);
            }
        }

        public RoutePickSheetsModel GetRoutePickSheets(GetRoutePickSheetsRequest request)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetRoutePickSheets(Credential, request);
            }
        }

        /// <summary>
        /// fromDate and toDate are forwarded as given; no range check happens here.
        /// </summary>
        public CustomerCenterOcsSalesModel GetCustomerCenterOcsSales(int accountId, DateTime fromDate, DateTime toDate)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetCustomerCenterOcsSales(Credential, accountId, fromDate, toDate);
            }
        }
    }
}
