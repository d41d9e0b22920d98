using System;
using System.Diagnostics;

namespace Cytatra.VendSys.Core
{
    /// <summary>
    /// Writes errors that cannot be shown to the user to the application event log, or to the
    /// trace listeners where there is no event log.
    /// </summary>
    public static class EventLogHelper
    {
        private const string SOURCE = "QuameZo";

        public static void WriteQuameZoExceptionLog(Exception ex)
        {
            try
            {
                EventLog.WriteEntry(SOURCE, ex.ToString(), EventLogEntryType.Error);
            }
            catch (Exception)
            {
                Trace.TraceError(ex.ToString());
            }
        }
    }
}
