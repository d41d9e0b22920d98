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
        /// <summary>
        /// The planogram's lanes are the SKU lanes (the screens hand it LaneType 1 rows).
        /// </summary>
        SelectionMatrix = SKU,
        /// <summary>
        /// Vending and Cooler are compared with an asset's planogram type and with its lanes'
        /// types, so they take the numbers of the two planogram types that have lanes:
        /// PlanogramType.SKU (SKU lanes) and Group (Group lanes).
        /// </summary>
        Vending = SKU,
        Cooler = Group,
        /// <summary>
        /// The lanes that are not the selection matrix's: the Group lanes an asset's product-group
        /// planogram lists, which carry no capacity, so the planogram's lane checks pass them by.
        /// </summary>
        Planogram = Group,
    }
}
