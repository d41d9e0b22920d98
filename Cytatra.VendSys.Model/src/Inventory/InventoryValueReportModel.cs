/*
 * Holds one row of the inventory value report: a product with its group and category, a unit cost,
 * and quantity and cost figures split across warehouse, route and machine stock.
 */
namespace Cytatra.VendSys.Model.Inventory
{
    public class InventoryValueReportModel
    {
        public int Id { get; set; }

        public string Group { get; set; }

        public string Product { get; set; }

        public string ProductCategory { get; set; }

        /// <summary>
        /// The cost columns are stored values, and nothing here computes them from UnitCost and the
        /// quantities.
        /// </summary>
        public decimal UnitCost { get; set; }

        public int WarehouseQty { get; set; }

        public decimal WarehouseCost { get; set; }

        public int RouteQty { get; set; }

        public decimal RouteCost { get; set; }

        public int MachineQty { get; set; }

        public decimal MachineCost { get; set; }

        public string PurchaseGLAccountNumber { get; set; }
    }
}
