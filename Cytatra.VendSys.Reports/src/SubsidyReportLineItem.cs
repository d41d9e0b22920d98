/*
 * Holds one row of a subsidy report (account, machine, location, quantity sold, subsidy value,
 * tax, sales date and product description), copied from a DataRow.
 */
using System;
using System.Data;

namespace Cytatra.VendSys.Reports
{
    public class SubsidyReportLineItem
    {
        public string AccountNumber { get; set; }
        public string AccountName { get; set; }
        public string Machine { get; set; }
        public string ModelCategory { get; set; }
        public string Location { get; set; }
        public int QtySold { get; set; }
        public decimal SubsidyValue { get; set; }
        public decimal Tax { get; set; }
        public DateTime SalesDate { get; set; }
        public string ProductDescription { get; set; }
        

        /// <summary>
        /// The direct casts need every column except AssetNumber and ProductDescription to be
        /// non-null and of the exact type. AssetNumber is converted with ToString, and a null
        /// ProductDescription becomes an empty string, so that property is never null after
        /// construction.
        /// </summary>
        public SubsidyReportLineItem(DataRow dr)
        {
            AccountNumber = (string)dr["AccountNumber"];
            AccountName = (string)dr["AccountName"];
            Machine = dr["AssetNumber"].ToString();
            ModelCategory = (string)dr["ModelCategory"];
            Location = (string)dr["Location"];
            QtySold = (int)dr["QtySold"];
            SubsidyValue = (decimal)dr["SubsidyValue"];
            Tax = (decimal)dr["Tax"];
            SalesDate = (DateTime)dr["SalesDate"];
            if (!dr.IsNull("ProductDescription"))
                ProductDescription = (string)dr["ProductDescription"];
            else
                ProductDescription = "";
    

        }
    }
}
