/*
 * Gives callers dashboards, widgets, widget types and widget execution results from the service.
 * Every method except GetWidgetTypes calls straight through on a fresh client with Credential.
 * GetWidgetTypes keeps its result in QueryCache under "WidgetType" with an empty indexer array, so
 * later calls can be answered from the cache without opening a client while that entry is held.
 * ExecuteWidget returns a System.Data DataSet whose tables come from the service for the given
 * widget.
 */
using System.Data;
using System.Collections.Generic;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Dashboard;

namespace Cytatra.VendSys.WebServiceProxy
{
    public partial class ClientProxy
    {
        #region Public Methods

        public List<DashboardModel> GetDashboards(bool includeInactive)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetDashboards(Credential, includeInactive);
            }
        }

        public DashboardModel GetDashboard(int id)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetDashboard(Credential, id);
            }
        }

        public int SaveDashboard(DashboardModel dashboard)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.SaveDashboard(Credential, dashboard);
            }
        }

        public WidgetModel GetWidget(int id)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetWidget(Credential, id);
            }
        }

        public List<WidgetModel> GetWidgets(bool includeInactive)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetWidgets(Credential, includeInactive);
            }
        }

        /// <summary>
        /// Cache-aside lookup: check the key and return the cached list on a hit; otherwise fetch,
        /// store and return.
        /// </summary>
        public List<WidgetTypeDisplayModel> GetWidgetTypes()
        {
            const string key = "WidgetType";
            // The list takes no arguments, so an empty indexer array gives one cache entry shared
            // by every call.
            var cacheIndexers = new object[] { };
            if (QueryCache.Contains(key, cacheIndexers))
                return QueryCache.Get<List<WidgetTypeDisplayModel>>(key, cacheIndexers);
            else
                using (var client = GetVendSysServiceClient())
                {
                    var result = client.Proxy.GetWidgetTypes(Credential);
                    // Stores under the same literal as key, so the next Contains check for
                    // "WidgetType" finds it.
                    QueryCache.Store("WidgetType", cacheIndexers, result);
                    return result;
                }
        }

        public int SaveDashboardWidget(DashboardWidgetModel dashWidget)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.SaveDashboardWidget(Credential, dashWidget);
            }
        }

        public DataSet ExecuteWidget(DashboardWidgetModel widget)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.ExecuteWidget(Credential, widget);
            }
        }

        #endregion
    }
}
