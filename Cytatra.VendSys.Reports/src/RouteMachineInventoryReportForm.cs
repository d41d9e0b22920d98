/*
 * Collects report criteria for a route machine inventory report and fills it from the service.
 * Picking a region loads that region's warehouses, and picking a warehouse loads the routes for
 * the chosen region and warehouse. Clearing a combo clears and disables the one below it. The
 * overrides give the base report form the data, the data source name, the report path and the
 * header parameters. GetReportData sends the current region, warehouse, route and date IDs to
 * ClientProxy and returns the line items built from the reply.
 */
using System;
using System.Collections.Generic;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.WebServiceProxy;
using Microsoft.Reporting.WinForms;

namespace Cytatra.VendSys.Reports
{
  public class RouteMachineInventoryReportForm : BaseReportForm
  {
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Label lblRegion;
    private Cytatra.VendSys.UserControls.RouteComboBox cmbRoute;
    private System.Windows.Forms.Label label1;
    private Cytatra.VendSys.UserControls.RegionComboBox cmbRegion;
    private System.Windows.Forms.Label lblDate;
    private System.Windows.Forms.Label lblWarehouse;
    private Cytatra.VendSys.UserControls.WarehouseCombo cmbWarehouse;
    private System.Windows.Forms.BindingSource BindingSource;
    private Cytatra.VendSys.UserControls.CustomDateTimeEditor dtpDate;

    public RouteMachineInventoryReportForm()
    {
      InitializeComponent();
    }

    private void RouteMachineInventoryReportForm_Load(object sender, System.EventArgs e)
    {
      // Start the date criterion at today so the report can run without the user picking a date.
      dtpDate.Value = DateTime.Today.Date;
      LoadRegions();
    }

    protected override object GetReportData()
    {
      // Keep the raw service result in the inherited reportData field, then return only its line
      // items for binding.
      reportData = ClientProxy.Instance.GetRouteMachineInventoryReport(cmbRegion.RegionId, cmbWarehouse.WarehouseId, cmbRoute.RouteId, dtpDate.Date);
      
      return new RouteMachineInventoryReport(reportData).LineItems;
    }

    protected override string GetReportDataSourceName()
    {
      return "RouteMachineInventoryReportLineItem";
    }

    protected override string GetReportPath()
    {
      return @"rdlc\RouteMachineInventoryReport.rdlc";
    }

    protected override IEnumerable<ReportParameter> GetReportParameters()
    {
      // Pass the combos' display text rather than their IDs, so the report header shows the names
      // the user chose.
      return new List<ReportParameter>
      {
        new ReportParameter("Region", cmbRegion.Text),
        new ReportParameter("Warehouse", cmbWarehouse.Text),
        new ReportParameter("Route", cmbRoute.Text),
        new ReportParameter("Date", dtpDate.ShortDateString)  
      };
    }

    protected override void SetReportDataSource(object dataSource)
    {
      BindingSource.DataSource = dataSource;
    }

    #region Load

    /// <summary>
    /// The cursor is reset in finally, so it never stays on the wait cursor after a failed load;
    /// errors are shown to the user rather than thrown.
    /// </summary>
    private void LoadRegions()
    {
      try
      {
        Cursor = System.Windows.Forms.Cursors.WaitCursor;
        cmbRegion.Load(false);
      }
      catch (Exception ex)
      {
        ErrorHandler.Display(new ApplicationException("Error loading regions", ex));
      }
      finally
      {
        Cursor = System.Windows.Forms.Cursors.Default;
      }
    }

    private void LoadRoutes(int regionId, int warehouseId)
    {
      try
      {
        Cursor = System.Windows.Forms.Cursors.WaitCursor;
        // The route combo is enabled only if this load does not throw; after a failure it keeps
        // its earlier state.
        cmbRoute.LoadFromRegionWarehouse(cmbRegion.RegionId, cmbWarehouse.WarehouseId, false, true, false);
        cmbRoute.Enabled = true;
      }
      catch (Exception ex)
      {
        ErrorHandler.Display(new ApplicationException("Error loading routes", ex));
      }
      finally
      {
        Cursor = System.Windows.Forms.Cursors.Default;
      }
    }

    private void LoadWarehouses(int regionId)
    {
      try
      {
        Cursor = System.Windows.Forms.Cursors.WaitCursor;
        // As with routes, the warehouse combo is enabled only after a load that succeeds.
        cmbWarehouse.Load(regionId, false, false, true);
        cmbWarehouse.Enabled = true;
      }
      catch (Exception ex)
      {
        ErrorHandler.Display(new ApplicationException("Error loading warehouses", ex));
      }
      finally
      {
        Cursor = System.Windows.Forms.Cursors.Default;
      }
    }

    #endregion

    #region Event handlers

    /// <summary>
    /// Only a region is needed for valid criteria; warehouse and route may stay empty.
    /// </summary>
    private void cmbRegion_ValueChanged(object sender, System.EventArgs e)
    {
      if (cmbRegion.SelectedItem != null)
      {
        LoadWarehouses(cmbRegion.RegionId);
        SetCriteriaValid(true);
      }
      else
      {
        // Clear and disable the warehouse so a stale warehouse from the previous region cannot be
        // sent.
        cmbWarehouse.Value = null;
        cmbWarehouse.Enabled = false;
        SetCriteriaValid(false);
      }
    }

    private void cmbWarehouse_ValueChanged(object sender, System.EventArgs e)
    {
      if (cmbWarehouse.SelectedItem != null)
      {
        LoadRoutes(cmbRegion.RegionId, cmbWarehouse.WarehouseId);
      }
      else
      {
        cmbRoute.Value = null;
        cmbRoute.Enabled = false;
      }
    }

    #endregion

    #region Component Designer generated code

  	/// <summary>
  	/// Disposing components also disposes the BindingSource, because it was created inside that
  	/// container.
  	/// </summary>
  	protected override void Dispose( bool disposing )
	{
  	  if( disposing )
	  {
  		if( components != null )
  		  components.Dispose();
  	  }
  	  base.Dispose( disposing );
	}
	
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
	private void InitializeComponent() 
	{
      this.components = new System.ComponentModel.Container();
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
      Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RouteMachineInventoryReportForm));
      this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.lblRegion = new System.Windows.Forms.Label();
      this.cmbRoute = new Cytatra.VendSys.UserControls.RouteComboBox();
      this.label1 = new System.Windows.Forms.Label();
      this.cmbRegion = new Cytatra.VendSys.UserControls.RegionComboBox();
      this.lblDate = new System.Windows.Forms.Label();
      this.lblWarehouse = new System.Windows.Forms.Label();
      this.cmbWarehouse = new Cytatra.VendSys.UserControls.WarehouseCombo();
      this.dtpDate = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
      this.topPanel.SuspendLayout();
      this.fillPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtpDate)).BeginInit();
      this.SuspendLayout();
      // 
      // topPanel
      // 
      this.topPanel.Controls.Add(this.dtpDate);
      this.topPanel.Controls.Add(this.cmbWarehouse);
      this.topPanel.Controls.Add(this.lblDate);
      this.topPanel.Controls.Add(this.lblWarehouse);
      this.topPanel.Controls.Add(this.lblRegion);
      this.topPanel.Controls.Add(this.cmbRoute);
      this.topPanel.Controls.Add(this.label1);
      this.topPanel.Controls.Add(this.cmbRegion);
      resources.ApplyResources(this.topPanel, "topPanel");
      this.topPanel.Controls.SetChildIndex(this.cmbRegion, 0);
      this.topPanel.Controls.SetChildIndex(this.label1, 0);
      this.topPanel.Controls.SetChildIndex(this.cmbRoute, 0);
      this.topPanel.Controls.SetChildIndex(this.lblRegion, 0);
      this.topPanel.Controls.SetChildIndex(this.lblWarehouse, 0);
      this.topPanel.Controls.SetChildIndex(this.lblDate, 0);
      this.topPanel.Controls.SetChildIndex(this.cmbWarehouse, 0);
      this.topPanel.Controls.SetChildIndex(this.dtpDate, 0);
      // 
      // fillPanel
      // 
      resources.ApplyResources(this.fillPanel, "fillPanel");
      // 
      // reportGrid
      // 
      appearance1.BackColor = System.Drawing.SystemColors.Window;
      appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
      this.reportGrid.DisplayLayout.Appearance = appearance1;
      this.reportGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      this.reportGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      this.reportGrid.DisplayLayout.ColumnChooserEnabled = Infragistics.Win.DefaultableBoolean.True;
      this.reportGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      this.reportGrid.DisplayLayout.MaxColScrollRegions = 1;
      this.reportGrid.DisplayLayout.MaxRowScrollRegions = 1;
      appearance2.BackColor = System.Drawing.SystemColors.Window;
      appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
      this.reportGrid.DisplayLayout.Override.ActiveCellAppearance = appearance2;
      appearance3.BackColor = System.Drawing.SystemColors.Highlight;
      appearance3.ForeColor = System.Drawing.SystemColors.HighlightText;
      this.reportGrid.DisplayLayout.Override.ActiveRowAppearance = appearance3;
      this.reportGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
      this.reportGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
      this.reportGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
      this.reportGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
      this.reportGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
      this.reportGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
      appearance4.BackColor = System.Drawing.SystemColors.Window;
      this.reportGrid.DisplayLayout.Override.CardAreaAppearance = appearance4;
      appearance5.BorderColor = System.Drawing.Color.Silver;
      appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
      this.reportGrid.DisplayLayout.Override.CellAppearance = appearance5;
      this.reportGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
      this.reportGrid.DisplayLayout.Override.CellPadding = 0;
      appearance6.BackColor = System.Drawing.SystemColors.Control;
      appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
      appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance6.BorderColor = System.Drawing.SystemColors.Window;
      this.reportGrid.DisplayLayout.Override.GroupByRowAppearance = appearance6;
      resources.ApplyResources(appearance7, "appearance7");
      this.reportGrid.DisplayLayout.Override.HeaderAppearance = appearance7;
      this.reportGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      this.reportGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
      appearance8.BackColor = System.Drawing.SystemColors.Window;
      appearance8.BorderColor = System.Drawing.Color.Silver;
      this.reportGrid.DisplayLayout.Override.RowAppearance = appearance8;
      this.reportGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      appearance9.BackColor = System.Drawing.SystemColors.ControlLight;
      this.reportGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
      this.reportGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.reportGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.reportGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
      resources.ApplyResources(this.reportGrid, "reportGrid");
      // 
      // reportViewer
      // 
      reportDataSource1.Name = "Garnenia_Reports_RouteMachineInventoryReportLineItem";
      reportDataSource1.Value = this.BindingSource;
      this.reportViewer.LocalReport.DataSources.Add(reportDataSource1);
      this.reportViewer.LocalReport.ReportEmbeddedResource = "Cytatra.VendSys.Reports.rdlc.RouteMachineInventoryReport.rdlc";
      resources.ApplyResources(this.reportViewer, "reportViewer");
      // 
      // BindingSource
      // 
      this.BindingSource.DataSource = typeof(Cytatra.VendSys.Reports.RouteMachineInventoryReportLineItem);
      // 
      // lblRegion
      // 
      resources.ApplyResources(this.lblRegion, "lblRegion");
      this.lblRegion.Name = "lblRegion";
      // 
      // cmbRoute
      // 
      resources.ApplyResources(this.cmbRoute, "cmbRoute");
      this.cmbRoute.IntValue = 0;
      this.cmbRoute.Item = null;
      this.cmbRoute.Name = "cmbRoute";
      this.cmbRoute.SelectSingleRoute = false;
      // 
      // label1
      // 
      resources.ApplyResources(this.label1, "label1");
      this.label1.Name = "label1";
      // 
      // cmbRegion
      // 
      this.cmbRegion.IntValue = 0;
      this.cmbRegion.Item = null;
      resources.ApplyResources(this.cmbRegion, "cmbRegion");
      this.cmbRegion.Name = "cmbRegion";
      this.cmbRegion.ValueChanged += new System.EventHandler(this.cmbRegion_ValueChanged);
      // 
      // lblDate
      // 
      resources.ApplyResources(this.lblDate, "lblDate");
      this.lblDate.Name = "lblDate";
      // 
      // lblWarehouse
      // 
      resources.ApplyResources(this.lblWarehouse, "lblWarehouse");
      this.lblWarehouse.Name = "lblWarehouse";
      // 
      // cmbWarehouse
      // 
      this.cmbWarehouse.DisplayMember = "Description";
      resources.ApplyResources(this.cmbWarehouse, "cmbWarehouse");
      this.cmbWarehouse.IntValue = 0;
      this.cmbWarehouse.Item = null;
      this.cmbWarehouse.Name = "cmbWarehouse";
      this.cmbWarehouse.SelectSingleWarehouse = false;
      this.cmbWarehouse.ValueMember = "Id";
      this.cmbWarehouse.ValueChanged += new System.EventHandler(this.cmbWarehouse_ValueChanged);
      // 
      // dtpDate
      // 
      resources.ApplyResources(this.dtpDate, "dtpDate");
      this.dtpDate.Name = "dtpDate";
      // 
      // RouteMachineInventoryReportForm
      // 
      resources.ApplyResources(this, "$this");
      this.Name = "RouteMachineInventoryReportForm";
      this.Load += new System.EventHandler(this.RouteMachineInventoryReportForm_Load);
      this.topPanel.ResumeLayout(false);
      this.topPanel.PerformLayout();
      this.fillPanel.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtpDate)).EndInit();
      this.ResumeLayout(false);
    }
    #endregion
  }
}
