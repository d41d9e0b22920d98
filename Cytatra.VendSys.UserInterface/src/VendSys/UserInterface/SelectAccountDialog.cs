/*
 * Lets the user pick an account and, if wanted, one of its locations, under the prompt the caller
 * passes in. Accounts load when the form is shown. Each account change with a positive id reloads
 * the location list, and OK stays disabled until such an account is chosen.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Cytatra.VendSys.UserControls;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Picks an account and one of its locations (0 for the whole account) under the caller's prompt.
    /// </summary>
    public class SelectAccountDialog : BaseBlankForm
    {
        private UltraLabel lblPrompt;
        private UltraLabel lblAccount;
        private AccountComboBox cmbAccount;
        private UltraLabel lblLocation;
        private LocationComboBox cmbLocation;
        private UltraButton btnOK;
        private UltraButton btnCancel;

        public SelectAccountDialog(string prompt)
        {
            InitializeComponent();
            lblPrompt.Text = prompt;
            Load += (s, e) => cmbAccount.Load(false, false);
        }

        public int AccountId => cmbAccount.AccountId;

        /// <summary>
        /// Gives 0 when no location is selected, for example after an account is chosen but its
        /// location list is left untouched.
        /// </summary>
        public int LocationId => cmbLocation.IsItemSelected ? cmbLocation.IntValue : 0;

        private void cmbAccount_ValueChanged(object sender, EventArgs e)
        {
            if (cmbAccount.AccountId > 0)
                cmbLocation.Load(cmbAccount.AccountId, false, true);
            btnOK.Enabled = cmbAccount.AccountId > 0;
        }

        private void InitializeComponent()
        {
            lblPrompt = new UltraLabel { Name = "lblPrompt", Location = new Point(12, 12), Size = new Size(330, 20) };
            lblAccount = new UltraLabel { Name = "lblAccount", Text = "Account:", Location = new Point(12, 43), Size = new Size(70, 20) };
            cmbAccount = new AccountComboBox { Name = "cmbAccount", Location = new Point(90, 40), Size = new Size(252, 21) };
            lblLocation = new UltraLabel { Name = "lblLocation", Text = "Location:", Location = new Point(12, 70), Size = new Size(70, 20) };
            cmbLocation = new LocationComboBox { Name = "cmbLocation", Location = new Point(90, 67), Size = new Size(252, 21) };
            btnOK = new UltraButton { Name = "btnOK", Text = "OK", Enabled = false, DialogResult = DialogResult.OK, Location = new Point(186, 102), Size = new Size(75, 23) };
            btnCancel = new UltraButton { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(267, 102), Size = new Size(75, 23) };
            cmbAccount.ValueChanged += cmbAccount_ValueChanged;
            Controls.AddRange(new Control[] { lblPrompt, lblAccount, cmbAccount, lblLocation, cmbLocation, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(354, 137);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Select Account";
        }
    }
}
