/*
 * Checks the new password entries on the form, then asks the service proxy to make the change, and
 * closes only when that call succeeds.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Changes the logged-in user's password: the current password, and the new one typed twice.
    /// </summary>
    public class ChangePasswordForm : BaseBlankForm
    {
        private UltraLabel lblOldPassword;
        private UltraLabel lblNewPassword;
        private UltraLabel lblConfirmPassword;
        private UltraTextEditor txtOldPassword;
        private UltraTextEditor txtNewPassword;
        private UltraTextEditor txtConfirmPassword;
        private UltraButton btnOK;
        private UltraButton btnCancel;

        public ChangePasswordForm()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only the new password is checked for blank; the current password is sent exactly as
            // typed.
            if (!Validator.ValidateUltraTextBoxNotEmpty(txtNewPassword, "Enter the new password"))
                return;
            // This is a plain ordinal string comparison, so case and spaces must match exactly; on
            // a mismatch the form stays open.
            if (txtNewPassword.Text != txtConfirmPassword.Text)
            {
                Validator.ShowValidationMessage("The new password and its confirmation differ");
                return;
            }

            // The form closes only when TryCatch reports success; otherwise it stays open with the
            // entered values.
            if (ClientProxy.TryCatch(() => ClientProxy.Instance.ChangeUsersPassword(txtOldPassword.Text, txtNewPassword.Text), Cursor, "Error changing the password"))
            {
                MessageBox.Show(this, "Your password has been changed.", Text);
                Close();
            }
        }

        private void InitializeComponent()
        {
            lblOldPassword = new UltraLabel { Name = "lblOldPassword", Text = "Current Password:", Location = new Point(12, 15), Size = new Size(120, 20) };
            txtOldPassword = new UltraTextEditor { Name = "txtOldPassword", PasswordChar = '*', Location = new Point(140, 12), Size = new Size(180, 21) };
            lblNewPassword = new UltraLabel { Name = "lblNewPassword", Text = "New Password:", Location = new Point(12, 42), Size = new Size(120, 20) };
            txtNewPassword = new UltraTextEditor { Name = "txtNewPassword", PasswordChar = '*', Location = new Point(140, 39), Size = new Size(180, 21) };
            lblConfirmPassword = new UltraLabel { Name = "lblConfirmPassword", Text = "Confirm Password:", Location = new Point(12, 69), Size = new Size(120, 20) };
            txtConfirmPassword = new UltraTextEditor { Name = "txtConfirmPassword", PasswordChar = '*', Location = new Point(140, 66), Size = new Size(180, 21) };
            btnOK = new UltraButton { Name = "btnOK", Text = "OK", Location = new Point(164, 100), Size = new Size(75, 23) };
            btnCancel = new UltraButton { Name = "btnCancel", Text = "Cancel", Location = new Point(245, 100), Size = new Size(75, 23) };
            btnOK.Click += btnOK_Click;
            btnCancel.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { lblOldPassword, txtOldPassword, lblNewPassword, txtNewPassword, lblConfirmPassword, txtConfirmPassword, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(332, 135);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            Text = "Change Password";
        }
    }
}
