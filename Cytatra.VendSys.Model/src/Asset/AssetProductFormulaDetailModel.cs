/*
 * One ingredient of a product formula: the formula product, an optional quantity and an optional
 * commissary unit id.
 */
namespace Cytatra.VendSys.Model.Asset {
    public class AssetProductFormulaDetailModel {
        public int ProductId { get; set; }
        public int FormulaProductId { get; set; }
        public string FormulaProduct { get; set; }
        public decimal? Qty { get; set; }
        public int? CommissaryUnitId { get; set; }
    }
}
