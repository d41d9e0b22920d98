namespace Cytatra.VendSys.Model.Enums
{
	/// <summary>
	/// The values start at 1, so zero is not a valid transfer status.
	/// </summary>
	public enum TransferStatus : int
	{
		Open = 1,
		Confirmed = 2,
		Posted = 3,
		Voided = 4,
	}
}
