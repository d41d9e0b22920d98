/*
 * Restock kinds numbered 1 to 12, with one distinct value for each name and no aliases.
 */
namespace Cytatra.VendSys.Model.Enums
{
	public enum RestockType : int
	{
		MonitoredDeprecated = 1,
		Collect = 2,
		Service = 3,
		Cancelled = 4,
		Deleted = 5,
		Coffee = 6,
		ConsumerVend = 7,
		Manual = 8,
		Normal = 9,
		ServiceVend = 10,
		Snack = 11,
		Unvisited = 12,
	}
}
