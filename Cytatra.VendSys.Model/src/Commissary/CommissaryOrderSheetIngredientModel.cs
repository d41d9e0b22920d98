/*
 * Carries one ingredient row of a commissary order sheet, with its recipe unit, bulk pack size,
 * quantities and waste percentage.
 */
namespace Cytatra.VendSys.Model.Commissary
{
    public class CommissaryOrderSheetIngredientModel
    {
        public string Product { get; set; }
        public string RecipeUnit { get; set; }
        public int UnitsPerBulkItem { get; set; }
        public decimal QtyRequired { get; set; }
        public decimal TotalUnits { get; set; }
        /// <summary>
        /// A byte, so only whole values from 0 to 255 fit.
        /// </summary>
        public byte WastePercent { get; set; }
        public decimal UnitsRequired { get; set; }
    }
}
