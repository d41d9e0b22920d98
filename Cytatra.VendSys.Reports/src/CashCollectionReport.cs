/*
 * Converts the rows of a DataSet's first table into typed line items, one per row and in row
 * order. The report constructor walks the rows and hands each one to the line-item constructor,
 * which reads fixed column names.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Cytatra.VendSys.Reports
{
    public class CashCollectionReport
    {
        /// <summary>
        /// The field initializer runs before the constructor body, so the loop always has a list to
        /// add to. An empty table leaves the list empty rather than null.
        /// </summary>
        public List<CashCollectionReportLineItem> LineItems = new List<CashCollectionReportLineItem>();
        public CashCollectionReport(DataSet ds)
        {
            // Only the first table is read; a DataSet with no tables throws here.
            foreach(DataRow d in ds.Tables[0].Rows)
            {
                LineItems.Add(new CashCollectionReportLineItem(d));
            }
        }
    }

    public class CashCollectionReportLineItem
    {
        public string AccountNumber { get; private set; }
        public string AccountName { get; private set; }
        public string Route { get; private set; }
        public string Location { get; private set; }
        public string AssetNumber { get; private set; }
        public string Model { get; private set; }
        public DateTime From { get; private set; }
        public DateTime To { get; private set; }
        public decimal Sales { get; private set; }
        public decimal CashIn { get; private set; }
        public decimal BillsIn { get; private set; }
        public decimal CoinsIntoTubes { get; private set; }
        public decimal CoinsIntoCashbox { get; private set; }
        public decimal ChangeDispensed { get; private set; }
        public decimal ChangeManuallyDispensed { get; private set; }

        /// <summary>
        /// Each value is unboxed with a direct cast, so a DBNull value or a differently typed
        /// column (for example, int where decimal is expected) throws InvalidCastException and
        /// aborts the whole report.
        /// </summary>
        public CashCollectionReportLineItem(DataRow dr)
        {
            AccountNumber = (string)dr["AccountNumber"];
            AccountName = (string)dr["AccountName"];
            Route = (string)dr["Route"];
            Location = (string)dr["Location"];
            AssetNumber = (string)dr["AssetNumber"];
            Model = (string)dr["Model"];
            // The source columns are named FromDate and ToDate, unlike the properties From and To.
            From = (DateTime)dr["FromDate"];
            To = (DateTime)dr["ToDate"];
            Sales = (decimal)dr["Sales"];
            CashIn = (decimal)dr["CashIn"];
            BillsIn = (decimal)dr["BillsIn"];
            CoinsIntoTubes = (decimal)dr["CoinsIntoTubes"];
            CoinsIntoCashbox = (decimal)dr["CoinsIntoCashbox"];
            ChangeDispensed = (decimal)dr["ChangeDispensed"];
            ChangeManuallyDispensed = (decimal)dr["ChangeManuallyDispensed"];
        }
    }
}
