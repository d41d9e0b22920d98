/*
 * Holds one row of the machine profit data as auto-properties, filled only by the constructor from
 * a DataRow; MachineProfitReport creates one for each row of the first table. Every value is read
 * by column name and unboxed with a direct cast, so each column must exist and carry exactly the
 * cast type: string, decimal or int. No figure is computed here, so margin, profit and the
 * percentages arrive already calculated in the row.
 */
using System.Data;

namespace Cytatra.VendSys.Reports
{
    //  Represents one data row of the report.
    public class MachineProfitReportLineItem
    {
        #region accessors
        public string Route { get; set; }
        public string AccountNumber { get; set; }
        public string AccountName { get; set; }
        public string AssetNumber { get; set; }
        public string Location { get; set; }
        public string Model { get; set; }
        public decimal GrossSales { get; set; }
        public decimal Tax { get; set; }
        public decimal NetSales { get; set; }
        public decimal Cost { get; set; }
        public decimal GrossMargin { get; set; }
        public decimal Commission { get; set; }
        public decimal Royalty { get; set; }
        public decimal Subsidies { get; set; }
        public decimal Rental { get; set; }
        public decimal Profit { get; set; }
        public decimal COGPercent { get; set; }
        public decimal CommPercent { get; set; }
        public int Days { get; set; }


        #endregion accessors

        // constructor
        public MachineProfitReportLineItem(DataRow dr)
        {
            // A DBNull in any column, such as a machine with no location, throws
            // InvalidCastException and ends the whole report build, because the report constructor
            // does not catch it.
            Route = (string)dr["Route"]; // The order in which these are placed does not matter.
            AccountNumber = (string)dr["AccountNumber"];
            AccountName = (string)dr["AccountName"];
            AssetNumber = (string)dr["AssetNumber"];
            Location = (string)dr["Location"];
            Model = (string)dr["Model"];
            // Unboxing needs the stored object to be exactly decimal, so a double or int value in
            // these columns throws even when the number itself would fit.
            GrossSales = (decimal)dr["GrossSales"];
            Tax = (decimal)dr["Tax"];
            NetSales = (decimal)dr["NetSales"];
            Cost = (decimal)dr["Cost"];
            GrossMargin = (decimal)dr["GrossMargin"];
            Commission = (decimal)dr["Commission"];
            Royalty = (decimal)dr["Royalty"];
            Rental = (decimal)dr["Rental"];
            Subsidies = (decimal)dr["Subsidies"];
            Profit = (decimal)dr["Profit"];
            COGPercent = (decimal)dr["COGPercent"];
            CommPercent = (decimal)dr["CommPercent"];
            // Days must be boxed as int, so a value stored as long or short fails this cast.
            Days = (int)dr["Days"];
        }
    }

}
