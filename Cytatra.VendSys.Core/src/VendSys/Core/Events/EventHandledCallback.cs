/*
 * Signature for a callback that receives the listener that handled an event, with that event's
 * parameter.
 */
namespace Cytatra.VendSys.Core.Events
{
    public delegate void EventHandledCallback(IEventListener listener, EventParameter parameter);
}
