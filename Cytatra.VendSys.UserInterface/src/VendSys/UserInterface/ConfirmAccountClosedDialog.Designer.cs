namespace Cytatra.VendSys.UserInterface
{
	partial class ConfirmAccountClosedDialog
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfirmAccountClosedDialog));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			this.lblHeader = new Infragistics.Win.Misc.UltraLabel();
			this.btnCancel = new Infragistics.Win.Misc.UltraButton();
			this.btnDontService = new Infragistics.Win.Misc.UltraButton();
			this.btnService = new Infragistics.Win.Misc.UltraButton();
			this.btnReschedule = new Infragistics.Win.Misc.UltraButton();
			this.chkApplyToAll = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			((System.ComponentModel.ISupportInitialize)(this.chkApplyToAll)).BeginInit();
			this.SuspendLayout();
			//
			// lblHeader
			//
			resources.ApplyResources(this.lblHeader, "lblHeader");
			resources.ApplyResources(appearance1, "appearance1");
			this.lblHeader.Appearance = appearance1;
			this.lblHeader.Name = "lblHeader";
			//
			// btnCancel
			//
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			//
			// btnDontService
			//
			resources.ApplyResources(this.btnDontService, "btnDontService");
			this.btnDontService.Name = "btnDontService";
			this.btnDontService.Click += new System.EventHandler(this.btnDontService_Click);
			//
			// btnService
			//
			resources.ApplyResources(this.btnService, "btnService");
			this.btnService.Name = "btnService";
			this.btnService.Click += new System.EventHandler(this.btnService_Click);
			//
			// btnReschedule
			//
			resources.ApplyResources(this.btnReschedule, "btnReschedule");
			this.btnReschedule.Name = "btnReschedule";
			this.btnReschedule.Click += new System.EventHandler(this.btnReschedule_Click);
			//
			// chkApplyToAll
			//
			resources.ApplyResources(this.chkApplyToAll, "chkApplyToAll");
			this.chkApplyToAll.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkApplyToAll.Name = "chkApplyToAll";
			//
			// ConfirmAccountClosedDialog
			//
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.chkApplyToAll);
			this.Controls.Add(this.btnService);
			this.Controls.Add(this.btnReschedule);
			this.Controls.Add(this.btnDontService);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.lblHeader);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ConfirmAccountClosedDialog";
			((System.ComponentModel.ISupportInitialize)(this.chkApplyToAll)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		private Infragistics.Win.Misc.UltraLabel lblHeader;
		private Infragistics.Win.Misc.UltraButton btnCancel;
		private Infragistics.Win.Misc.UltraButton btnDontService;
		private Infragistics.Win.Misc.UltraButton btnService;
		private Infragistics.Win.Misc.UltraButton btnReschedule;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkApplyToAll;
	}
}
