/*
 * Builds a load sheet where each row of the first table carries one coin type's count and unit
 * value for an asset, and places their product in one of eight numbered coin columns. The report
 * owns a Coins map from coin description to column number. Each line item constructor reads and
 * extends that shared map, so columns are numbered by the order in which descriptions first appear
 * across rows.
 */
using System.Collections.Generic;
using System.Data;
using Cytatra.VendSys.Core;
namespace Cytatra.VendSys.Reports
{
    public class BillChangerLoadSheetReport
    {
        /// <summary>
        /// Maps coin description to a 1-based column number. It is created in the constructor
        /// before any line item is built, because the line items dereference it.
        /// </summary>
        public Dictionary<string, int> Coins;

        /// <summary>
        /// Walks the keys counting from 1 and returns the one at position index without reading the
        /// stored numbers. It therefore agrees with them only while keys enumerate in the order
        /// they were added. An index of 0, a negative index or one that is too large gives an empty
        /// string.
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
        public List<BillChangerLoadSheetReportLineItem> LineItems = new List<BillChangerLoadSheetReportLineItem>(); 
        #endregion

        #region Public Methods
        public BillChangerLoadSheetReport(DataSet ds)
        {
            Coins = new Dictionary<string, int>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                LineItems.Add(new BillChangerLoadSheetReportLineItem(this, dr));
            }
        }
        #endregion
    }

    public class BillChangerLoadSheetReportLineItem
    {
        #region Properties
        public int Id { get; set; }
        public string Route { get; set; }
        public string AccountNumber { get; set; }
        public string AccountName { get; set; }
        public string Location { get; set; }
        public string Model { get; set; }
        public string AssetNumber { get; set; }
        public string ChangerSet { get; set; }
        public decimal Coin1Value { get; set; }
        public decimal Coin2Value { get; set; }
        public decimal Coin3Value { get; set; }
        public decimal Coin4Value { get; set; }
        public decimal Coin5Value { get; set; }
        public decimal Coin6Value { get; set; }
        public decimal Coin7Value { get; set; }
        public decimal Coin8Value { get; set; }
        public decimal Total
        {
            get
            {
                return this.Coin1Value + this.Coin2Value + this.Coin3Value + this.Coin4Value + this.Coin5Value + this.Coin6Value + this.Coin7Value + this.Coin8Value;
            }
        }
        #endregion

        #region Public Methods
        public BillChangerLoadSheetReportLineItem(BillChangerLoadSheetReport report, DataRow dr)
        {
            Id = dr.Field<int>("Id");
            Route = dr.Field<string>("Route");
            AccountNumber = dr.Field<string>("AccountNumber");
            AccountName = dr.Field<string>("AccountName");
            Location = dr.Field<string>("Location");
            Model = dr.Field<string>("Model");
            AssetNumber = dr.Field<string>("AssetNumber");
            ChangerSet = dr.Field<string>("ChangerSet");
            // For example, a first row with CoinDesc "A", Amount 40 and CoinValue 0.25 gives "A"
            // column 1 and a Coin1Value of 10.00, and a later row with "B" gets column 2. Every
            // other CoinN value stays 0, so Total equals that one product.
            int amt = dr.Field<int>("Amount");
            decimal cv = dr.Field<decimal>("CoinValue");
            string cd = dr.Field<string>("CoinDesc");
            // Checking first keeps a repeated description from throwing in Add. A null CoinDesc
            // throws here, as Dictionary rejects null keys.
            if (!report.Coins.ContainsKey(cd))
            {
                int newCoinIndex = report.Coins.Count + 1;
                report.Coins.Add(cd, newCoinIndex);
            }
            int coinIndex = report.Coins[cd];
            // Only numbers 1 to 8 have a column. A ninth distinct description is still recorded in
            // Coins but fills nothing, leaving Total at 0.
            if (coinIndex == 1)
            {
                Coin1Value = amt * cv;
            }
            if (coinIndex == 2)
            {
                Coin2Value = amt * cv;
            }
            if (coinIndex == 3)
            {
                Coin3Value = amt * cv;
            }
            if (coinIndex == 4)
            {
                Coin4Value = amt * cv;
            }
            if (coinIndex == 5)
            {
                Coin5Value = amt * cv;
            }
            if (coinIndex == 6)
            {
                Coin6Value = amt * cv;
            }
            if (coinIndex == 7)
            {
                Coin7Value = amt * cv;
            }
            if (coinIndex == 8)
            {
                Coin8Value = amt * cv;
            }
        }
        #endregion
    }
}
