/*
 * Reads and saves preventative maintenance schedules and maintenance picks through the service.
 * Reads pass their filters straight through. SavePreventativeMaintenanceSchedules first flattens
 * the schedule list into one XML string with GetPreventativeMaintenanceScheduleXml and sends only
 * that string. SaveMaintenancePicks takes the same date range and flag as GetMaintenancePicks, not
 * a list of picks.
 */
using System.Collections.Generic;
using Cytatra.VendSys.Model.ServiceCall;
using PreventativeMaintenanceScheduleModel = Cytatra.VendSys.Model.ServiceCall.PreventativeMaintenanceScheduleModel;
using System;
using System.Text;

namespace Cytatra.VendSys.WebServiceProxy
{
    public partial class ClientProxy
    {
        #region Public Methods
        public List<PreventativeMaintenanceScheduleModel> GetPreventativeMaintenanceSchedule(int warehouseId, int routeId, int technicianId, int taskId, System.DateTime fromDate, System.DateTime toDate, bool loadAll, bool onlyUncompletedServices)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetPreventativeMaintenanceSchedule(Credential, warehouseId, routeId, technicianId, taskId, fromDate, toDate, loadAll, onlyUncompletedServices);
            }
        }

        public void SavePreventativeMaintenanceSchedules(List<PreventativeMaintenanceScheduleModel> schedules)
        {
            using (var client = GetVendSysServiceClient())
            {
                var xmlSchedules = GetPreventativeMaintenanceScheduleXml(schedules);
                client.Proxy.SavePreventativeMaintenanceSchedules(Credential, xmlSchedules);
            }
        }

        /// <summary>
        /// Builds a root element holding one schedule element per model, in list order. A null
        /// AssetTaskPlanId, RouteId or TechnicianId becomes 0, so a schedule with no plan id and no
        /// route yields &lt;id&gt;0&lt;/id&gt; and &lt;routeId&gt;0&lt;/routeId&gt;. An empty list
        /// gives &lt;root&gt;&lt;/root&gt;, and a null list throws in the foreach.
        /// </summary>
        private string GetPreventativeMaintenanceScheduleXml(List<PreventativeMaintenanceScheduleModel> schedules)
        {
            var sb = new StringBuilder("<root>");
            foreach (PreventativeMaintenanceScheduleModel schedule in schedules)
            {
                sb.AppendFormat("<schedule><id>{0}</id>", schedule.AssetTaskPlanId.GetValueOrDefault());
                sb.AppendFormat("<assetId>{0}</assetId>", schedule.AssetId);
                sb.AppendFormat("<serviceTaskId>{0}</serviceTaskId>", schedule.ServiceTaskId);
                // AppendFormat with no format provider renders the date in the current culture's
                // default format.
                sb.AppendFormat("<assetTaskDate>{0}</assetTaskDate>", schedule.NextServiceDate);
                sb.AppendFormat("<routeId>{0}</routeId>", schedule.RouteId.GetValueOrDefault());
                // Closes the schedule element opened at the top of the loop body. Tag names are
                // sent verbatim, so renaming any of them changes what the service receives.
                sb.AppendFormat("<techinicianId>{0}</techinicianId></schedule>", schedule.TechnicianId.GetValueOrDefault());
            }
            sb.Append("</root>");
            return sb.ToString();
        }
        public List<MaintenancePicksModel> GetMaintenancePicks(System.DateTime fromDate, System.DateTime toDate, bool includeOpenPriorOrders)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetMaintenancePicks(Credential, fromDate, toDate, includeOpenPriorOrders);
            }
        }

        public void SaveMaintenancePicks(System.DateTime fromDate, System.DateTime toDate, bool includeOpenPriorOrders)
        {
            using (var client = GetVendSysServiceClient())
            {
                client.Proxy.SaveMaintenancePicks(Credential, fromDate, toDate, includeOpenPriorOrders);
            }
        }
        #endregion
    }
}
