/*
 * Sort orders for printed purchases, valued 1 to 3; the last three names are aliases, so
 * DescriptionFirst equals 3.
 */
namespace Cytatra.VendSys.Model.Enums
{
	public enum PurchasePrintSortBy : int
	{
		ItemEntryOrder = 1,
		ProductNumber = 2,
		ProductDescription = 3,
		DescriptionFirst = ProductDescription,
		OrderOfEntry = ItemEntryOrder,
		SupplierCodeFirst = ProductNumber,
	}
}
