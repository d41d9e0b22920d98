namespace Cytatra.VendSys.Model.Enums
{
    /// <summary>
    /// Zero is not a member, so a default value is neither SKU nor Group.
    /// </summary>
    public enum LaneType
    {
        SKU = 1,
        Group = 2,
        /// <summary>
        /// Inventory, Money and FoodMenu are compared with an asset's planogram type, so they take
        /// its numbers (PlanogramType.MeterOnly, BillChanger and FoodMenu).
        /// </summary>
        Inventory = 3,
        Money = 4,
        FoodMenu = 5,
        Cooler = 20,
        Planogram = 21,
        SelectionMatrix = 22,
        Vending = 23,
    }
}
