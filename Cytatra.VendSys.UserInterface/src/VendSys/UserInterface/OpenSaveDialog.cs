using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Asks whether a stored document is opened or saved; GetExportOption gives "Open" or "Save".
    /// </summary>
    public class OpenSaveDialog : BaseBlankForm
    {
        private UltraLabel lblPrompt;
        private RadioButton rdOpen;
        private RadioButton rdSave;
        private UltraButton btnOK;
        private UltraButton btnCancel;

        public OpenSaveDialog()
        {
            InitializeComponent();
        }

        public string GetExportOption()
        {
            return rdSave.Checked ? "Save" : "Open";
        }

        private void InitializeComponent()
        {
            lblPrompt = new UltraLabel { Name = "lblPrompt", Text = "Open the document or save it to a file?", Location = new Point(12, 12), Size = new Size(260, 20) };
            rdOpen = new RadioButton { Name = "rdOpen", Text = "Open", Checked = true, Location = new Point(24, 38), Size = new Size(200, 20) };
            rdSave = new RadioButton { Name = "rdSave", Text = "Save", Location = new Point(24, 62), Size = new Size(200, 20) };
            btnOK = new UltraButton { Name = "btnOK", Text = "OK", DialogResult = DialogResult.OK, Location = new Point(116, 96), Size = new Size(75, 23) };
            btnCancel = new UltraButton { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(197, 96), Size = new Size(75, 23) };
            Controls.AddRange(new Control[] { lblPrompt, rdOpen, rdSave, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(284, 131);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Open or Save";
        }
    }
}
