/*
 * Contract for objects that receive events identified by type, each with an accompanying
 * parameter.
 */
namespace Cytatra.VendSys.Core.Events
{
    public interface IEventListener
    {
        void OnEvent(EventType eventType, EventParameter param);
    }
}
