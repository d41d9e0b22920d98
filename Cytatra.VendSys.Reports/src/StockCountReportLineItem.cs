/*
 * Holds one product row of a stock-count sheet as strings (number, description, category, group,
 * package, warehouse section and location), copied from a DataRow in the constructor.
 */
using System.Data;

namespace Cytatra.VendSys.Reports
{
    public class StockCountReportLineItem
    {
        private string number;
        private string description;
        private string category;
        private string group;
        private string productPackage;
        private string warehouseSection;
        private string location;

        public string Number
        {
            get { return number; }
            set { number = value; }
        }
        public string Description
        {
            get { return description; }
            set { description = value; }
        }
        public string Category
        {
            get { return category; }
            set { category = value; }
        }
        public string Group
        {
            get { return group; }
            set { group = value; }
        }
        public string ProductPackage
        {
            get { return productPackage; }
            set { productPackage = value; }
        }
        public string WarehouseSection
        {
            get { return warehouseSection; }
            set { warehouseSection = value; }
        }
        public string Location
        {
            get { return location; }
            set { location = value; }
        }

        /// <summary>
        /// Every column goes through the indexer and ToString, so any column type is accepted and
        /// DBNull becomes an empty string. A column name absent from the table throws
        /// ArgumentException.
        /// </summary>
        public StockCountReportLineItem(DataRow dr)
        {
            number = dr["Number"].ToString();
            description = dr["Description"].ToString();
            // Category and Group are filled from the ProductCategory and ProductGroup columns.
            category = dr["ProductCategory"].ToString();
            group = dr["ProductGroup"].ToString();
            productPackage = dr["ProductPackage"].ToString();
            warehouseSection = dr["WarehouseSection"].ToString();
            location = dr["Location"].ToString();
        }
    }
}
