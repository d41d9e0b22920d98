/*
 * Builds a route reconciliation report from the first table of a query result, one line item per
 * row. The constructor's table-index argument only decides how rows are labelled: when it equals
 * 1, each row's Category holds the route, and otherwise it holds the product category. Each item
 * copies starting and ending quantities and costs plus the movements between them, with
 * requisitions stored net of returns.
 */
using System.Collections.Generic;
using System.Data;

namespace Cytatra.VendSys.Reports
{
    public class RouteRecReport
    {
        /// <summary>
        /// Read only during construction, to pick the label column for each line item.
        /// </summary>
        private bool groupByRoute;
        public List<RouteRecReportLineItem> LineItems = new List<RouteRecReportLineItem>();

        public RouteRecReport(DataSet ds, int productCategoryTableIndex)
        {
            // Only the value 1 switches to route labels, and any other index uses ProductCategory;
            // the index never chooses a table, since rows always come from table 0.
            groupByRoute = productCategoryTableIndex == 1;

            foreach (DataRow d in ds.Tables[0].Rows)
            {
                LineItems.Add(new RouteRecReportLineItem(d, groupByRoute));
            }
        }
    }

    public class RouteRecReportLineItem
    {
        public string Category { get; private set; }
        public int Start { get; private set; }
        public decimal StartCost { get; private set; }
        public int Reqs { get; private set; }
        public decimal ReqsCost { get; private set; }
        public int Returns { get; private set; }
        public decimal ReturnsCost { get; private set; }
        public int Waste { get; private set; }
        public decimal WasteCost { get; private set; }
        public int Transfers { get; private set; }
        public decimal TransfersCost { get; private set; }
        public int Fills { get; private set; }
        public decimal FillsCost { get; private set; }
        public int InterRouteFills { get; private set; }
        public decimal InterRouteFillsCost { get; private set; }
        public int Sales { get; private set; }
        public decimal SalesCost { get; set; }
        public int StockCountAdjs { get; private set; }
        public decimal StockCountAdjsCost { get; private set; }
        public decimal ValueAdjustment { get; private set; }
        public int End { get; private set; }
        public decimal EndCost { get; private set; }

        public RouteRecReportLineItem(DataRow dr, bool groupByRoute)
        {
            if (groupByRoute)
            {
                Category = dr["Route"].ToString();
            }
            else
            {
                Category = dr["ProductCategory"].ToString();
            }
            Start = (int)dr["Start"];
            StartCost = (decimal)dr["StartCost"];
            // Requisitions are stored net of returns: Reqs 50 and Returns 8 give 42, while Returns
            // keeps the raw 8, so adding the two back together recovers the gross requisitions.
            Reqs = dr.Field<int>("Reqs") - dr.Field<int>("Returns");
            ReqsCost = dr.Field<decimal>("ReqsCost") - dr.Field<decimal>("ReturnsCost");
            Returns = (int)dr["Returns"];
            ReturnsCost = (decimal)dr["ReturnsCost"];
            Waste = (int)dr["Waste"];
            WasteCost = (decimal)dr["WasteCost"];
            Transfers = (int)dr["Transfers"];
            TransfersCost = (decimal)dr["TransfersCost"];
            Fills = (int)dr["Fills"];
            FillsCost = (decimal)dr["FillsCost"];
            InterRouteFills = (int)dr["InterRouteFills"];
            InterRouteFillsCost = (decimal)dr["InterRouteFillsCost"];
            Sales = dr.Field<int>("Sales");
            SalesCost = dr.Field<decimal>("SalesCost");
            StockCountAdjs = (int)dr["StockCountAdjs"];
            StockCountAdjsCost = (decimal)dr["StockCountAdjsCost"];
            ValueAdjustment = (decimal)dr["ValueAdjustment"];
            End = (int)dr["End"];
            EndCost = (decimal)dr["EndCost"];
        }
    }
}
