namespace Cytatra.VendSys.UserInterface
{
    partial class AddCashBagsDialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddCashBagsDialog));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.btnOk = new Infragistics.Win.Misc.UltraButton();
            this.lblStart = new Infragistics.Win.Misc.UltraLabel();
            this.lblCount = new Infragistics.Win.Misc.UltraLabel();
            this.lblBarcodePrefix = new Infragistics.Win.Misc.UltraLabel();
            this.txtBarcodePrefix = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblExample = new Infragistics.Win.Misc.UltraLabel();
            this.txtBarcodeSuffix = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblBarcodeStart = new Infragistics.Win.Misc.UltraLabel();
            this.lblBarcodeSuffix = new Infragistics.Win.Misc.UltraLabel();
            this.lstBags = new System.Windows.Forms.ListBox();
            this.txtStart = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtCount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtBarcodeStart = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcodePrefix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcodeSuffix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCount)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // lblStart
            // 
            resources.ApplyResources(this.lblStart, "lblStart");
            this.lblStart.Name = "lblStart";
            // 
            // lblCount
            // 
            resources.ApplyResources(this.lblCount, "lblCount");
            this.lblCount.Name = "lblCount";
            // 
            // lblBarcodePrefix
            // 
            resources.ApplyResources(this.lblBarcodePrefix, "lblBarcodePrefix");
            this.lblBarcodePrefix.Name = "lblBarcodePrefix";
            // 
            // txtBarcodePrefix
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.txtBarcodePrefix.Appearance = appearance1;
            resources.ApplyResources(this.txtBarcodePrefix, "txtBarcodePrefix");
            this.txtBarcodePrefix.MaxLength = 9;
            this.txtBarcodePrefix.Name = "txtBarcodePrefix";
            this.txtBarcodePrefix.ValueChanged += new System.EventHandler(this.txtBarcode_ValueChanged);
            // 
            // lblExample
            // 
            resources.ApplyResources(this.lblExample, "lblExample");
            this.lblExample.Name = "lblExample";
            // 
            // txtBarcodeSuffix
            // 
            resources.ApplyResources(appearance2, "appearance2");
            this.txtBarcodeSuffix.Appearance = appearance2;
            resources.ApplyResources(this.txtBarcodeSuffix, "txtBarcodeSuffix");
            this.txtBarcodeSuffix.MaxLength = 9;
            this.txtBarcodeSuffix.Name = "txtBarcodeSuffix";
            this.txtBarcodeSuffix.ValueChanged += new System.EventHandler(this.txtBarcode_ValueChanged);
            // 
            // lblBarcodeStart
            // 
            resources.ApplyResources(this.lblBarcodeStart, "lblBarcodeStart");
            this.lblBarcodeStart.Name = "lblBarcodeStart";
            // 
            // lblBarcodeSuffix
            // 
            resources.ApplyResources(this.lblBarcodeSuffix, "lblBarcodeSuffix");
            this.lblBarcodeSuffix.Name = "lblBarcodeSuffix";
            // 
            // lstBags
            // 
            this.lstBags.FormattingEnabled = true;
            resources.ApplyResources(this.lstBags, "lstBags");
            this.lstBags.Name = "lstBags";
            // 
            // txtStart
            // 
            resources.ApplyResources(this.txtStart, "txtStart");
            this.txtStart.MaxValue = 1000000;
            this.txtStart.MinValue = 1;
            this.txtStart.Name = "txtStart";
            this.txtStart.Value = 1;
            this.txtStart.ValueChanged += new System.EventHandler(this.txtStart_ValueChanged);
            // 
            // txtCount
            // 
            resources.ApplyResources(this.txtCount, "txtCount");
            this.txtCount.MaxValue = 10000;
            this.txtCount.MinValue = 1;
            this.txtCount.Name = "txtCount";
            this.txtCount.Value = 100;
            this.txtCount.ValueChanged += new System.EventHandler(this.txtCount_ValueChanged);
            // 
            // txtBarcodeStart
            // 
            resources.ApplyResources(appearance3, "appearance3");
            this.txtBarcodeStart.Appearance = appearance3;
            this.txtBarcodeStart.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.txtBarcodeStart.InputMask = "nnnnnnnn";
            resources.ApplyResources(this.txtBarcodeStart, "txtBarcodeStart");
            this.txtBarcodeStart.MaxValue = 90000000;
            this.txtBarcodeStart.MinValue = 1;
            this.txtBarcodeStart.Name = "txtBarcodeStart";
            this.txtBarcodeStart.NonAutoSizeHeight = 20;
            this.txtBarcodeStart.MaskChanged += new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit.MaskChangedEventHandler(this.txtBarcodeStart_MaskChanged);
            this.txtBarcodeStart.ValueChanged += new System.EventHandler(this.txtBarcodeStart_ValueChanged);
            // 
            // AddCashBagsDialog
            // 
            this.AcceptButton = this.btnOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.txtBarcodeStart);
            this.Controls.Add(this.txtCount);
            this.Controls.Add(this.txtStart);
            this.Controls.Add(this.lstBags);
            this.Controls.Add(this.lblExample);
            this.Controls.Add(this.txtBarcodeSuffix);
            this.Controls.Add(this.txtBarcodePrefix);
            this.Controls.Add(this.lblBarcodeSuffix);
            this.Controls.Add(this.lblBarcodeStart);
            this.Controls.Add(this.lblBarcodePrefix);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.lblStart);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "AddCashBagsDialog";
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcodePrefix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcodeSuffix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.Misc.UltraButton btnCancel;
        private Infragistics.Win.Misc.UltraButton btnOk;
        private Infragistics.Win.Misc.UltraLabel lblStart;
        private Infragistics.Win.Misc.UltraLabel lblCount;
        private Infragistics.Win.Misc.UltraLabel lblBarcodePrefix;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtBarcodePrefix;
        private Infragistics.Win.Misc.UltraLabel lblExample;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtBarcodeSuffix;
        private Infragistics.Win.Misc.UltraLabel lblBarcodeStart;
        private Infragistics.Win.Misc.UltraLabel lblBarcodeSuffix;
        private System.Windows.Forms.ListBox lstBags;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtStart;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtCount;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtBarcodeStart;
    }
}
