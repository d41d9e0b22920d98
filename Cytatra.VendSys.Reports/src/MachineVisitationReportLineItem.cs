/*
 * Copies one row of a machine visitation query into a line item, reading every column by name and
 * casting it in the constructor. The properties are plain get/set pairs over private fields, so a
 * caller can change any value after construction. The row must carry all eleven named columns.
 */
using System.Data;

namespace Cytatra.VendSys.Reports
{
    /// <summary>
    /// One machine's visit count, par value and cash collected.
    /// </summary>
    public class MachineVisitationReportLineItem
    {
        #region Private Fields
        private string route;
        private string assetNumber;
        private string model;
        private string location;
        private string accountNumber;
        private string accountName;
        private int numServices;
        private decimal parValue;
        private decimal cashCollected;
        private decimal percentCollected;
        private decimal collectionPercent;
        #endregion

        #region Setter/Getter Methods
        public string Route
        {
            get { return route; }
            set { route = value; }
        }
        public string AssetNumber
        {
            get { return assetNumber; }
            set { assetNumber = value; }
        }
        public string Model
        {
            get { return model; }
            set { model = value; }
        }
        public string Location
        {
            get { return location; }
            set { location = value; }
        }
        public string AccountNumber
        {
            get { return accountNumber; }
            set { accountNumber = value; }
        }
        public string AccountName
        {
            get { return accountName; }
            set { accountName = value; }
        }
        public int NumServices
        {
            get { return numServices; }
            set { numServices = value; }
        }
        public decimal ParValue
        {
            get { return parValue; }
            set { parValue = value; }
        }
        public decimal CashCollected
        {
            get { return cashCollected; }
            set { cashCollected = value; }
        }
        public decimal PercentCollected
        {
            get { return percentCollected; }
            set { percentCollected = value; }
        }
        /// <summary>
        /// Neither percentage is derived here from CashCollected or ParValue. Each holds whatever
        /// its column supplied, and they stay unchanged unless a caller sets them.
        /// </summary>
        public decimal CollectionPercent
        {
            get { return collectionPercent; }
            set { collectionPercent = value; }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Casts throw on DBNull or mismatched types, so the query must supply non-null int and
        /// decimal columns.
        /// </summary>
        public MachineVisitationReportLineItem(DataRow dr)
        {
            // The string casts also throw on DBNull, because casting DBNull.Value to string is an
            // invalid cast. An empty string passes, so every text column needs a non-null value.
            route = (string)dr["Route"];
            assetNumber = (string)dr["AssetNumber"];
            model = (string)dr["Model"];
            location = (string)dr["Location"];
            accountNumber = (string)dr["AccountNumber"];
            accountName = (string)dr["AccountName"];
            // Unboxing needs the exact stored type. A long or short NumServices column throws here
            // even when its value would fit in an int.
            numServices = (int)dr["NumServices"];
            // A double or float column throws here too. Each money and percent column must arrive
            // as decimal.
            parValue = (decimal)dr["ParValue"];
            cashCollected = (decimal)dr["CashCollected"];
            // PercentCollected is filled from the AverageCollect column, not a column of the same
            // name.
            percentCollected = (decimal)dr["AverageCollect"];
            collectionPercent = (decimal)dr["CollectionPercent"];
        }
        #endregion
    }
}
