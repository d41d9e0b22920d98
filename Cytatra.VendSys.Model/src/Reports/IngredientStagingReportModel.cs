/*
 * One row of an ingredient staging report, pairing a product and its quantity with an ingredient,
 * its unit and amount, plus a production order number.
 */
namespace Cytatra.VendSys.Model.Reports
{
    public class IngredientStagingReportModel
    {
        public string ProductDescription { get; set; }
        public int ProductQty { get; set; }
        public string Ingredient { get; set; }
        public string Unit { get; set; }
        public decimal Qty { get; set; }
        public string FP_LineDescr { get; set; }
        public int ProductionOrder { get; set; }
    }
}
