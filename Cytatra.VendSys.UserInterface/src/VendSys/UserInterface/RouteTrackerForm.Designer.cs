namespace Cytatra.VendSys.UserInterface
{
   partial class RouteTrackerForm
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
         Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RouteTrackerForm));
         Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
         this.pnlTop = new System.Windows.Forms.Panel();
         this.btnForwardDates = new Infragistics.Win.Misc.UltraButton();
         this.btnBackDates = new Infragistics.Win.Misc.UltraButton();
         this.lblMoveDate7 = new Infragistics.Win.Misc.UltraLabel();
         this.lblMoveDate6 = new Infragistics.Win.Misc.UltraLabel();
         this.lblMoveDate5 = new Infragistics.Win.Misc.UltraLabel();
         this.lblMoveDate4 = new Infragistics.Win.Misc.UltraLabel();
         this.lblMoveDateMinus3 = new Infragistics.Win.Misc.UltraLabel();
         this.lblMoveDate3 = new Infragistics.Win.Misc.UltraLabel();
         this.lblMoveDateMinus2 = new Infragistics.Win.Misc.UltraLabel();
         this.lblMoveDate2 = new Infragistics.Win.Misc.UltraLabel();
         this.lblMoveDateMinus1 = new Infragistics.Win.Misc.UltraLabel();
         this.lblMoveDate1 = new Infragistics.Win.Misc.UltraLabel();
         this.dtpServiceDate = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
         this.cmbWarehouse = new Cytatra.VendSys.UserControls.WarehouseCombo();
         this.label1 = new System.Windows.Forms.Label();
         this.lblWarehouse = new System.Windows.Forms.Label();
         this.btnRefresh = new Infragistics.Win.Misc.UltraButton();
         this.lblCurrentInterval = new Infragistics.Win.Misc.UltraLabel();
         this.lblInterval = new Infragistics.Win.Misc.UltraLabel();
         this.trkInterval = new Infragistics.Win.UltraWinEditors.UltraTrackBar();
         this.lblTimeToNextRefresh = new Infragistics.Win.Misc.UltraLabel();
         this.pnlBottom = new System.Windows.Forms.Panel();
         this.lblTotalInvoiced = new Infragistics.Win.Misc.UltraLabel();
         this.lblBackOrders = new Infragistics.Win.Misc.UltraLabel();
         this.lblOrders = new Infragistics.Win.Misc.UltraLabel();
         this.lblStops = new Infragistics.Win.Misc.UltraLabel();
         this.lblRoutes = new Infragistics.Win.Misc.UltraLabel();
         this.routesPanel = new System.Windows.Forms.FlowLayoutPanel();
         this.pnlTop.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.dtpServiceDate)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.trkInterval)).BeginInit();
         this.pnlBottom.SuspendLayout();
         this.SuspendLayout();
         // 
         // pnlTop
         // 
         this.pnlTop.Controls.Add(this.btnForwardDates);
         this.pnlTop.Controls.Add(this.btnBackDates);
         this.pnlTop.Controls.Add(this.lblMoveDate7);
         this.pnlTop.Controls.Add(this.lblMoveDate6);
         this.pnlTop.Controls.Add(this.lblMoveDate5);
         this.pnlTop.Controls.Add(this.lblMoveDate4);
         this.pnlTop.Controls.Add(this.lblMoveDateMinus3);
         this.pnlTop.Controls.Add(this.lblMoveDate3);
         this.pnlTop.Controls.Add(this.lblMoveDateMinus2);
         this.pnlTop.Controls.Add(this.lblMoveDate2);
         this.pnlTop.Controls.Add(this.lblMoveDateMinus1);
         this.pnlTop.Controls.Add(this.lblMoveDate1);
         this.pnlTop.Controls.Add(this.dtpServiceDate);
         this.pnlTop.Controls.Add(this.cmbWarehouse);
         this.pnlTop.Controls.Add(this.label1);
         this.pnlTop.Controls.Add(this.lblWarehouse);
         this.pnlTop.Controls.Add(this.btnRefresh);
         this.pnlTop.Controls.Add(this.lblCurrentInterval);
         this.pnlTop.Controls.Add(this.lblInterval);
         this.pnlTop.Controls.Add(this.trkInterval);
         this.pnlTop.Controls.Add(this.lblTimeToNextRefresh);
         resources.ApplyResources(this.pnlTop, "pnlTop");
         this.pnlTop.Name = "pnlTop";
         // 
         // btnForwardDates
         // 
         appearance1.Image = global::Cytatra.VendSys.UserInterface.Properties.Resources.right24;
         this.btnForwardDates.Appearance = appearance1;
         resources.ApplyResources(this.btnForwardDates, "btnForwardDates");
         this.btnForwardDates.Name = "btnForwardDates";
         this.btnForwardDates.Click += new System.EventHandler(this.btnForwardDates_Click);
         // 
         // btnBackDates
         // 
         appearance2.Image = global::Cytatra.VendSys.UserInterface.Properties.Resources.left24;
         this.btnBackDates.Appearance = appearance2;
         resources.ApplyResources(this.btnBackDates, "btnBackDates");
         this.btnBackDates.Name = "btnBackDates";
         this.btnBackDates.Click += new System.EventHandler(this.btnBackDates_Click);
         // 
         // lblMoveDate7
         // 
         this.lblMoveDate7.AllowDrop = true;
         appearance3.BackColor = System.Drawing.Color.AliceBlue;
         resources.ApplyResources(appearance3, "appearance3");
         this.lblMoveDate7.Appearance = appearance3;
         this.lblMoveDate7.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
         resources.ApplyResources(this.lblMoveDate7, "lblMoveDate7");
         this.lblMoveDate7.Name = "lblMoveDate7";
         this.lblMoveDate7.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblMoveDate_DragDrop);
         this.lblMoveDate7.DragOver += new System.Windows.Forms.DragEventHandler(this.lblMoveDate_DragOver);
         // 
         // lblMoveDate6
         // 
         this.lblMoveDate6.AllowDrop = true;
         appearance4.BackColor = System.Drawing.Color.AliceBlue;
         resources.ApplyResources(appearance4, "appearance4");
         this.lblMoveDate6.Appearance = appearance4;
         this.lblMoveDate6.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
         resources.ApplyResources(this.lblMoveDate6, "lblMoveDate6");
         this.lblMoveDate6.Name = "lblMoveDate6";
         this.lblMoveDate6.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblMoveDate_DragDrop);
         this.lblMoveDate6.DragOver += new System.Windows.Forms.DragEventHandler(this.lblMoveDate_DragOver);
         // 
         // lblMoveDate5
         // 
         this.lblMoveDate5.AllowDrop = true;
         appearance5.BackColor = System.Drawing.Color.AliceBlue;
         resources.ApplyResources(appearance5, "appearance5");
         this.lblMoveDate5.Appearance = appearance5;
         this.lblMoveDate5.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
         resources.ApplyResources(this.lblMoveDate5, "lblMoveDate5");
         this.lblMoveDate5.Name = "lblMoveDate5";
         this.lblMoveDate5.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblMoveDate_DragDrop);
         this.lblMoveDate5.DragOver += new System.Windows.Forms.DragEventHandler(this.lblMoveDate_DragOver);
         // 
         // lblMoveDate4
         // 
         this.lblMoveDate4.AllowDrop = true;
         appearance6.BackColor = System.Drawing.Color.AliceBlue;
         resources.ApplyResources(appearance6, "appearance6");
         this.lblMoveDate4.Appearance = appearance6;
         this.lblMoveDate4.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
         resources.ApplyResources(this.lblMoveDate4, "lblMoveDate4");
         this.lblMoveDate4.Name = "lblMoveDate4";
         this.lblMoveDate4.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblMoveDate_DragDrop);
         this.lblMoveDate4.DragOver += new System.Windows.Forms.DragEventHandler(this.lblMoveDate_DragOver);
         // 
         // lblMoveDateMinus3
         // 
         this.lblMoveDateMinus3.AllowDrop = true;
         appearance7.BackColor = System.Drawing.Color.AliceBlue;
         resources.ApplyResources(appearance7, "appearance7");
         this.lblMoveDateMinus3.Appearance = appearance7;
         this.lblMoveDateMinus3.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
         resources.ApplyResources(this.lblMoveDateMinus3, "lblMoveDateMinus3");
         this.lblMoveDateMinus3.Name = "lblMoveDateMinus3";
         this.lblMoveDateMinus3.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblMoveDate_DragDrop);
         this.lblMoveDateMinus3.DragOver += new System.Windows.Forms.DragEventHandler(this.lblMoveDate_DragOver);
         // 
         // lblMoveDate3
         // 
         this.lblMoveDate3.AllowDrop = true;
         appearance8.BackColor = System.Drawing.Color.AliceBlue;
         resources.ApplyResources(appearance8, "appearance8");
         this.lblMoveDate3.Appearance = appearance8;
         this.lblMoveDate3.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
         resources.ApplyResources(this.lblMoveDate3, "lblMoveDate3");
         this.lblMoveDate3.Name = "lblMoveDate3";
         this.lblMoveDate3.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblMoveDate_DragDrop);
         this.lblMoveDate3.DragOver += new System.Windows.Forms.DragEventHandler(this.lblMoveDate_DragOver);
         // 
         // lblMoveDateMinus2
         // 
         this.lblMoveDateMinus2.AllowDrop = true;
         appearance9.BackColor = System.Drawing.Color.AliceBlue;
         resources.ApplyResources(appearance9, "appearance9");
         this.lblMoveDateMinus2.Appearance = appearance9;
         this.lblMoveDateMinus2.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
         resources.ApplyResources(this.lblMoveDateMinus2, "lblMoveDateMinus2");
         this.lblMoveDateMinus2.Name = "lblMoveDateMinus2";
         this.lblMoveDateMinus2.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblMoveDate_DragDrop);
         this.lblMoveDateMinus2.DragOver += new System.Windows.Forms.DragEventHandler(this.lblMoveDate_DragOver);
         // 
         // lblMoveDate2
         // 
         this.lblMoveDate2.AllowDrop = true;
         appearance10.BackColor = System.Drawing.Color.AliceBlue;
         resources.ApplyResources(appearance10, "appearance10");
         this.lblMoveDate2.Appearance = appearance10;
         this.lblMoveDate2.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
         resources.ApplyResources(this.lblMoveDate2, "lblMoveDate2");
         this.lblMoveDate2.Name = "lblMoveDate2";
         this.lblMoveDate2.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblMoveDate_DragDrop);
         this.lblMoveDate2.DragOver += new System.Windows.Forms.DragEventHandler(this.lblMoveDate_DragOver);
         // 
         // lblMoveDateMinus1
         // 
         this.lblMoveDateMinus1.AllowDrop = true;
         appearance11.BackColor = System.Drawing.Color.LightGreen;
         resources.ApplyResources(appearance11, "appearance11");
         this.lblMoveDateMinus1.Appearance = appearance11;
         this.lblMoveDateMinus1.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
         resources.ApplyResources(this.lblMoveDateMinus1, "lblMoveDateMinus1");
         this.lblMoveDateMinus1.Name = "lblMoveDateMinus1";
         this.lblMoveDateMinus1.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblMoveDate_DragDrop);
         this.lblMoveDateMinus1.DragOver += new System.Windows.Forms.DragEventHandler(this.lblMoveDate_DragOver);
         // 
         // lblMoveDate1
         // 
         this.lblMoveDate1.AllowDrop = true;
         appearance12.BackColor = System.Drawing.Color.LightGreen;
         resources.ApplyResources(appearance12, "appearance12");
         this.lblMoveDate1.Appearance = appearance12;
         this.lblMoveDate1.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
         resources.ApplyResources(this.lblMoveDate1, "lblMoveDate1");
         this.lblMoveDate1.Name = "lblMoveDate1";
         this.lblMoveDate1.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblMoveDate_DragDrop);
         this.lblMoveDate1.DragOver += new System.Windows.Forms.DragEventHandler(this.lblMoveDate_DragOver);
         // 
         // dtpServiceDate
         // 
         resources.ApplyResources(this.dtpServiceDate, "dtpServiceDate");
         this.dtpServiceDate.Name = "dtpServiceDate";
         this.dtpServiceDate.Nullable = false;
         this.dtpServiceDate.ValueChanged += new System.EventHandler(this.dtpServiceDate_ValueChanged);
         // 
         // cmbWarehouse
         // 
         appearance13.BackColor = System.Drawing.Color.White;
         this.cmbWarehouse.Appearance = appearance13;
         this.cmbWarehouse.BackColor = System.Drawing.Color.White;
         this.cmbWarehouse.DisplayMember = "Description";
         this.cmbWarehouse.IntValue = 0;
         this.cmbWarehouse.Item = null;
         this.cmbWarehouse.LoadOnDemand = false;
         resources.ApplyResources(this.cmbWarehouse, "cmbWarehouse");
         this.cmbWarehouse.Name = "cmbWarehouse";
         this.cmbWarehouse.SelectSingleWarehouse = false;
         this.cmbWarehouse.ValueMember = "Id";
         this.cmbWarehouse.ValueChanged += new System.EventHandler(this.cmbWarehouse_ValueChanged);
         // 
         // label1
         // 
         resources.ApplyResources(this.label1, "label1");
         this.label1.Name = "label1";
         // 
         // lblWarehouse
         // 
         resources.ApplyResources(this.lblWarehouse, "lblWarehouse");
         this.lblWarehouse.Name = "lblWarehouse";
         // 
         // btnRefresh
         // 
         appearance14.Image = global::Cytatra.VendSys.UserInterface.Properties.Resources.refresh16;
         this.btnRefresh.Appearance = appearance14;
         resources.ApplyResources(this.btnRefresh, "btnRefresh");
         this.btnRefresh.Name = "btnRefresh";
         this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
         // 
         // lblCurrentInterval
         // 
         resources.ApplyResources(this.lblCurrentInterval, "lblCurrentInterval");
         appearance15.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints")));
         resources.ApplyResources(appearance15, "appearance15");
         this.lblCurrentInterval.Appearance = appearance15;
         this.lblCurrentInterval.Name = "lblCurrentInterval";
         // 
         // lblInterval
         // 
         appearance16.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints1")));
         resources.ApplyResources(appearance16, "appearance16");
         this.lblInterval.Appearance = appearance16;
         resources.ApplyResources(this.lblInterval, "lblInterval");
         this.lblInterval.Name = "lblInterval";
         // 
         // trkInterval
         // 
         resources.ApplyResources(this.trkInterval, "trkInterval");
         this.trkInterval.MaxValue = 8;
         this.trkInterval.MinValue = 1;
         this.trkInterval.Name = "trkInterval";
         this.trkInterval.Value = 1;
         this.trkInterval.ValueObject = 1;
         this.trkInterval.ValueChanged += new System.EventHandler(this.trkInterval_ValueChanged);
         // 
         // lblTimeToNextRefresh
         // 
         resources.ApplyResources(this.lblTimeToNextRefresh, "lblTimeToNextRefresh");
         appearance17.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints2")));
         appearance17.ForeColor = System.Drawing.Color.DarkGreen;
         resources.ApplyResources(appearance17, "appearance17");
         this.lblTimeToNextRefresh.Appearance = appearance17;
         this.lblTimeToNextRefresh.Name = "lblTimeToNextRefresh";
         // 
         // pnlBottom
         // 
         this.pnlBottom.Controls.Add(this.lblTotalInvoiced);
         this.pnlBottom.Controls.Add(this.lblBackOrders);
         this.pnlBottom.Controls.Add(this.lblOrders);
         this.pnlBottom.Controls.Add(this.lblStops);
         this.pnlBottom.Controls.Add(this.lblRoutes);
         resources.ApplyResources(this.pnlBottom, "pnlBottom");
         this.pnlBottom.Name = "pnlBottom";
         // 
         // lblTotalInvoiced
         // 
         resources.ApplyResources(this.lblTotalInvoiced, "lblTotalInvoiced");
         appearance18.ForeColor = System.Drawing.Color.DarkGreen;
         resources.ApplyResources(appearance18, "appearance18");
         this.lblTotalInvoiced.Appearance = appearance18;
         this.lblTotalInvoiced.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.InsetSoft;
         this.lblTotalInvoiced.Name = "lblTotalInvoiced";
         // 
         // lblBackOrders
         // 
         appearance19.ForeColor = System.Drawing.Color.RoyalBlue;
         resources.ApplyResources(appearance19, "appearance19");
         this.lblBackOrders.Appearance = appearance19;
         this.lblBackOrders.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.InsetSoft;
         resources.ApplyResources(this.lblBackOrders, "lblBackOrders");
         this.lblBackOrders.Name = "lblBackOrders";
         // 
         // lblOrders
         // 
         appearance20.ForeColor = System.Drawing.Color.Sienna;
         resources.ApplyResources(appearance20, "appearance20");
         this.lblOrders.Appearance = appearance20;
         this.lblOrders.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.InsetSoft;
         resources.ApplyResources(this.lblOrders, "lblOrders");
         this.lblOrders.Name = "lblOrders";
         // 
         // lblStops
         // 
         appearance21.ForeColor = System.Drawing.Color.Maroon;
         resources.ApplyResources(appearance21, "appearance21");
         this.lblStops.Appearance = appearance21;
         this.lblStops.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.InsetSoft;
         resources.ApplyResources(this.lblStops, "lblStops");
         this.lblStops.Name = "lblStops";
         // 
         // lblRoutes
         // 
         appearance22.ForeColor = System.Drawing.Color.DarkGreen;
         resources.ApplyResources(appearance22, "appearance22");
         this.lblRoutes.Appearance = appearance22;
         this.lblRoutes.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.InsetSoft;
         resources.ApplyResources(this.lblRoutes, "lblRoutes");
         this.lblRoutes.Name = "lblRoutes";
         // 
         // routesPanel
         // 
         resources.ApplyResources(this.routesPanel, "routesPanel");
         this.routesPanel.BackColor = System.Drawing.Color.SlateGray;
         this.routesPanel.Name = "routesPanel";
         this.routesPanel.Layout += new System.Windows.Forms.LayoutEventHandler(this.routesPanel_Layout);
         // 
         // RouteTrackerForm
         // 
         resources.ApplyResources(this, "$this");
         this.Controls.Add(this.routesPanel);
         this.Controls.Add(this.pnlBottom);
         this.Controls.Add(this.pnlTop);
         this.DoubleBuffered = true;
         this.Name = "RouteTrackerForm";
         this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RouteTrackerForm_FormClosing);
         this.Load += new System.EventHandler(this.RouteTrackerForm_Load);
         this.pnlTop.ResumeLayout(false);
         this.pnlTop.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.dtpServiceDate)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.trkInterval)).EndInit();
         this.pnlBottom.ResumeLayout(false);
         this.ResumeLayout(false);
      }

      private System.Windows.Forms.Panel pnlTop;
      private Infragistics.Win.Misc.UltraButton btnRefresh;
      private Infragistics.Win.Misc.UltraLabel lblCurrentInterval;
      private Infragistics.Win.Misc.UltraLabel lblInterval;
      private Infragistics.Win.UltraWinEditors.UltraTrackBar trkInterval;
      private Infragistics.Win.Misc.UltraLabel lblTimeToNextRefresh;
      private System.Windows.Forms.Panel pnlBottom;
      private Cytatra.VendSys.UserControls.WarehouseCombo cmbWarehouse;
      private System.Windows.Forms.Label lblWarehouse;
      private Cytatra.VendSys.UserControls.CustomDateTimeEditor dtpServiceDate;
      private System.Windows.Forms.Label label1;
      private System.Windows.Forms.FlowLayoutPanel routesPanel;
      private Infragistics.Win.Misc.UltraLabel lblBackOrders;
      private Infragistics.Win.Misc.UltraLabel lblOrders;
      private Infragistics.Win.Misc.UltraLabel lblStops;
      private Infragistics.Win.Misc.UltraLabel lblRoutes;
      private Infragistics.Win.Misc.UltraLabel lblTotalInvoiced;
      private Infragistics.Win.Misc.UltraLabel lblMoveDate7;
      private Infragistics.Win.Misc.UltraLabel lblMoveDate6;
      private Infragistics.Win.Misc.UltraLabel lblMoveDate5;
      private Infragistics.Win.Misc.UltraLabel lblMoveDate4;
      private Infragistics.Win.Misc.UltraLabel lblMoveDate3;
      private Infragistics.Win.Misc.UltraLabel lblMoveDate2;
      private Infragistics.Win.Misc.UltraLabel lblMoveDate1;
      private Infragistics.Win.Misc.UltraLabel lblMoveDateMinus3;
      private Infragistics.Win.Misc.UltraLabel lblMoveDateMinus2;
      private Infragistics.Win.Misc.UltraLabel lblMoveDateMinus1;
      private Infragistics.Win.Misc.UltraButton btnForwardDates;
      private Infragistics.Win.Misc.UltraButton btnBackDates;
   }
}
