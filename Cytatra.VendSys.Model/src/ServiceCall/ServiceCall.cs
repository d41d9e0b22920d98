/*
 * A plain row of the service call list. Unlike the other models it carries no DataContract or
 * DataMember attributes.
 */
using System;

namespace Cytatra.VendSys.Model.ServiceCall
{
    /// <summary>
    /// A row of the service call list: its columns carry these names.
    /// </summary>
    public class ServiceCall
    {
        public int Id { get; set; }
        public DateTime IncidentDate { get; set; }
        public string Status { get; set; }
        /// <summary>
        /// A null priority means the call has no priority set, which is distinct from any number.
        /// </summary>
        public short? Priority { get; set; }
        public string Warehouse { get; set; }
        public string Account { get; set; }
        public string Asset { get; set; }
        public string Location { get; set; }
        public string Complaint { get; set; }
        public string Cause { get; set; }
        public string Correction { get; set; }
        public DateTime? DateUpdated { get; set; }
        public string UserAssignedTo { get; set; }
        /// <summary>
        /// TimeElapsed is already text, so it sorts and compares as a string, not as a duration.
        /// </summary>
        public string TimeElapsed { get; set; }
        public string CallReason { get; set; }
        /// <summary>
        /// Both FollowUpDateTime and DateUpdated are nullable, so a call may have neither value.
        /// </summary>
        public DateTime? FollowUpDateTime { get; set; }
        public bool Planned { get; set; }
        public string ZipCode { get; set; }
        public string Address { get; set; }
    }
}
