namespace Cytatra.VendSys.UserInterface
{
    partial class NewServiceCardDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewServiceCardDialog));
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            this.rdCollect = new System.Windows.Forms.RadioButton();
            this.rdService = new System.Windows.Forms.RadioButton();
            this.lblServiceType = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblServiceDate = new System.Windows.Forms.Label();
            this.lblMachine = new System.Windows.Forms.Label();
            this.txtAssetNumber = new System.Windows.Forms.TextBox();
            this.lblAccount = new System.Windows.Forms.Label();
            this.lblLocation = new System.Windows.Forms.Label();
            this.txtAccount = new System.Windows.Forms.TextBox();
            this.txtLocation = new System.Windows.Forms.TextBox();
            this.lblRoute = new System.Windows.Forms.Label();
            this.txtRoute = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.dtpServiceDate = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
            this.optVisitNumber = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            ((System.ComponentModel.ISupportInitialize)(this.dtpServiceDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optVisitNumber)).BeginInit();
            this.SuspendLayout();
            // 
            // rdCollect
            // 
            resources.ApplyResources(this.rdCollect, "rdCollect");
            this.rdCollect.Checked = true;
            this.rdCollect.Name = "rdCollect";
            this.rdCollect.TabStop = true;
            this.rdCollect.UseVisualStyleBackColor = true;
            // 
            // rdService
            // 
            resources.ApplyResources(this.rdService, "rdService");
            this.rdService.Name = "rdService";
            this.rdService.UseVisualStyleBackColor = true;
            // 
            // lblServiceType
            // 
            resources.ApplyResources(this.lblServiceType, "lblServiceType");
            this.lblServiceType.Name = "lblServiceType";
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblServiceDate
            // 
            resources.ApplyResources(this.lblServiceDate, "lblServiceDate");
            this.lblServiceDate.Name = "lblServiceDate";
            // 
            // lblMachine
            // 
            resources.ApplyResources(this.lblMachine, "lblMachine");
            this.lblMachine.Name = "lblMachine";
            // 
            // txtAssetNumber
            // 
            resources.ApplyResources(this.txtAssetNumber, "txtAssetNumber");
            this.txtAssetNumber.Name = "txtAssetNumber";
            this.txtAssetNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAssetNumber_KeyDown);
            // 
            // lblAccount
            // 
            resources.ApplyResources(this.lblAccount, "lblAccount");
            this.lblAccount.Name = "lblAccount";
            // 
            // lblLocation
            // 
            resources.ApplyResources(this.lblLocation, "lblLocation");
            this.lblLocation.Name = "lblLocation";
            // 
            // txtAccount
            // 
            resources.ApplyResources(this.txtAccount, "txtAccount");
            this.txtAccount.Name = "txtAccount";
            this.txtAccount.ReadOnly = true;
            // 
            // txtLocation
            // 
            resources.ApplyResources(this.txtLocation, "txtLocation");
            this.txtLocation.Name = "txtLocation";
            this.txtLocation.ReadOnly = true;
            // 
            // lblRoute
            // 
            resources.ApplyResources(this.lblRoute, "lblRoute");
            this.lblRoute.Name = "lblRoute";
            // 
            // txtRoute
            // 
            resources.ApplyResources(this.txtRoute, "txtRoute");
            this.txtRoute.Name = "txtRoute";
            this.txtRoute.ReadOnly = true;
            // 
            // btnSearch
            // 
            resources.ApplyResources(this.btnSearch, "btnSearch");
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // dtpServiceDate
            // 
            resources.ApplyResources(this.dtpServiceDate, "dtpServiceDate");
            this.dtpServiceDate.Name = "dtpServiceDate";
            // 
            // optVisitNumber
            // 
            this.optVisitNumber.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.optVisitNumber.CheckedIndex = 0;
            valueListItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem1.DataValue = 1;
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem1.ForceApplyResources = "";
            valueListItem2.DataValue = 2;
            resources.ApplyResources(valueListItem2, "valueListItem2");
            valueListItem2.ForceApplyResources = "";
            this.optVisitNumber.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            resources.ApplyResources(this.optVisitNumber, "optVisitNumber");
            this.optVisitNumber.ItemSpacingVertical = 10;
            this.optVisitNumber.Name = "optVisitNumber";
            // 
            // NewServiceCardDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.optVisitNumber);
            this.Controls.Add(this.dtpServiceDate);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.txtRoute);
            this.Controls.Add(this.txtLocation);
            this.Controls.Add(this.txtAccount);
            this.Controls.Add(this.lblRoute);
            this.Controls.Add(this.txtAssetNumber);
            this.Controls.Add(this.lblLocation);
            this.Controls.Add(this.lblAccount);
            this.Controls.Add(this.lblMachine);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblServiceDate);
            this.Controls.Add(this.lblServiceType);
            this.Controls.Add(this.rdService);
            this.Controls.Add(this.rdCollect);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NewServiceCardDialog";
            this.Load += new System.EventHandler(this.NewServiceCardDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtpServiceDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optVisitNumber)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RadioButton rdCollect;
        private System.Windows.Forms.RadioButton rdService;
        private System.Windows.Forms.Label lblServiceType;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblServiceDate;
        private System.Windows.Forms.Label lblMachine;
        private System.Windows.Forms.TextBox txtAssetNumber;
        private System.Windows.Forms.Label lblAccount;
        private System.Windows.Forms.Label lblLocation;
        private System.Windows.Forms.TextBox txtAccount;
        private System.Windows.Forms.TextBox txtLocation;
        private System.Windows.Forms.Label lblRoute;
        private System.Windows.Forms.TextBox txtRoute;
        private System.Windows.Forms.Button btnSearch;
        private UserControls.CustomDateTimeEditor dtpServiceDate;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet optVisitNumber;
    }
}
