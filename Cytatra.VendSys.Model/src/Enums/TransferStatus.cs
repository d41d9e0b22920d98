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
		/// <summary>
		/// Active, Default, Normal and Unconfirmed name the open (editable, not yet confirmed)
		/// status, and Deleted the voided one.
		/// </summary>
		Active = Open,
		BackOrder = 6,
		Cancelled = 7,
		Closed = 8,
		Default = Open,
		Deleted = Voided,
		Inactive = 11,
		Invoiced = 12,
		LockedDeleted = 13,
		Normal = Open,
		Partial = 15,
		Transferred = 16,
		Unconfirmed = Open,
	}
}
