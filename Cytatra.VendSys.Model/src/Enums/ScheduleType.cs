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
		/// <summary>
		/// The names below that stand for a calendar (weekly), policy or interval (windowed)
		/// schedule take that schedule's number: the asset screen's options carry 1, 2 and 3.
		/// </summary>
		ByDate = Calendar,
		ByInterval = Interval,
		DynamicSchedule = Policy,
		ForcedInventoryCount = 7,
		None = 8,
		Recurring = Policy,
		RestockPolicy = Policy,
		Weekly = Calendar,
		Windowed = Interval,
	}
}
