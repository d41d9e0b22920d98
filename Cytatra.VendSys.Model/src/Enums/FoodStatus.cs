/*
 * Eight states numbered 1 to 8 without gaps. A default value of 0 matches none of them.
 */
namespace Cytatra.VendSys.Model.Enums
{
    public enum FoodStatus
    {
        InWarehouse = 1,
        Requisitioned = 2,
        OnTruck = 3,
        InMachine = 4,
        Sold = 5,
        Spoiled = 6,
        Deleted = 7,
        Returned = 8,
    }
}
