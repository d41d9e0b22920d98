/*
 * Builds a cash variance detail report from the second table of a DataSet, with one read-only line
 * item per row in row order. Each line item copies collection amounts, meter data and loss figures
 * from named columns in its constructor and adds one computed total. Columns read as non-nullable
 * must hold values in every row, because DataRow.Field throws on a database null cast to a
 * non-nullable value type, and that stops the whole report.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Cytatra.VendSys.Reports 
{
    public class CashVarianceDetailReport
    {
        public List<CashVarianceDetailReportLineItem> LineItems = new List<CashVarianceDetailReportLineItem>();
        public CashVarianceDetailReport(DataSet ds)
        {
            // The first table is ignored, and a set with fewer than two tables makes this index
            // throw.
            foreach (DataRow d in ds.Tables[1].Rows)
            {
                LineItems.Add(new CashVarianceDetailReportLineItem(d));
            }
        }
    }
    public class CashVarianceDetailReportLineItem
    {
        public string Route { get; private set; }
        public int Id { get; private set; }
        public string AccountNumber { get; private set; }
        public string AccountName { get; private set; }
        public string AssetNumber { get; private set; }
        public string ModelCategory { get; private set; }
        public string Location { get; private set; }
        public DateTime DateServiced { get; private set; }
        public decimal Coins { get; private set; }
        public decimal Bills { get; private set; }
        public decimal CardSales { get; private set; }
        public decimal Refunds { get; private set; }
        public decimal TestVends { get; private set; }
        public decimal Commission { get; private set; }
        public decimal CoinsToChanger { get; private set; }
        public decimal BillsToChangerFund { get; private set; }
        public decimal ExpectedSales { get; private set; }
        public string MeterType { get; private set; }
        public int PriorMissingReads { get; private set; }
        public string MeterReset { get; private set; }
        /// <summary>
        /// The figures from here down are read as nullable, so a database null stays null rather
        /// than becoming zero.
        /// </summary>
        public decimal? MeteredSales { get; private set; }
        public decimal? CoinsToCashBox { get; private set; }
        public decimal? BillsIn { get; private set; }
        public decimal? CashLost { get; private set; }
        public decimal? CoinsLost { get; private set; }
        public decimal? BillsLost { get; private set; }
        public decimal? ProductLost { get; private set; }
        public string Note { get; private set; }
        public decimal? ChangerLost { get; private set; }
        public decimal? RecyclerLost { get; private set; }
        /// <summary>
        /// Sums the three collected amounts each time it is read. Refunds, TestVends and Commission
        /// are not subtracted, and the result is never null even though its type is nullable. For
        /// example, Coins 12.50, Bills 20.00 and CardSales 7.25 give 39.75.
        /// </summary>
        public decimal? TotalCollect { get { return Coins + Bills + CardSales; } }
        public CashVarianceDetailReportLineItem(DataRow dr)
        {
            Route = dr.Field<string>("Route");
            Id = dr.Field<int>("Id");
            AccountNumber = dr.Field<string>("AccountNumber");
            AccountName = dr.Field<string>("AccountName");
            AssetNumber = dr.Field<string>("AssetNumber");
            Location = dr.Field<string>("Location");
            ModelCategory = dr.Field<string>("ModelCategory");
            DateServiced = dr.Field<DateTime>("DateServiced");
            Coins = dr.Field<decimal>("Coins");
            Bills = dr.Field<decimal>("Bills");
            CardSales = dr.Field<decimal>("CardSales");
            Refunds = dr.Field<decimal>("Refunds");
            TestVends = dr.Field<decimal>("TestVends");
            Commission = dr.Field<decimal>("Commission");
            CoinsToChanger = dr.Field<decimal>("CoinsToChanger");
            // The source column is named BillsToChangeFund, which differs slightly from the
            // property name.
            BillsToChangerFund = dr.Field<decimal>("BillsToChangeFund");
            ExpectedSales = dr.Field<decimal>("ExpectedSales");
            MeterType = dr.Field<string>("MeterType");
            PriorMissingReads = dr.Field<int>("PriorMissingReads");
            MeterReset = dr.Field<string>("MeterReset");
            MeteredSales = dr.Field<decimal?>("MeteredSales");
            CoinsToCashBox = dr.Field<decimal?>("CoinsToCashBox");
            BillsIn = dr.Field<decimal?>("BillsIn");
            CashLost = dr.Field<decimal?>("CashLost");
            CoinsLost = dr.Field<decimal?>("CoinsLost");
            BillsLost = dr.Field<decimal?>("BillsLost");
            ProductLost = dr.Field<decimal?>("ProductLost");
            Note = dr.Field<string>("Note");
            // ChangerLost and RecyclerLost are filled from the CoinTubesVariance and
            // RecyclerVariance columns, so renaming those columns in the query breaks this
            // mapping.
            ChangerLost = dr.Field<decimal?>("CoinTubesVariance");
            RecyclerLost = dr.Field<decimal?>("RecyclerVariance");
        }
    }
}
