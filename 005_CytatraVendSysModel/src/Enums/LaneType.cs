namespace Cytatra.VendSys.Model.Enums
{
    /// <summary>
    /// Zero is not a member, so a default value is neither SKU nor Group.
    /// </summary>
    public enum LaneType
    {
        SKU = 1,
        Group = 2,
    }
}
