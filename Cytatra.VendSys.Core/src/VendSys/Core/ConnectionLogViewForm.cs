/*
 * Builds a fixed-size window whose only control is a read-only, unwrapped, monospaced text box
 * that fills it. The constructor loads the whole log file into the box once.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Cytatra.VendSys.Core
{
    /// <summary>
    /// Shows a machine's connection log file as read-only text.
    /// </summary>
    public class ConnectionLogViewForm : Form
    {
        private TextBox txtLog = new TextBox();

        public ConnectionLogViewForm(string logFile)
        {
            this.Text = "Connection Log - " + Path.GetFileName(logFile);
            this.ClientSize = new Size(640, 480);
            this.txtLog.Multiline = true;
            this.txtLog.ReadOnly = true;
            this.txtLog.ScrollBars = ScrollBars.Both;
            this.txtLog.WordWrap = false;
            this.txtLog.Font = new Font(FontFamily.GenericMonospace, 9f);
            this.txtLog.Dock = DockStyle.Fill;
            this.Controls.Add(this.txtLog);

            // If the file cannot be read, the form still opens, with the error message in place of
            // the log.
            try
            {
                this.txtLog.Text = File.ReadAllText(logFile);
            }
            catch (Exception ex)
            {
                this.txtLog.Text = "The connection log could not be read: " + ex.Message;
            }
        }
    }
}
