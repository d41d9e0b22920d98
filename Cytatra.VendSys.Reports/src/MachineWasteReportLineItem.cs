/*
 * Holds one row of the machine waste report as typed values copied out of a DataRow when the item
 * is built. The constructor reads each column by name and unboxes it straight to its field's type,
 * so the row must carry every named column with a non-null value of exactly that type. After that,
 * the properties are plain read-write wrappers over the fields, and nothing recomputes or checks
 * one value against another.
 */
using System.Data;

namespace Cytatra.VendSys.Reports
{
    public class MachineWasteReportLineItem
    {
        private string route;
        private string accountNumber;
        private string accountName;
        private string machine;
        private string modelCategory;
        private string location;
        private string product;
        private decimal price;
        private int unitsSold;
        private int waste;
        private decimal costSold;
        private decimal costWaste;
        private int par;
        private int capacity;
        private int numServices;
        private string productNbr;

        public string Route
        {
            get { return route; }
            set { route = value; }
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

        public string Machine
        {
            get { return machine; }
            set { machine = value; }
        }

        public string ModelCategory
        {
            get { return modelCategory; }
            set { modelCategory = value; }
        }

        public string Location
        {
            get { return location; }
            set { location = value; }
        }

        public string Product
        {
            get { return product; }
            set { product = value; }
        }

        public decimal Price
        {
            get { return price; }
            set { price = value; }
        }

        public int UnitsSold
        {
            get { return unitsSold; }
            set { unitsSold = value; }
        }

        public int Waste
        {
            get { return waste; }
            set { waste = value; }
        }

        public decimal CostSold
        {
            get { return costSold; }
            set { costSold = value; }
        }

        public decimal CostWaste
        {
            get { return costWaste; }
            set { costWaste = value; }
        }

        public int Par
        {
            get { return par; }
            set { par = value; }
        }

        public int Capacity
        {
            get { return capacity; }
            set { capacity = value; }
        }

        public int NumServices
        {
            get { return numServices; }
            set { numServices = value; }
        }

        public string ProductNbr
        {
            get { return productNbr; }
            set { productNbr = value; }
        }

        /// <summary>
        /// Reads all sixteen columns in one pass; a missing column name makes the indexer throw
        /// ArgumentException, and no partly filled item is returned.
        /// </summary>
        public MachineWasteReportLineItem(DataRow dr)
        {
            // A database NULL arrives as DBNull.Value, and this cast to string throws
            // InvalidCastException rather than yielding null.
            route = (string)dr["Route"];
            accountNumber = (string)dr["AccountNumber"];
            accountName = (string)dr["AccountName"];
            machine = (string)dr["Machine"];
            modelCategory = (string)dr["ModelCategory"];
            location = (string)dr["Location"];
            product = (string)dr["Product"];
            // Unboxing needs the exact stored type: a Price column held as double, such as 1.25,
            // fails this decimal cast even though the number would fit.
            price = (decimal)dr["Price"];
            // Likewise, an integer column typed as long or short in the table throws here, since a
            // boxed long cannot be unboxed to int.
            unitsSold = (int)dr["UnitsSold"];
            waste = (int)dr["Waste"];
            // CostSold and CostWaste are taken from the row as given, not derived from Price times
            // UnitsSold or Waste.
            costSold = (decimal)dr["CostSold"];
            costWaste = (decimal)dr["CostWaste"];
            par = (int)dr["Par"];
            capacity = (int)dr["Capacity"];
            numServices = (int)dr["NumServices"];
            productNbr = (string)dr["ProductNbr"];
        }
    }
}
