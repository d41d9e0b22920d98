/*
 * Holds a product's id, number, name and group as one flat row.
 */
namespace Cytatra.VendSys.Model.Food
{
    public class AssetMenuModel
    {
        public int ProductId { get; set; }
        public string Group { get; set; }
        public string ProductNumber { get; set; }
        public string Product { get; set; }
    }
}
