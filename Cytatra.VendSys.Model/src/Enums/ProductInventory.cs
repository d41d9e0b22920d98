namespace Cytatra.VendSys.Model.Enums
{
	/// <summary>How a transfer's stock is counted (its InventoryType): by product unit (store counts) or by package.</summary>
	public enum ProductInventory : int
	{
		Product = 1,
		Package = 2,
	}
}
