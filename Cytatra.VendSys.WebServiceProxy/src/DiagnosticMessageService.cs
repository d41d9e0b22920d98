using Cytatra.VendSys.WebServiceProxy.Models;
using System;
using System.Linq;

namespace Cytatra.VendSys.WebServiceProxy {
    /// <summary>
    /// This service pairs each inbound message with the most recent outbound message to measure
    /// round-trip delay.
    /// </summary>
    public static class DiagnosticMessageService {
        // A Delegate is a callback function prototype.. This line defines a prototype for a message callback,
        //      such that any callback function that has the same prototype can use this API for receiving diagnostic information.
        public delegate void MessageDelegate(DiagnosticMessage message);

        // events are handled through multicast delegates.. We create a static instance of a null MessageDelegate to be initialized and maintained by the runtime
        public static event MessageDelegate NewMessage;

        // used for calculating delay between messages
        private static DateTime? lastRequest = null;

        // thread locking support
        private static object threadSafeLock = new object();

        // API to add a diagnostic message.. called from the behavior extension
        public static void AddMessage(DiagnosticMessage message) {
            // The lock serializes updates to lastRequest, and it also serializes listener
            // callbacks. A slow handler therefore delays every other message.
            lock (threadSafeLock) { // block all other threads from entering this critical section
                message.Action = message.MessageContents.Headers.Action;

                // deal with delay messages.. calculate the delay from the last message sent
                if (message.Direction == MessageDirection.Request) {
                    // Only outbound messages reset the timer. If several requests overlap, a reply
                    // is timed from the latest request sent, not from its own request.
                    lastRequest = DateTime.Now;
                } else {
                    // If a reply arrives before any request has been recorded, its Delay is left
                    // unset.
                    if (lastRequest.HasValue) {
                        message.Delay = DateTime.Now - lastRequest.Value;
                    }
                }

                // Trigger the event if anyone is listening
                var caller = NewMessage;
                // The event is copied into a local variable first, so a handler that unsubscribes
                // at the same moment cannot cause a null invocation.
                if (caller != null) {
                    // Handlers run on the calling WCF thread while the lock is held. A handler
                    // that throws propagates back into message processing.
                    caller(message);
                }
            }
        }
    }
}
