/*
 * Holds what an order sheet shows for one commissary product: its group, recipe, nutrition and
 * ingredient text, shelf life or expiry, cost, image and production quantity, plus its ingredient
 * and labor task rows.
 */
using System;
using System.Collections.Generic;

namespace Cytatra.VendSys.Model.Commissary
{
    public class CommissaryOrderSheetModel
    {
        #region OrderSheetModel
        public int ProductId { get; set; }
        public string Group { get; set; }
        public string Product { get; set; }
        public string RecipeInstructions { get; set; }
        public string NutritionInfo { get; set; }
        public string IngredientInfo { get; set; }
        public int? ShelfLifeDays { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public decimal Cost { get; set; }
        public byte[] ProductImage { get; set; }
        public int ProductionQty { get; set; }
        /// <summary>
        /// Neither row list is initialized here, so each stays null until a caller assigns it.
        /// </summary>
        public List<CommissaryOrderSheetIngredientModel> Ingredients { get; set; }
        public List<CommissaryOrderSheetLaborTaskModel> Tasks { get; set; }
        #endregion
    }
}
