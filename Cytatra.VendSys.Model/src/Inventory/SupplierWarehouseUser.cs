/*
 * Pairs an integer id with a name for one supplier warehouse user.
 */
namespace Cytatra.VendSys.Model.Inventory
{
    public class SupplierWarehouseUser
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }

}
