/*
 * Describes one route for tracking: its driver, login and sync times, and bound lists of the
 * route's accounts and visits.
 */
using System;
using System.ComponentModel;

namespace Cytatra.VendSys.Model.RouteTracker
{
    [Serializable()]
    public class RouteTrackerModel
    {
        public int Id { get; set; }
        public string Description { get; set; }
        public string DriverName { get; set; }
        public DateTime? LoginTime { get; set; }
        public DateTime? LastSyncTime { get; set; }

        public string LastSyncDescription
        {
            get
            {
                if (LastSyncTime == null) return "(not synced)";
                // Measured against local DateTime.Now, so LastSyncTime should be local time. A 1 h
                // 25 min gap gives "1 hrs 25 mins"; 45 min gives "45 mins"; 26 h gives "26 hrs …"
                // with no day unit.
                var syncDuration = DateTime.Now - LastSyncTime.Value;
                return syncDuration.TotalHours >= 1
                    ? $"{(int)syncDuration.TotalHours} hrs {syncDuration.Minutes} mins"
                    : $"{syncDuration.Minutes} mins";
            }
        }

        /// <summary>
        /// BindingList raises list-change events for data-bound UI.
        /// </summary>
        public BindingList<RouteTrackerAccountModel> Accounts { get; set; }
        public BindingList<RouteTrackerVisitModel> Visits { get; set; }
    }
}
