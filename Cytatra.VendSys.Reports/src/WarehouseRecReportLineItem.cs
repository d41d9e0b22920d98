/*
 * Holds one product's warehouse reconciliation. Start, Reqs, Returns, Purchases, Sales,
 * Adjustments, OwnManufactured, Transfers, StockCountAdjs and End each pair with a cost value, and
 * a cost-only ValueAdjustment sits alongside them. The constructor first copies every column from
 * a DataRow, then passes every decimal field through MathHelper.Round with 2, leaving quantities
 * as read. No total is derived here, so End and EndCost are what the query returned apart from
 * that call.
 */
using System.Data;
using Cytatra.VendSys.Core;

namespace Cytatra.VendSys.Reports
{
    public class WarehouseRecReportLineItem
    {

        private string category;
        private string group;
        private string product;
        private string number;
        /// <summary>
        /// Each quantity field is followed by its cost field. The pairs are read and stored
        /// independently, so the class never checks that a cost matches its quantity.
        /// </summary>
        private int start;
        private decimal startCost;
        private int reqs;
        private decimal reqsCost;
        private int returns;
        private decimal returnsCost;
        private int purchases;
        private decimal purchasesCost;
        /// <summary>
        /// Purchases carry two costs: PurchasesCost and PurchaseInvoicedCost are read from separate
        /// columns and handled separately, and neither is derived from the other.
        /// </summary>
        private decimal purchaseInvoicedCost;
        private int sales;
        private decimal salesCost;
        private int adjustments;
        private decimal adjustmentsCost;
        private int ownManufactured;
        private decimal ownManufacturedCost;
        private int transfers;
        private decimal transfersCost;
        private int stockCountAdjs;
        private decimal stockCountAdjsCost;
        /// <summary>
        /// ValueAdjustment has no quantity partner.
        /// </summary>
        private decimal valueAdjustment;
        private int end;
        private decimal endCost;

        /// <summary>
        /// Setters store values as given. Only values loaded by the constructor go through
        /// MathHelper.Round, so a cost assigned after construction is kept exactly as passed.
        /// </summary>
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
        public string Product
        {
            get { return product; }
            set { product = value; }
        }
        public string Number
        {
            get { return number; }
            set { number = value; }
        }
        public int Start
        {
            get { return start; }
            set { start = value; }
        }
        public decimal StartCost
        {
            get { return startCost; }
            set { startCost = value; }
        }
        public int Reqs
        {
            get { return reqs; }
            set { reqs = value; }
        }
        public decimal ReqsCost
        {
            get { return reqsCost; }
            set { reqsCost = value; }
        }
        public int Returns
        {
            get { return returns; }
            set { returns = value; }
        }
        public decimal ReturnsCost
        {
            get { return returnsCost; }
            set { returnsCost = value; }
        }
        public int Purchases
        {
            get { return purchases; }
            set { purchases = value; }
        }
        public decimal PurchasesCost
        {
            get { return purchasesCost; }
            set { purchasesCost = value; }
        }
        public decimal PurchaseInvoicedCost
        {
            get { return purchaseInvoicedCost; }
            set { purchaseInvoicedCost = value; }
        }
        public int Sales
        {
            get { return sales; }
            set { sales = value; }
        }
        public decimal SalesCost
        {
            get { return salesCost; }
            set { salesCost = value; }
        }
        public int Adjustments
        {
            get { return adjustments; }
            set { adjustments = value; }
        }
        public decimal AdjustmentsCost
        {
            get { return adjustmentsCost; }
            set { adjustmentsCost = value; }
        }
        public int OwnManufactured
        {
            get { return ownManufactured; }
            set { ownManufactured = value; }
        }
        public decimal OwnManufacturedCost
        {
            get { return ownManufacturedCost; }
            set { ownManufacturedCost = value; }
        }
        public int Transfers
        {
            get { return transfers; }
            set { transfers = value; }
        }
        public decimal TransfersCost
        {
            get { return transfersCost; }
            set { transfersCost = value; }
        }
        public int StockCountAdjs
        {
            get { return stockCountAdjs; }
            set { stockCountAdjs = value; }
        }
        public decimal StockCountAdjsCost
        {
            get { return stockCountAdjsCost; }
            set { stockCountAdjsCost = value; }
        }
        public decimal ValueAdjustment
        {
            get { return valueAdjustment; }
            set { valueAdjustment = value; }
        }
        public int End
        {
            get { return end; }
            set { end = value; }
        }
        public decimal EndCost
        {
            get { return endCost; }
            set { endCost = value; }
        }


        /// <summary>
        /// Columns are read with direct casts, which unbox exactly: each must be non-null and of
        /// the exact CLR type, or an InvalidCastException stops construction. Category and Group
        /// come from the CategoryDescription and GroupDescription columns.
        /// </summary>
        public WarehouseRecReportLineItem(System.Data.DataRow dr)
        {
            product = (string)dr["Product"];
            category = (string)dr["CategoryDescription"];
            group = (string)dr["GroupDescription"];
            number = (string)dr["Number"];
            start = (int)dr["Start"];
            startCost = (decimal)dr["StartCost"];
            reqs = (int)dr["Reqs"];
            reqsCost = (decimal)dr["ReqsCost"];
            returns = (int)dr["Returns"];
            returnsCost = (decimal)dr["ReturnsCost"];
            purchases = (int)dr["Purchases"];
            purchasesCost = (decimal)dr["PurchasesCost"];
            purchaseInvoicedCost = (decimal)dr["PurchaseInvoicedCost"];
            sales = (int)dr["Sales"];
            salesCost = (decimal)dr["SalesCost"];
            adjustments = (int)dr["Adjustments"];
            adjustmentsCost = (decimal)dr["AdjustmentsCost"];                      
            // For these non-nullable types, Field<T> behaves like the casts around it: DBNull or
            // another numeric type still throws.
            ownManufactured = dr.Field<int>("OwnManufactured");
            ownManufacturedCost = dr.Field<decimal>("OwnManufacturedCost");
            transfers = (int)dr["Transfers"];
            transfersCost = (decimal)dr["TransfersCost"];
            stockCountAdjs = (int)dr["StockCountAdjs"];
            stockCountAdjsCost = (decimal)dr["StockCountAdjsCost"];
            valueAdjustment = (decimal)dr["ValueAdjustment"];
            end = (int)dr["End"];
            endCost = (decimal)dr["EndCost"];
            // The rounding runs only after every read, because it overwrites the raw values in
            // place; moving one of these lines above its read would leave that field unrounded.
            // All twelve decimal fields, ValueAdjustment included, get the same MathHelper.Round
            // call with 2, and none of the integer quantities do.
            startCost = MathHelper.Round(startCost, 2);
            reqsCost = MathHelper.Round(reqsCost, 2);
            returnsCost = MathHelper.Round(returnsCost, 2);
            purchasesCost = MathHelper.Round(purchasesCost, 2);
            purchaseInvoicedCost = MathHelper.Round(purchaseInvoicedCost, 2);
            salesCost = MathHelper.Round(salesCost, 2);
            adjustmentsCost = MathHelper.Round(adjustmentsCost, 2);
            ownManufacturedCost = MathHelper.Round(ownManufacturedCost, 2);
            transfersCost = MathHelper.Round(transfersCost, 2);
            stockCountAdjsCost = MathHelper.Round(stockCountAdjsCost, 2);
            valueAdjustment = MathHelper.Round(valueAdjustment, 2);
            endCost = MathHelper.Round(endCost, 2);

        }
    }
}
