/*
 * One product line of a maintenance pick: product, quantity and unit price.
 */
namespace Cytatra.VendSys.Model.ServiceCall
{
    public class MaintenancePicksProductModel
    {
        public int AssetTaskPlanId { get; set; }
        public int ProductId { get; set; }
        public string Product { get; set; }
        public int Qty { get; set; }
        public decimal Price { get; set; }
    }
}
