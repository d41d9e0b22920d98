using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Asks for one date (an effective date, a delivery date) under the caller's TitleText.
    /// </summary>
    public class DateSelectDialog : BaseBlankForm
    {
        private UltraLabel lblTitle;
        private UltraDateTimeEditor dtDate;
        private UltraButton btnOK;
        private UltraButton btnCancel;

        public DateSelectDialog()
        {
            InitializeComponent();
            SelectedDate = DateTime.Today;
        }

        public string TitleText
        {
            get { return lblTitle.Text; }
            set { lblTitle.Text = value; }
        }

        public DateTime SelectedDate
        {
            get { return dtDate.DateTime.Date; }
            set { dtDate.DateTime = value; }
        }

        private void InitializeComponent()
        {
            lblTitle = new UltraLabel { Name = "lblTitle", Location = new Point(12, 12), Size = new Size(310, 40) };
            dtDate = new UltraDateTimeEditor { Name = "dtDate", Location = new Point(12, 58), Size = new Size(150, 21) };
            btnOK = new UltraButton { Name = "btnOK", Text = "OK", DialogResult = DialogResult.OK, Location = new Point(166, 92), Size = new Size(75, 23) };
            btnCancel = new UltraButton { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(247, 92), Size = new Size(75, 23) };
            Controls.AddRange(new Control[] { lblTitle, dtDate, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(334, 127);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Select Date";
        }
    }
}
