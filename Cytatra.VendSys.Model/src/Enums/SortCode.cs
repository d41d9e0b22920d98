/*
 * Three sort codes valued 0-2, and Acct, Buyer and Comm alias A, B and C.
 */
namespace Cytatra.VendSys.Model.Enums
{
	public enum SortCode : int
	{
		A = 0,
		B = 1,
		C = 2,
		Acct = A,
		Buyer = B,
		Comm = C,
	}
}
