namespace Cytatra.VendSys.UserControls
{
    partial class RestockForecastDetailForm
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RestockForecastDetailForm));
            this.tab = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.sharedControl = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            ((System.ComponentModel.ISupportInitialize)(this.tab)).BeginInit();
            this.tab.SuspendLayout();
            this.SuspendLayout();
            // 
            // tab
            // 
            this.tab.Controls.Add(this.sharedControl);
            this.tab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab.Location = new System.Drawing.Point(0, 0);
            this.tab.Name = "tab";
            this.tab.SharedControlsPage = this.sharedControl;
            this.tab.ShowTabListButton = Infragistics.Win.DefaultableBoolean.False;
            this.tab.Size = new System.Drawing.Size(1814, 611);
            this.tab.TabIndex = 0;
            this.tab.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tab_SelectedTabChanged);
            // 
            // sharedControl
            // 
            this.sharedControl.Location = new System.Drawing.Point(1, 20);
            this.sharedControl.Name = "sharedControl";
            this.sharedControl.Size = new System.Drawing.Size(1810, 588);
            // 
            // RestockForecastDetailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1814, 611);
            this.Controls.Add(this.tab);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(1830, 650);
            this.Name = "RestockForecastDetailForm";
            this.Text = "Restock Forecast Detail - {0}";
            this.Load += new System.EventHandler(this.RestockForecastDetailForm_Load);
            this.Shown += new System.EventHandler(this.RestockForecastDetailForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.tab)).EndInit();
            this.tab.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Infragistics.Win.UltraWinTabControl.UltraTabControl tab;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage sharedControl;
    }
}
