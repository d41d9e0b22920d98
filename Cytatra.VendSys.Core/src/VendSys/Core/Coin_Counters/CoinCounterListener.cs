using System;
using System.IO.Ports;
using System.Text;
using Cytatra.QuameZo.Core;

namespace Cytatra.VendSys.Core.Coin_Counters
{
    public class CoinCounterMessageReceivedEventArgs : EventArgs
    {
        public CoinCounterMessageReceivedEventArgs(CoinCounterMessage message)
        {
            this.Message = message;
        }

        public CoinCounterMessage Message { get; private set; }
    }

    /// <summary>
    /// Handles a decoded counter message; true when it was taken.
    /// </summary>
    public delegate bool CoinCounterMessageReceivedHandler(object sender, CoinCounterMessageReceivedEventArgs e);

    /// <summary>
    /// Reads a coin counter on the serial port of the port settings. Received text is gathered
    /// until it holds a whole Jetsort or De La Rue batch, which is decoded by that counter's
    /// parser and passed on as a CoinCounterMessage.
    /// </summary>
    public class CoinCounterListener
    {
        private readonly PortSettings settings;
        private readonly StringBuilder received = new StringBuilder();
        private readonly object receiveLock = new object();
        private SerialPort port;
        private string lastId = string.Empty;

        public event CoinCounterMessageReceivedHandler OnMessageReceived;
        public event ReceiveDataDelegate OnDataReceived;

        public CoinCounterListener(PortSettings settings)
        {
            this.settings = settings;
        }

        public void Start()
        {
            this.port = new SerialPort(this.settings.ComPort, int.Parse(this.settings.BitsPerSecond),
                (Parity)Enum.Parse(typeof(Parity), this.settings.Parity), int.Parse(this.settings.DataBits),
                (StopBits)Enum.Parse(typeof(StopBits), this.settings.StopBits));

            Handshake handshake;
            if (Enum.TryParse(this.settings.FlowControl, out handshake))
            {
                this.port.Handshake = handshake;
            }

            this.port.DataReceived += this.port_DataReceived;
            this.port.Open();
        }

        public void Stop()
        {
            if (this.port != null)
            {
                this.port.DataReceived -= this.port_DataReceived;
                if (this.port.IsOpen)
                {
                    this.port.Close();
                }
                this.port.Dispose();
                this.port = null;
            }
        }

        /// <summary>
        /// Passes on a message as if the counter had sent it, with the test number as label A and
        /// the sequence number as label C.
        /// </summary>
        public void Test(int testNumber, string sequenceNumber)
        {
            this.RaiseMessageReceived(new CoinCounterMessage("TEST " + testNumber, testNumber.ToString(), string.Empty, sequenceNumber, 0, 0));
        }

        private void port_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            var data = this.port.ReadExisting();
            if (this.OnDataReceived != null)
            {
                this.OnDataReceived(data);
            }

            lock (this.receiveLock)
            {
                this.received.Append(data);
                var text = this.received.ToString();

                ICoinCounter counter;
                if (DeLaRueCoinCounter.IsValid(text))
                {
                    counter = new DeLaRueCoinCounter();
                }
                else if (JetsortCoinCounter.IsValid(text))
                {
                    counter = new JetsortCoinCounter();
                }
                else
                {
                    // Wait for the rest of the batch
                    return;
                }

                this.received.Clear();

                // The counter's parser sends the acknowledgements its protocol needs.
                var message = new CoinCounterMessage() { RawMessage = text };
                counter.Parse(text, ref message, ref this.lastId, ref this.port, counter.ExpectsAck && !this.settings.NoAcknowledgement);

                this.RaiseMessageReceived(message);
            }
        }

        private bool RaiseMessageReceived(CoinCounterMessage message)
        {
            return this.OnMessageReceived != null && this.OnMessageReceived(this, new CoinCounterMessageReceivedEventArgs(message));
        }
    }
}
