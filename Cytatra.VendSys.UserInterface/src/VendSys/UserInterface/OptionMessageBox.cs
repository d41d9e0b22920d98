using System.Drawing;
using System.Windows.Forms;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// A message box with one check box under the message (for example "Ignore remaining
    /// warnings"); the caller gets the button pressed and whether the box was checked.
    /// </summary>
    public class OptionMessageBox : Form
    {
        private readonly CheckBox chkOption = new CheckBox();

        private OptionMessageBox(string text, string caption, string optionText, MessageBoxButtons buttons)
        {
            Text = caption;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(400, 130);

            var lblMessage = new Label { Text = text, Location = new Point(12, 12), Size = new Size(376, 50) };
            chkOption.Text = optionText;
            chkOption.Location = new Point(12, 65);
            chkOption.AutoSize = true;
            Controls.Add(lblMessage);
            Controls.Add(chkOption);

            int right = ClientSize.Width - 12;
            foreach (var result in ButtonResults(buttons))
            {
                var button = new Button { Text = result.ToString(), DialogResult = result, Size = new Size(75, 23) };
                right -= button.Width;
                button.Location = new Point(right, ClientSize.Height - 35);
                right -= 6;
                Controls.Add(button);
                if (result == DialogResult.Cancel || result == DialogResult.No)
                    CancelButton = button;
                // The leftmost button (OK, Yes, Retry, Abort) answers Enter.
                AcceptButton = button;
            }
        }

        /// <summary>
        /// The buttons' results from right to left.
        /// </summary>
        private static DialogResult[] ButtonResults(MessageBoxButtons buttons)
        {
            switch (buttons)
            {
                case MessageBoxButtons.OKCancel: return new[] { DialogResult.Cancel, DialogResult.OK };
                case MessageBoxButtons.YesNo: return new[] { DialogResult.No, DialogResult.Yes };
                case MessageBoxButtons.YesNoCancel: return new[] { DialogResult.Cancel, DialogResult.No, DialogResult.Yes };
                case MessageBoxButtons.RetryCancel: return new[] { DialogResult.Cancel, DialogResult.Retry };
                case MessageBoxButtons.AbortRetryIgnore: return new[] { DialogResult.Ignore, DialogResult.Retry, DialogResult.Abort };
                default: return new[] { DialogResult.OK };
            }
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, string optionText, MessageBoxButtons buttons, out bool optionChecked)
        {
            using (var box = new OptionMessageBox(text, caption, optionText, buttons))
            {
                var result = box.ShowDialog(owner);
                optionChecked = box.chkOption.Checked;
                return result;
            }
        }
    }
}
