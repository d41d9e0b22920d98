/*
 * Holds one in-transit report row: a transfer's date out, source and destination warehouses,
 * product and package, quantity, cost out and cost in, and product group and category ids with
 * names.
 */
namespace Cytatra.VendSys.Model {
    using System;

    public class InTransitReportModel {
        public int Id { get; set; }
        public DateTime DateOut { get; set; }
        public string SourceWarehouse { get; set; }
        public string DestinationWarehouse { get; set; }
        public string Number { get; set; }
        public string Product { get; set; }
        public string Package { get; set; }
        public int Qty { get; set; }
        public decimal CostOut { get; set; }
        public decimal CostIn { get; set; }
        public int ProductGroupId { get; set; }
        public string ProductGroup { get; set; }
        public int ProductCategoryId { get; set; }
        public string ProductCategory { get; set; }
    }
}
