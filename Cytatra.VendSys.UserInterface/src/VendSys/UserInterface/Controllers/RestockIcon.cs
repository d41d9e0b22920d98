namespace Cytatra.VendSys.UserInterface.Controllers
{
    /// <summary>
    /// A service row's restock icon: the index into the service screen's serviceIcons list
    /// (1 "tick_16new", 11 "tick_R" for a machine serviced on another route).
    /// </summary>
    public enum RestockIcon
    {
        RestockOK = 1,
        RestockOnAuxRoute = 11
    }
}
