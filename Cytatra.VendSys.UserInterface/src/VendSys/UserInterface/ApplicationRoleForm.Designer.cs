namespace Cytatra.VendSys.UserInterface
{
    partial class ApplicationRoleForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ApplicationRoleForm));
            this.grdAppRoles = new System.Windows.Forms.DataGridView();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.lblPermissions = new System.Windows.Forms.Label();
            this.grdPermissions = new System.Windows.Forms.DataGridView();
            this.chkIsTechnician = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkIsRouteSupervisor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lnkCheckAll = new System.Windows.Forms.LinkLabel();
            this.lnkUncheckAll = new System.Windows.Forms.LinkLabel();
            this.chkIsPurchasingManager = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ((System.ComponentModel.ISupportInitialize)(this.grdAppRoles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPermissions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsTechnician)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsRouteSupervisor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsPurchasingManager)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            // 
            // lblUserUpdate
            // 
            resources.ApplyResources(this.lblUserUpdate, "lblUserUpdate");
            // 
            // images
            // 
            this.images.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("images.ImageStream")));
            this.images.Images.SetKeyName(0, "shell32.dll_I0011_0409.ico");
            // 
            // grdAppRoles
            // 
            this.grdAppRoles.AllowUserToAddRows = false;
            this.grdAppRoles.AllowUserToDeleteRows = false;
            this.grdAppRoles.AllowUserToResizeRows = false;
            resources.ApplyResources(this.grdAppRoles, "grdAppRoles");
            this.grdAppRoles.BackgroundColor = System.Drawing.SystemColors.Control;
            this.grdAppRoles.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdAppRoles.MultiSelect = false;
            this.grdAppRoles.Name = "grdAppRoles";
            this.grdAppRoles.ReadOnly = true;
            this.grdAppRoles.RowHeadersVisible = false;
            this.grdAppRoles.SelectionChanged += new System.EventHandler(this.grdAppRoles_SelectionChanged);
            // 
            // txtDescription
            // 
            resources.ApplyResources(this.txtDescription, "txtDescription");
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.TextChanged += new System.EventHandler(this.txtDescription_TextChanged);
            // 
            // lblDescription
            // 
            resources.ApplyResources(this.lblDescription, "lblDescription");
            this.lblDescription.Name = "lblDescription";
            // 
            // lblPermissions
            // 
            resources.ApplyResources(this.lblPermissions, "lblPermissions");
            this.lblPermissions.Name = "lblPermissions";
            // 
            // grdPermissions
            // 
            this.grdPermissions.AllowUserToAddRows = false;
            this.grdPermissions.AllowUserToDeleteRows = false;
            this.grdPermissions.AllowUserToResizeRows = false;
            resources.ApplyResources(this.grdPermissions, "grdPermissions");
            this.grdPermissions.BackgroundColor = System.Drawing.SystemColors.Control;
            this.grdPermissions.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdPermissions.MultiSelect = false;
            this.grdPermissions.Name = "grdPermissions";
            this.grdPermissions.RowHeadersVisible = false;
            this.grdPermissions.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.grdPermissions_CellBeginEdit);
            this.grdPermissions.CurrentCellChanged += new System.EventHandler(this.grdPermissions_CurrentCellChanged);
            // 
            // chkIsTechnician
            // 
            resources.ApplyResources(this.chkIsTechnician, "chkIsTechnician");
            this.chkIsTechnician.Name = "chkIsTechnician";
            this.chkIsTechnician.CheckedChanged += new System.EventHandler(this.chkIsTechnician_CheckedChanged);
            // 
            // chkIsRouteSupervisor
            // 
            resources.ApplyResources(this.chkIsRouteSupervisor, "chkIsRouteSupervisor");
            this.chkIsRouteSupervisor.Name = "chkIsRouteSupervisor";
            this.chkIsRouteSupervisor.CheckedChanged += new System.EventHandler(this.chkIsRouteSupervisor_CheckedChanged);
            // 
            // lnkCheckAll
            // 
            resources.ApplyResources(this.lnkCheckAll, "lnkCheckAll");
            this.lnkCheckAll.Name = "lnkCheckAll";
            this.lnkCheckAll.TabStop = true;
            this.lnkCheckAll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCheckAll_LinkClicked);
            // 
            // lnkUncheckAll
            // 
            resources.ApplyResources(this.lnkUncheckAll, "lnkUncheckAll");
            this.lnkUncheckAll.Name = "lnkUncheckAll";
            this.lnkUncheckAll.TabStop = true;
            this.lnkUncheckAll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkUncheckAll_LinkClicked);
            // 
            // chkIsPurchasingManager
            // 
            resources.ApplyResources(this.chkIsPurchasingManager, "chkIsPurchasingManager");
            this.chkIsPurchasingManager.Name = "chkIsPurchasingManager";
            this.chkIsPurchasingManager.CheckedChanged += new System.EventHandler(this.chkIsPurchasingManager_CheckedChanged);
            // 
            // ApplicationRoleForm
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.chkIsPurchasingManager);
            this.Controls.Add(this.lnkUncheckAll);
            this.Controls.Add(this.lnkCheckAll);
            this.Controls.Add(this.chkIsRouteSupervisor);
            this.Controls.Add(this.chkIsTechnician);
            this.Controls.Add(this.grdPermissions);
            this.Controls.Add(this.grdAppRoles);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.lblPermissions);
            this.Controls.Add(this.lblDescription);
            this.DeleteButtonVisible = true;
            this.Name = "ApplicationRoleForm";
            this.NewButtonVisible = true;
            this.SearchButtonVisible = true;
            this.Load += new System.EventHandler(this.AppRoleForm_Load);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.lblUserUpdate, 0);
            this.Controls.SetChildIndex(this.lblDescription, 0);
            this.Controls.SetChildIndex(this.lblPermissions, 0);
            this.Controls.SetChildIndex(this.txtDescription, 0);
            this.Controls.SetChildIndex(this.grdAppRoles, 0);
            this.Controls.SetChildIndex(this.grdPermissions, 0);
            this.Controls.SetChildIndex(this.chkIsTechnician, 0);
            this.Controls.SetChildIndex(this.chkIsRouteSupervisor, 0);
            this.Controls.SetChildIndex(this.lnkCheckAll, 0);
            this.Controls.SetChildIndex(this.lnkUncheckAll, 0);
            this.Controls.SetChildIndex(this.chkIsPurchasingManager, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grdAppRoles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPermissions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsTechnician)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsRouteSupervisor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsPurchasingManager)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView grdAppRoles;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.Label lblPermissions;
        private System.Windows.Forms.DataGridView grdPermissions;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIsTechnician;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIsRouteSupervisor;
        private System.Windows.Forms.LinkLabel lnkCheckAll;
        private System.Windows.Forms.LinkLabel lnkUncheckAll;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIsPurchasingManager;
    }
}
