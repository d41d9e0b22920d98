/*
 * Builds the machine reconciliation report from a query DataSet by turning each row of one chosen
 * table into a line item. MachineRecReport picks the table and the labelling column from printBy,
 * then passes each row and that column name to the MachineRecReportLineItem constructor. Each line
 * item copies a label and nine quantity and cost pairs, from the start figures through fills,
 * waste, inter-route fills, sales, route moves, kiosk variance and adjustments to the end figures.
 * The report keeps no totals and runs no checks of its own.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Cytatra.VendSys.Reports
{
    /// <summary>
    /// Which table is read depends on printBy: Route and Product Category read table 0, Asset and
    /// Product Group read table 1, Product reads table 2. The caller must pass the query whose
    /// table layout matches the chosen mode.
    /// </summary>
    public class MachineRecReport
    {
        /// <summary>
        /// Filled only by the constructor, in the row order of the chosen table, so an empty table
        /// gives an empty list. Being a public field, callers can still add to or replace it
        /// afterwards.
        /// </summary>
        public List<MachineRecReportLineItem> LineItems = new List<MachineRecReportLineItem>();

        /// <summary>
        /// A null printBy throws NullReferenceException at the first Equals call. A DataSet with
        /// fewer tables than the mode needs also throws; Product, for example, needs at least three
        /// tables.
        /// </summary>
        public MachineRecReport(DataSet ds, string printBy)
        {
            // The comparisons are exact and case-sensitive. An unrecognised printBy matches no
            // branch and leaves LineItems empty instead of throwing.
            if (printBy.Equals("Route"))
            {
                // Route and Product Category both read table 0 and differ only in the label
                // column, so in each mode table 0 must carry a column with that exact name.
                foreach (DataRow d in ds.Tables[0].Rows)
                {
                    LineItems.Add(new MachineRecReportLineItem(d, "Route"));
                }
            }
            // These are separate if statements rather than else-if, but the mode strings all
            // differ, so at most one branch runs.
            if (printBy.Equals("Asset"))
            {
                foreach (DataRow d in ds.Tables[1].Rows)
                {
                    // The mode is "Asset", but the column read for the label is "Asset Number".
                    LineItems.Add(new MachineRecReportLineItem(d, "Asset Number"));
                }
            }
            if (printBy.Equals("Product Category"))
            {
                foreach (DataRow d in ds.Tables[0].Rows)
                {
                    LineItems.Add(new MachineRecReportLineItem(d, "Product Category"));
                }
            }
            if (printBy.Equals("Product Group"))
            {
                // Product Group shares table 1 with Asset, so in this mode table 1 must have a
                // Product Group column instead of Asset Number.
                foreach (DataRow d in ds.Tables[1].Rows)
                {
                    LineItems.Add(new MachineRecReportLineItem(d, "Product Group"));
                }
            }
            if (printBy.Equals("Product"))
            {
                foreach (DataRow d in ds.Tables[2].Rows)
                {
                    LineItems.Add(new MachineRecReportLineItem(d, "Product"));
                }
            }
        }
    }

    /// <summary>
    /// Holds one reconciliation row, with quantities as int and costs as decimal, each quantity
    /// paired with its cost.
    /// </summary>
    public class MachineRecReportLineItem
    {
        /// <summary>
        /// Holds the value of whichever column the report named, such as a route or a product
        /// group, not always a category.
        /// </summary>
        private string category;
        private int startQty;
        private decimal startCost;
        private int fillsQty;
        private decimal fillsCost;
        private int wasteQty;
        private decimal wasteCost;
        private int interRouteFills;
        private decimal interRouteFillsCost;
        private int salesQty;
        private decimal salesCost;
        private int routeMoveQty;
        private decimal routeMoveCost;
        private int kioskVarQty;
        private decimal kioskVarCost;
        private int adjustmentQty;
        private decimal adjustmentCost;
        private int endQty;
        private decimal endCost;

        /// <summary>
        /// Every property passes straight through to its field and has a public setter, so values
        /// can be changed after construction.
        /// </summary>
        public string Category
        {
            get { return category; }
            set { category = value; }
        }
        public int StartQty
        {
            get { return startQty; }
            set { startQty = value; }
        }
        public decimal StartCost
        {
            get { return startCost; }
            set { startCost = value; }
        }
        public int FillsQty
        {
            get { return fillsQty; }
            set { fillsQty = value; }
        }
        public decimal FillsCost
        {
            get { return fillsCost; }
            set { fillsCost = value; }
        }
        public int WasteQty
        {
            get { return wasteQty; }
            set { wasteQty = value; }
        }
        public decimal WasteCost
        {
            get { return wasteCost; }
            set { wasteCost = value; }
        }
        public int InterRouteFills
        {
            get { return interRouteFills; }
            set { interRouteFills = value; }
        }
        public decimal InterRouteFillsCost
        {
            get { return interRouteFillsCost; }
            set { interRouteFillsCost = value; }
        }
        public int SalesQty
        {
            get { return salesQty; }
            set { salesQty = value; }
        }
        public decimal SalesCost
        {
            get { return salesCost; }
            set { salesCost = value; }
        }
        public int RouteMoveQty
        {
            get { return routeMoveQty; }
            set { routeMoveQty = value; }
        }
        public decimal RouteMoveCost
        {
            get { return routeMoveCost; }
            set { routeMoveCost = value; }
        }
        public int KioskVarQty
        {
            get { return kioskVarQty; }
            set { kioskVarQty = value; }
        }
        public decimal KioskVarCost
        {
            get { return kioskVarCost; }
            set { kioskVarCost = value; }
        }
        public int AdjustmentQty
        {
            get { return adjustmentQty; }
            set { adjustmentQty = value; }
        }
        public decimal AdjustmentCost
        {
            get { return adjustmentCost; }
            set { adjustmentCost = value; }
        }
        public int EndQty
        {
            get { return endQty; }
            set { endQty = value; }
        }
        public decimal EndCost
        {
            get { return endCost; }
            set { endCost = value; }
        }

        /// <summary>
        /// description names the column that labels the row. Every field is a direct unboxing cast,
        /// so a DBNull or a column of a different numeric type throws InvalidCastException.
        /// </summary>
        public MachineRecReportLineItem(DataRow dr, string description)
        {
            // Indexing by a column name the row's table lacks throws ArgumentException, so a
            // printBy that selects the wrong table fails here.
            category = (string)dr[description];
            startQty = (int)dr["StartQty"];
            startCost = (decimal)dr["StartCost"];
            fillsQty = (int)dr["FillsQty"];
            fillsCost = (decimal)dr["FillsCost"];
            wasteQty = (int)dr["WasteQty"];
            wasteCost = (decimal)dr["WasteCost"];
            interRouteFills = (int)dr["InterRouteFills"];
            interRouteFillsCost = (decimal)dr["InterRouteFillsCost"];
            salesQty = (int)dr["SalesQty"];
            salesCost = (decimal)dr["SalesCost"];
            routeMoveQty = (int)dr["RouteMoveQty"];
            routeMoveCost = (decimal)dr["RouteMoveCost"];
            kioskVarQty = (int)dr["KioskVarQty"];
            kioskVarCost = (decimal)dr["KioskVarCost"];
            adjustmentQty = (int)dr["AdjustmentQty"];
            adjustmentCost = (decimal)dr["AdjustmentCost"];
            // End figures are copied as stored. The constructor does not recompute them from the
            // start figures and movements, and does not check that they balance.
            endQty = (int)dr["EndQty"];
            endCost = (decimal)dr["EndCost"];
        }
    }
}
