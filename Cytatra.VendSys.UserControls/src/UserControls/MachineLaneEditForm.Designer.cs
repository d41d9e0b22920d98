namespace Cytatra.VendSys.UserControls
{
    partial class MachineLaneEditForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MachineLaneEditForm));
            this.btnSave = new Infragistics.Win.Misc.UltraButton();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.laneEditor = new MachineLaneEditor();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.Name = "btnSave";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            // 
            // laneEditor
            // 
            this.laneEditor.AllowSellThrough = false;
            resources.ApplyResources(this.laneEditor, "laneEditor");
            this.laneEditor.CoilWidth = 1;
            this.laneEditor.DefaultVendPrice = new decimal(new int[] { 0, 0, 0, 0 });
            this.laneEditor.IsBinding = true;
            this.laneEditor.IsEnabled = false;
            this.laneEditor.IsFitPickSelect = null;
            this.laneEditor.IsUsdaCompliant = null;
            this.laneEditor.LaneCode = "A1";
            this.laneEditor.LaneColumns = null;
            this.laneEditor.LaneIndex = null;
            this.laneEditor.Maximum = 0;
            this.laneEditor.Minimum = 0;
            this.laneEditor.Name = "laneEditor";
            this.laneEditor.NutritionalGroupColor = null;
            this.laneEditor.NutritionGroup = null;
            this.laneEditor.Par = 0;
            this.laneEditor.PhysicalColumns = null;
            this.laneEditor.Price = new decimal(new int[] { 0, 0, 0, 0 });
            this.laneEditor.Product = null;
            this.laneEditor.ProductDescription = "(search)";
            this.laneEditor.ProductId = null;
            this.laneEditor.ProductImage = null;
            this.laneEditor.OnProductSearchClicked += new System.Action<string>(this.laneEditor_OnProductSearchClicked);
            // 
            // MachineLaneEditForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.laneEditor);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MachineLaneEditForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MachineLaneEditForm_KeyDown);
            this.ResumeLayout(false);
        }

        #endregion

        private MachineLaneEditor laneEditor;
        private Infragistics.Win.Misc.UltraButton btnSave;
        private Infragistics.Win.Misc.UltraButton btnCancel;
    }
}
