namespace Cytatra.VendSys.UserControls
{
	partial class DateRangeEditor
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
				this.components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DateRangeEditor));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.to = new Infragistics.Win.Misc.UltraLabel();
            this.lblPeriod = new Infragistics.Win.Misc.UltraLabel();
            this.btnLastWeek = new Infragistics.Win.Misc.UltraButton();
            this.btnLastMonth = new Infragistics.Win.Misc.UltraButton();
            this.btnNextMonth = new Infragistics.Win.Misc.UltraButton();
            this.btnNextWeek = new Infragistics.Win.Misc.UltraButton();
            this.btnLastPeriod = new Infragistics.Win.Misc.UltraButton();
            this.btnNextPeriod = new Infragistics.Win.Misc.UltraButton();
            this.cmbPeriod = new Cytatra.VendSys.UserControls.PeriodComboEditor();
            this.dtpTo = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
            this.dtpFrom = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFrom)).BeginInit();
            this.SuspendLayout();
            // 
            // to
            // 
            resources.ApplyResources(this.to, "to");
            this.to.Name = "to";
            // 
            // lblPeriod
            // 
            resources.ApplyResources(appearance3, "appearance3");
            this.lblPeriod.Appearance = appearance3;
            resources.ApplyResources(this.lblPeriod, "lblPeriod");
            this.lblPeriod.Name = "lblPeriod";
            // 
            // btnLastWeek
            // 
            resources.ApplyResources(this.btnLastWeek, "btnLastWeek");
            this.btnLastWeek.Name = "btnLastWeek";
            this.btnLastWeek.Click += new System.EventHandler(this.btnLastWeek_Click);
            // 
            // btnLastMonth
            // 
            resources.ApplyResources(this.btnLastMonth, "btnLastMonth");
            this.btnLastMonth.Name = "btnLastMonth";
            this.btnLastMonth.Click += new System.EventHandler(this.btnLastMonth_Click);
            // 
            // btnNextMonth
            // 
            resources.ApplyResources(this.btnNextMonth, "btnNextMonth");
            this.btnNextMonth.Name = "btnNextMonth";
            this.btnNextMonth.Click += new System.EventHandler(this.btnNextMonth_Click);
            // 
            // btnNextWeek
            // 
            resources.ApplyResources(this.btnNextWeek, "btnNextWeek");
            this.btnNextWeek.Name = "btnNextWeek";
            this.btnNextWeek.Click += new System.EventHandler(this.btnNextWeek_Click);
            // 
            // btnLastPeriod
            // 
            resources.ApplyResources(this.btnLastPeriod, "btnLastPeriod");
            this.btnLastPeriod.Name = "btnLastPeriod";
            this.btnLastPeriod.Click += new System.EventHandler(this.btnLastPeriod_Click);
            // 
            // btnNextPeriod
            // 
            resources.ApplyResources(this.btnNextPeriod, "btnNextPeriod");
            this.btnNextPeriod.Name = "btnNextPeriod";
            this.btnNextPeriod.Click += new System.EventHandler(this.btnNextPeriod_Click);
            // 
            // cmbPeriod
            // 
            resources.ApplyResources(this.cmbPeriod, "cmbPeriod");
            appearance1.BackColor = System.Drawing.Color.White;
            this.cmbPeriod.Appearance = appearance1;
            this.cmbPeriod.BackColor = System.Drawing.Color.White;
            this.cmbPeriod.IntValue = 0;
            this.cmbPeriod.Item = null;
            this.cmbPeriod.LoadOnDemand = true;
            this.cmbPeriod.Name = "cmbPeriod";
            this.cmbPeriod.ValueChanged += new System.EventHandler(this.cmbPeriod_ValueChanged);
            // 
            // dtpTo
            // 
            resources.ApplyResources(this.dtpTo, "dtpTo");
            this.dtpTo.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Nullable = false;
            this.dtpTo.ValueChanged += new System.EventHandler(this.dtpTo_ValueChanged);
            // 
            // dtpFrom
            // 
            resources.ApplyResources(this.dtpFrom, "dtpFrom");
            this.dtpFrom.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Nullable = false;
            this.dtpFrom.ValueChanged += new System.EventHandler(this.dtpFrom_ValueChanged);
            // 
            // DateRangeEditor
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnLastWeek);
            this.Controls.Add(this.btnNextMonth);
            this.Controls.Add(this.btnLastMonth);
            this.Controls.Add(this.btnNextWeek);
            this.Controls.Add(this.btnNextPeriod);
            this.Controls.Add(this.btnLastPeriod);
            this.Controls.Add(this.lblPeriod);
            this.Controls.Add(this.to);
            this.Controls.Add(this.cmbPeriod);
            this.Controls.Add(this.dtpTo);
            this.Controls.Add(this.dtpFrom);
            this.Name = "DateRangeEditor";
            this.Load += new System.EventHandler(this.DateRangeEditor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cmbPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFrom)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

		private CustomDateTimeEditor dtpFrom;
		private CustomDateTimeEditor dtpTo;
		private PeriodComboEditor cmbPeriod;
		private Infragistics.Win.Misc.UltraLabel to;
		private Infragistics.Win.Misc.UltraLabel lblPeriod;
		private Infragistics.Win.Misc.UltraButton btnLastWeek;
		private Infragistics.Win.Misc.UltraButton btnLastMonth;
		private Infragistics.Win.Misc.UltraButton btnNextMonth;
		private Infragistics.Win.Misc.UltraButton btnNextWeek;
		private Infragistics.Win.Misc.UltraButton btnLastPeriod;
		private Infragistics.Win.Misc.UltraButton btnNextPeriod;
	}
}
