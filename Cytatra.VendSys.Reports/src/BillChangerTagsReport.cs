/*
 * Builds a tag list in the same way as the load sheet. Each row of the first table holds one coin
 * type for an asset along with a message, and that coin's count and value land in one of eight
 * numbered slots. The report's Coins map is shared with every line item it constructs and numbers
 * descriptions by first appearance. GetCoinName maps a number back to its description.
 */
using System.Collections.Generic;
using System.Data;
using Cytatra.VendSys.Core;
namespace Cytatra.VendSys.Reports
{
    public class BillChangerTagsReport
    {
        /// <summary>
        /// Created before the loop in the constructor, since each line item reads and adds to it.
        /// Numbers start at 1 and grow by one per new description.
        /// </summary>
        public Dictionary<string, int> Coins;

        /// <summary>
        /// Returns the index-th key in enumeration order, counting from 1. It ignores the stored
        /// numbers, so it matches them only while keys enumerate in insertion order. Out-of-range
        /// indexes return an empty string.
        /// </summary>
        public string GetCoinName(int index)
        {
            int c = 1;
            foreach (string key in this.Coins.Keys)
            {
                if (c == index)
                    return key;
                else
                    c++;
            }
            return string.Empty;
        }

        #region Properties
        public List<BillChangerTagsReportLineItem> LineItems = new List<BillChangerTagsReportLineItem>(); 
        #endregion

        #region Public Methods
        public BillChangerTagsReport(DataSet ds)
        {
            Coins = new Dictionary<string, int>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                LineItems.Add(new BillChangerTagsReportLineItem(this, dr));
            }
        } 
        #endregion
    }

    public class BillChangerTagsReportLineItem
    {
        #region Properties
        public int Id { get; set; }
        public string Route { get; set; }
        public string AccountNumber { get; set; }
        public string AccountName { get; set; }
        public string Location { get; set; }
        public string Model { get; set; }
        public string AssetNumber { get; set; }
        public string Message { get; set; }
        public decimal Coin1Amount { get; set; }
        public decimal Coin2Amount { get; set; }
        public decimal Coin3Amount { get; set; }
        public decimal Coin4Amount { get; set; }
        public decimal Coin5Amount { get; set; }
        public decimal Coin6Amount { get; set; }
        public decimal Coin7Amount { get; set; }
        public decimal Coin8Amount { get; set; }
        public decimal Coin1Value { get; set; }
        public decimal Coin2Value { get; set; }
        public decimal Coin3Value { get; set; }
        public decimal Coin4Value { get; set; }
        public decimal Coin5Value { get; set; }
        public decimal Coin6Value { get; set; }
        public decimal Coin7Value { get; set; }
        public decimal Coin8Value { get; set; }
        /// <summary>
        /// Sums the values only, not the coin counts. With one coin per row, it equals that row's
        /// Amount times CoinValue.
        /// </summary>
        public decimal Total
        {
            get
            {
                return this.Coin1Value + this.Coin2Value + this.Coin3Value + this.Coin4Value + this.Coin5Value + this.Coin6Value + this.Coin7Value + this.Coin8Value;
            }
        }
        #endregion

        #region Public Methods
        public BillChangerTagsReportLineItem(BillChangerTagsReport report, DataRow dr)
        {
            Id = dr.Field<int>("Id");
            Route = dr.Field<string>("Route");
            AccountNumber = dr.Field<string>("AccountNumber");
            AccountName = dr.Field<string>("AccountName");
            Location = dr.Field<string>("Location");
            Model = dr.Field<string>("Model");
            AssetNumber = dr.Field<string>("AssetNumber");
            Message = dr.Field<string>("Message");

            // Amount is read as an int and multiplied by the decimal CoinValue, so the product is
            // a decimal. For example, 3 coins of value 5 give a Value of 15 and an Amount of 3 in
            // that coin's slot.
            int amt = dr.Field<int>("Amount");
            decimal cv = dr.Field<decimal>("CoinValue");
            string cd = dr.Field<string>("CoinDesc");
            // A null CoinDesc throws in ContainsKey. A repeated description reuses its number
            // instead of reaching Add, which would throw on a duplicate key.
            if (!report.Coins.ContainsKey(cd))
            {
                int newCoinIndex = report.Coins.Count + 1;
                report.Coins.Add(cd, newCoinIndex);
            }
            int coinIndex = report.Coins[cd];
            // Numbers above 8 set no slot, so such a row shows zero amounts and a Total of 0.
            if (coinIndex == 1)
            {
                Coin1Value = amt * cv;
                Coin1Amount = amt;
            }
            if (coinIndex == 2)
            {
                Coin2Value = amt * cv;
                Coin2Amount = amt;
            }
            if (coinIndex == 3)
            {
                Coin3Value = amt * cv;
                Coin3Amount = amt;
            }
            if (coinIndex == 4)
            {
                Coin4Value = amt * cv;
                Coin4Amount = amt;
            }
            if (coinIndex == 5)
            {
                Coin5Value = amt * cv;
                Coin5Amount = amt;
            }
            if (coinIndex == 6)
            {
                Coin6Value = amt * cv;
                Coin6Amount = amt;
            }
            if (coinIndex == 7)
            {
                Coin7Value = amt * cv;
                Coin7Amount = amt;
            }
            if (coinIndex == 8)
            {
                Coin8Value = amt * cv;
                Coin8Amount = amt;
            }
        } 
        #endregion
    }
}
