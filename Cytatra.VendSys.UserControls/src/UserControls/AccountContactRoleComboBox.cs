/*
 * Lets the user pick an account contact role. Roles are loaded from ClientProxy into a
 * BindingList, which becomes the DataSource when data is bound. Users with the
 * EditAccountContactRoles permission get new and edit buttons that open AccountContactRoleDialog;
 * a new role is appended to the bound list, and the saved role is then selected. The refresh
 * button clears the role query cache and reloads with the includeInactive flag from the last Load.
 */
using System.ComponentModel;
using System.Windows.Forms;

using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Account;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserControls
{
    public class AccountContactRoleComboBox : BaseAutoSuggestComboBox
    {
        private bool includeInactive;
        /// <summary>
        /// Held as a BindingList so that roles added after a dialog save show up in the bound list
        /// without a reload.
        /// </summary>
        private BindingList<AccountContactRoleModel> roles;

        public AccountContactRoleModel SelectedRole
        {
            get { return SelectedItem.ListObject as AccountContactRoleModel; }
        }

        public AccountContactRoleComboBox()
        {
            ValueMember = "Id";
            DisplayMember = "Description";

            if (Security.HasPermission(Permission.EditAccountContactRoles))
            {
                ShowEditRecordButton = true;
                AddNewRecordButton();
            }
            else
            {
                ShowEditRecordButton = false;
            }

            AddRefreshButton();
        }

        public void Load(bool includeInactive)
        {
            this.includeInactive = includeInactive;
            PerfTimer timer = new PerfTimer("AccountRoleComboBox", true);

            roles = new BindingList<AccountContactRoleModel>(ClientProxy.Instance.GetAccountContactRoles(includeInactive));
            BindDataSource();

            timer.Stop();
        }

        protected override void OnBindDataUIThread()
        {
            DataSource = roles;
        }

        protected override void OnRefreshButtonClicked()
        {
            // The cache entry is invalidated before Load so the reload does not return the earlier
            // cached role list.
            QueryCache.Invalidate("AccountContactRole");
            Load(includeInactive);
        }

        protected override void OnNewRecordButtonClicked()
        {
            AccountContactRoleDialog dlg = new AccountContactRoleDialog();
            ShowEditDialog(dlg, true);
        }

        protected override void OnEditRecordButtonClicked()
        {
            AccountContactRoleDialog dlg = new AccountContactRoleDialog(this.SelectedItem.ListObject as AccountContactRoleModel);
            ShowEditDialog(dlg, false);
        }

        private void ShowEditDialog(AccountContactRoleDialog dlg, bool isNew)
        {
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                if (isNew)
                {
                    roles.Add(dlg.AccountContactRole);
                }
                // The selection is cleared and then set through Value, so the combo selects the
                // saved role by its Id whether it was new or edited.
                SelectedItem = null;
                Value = dlg.AccountContactRole.Id;
            }
        }

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // AccountContactRoleComboBox
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
