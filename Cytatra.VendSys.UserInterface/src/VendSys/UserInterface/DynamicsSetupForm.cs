/*
 * Edits a single setup object holding one connection string: on load or cancel it fetches the
 * object through the web-service client and binds the text editor to it, so edits land in that
 * object, and save sends it back. Typing in the editor puts the base form into edit mode.
 */
namespace Cytatra.VendSys.UserInterface
{
	public class DynamicsSetupForm : BaseDataForm
	{
		private System.ComponentModel.IContainer components = null;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txteConnectConnectionString;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Cytatra.VendSys.Model.Integration.DynamicsSetupModel dynSetup;

		public DynamicsSetupForm()
		{
			// Must come after the designer code, which sets these three buttons visible.
			InitializeComponent();
			NewButtonVisible = false;
			DeleteButtonVisible = false;
			SearchButtonVisible = false;
		}

		#region Form Management Methods

		private void DynamicsSetupForm_Load(object sender, System.EventArgs e)
		{
			LoadRecord(null);
		}

		#endregion Form Management Methods

		#region Data Access Methods

		/// <summary>
		/// The key is ignored because there is one setup record; errors are shown and reported as
		/// false.
		/// </summary>
		public override bool LoadRecord(object key)
		{
			try
			{
				this.dynSetup = WebServiceProxy.ClientProxy.Instance.GetDynamicsSetup();
				Core.Binder.BindTextEditor(txteConnectConnectionString, this.dynSetup, nameof(Model.Integration.DynamicsSetupModel.eConnectConnectionString));
				return true;
			}
			catch (System.Exception ex)
			{
				Core.ErrorHandler.Display(ex);
				return false;
			}
		}

		#endregion Data Access Methods

		#region Save, Cancel, Delete

		protected override void SaveRecord()
		{
			// The bound object already carries the editor's changes.
			WebServiceProxy.ClientProxy.Instance.SaveDynamicsSetup(this.dynSetup);
		}

		protected override void CancelRecord()
		{
			// Refetching replaces the edited object, discarding unsaved changes.
			LoadRecord(null);
		}

		#endregion Save, Cancel, Delete

		#region Control Events

		private void txteConnectConnectionString_ValueChanged(object sender, System.EventArgs e)
		{
			EnterEditMode();
		}

		#endregion Control Events

		#region Component Designer Generated Code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DynamicsSetupForm));
			this.txteConnectConnectionString = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			((System.ComponentModel.ISupportInitialize)(this.txteConnectConnectionString)).BeginInit();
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
			// txteConnectConnectionString
			// 
			resources.ApplyResources(this.txteConnectConnectionString, "txteConnectConnectionString");
			this.txteConnectConnectionString.Name = "txteConnectConnectionString";
			this.txteConnectConnectionString.ValueChanged += new System.EventHandler(this.txteConnectConnectionString_ValueChanged);
			// 
			// ultraLabel1
			// 
			resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
			this.ultraLabel1.Name = "ultraLabel1";
			// 
			// DynamicsSetupForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.ultraLabel1);
			this.Controls.Add(this.txteConnectConnectionString);
			this.DeleteButtonVisible = true;
			this.Name = "DynamicsSetupForm";
			this.NewButtonVisible = true;
			this.SearchButtonVisible = true;
			this.Load += new System.EventHandler(this.DynamicsSetupForm_Load);
			this.Controls.SetChildIndex(this.btnSave, 0);
			this.Controls.SetChildIndex(this.txteConnectConnectionString, 0);
			this.Controls.SetChildIndex(this.btnCancel, 0);
			this.Controls.SetChildIndex(this.lblUserUpdate, 0);
			this.Controls.SetChildIndex(this.ultraLabel1, 0);
			((System.ComponentModel.ISupportInitialize)(this.txteConnectConnectionString)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion Component Designer Generated Code
	}
}
