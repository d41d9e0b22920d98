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
	}
}
