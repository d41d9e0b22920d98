/*
 * Edits one account contact role: Load creates a default role when none was passed and ties the
 * description box and check boxes to its properties, and Save commits those edits, requires a
 * description, saves the role through the client proxy and closes with OK. Callers read the edited
 * role back through AccountContactRole.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Account;
using Cytatra.VendSys.Resources;
using Cytatra.VendSys.UserInterface;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserControls
{
    public partial class AccountContactRoleDialog : BaseBlankForm
    {
        #region Private
        /// <summary>
        /// Role being edited; null after the parameterless constructor until Load creates one.
        /// </summary>
        private AccountContactRoleModel role;
        #endregion Private

        #region Components
        private IContainer components = null;
        private UltraCheckEditor chkActive;
        private UltraTextEditor txtDescription;
        private UltraLabel lblDescription;
        private UltraButton btnCancel;
        private UltraButton btnSave;
        private UltraCheckEditor chkIsCommissionPayee;
        private UltraCheckEditor chkIsSalesInvoiceRecipient;
        private UltraCheckEditor chkIsSalesOrderingPerson;
        private UltraCheckEditor chkIsApBillingPerson;
        private UltraCheckEditor chkIsDecisionMaker;
        #endregion Components

        #region Public
        /// <summary>
        /// Returns the same object the dialog edited, so after OK its Id holds the value the save
        /// call returned.
        /// </summary>
        public AccountContactRoleModel AccountContactRole
        {
            get { return role; }
        }

        public AccountContactRoleDialog()
        {
            InitializeComponent();
        }

        public AccountContactRoleDialog(AccountContactRoleModel role) : this()
        {
            this.role = role;
        }
        #endregion Public

        #region Events

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Pushes pending control edits into role before validation reads it; this relies on
            // Load having already set role.
            BindingContext[role].EndCurrentEdit();
            // An empty description returns here and leaves the dialog open.
            if (!Validator.ValidateUltraTextBoxNotEmpty(txtDescription, Strings.DescriptionRequired)) return;
            ClientProxy.TryCatch(Save, Cursor, Strings.ErrorSavingRole);
        }
        private void Save()
        {
            // DialogResult is set only after the save call returns, so an error thrown by the save
            // leaves the dialog open.
            role.Id = ClientProxy.Instance.SaveAccountContactRole(role);
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void AccountContactRoleDialog_Load(object sender, EventArgs e)
        {
            // A new role starts with Id 0, an empty description and Active on; the other flags
            // keep the model's defaults.
            if (role == null) role = new AccountContactRoleModel {Id = 0, Description = string.Empty, Active = true};

            Binder.BindTextEditor(txtDescription, role, "Description");
            Binder.BindCheckEditor(chkIsCommissionPayee, role, "IsCommissionPayee");
            Binder.BindCheckEditor(chkIsSalesInvoiceRecipient, role, "IsSalesInvoiceRecipient");
            Binder.BindCheckEditor(chkIsSalesOrderingPerson, role, "IsSalesOrderingPerson"); 
            Binder.BindCheckEditor(chkIsApBillingPerson, role, "IsApBillingPerson");
            Binder.BindCheckEditor(chkIsDecisionMaker, role, "IsDecisionMaker");
            Binder.BindCheckEditor(chkActive, role, "Active");

            txtDescription.Focus();
            txtDescription.SelectAll();
        }
        #endregion Events
    }
}
