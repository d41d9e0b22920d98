namespace Cytatra.VendSys.Model.Enums
{
	/// <summary>
	/// Zero is unassigned, so an uninitialized ScheduleType matches none of the three kinds.
	/// </summary>
	public enum ScheduleType : int
	{
		Calendar = 1,
		Policy = 2,
		Interval = 3,
		ByDate = 4,
		ByInterval = 5,
		DynamicSchedule = 6,
		ForcedInventoryCount = 7,
		None = 8,
		Recurring = 9,
		RestockPolicy = 10,
		Weekly = 11,
		Windowed = 12,
	}
}
