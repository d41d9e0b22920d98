using System;
using System.Collections.Generic;
using System.Linq;

namespace Cytatra.VendSys.Core.Events
{
    /// <summary>
    /// Passes events from the screens that raise them to the listeners registered for their type
    /// (EventType.All registers for every type). Listeners are called on the raising thread, in
    /// the order they registered.
    /// </summary>
    public static class EventBroker
    {
        private static object lockObject = new object();
        private static List<KeyValuePair<IEventListener, EventType>> listeners = new List<KeyValuePair<IEventListener, EventType>>();

        public static void RegisterListener(IEventListener listener, params EventType[] eventTypes)
        {
            lock (lockObject)
            {
                foreach (var eventType in eventTypes)
                {
                    listeners.Add(new KeyValuePair<IEventListener, EventType>(listener, eventType));
                }
            }
        }

        public static void UnregisterListener(IEventListener listener)
        {
            lock (lockObject)
            {
                listeners.RemoveAll(l => l.Key == listener);
            }
        }

        public static void FireEvent(EventType eventType)
        {
            FireEvent(eventType, null);
        }

        public static void FireEvent(EventType eventType, EventParameter param)
        {
            List<IEventListener> targets;
            lock (lockObject)
            {
                targets = listeners.Where(l => l.Value == eventType || l.Value == EventType.All)
                    .Select(l => l.Key).Distinct().ToList();
            }

            foreach (var listener in targets)
            {
                listener.OnEvent(eventType, param);
            }
        }
    }
}
