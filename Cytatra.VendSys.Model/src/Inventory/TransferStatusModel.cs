/*
 * Pairs an integer id with a description for one transfer status.
 */
namespace Cytatra.VendSys.Model.Inventory
{
    public class TransferStatusModel
    {
        public int Id { get; set; }
        public string Description { get; set; }
    }
}
