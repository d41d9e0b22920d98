/*
 * Shows a fixed dialog that asks for a company name and adds that company to the company list read
 * from the given file. The constructor loads the list through the form's own CompanyConfigManager,
 * and the OK handler adds the name and then writes the whole list back to the same file. The
 * caller should read NewCompany only after the dialog returns OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Cytatra.VendSys.Core;

namespace Cytatra.VendSys.VendsysConfig
{
    /// <summary>
    /// Adds a company to the company list in the given file. The new company is unlicensed until
    /// its licence key is given at login.
    /// </summary>
    public class ConfigurationsForm : Form
    {
        /// <summary>
        /// Holds the list loaded in the constructor; AddCompany and SaveChanges below work on that
        /// same in-memory list and file name.
        /// </summary>
        private readonly CompanyConfigManager configManager = new CompanyConfigManager();
        private TextBox txtCompanyName = new TextBox();

        public CompanyLicense NewCompany { get; private set; }

        /// <summary>
        /// isNewCompany only changes the title. configToLoadAsCurrent is the file read here and
        /// later rewritten by SaveChanges; a missing file starts an empty list.
        /// </summary>
        public ConfigurationsForm(bool isNewCompany, string configToLoadAsCurrent)
        {
            this.configManager.LoadCurrentConfig(configToLoadAsCurrent);

            this.Text = isNewCompany ? "Add Company" : "Companies";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(360, 110);
            this.MinimizeBox = false;
            this.MaximizeBox = false;

            var lblCompanyName = new Label() { Text = "Company name:", Location = new Point(12, 12), Size = new Size(336, 20) };
            this.txtCompanyName.Location = new Point(12, 36);
            this.txtCompanyName.Size = new Size(336, 20);
            var btnOK = new Button() { Text = "OK", Location = new Point(192, 72) };
            // OK has no DialogResult of its own, so the form stays open until its handler sets
            // one; Cancel closes the form at once.
            var btnCancel = new Button() { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(273, 72) };
            btnOK.Click += this.btnOK_Click;
            this.Controls.AddRange(new Control[] { lblCompanyName, this.txtCompanyName, btnOK, btnCancel });
            this.AcceptButton = btnOK;
            this.CancelButton = btnCancel;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            var name = this.txtCompanyName.Text.Trim();
            // A blank or all-space name does nothing and keeps the dialog open.
            if (name.Length == 0)
            {
                return;
            }

            try
            {
                // AddCompany throws for a name already in the list; the catch shows that error and
                // the dialog stays open. The first company added to an empty list becomes the
                // default.
                this.NewCompany = this.configManager.AddCompany(name);
                this.configManager.SaveChanges();
                // Setting DialogResult closes the modal dialog, and it is reached only after the
                // file was written.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                ErrorHandler.Display(ex);
            }
        }
    }
}
