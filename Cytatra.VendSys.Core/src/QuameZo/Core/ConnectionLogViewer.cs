/*
 * Opens a machine's connection log in one of two ways. StartLogProcess hands the file path to the
 * operating system, which opens it with the associated program. ShowLog opens it in an MDI child
 * form. Missing or unreadable logs are reported to the user in message boxes instead of being
 * thrown.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Cytatra.VendSys.Core;

namespace Cytatra.QuameZo.Core
{
    public static class ConnectionLogViewer
    {
        internal static void StartLogProcess(string logFile)
        {
            //start the process if the log file is not empty
            if (!string.IsNullOrEmpty(logFile))
            {
                try
                {
                    // Process.Start with a file path opens it with whatever program the shell
                    // associates with that file type.
                    Process.Start(logFile);                    
                }
                catch (FileNotFoundException)
                {
                    MessageBox.Show("The connection log file could not be found.  It may have been moved or archived.", "Log file not found");
                }
                catch (Exception ex)
                {
                    // A missing file can also arrive as a different exception type whose message
                    // mentions the file. The message text is checked so that case gets the same
                    // not-found box. Any other failure is wrapped with a permission hint and
                    // passed to ErrorHandler.
                    if (ex.Message.Contains("cannot find the file"))
                    {
                        MessageBox.Show("The connection log file could not be found.  It may have been moved or archived.", "Log file not found");
                    }
                    else
                    {
                        ErrorHandler.Display(new ApplicationException("The connection log could not be displayed.  You may not have permission to view the log details, please contact your system administrator.", ex));
                    }
                }
            }
            else
            {
                MessageBox.Show("Connection log is not available for the selected machine on the selected date.  The log file may be archived.", "Connection log error");
            }
        }

        public static void ShowLog(Form mdiParent, string logFile)
        {
            // The form opens modelessly inside the given MDI parent, and this method returns at
            // once.
            new ConnectionLogViewForm(logFile) { MdiParent = mdiParent }.Show();
        }
    }
}
