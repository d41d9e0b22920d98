using System;
using System.Text;
using System.Windows.Forms;

namespace Cytatra.VendSys.Core
{
    /// <summary>
    /// Shows errors to the user.
    /// </summary>
    public static class ErrorHandler
    {
        private const string SQL_PREFIX = "SqlException:";

        public static void Display(Exception ex)
        {
            Display(ex, false);
        }

        /// <summary>
        /// Shows the message of the error and each inner error; with showDetails, their stack
        /// traces too.
        /// </summary>
        public static void Display(Exception ex, bool showDetails)
        {
            var message = new StringBuilder();
            for (var e = ex; e != null; e = e.InnerException)
            {
                message.AppendLine(StripSQLPrefix(e.Message));
                if (showDetails && e.StackTrace != null)
                {
                    message.AppendLine(e.StackTrace);
                }
            }

            MessageBox.Show(message.ToString(), Resources.Strings.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Drops the SQL exception type name (and whatever precedes it) from a server error
        /// message, and the stack trace after it.
        /// </summary>
        public static string StripSQLPrefix(string message)
        {
            if (message == null)
            {
                return null;
            }

            var index = message.IndexOf(SQL_PREFIX, StringComparison.Ordinal);
            if (index >= 0)
            {
                message = message.Substring(index + SQL_PREFIX.Length);
            }

            var traceIndex = message.IndexOf("\n   at ", StringComparison.Ordinal);
            if (traceIndex >= 0)
            {
                message = message.Substring(0, traceIndex);
            }

            return message.Trim();
        }

        /// <summary>
        /// The first exception of type T in the chain of inner exceptions, the exception itself
        /// included; null when there is none.
        /// </summary>
        public static T FindInnerException<T>(Exception ex) where T : Exception
        {
            for (var e = ex; e != null; e = e.InnerException)
            {
                if (e is T)
                {
                    return (T)e;
                }
            }
            return null;
        }
    }
}
