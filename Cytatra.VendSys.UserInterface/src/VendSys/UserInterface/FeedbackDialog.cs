using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Cytatra.QuameZo.Core;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Enums;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Takes a question, suggestion or bug report with the user's e-mail address and phone number
    /// and sends it to support by e-mail.
    /// </summary>
    public class FeedbackDialog : BaseBlankForm
    {
        private readonly FeedbackType feedbackType;
        private UltraLabel lblEmail;
        private UltraLabel lblPhone;
        private UltraLabel lblDetails;
        private UltraTextEditor txtEmail;
        private UltraTextEditor txtPhone;
        private UltraTextEditor txtDetails;
        private UltraButton btnSend;
        private UltraButton btnCancel;

        public FeedbackDialog(FeedbackType feedbackType)
        {
            this.feedbackType = feedbackType;
            InitializeComponent();
            Text = "Feedback - " + feedbackType;
            txtEmail.Text = Security.User?.EmailAddress;
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            if (!Validator.ValidateUltraTextBoxNotEmpty(txtDetails, "Please enter the details"))
                return;

            try
            {
                Cursor = Cursors.WaitCursor;
                EmailManager.SendFeedbackEmail(feedbackType, txtEmail.Text, txtPhone.Text, txtDetails.Text);
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                ErrorHandler.Display(ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void InitializeComponent()
        {
            lblEmail = new UltraLabel { Name = "lblEmail", Text = "E-mail:", Location = new Point(12, 15), Size = new Size(80, 20) };
            txtEmail = new UltraTextEditor { Name = "txtEmail", Location = new Point(100, 12), Size = new Size(280, 21) };
            lblPhone = new UltraLabel { Name = "lblPhone", Text = "Phone:", Location = new Point(12, 42), Size = new Size(80, 20) };
            txtPhone = new UltraTextEditor { Name = "txtPhone", Location = new Point(100, 39), Size = new Size(160, 21) };
            lblDetails = new UltraLabel { Name = "lblDetails", Text = "Details:", Location = new Point(12, 69), Size = new Size(80, 20) };
            txtDetails = new UltraTextEditor { Name = "txtDetails", Multiline = true, Location = new Point(100, 66), Size = new Size(280, 150) };
            btnSend = new UltraButton { Name = "btnSend", Text = "Send", Location = new Point(224, 226), Size = new Size(75, 23) };
            btnCancel = new UltraButton { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(305, 226), Size = new Size(75, 23) };
            btnSend.Click += btnSend_Click;
            Controls.AddRange(new Control[] { lblEmail, txtEmail, lblPhone, txtPhone, lblDetails, txtDetails, btnSend, btnCancel });
            CancelButton = btnCancel;
            ClientSize = new Size(392, 261);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
