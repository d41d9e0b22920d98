/*
 * Two states, Submitted (1) and Confirmed (2); the default value 0 matches neither.
 */
namespace Cytatra.VendSys.Model.Enums
{
	public enum VistarStatus : int
	{
		Submitted = 1,
		Confirmed = 2,
	}
}
