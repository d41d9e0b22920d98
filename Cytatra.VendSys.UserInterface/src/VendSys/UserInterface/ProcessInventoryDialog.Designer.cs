namespace Cytatra.VendSys.UserInterface
{
  partial class ProcessInventoryDialog
  {
    private System.ComponentModel.IContainer components;
    private Infragistics.Win.Misc.UltraButton btnProcess;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIssueManufactured;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIssueRouteReq;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIssueInterWarehouse;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIssueSalesInvoice;

    protected override void Dispose(bool disposing) {
      if (disposing && components != null)
        components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProcessInventoryDialog));
      this.btnProcess = new Infragistics.Win.Misc.UltraButton();
      this.chkIssueManufactured = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.chkIssueRouteReq = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.chkIssueInterWarehouse = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.chkIssueSalesInvoice = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      ((System.ComponentModel.ISupportInitialize)(this.chkIssueManufactured)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkIssueRouteReq)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkIssueInterWarehouse)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkIssueSalesInvoice)).BeginInit();
      this.SuspendLayout();
      // 
      // btnProcess
      // 
      this.btnProcess.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
      this.btnProcess.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.btnProcess.Location = new System.Drawing.Point(140, 150);
      this.btnProcess.Name = "btnProcess";
      this.btnProcess.Size = new System.Drawing.Size(120, 28);
      this.btnProcess.TabIndex = 5;
      this.btnProcess.Text = "Process";
      this.btnProcess.Click += new System.EventHandler(this.btnProcess_Click);
      // 
      // chkIssueManufactured
      // 
      appearance1.FontData.SizeInPoints = 8.25F;
      appearance1.ForeColor = System.Drawing.Color.Black;
      this.chkIssueManufactured.Appearance = appearance1;
      this.chkIssueManufactured.Location = new System.Drawing.Point(54, 22);
      this.chkIssueManufactured.Name = "chkIssueManufactured";
      this.chkIssueManufactured.Size = new System.Drawing.Size(307, 20);
      this.chkIssueManufactured.TabIndex = 6;
      this.chkIssueManufactured.Text = "Issue commissary items to warehouse from kitchen";
      // 
      // chkIssueRouteReq
      // 
      appearance2.FontData.SizeInPoints = 8.25F;
      appearance2.ForeColor = System.Drawing.Color.Black;
      this.chkIssueRouteReq.Appearance = appearance2;
      this.chkIssueRouteReq.Location = new System.Drawing.Point(54, 74);
      this.chkIssueRouteReq.Name = "chkIssueRouteReq";
      this.chkIssueRouteReq.Size = new System.Drawing.Size(307, 20);
      this.chkIssueRouteReq.TabIndex = 7;
      this.chkIssueRouteReq.Text = "Issue driver food orders to routes";
      // 
      // chkIssueInterWarehouse
      // 
      appearance3.FontData.SizeInPoints = 8.25F;
      appearance3.ForeColor = System.Drawing.Color.Black;
      this.chkIssueInterWarehouse.Appearance = appearance3;
      this.chkIssueInterWarehouse.Location = new System.Drawing.Point(54, 48);
      this.chkIssueInterWarehouse.Name = "chkIssueInterWarehouse";
      this.chkIssueInterWarehouse.Size = new System.Drawing.Size(307, 20);
      this.chkIssueInterWarehouse.TabIndex = 8;
      this.chkIssueInterWarehouse.Text = "Issue an inter-warehouse transfer";
      // 
      // chkIssueSalesInvoice
      // 
      appearance4.FontData.SizeInPoints = 8.25F;
      appearance4.ForeColor = System.Drawing.Color.Black;
      this.chkIssueSalesInvoice.Appearance = appearance4;
      this.chkIssueSalesInvoice.Location = new System.Drawing.Point(54, 100);
      this.chkIssueSalesInvoice.Name = "chkIssueSalesInvoice";
      this.chkIssueSalesInvoice.Size = new System.Drawing.Size(307, 20);
      this.chkIssueSalesInvoice.TabIndex = 9;
      this.chkIssueSalesInvoice.Text = "Issue sales invoices";
      // 
      // ProcessInventoryDialog
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(384, 190);
      this.Controls.Add(this.chkIssueSalesInvoice);
      this.Controls.Add(this.chkIssueInterWarehouse);
      this.Controls.Add(this.chkIssueRouteReq);
      this.Controls.Add(this.chkIssueManufactured);
      this.Controls.Add(this.btnProcess);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "ProcessInventoryDialog";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Process Inventory";
      ((System.ComponentModel.ISupportInitialize)(this.chkIssueManufactured)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkIssueRouteReq)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkIssueInterWarehouse)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkIssueSalesInvoice)).EndInit();
      this.ResumeLayout(false);
    }
  }
}
