/*
 * Bad and Good are aliases of Failed (2) and Successful (1). Values 4 and 5 are unused, and
 * Uncertain is 6.
 */
namespace Cytatra.VendSys.Model.Enums
{
    public enum ConnectionStatus
    {
        Successful = 1,
        Failed = 2,
        Denied = 3,
        Bad = Failed,
        Good = Successful,
        Uncertain = 6,
    }
}
