using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// A machine with two restocks on the day: asks which visit the action (apply, delete) is for.
    /// </summary>
    public class SelectRestockDialog : BaseBlankForm
    {
        private UltraLabel lblPrompt;
        private RadioButton rdVisit1;
        private RadioButton rdVisit2;
        private UltraButton btnOK;
        private UltraButton btnCancel;

        public SelectRestockDialog(string action, string visit1, string visit2)
        {
            InitializeComponent();
            lblPrompt.Text = string.Format("This machine has two restocks. Select the restock to {0}:", action);
            rdVisit1.Text = visit1;
            rdVisit2.Text = visit2;
        }

        public int SelectedVisitNumber => rdVisit2.Checked ? 2 : 1;

        private void InitializeComponent()
        {
            lblPrompt = new UltraLabel { Name = "lblPrompt", Location = new Point(12, 12), Size = new Size(300, 32) };
            rdVisit1 = new RadioButton { Name = "rdVisit1", Checked = true, Location = new Point(24, 48), Size = new Size(280, 20) };
            rdVisit2 = new RadioButton { Name = "rdVisit2", Location = new Point(24, 72), Size = new Size(280, 20) };
            btnOK = new UltraButton { Name = "btnOK", Text = "OK", DialogResult = DialogResult.OK, Location = new Point(156, 104), Size = new Size(75, 23) };
            btnCancel = new UltraButton { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(237, 104), Size = new Size(75, 23) };
            Controls.AddRange(new Control[] { lblPrompt, rdVisit1, rdVisit2, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(324, 139);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Select Restock";
        }
    }
}
