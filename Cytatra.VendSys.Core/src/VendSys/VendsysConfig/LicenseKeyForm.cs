/*
 * Shows a small modal dialog that asks for one company's licence key and returns what was typed.
 * Ask is the entry point: it builds, shows and disposes the form. CompanyConfigManager uses it as
 * its default AskLicenseKey.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Cytatra.VendSys.Core;

namespace Cytatra.VendSys.VendsysConfig
{
    /// <summary>
    /// Asks for the licence key of one company.
    /// </summary>
    public class LicenseKeyForm : Form
    {
        private TextBox txtKey = new TextBox();

        public LicenseKeyForm(CompanyLicense company)
        {
            this.Text = Resources.Strings.LicenseKeyRequired;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(360, 110);
            this.MinimizeBox = false;
            this.MaximizeBox = false;

            var lblKey = new Label() { Text = string.Format("Licence key for {0}:", company.CompanyName), Location = new Point(12, 12), Size = new Size(336, 20) };
            this.txtKey.Location = new Point(12, 36);
            this.txtKey.Size = new Size(336, 20);
            // Both buttons close the dialog through their DialogResult, so no click handlers are
            // needed.
            var btnOK = new Button() { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(192, 72) };
            var btnCancel = new Button() { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(273, 72) };
            this.Controls.AddRange(new Control[] { lblKey, this.txtKey, btnOK, btnCancel });
            this.AcceptButton = btnOK;
            this.CancelButton = btnCancel;
        }

        public static string Ask(CompanyLicense company)
        {
            using (var form = new LicenseKeyForm(company))
            {
                // The key is trimmed. Cancel or closing the window gives null, and an empty box
                // gives an empty string; ReLicenseCompany treats both as a cancel.
                return form.ShowDialog() == DialogResult.OK ? form.txtKey.Text.Trim() : null;
            }
        }
    }
}
