/*
 * Reports a product's stock as quantity on hand, quantity out for delivery and quantity available,
 * each an integer set by whoever fills the model.
 */
namespace Cytatra.VendSys.Model.Inventory
{
    public class WarehouseProductAvailableModel
    {
        public int ProductId { get; set; }

        public string Description { get; set; }

        public int QtyOnHand { get; set; }

        public int OutForDelivery { get; set; }

        public int QtyAvailable { get; set; }
    }
}
