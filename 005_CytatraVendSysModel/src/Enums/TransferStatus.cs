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
		Active = 5,
		BackOrder = 6,
		Cancelled = 7,
		Closed = 8,
		Default = 9,
		Deleted = 10,
		Inactive = 11,
		Invoiced = 12,
		LockedDeleted = 13,
		Normal = 14,
		Partial = 15,
		Transferred = 16,
		Unconfirmed = 17,
	}
}
