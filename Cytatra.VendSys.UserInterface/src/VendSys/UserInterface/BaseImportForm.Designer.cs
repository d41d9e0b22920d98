namespace Cytatra.VendSys.UserInterface
{
    partial class BaseImportForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        protected Infragistics.Win.Misc.UltraButton btnImportNow;
        protected Infragistics.Win.Misc.UltraButton btnEditInExcel;
        protected Infragistics.Win.Misc.UltraButton btnSave;
        protected Infragistics.Win.Misc.UltraButton btnValidate;
        protected Infragistics.Win.Misc.UltraButton btnImportFromExcel;
        protected System.Windows.Forms.Panel bottomPanel;
        protected System.Windows.Forms.Panel fillPanel;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar pbImportProgress;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseImportForm));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.bottomPanel = new System.Windows.Forms.Panel();
            this.pbImportProgress = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.btnImportNow = new Infragistics.Win.Misc.UltraButton();
            this.btnEditInExcel = new Infragistics.Win.Misc.UltraButton();
            this.btnSave = new Infragistics.Win.Misc.UltraButton();
            this.btnValidate = new Infragistics.Win.Misc.UltraButton();
            this.btnImportFromExcel = new Infragistics.Win.Misc.UltraButton();
            this.fillPanel = new System.Windows.Forms.Panel();
            this.bottomPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // bottomPanel
            // 
            this.bottomPanel.Controls.Add(this.pbImportProgress);
            this.bottomPanel.Controls.Add(this.btnImportNow);
            this.bottomPanel.Controls.Add(this.btnEditInExcel);
            this.bottomPanel.Controls.Add(this.btnSave);
            this.bottomPanel.Controls.Add(this.btnValidate);
            this.bottomPanel.Controls.Add(this.btnImportFromExcel);
            resources.ApplyResources(this.bottomPanel, "bottomPanel");
            this.bottomPanel.Name = "bottomPanel";
            // 
            // pbImportProgress
            // 
            resources.ApplyResources(this.pbImportProgress, "pbImportProgress");
            this.pbImportProgress.Name = "pbImportProgress";
            // 
            // btnImportNow
            // 
            resources.ApplyResources(this.btnImportNow, "btnImportNow");
            appearance1.Image = global::Cytatra.VendSys.UserInterface.Properties.Resources.import;
            this.btnImportNow.Appearance = appearance1;
            this.btnImportNow.Name = "btnImportNow";
            this.btnImportNow.Click += new System.EventHandler(this.btnImportNow_Click);
            // 
            // btnEditInExcel
            // 
            resources.ApplyResources(this.btnEditInExcel, "btnEditInExcel");
            appearance2.Image = global::Cytatra.VendSys.UserInterface.Properties.Resources.excel16;
            this.btnEditInExcel.Appearance = appearance2;
            this.btnEditInExcel.Name = "btnEditInExcel";
            this.btnEditInExcel.Click += new System.EventHandler(this.btnEditInExcel_Click);
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            appearance3.Image = global::Cytatra.VendSys.UserInterface.Properties.Resources.save16;
            this.btnSave.Appearance = appearance3;
            this.btnSave.Name = "btnSave";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnValidate
            // 
            resources.ApplyResources(this.btnValidate, "btnValidate");
            appearance4.Image = global::Cytatra.VendSys.UserInterface.Properties.Resources.tick_16;
            this.btnValidate.Appearance = appearance4;
            this.btnValidate.Name = "btnValidate";
            this.btnValidate.Click += new System.EventHandler(this.btnValidate_Click);
            // 
            // btnImportFromExcel
            // 
            resources.ApplyResources(this.btnImportFromExcel, "btnImportFromExcel");
            appearance5.Image = global::Cytatra.VendSys.UserInterface.Properties.Resources.excel16;
            this.btnImportFromExcel.Appearance = appearance5;
            this.btnImportFromExcel.Name = "btnImportFromExcel";
            this.btnImportFromExcel.Click += new System.EventHandler(this.btnImportFromExcel_Click);
            // 
            // fillPanel
            // 
            resources.ApplyResources(this.fillPanel, "fillPanel");
            this.fillPanel.Name = "fillPanel";
            // 
            // BaseImportForm
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.fillPanel);
            this.Controls.Add(this.bottomPanel);
            this.Name = "BaseImportForm";
            this.bottomPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        [System.ComponentModel.Browsable(true)]
        public event System.Action OnImportNow;

        [System.ComponentModel.Browsable(true)]
        public event System.Action OnValidate;

        [System.ComponentModel.Browsable(true)]
        public event System.Action OnSave;

        [System.ComponentModel.Browsable(true)]
        public event System.Action<Cytatra.VendSys.Model.Excel.ImportExcelModel> OnImportFromExcel;

        [System.ComponentModel.Browsable(true)]
        public event System.Action OnEditInExcel;
    }
}
