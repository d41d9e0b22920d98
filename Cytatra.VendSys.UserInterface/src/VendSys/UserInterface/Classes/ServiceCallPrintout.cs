/*
 * Plain data for printing a service call: its header fields, its status history and the products
 * planned and used. The types hold values only and contain no logic.
 */
using System;
using System.Collections.Generic;

namespace Cytatra.VendSys.UserInterface.Classes
{
    public class ServiceCallPrintout
    {
        public int Id { get; set; }
        public String Account { get; set; }
        public String Address1 { get; set; }
        public String Address2 { get; set; }
        public String CityStateZip { get; set; }
        public String Asset { get; set; }
        public String Location { get; set; }
        public String UserAssignedTo { get; set; }
        public String Status { get; set; }
        public String Contact { get; set; }
        public String CallReason { get; set; }
        public DateTime IncidentDate { get; set; }
        public DateTime? FollowUpDate { get; set; }
        public bool FollowUpCompleted { get; set; }
        public String FollowUpNote { get; set; }
        public String Complaint { get; set; }
        public String Cause { get; set; }
        public String Correction { get; set; }
        public bool Billable { get; set; }

        /// <summary>
        /// Both lists start null, so whoever builds a printout must assign them before they are
        /// enumerated.
        /// </summary>
        public List<ServiceCallPrintoutHistoryItem> HistoryItems { get; set; }
        public List<ServiceCallPrintoutProduct> Products { get; set; }
    }

    /// <summary>
    /// One status-history entry of a service call, stamped with its update time.
    /// </summary>
    public class ServiceCallPrintoutHistoryItem
    {
        public DateTime Updated { get; set; }
        public String Status { get; set; }
        public String Assigned { get; set; }
        public String Cause { get; set; }
        public String Correction { get; set; }
        public String Notes { get; set; }

    }

    /// <summary>
    /// One part on the call, with planned and used quantities kept separately next to its cost.
    /// </summary>
    public class ServiceCallPrintoutProduct
    {
        public String Number { get; set; }
        public String Description { get; set; }
        public int PlannedQty { get; set; }
        public int UsedQty { get; set; }
        public decimal Cost { get; set; }
    }
}
