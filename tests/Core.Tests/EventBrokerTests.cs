using System.Collections.Generic;
using Cytatra.VendSys.Core.Events;
using Xunit;

namespace Core.Tests
{
    public class EventBrokerTests
    {
        private class Listener : IEventListener
        {
            public readonly List<EventType> Heard = new List<EventType>();

            public void OnEvent(EventType eventType, EventParameter param)
            {
                this.Heard.Add(eventType);
            }
        }

        [Fact]
        public void ARegisteredListenerHearsEveryEventUntilItUnregisters()
        {
            // MainForm registers once and picks the events it handles in OnEvent.
            var listener = new Listener();
            EventBroker.RegisterListener(listener, EventType.VendSysShutdown);
            EventBroker.FireEvent(EventType.CreateServiceCall, new EventParameter(this, 1));
            EventBroker.UnregisterListener(listener);
            EventBroker.FireEvent(EventType.CreateServiceCall);

            Assert.Single(listener.Heard, EventType.CreateServiceCall);
        }
    }
}
