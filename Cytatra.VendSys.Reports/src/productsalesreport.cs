/*
 * Builds a product sales report from the first table of a DataSet, turning each row into one line
 * item. ProductSalesReport walks the rows in order, and ProductSalesReportLineItem copies the
 * columns by name into its fields, then derives a unit cost and a margin percentage from them. The
 * derived values are computed only in the constructor, so setting Cost, Sales or UnitsSold
 * afterwards leaves UnitCost and Margin unchanged.
 */
using System.Collections.Generic;
using System.Data;
using Cytatra.VendSys.Core;

namespace Cytatra.VendSys.Reports
{
    public class ProductSalesReport
    {
        /// <summary>
        /// Holds one item per row in table order; an empty table leaves it empty.
        /// </summary>
        public List<ProductSalesReportLineItem> LineItems = new List<ProductSalesReportLineItem>();

        public ProductSalesReport(DataSet ds)
        {   
            // Only the first table is read, and any other tables in the DataSet are ignored.
            foreach (DataRow d in ds.Tables[0].Rows)
            {
                LineItems.Add(new ProductSalesReportLineItem(d));
            }
        }
    }

    public class ProductSalesReportLineItem
    {
        private string route;
        private string product;
        private int unitsSold;
        private decimal sales;
        private decimal cost;
        private int waste;
        private decimal wastePercent;
        private string number;
        private string unitCost;
        private decimal margin;
        private decimal wasteCost;

        #region Public Implementation

            #region Getters & Setters

            public string Route
            {
                get { return route; }
                set { route = value; }
            }

            public string Product
            {
                get { return product; }
                set { product = value; }
            }
            
            public int UnitsSold
            {
                get { return unitsSold; }
                set { unitsSold = value; }
            }
            
            public decimal Sales
            {
                get { return sales; }
                set { sales = value; }
            }
            
            public decimal Cost
            {
                get { return cost; }
                set { cost = value; }
            }
            
            public int Waste
            {
                get { return waste; }
                set { waste = value; }
            }
            
            public decimal WastePercent
            {
                get { return wastePercent; }
                set { wastePercent = value; }
            }
            
            public string Number
            {
                get { return number; }
                set { number = value; }
            }
            
            public string UnitCost
            {
                get { return unitCost; }
                set { unitCost = value; }
            }
            
            public decimal Margin
            {
                get { return margin; }
                set { margin = value; }
            }
            
            public decimal WasteCost
            {
                get { return wasteCost; }
                set { wasteCost = value; }
            }

             #endregion

        #region Constructor
        
        public ProductSalesReportLineItem(DataRow dr)
        {
            // Each column is cast directly, so a DBNull value or a column of another type throws
            // an InvalidCastException.
            route = (string)dr["Route"];
            product = (string)dr["Product"];
            unitsSold = (int)dr["UnitsSold"];
            sales = (decimal)dr["Sales"];
            cost = (decimal)dr["Cost"];
            waste = (int)dr["Waste"];
            wastePercent = MathHelper.Round((decimal)dr["WastePercent"], 2);
            number = (string)dr["Number"];
            wasteCost = (decimal)dr["WasteCost"];

            // Calculated fields

            if (unitsSold != 0)
            {
                // Cost is divided by units and rounded to two places, then kept as text. For
                // example, cost 10.50 over 4 units gives 2.625 before rounding.
                unitCost = MathHelper.Round(cost / unitsSold, 2).ToString();
            }
            else
            {
                // With no units sold, the unit cost is left blank instead of zero.
                unitCost = "";
            }            

            // Guards the division below, because decimal division by zero throws.
            if (sales != 0)
            {
                // The fraction is rounded before scaling, so the margin is a whole percentage. For
                // example, sales 100, cost 60 and waste cost 5 give 0.35, stored as 35.
                margin = MathHelper.Round((sales - cost - wasteCost) / sales, 2) * 100;
            }
            else
            {
                margin = 0;
            }
        }
        
        #endregion

        #endregion
    }
}
