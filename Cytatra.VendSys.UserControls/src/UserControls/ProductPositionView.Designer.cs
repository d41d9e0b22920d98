namespace Cytatra.VendSys.UserControls
{
    partial class ProductPositionView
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.pnlFill = new System.Windows.Forms.Panel();
            this.mainPanel = new Infragistics.Win.Misc.UltraPanel();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.lblCols = new Infragistics.Win.Misc.UltraLabel();
            this.lblRows = new Infragistics.Win.Misc.UltraLabel();
            this.numCols = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.numRows = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.pnlFill.SuspendLayout();
            this.mainPanel.SuspendLayout();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCols)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRows)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlFill
            // 
            this.pnlFill.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlFill.Controls.Add(this.mainPanel);
            this.pnlFill.Location = new System.Drawing.Point(0, 36);
            this.pnlFill.Name = "pnlFill";
            this.pnlFill.Padding = new System.Windows.Forms.Padding(2);
            this.pnlFill.Size = new System.Drawing.Size(603, 394);
            this.pnlFill.TabIndex = 0;
            // 
            // mainPanel
            // 
            this.mainPanel.AllowDrop = true;
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel.Location = new System.Drawing.Point(2, 2);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(599, 390);
            this.mainPanel.TabIndex = 0;
            this.mainPanel.Resize += new System.EventHandler(this.mainPanel_Resize);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.lblCols);
            this.pnlTop.Controls.Add(this.lblRows);
            this.pnlTop.Controls.Add(this.numCols);
            this.pnlTop.Controls.Add(this.numRows);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(603, 36);
            this.pnlTop.TabIndex = 1;
            // 
            // lblCols
            // 
            appearance1.TextHAlignAsString = "Right";
            this.lblCols.Appearance = appearance1;
            this.lblCols.Location = new System.Drawing.Point(119, 11);
            this.lblCols.Name = "lblCols";
            this.lblCols.Size = new System.Drawing.Size(61, 17);
            this.lblCols.TabIndex = 1;
            this.lblCols.Text = "Columns:";
            // 
            // lblRows
            // 
            appearance2.TextHAlignAsString = "Right";
            this.lblRows.Appearance = appearance2;
            this.lblRows.Location = new System.Drawing.Point(3, 11);
            this.lblRows.Name = "lblRows";
            this.lblRows.Size = new System.Drawing.Size(41, 17);
            this.lblRows.TabIndex = 1;
            this.lblRows.Text = "Rows:";
            // 
            // numCols
            // 
            this.numCols.Enabled = false;
            this.numCols.Location = new System.Drawing.Point(186, 7);
            this.numCols.MaskInput = "nnnn";
            this.numCols.MaxValue = maximumNumberOfColumns;
            this.numCols.MinValue = 1;
            this.numCols.Name = "numCols";
            this.numCols.Size = new System.Drawing.Size(63, 21);
            this.numCols.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.numCols.SpinWrapBehavior = Infragistics.Win.UltraWinEditors.SpinWrapBehavior.Wrap;
            this.numCols.TabIndex = 0;
            this.numCols.Value = 1;
            this.numCols.ValueChanged += new System.EventHandler(this.numCols_ValueChanged);
            // 
            // numRows
            // 
            this.numRows.Location = new System.Drawing.Point(50, 7);
            this.numRows.MaskInput = "nnnn";
            this.numRows.MaxValue = maximumNumberOfRows;
            this.numRows.MinValue = 1;
            this.numRows.Name = "numRows";
            this.numRows.Size = new System.Drawing.Size(63, 21);
            this.numRows.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.numRows.SpinWrapBehavior = Infragistics.Win.UltraWinEditors.SpinWrapBehavior.Wrap;
            this.numRows.TabIndex = 0;
            this.numRows.Value = 1;
            this.numRows.ValueChanged += new System.EventHandler(this.numRows_ValueChanged);
            // 
            // ProductPositionView
            // 
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.pnlFill);
            this.Name = "ProductPositionView";
            this.Size = new System.Drawing.Size(603, 430);
            this.pnlFill.ResumeLayout(false);
            this.mainPanel.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCols)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRows)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlFill;
        private System.Windows.Forms.Panel pnlTop;
        private Infragistics.Win.Misc.UltraLabel lblCols;
        private Infragistics.Win.Misc.UltraLabel lblRows;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numCols;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numRows;
        private Infragistics.Win.Misc.UltraPanel mainPanel;
    }
}
