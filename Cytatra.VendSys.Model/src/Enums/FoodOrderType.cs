/*
 * The base kinds take 1 to 7, and the By-prefixed names are aliases that share those values; for
 * example, ByRouteDriver equals BlankRouteDriver and ByUser equals BlankUser. Driver and Suggested
 * are 14 and 15.
 */
namespace Cytatra.VendSys.Model.Enums
{
    public enum FoodOrderType
    {
        Existing = 1,
        Route = 2,
        Account = 3,
        Machine = 4,
        BlankUser = 5,
        BlankRouteDriver = 6,
        AccountMachine = 7,
        ByAccount = Account,
        ByMachine = Machine,
        ByMachineAndAccount = AccountMachine,
        ByRoute = Route,
        ByRouteDriver = BlankRouteDriver,
        ByUser = BlankUser,
        Driver = 14,
        Suggested = 15,
    }
}
