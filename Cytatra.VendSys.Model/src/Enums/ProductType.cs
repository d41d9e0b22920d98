namespace Cytatra.VendSys.Model.Enums
{
	/// <summary>Inventory kinds beyond ProductInventory's: medication is transferred by the unit, with no package.</summary>
	public enum ProductType : int
	{
		Medication = 3,
	}
}
