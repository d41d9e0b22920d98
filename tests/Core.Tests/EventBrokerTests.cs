/*
 * Registers a listener with the static broker for one event type and fires that type under its
 * other name, plus an unrelated type. It then unregisters and fires again, expecting exactly one
 * event to be heard.
 */
using System.Collections.Generic;
using Cytatra.VendSys.Core.Events;
using Xunit;

namespace Core.Tests
{
    public class EventBrokerTests
    {
        private class Listener : IEventListener
        {
            /// <summary>
            /// Records each delivered type in order.
            /// </summary>
            public readonly List<EventType> Heard = new List<EventType>();

            public void OnEvent(EventType eventType, EventParameter param)
            {
                this.Heard.Add(eventType);
            }
        }

        [Fact]
        public void AListenerHearsTheTypesItRegisteredForUnderEitherNameUntilItUnregisters()
        {
            // MainForm registers for CreateServiceCall; screens raise it as NewServiceCall.
            var listener = new Listener();
            EventBroker.RegisterListener(listener, EventType.CreateServiceCall);
            EventBroker.FireEvent(EventType.NewServiceCall, new EventParameter(this, 1));
            // The listener did not register for EditAccount, so it is not delivered.
            EventBroker.FireEvent(EventType.EditAccount, new EventParameter(this, 1));
            EventBroker.UnregisterListener(listener);
            // This fires after unregistering, so it must not reach the listener.
            EventBroker.FireEvent(EventType.NewServiceCall);

            Assert.Equal(EventType.CreateServiceCall, Assert.Single(listener.Heard));
        }
    }
}
