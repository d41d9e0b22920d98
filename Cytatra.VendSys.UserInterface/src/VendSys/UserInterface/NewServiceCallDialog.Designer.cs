namespace Cytatra.VendSys.UserInterface
{
    partial class NewServiceCallDialog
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
	    System.ComponentModel.ComponentResourceManager resources =
	       new System.ComponentModel.ComponentResourceManager
	          (typeof(NewServiceCallDialog));
	    this.newServiceCall = new Cytatra.VendSys.UserInterface.
	       NewServiceCallEditor();
	    this.SuspendLayout();
	    // 
	    // newServiceCall
	    // 
	    this.newServiceCall.AccountId = 0;
	    this.newServiceCall.AssetId = 0;
	    this.newServiceCall.CallReason = null;
	    resources.ApplyResources(this.newServiceCall,
	       "newServiceCall");
	    this.newServiceCall.Name = "newServiceCall";
	    this.newServiceCall.CallCreated +=
	       new System.Action<int>(this.
                  newServiceCall_CallCreated);
	    this.newServiceCall.CallUpdated +=
	       new System.Action<System.Data.DataRowView>(this.
                  newServiceCall_CallUpdated);
	    // 
	    // NewServiceCallDialog
	    // 
	    resources.ApplyResources(this,
	       "$this");
	    this.AutoScaleMode =
	       System.Windows.Forms.AutoScaleMode.Font;
	    this.Controls.Add(this.newServiceCall);
	    this.Name = "NewServiceCallDialog";
	    this.ResumeLayout(false);

        }

        #endregion

        private NewServiceCallEditor newServiceCall;
    }
}
