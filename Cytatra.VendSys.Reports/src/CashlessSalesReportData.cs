/*
 * Turns each row of a DataSet's first table into a read-only cashless sales line item, in row
 * order, by copying named columns once in the constructor.
 */
using System.Collections.Generic;
using System.Data;

namespace Cytatra.VendSys.Reports 
{
    public class CashlessSalesReport
    {
        /// <summary>
        /// Holds the line items; it stays empty when the table has no rows.
        /// </summary>
        public List<CashlessSalesReportLineItem> LineItems = new List<CashlessSalesReportLineItem>();
        public CashlessSalesReport(DataSet ds)
        {
            foreach (DataRow d in ds.Tables[0].Rows)
            {
                LineItems.Add(new CashlessSalesReportLineItem(d));
            }
        }
    }
    public class CashlessSalesReportLineItem
    {
        public string Route { get; private set; }
        public string AccountNumber { get; private set; }
        public string AccountName { get; private set; }
        public string Location { get; private set; }
        public string AssetNumber { get; private set; }
        public string DeviceNumber { get; private set; }
        /// <summary>
        /// All four amounts are non-nullable, so a database null in any of them makes DataRow.Field
        /// throw and no report is built.
        /// </summary>
        public decimal TwoTierSales { get; private set; }
        public decimal CardSales { get; private set; }
        /// <summary>
        /// TotalSales is taken from its column as stored; it is not computed here from TwoTierSales
        /// and CardSales.
        /// </summary>
        public decimal TotalSales { get; private set; }
        public decimal LastMeter { get; private set; }

        public CashlessSalesReportLineItem(DataRow dr)
        {
            Route = dr.Field<string>("Route");
            AccountNumber = dr.Field<string>("AccountNumber");
            AccountName = dr.Field<string>("AccountName");
            Location = dr.Field<string>("Location");
            AssetNumber = dr.Field<string>("AssetNumber");
            DeviceNumber = dr.Field<string>("DeviceNumber");
            TwoTierSales = dr.Field<decimal>("TwoTierSales");
            CardSales = dr.Field<decimal>("CardSales");
            TotalSales = dr.Field<decimal>("TotalSales");
            LastMeter = dr.Field<decimal>("LastMeter");
        }
    }
}
