/*
 * Turns the first table of a DataSet into a list of service-card status line items, one per row in
 * row order; other tables are ignored and an empty table gives an empty list. Each line item
 * copies its row's columns in its constructor, so a missing column or mistyped value fails
 * construction of the whole report.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Cytatra.VendSys.Reports
{
    public class ServiceCardStatusReport
    {
        public List<ServiceCardStatusReportLineItem> LineItems = new List<ServiceCardStatusReportLineItem>();

        public ServiceCardStatusReport(DataSet ds)
        {
            foreach (DataRow d in ds.Tables[0].Rows)
            {
                LineItems.Add(new ServiceCardStatusReportLineItem(d));
            }
        }
    }

    public class ServiceCardStatusReportLineItem
    {
        public string ServiceId { get; set; }
        public string Route { get; set; }
        public DateTime Date { get; set; }
        public string Machine { get; set; }
        public string ModelCategory { get; set; }
        public string AccountNumber { get; set; }
        public string AccountName { get; set; }
        public string Location { get; set; }
        public string ServiceType { get; set; }
        public string PlannedServiceType { get; set; }
        public Decimal CashCollected { get; set; }
        public Decimal CashExpected { get; set; }
        public Decimal Refunds { get; set; }
        public string Status { get; set; }
        public DateTime? EnteredDate { get; set; }
        public int? BagNumber { get; set; }            



        /// <summary>
        /// ServiceId is read as Int32 and then turned into a string, so that column must be a
        /// non-null 32-bit integer. BagNumber and DateEntered may be DBNull and become null, while
        /// the decimal and DateTime columns must hold values or Field throws InvalidCastException.
        /// </summary>
        public ServiceCardStatusReportLineItem(DataRow dr)
        {
            ServiceId = dr.Field<Int32>("ServiceId").ToString();
            Route = dr.Field<string>("Route");
            Date = dr.Field<DateTime>("DateServiced");
            // The Asset column feeds the Machine property.
            Machine = dr.Field<string>("Asset");
            ModelCategory = dr.Field<string>("ModelCategory");
            AccountNumber = dr.Field<string>("AccountNumber");
            AccountName = dr.Field<string>("AccountName");
            Location = dr.Field<string>("Location");
            ServiceType = dr.Field<string>("ServiceType");
            PlannedServiceType = dr.Field<string>("PlannedServiceType");
            CashCollected = dr.Field<Decimal>("CashCollected");
            CashExpected = dr.Field<Decimal>("CashExpected");
            Status = dr.Field<string>("Status");
            EnteredDate = dr.Field<DateTime?>("DateEntered");
            BagNumber = dr.Field<int?>("BagNumber");
            Refunds = dr.Field<Decimal>("Refunds");
          
           
        }


    }
}
