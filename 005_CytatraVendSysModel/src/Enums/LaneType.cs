namespace Cytatra.VendSys.Model.Enums
{
    /// <summary>
    /// Zero is not a member, so a default value is neither SKU nor Group.
    /// </summary>
    public enum LaneType
    {
        SKU = 1,
        Group = 2,
        Cooler = 3,
        FoodMenu = 4,
        Inventory = 5,
        Money = 6,
        Planogram = 7,
        SelectionMatrix = 8,
        Vending = 9,
    }
}
