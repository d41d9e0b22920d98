/*
 * Connection kinds numbered 0 to 7 without gaps. Unknown is 0, which is also what a default
 * ConnectionType holds.
 */
namespace Cytatra.VendSys.Model.Enums
{
    public enum ConnectionType
    {
        Unknown = 0,
        Scheduled = 1,
        Service = 2,
        Setup = 3,
        LowLevelFault = 4,
        Alarm = 5,
        HandleError = 6,
        Restock = 7,

    }
}
