/*
 * Two usage kinds: Form is 0, and Db follows implicitly as 1.
 */
namespace Cytatra.VendSys.Model.Enums
{
	public enum UsageType : int
	{
		Form = 0,
		Db,
	}
}
