using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Cytatra.VendSys.Core;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Asks for the verification code that was e-mailed to the user.
    /// </summary>
    public class LoginTokenForm : BaseBlankForm
    {
        private UltraLabel lblMessage;
        private UltraTextEditor txtVerificationCode;
        private UltraButton btnOK;
        private UltraButton btnCancel;

        public LoginTokenForm()
        {
            InitializeComponent();
        }

        public string VerificationCode => txtVerificationCode.Text.Trim();

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!Validator.ValidateUltraTextBoxNotEmpty(txtVerificationCode, "Please enter the verification code"))
                return;
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            lblMessage = new UltraLabel { Name = "lblMessage", Text = "Enter the verification code sent to your e-mail address:", Location = new Point(12, 12), Size = new Size(300, 20) };
            txtVerificationCode = new UltraTextEditor { Name = "txtVerificationCode", Location = new Point(12, 38), Size = new Size(300, 21) };
            btnOK = new UltraButton { Name = "btnOK", Text = "OK", Location = new Point(156, 72), Size = new Size(75, 23) };
            btnCancel = new UltraButton { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(237, 72), Size = new Size(75, 23) };
            btnOK.Click += btnOK_Click;
            Controls.AddRange(new Control[] { lblMessage, txtVerificationCode, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(324, 107);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Verification Code";
        }
    }
}
