/*
 * Builds a cash summary from the second table of a DataSet, skipping the first, and turns each row
 * into a read-only line item in row order. Each line item copies its columns once in its
 * constructor, and private setters keep those values fixed afterward. Non-nullable columns must
 * hold values, because DataRow.Field throws when it is asked to cast a database null to a
 * non-nullable value type.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Cytatra.VendSys.Reports 
{
    public class CashSummaryReport
    {
        public List<CashSummaryReportLineItem> LineItems = new List<CashSummaryReportLineItem>();
        public CashSummaryReport(DataSet ds)
        {
            // Tables[1] needs at least two tables in the set; with only one table, this index
            // throws.
            foreach (DataRow d in ds.Tables[1].Rows)
            {
                LineItems.Add(new CashSummaryReportLineItem(d));
            }
        }
    }
    public class CashSummaryReportLineItem
    {
        public string Route { get; private set; }
        public string AccountNumber { get; private set; }
        public string Account { get; private set; }
        public string Location { get; private set; }
        public string AssetNumber { get; private set; }
        public string Category { get; private set; }
        public int RestockId { get; private set; }
        public DateTime DateCollected { get; private set; }
        /// <summary>
        /// Only DateCounted, DateDeposited, BagNumber and SalesMeter may be null; every other value
        /// type here must be present in each row.
        /// </summary>
        public DateTime? DateCounted { get; private set; }
        public DateTime? DateDeposited { get; private set; }
        public int? BagNumber { get; private set; }
        public decimal Coins { get; private set; }
        public decimal Bills { get; private set; }
        public decimal TotalCash { get; private set; }
        public decimal Refunds { get; private set; }
        public decimal CardSales { get; private set; }
        public decimal Coupons { get; private set; }
        public decimal Tokens { get; private set; }
        public decimal Commission { get; private set; }
        public decimal? SalesMeter { get; private set; }

        public CashSummaryReportLineItem(DataRow dr)
        {
            Route = dr.Field<string>("Route");
            AccountNumber = dr.Field<string>("AccountNumber");
            Account = dr.Field<string>("Account");
            Location = dr.Field<string>("Location");
            AssetNumber = dr.Field<string>("AssetNumber");
            Category = dr.Field<string>("Category");
            // RestockId, DateCollected and the money totals are non-nullable, so a null in any of
            // them stops construction of the whole report.
            RestockId = dr.Field<int>("RestockId");
            DateCollected = dr.Field<DateTime>("DateCollected");
            DateCounted = dr.Field<DateTime?>("DateCounted");
            DateDeposited = dr.Field<DateTime?>("DateDeposited");
            Coins = dr.Field<decimal>("Coins");
            Bills = dr.Field<decimal>("Bills");
            // TotalCash is read as stored; it is not summed from Coins and Bills here.
            TotalCash = dr.Field<decimal>("TotalCash");
            Refunds = dr.Field<decimal>("Refunds");
            CardSales = dr.Field<decimal>("CardSales");
            Coupons = dr.Field<decimal>("Coupons");
            Tokens = dr.Field<decimal>("Tokens");
            Commission = dr.Field<decimal>("Commission");
            BagNumber = dr.Field<int?>("BagNumber");
            SalesMeter = dr.Field<decimal?>("SalesMeter");
        }
    }
}
