/*
 * Service call states run from Open (1) to Cancelled (7), with no aliases.
 */
namespace Cytatra.VendSys.Model.Enums
{
	public enum ServiceCallStatus : int
	{
		Open = 1,
		Dispatched = 2,
		InProcess = 3,
		Completed = 4,
		FollowUp = 5,
		Closed = 6,
		Cancelled = 7,
	}
}
