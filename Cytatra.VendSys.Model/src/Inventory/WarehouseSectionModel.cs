/*
 * Holds a warehouse section's id, description and whether it is active.
 */
namespace Cytatra.VendSys.Model.Inventory
{
    public class WarehouseSectionModel
    {
        public int Id { get; set; }
        public string Description { get; set; }

        public bool Active { get; set; }
    }
}
