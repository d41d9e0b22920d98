/*
 * One planned preventive task for an asset. It holds task settings, assigned technician and route,
 * last and next service dates, equipment schedule text, and links to any sales order or service
 * call.
 */
using System;
using Cytatra.VendSys.Model.Enums;

namespace Cytatra.VendSys.Model.ServiceCall
{
    public class PreventativeMaintenanceScheduleModel
    {
        /// <summary>
        /// Nullable: a row may describe an asset task that has no plan record yet.
        /// </summary>
        public int? AssetTaskPlanId { get; set; }
        public int AssetId { get; set; }
        public string AssetNumber { get; set; }
        public string AssetLocation { get; set; }
        public int ServiceTaskId { get; set; }
        public string TaskDescription { get; set; }
        
        // Task details
        public bool Billable { get; set; }
        public int DaysThreshold { get; set; }
        public int PlannedTaskTimeMinutes { get; set; }
        public DateTime? NextServiceDate { get; set; }
        public int? TechnicianId { get; set; }
        public string Technician { get; set; }
        public int? RouteId { get; set; }
        public string Route { get; set; }
        public DateTime? LastServiceDate { get; set; }

        // Equipment schedule
        public string Schedule { get; set; }
        /// <summary>
        /// Closed-day rules are held as plain strings; nothing here parses them.
        /// </summary>
        public string ClosedDaysHoliday { get; set; }
        public string ClosedDaysWeekday { get; set; }
        public string ClosedDaysPeriod { get; set; }

        /// <summary>
        /// Null until a sales order or service call is tied to this task.
        /// </summary>
        public int? SalesOrderId { get; set; }
        public int? ServiceCallId { get; set; }
    }
}
