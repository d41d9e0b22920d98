using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Cytatra.VendSys.Core;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Asks a user who still logs in with a user name for the e-mail address that becomes the
    /// login from now on; a verification code is sent to it next.
    /// </summary>
    public class LoginMigrationForm : BaseBlankForm
    {
        private UltraLabel lblMessage;
        private UltraLabel lblEmailAddress;
        private UltraTextEditor txtEmailAddress;
        private UltraButton btnOK;
        private UltraButton btnCancel;

        public LoginMigrationForm()
        {
            InitializeComponent();
        }

        public string EmailAddress => txtEmailAddress.Text.Trim();

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!Validator.ValidateUltraTextBoxNotEmpty(txtEmailAddress, "Please enter your e-mail address"))
                return;
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            lblMessage = new UltraLabel { Name = "lblMessage", Text = "From now on you log in with your e-mail address. Enter it below and a verification code will be sent to it.", Location = new Point(12, 12), Size = new Size(360, 40) };
            lblEmailAddress = new UltraLabel { Name = "lblEmailAddress", Text = "E-mail Address:", Location = new Point(12, 63), Size = new Size(95, 20) };
            txtEmailAddress = new UltraTextEditor { Name = "txtEmailAddress", Location = new Point(110, 60), Size = new Size(262, 21) };
            btnOK = new UltraButton { Name = "btnOK", Text = "OK", Location = new Point(216, 96), Size = new Size(75, 23) };
            btnCancel = new UltraButton { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(297, 96), Size = new Size(75, 23) };
            btnOK.Click += btnOK_Click;
            Controls.AddRange(new Control[] { lblMessage, lblEmailAddress, txtEmailAddress, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(384, 131);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Log In With E-mail Address";
        }
    }
}
