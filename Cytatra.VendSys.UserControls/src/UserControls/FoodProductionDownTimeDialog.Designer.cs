namespace Cytatra.VendSys.UserControls {
    partial class FoodProductionDownTimeDialog {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FoodProductionDownTimeDialog));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.btnOK = new Infragistics.Win.Misc.UltraButton();
            this.tsRestartTime = new Infragistics.Win.UltraWinEditors.UltraTimeSpanEditor();
            this.lblRestartTime = new Infragistics.Win.Misc.UltraLabel();
            this.tsDownTime = new Infragistics.Win.UltraWinEditors.UltraTimeSpanEditor();
            this.lblDownTime = new Infragistics.Win.Misc.UltraLabel();
            this.lblReason = new Infragistics.Win.Misc.UltraLabel();
            this.txtReason = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ((System.ComponentModel.ISupportInitialize)(this.tsRestartTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsDownTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReason)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // tsRestartTime
            // 
            resources.ApplyResources(this.tsRestartTime, "tsRestartTime");
            this.tsRestartTime.MaxValue = System.TimeSpan.Parse("23:59:59");
            this.tsRestartTime.Name = "tsRestartTime";
            this.tsRestartTime.SpinButtonVisible = false;
            this.tsRestartTime.ValidationError += new Infragistics.Win.UltraWinEditors.TimeSpanEditorValidationErrorHandler(this.tsRestartTime_ValidationError);
            // 
            // lblRestartTime
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.lblRestartTime.Appearance = appearance1;
            resources.ApplyResources(this.lblRestartTime, "lblRestartTime");
            this.lblRestartTime.Name = "lblRestartTime";
            // 
            // tsDownTime
            // 
            resources.ApplyResources(this.tsDownTime, "tsDownTime");
            this.tsDownTime.MaxValue = System.TimeSpan.Parse("23:59:59");
            this.tsDownTime.Name = "tsDownTime";
            this.tsDownTime.SpinButtonVisible = false;
            this.tsDownTime.ValidationError += new Infragistics.Win.UltraWinEditors.TimeSpanEditorValidationErrorHandler(this.tsDownTime_ValidationError);
            // 
            // lblDownTime
            // 
            resources.ApplyResources(appearance2, "appearance2");
            this.lblDownTime.Appearance = appearance2;
            resources.ApplyResources(this.lblDownTime, "lblDownTime");
            this.lblDownTime.Name = "lblDownTime";
            // 
            // lblReason
            // 
            resources.ApplyResources(appearance3, "appearance3");
            this.lblReason.Appearance = appearance3;
            resources.ApplyResources(this.lblReason, "lblReason");
            this.lblReason.Name = "lblReason";
            // 
            // txtReason
            // 
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            this.txtReason.Appearance = appearance4;
            this.txtReason.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.txtReason, "txtReason");
            this.txtReason.MaxLength = 50;
            this.txtReason.Name = "txtReason";
            // 
            // FoodProductionDownTimeDialog
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtReason);
            this.Controls.Add(this.lblReason);
            this.Controls.Add(this.tsRestartTime);
            this.Controls.Add(this.lblRestartTime);
            this.Controls.Add(this.tsDownTime);
            this.Controls.Add(this.lblDownTime);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FoodProductionDownTimeDialog";
            ((System.ComponentModel.ISupportInitialize)(this.tsRestartTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsDownTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReason)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Infragistics.Win.Misc.UltraButton btnOK;
        protected Infragistics.Win.UltraWinEditors.UltraTimeSpanEditor tsRestartTime;
        private Infragistics.Win.Misc.UltraLabel lblRestartTime;
        protected Infragistics.Win.UltraWinEditors.UltraTimeSpanEditor tsDownTime;
        private Infragistics.Win.Misc.UltraLabel lblDownTime;
        private Infragistics.Win.Misc.UltraLabel lblReason;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtReason;
    }
}
