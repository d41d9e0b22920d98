/*
 * Describes one supplier account, optionally tied to a warehouse, and builds the "number -
 * description" text that lists show for it.
 */
namespace Cytatra.VendSys.Model.Inventory
{
    public class SupplierAccountModel
    {
         public int Id { get; set; }
         public int SupplierId { get; set; }
         public string AccountNumber { get; set; }
         public string Description { get; set; }
         public int? WarehouseId { get; set; }
         public bool Active { get; set; }
         public string DisplayMember
         {
             get
             {
                 // For example, AccountNumber "A100" and Description "Main" give "A100 - Main". A
                 // null part formats as empty, so a null AccountNumber gives " - Main".
                 return string.Format("{0} - {1}", this.AccountNumber, this.Description);
             }
         }
    }
}
