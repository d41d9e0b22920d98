namespace Cytatra.VendSys.UserInterface
{
    partial class LinkedAccountsForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.DataGridView gridAccounts;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LinkedAccountsForm));
            this.gridAccounts = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridAccounts)).BeginInit();
            this.SuspendLayout();
            // 
            // gridAccounts
            // 
            this.gridAccounts.AllowUserToAddRows = false;
            this.gridAccounts.AllowUserToDeleteRows = false;
            this.gridAccounts.BackgroundColor = System.Drawing.SystemColors.Control;
            this.gridAccounts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.gridAccounts, "gridAccounts");
            this.gridAccounts.Name = "gridAccounts";
            this.gridAccounts.ReadOnly = true;
            this.gridAccounts.RowHeadersVisible = false;
            this.gridAccounts.DoubleClick += new System.EventHandler(this.gridAccounts_DoubleClick);
            // 
            // LinkedAccountsForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridAccounts);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LinkedAccountsForm";
            this.Load += new System.EventHandler(this.LinkedAccountsForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridAccounts)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
