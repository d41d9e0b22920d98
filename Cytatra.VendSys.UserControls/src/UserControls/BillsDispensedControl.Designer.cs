namespace Cytatra.VendSys.UserControls
{
    partial class BillsDispensedControl
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel layout;
        private System.Windows.Forms.TextBox txtCashBox;
        private System.Windows.Forms.Label lblCashBoxLast;
        private System.Windows.Forms.TextBox txtCashBoxDelta;
        private System.Windows.Forms.TextBox txtRecycler1;
        private System.Windows.Forms.Label lblRecycler1Last;
        private System.Windows.Forms.TextBox txtRecycler1Delta;
        private System.Windows.Forms.TextBox txtRecycler2;
        private System.Windows.Forms.Label lblRecycler2Last;
        private System.Windows.Forms.TextBox txtRecycler2Delta;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// A grid of the three bill stores (cash box, recycler 1 and 2) against their count, the
        /// last count and the difference.
        /// </summary>
        private void InitializeComponent()
        {
            this.layout = new System.Windows.Forms.TableLayoutPanel();
            this.txtCashBox = new System.Windows.Forms.TextBox();
            this.lblCashBoxLast = new System.Windows.Forms.Label();
            this.txtCashBoxDelta = new System.Windows.Forms.TextBox();
            this.txtRecycler1 = new System.Windows.Forms.TextBox();
            this.lblRecycler1Last = new System.Windows.Forms.Label();
            this.txtRecycler1Delta = new System.Windows.Forms.TextBox();
            this.txtRecycler2 = new System.Windows.Forms.TextBox();
            this.lblRecycler2Last = new System.Windows.Forms.Label();
            this.txtRecycler2Delta = new System.Windows.Forms.TextBox();
            this.layout.SuspendLayout();
            this.SuspendLayout();
            // 
            // layout
            // 
            this.layout.ColumnCount = 4;
            this.layout.RowCount = 4;
            this.layout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layout.Controls.Add(new System.Windows.Forms.Label { Text = "Count", AutoSize = true }, 1, 0);
            this.layout.Controls.Add(new System.Windows.Forms.Label { Text = "Last", AutoSize = true }, 2, 0);
            this.layout.Controls.Add(new System.Windows.Forms.Label { Text = "Difference", AutoSize = true }, 3, 0);
            this.layout.Controls.Add(new System.Windows.Forms.Label { Text = "Cash box:", AutoSize = true }, 0, 1);
            this.layout.Controls.Add(this.txtCashBox, 1, 1);
            this.layout.Controls.Add(this.lblCashBoxLast, 2, 1);
            this.layout.Controls.Add(this.txtCashBoxDelta, 3, 1);
            this.layout.Controls.Add(new System.Windows.Forms.Label { Text = "Recycler 1:", AutoSize = true }, 0, 2);
            this.layout.Controls.Add(this.txtRecycler1, 1, 2);
            this.layout.Controls.Add(this.lblRecycler1Last, 2, 2);
            this.layout.Controls.Add(this.txtRecycler1Delta, 3, 2);
            this.layout.Controls.Add(new System.Windows.Forms.Label { Text = "Recycler 2:", AutoSize = true }, 0, 3);
            this.layout.Controls.Add(this.txtRecycler2, 1, 3);
            this.layout.Controls.Add(this.lblRecycler2Last, 2, 3);
            this.layout.Controls.Add(this.txtRecycler2Delta, 3, 3);
            this.txtCashBox.Name = "txtCashBox";
            this.lblCashBoxLast.Name = "lblCashBoxLast";
            this.txtCashBoxDelta.Name = "txtCashBoxDelta";
            this.txtRecycler1.Name = "txtRecycler1";
            this.lblRecycler1Last.Name = "lblRecycler1Last";
            this.txtRecycler1Delta.Name = "txtRecycler1Delta";
            this.txtRecycler2.Name = "txtRecycler2";
            this.lblRecycler2Last.Name = "lblRecycler2Last";
            this.txtRecycler2Delta.Name = "txtRecycler2Delta";
            // 
            // BillsDispensedControl
            // 
            this.Controls.Add(this.layout);
            this.Name = "BillsDispensedControl";
            this.Size = new System.Drawing.Size(340, 110);
            this.layout.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
