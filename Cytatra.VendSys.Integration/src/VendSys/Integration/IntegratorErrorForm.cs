using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cytatra.VendSys.Integration
{
    /// <summary>
    /// Shows an export error and lets the user choose to retry the export or cancel it. An error
    /// whose Data holds "NoButtons" offers no retry, only a button to close the form.
    /// </summary>
    public class IntegratorErrorForm : Form
    {
        private readonly TextBox txtMessage = new TextBox();
        private readonly FlowLayoutPanel pnlButtons = new FlowLayoutPanel();

        public IntegratorErrorForm(Exception ex)
        {
            this.Text = "Export error";
            this.ClientSize = new Size(460, 200);
            this.StartPosition = FormStartPosition.CenterParent;
            this.MinimizeBox = false;
            this.MaximizeBox = false;

            this.txtMessage.Multiline = true;
            this.txtMessage.ReadOnly = true;
            this.txtMessage.ScrollBars = ScrollBars.Vertical;
            this.txtMessage.Dock = DockStyle.Fill;
            for (Exception e = ex; e != null; e = e.InnerException)
            {
                this.txtMessage.AppendText(e.Message + Environment.NewLine);
            }

            this.pnlButtons.Dock = DockStyle.Bottom;
            this.pnlButtons.Height = 36;
            this.pnlButtons.FlowDirection = FlowDirection.RightToLeft;

            if (ex.Data.Contains("NoButtons") && Equals(ex.Data["NoButtons"], true))
            {
                this.AddButton("Close", DialogResult.Cancel);
            }
            else
            {
                this.AddButton("Cancel", DialogResult.Cancel);
                this.AddButton("Retry", DialogResult.Retry);
            }

            this.Controls.Add(this.txtMessage);
            this.Controls.Add(this.pnlButtons);
        }

        private void AddButton(string text, DialogResult result)
        {
            Button button = new Button() { Text = text, DialogResult = result };
            this.pnlButtons.Controls.Add(button);
            if (result == DialogResult.Cancel)
            {
                this.CancelButton = button;
            }
        }

        /// <summary>
        /// Shows the error and returns the user's choice: Retry or Cancel.
        /// </summary>
        public static DialogResult Display(Exception ex)
        {
            using (IntegratorErrorForm form = new IntegratorErrorForm(ex))
            {
                return form.ShowDialog();
            }
        }
    }
}
