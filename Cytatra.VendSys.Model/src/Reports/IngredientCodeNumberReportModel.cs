/*
 * One line of a product code listing: group, number, supplier details, package and prices.
 * LastPrice is nullable, so it can be absent, while ListPrice always holds a value.
 */
namespace Cytatra.VendSys.Model.Reports
{
    public class IngredientCodeNumberReportModel
    {
        public string ProductGroup { get; set; }
        public string Number { get; set; }
        public string Product { get; set; }
        public string PreferredSupplier { get; set; }
        public string SupplierProductCode { get; set; }
        public string ProductPackage { get; set; }
        public decimal ListPrice { get; set; }
        public decimal? LastPrice { get; set; }
    }
}
