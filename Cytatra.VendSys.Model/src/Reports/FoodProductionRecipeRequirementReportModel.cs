/*
 * Holds one ingredient requirement of a food production recipe requirement report. It carries the
 * production line and production order, the product with its allergens and quantity, and the
 * ingredient's base quantity, recipe quantity and up to three unit and quantity pairs.
 */
namespace Cytatra.VendSys.Model.Reports
{
    public class FoodProductionRecipeRequirementReportModel
    {
        #region Public Properties

        public int FoodProductionLineId { get; set; }

        public string FoodProductionLineDescription { get; set; }

        public int ProductionOrder { get; set; }

        public string ProductDescription { get; set; }

        public string ProductAllergens { get; set; }

        public int ProductQty { get; set; }

        public string Ingredient { get; set; }

        public decimal? IngredientBaseQty { get; set; }

        public string RecipeUnit { get; set; }

        public decimal? RecipeQty { get; set; }

        public string Unit { get; set; }

        public decimal? Qty { get; set; }

        public string Unit2 { get; set; }

        public decimal? Qty2 { get; set; }

        public string Unit3 { get; set; }

        public decimal? Qty3 { get; set; }

        #endregion
    }
}
