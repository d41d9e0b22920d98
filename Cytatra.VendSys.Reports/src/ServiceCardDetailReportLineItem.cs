/*
 * Flattens one service-card detail row and one totals row into a single object for the report. The
 * per-product stock and cash figures come from the detail row, and the eight Total* values come
 * from the separate totals row. Nothing is computed: each property is copied once in the
 * constructor, so the object holds exactly what the query returned.
 */
using System;
using System.Data;
using Cytatra.VendSys.Core;

namespace Cytatra.VendSys.Reports
{
    /// <summary>
    /// The properties fall into groups. Date through Price identify the service visit and product,
    /// Par through UnitsSold are stock movement counts, and ExpectedCash through ServiceRoute break
    /// down the cash; the Total* group at the end is filled from the totals row.
    /// </summary>
    public class ServiceCardDetailReportLineItem
    { 
        public DateTime Date { get; set; }
        public string ServiceId { get; set; }
        public string AccountNumber { get; set; }
        public string AccountName { get; set; }
        public string Asset { get; set; }
        public string ModelCategory { get; set; }
        public string Location { get; set; }
        public string ServiceType { get; set; }
        public string Route { get; set; }
        /// <summary>
        /// Nullable because DateEntered may be DBNull, which Field&lt;DateTime?&gt; turns into null
        /// instead of throwing.
        /// </summary>
        public DateTime? EnteredDate { get; set; }
        public string Number { get; set; }
        public string Product { get; set; }
        public decimal Price { get; set; }
        public int Par { get; set; }
        public int StartQty { get; set; }
        public int FillQty { get; set; }
        public int ServiceFillQty { get; set; }
        public int Waste { get; set; }
        public int EndQty { get; set; }
        public int UnitsSold { get; set; }
        public decimal ExpectedCash { get; set; }
        public decimal ActualCash { get; set; }
        public decimal CashMeter { get; set; }
        public decimal Coins { get; set; }
        public decimal Bills { get; set; }
        public decimal CardSales { get; set; }
        public int Coupons { get; set; }
        public decimal CouponValue { get; set; }
        public int Tokens { get; set; }
        public decimal TokenValue { get; set; }
        public decimal CoinCommission { get; set; }
        public decimal BillCommission { get; set; }
        public decimal CoinTestVends { get; set; }
        public decimal BillTestVends { get; set; }
        public decimal CoinRefunds { get; set; }
        public decimal BillRefunds { get; set; }
        public decimal ActualCashTotal { get; set; }
        public decimal CashVariance { get; set; }
        public string ServiceRoute { get; set; }
        public decimal TotalCoins { get; set; }
        public decimal TotalBills { get; set; }
        public decimal TotalCardSales { get; set; }
        public decimal TotalCoupons { get; set; }
        public decimal TotalTokens { get; set; }
        public decimal TotalCommission { get; set; }
        public decimal TotalTestVends { get; set; }
        public decimal TotalRefunds { get; set; }
    
        /// <summary>
        /// Field&lt;T&gt; unboxes exactly, so each value-type column must hold that CLR type and
        /// must not be DBNull; an Int64 or decimal column read as int, or a null decimal, throws
        /// InvalidCastException. String columns read through Field&lt;string&gt; yield null for
        /// DBNull.
        /// </summary>
        public ServiceCardDetailReportLineItem(DataRow dr, DataRow drTotals)
        {
            // Several source columns are named differently from their properties: DateServiced
            // feeds Date, DateEntered feeds EnteredDate, and FillsQty and ServiceFillsQty feed
            // FillQty and ServiceFillQty. Renaming a column in the query must be matched here.
            Date = dr.Field<DateTime>("DateServiced");
            // The indexer plus ToString accepts any column type, and a DBNull value becomes an
            // empty string rather than null or an exception.
            ServiceId = dr["ServiceCard"].ToString();
            AccountNumber = dr.Field<string>("AccountNumber");
            AccountName = dr.Field<string>("AccountName");
            Asset = dr.Field<string>("Asset");
            ModelCategory = dr.Field<string>("ModelCategory");
            Location = dr.Field<string>("Location");
            ServiceType = dr.Field<string>("ServiceType");
            Route = dr.Field<string>("Route");
            EnteredDate = dr.Field<DateTime?>("DateEntered");
            Number = dr.Field<string>("Number");
            Product = dr.Field<string>("Product");
            Price = dr.Field<decimal>("Price");
            Par = dr.Field<int>("Par");
            StartQty = dr.Field<int>("StartQty");
            FillQty = dr.Field<int>("FillsQty");
            ServiceFillQty = dr.Field<int>("ServiceFillsQty");
            Waste = dr.Field<int>("Waste");
            EndQty = dr.Field<int>("EndQty");
            UnitsSold = dr.Field<int>("UnitsSold");
            ExpectedCash = dr.Field<decimal>("ExpectedCash");
            ActualCash = dr.Field<decimal>("ActualCash");
            CashMeter = dr.Field<decimal>("CashMeter");
            Coins = dr.Field<decimal>("Coins");
            Bills = dr.Field<decimal>("Bills");
            CardSales = dr.Field<decimal>("CardSales");
            Coupons = dr.Field<int>("Coupons");
            CouponValue = dr.Field<decimal>("CouponValue");
            Tokens = dr.Field<int>("Tokens");
            TokenValue = dr.Field<decimal>("TokenValue");
            CoinCommission = dr.Field<decimal>("CoinCommission");
            BillCommission = dr.Field<decimal>("BillCommission");
            CoinTestVends = dr.Field<decimal>("CoinTestVends");
            BillTestVends = dr.Field<decimal>("BillTestVends");
            CoinRefunds = dr.Field<decimal>("CoinRefunds");
            BillRefunds = dr.Field<decimal>("BillRefunds");
            ActualCashTotal = dr.Field<decimal>("ActualCashTotal");
            CashVariance = dr.Field<decimal>("CashVariance");
            ServiceRoute = dr.Field<string>("ServiceRoute");


            //  TOTAL
            TotalCoins = drTotals.Field<decimal>("TotalCoins");
            TotalBills = drTotals.Field<decimal>("TotalBills");
            TotalCardSales = drTotals.Field<decimal>("TotalCardSales");
            TotalCoupons = drTotals.Field<decimal>("TotalCoupons");
            TotalTokens = drTotals.Field<decimal>("TotalTokens");
            TotalCommission = drTotals.Field<decimal>("TotalCommission");
            TotalRefunds = drTotals.Field<decimal>("TotalRefunds");
            TotalTestVends = drTotals.Field<decimal>("TotalTestVends");
        }
    }
}
