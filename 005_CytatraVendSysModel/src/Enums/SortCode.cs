namespace Cytatra.VendSys.Model.Enums
{
	/// <summary>
	/// These values are explicitly 0-based, unlike most enums here, so default(SortCode) is A.
	/// </summary>
	public enum SortCode : int
	{
		A = 0,
		B = 1,
		C = 2,
		Acct = 3,
		Buyer = 4,
		Comm = 5,
	}
}
