using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Asks for the first bag number and how many bags to remove from the route.
    /// </summary>
    public class RemoveCashBagsDialog : BaseBlankForm
    {
        private UltraLabel lblStartingBag;
        private UltraNumericEditor numStartingBag;
        private UltraLabel lblCount;
        private UltraNumericEditor numCount;
        private UltraButton btnOK;
        private UltraButton btnCancel;

        public RemoveCashBagsDialog()
        {
            InitializeComponent();
        }

        public int StartingBag => Convert.ToInt32(numStartingBag.Value);

        public int Count => Convert.ToInt32(numCount.Value);

        private void InitializeComponent()
        {
            lblStartingBag = new UltraLabel { Name = "lblStartingBag", Text = "Starting bag:", Location = new Point(12, 15), Size = new Size(90, 20) };
            numStartingBag = new UltraNumericEditor { Name = "numStartingBag", MinValue = 1, MaxValue = 999999, Value = 1, Location = new Point(110, 12), Size = new Size(100, 21) };
            lblCount = new UltraLabel { Name = "lblCount", Text = "Count:", Location = new Point(12, 42), Size = new Size(90, 20) };
            numCount = new UltraNumericEditor { Name = "numCount", MinValue = 1, MaxValue = 9999, Value = 1, Location = new Point(110, 39), Size = new Size(100, 21) };
            btnOK = new UltraButton { Name = "btnOK", Text = "OK", DialogResult = DialogResult.OK, Location = new Point(54, 76), Size = new Size(75, 23) };
            btnCancel = new UltraButton { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(135, 76), Size = new Size(75, 23) };
            Controls.AddRange(new Control[] { lblStartingBag, numStartingBag, lblCount, numCount, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(224, 111);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Remove Cash Bags";
        }
    }
}
