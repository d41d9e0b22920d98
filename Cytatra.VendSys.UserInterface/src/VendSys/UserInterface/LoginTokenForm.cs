using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Cytatra.VendSys.Core;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Asks for the verification code that was e-mailed to the user.
    /// </summary>
    public class LoginTokenForm : RequiredTextForm
    {
        public LoginTokenForm()
            : base("Verification Code", new Size(324, 107), "Please enter the verification code",
                new UltraTextEditor { Name = "txtVerificationCode", Location = new Point(12, 38), Size = new Size(300, 21) },
                new UltraLabel { Name = "lblMessage", Text = "Enter the verification code sent to your e-mail address:", Location = new Point(12, 12), Size = new Size(300, 20) })
        {
        }

        public string VerificationCode => EnteredText;
    }

    /// <summary>
    /// A small fixed dialog asking for one text (after its labels) that must not be empty: OK
    /// refuses an empty one with emptyMessage; OK and Cancel sit at the bottom right.
    /// </summary>
    public abstract class RequiredTextForm : BaseBlankForm
    {
        private readonly UltraTextEditor textEditor;
        private readonly string emptyMessage;

        protected RequiredTextForm(string text, Size clientSize, string emptyMessage, UltraTextEditor textEditor, params Control[] labels)
        {
            this.textEditor = textEditor;
            this.emptyMessage = emptyMessage;
            var btnOK = new UltraButton { Name = "btnOK", Text = "OK", Location = new Point(clientSize.Width - 168, clientSize.Height - 35), Size = new Size(75, 23) };
            var btnCancel = new UltraButton { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(clientSize.Width - 87, clientSize.Height - 35), Size = new Size(75, 23) };
            btnOK.Click += btnOK_Click;
            Controls.AddRange(labels.Concat(new Control[] { textEditor, btnOK, btnCancel }).ToArray());
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = clientSize;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = text;
        }

        protected string EnteredText => textEditor.Text.Trim();

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!Validator.ValidateUltraTextBoxNotEmpty(textEditor, emptyMessage))
                return;
            DialogResult = DialogResult.OK;
        }
    }
}
