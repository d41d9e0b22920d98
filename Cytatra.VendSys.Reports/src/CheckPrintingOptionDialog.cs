/*
 * Lets the user pick a commission check format from a drop-down and, on OK, stores it in the
 * shared static CommissionReportForm.checkFormat. The list is filled from Formats in array order,
 * so a list position equals an array position and btnOK_Click can index Formats directly by
 * SelectedIndex.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.UserInterface;

namespace Cytatra.VendSys.Reports
{
    /// <summary>
    /// Asks which check format commission checks are printed in. The choice is kept in
    /// <see cref="CommissionReportForm.checkFormat"/> when OK is pressed; Cancel leaves the format
    /// as it was.
    /// </summary>
    public class CheckPrintingOptionDialog : BaseBlankForm
    {
        private static readonly CommissionCheckFormat[] Formats =
        {
            CommissionCheckFormat.A, CommissionCheckFormat.B, CommissionCheckFormat.C, CommissionCheckFormat.D, CommissionCheckFormat.E,
            CommissionCheckFormat.F, CommissionCheckFormat.G, CommissionCheckFormat.H, CommissionCheckFormat.I, CommissionCheckFormat.J
        };

        public CheckPrintingOptionDialog()
        {
            InitializeComponent();

            cmbFormat.Items.AddRange(Formats.Select(f => (object)("Format " + f)).ToArray());
            // Array.IndexOf gives -1 when the current format is not in Formats; Math.Max turns
            // that into 0, so Format A is preselected and SelectedIndex is never -1 when OK reads
            // it.
            cmbFormat.SelectedIndex = Math.Max(0, Array.IndexOf(Formats, CommissionReportForm.checkFormat));
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            CommissionReportForm.checkFormat = Formats[cmbFormat.SelectedIndex];
            DialogResult = DialogResult.OK;
        }

        #region Windows Form Designer generated code
        private Label lblFormat;
        private ComboBox cmbFormat;
        private Button btnOK;
        private Button btnCancel;

        private void InitializeComponent()
        {
            lblFormat = new Label();
            cmbFormat = new ComboBox();
            btnOK = new Button();
            btnCancel = new Button();
            SuspendLayout();
            lblFormat.Text = "Check format:";
            lblFormat.Location = new Point(12, 15);
            lblFormat.Size = new Size(90, 20);
            cmbFormat.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbFormat.Name = "cmbFormat";
            cmbFormat.Location = new Point(105, 12);
            cmbFormat.Size = new Size(150, 21);
            btnOK.Text = "OK";
            btnOK.Name = "btnOK";
            btnOK.Location = new Point(99, 50);
            btnOK.Size = new Size(75, 25);
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel.Text = "Cancel";
            btnCancel.Name = "btnCancel";
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(180, 50);
            btnCancel.Size = new Size(75, 25);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(270, 88);
            Controls.Add(lblFormat);
            Controls.Add(cmbFormat);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "CheckPrintingOptionDialog";
            Text = "Check Printing Options";
            ResumeLayout(false);
        }
        #endregion
    }
}
