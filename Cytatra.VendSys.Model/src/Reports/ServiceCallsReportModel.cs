/*
 * Builds a service call report from a DataSet: the model constructor turns each row of the first
 * table into a line item, and each line item copies named columns into typed properties and
 * derives a placement string.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Cytatra.VendSys.Model.Reports
{
    public class ServiceCallsReportModel
    {
        public List<ServiceCallsReportLineItem> LineItems { get; set; }

        /// <summary>
        /// Only Tables[0] is read; an empty table yields an empty list, while a DataSet with no
        /// tables throws.
        /// </summary>
        public ServiceCallsReportModel(DataSet dsServiceCalls)
        {
            this.LineItems = new List<ServiceCallsReportLineItem>();
            foreach (DataRow serviceCall in dsServiceCalls.Tables[0].Rows)
            {
                this.LineItems.Add(new ServiceCallsReportLineItem(serviceCall));
            }
        }
    }

    public class ServiceCallsReportLineItem
    {
        /// <summary>
        /// Id, IncidentDate and Planned are read as non-nullable types, so a DBNull in those
        /// columns throws. Priority is read as short?, so its column must hold short values and not
        /// int.
        /// </summary>
        public ServiceCallsReportLineItem(DataRow dr)
        {
            Id = dr.Field<int>("Id");
            IncidentDate = dr.Field<DateTime>("IncidentDate");
            Status = dr.Field<string>("Status");
            Priority = dr.Field<short?>("Priority");
            Account = dr.Field<string>("Account");
            Location = dr.Field<string>("Location");
            Warehouse = dr.Field<string>("Warehouse");
            Asset = dr.Field<string>("Asset");
            // The UserAssignedTo and FollowUpDateTime columns feed properties with different
            // names.
            AssignedTo = dr.Field<string>("UserAssignedTo");
            Complaint = dr.Field<string>("Complaint");
            FollowUp = dr.Field<DateTime?>("FollowUpDateTime");
            Planned = dr.Field<bool>("Planned");
            Cause = dr.Field<string>("Cause");
        }

        public int Id { get; set; }
        public DateTime IncidentDate { get; set; }
        public string Status { get; set; }
        public short? Priority { get; set; }
        public string Account { get; set; }
        public string Location { get; set; }
        public string Warehouse { get; set; }

        /// <summary>
        /// A non-null Account gives "Account - Location", for example "Acct - Lobby". A null
        /// Account gives "Warehouse - in Warehouse", for example "North - in Warehouse".
        /// </summary>
        public string Placement { get { return this.Account != null ? this.Account + " - " + this.Location : this.Warehouse + " - in Warehouse"; } }
        public string Asset { get; set; }
        public string AssignedTo { get; set; }
        public string Complaint { get; set; }
        public DateTime? FollowUp { get; set; }
        public bool Planned { get; set; }
        public string Cause { get; set; }
    }
}
