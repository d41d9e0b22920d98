/*
 * Parses a batch report text from a coin counter. It skips past the "BATCH ACCEPT" marker, pulls
 * three label values and the coin and currency totals from labelled lines, and writes them into
 * the caller's CoinCounterMessage. The lastId, port and sendAck arguments go unused here. No
 * acknowledgement is sent, in line with ExpectsAck returning false.
 */
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Core;
using System;
using System.IO.Ports;

namespace Cytatra.QuameZo.Core
{
    public class DeLaRueCoinCounter : ICoinCounter
    {
        private static string DE_LA_RUE_START = "BATCH ACCEPT";
        private static string DE_LA_RUE_END = "\r\r\r\r\r";
        private const string START_LABELC = "BATCH";
        private const string START_LABELB = "\rGRAND";
        private const string START_LABELA = "\rSUB";
        private const string START_COINTOTAL = "\rTOTAL COIN";
        private const string START_BILLTOTAL = "\rTOTAL CURR";

        public void Parse(string message, ref CoinCounterMessage ccMsg, ref string lastId, ref SerialPort sp, bool sendAck)
        {
            // Cuts away everything up to and including the start marker. If the marker is missing,
            // IndexOf gives -1 and the cut starts at index 11, because the marker is 12 characters
            // long. IsValid tests for the marker.
            message = message.Substring(message.IndexOf(DE_LA_RUE_START) + DE_LA_RUE_START.Length);
            var labelC = "";
            var labelB = "";
            var labelA = "";
            decimal coins = 0;
            decimal bills = 0;

            // The B, A and total labels begin with a carriage return, so they match only at the
            // start of a line. "BATCH" has none and matches its first occurrence anywhere in the
            // remaining text. A missing label leaves "" or 0.
            int START_LABELCpos = message.IndexOf(START_LABELC);
            int START_LABELBpos = message.IndexOf(START_LABELB);
            int START_LABELApos = message.IndexOf(START_LABELA);
            int START_COINTOTALpos = message.IndexOf(START_COINTOTAL);
            int START_BILLTOTALpos = message.IndexOf(START_BILLTOTAL);

            if (START_LABELCpos > -1) labelC = GetData(message, START_LABELCpos + START_LABELC.Length);
            if (START_LABELBpos > -1) labelB = GetData(message, START_LABELBpos + START_LABELB.Length);
            if (START_LABELApos > -1) labelA = GetData(message, START_LABELApos + START_LABELA.Length);

            // decimal.Parse uses the current culture and throws FormatException when the line's
            // last token is not a number.
            if (START_COINTOTALpos > -1) coins = decimal.Parse(GetData(message, START_COINTOTALpos + START_COINTOTAL.Length));
            if (START_BILLTOTALpos > -1) bills = decimal.Parse(GetData(message, START_BILLTOTALpos + START_BILLTOTAL.Length));

            ccMsg.LabelA = labelA;
            ccMsg.LabelB = labelB;
            ccMsg.LabelC = labelC;
            ccMsg.Coins = coins;
            ccMsg.Bills = bills;
        }

        private string GetData(string str, int start)
        {
            // Takes the text from start up to the next carriage return and returns its last
            // space-separated token. For example, "TOTAL COIN   123.45\r" gives "123.45". Without
            // a later carriage return the length is negative and Substring throws.
            var data = str.Substring(start, str.IndexOf("\r", start) - start);
            return data.Substring(data.LastIndexOf(' ') + 1);
        }

        public static bool IsValid(string data)
        {
            //look for start string
            return data.IndexOf(DE_LA_RUE_START) >= 0 && data.LastIndexOf(DE_LA_RUE_END) > data.IndexOf(DE_LA_RUE_START);
        }
        public bool ExpectsAck
        {
            get
            {
                return false;
            }
        }
        public void SendAcknowledgement(SerialPort sp)
        {

        }

        public void SendNegativeAcknowledgement(SerialPort sp)
        {

        }
    }
}
