/*
 * Holds one planogram change row: product group, product, and a category sales value read from a
 * data row.
 */
namespace Cytatra.VendSys.UserInterface
{
    using System.Data;
    public class AssetPlanogramChangesLineItem
    {
        private string productGroup;
        private string product;
        private decimal categorySales;
     
        public string ProductGroup
        {
            get { return productGroup; }
            set { productGroup = value; }
        }
        public string Product
        {
            get { return product; }
            set { product = value; }
        }
        public decimal CategorySales
        {
            get { return categorySales; }
            set { categorySales = value; }
        }

        /// <summary>
        /// Direct casts need each column to be present and non-null; a DBNull in any of them throws
        /// instead of giving a default. CategorySales is read from the CategoryPercentSales column.
        /// </summary>
        public AssetPlanogramChangesLineItem(DataRow dr)
        {
            productGroup = (string)dr["ProductGroup"];
            product = (string)dr["Product"];
            categorySales = (decimal)dr["CategoryPercentSales"];
        }
    }
}
