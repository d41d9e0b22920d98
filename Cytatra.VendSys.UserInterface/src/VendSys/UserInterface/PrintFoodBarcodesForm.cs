using System.Collections.Generic;
using Cytatra.VendSys.Model.Food;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Prints the barcode labels of newly issued food items in the report viewer.
    /// </summary>
    public class PrintFoodBarcodesForm : ListReportForm
    {
        public PrintFoodBarcodesForm(List<FoodBarcodeItemModel> barcodes) : base("Food Barcodes", "FoodBarcodes", barcodes)
        {
        }
    }
}
