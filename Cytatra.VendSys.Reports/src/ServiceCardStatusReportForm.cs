/*
 * Collects service card report criteria, fetches the report through the web service proxy and
 * hands its line items to a binding source that feeds the report viewer. The BaseReportForm
 * overrides supply the data, data source name, report path, parameters and grid layout. Region,
 * warehouse and route selections cascade: choosing a region loads its warehouses, and choosing a
 * warehouse loads its routes. Clearing a region or a warehouse empties and disables the combo
 * below it. On load the date range defaults to the most recent Tuesday through tomorrow.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Microsoft.Reporting.WinForms;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.Reports
{
    public class ServiceCardStatusReportForm : BaseReportForm
    {
        private System.ComponentModel.IContainer components;

        private UltraLabel lblRegion;
        private UltraLabel lblWarehouse;
        private UltraLabel ultraLabel1;
        private UserControls.RegionComboBox cmbRegion;
        private UserControls.WarehouseCombo cmbWarehouse;
        private UserControls.RouteComboBox cmbRoute;
        private UltraOptionSet optStatus;
        private UserControls.DateRangeEditor dateRange;
        private System.Windows.Forms.BindingSource BindingSource;
        private UltraCheckEditor chkHideCashFields;
        private UltraOptionSet optMachineType;
        private UltraLabel ultraLabel3;
        private UltraLabel ultraLabel2;
        /// <summary>
        /// Read once when the form is constructed, so the From and To defaults both come from the
        /// same day even if midnight passes before Load runs.
        /// </summary>
        private DateTime today = DateTime.Today;

        public ServiceCardStatusReportForm()
        {
            InitializeComponent();

        }

        #region FormEvents

        private void ServiceCardStatusReportForm_Load(object sender, EventArgs e)
        {
            // For example, on a Thursday From is two days back (Tuesday) and To is the following
            // Friday.
            dateRange.FromDate = GetTuesdayDate();
            dateRange.ToDate = today.AddDays(1);

            // Only regions are loaded here; warehouses and routes are filled by the ValueChanged
            // handlers below once a region and then a warehouse are selected.
            LoadRegions();
        }

        #endregion

        #region BaseReportForm Overrides

        /// <summary>
        /// Get the data to build the report
        /// <remarks>
        /// In this case, we call the web service then pass its LineItems through to the
        /// BindingSource defined in the Designer
        /// </remarks>
        /// </summary>
        protected override object GetReportData()
        {
            //Call the web serice, return the new report and assing the line items
            //      to the  binding source
            reportData = ClientProxy.Instance.GetServiceCardReport(
                cmbRegion.RegionId,
                cmbWarehouse.WarehouseId,
                cmbRoute.SelectedItem != null ? cmbRoute.RouteId : 0,
                (int)optStatus.Value,
                dateRange.FromDate,
                dateRange.ToDate,
                (int)optMachineType.Value
            );

            //Return the LineItems
            return new ServiceCardStatusReport(reportData).LineItems;
        }

        protected override string GetReportDataSourceName()
        {
            return "ServiceCardStatusReportLineItem";
        }

        protected override string GetReportPath()
        {
            return @"rdlc\ServiceCardStatusReport.rdlc";
        }

        /// <summary>
        /// Parameters carry the controls' display text rather than ids; Route is the combo text,
        /// which may be empty when no route is chosen.
        /// </summary>
        protected override IEnumerable<ReportParameter> GetReportParameters()
        {
            // ReportParameter values are strings, so the checkbox state is passed as "True" or
            // "False".
            return new List<ReportParameter>
            {
                new ReportParameter("Region", cmbRegion.Text),
                new ReportParameter("Warehouse", cmbWarehouse.Text),
                new ReportParameter("Route", cmbRoute.Text),
                new ReportParameter("From", dateRange.FromDateReportString),
                new ReportParameter("To", dateRange.ToDateReportString),
                new ReportParameter("Status", optStatus.Text),
                new ReportParameter("HideCashFields", chkHideCashFields.Checked ? "True" : "False"),
                new ReportParameter("MachineType", optMachineType.Text)
            };
        }

        protected override void SetReportDataSource(object dataSource)
        {
            // BindingSource is the Value of the report viewer's ReportDataSource set up in
            // InitializeComponent, so assigning it here is what feeds the rendered report.
            BindingSource.DataSource = dataSource;
        }

        protected override void ExcelInitializeLayout(object sender,
            Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // The cash columns follow the same checkbox as the HideCashFields report parameter, so
            // the grid and the report hide the same fields.
            e.Layout.Bands[0].Columns["ServiceId"].Hidden = false;
            e.Layout.Bands[0].Columns["CashExpected"].Hidden = chkHideCashFields.Checked;
            e.Layout.Bands[0].Columns["CashCollected"].Hidden = chkHideCashFields.Checked;
        }

        #endregion

        /// <summary>
        /// Returns the latest Tuesday on or before today: Tuesday gives today, Wednesday goes back
        /// 1 day, Sunday goes back 5, and Monday goes back 6 to the previous week's Tuesday rather
        /// than forward 1.
        /// </summary>
        private DateTime GetTuesdayDate()
        {
            var tuesdayDate = today;

            switch (today.DayOfWeek)
            {
                case DayOfWeek.Monday:
                    tuesdayDate = today.AddDays(-6);
                    break;
                case DayOfWeek.Tuesday:
                    tuesdayDate = today;
                    break;
                case DayOfWeek.Wednesday:
                    tuesdayDate = today.AddDays(-1);
                    break;
                case DayOfWeek.Thursday:
                    tuesdayDate = today.AddDays(-2);
                    break;
                case DayOfWeek.Friday:
                    tuesdayDate = today.AddDays(-3);
                    break;
                case DayOfWeek.Saturday:
                    tuesdayDate = today.AddDays(-4);
                    break;
                case DayOfWeek.Sunday:
                    tuesdayDate = today.AddDays(-5);
                    break;                 
            }

            return tuesdayDate;
        }

        /// <summary>
        /// Shows a wait cursor during the load; any failure is wrapped and displayed through
        /// ErrorHandler instead of propagating, and finally always restores the default cursor.
        /// </summary>
        private void LoadRegions()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                this.cmbRegion.Load(false);
            }
            catch (Exception ex)
            {
                ErrorHandler.Display(new ApplicationException("Error loading regions", ex));
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// The warehouse combo is enabled only after its load succeeds; if the load throws, it
        /// keeps its prior enabled state.
        /// </summary>
        private void LoadWarehouses(int regionId)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                this.cmbWarehouse.Load(regionId, false, false, false);
                this.cmbWarehouse.Enabled = true;
            }
            catch (Exception ex)
            {
                ErrorHandler.Display(new ApplicationException("Error loading warehouses", ex));
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void LoadRoutes(int regionId, int warehouseId)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The region and warehouse ids are read from the combos at call time rather than
                // from the method's arguments.
                this.cmbRoute.LoadFromRegionWarehouse(cmbRegion.RegionId, cmbWarehouse.WarehouseId, false, true, false);
                this.cmbRoute.Enabled = true;
            }
            catch (Exception ex)
            {
                ErrorHandler.Display(new ApplicationException("Error loading routes", ex));
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void cmbRegion_ValueChanged(object sender, EventArgs e)
        {
            // Report validity depends only on a region being selected; warehouse and route are
            // optional filters.
            if (cmbRegion.SelectedItem != null)
            {
                LoadWarehouses(cmbRegion.RegionId);
                SetCriteriaValid(true);
            }
            else
            {
                // Clearing the warehouse keeps a warehouse from a previous region from being sent
                // with the next request.
                cmbWarehouse.Value = null;
                cmbWarehouse.Enabled = false;

                SetCriteriaValid(false);
            }
        }

        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            if (cmbWarehouse.SelectedItem != null)
            {
                LoadRoutes(cmbRegion.RegionId, cmbWarehouse.WarehouseId);
            }
            else
            {
                // With no route selected, GetReportData sends a route id of 0 because
                // cmbRoute.SelectedItem is null.
                cmbRoute.Value = null;
                cmbRoute.Enabled = false;
            }
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed disposal releases the designer container, which owns BindingSource.
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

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
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServiceCardStatusReportForm));
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblRegion = new Infragistics.Win.Misc.UltraLabel();
            this.lblWarehouse = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbRegion = new Cytatra.VendSys.UserControls.RegionComboBox();
            this.cmbWarehouse = new Cytatra.VendSys.UserControls.WarehouseCombo();
            this.cmbRoute = new Cytatra.VendSys.UserControls.RouteComboBox();
            this.optStatus = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.dateRange = new Cytatra.VendSys.UserControls.DateRangeEditor();
            this.chkHideCashFields = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.optMachineType = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.topPanel.SuspendLayout();
            this.fillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHideCashFields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optMachineType)).BeginInit();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.optMachineType);
            this.topPanel.Controls.Add(this.chkHideCashFields);
            this.topPanel.Controls.Add(this.dateRange);
            this.topPanel.Controls.Add(this.optStatus);
            this.topPanel.Controls.Add(this.cmbRegion);
            this.topPanel.Controls.Add(this.cmbWarehouse);
            this.topPanel.Controls.Add(this.cmbRoute);
            this.topPanel.Controls.Add(this.ultraLabel1);
            this.topPanel.Controls.Add(this.lblWarehouse);
            this.topPanel.Controls.Add(this.ultraLabel3);
            this.topPanel.Controls.Add(this.ultraLabel2);
            this.topPanel.Controls.Add(this.lblRegion);
            resources.ApplyResources(this.topPanel, "topPanel");
            this.topPanel.Controls.SetChildIndex(this.lblRegion, 0);
            this.topPanel.Controls.SetChildIndex(this.ultraLabel2, 0);
            this.topPanel.Controls.SetChildIndex(this.ultraLabel3, 0);
            this.topPanel.Controls.SetChildIndex(this.lblWarehouse, 0);
            this.topPanel.Controls.SetChildIndex(this.ultraLabel1, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbRoute, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbWarehouse, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbRegion, 0);
            this.topPanel.Controls.SetChildIndex(this.optStatus, 0);
            this.topPanel.Controls.SetChildIndex(this.dateRange, 0);
            this.topPanel.Controls.SetChildIndex(this.chkHideCashFields, 0);
            this.topPanel.Controls.SetChildIndex(this.optMachineType, 0);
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
            this.reportGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.reportGrid.DisplayLayout.Override.CellPadding = 0;
            appearance6.BackColor = System.Drawing.SystemColors.Control;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.reportGrid.DisplayLayout.Override.GroupByRowAppearance = appearance6;
            resources.ApplyResources(appearance15, "appearance15");
            this.reportGrid.DisplayLayout.Override.HeaderAppearance = appearance15;
            this.reportGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMultiColumn;
            this.reportGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.BorderColor = System.Drawing.Color.Silver;
            this.reportGrid.DisplayLayout.Override.RowAppearance = appearance7;
            this.reportGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance8.BackColor = System.Drawing.SystemColors.ControlLight;
            this.reportGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance8;
            this.reportGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.reportGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.reportGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            resources.ApplyResources(this.reportGrid, "reportGrid");
            // 
            // reportViewer
            // 
            reportDataSource1.Name = "Cytatra_VendSys_Reports_ServiceCardStatusReportLineItem";
            reportDataSource1.Value = this.BindingSource;
            this.reportViewer.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer.LocalReport.ReportEmbeddedResource = "Cytatra.VendSys.Reports.rdlc.ServiceCardStatusReport.rdlc";
            resources.ApplyResources(this.reportViewer, "reportViewer");
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(Cytatra.VendSys.Reports.ServiceCardStatusReportLineItem);
            // 
            // lblRegion
            // 
            resources.ApplyResources(appearance9, "appearance8");
            this.lblRegion.Appearance = appearance9;
            resources.ApplyResources(this.lblRegion, "lblRegion");
            this.lblRegion.Name = "lblRegion";
            // 
            // lblWarehouse
            // 
            resources.ApplyResources(appearance10, "appearance5");
            this.lblWarehouse.Appearance = appearance10;
            resources.ApplyResources(this.lblWarehouse, "lblWarehouse");
            this.lblWarehouse.Name = "lblWarehouse";
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(appearance11, "appearance4");
            this.ultraLabel1.Appearance = appearance11;
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.ultraLabel1.Name = "ultraLabel1";
            // 
            // cmbRegion
            // 
            appearance12.BackColor = System.Drawing.Color.White;
            this.cmbRegion.Appearance = appearance12;
            this.cmbRegion.BackColor = System.Drawing.Color.White;
            this.cmbRegion.IntValue = 0;
            this.cmbRegion.Item = null;
            resources.ApplyResources(this.cmbRegion, "cmbRegion");
            this.cmbRegion.Name = "cmbRegion";
            this.cmbRegion.ValueChanged += new System.EventHandler(this.cmbRegion_ValueChanged);
            // 
            // cmbWarehouse
            // 
            appearance13.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.Appearance = appearance13;
            this.cmbWarehouse.BackColor = System.Drawing.Color.White;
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
            appearance14.BackColor = System.Drawing.Color.White;
            this.cmbRoute.Appearance = appearance14;
            this.cmbRoute.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.cmbRoute, "cmbRoute");
            this.cmbRoute.IntValue = 0;
            this.cmbRoute.Item = null;
            this.cmbRoute.Name = "cmbRoute";
            this.cmbRoute.SelectSingleRoute = false;
            // 
            // optStatus
            // 
            this.optStatus.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.optStatus.CheckedIndex = 0;
            valueListItem4.DataValue = 1;
            resources.ApplyResources(valueListItem4, "valueListItem4");
            valueListItem4.ForceApplyResources = "";
            valueListItem5.DataValue = 2;
            resources.ApplyResources(valueListItem5, "valueListItem5");
            valueListItem5.ForceApplyResources = "";
            valueListItem6.DataValue = 3;
            resources.ApplyResources(valueListItem6, "valueListItem6");
            valueListItem6.ForceApplyResources = "";
            this.optStatus.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem4,
            valueListItem5,
            valueListItem6});
            this.optStatus.ItemSpacingVertical = 4;
            resources.ApplyResources(this.optStatus, "optStatus");
            this.optStatus.Name = "optStatus";
            // 
            // dateRange
            // 
            this.dateRange.FromDateVisibility = true;
            resources.ApplyResources(this.dateRange, "dateRange");
            this.dateRange.Name = "dateRange";
            this.dateRange.PeriodId = null;
            // 
            // chkHideCashFields
            // 
            resources.ApplyResources(this.chkHideCashFields, "chkHideCashFields");
            this.chkHideCashFields.Name = "chkHideCashFields";
            // 
            // optMachineType
            // 
            this.optMachineType.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.optMachineType.CheckedIndex = 0;
            valueListItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem1.DataValue = 0;
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem1.ForceApplyResources = "";
            valueListItem2.DataValue = 1;
            resources.ApplyResources(valueListItem2, "valueListItem2");
            valueListItem2.ForceApplyResources = "";
            valueListItem3.DataValue = 2;
            resources.ApplyResources(valueListItem3, "valueListItem3");
            valueListItem3.ForceApplyResources = "";
            this.optMachineType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.optMachineType.ItemSpacingVertical = 4;
            resources.ApplyResources(this.optMachineType, "optMachineType");
            this.optMachineType.Name = "optMachineType";
            // 
            // ultraLabel2
            // 
            resources.ApplyResources(appearance16, "appearance7");
            this.ultraLabel2.Appearance = appearance16;
            resources.ApplyResources(this.ultraLabel2, "ultraLabel2");
            this.ultraLabel2.Name = "ultraLabel2";
            // 
            // ultraLabel3
            // 
            resources.ApplyResources(appearance17, "appearance6");
            this.ultraLabel3.Appearance = appearance17;
            resources.ApplyResources(this.ultraLabel3, "ultraLabel3");
            this.ultraLabel3.Name = "ultraLabel3";
            // 
            // ServiceCardStatusReportForm
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "ServiceCardStatusReportForm";
            this.Load += new System.EventHandler(this.ServiceCardStatusReportForm_Load);
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.fillPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHideCashFields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optMachineType)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
