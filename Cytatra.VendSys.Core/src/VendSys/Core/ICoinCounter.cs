using System.IO.Ports;

namespace Cytatra.VendSys.Core
{
    /// <summary>Handling a message of currently types of coin counters</summary>
    public interface ICoinCounter
    {
        /// <summary>Decode a message from the machine and send any needed
        /// immediate reply back to it</summary>
        /// <param name="message">The message from the machine</param>
        /// <param name="ccMsg">The message as a machine's message structure, for the rest
        /// of our code</param>
        void Parse(string message, ref CoinCounterMessage ccMsg, ref string lastId, ref SerialPort sp, bool sendAck);

        /// <summary>Whether this protocol has hard ACK/NAK</summary>
        bool ExpectsAck { get; }

        /// <summary>Send the ACK response from our machine</summary>
        void SendAcknowledgement(SerialPort sp);

        /// <summary>Send the NAK response from our machine</summary>
        void SendNegativeAcknowledgement(SerialPort sp);
    }
}
