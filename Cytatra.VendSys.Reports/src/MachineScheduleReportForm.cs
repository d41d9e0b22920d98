/*
 * Builds a machine schedule report from a region, an optional warehouse and route, and an as-at
 * date, and shows it through the base report form's viewer. On load the region combo is filled.
 * Choosing a region loads its warehouses, and choosing a warehouse loads its routes. Clearing
 * either one clears and disables the combo below it. GetReportData fetches the data through the
 * web service proxy, keeps it in the report field and hands back its line items for the binding
 * source. GetReportParameters then reads the combo texts and that same field's four week spans, so
 * it depends on GetReportData having run first.
 */
using Cytatra.VendSys.Core;
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

namespace Cytatra.VendSys.Reports
{
  /// <summary>
  /// Summary description for MachineScheduleReportForm.
  /// </summary>
  public class MachineScheduleReportForm : Reports.BaseReportForm
  {
    /// <summary>
    /// Replaced by every GetReportData call and null until the first one; GetReportParameters reads
    /// its week spans.
    /// </summary>
    private MachineScheduleReport report;
    private System.ComponentModel.IContainer components;

    private VendSys.UserControls.RegionComboBox cmbRegion;
    private VendSys.UserControls.WarehouseCombo cmbWarehouse;
    private VendSys.UserControls.RouteComboBox cmbRoute;
    private System.Windows.Forms.Label lblRoute;
    private System.Windows.Forms.Label lblRegion;
    private System.Windows.Forms.Label lblWarehouse;
    /// <summary>
    /// The designer already links the report viewer's data source to this object, so
    /// SetReportDataSource only has to swap its DataSource from the line item type to the fetched
    /// list.
    /// </summary>
    private System.Windows.Forms.BindingSource BindingSource;
    private System.Windows.Forms.Label lblScheduleAsAt;
    private VendSys.UserControls.CustomDateTimeEditor dtpAsAtDate;

    public MachineScheduleReportForm()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Only regions are loaded here; warehouses and routes are filled later by the ValueChanged
    /// handlers as the user makes selections.
    /// </summary>
    private void MachineScheduleReportForm_Load(object sender, EventArgs e)
    {
      LoadRegions();
    }

    protected override object GetReportData()
    {
      // A warehouse or route that is not selected is sent as 0.
      reportData = WebServiceProxy.ClientProxy.Instance.GetMachineScheduleReport(
                   cmbRegion.RegionId, cmbWarehouse.SelectedItem != null ? cmbWarehouse.WarehouseId : 0,
                   cmbRoute.SelectedItem != null ? cmbRoute.RouteId : 0, dtpAsAtDate.Date);
      // Keep the report in a field so that GetReportParameters can read the week spans from it.
      // GetReportData must therefore run first, or report is still null there.
      report = new MachineScheduleReport(reportData);
      // Only the line items go to the data source. The week spans travel separately as report
      // parameters.
      return report.LineItems;
    }

    protected override string GetReportDataSourceName()
    {
      return "MachineScheduleReportLineItem";
    }
    
    protected override string GetReportPath()
    {
      return @"rdlc\MachineScheduleReport.rdlc";
    }

    /// <summary>
    /// The combo texts and the four week spans become header parameters. The week spans come from
    /// the report built in GetReportData.
    /// </summary>
    protected override IEnumerable<ReportParameter> GetReportParameters()
    {
      return new List<ReportParameter>()
      {
        new ReportParameter("Region", cmbRegion.Text),
        new ReportParameter("Warehouse", cmbWarehouse.Text),
        new ReportParameter("Route", cmbRoute.Text),
        new ReportParameter("Week1Span", report.Week1Span),
        new ReportParameter("Week2Span", report.Week2Span),
        new ReportParameter("Week3Span", report.Week3Span),
        new ReportParameter("Week4Span", report.Week4Span)
      };
    }

    protected override void SetReportDataSource(object dataSource)
    {
      BindingSource.DataSource = dataSource;
    }

    /// <summary>
    /// Like the warehouse and route loaders, it reports errors through ErrorHandler and swallows
    /// them, so the form stays open when the service call fails.
    /// </summary>
    private void LoadRegions()
    {
      try
      {
        // The wait cursor is reset in the finally block, so a failed load does not leave it
        // showing.
        Cursor = Cursors.WaitCursor;
        cmbRegion.Load(false);
      }
      catch(Exception ex)
      {
        // The failure is shown to the user and not rethrown. The combo may then stay empty.
        ErrorHandler.Display(new ApplicationException("Error loading regions", ex));
      }
      finally
      {
        Cursor = Cursors.Default;
      }
    }

    /// <summary>
    /// Runs every time a region with a selected item is chosen, so switching regions reloads the
    /// warehouse list for the new region.
    /// </summary>
    private void LoadWarehouses(int regionId)
    {
      try
      {
        Cursor = Cursors.WaitCursor;
        cmbWarehouse.Load(regionId, false, false, true);
        // The combo is enabled only after a successful load. If the load fails, it keeps its
        // previous state.
        cmbWarehouse.Enabled = true;
      }
      catch(Exception ex)
      {
        ErrorHandler.Display(new ApplicationException("Error loading warehouses", ex));
      }
      finally
      {
        Cursor = Cursors.Default;
      }
    }

    private void LoadRoutes(int regionId, int warehouseId)
    {
      try
      {
        Cursor = Cursors.WaitCursor;
        cmbRoute.LoadFromRegionWarehouse(cmbRegion.RegionId, cmbWarehouse.WarehouseId,
                                         false, true, false);
        cmbRoute.Enabled = true;
      }
      catch(Exception ex)
      {
        ErrorHandler.Display(new ApplicationException("Error loading routes", ex));
      }
      finally
      {
        Cursor = Cursors.Default;
      }
    }

    /// <summary>
    /// Validity here depends only on the region. For example, choosing region 3 makes the criteria
    /// valid with no warehouse picked, and clearing the region makes them invalid.
    /// </summary>
    private void cmbRegion_ValueChanged(object sender, EventArgs e)
    {
      if(cmbRegion.SelectedItem != null)
      {
        LoadWarehouses(cmbRegion.RegionId);
        // Choosing a region is enough to run the report. Warehouse and route stay optional.
        SetCriteriaValid(true);
      }
      else
      {
        // With no region, the warehouse is cleared and disabled so that no warehouse from another
        // region stays selected.
        cmbWarehouse.Value = null;
        cmbWarehouse.Enabled = false;
        SetCriteriaValid(false);
      }
    }

    private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
    {
      if(cmbWarehouse.SelectedItem != null)
      {
        // Routes are loaded only once both a region and a warehouse are chosen.
        LoadRoutes(cmbRegion.RegionId, cmbWarehouse.WarehouseId);
      }
      else
      {
        // With no warehouse, the route is cleared and disabled so that no route from another
        // warehouse stays selected.
        cmbRoute.Value = null;
        cmbRoute.Enabled = false;
      }
    }

    /// <summary>
    /// Picking a route always marks the criteria valid. Clearing it falls back to whether a region
    /// is still selected: with a region chosen the report can still run, and with none it cannot.
    /// </summary>
    private void cmbRoute_ValueChanged(object sender, EventArgs e)
    {
      if(cmbRoute.SelectedItem != null)
      {
        SetCriteriaValid(true);
      }
      else
      {
        SetCriteriaValid(cmbRegion.SelectedItem != null);
      }
    }

    #region Part of Auto-generated Work

    #region dispose method
    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // The components container holds the items the designer created with it, such as
      // BindingSource. They are disposed only on an explicit Dispose, when disposing is true.
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    #endregion

    #region Component Designer generated code
    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
      Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MachineScheduleReportForm));
      this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.cmbRegion = new Cytatra.VendSys.UserControls.RegionComboBox();
      this.cmbWarehouse = new Cytatra.VendSys.UserControls.WarehouseCombo();
      this.cmbRoute = new Cytatra.VendSys.UserControls.RouteComboBox();
      this.lblRoute = new System.Windows.Forms.Label();
      this.lblRegion = new System.Windows.Forms.Label();
      this.lblWarehouse = new System.Windows.Forms.Label();
      this.lblScheduleAsAt = new System.Windows.Forms.Label();
      this.dtpAsAtDate = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
      this.topPanel.SuspendLayout();
      this.fillPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtpAsAtDate)).BeginInit();
      this.SuspendLayout();
      // 
      // topPanel
      // 
      this.topPanel.Controls.Add(this.dtpAsAtDate);
      this.topPanel.Controls.Add(this.cmbRegion);
      this.topPanel.Controls.Add(this.cmbWarehouse);
      this.topPanel.Controls.Add(this.cmbRoute);
      this.topPanel.Controls.Add(this.lblRoute);
      this.topPanel.Controls.Add(this.lblScheduleAsAt);
      this.topPanel.Controls.Add(this.lblRegion);
      this.topPanel.Controls.Add(this.lblWarehouse);
      resources.ApplyResources(this.topPanel, "topPanel");
      this.topPanel.Controls.SetChildIndex(this.lblWarehouse, 0);
      this.topPanel.Controls.SetChildIndex(this.lblRegion, 0);
      this.topPanel.Controls.SetChildIndex(this.lblScheduleAsAt, 0);
      this.topPanel.Controls.SetChildIndex(this.lblRoute, 0);
      this.topPanel.Controls.SetChildIndex(this.cmbRoute, 0);
      this.topPanel.Controls.SetChildIndex(this.cmbWarehouse, 0);
      this.topPanel.Controls.SetChildIndex(this.cmbRegion, 0);
      this.topPanel.Controls.SetChildIndex(this.dtpAsAtDate, 0);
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
      appearance25.BackColor = System.Drawing.SystemColors.Window;
      appearance25.ForeColor = System.Drawing.SystemColors.ControlText;
      this.reportGrid.DisplayLayout.Override.ActiveCellAppearance = appearance25;
      appearance2.BackColor = System.Drawing.SystemColors.Highlight;
      appearance2.ForeColor = System.Drawing.SystemColors.HighlightText;
      this.reportGrid.DisplayLayout.Override.ActiveRowAppearance = appearance2;
      this.reportGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
      this.reportGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
      this.reportGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
      this.reportGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
      this.reportGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
      this.reportGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
      appearance22.BackColor = System.Drawing.SystemColors.Window;
      this.reportGrid.DisplayLayout.Override.CardAreaAppearance = appearance22;
      appearance23.BorderColor = System.Drawing.Color.Silver;
      appearance23.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
      this.reportGrid.DisplayLayout.Override.CellAppearance = appearance23;
      this.reportGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
      this.reportGrid.DisplayLayout.Override.CellPadding = 0;
      appearance30.BackColor = System.Drawing.SystemColors.Control;
      appearance30.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance30.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
      appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance30.BorderColor = System.Drawing.SystemColors.Window;
      this.reportGrid.DisplayLayout.Override.GroupByRowAppearance = appearance30;
      resources.ApplyResources(appearance15, "appearance7");
      this.reportGrid.DisplayLayout.Override.HeaderAppearance = appearance15;
      this.reportGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      this.reportGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
      appearance36.BackColor = System.Drawing.SystemColors.Window;
      appearance36.BorderColor = System.Drawing.Color.Silver;
      this.reportGrid.DisplayLayout.Override.RowAppearance = appearance36;
      this.reportGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      appearance3.BackColor = System.Drawing.SystemColors.ControlLight;
      this.reportGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance3;
      this.reportGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
      this.reportGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.reportGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
      resources.ApplyResources(this.reportGrid, "reportGrid");
      // 
      // reportViewer
      // 
      reportDataSource1.Name = "Garnenia_Reports_MachineScheduleReportLineItem";
      reportDataSource1.Value = this.BindingSource;
      this.reportViewer.LocalReport.DataSources.Add(reportDataSource1);
      this.reportViewer.LocalReport.ReportEmbeddedResource = "Cytatra.VendSys.Reports.rdlc.MachineScheduleReport.rdlc";
      resources.ApplyResources(this.reportViewer, "reportViewer");
      // 
      // BindingSource
      // 
      this.BindingSource.DataSource = typeof(Cytatra.VendSys.Reports.MachineScheduleReportLineItem);
      // 
      // cmbRegion
      // 
      this.cmbRegion.IntValue = 0;
      this.cmbRegion.Item = null;
      resources.ApplyResources(this.cmbRegion, "cmbRegion");
      this.cmbRegion.Name = "cmbRegion";
      this.cmbRegion.ValueChanged += new System.EventHandler(this.cmbRegion_ValueChanged);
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
      // cmbRoute
      // 
      resources.ApplyResources(this.cmbRoute, "cmbRoute");
      this.cmbRoute.IntValue = 0;
      this.cmbRoute.Item = null;
      this.cmbRoute.Name = "cmbRoute";
      this.cmbRoute.SelectSingleRoute = false;
      this.cmbRoute.ValueChanged += new System.EventHandler(this.cmbRoute_ValueChanged);
      // 
      // lblRoute
      // 
      resources.ApplyResources(this.lblRoute, "lblRoute");
      this.lblRoute.Name = "lblRoute";
      // 
      // lblRegion
      // 
      resources.ApplyResources(this.lblRegion, "lblRegion");
      this.lblRegion.Name = "lblRegion";
      // 
      // lblWarehouse
      // 
      resources.ApplyResources(this.lblWarehouse, "lblWarehouse");
      this.lblWarehouse.Name = "lblWarehouse";
      // 
      // lblScheduleAsAt
      // 
      resources.ApplyResources(this.lblScheduleAsAt, "lblScheduleAsAt");
      this.lblScheduleAsAt.Name = "lblScheduleAsAt";
      // 
      // dtpAsAtDate
      // 
      resources.ApplyResources(this.dtpAsAtDate, "dtpAsAtDate");
      this.dtpAsAtDate.Name = "dtpAsAtDate";
      // 
      // MachineScheduleReportForm
      // 
      resources.ApplyResources(this, "$this");
      this.Name = "MachineScheduleReportForm";
      this.Load += new System.EventHandler(this.MachineScheduleReportForm_Load);
      this.topPanel.ResumeLayout(false);
      this.topPanel.PerformLayout();
      this.fillPanel.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtpAsAtDate)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion

    #endregion
  }
}
