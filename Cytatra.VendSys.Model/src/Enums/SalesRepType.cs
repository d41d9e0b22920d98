namespace Cytatra.VendSys.Model.Enums
{
	/// <summary>Whether a sales rep is one of the company's employees or a supplier's rep (SalesRepTypeId).</summary>
	public enum SalesRepType : int
	{
		Employee = 1,
		Supplier = 2,
	}
}
