/*
 * Sets the order of pick sheet lines: by description (0) or by product number (1).
 */
namespace Cytatra.VendSys.Model.Enums
{
	public enum PickSheetSortBy : int
	{
		ProductDescription,
		ProductNumber
	}
}
