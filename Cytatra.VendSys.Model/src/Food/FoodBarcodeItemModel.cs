/*
 * Holds one food item's id, barcode text and image, product name and use-by date, with the date
 * kept as text.
 */
namespace Cytatra.VendSys.Model.Food
{
    public class FoodBarcodeItemModel
    {
        public int Id { get; set; }
        public string Barcode { get; set; }
        public string Product { get; set; }
        public byte[] BarcodeImage { get; set; }
        public string UseByDate { get; set; }
    }
}
