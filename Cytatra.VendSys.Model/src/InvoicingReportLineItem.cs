/*
 * Holds one route's invoicing line: units ordered and invoiced, invoiced value, cost per unit, a
 * price type and a recommended retail price.
 */
namespace Cytatra.VendSys.Model {
    public class InvoicingReportLineItem {
        public string Route { get; set; }
        public int UnitsOrdered { get; set; }
        public int UnitsInvoiced { get; set; }
        public decimal ValueInvoiced { get; set; }
        public decimal CostPerUnit { get; set; }
        public string PriceType { get; set; }
        public decimal RecommendRetailPrice { get; set; }
        public string Description { get; set; }
    }
}
