namespace Cytatra.VendSys.UserInterface
{
    partial class ProductPackageForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductPackageForm));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.btnOK = new Infragistics.Win.Misc.UltraButton();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.lblPackage = new Infragistics.Win.Misc.UltraLabel();
            this.lblUnits = new Infragistics.Win.Misc.UltraLabel();
            this.numUnits = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbPackage = new Cytatra.VendSys.UserControls.PackageComboBox();
            this.cmbContainsPackage = new Cytatra.VendSys.UserControls.PackageComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.numUnits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPackage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbContainsPackage)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblPackage
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.lblPackage.Appearance = appearance1;
            resources.ApplyResources(this.lblPackage, "lblPackage");
            this.lblPackage.Name = "lblPackage";
            // 
            // lblUnits
            // 
            resources.ApplyResources(appearance2, "appearance2");
            this.lblUnits.Appearance = appearance2;
            resources.ApplyResources(this.lblUnits, "lblUnits");
            this.lblUnits.Name = "lblUnits";
            // 
            // numUnits
            // 
            resources.ApplyResources(this.numUnits, "numUnits");
            this.numUnits.MaskInput = "nnnnn";
            this.numUnits.MaxValue = 10000;
            this.numUnits.MinValue = 1;
            this.numUnits.Name = "numUnits";
            this.numUnits.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numUnits_KeyDown);
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(appearance3, "appearance3");
            this.ultraLabel1.Appearance = appearance3;
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.ultraLabel1.Name = "ultraLabel1";
            // 
            // cmbPackage
            // 
            appearance4.BackColor = System.Drawing.Color.White;
            this.cmbPackage.Appearance = appearance4;
            this.cmbPackage.BackColor = System.Drawing.Color.White;
            this.cmbPackage.IntValue = 0;
            this.cmbPackage.Item = null;
            resources.ApplyResources(this.cmbPackage, "cmbPackage");
            this.cmbPackage.Name = "cmbPackage";
            this.cmbPackage.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbPackage_KeyDown);
            // 
            // cmbContainsPackage
            // 
            appearance5.BackColor = System.Drawing.Color.White;
            this.cmbContainsPackage.Appearance = appearance5;
            this.cmbContainsPackage.BackColor = System.Drawing.Color.White;
            this.cmbContainsPackage.IntValue = 0;
            this.cmbContainsPackage.Item = null;
            resources.ApplyResources(this.cmbContainsPackage, "cmbContainsPackage");
            this.cmbContainsPackage.Name = "cmbContainsPackage";
            this.cmbContainsPackage.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbContainsPackage_KeyDown);
            // 
            // ProductPackageForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cmbContainsPackage);
            this.Controls.Add(this.cmbPackage);
            this.Controls.Add(this.numUnits);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.lblPackage);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblUnits);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProductPackageForm";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.ProductPackageForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ProductPackageForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.numUnits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPackage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbContainsPackage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private Infragistics.Win.Misc.UltraButton btnOK;
        private Infragistics.Win.Misc.UltraButton btnCancel;
        private Infragistics.Win.Misc.UltraLabel lblPackage;
        private Infragistics.Win.Misc.UltraLabel lblUnits;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numUnits;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private UserControls.PackageComboBox cmbPackage;
        private Cytatra.VendSys.UserControls.PackageComboBox cmbContainsPackage;
    }
}
