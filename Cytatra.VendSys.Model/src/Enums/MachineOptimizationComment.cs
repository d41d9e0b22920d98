namespace Cytatra.VendSys.Model.Enums
{
	/// <summary>What the planogram optimizer says of a lane change (its ChangeType).</summary>
	public enum MachineOptimizationComment : int
	{
		None = 0,
		MissingTarget = 1,
		ConfiguredOptimization = 2,
	}
}
