using System;
using System.Collections.Generic;
using System.Data;

namespace Cytatra.VendSys.Reports
{
    /// <summary>
    /// Sales by meter per machine: one line item for each row of the first table.
    /// </summary>
    public class MachineMeterSalesReport
    {
        public List<MachineMeterSalesReportLineItem> LineItems = new List<MachineMeterSalesReportLineItem>();

        public MachineMeterSalesReport(DataSet ds)
        {
            foreach (DataRow d in ds.Tables[0].Rows)
            {
                LineItems.Add(new MachineMeterSalesReportLineItem(d));
            }
        }
    }

    /// <summary>
    /// A machine's meter readings at the start and end of the period, the sales they show
    /// (end less start) and the sales collected, with the difference between the two.
    /// </summary>
    public class MachineMeterSalesReportLineItem
    {
        public string Route { get; set; }
        public string AccountNumber { get; set; }
        public string AccountName { get; set; }
        public string AssetNumber { get; set; }
        public string Location { get; set; }
        public decimal StartMeter { get; set; }
        public decimal EndMeter { get; set; }
        public decimal CollectedSales { get; set; }

        public decimal MeterSales
        {
            get { return EndMeter - StartMeter; }
        }

        public decimal Variance
        {
            get { return CollectedSales - MeterSales; }
        }

        public MachineMeterSalesReportLineItem(DataRow dr)
        {
            Route = dr["Route"].ToString();
            AccountNumber = dr["AccountNumber"].ToString();
            AccountName = dr["AccountName"].ToString();
            AssetNumber = dr["AssetNumber"].ToString();
            Location = dr["Location"].ToString();
            StartMeter = dr.IsNull("StartMeter") ? 0 : Convert.ToDecimal(dr["StartMeter"]);
            EndMeter = dr.IsNull("EndMeter") ? 0 : Convert.ToDecimal(dr["EndMeter"]);
            CollectedSales = dr.IsNull("CollectedSales") ? 0 : Convert.ToDecimal(dr["CollectedSales"]);
        }
    }
}
