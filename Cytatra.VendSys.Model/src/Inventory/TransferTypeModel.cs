/*
 * Pairs an integer id with a description for one transfer type.
 */
namespace Cytatra.VendSys.Model.Inventory
{
    public class TransferTypeModel
    {
        public int Id { get; set; }
        public string Description { get; set; }
    }
}
