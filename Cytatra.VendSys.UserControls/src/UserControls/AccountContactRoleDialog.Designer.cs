using Cytatra.VendSys.Resources;

namespace Cytatra.VendSys.UserControls
{
    partial class AccountContactRoleDialog
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountContactRoleDialog));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.chkActive = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.txtDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblDescription = new Infragistics.Win.Misc.UltraLabel();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.btnSave = new Infragistics.Win.Misc.UltraButton();
            this.chkIsCommissionPayee = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkIsSalesInvoiceRecipient = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkIsSalesOrderingPerson = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkIsApBillingPerson = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkIsDecisionMaker = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ((System.ComponentModel.ISupportInitialize)(this.chkActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsCommissionPayee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsSalesInvoiceRecipient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsSalesOrderingPerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsApBillingPerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsDecisionMaker)).BeginInit();
            this.SuspendLayout();
            // 
            // chkActive
            // 
            resources.ApplyResources(this.chkActive, "chkActive");
            this.chkActive.Checked = true;
            this.chkActive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkActive.Name = "chkActive";
            // 
            // txtDescription
            // 
            resources.ApplyResources(this.txtDescription, "txtDescription");
            this.txtDescription.MaxLength = 50;
            this.txtDescription.Name = "txtDescription";
            // 
            // lblDescription
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.lblDescription.Appearance = appearance1;
            resources.ApplyResources(this.lblDescription, "lblDescription");
            this.lblDescription.Name = "lblDescription";
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.Name = "btnSave";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // chkIsCommissionPayee
            // 
            this.chkIsCommissionPayee.Checked = true;
            this.chkIsCommissionPayee.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.chkIsCommissionPayee, "chkIsCommissionPayee");
            this.chkIsCommissionPayee.Name = "chkIsCommissionPayee";
            // 
            // chkIsSalesInvoiceRecipient
            // 
            this.chkIsSalesInvoiceRecipient.Checked = true;
            this.chkIsSalesInvoiceRecipient.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.chkIsSalesInvoiceRecipient, "chkIsSalesInvoiceRecipient");
            this.chkIsSalesInvoiceRecipient.Name = "chkIsSalesInvoiceRecipient";
            // 
            // chkIsSalesOrderingPerson
            // 
            this.chkIsSalesOrderingPerson.Checked = true;
            this.chkIsSalesOrderingPerson.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.chkIsSalesOrderingPerson, "chkIsSalesOrderingPerson");
            this.chkIsSalesOrderingPerson.Name = "chkIsSalesOrderingPerson";
            // 
            // chkIsApBillingPerson
            // 
            this.chkIsApBillingPerson.Checked = true;
            this.chkIsApBillingPerson.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.chkIsApBillingPerson, "chkIsApBillingPerson");
            this.chkIsApBillingPerson.Name = "chkIsApBillingPerson";
            // 
            // chkIsDecisionMaker
            // 
            this.chkIsDecisionMaker.Checked = true;
            this.chkIsDecisionMaker.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.chkIsDecisionMaker, "chkIsDecisionMaker");
            this.chkIsDecisionMaker.Name = "chkIsDecisionMaker";
            // 
            // AccountContactRoleDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chkIsDecisionMaker);
            this.Controls.Add(this.chkIsApBillingPerson);
            this.Controls.Add(this.chkIsSalesOrderingPerson);
            this.Controls.Add(this.chkIsSalesInvoiceRecipient);
            this.Controls.Add(this.chkIsCommissionPayee);
            this.Controls.Add(this.chkActive);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AccountContactRoleDialog";
            this.Load += new System.EventHandler(this.AccountContactRoleDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chkActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsCommissionPayee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsSalesInvoiceRecipient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsSalesOrderingPerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsApBillingPerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsDecisionMaker)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion 
    }
}
