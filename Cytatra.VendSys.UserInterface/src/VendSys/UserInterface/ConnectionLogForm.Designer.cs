namespace Cytatra.VendSys.UserInterface
{
    partial class ConnectionLogForm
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConnectionLogForm));
			this.lblRegion = new System.Windows.Forms.Label();
			this.lblRoute = new System.Windows.Forms.Label();
			this.grdLog = new System.Windows.Forms.DataGridView();
			this.btnLoad = new System.Windows.Forms.Button();
			this.lblFaultDetail = new System.Windows.Forms.Label();
			this.grdFaults = new System.Windows.Forms.DataGridView();
			this.lblMachine = new System.Windows.Forms.Label();
			this.cmbAsset = new Cytatra.VendSys.UserControls.AssetComboBox();
			this.cmbRoute = new Cytatra.VendSys.UserControls.RouteComboBox();
			this.cmbRegion = new Cytatra.VendSys.UserControls.RegionComboBox();
			this.btnEditSales = new Infragistics.Win.Misc.UltraButton();
			this.dateRange = new Cytatra.VendSys.UserControls.DateRangeEditor();
			((System.ComponentModel.ISupportInitialize)(this.grdLog)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdFaults)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbAsset)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).BeginInit();
			this.SuspendLayout();
			// 
			// lblRegion
			// 
			resources.ApplyResources(this.lblRegion, "lblRegion");
			this.lblRegion.Name = "lblRegion";
			// 
			// lblRoute
			// 
			resources.ApplyResources(this.lblRoute, "lblRoute");
			this.lblRoute.Name = "lblRoute";
			// 
			// grdLog
			// 
			this.grdLog.AllowUserToAddRows = false;
			this.grdLog.AllowUserToDeleteRows = false;
			this.grdLog.AllowUserToResizeRows = false;
			resources.ApplyResources(this.grdLog, "grdLog");
			this.grdLog.BackgroundColor = System.Drawing.SystemColors.Control;
			this.grdLog.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.grdLog.MultiSelect = false;
			this.grdLog.Name = "grdLog";
			this.grdLog.ReadOnly = true;
			this.grdLog.RowHeadersVisible = false;
			this.grdLog.SelectionChanged += new System.EventHandler(this.grdLog_SelectionChanged);
			this.grdLog.DoubleClick += new System.EventHandler(this.grdLog_DoubleClick);
			// 
			// btnLoad
			// 
			resources.ApplyResources(this.btnLoad, "btnLoad");
			this.btnLoad.Name = "btnLoad";
			this.btnLoad.UseVisualStyleBackColor = true;
			this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
			// 
			// lblFaultDetail
			// 
			resources.ApplyResources(this.lblFaultDetail, "lblFaultDetail");
			this.lblFaultDetail.Name = "lblFaultDetail";
			// 
			// grdFaults
			// 
			this.grdFaults.AllowUserToAddRows = false;
			this.grdFaults.AllowUserToDeleteRows = false;
			this.grdFaults.AllowUserToResizeRows = false;
			resources.ApplyResources(this.grdFaults, "grdFaults");
			this.grdFaults.BackgroundColor = System.Drawing.SystemColors.Control;
			this.grdFaults.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.grdFaults.MultiSelect = false;
			this.grdFaults.Name = "grdFaults";
			this.grdFaults.ReadOnly = true;
			this.grdFaults.RowHeadersVisible = false;
			// 
			// lblMachine
			// 
			resources.ApplyResources(this.lblMachine, "lblMachine");
			this.lblMachine.Name = "lblMachine";
			// 
			// cmbAsset
			// 
			this.cmbAsset.DisplayMember = "Description";
			resources.ApplyResources(this.cmbAsset, "cmbAsset");
			this.cmbAsset.Name = "cmbAsset";
			this.cmbAsset.ValueMember = "Id";
			// 
			// cmbRoute
			// 
			this.cmbRoute.IntValue = 0;
			this.cmbRoute.Item = null;
			resources.ApplyResources(this.cmbRoute, "cmbRoute");
			this.cmbRoute.Name = "cmbRoute";
			this.cmbRoute.SelectSingleRoute = false;
			this.cmbRoute.ValueChanged += new System.EventHandler(this.cmbRoute_ValueChanged);
			// 
			// cmbRegion
			// 
			this.cmbRegion.IntValue = 0;
			this.cmbRegion.Item = null;
			resources.ApplyResources(this.cmbRegion, "cmbRegion");
			this.cmbRegion.Name = "cmbRegion";
			this.cmbRegion.ValueChanged += new System.EventHandler(this.cmbRegion_ValueChanged);
			// 
			// btnEditSales
			// 
			resources.ApplyResources(this.btnEditSales, "btnEditSales");
			this.btnEditSales.Name = "btnEditSales";
			this.btnEditSales.Click += new System.EventHandler(this.btnEditSales_Click);
			// 
			// dateRange
			// 
			this.dateRange.FromDateVisibility = true;
			resources.ApplyResources(this.dateRange, "dateRange");
			this.dateRange.Name = "dateRange";
			this.dateRange.PeriodId = null;
			// 
			// ConnectionLogForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.dateRange);
			this.Controls.Add(this.btnEditSales);
			this.Controls.Add(this.cmbAsset);
			this.Controls.Add(this.grdFaults);
			this.Controls.Add(this.lblFaultDetail);
			this.Controls.Add(this.cmbRoute);
			this.Controls.Add(this.cmbRegion);
			this.Controls.Add(this.btnLoad);
			this.Controls.Add(this.grdLog);
			this.Controls.Add(this.lblMachine);
			this.Controls.Add(this.lblRoute);
			this.Controls.Add(this.lblRegion);
			this.Name = "ConnectionLogForm";
			this.Load += new System.EventHandler(this.ConnectionLogForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.grdLog)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdFaults)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbAsset)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblRegion;
        private System.Windows.Forms.Label lblRoute;
        private System.Windows.Forms.DataGridView grdLog;
        private System.Windows.Forms.Button btnLoad;
		private Cytatra.VendSys.UserControls.RegionComboBox cmbRegion;
		private Cytatra.VendSys.UserControls.RouteComboBox cmbRoute;
        private System.Windows.Forms.Label lblFaultDetail;
        private System.Windows.Forms.DataGridView grdFaults;
		private Cytatra.VendSys.UserControls.AssetComboBox cmbAsset;
        private System.Windows.Forms.Label lblMachine;
		private Infragistics.Win.Misc.UltraButton btnEditSales;
		private Cytatra.VendSys.UserControls.DateRangeEditor dateRange;

    }
}
