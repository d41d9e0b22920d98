using System;

namespace Cytatra.VendSys.Core.Coin_Counters
{
    /// <summary>
    /// The PortSettings class is a wrapper around the serial port configuration that
    /// is stored in the registry.  Instances of PortSettings can be saved to the
    /// registry and the values used to configured our serial connection.
    /// </summary>
    public class PortSettings
    {
        #region Registry configuration
        /// <summary>
        /// Registry subkey name under HKEY_CURRENT_USER, so each Windows user keeps their own coin
        /// counter settings.
        /// </summary>
        private const string COIN_COUNTER_REGKEY = "CoinCounter";
        #endregion

        #region Settings
        /// <summary>Get/set our serial port</summary>
        public string ComPort { get; set; }

        /// <summary>The bits transmitted per second over our port</summary>
        public string BitsPerSecond { get; set; }

        /// <summary>The numbers of bits per byte of data</summary>
        public string DataBits { get; set; }

        /// <summary>The parity used in error correction</summary>
        public string Parity { get; set; }

        /// <summary>The number of stop bits we are using</summary>
        public string StopBits { get; set; }

        /// <summary>The flow control used when events arrive faster than they can be
        /// Processed.</summary>
        public string FlowControl { get; set; }

        /// <summary>Our ITL machines need to have a positive or negative ack sent
        /// for every event we receive.</summary>
        public bool NoAcknowledgement { get; set; }
        #endregion

        #region Constructor
        /// <summary>Create a new copy of our PortSettings</summary>
        private PortSettings(string comPort, string bitsPerSecond, string dataBits, string parity, string stopBits, string flowControl, bool noAcknowledgement)
        {
            // The constructor is private, so instances only come from CurrentSettings. Callers
            // change the properties and pass the object to SaveSettings.
            ComPort = comPort;
            BitsPerSecond = bitsPerSecond;
            DataBits = dataBits;
            Parity = parity;
            StopBits = stopBits;
            FlowControl = flowControl;
            NoAcknowledgement = noAcknowledgement;
        }
        #endregion

        #region Save/Retrieve Settings
        /// <summary>Get the current port settings from the registry</summary>
        public static PortSettings CurrentSettings
        {
            // Every access reads the registry again with nothing cached, so two reads can differ
            // if settings are saved in between.
            get
            {
                try
                {
                    string comPort = RegHelper.GetCreateString(RegHelper.HKCU, COIN_COUNTER_REGKEY, "ComPort", "COM1");
                    string bitsPerSecond = RegHelper.GetCreateString(RegHelper.HKCU, COIN_COUNTER_REGKEY, "BitsPerSecond", "9600");
                    string dataBits = RegHelper.GetCreateString(RegHelper.HKCU, COIN_COUNTER_REGKEY, "DataBits", "8");
                    string parity = RegHelper.GetCreateString(RegHelper.HKCU, COIN_COUNTER_REGKEY, "Parity", "None");
                    string stopBits = RegHelper.GetCreateString(RegHelper.HKCU, COIN_COUNTER_REGKEY, "StopBits", "One");
                    string flowControl = RegHelper.GetCreateString(RegHelper.HKCU, COIN_COUNTER_REGKEY, "FlowControl", "None");
                    bool noAcknowledgement = RegHelper.GetCreateBoolean(RegHelper.HKCU, COIN_COUNTER_REGKEY, "NoAcknowledgement", false);

                    // Values stay as strings and nothing here checks that they form a valid serial
                    // port setup.
                    return new PortSettings(comPort, bitsPerSecond, dataBits, parity, stopBits, flowControl, noAcknowledgement);
                }
                catch (Exception ex)
                {
                    // A registry failure is shown to the user, and a usable object is still
                    // returned. This property therefore never returns null or throws.
                    ErrorHandler.Display(ex);
                    return new PortSettings("COM1", "9600", "8", "None", "1", "None", false);
                }
            }
        }

        /// <summary>Save our current settings to the registry</summary>
        public static bool SaveSettings(PortSettings settings)
        {
            // The writes happen one at a time. If one fails partway, the values written before it
            // stay saved and false is returned. A null settings argument also ends here.
            try
            {
                RegHelper.SetString(RegHelper.HKCU, COIN_COUNTER_REGKEY, "ComPort", settings.ComPort);
                RegHelper.SetString(RegHelper.HKCU, COIN_COUNTER_REGKEY, "BitsPerSecond", settings.BitsPerSecond);
                RegHelper.SetString(RegHelper.HKCU, COIN_COUNTER_REGKEY, "DataBits", settings.DataBits);
                RegHelper.SetString(RegHelper.HKCU, COIN_COUNTER_REGKEY, "Parity", settings.Parity);
                RegHelper.SetString(RegHelper.HKCU, COIN_COUNTER_REGKEY, "StopBits", settings.StopBits);
                RegHelper.SetString(RegHelper.HKCU, COIN_COUNTER_REGKEY, "FlowControl", settings.FlowControl);

                RegHelper.SetBoolean(RegHelper.HKCU, COIN_COUNTER_REGKEY, "NoAcknowledgement", settings.NoAcknowledgement);
                
                // True is returned only after all seven values have been written.
                return true;
            }
            catch (Exception ex)
            {
                ErrorHandler.Display(ex);
                return false;
            }
        }
        #endregion
    }
}
