/*
 * Four order states numbered 1 to 4. A default value of 0 matches none of them.
 */
namespace Cytatra.VendSys.Model.Enums
{
    public enum FoodOrderStatus
    {
        Open = 1,
        Adjusted = 2,
        Delivered = 3,
        Canceled = 4
    }
}
