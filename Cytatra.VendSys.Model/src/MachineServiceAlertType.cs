/*
 * Six alert kinds numbered 1 to 6. The enum sits directly in the Model namespace rather than in
 * Model.Enums.
 */
namespace Cytatra.VendSys.Model
{
    public enum MachineServiceAlertType
    {
        ItemsGoingStale = 1,
        SoldoutItemsSinceLastServices = 2,
        NoSales = 3,
        Empty_Product = 4,
        Price_Down = 5,
        Price_Up = 6,

    }
}
