namespace Cytatra.VendSys.UserControls
{
    partial class ProductPositionRowView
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
            this.mainPanel = new Infragistics.Win.Misc.UltraPanel();
            this.mainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.AllowDrop = true;
            appearance1.BackColor = System.Drawing.Color.Silver;
            this.mainPanel.Appearance = appearance1;
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel.Location = new System.Drawing.Point(0, 0);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(512, 127);
            this.mainPanel.TabIndex = 1;
            // 
            // ProductPositionRowView
            // 
            this.Controls.Add(this.mainPanel);
            this.Name = "ProductPositionRowView";
            this.Size = new System.Drawing.Size(512, 127);
            this.Load += new System.EventHandler(this.ProductPositionRowView_Load);
            this.Resize += new System.EventHandler(this.ProductPositionRowView_Resize);
            this.mainPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel mainPanel;
    }
}
