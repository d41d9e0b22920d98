/*
 * Holds one route-and-product row of a stock-count variance report: counted, each, total and
 * actual quantities, the variance, its cost, and the last and MTD variance. The constructor copies
 * every value from a DataRow and derives nothing, so Variance and the cost figures are exactly
 * what the query supplies.
 */
using System;
using System.Data;

namespace Cytatra.VendSys.Reports
{
    public class StockCountVarianceReportLineItem
    {
        private int routeId;
        private string route;
        private string product;
        private string productNumber;
        private string productPackage;
        private int countQty;
        private int eachQty;
        private int totalQty;
        private int actualQty;
        private int variance;
        private string productGroup;
        private string productCategory;
        /// <summary>
        /// Of all the fields, only the three decimal ones tolerate DBNull; the constructor sets
        /// them to 0 in that case.
        /// </summary>
        private decimal cost;
        private decimal varianceCost;
        private int lastVariance;
        private int mtdVariance;
        private decimal mtdVarianceCost;

        public int RouteId
        {
            get { return routeId; }
            set { routeId = value; }
        }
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
        public string ProductNumber
        {
            get { return productNumber; }
            set { productNumber = value; }
        }
        public string ProductPackage
        {
            get { return productPackage; }
            set { productPackage = value; }
        }
        public int CountQty
        {
            get { return countQty; }
            set { countQty = value; }
        }
        public int EachQty
        {
            get { return eachQty; }
            set { eachQty = value; }
        }
        public int TotalQty
        {
            get { return totalQty; }
            set { totalQty = value; }
        }
        public int ActualQty
        {
            get { return actualQty; }
            set { actualQty = value; }
        }
        public int Variance
        {
            get { return variance; }
            set { variance = value; }
        }
        public string ProductGroup
        {
            get { return productGroup; }
            set { productGroup = value; }
        }
        public string ProductCategory
        {
            get { return productCategory; }
            set { productCategory = value; }
        }
        public decimal Cost
        {
            get { return cost; }
            set { cost = value; }
        }
        public decimal VarianceCost
        {
            get { return varianceCost; }
            set { varianceCost = value; }
        }
        public int LastVariance
        {
            get { return lastVariance; }
            set { lastVariance = value; }
        }
        public int MTDVariance
        {
            get { return mtdVariance; }
            set { mtdVariance = value; }
        }
        public decimal MTDVarianceCost
        {
            get { return mtdVarianceCost; }
            set { mtdVarianceCost = value; }
        }

        /// <summary>
        /// Integer columns are unboxed with (int), which needs a non-null Int32 value; DBNull, or a
        /// column typed Int64 or decimal, throws InvalidCastException. String columns use ToString,
        /// so DBNull there becomes an empty string.
        /// </summary>
        public StockCountVarianceReportLineItem(DataRow dr)
        {
            routeId = (int)dr["RouteId"];
            route = dr["Route"].ToString();
            productCategory = dr["ProductCategory"].ToString();
            productGroup = dr["ProductGroup"].ToString();
            product = dr["Product"].ToString();
            productNumber = dr["ProductNumber"].ToString();
            productPackage = dr["ProductPackage"].ToString();
            countQty = (int)dr["CountQty"];
            eachQty = (int)dr["EachQty"];
            totalQty = (int)dr["TotalQty"];
            actualQty = (int)dr["ActualQty"];
            variance = (int)dr["Variance"];
            // Cost, VarianceCost and MTDVarianceCost are compared with DBNull.Value first, so a
            // missing cost reports 0 instead of failing. For example, a DBNull Cost with Variance
            // -3 gives Cost 0 while Variance stays -3. A non-null value must still be a decimal to
            // unbox.
            cost = dr["Cost"] == DBNull.Value ? 0 : (decimal)dr["Cost"];
            varianceCost = dr["VarianceCost"] == DBNull.Value ? 0 : (decimal)dr["VarianceCost"];
            // LastVariance and MTDVariance have no such guard and still throw on DBNull.
            lastVariance = (int)dr["LastVariance"];
            mtdVariance = (int)dr["MTDVariance"];
            mtdVarianceCost = dr["MTDVarianceCost"] == DBNull.Value ? 0 : (decimal)dr["MTDVarianceCost"];
        }
    }
}
