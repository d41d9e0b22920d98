using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Model.Inventory;

namespace Cytatra.VendSys.Model.Requests
{
    /// <summary>
    /// Wraps a transfer to save together with flags that control whether costs are written back to
    /// warehouse and supplier products.
    /// </summary>
    public class SaveInvTransferRequest
    {
        /// <summary>
        /// Get or set the InvTransfer data model to save.
        /// </summary>
        public InvTransferModel InvTransfer { get; set; }

        /// <summary>
        /// Get or set whether service should update warehouse product costs (WarehouseProduct.UnitCost).
        /// As of now, only has effect when InvTransfer.Type = TransferTypeSupplier
        /// </summary>
        public bool UpdateWarehouseProductCosts { get; set; }

        /// <summary>
        /// Get or set whether service should update supplier product costs (SupplierProduct.ActiveCost).
        /// As of now, only has effect when InvTransfer.Type = TransferTypeSupplier
        /// </summary>
        public bool UpdateSupplierProductCosts { get; set; }

        /// <summary>
        /// Creates a copy of this object but reusing references to objects in the original.
        /// This way, if you need to prune say the details collection when there can be thousands of those,
        /// you don't need to do a deep copy of the entire object.
        /// </summary>
        public SaveInvTransferRequest ShallowCopy()
        {
            // MemberwiseClone copies only references, so InvTransfer is shared with the original;
            // replace the property on the copy rather than editing the model, or the original
            // changes as well.
            return (SaveInvTransferRequest)MemberwiseClone();
        }
    }
}
