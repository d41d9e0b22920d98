/*
 * Holds one waste reconciliation row: machine, truck, reported and unreported waste, each as a
 * quantity and a cost, under a single label that is either a route or a product category.
 */
using System.Data;

namespace Cytatra.VendSys.Reports
{
    public class WasteRecReportLineItem
    {

        /// <summary>
        /// Despite its name, this holds whichever grouping label the constructor chose: a route
        /// name or a product category.
        /// </summary>
        private string category;
        private int machineWaste;
        private decimal machineWasteCost;
        private int truckWaste;
        private decimal truckWasteCost;
        private int waste;
        private decimal wasteCost;
        private int unreportedWaste;
        private decimal unreportedWasteCost;
    

        public string Category
        {
            get { return category; }
            set { category = value; }
        }
        public int MachineWaste
        {
            get { return machineWaste; }
            set { machineWaste = value; }
        }
        public decimal MachineWasteCost
        {
            get { return machineWasteCost; }
            set { machineWasteCost = value; }
        }
        public int TruckWaste
        {
            get { return truckWaste; }
            set { truckWaste = value; }
        }
        public decimal TruckWasteCost
        {
            get { return truckWasteCost; }
            set { truckWasteCost = value; }
        }
        public int Waste
        {
            get { return waste; }
            set { waste = value; }
        }
        public decimal WasteCost
        {
            get { return wasteCost; }
            set { wasteCost = value; }
        }
        public int UnreportedWaste
        {
            get { return unreportedWaste; }
            set { unreportedWaste = value; }
        }
        public decimal UnreportedWasteCost
        {
            get { return unreportedWasteCost; }
            set { unreportedWasteCost = value; }
        }
       

        /// <summary>
        /// With groupByRoute true the label comes from the Route column, otherwise from
        /// ProductCategory. Only the chosen column is read, so the other need not exist in the
        /// table, and either way DBNull becomes an empty string through ToString.
        /// </summary>
        public WasteRecReportLineItem(DataRow dr, bool groupByRoute)
        {
            if (groupByRoute == true)
            {
                Category = dr["Route"].ToString();
            }
            else
            {
                Category = dr["ProductCategory"].ToString();
            }
            // The eight figures are unboxed directly and must be non-null Int32 or decimal values.
            // Nothing is summed here, so Waste and WasteCost are taken as supplied, not derived
            // from the machine and truck columns.
            machineWaste = (int)dr["MachineWaste"];
            machineWasteCost = (decimal)dr["MachineWasteCost"];
            truckWaste = (int)dr["TruckWaste"];
            truckWasteCost = (decimal)dr["TruckWasteCost"];
            waste = (int)dr["Waste"];
            wasteCost = (decimal)dr["WasteCost"];
            unreportedWaste = (int)dr["UnreportedWaste"];
            unreportedWasteCost = (decimal)dr["UnreportedWasteCost"];           
        }
    }
}
