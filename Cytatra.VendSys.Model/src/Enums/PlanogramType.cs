/*
 * Planogram kinds numbered 1-7 and 10; ProductGroups and ProductSKUs are aliases that reuse the
 * values 2 and 1.
 */
namespace Cytatra.VendSys.Model.Enums
{
	public enum PlanogramType : int
	{
		SKU = 1,
		Group = 2,
		MeterOnly = 3,
		BillChanger = 4,
		FoodMenu = 5,
		Cup = 6,
		MicroMarket = 7,
		ProductGroups = Group,
		ProductSKUs = SKU,
		VendOnly = 10,
	}
}
