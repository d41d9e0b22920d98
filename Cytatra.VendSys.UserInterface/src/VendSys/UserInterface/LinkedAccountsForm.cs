/*
 * Shows a read-only grid of the accounts linked to a parent account, using a DataTable the caller
 * supplies. The table is stored at construction and bound only on Load. Double-clicking a row
 * opens that account in an AccountForm under the same MDI parent.
 */
using System;
using System.Windows.Forms;

namespace Cytatra.VendSys.UserInterface
{
    public partial class LinkedAccountsForm : Form
    {
        private System.Data.DataTable dtLinkedAccounts;

        public LinkedAccountsForm(string parentAccountName, System.Data.DataTable dtLinkedAccounts)
        {
            InitializeComponent();

            this.Text                = $"Accounts linked to {parentAccountName}";
            this.dtLinkedAccounts    = dtLinkedAccounts;
        }

        /// <summary>
        /// Leaves the table unset, so the grid is bound to null on Load.
        /// </summary>
        public LinkedAccountsForm()
        {
            InitializeComponent();
        }

        private void gridAccounts_DoubleClick(object sender, EventArgs e)
        {
            if (gridAccounts.SelectedCells.Count > 0)
            {
                // The first selected cell's row decides which account opens; the hidden "Id"
                // column must hold an int.
                int accountID = (int)gridAccounts.SelectedCells[0].OwningRow.Cells["Id"].Value;
                var form = new AccountForm() { MdiParent = MdiParent };
                form.Show();
                form.LoadRecord(accountID);
            }
        }

        private void LinkedAccountsForm_Load(object sender, EventArgs e)
        {
            this.gridAccounts.DataSource    = this.dtLinkedAccounts;
            this.gridAccounts.Columns["Id"].Visible = false;
            this.gridAccounts.Columns["Account #"].Width = 70;
            this.gridAccounts.Columns["Account"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }
    }
}
