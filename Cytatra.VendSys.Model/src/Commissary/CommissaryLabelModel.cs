/*
 * Holds what goes on a commissary product label sticker: the logo and barcode image as raw bytes,
 * and the product name, barcode number, ingredients, nutrition and expiry date as text.
 */
namespace Cytatra.VendSys.Model.Commissary
{
    public class CommissaryLabelModel
    {
        #region Label Stickers

        //Logo
        public byte[] CompanyLogo { get; set; }

        //Product Name
        public string Product { get; set; }

        //EAN Barcode
        public byte[] BarcodeImage { get; set; }

        //Barcode Number
        public string Barcode { get; set; }

        //Ingredients
        public string IngredientInfo { get; set; }

        //Nutrition
        public string NutritionInfo { get; set; }

        //Expiry Date
        public string ExpiryDate { get; set; }
        #endregion
    }
}
