/*
 * Collects a closed period for an account: a from date, a to date and a description, read back
 * through properties once OK succeeds. OK rejects a to date before the from date, and Cancel
 * closes through its button's DialogResult.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Cytatra.VendSys.Core;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Asks for a period (from and to date, with a description) during which an account is closed.
    /// </summary>
    public class AddAccountClosedPeriodDialog : BaseBlankForm
    {
        private UltraLabel lblFromDate;
        private UltraLabel lblToDate;
        private UltraLabel lblDescription;
        private UltraDateTimeEditor dtFromDate;
        private UltraDateTimeEditor dtToDate;
        private UltraTextEditor txtDescription;
        private UltraButton btnOK;
        private UltraButton btnCancel;

        public AddAccountClosedPeriodDialog()
        {
            InitializeComponent();
            // Both dates start at today, so the range check passes if the user only types a
            // description.
            dtFromDate.DateTime = dtToDate.DateTime = DateTime.Today;
        }

        /// <summary>
        /// The time of day is dropped, so the comparison in btnOK_Click is by calendar day only.
        /// </summary>
        public DateTime FromDate => dtFromDate.DateTime.Date;

        public DateTime ToDate => dtToDate.DateTime.Date;

        public string Description => txtDescription.Text;

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Equal dates pass, so a one-day period has the same from and to date. For example,
            // from 5 March and to 4 March is rejected.
            if (ToDate < FromDate)
            {
                Validator.ShowValidationMessage("The to date must not be before the from date");
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            lblFromDate = new UltraLabel { Name = "lblFromDate", Text = "From Date:", Location = new Point(12, 15), Size = new Size(80, 20) };
            dtFromDate = new UltraDateTimeEditor { Name = "dtFromDate", Location = new Point(100, 12), Size = new Size(150, 21) };
            lblToDate = new UltraLabel { Name = "lblToDate", Text = "To Date:", Location = new Point(12, 42), Size = new Size(80, 20) };
            dtToDate = new UltraDateTimeEditor { Name = "dtToDate", Location = new Point(100, 39), Size = new Size(150, 21) };
            lblDescription = new UltraLabel { Name = "lblDescription", Text = "Description:", Location = new Point(12, 69), Size = new Size(80, 20) };
            txtDescription = new UltraTextEditor { Name = "txtDescription", Location = new Point(100, 66), Size = new Size(220, 21) };
            btnOK = new UltraButton { Name = "btnOK", Text = "OK", Location = new Point(164, 100), Size = new Size(75, 23) };
            btnCancel = new UltraButton { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(245, 100), Size = new Size(75, 23) };
            btnOK.Click += btnOK_Click;
            Controls.AddRange(new Control[] { lblFromDate, dtFromDate, lblToDate, dtToDate, lblDescription, txtDescription, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(332, 135);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Add Closed Period";
        }
    }
}
