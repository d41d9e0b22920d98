/*
 * Holds one captured request or response for diagnostics: its time, optional delay, action,
 * parameters, size and WCF message. DelayString turns the delay into display text.
 */
using System;
using System.ServiceModel.Channels;

namespace Cytatra.VendSys.WebServiceProxy.Models
{
    public enum MessageDirection
    {
        Request = 0,
        Response
    }

    public class DiagnosticMessage
    {
        public DateTime Time { get; set; }

        public TimeSpan? Delay { get; set; }

        public String DelayString
        {
            get
            {
                if (Delay.HasValue == true)
                {
                    // Rounds to whole milliseconds and uses the current culture's group separator,
                    // so a delay of 1234.6 ms becomes "1,235ms".
                    return Delay.Value.TotalMilliseconds.ToString("#,##0") + "ms";
                }
                return null;
            }
        }

        public MessageDirection Direction { get; set; }

        public String Action { get; set; }

        public String Parameters { get; set; }

        public long Size { get; set; }

        public Message MessageContents { get; set; }
    }
}
