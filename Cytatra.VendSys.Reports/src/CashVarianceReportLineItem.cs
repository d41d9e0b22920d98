using System.Data;
using System.Linq;

namespace Cytatra.VendSys.Reports
{
    /// <summary>
    /// Class that represents a line item of results from the cash variance control.
    /// </summary>
    public class CashVarianceReportLineItem
    {
        /// <summary>
        /// The route number the vend machine is on.
        /// </summary>
        private string route;
        /// <summary>
        /// Gets or sets the route number the vend machine is on.
        /// </summary>
        public string Route
        {
            // Property setters write straight through with no validation. Any value, including
            // null strings or negative amounts, can replace what the constructor loaded.
            get { return route; }
            set { route = value; }
        }

        /// <summary>
        /// The account number for the customer.
        /// </summary>
        private string accountNumber;
        /// <summary>
        /// Gets or sets the account number for the customer.
        /// </summary>
        public string AccountNumber
        {
            get { return accountNumber; }
            set { accountNumber = value; }
        }

        /// <summary>
        /// The name of the customer.
        /// </summary>
        private string accountName;
        /// <summary>
        /// Gets or sets the name of the customer.
        /// </summary>
        public string AccountName
        {
            get { return accountName; }
            set { accountName = value; }
        }

        /// <summary>
        /// The asset number that represents the unit.
        /// </summary>
        private string assetNumber;
        /// <summary>
        /// Gets or sets the asset number that represents the unit.
        /// </summary>
        public string AssetNumber
        {
            get { return assetNumber; }
            set { assetNumber = value; }
        }

        /// <summary>
        /// The category code for the unit.
        /// </summary>
        private string modelCategory;
        /// <summary>
        /// Gets or sets the category code that represents the unit.
        /// </summary>
        public string ModelCategory
        {
            get { return modelCategory; }
            set { modelCategory = value; }
        }

        /// <summary>
        /// The location of the unit.
        /// </summary>
        private string location;
        /// <summary>
        /// Gets or sets the location that represents the location of the unit.
        /// </summary>
        public string Location
        {
            get { return location; }
            set { location = value; }
        }

        /// <summary>
        /// The starting cash balance (from the visit starting cash balance).
        /// </summary>
        private decimal cashExpected;
        /// <summary>
        /// Gets or sets the starting cash expected balance.
        /// </summary>
        public decimal CashExpected
        {
            get { return cashExpected; }
            set { cashExpected = value; }
        }

        /// <summary>
        /// The cash collected by the driver from the visit.
        /// </summary>
        private decimal cashCollected;
        /// <summary>
        /// Gets or sets the cash that was collected by the driver during the visit.
        /// </summary>
        public decimal CashCollected
        {
            get { return cashCollected; }
            set { cashCollected = value; }
        }

        /// <summary>
        /// The cash variance from the driver.
        /// </summary>
        private decimal cashVariance;
        /// <summary>
        /// Gets or sets the cash variance from the driver.
        /// </summary>
        public decimal CashVariance
        {
            get { return cashVariance; }
            set { cashVariance = value; }
        }

        /// <summary>
        /// The sales meter read at the last visit (comparison to determine if the customer should be VMC metered).
        /// </summary>
        private decimal? lastMeter;
        /// <summary>
        /// Gets or sets the sales meter read at the last visit (comparison to determine if the customer should be VMC metered).
        /// </summary>
        public decimal? LastMeter
        {
            get { return lastMeter; }
            set { lastMeter = value; }
        }

        /// <summary>
        /// The sales meter read from the current visit.
        /// </summary>
        private decimal salesMeter;
        /// <summary>
        /// Gets or sets the sales meter read from the current visit.
        /// </summary>
        public decimal SalesMeter
        {
            get { return salesMeter; }
            set { salesMeter = value; }
        }

        /// <summary>
        /// The meter variance from the driver.
        /// </summary>
        private decimal meterVariance;
        /// <summary>
        /// Gets or sets the meter variance from the driver.
        /// </summary>
        public decimal MeterVariance
        {
            get { return meterVariance; }
            set { meterVariance = value; }
        }

        /// <summary>
        /// The coins the driver gave out as refunds to the customer.
        /// </summary>
        private decimal? refunds;
        /// <summary>
        /// Gets or sets the coins the driver gave out as refunds to the customer.
        /// </summary>
        public decimal? Refunds
        {
            get { return refunds; }
            set { refunds = value; }
        }

        /// <summary>
        /// The coins given out as commission on the visit.
        /// </summary>
        private decimal? commission;
        /// <summary>
        /// Gets or sets the coins given out as commission on the visit.
        /// </summary>
        public decimal? Commission
        {
            get { return commission; }
            set { commission = value; }
        }

        /// <summary>
        /// The coins registered as test vends during the visit.
        /// </summary>
        private decimal? testVends;
        /// <summary>
        /// Gets or sets the coins registered as test vends during the visit.
        /// </summary>
        public decimal? TestVends
        {
            get { return testVends; }
            set { testVends = value; }
        }

        /// <summary>
        /// The amount of coins of that denominatino removed during the visit.
        /// </summary>
        private decimal cashCollected1;
        /// <summary>
        /// Gets or sets the amount of coins of that denominatino removed during the visit.
        /// </summary>
        public decimal CashCollected1
        {
            get { return cashCollected1; }
            set { cashCollected1 = value; }
        }

        /// <summary>
        /// The amount of coins of that denominatino removed during the visit.
        /// </summary>
        private decimal cashCollected2;
        /// <summary>
        /// Gets or sets the amount of coins of that denominatino removed during the visit.
        /// </summary>
        public decimal CashCollected2
        {
            get { return cashCollected2; }
            set { cashCollected2 = value; }
        }

        /// <summary>
        /// The amount of coins of that denominatino removed during the visit.
        /// </summary>
        private decimal cashCollected3;
        /// <summary>
        /// Gets or sets the amount of coins of that denominatino removed during the visit.
        /// </summary>
        public decimal CashCollected3
        {
            get { return cashCollected3; }
            set { cashCollected3 = value; }
        }

        /// <summary>
        /// The amount of coins of that denominatino removed during the visit.
        /// </summary>
        private decimal cashCollected4;
        /// <summary>
        /// Gets or sets the amount of coins of that denominatino removed during the visit.
        /// </summary>
        public decimal CashCollected4
        {
            get { return cashCollected4; }
            set { cashCollected4 = value; }
        }

        /// <summary>
        /// The amount of coins of that denominatino removed during the visit.
        /// </summary>
        private decimal cashCollected5;
        /// <summary>
        /// Gets or sets the amount of coins of that denominatino removed during the visit.
        /// </summary>
        public decimal CashCollected5
        {
            get { return cashCollected5; }
            set { cashCollected5 = value; }
        }

        /// <summary>
        /// The amount of coins of that denominatino removed during the visit.
        /// </summary>
        private decimal cashCollected6;
        /// <summary>
        /// Gets or sets the amount of coins of that denominatino removed during the visit.
        /// </summary>
        public decimal CashCollected6
        {
            get { return cashCollected6; }
            set { cashCollected6 = value; }
        }

        /// <summary>
        /// The amount of coins of that denominatino expected to be removed during the visit.
        /// </summary>
        private decimal cashVariance1;
        /// <summary>
        /// Gets or sets the amount of coins of that denominatino expected to be removed during the visit.
        /// </summary>
        public decimal CashVariance1
        {
            get { return cashVariance1; }
            set { cashVariance1 = value; }
        }

        /// <summary>
        /// The amount of coins of that denominatino expected to be removed during the visit.
        /// </summary>
        private decimal cashVariance2;
        /// <summary>
        /// Gets or sets the amount of coins of that denominatino expected to be removed during the visit.
        /// </summary>
        public decimal CashVariance2
        {
            get { return cashVariance2; }
            set { cashVariance2 = value; }
        }

        /// <summary>
        /// The amount of coins of that denominatino expected to be removed during the visit.
        /// </summary>
        private decimal cashVariance3;
        /// <summary>
        /// Gets or sets the amount of coins of that denominatino expected to be removed during the visit.
        /// </summary>
        public decimal CashVariance3
        {
            get { return cashVariance3; }
            set { cashVariance3 = value; }
        }

        /// <summary>
        /// The amount of coins of that denominatino expected to be removed during the visit.
        /// </summary>
        private decimal cashVariance4;
        /// <summary>
        /// Gets or sets the amount of coins of that denominatino expected to be removed during the visit.
        /// </summary>
        public decimal CashVariance4
        {
            get { return cashVariance4; }
            set { cashVariance4 = value; }
        }

        /// <summary>
        /// The amount of coins of that denominatino expected to be removed during the visit.
        /// </summary>
        private decimal cashVariance5;
        /// <summary>
        /// Gets or sets the amount of coins of that denominatino expected to be removed during the visit.
        /// </summary>
        public decimal CashVariance5
        {
            get { return cashVariance5; }
            set { cashVariance5 = value; }
        }

        /// <summary>
        /// The amount of coins of that denominatino expected to be removed during the visit.
        /// </summary>
        private decimal cashVariance6;
        /// <summary>
        /// Gets or sets the amount of coins of that denominatino expected to be removed during the visit.
        /// </summary>
        public decimal CashVariance6
        {
            get { return cashVariance6; }
            set { cashVariance6 = value; }
        }

        /// <summary>
        /// Constructor to set the value of this class using a data row.
        /// </summary>
        /// <param name="dr"></param>
        public CashVarianceReportLineItem(DataRow dr)
        {
            // Each non-nullable field is filled by a direct cast from the row, so the row must
            // hold every named column with a non-null value of exactly that CLR type. A missing
            // column throws ArgumentException, and a DBNull value throws InvalidCastException. The
            // constructor then fails and no line item is produced.
            route = (string)dr["Route"];
            accountNumber = (string)dr["AccountNumber"];
            accountName = (string)dr["AccountName"];
            assetNumber = (string)dr["AssetNumber"];
            modelCategory = (string)dr["ModelCategory"];
            location = (string)dr["Location"];
            // The cast to decimal unboxes, so the column must be typed decimal. A double or int
            // column throws InvalidCastException even if its value would fit.
            cashExpected = (decimal)dr["CashExpected"];
            cashCollected = (decimal)dr["CashCollected"];
            // CashVariance is read as stored and not recomputed from CashExpected and
            // CashCollected. The three values therefore agree only as far as the source row makes
            // them agree.
            cashVariance = (decimal)dr["CashVariance"];
            // LastMeter is nullable because a unit can lack a previous reading. The IsNull check
            // maps DBNull to null; a direct (decimal?) cast of DBNull would throw. Null here means
            // no earlier reading, which is not the same as a reading of zero.
            lastMeter = !dr.IsNull("LastMeter") ? (decimal?)dr["LastMeter"] : default(decimal?);
            salesMeter = (decimal)dr["SalesMeter"];
            // MeterVariance is also taken from the row as is, and is never derived from SalesMeter
            // and LastMeter. It stays set even when LastMeter is null.
            meterVariance = (decimal)dr["MeterVariance"];
            // Refunds, commission and test vends follow the same pattern as LastMeter. A DBNull
            // column becomes null rather than zero, so consumers must handle null when totalling
            // these amounts. For example, summing two items where one holds 1.50 and the other
            // null gives 1.50 with Nullable.GetValueOrDefault, but null if the values are added
            // with the lifted + operator.
            refunds = !dr.IsNull("Refunds") ? (decimal?)dr["Refunds"] : default(decimal?);
            commission = !dr.IsNull("Commission") ? (decimal?)dr["Commission"] : default(decimal?);
            testVends = !dr.IsNull("TestVends") ? (decimal?)dr["TestVends"] : default(decimal?);
            // The six collected columns and the six variance columns pair up by suffix, so index 1
            // in one set matches index 1 in the other. Keep the two sets in step if a denomination
            // is added or reordered.
            cashCollected1 = (decimal)dr["CashCollected1"];
            cashCollected2 = (decimal)dr["CashCollected2"];
            cashCollected3 = (decimal)dr["CashCollected3"];
            cashCollected4 = (decimal)dr["CashCollected4"];
            cashCollected5 = (decimal)dr["CashCollected5"];
            cashCollected6 = (decimal)dr["CashCollected6"];
            cashVariance1 = (decimal)dr["CashVariance1"];
            cashVariance2 = (decimal)dr["CashVariance2"];
            cashVariance3 = (decimal)dr["CashVariance3"];
            cashVariance4 = (decimal)dr["CashVariance4"];
            cashVariance5 = (decimal)dr["CashVariance5"];
            cashVariance6 = (decimal)dr["CashVariance6"];
        }
    }
}
