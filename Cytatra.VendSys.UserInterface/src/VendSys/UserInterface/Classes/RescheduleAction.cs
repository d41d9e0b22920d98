/*
 * Lists the kinds of reschedule; None is the first member, so it is also the default value.
 */
namespace Cytatra.VendSys.UserInterface.Classes
{
    public enum RescheduleAction
    {
        None,
        Date,
        Route,
        Service
    }
}
