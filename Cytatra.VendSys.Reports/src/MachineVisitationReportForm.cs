/*
 * Builds a machine visitation report from region, warehouse, route, date range and an include
 * option, fetching data through ClientProxy and binding its line items to an RDLC report. Choosing
 * a region loads its warehouses, and choosing a warehouse loads its routes. Each of these choices
 * re-checks that all three are set before enabling the criteria. The week count and the date range
 * keep each other in step, and ignoreWeeksEvents stops that two-way update from feeding back on
 * itself.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Microsoft.Reporting.WinForms;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.Reports
{
    public class MachineVisitationReportForm : BaseReportForm
    {
        #region Class Level Variables/Constants
        /// <summary>
        /// True only while dateRange_DateRangeChanged writes numWeeks.Value, so that write does not
        /// call UpdateDates and replace the range the user just picked.
        /// </summary>
        private bool ignoreWeeksEvents;
        #endregion

        public MachineVisitationReportForm()
        {
            InitializeComponent();
        }

        #region Events/Methods

        private void MachineVisitationReportForm_Load(object sender, EventArgs e)
        {
            // Dates are computed before regions load so the range matches the designer default of
            // six weeks from the start.
            UpdateDates();

            ClientProxy.Instance.PerformOperation(() => { cmbRegion.Load(); }, Cursor, "Error loading regions");
        }

        private void UpdateDates()
        {
            // DayOfWeek runs Sunday=0 to Saturday=6. On a Wednesday (3) with 6 weeks, daysSubtract
            // is 3-1+42=44 and ToDate is today-3. That gives the Monday six weeks back through
            // last Sunday, exactly 42 days. On a Sunday (0), FromDate is today-41 and ToDate is
            // today, so the current week is included.
            int currentDayOfWeek = (int)DateTime.Today.DayOfWeek;
            int fromDayOfWeek = (int)DayOfWeek.Monday;
            int toDayOfWeek = (int)DayOfWeek.Sunday;

            int daysSubtract = currentDayOfWeek - fromDayOfWeek + ((int)numWeeks.Value * 7);

            dateRange.FromDate = DateTime.Today.AddDays(-daysSubtract);
            dateRange.ToDate = DateTime.Today.AddDays(toDayOfWeek - currentDayOfWeek);
        }

        protected override object GetReportData()
        {
            // The option items carry DataValue 0, 1 and 2, so the byte sent is always in that
            // range. The response is kept in reportData and then wrapped to expose its line items.
            reportData = ClientProxy.Instance.GetMachineVisitationReport(cmbRoute.RouteId, dateRange.FromDate, dateRange.ToDate,
                                                                         cmbRegion.RegionId, cmbWarehouse.WarehouseId,
                                                                         Convert.ToByte(optMachines.Value));

            return new MachineVisitationReport(reportData).LineItems;
        }

        protected override string GetReportDataSourceName()
        {
            return "Garnenia_Reports_MachineVisitationReportLineItem";
        }

        protected override string GetReportPath()
        {
            return "rdlc\\MachineVisitationReport.rdlc";
        }

        protected override IEnumerable<ReportParameter> GetReportParameters()
        {
            // IncludeOption indexes Items by optMachines.Value, which works only because each
            // item's DataValue equals its position.
            return new List<ReportParameter>
                       {
                           new ReportParameter("Route", cmbRoute.Text),
                           new ReportParameter("FromDate", dateRange.FromDateReportString),
                           new ReportParameter("ToDate", dateRange.ToDateReportString),
                           new ReportParameter("Region", cmbRegion.Text),
                           new ReportParameter("Warehouse", cmbWarehouse.Text),
                           new ReportParameter("IncludeOption", optMachines.Items[(int)optMachines.Value].DisplayText),
                       };
        }

        protected override void SetReportDataSource(object dataSource)
        {
            BindingSource.DataSource = dataSource;
        }

        private void cmbRegion_ValueChanged(object sender, EventArgs e)
        {
            // Routes stay disabled until a warehouse selection reloads them for the new region.
            cmbRoute.Enabled = false;

            if (cmbRegion.Value != null)
            {
                LoadWarehouses(cmbRegion.RegionId);
                SetCriteriaValid(cmbRegion.Value != null && cmbWarehouse.Value != null && cmbRoute.Value != null);
            }
            else
            {
                // The warehouse is cleared so a warehouse from the old region cannot be submitted
                // with no region.
                cmbWarehouse.Value = null;
                cmbWarehouse.Enabled = false;
                SetCriteriaValid(false);
            }
        }

        private void LoadWarehouses(int regionId)
        {
            // Enabled is set after Load inside the lambda, so if Load throws the combo stays
            // disabled.
            ClientProxy.Instance.PerformOperation(() =>
                                                      {
                                                          cmbWarehouse.Load(regionId);
                                                          cmbWarehouse.Enabled = true;
                                                      },
                                                  Cursor, "Error loading warehouses");
        }

        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            if (cmbWarehouse.Value != null)
            {
                LoadRoutes(cmbRegion.RegionId, cmbWarehouse.WarehouseId);
                SetCriteriaValid(cmbRegion.Value != null && cmbWarehouse.Value != null && cmbRoute.Value != null);
            }
            else
            {
                // Without a warehouse, the route list no longer matches the selection, so it is
                // cleared and locked.
                cmbRoute.Value = null;
                cmbRoute.Enabled = false;
                SetCriteriaValid(false);
            }
        }

        private void LoadRoutes(int regionId, int warehouseId)
        {
            ClientProxy.Instance.PerformOperation(() =>
                                                      {
                                                          cmbRoute.LoadFromRegionWarehouse(regionId, warehouseId);
                                                          cmbRoute.Enabled = true;
                                                      },
                                                  Cursor, "Error loading routes");
        }

        private void numWeeks_ValueChanged(object sender, EventArgs e)
        {
            // IsInEditMode restricts this to user edits. The null check is needed because numWeeks
            // is Nullable and can be emptied while typing.
            if (!ignoreWeeksEvents && numWeeks.IsInEditMode && numWeeks.Value != null)
            {
                UpdateDates();
            }
        }

        private void numWeeks_Enter(object sender, EventArgs e)
        {
            // Selecting the text lets a typed number replace the old value.
            numWeeks.SelectAll();
        }

        private void dateRange_DateRangeChanged(DateTime arg1, DateTime arg2)
        {
            ignoreWeeksEvents = true;

            // A 10-day range gives Ceiling(10/7)=2 weeks, and a 0-day range is treated as 1 week.
            decimal numWeeksResult = dateRange.DaysInRange == 0 ? 1 : Math.Ceiling((decimal)dateRange.DaysInRange/7);
            // Weeks outside the editor's 1 to 100 limits leave numWeeks unchanged rather than
            // being clamped.
            if (numWeeksResult <= (int)numWeeks.MaxValue && numWeeksResult >= (int)numWeeks.MinValue)
            {
                numWeeks.Value = numWeeksResult;
            }

            // Reset after the write so later user edits to numWeeks update the dates again.
            ignoreWeeksEvents = false;
        }


        private void cmbRoute_ValueChanged(object sender, EventArgs e)
        {
            // Same three-way check as the region and warehouse handlers, so the result does not
            // depend on which combo changed last.
            SetCriteriaValid(cmbRegion.Value != null && cmbWarehouse.Value != null && cmbRoute.Value != null);
        }

        #endregion

        #region Designer Generated Code
        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer's non-visual parts, such as BindingSource, and may be
            // null.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region InitializeComponent
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var appearance7 = new Infragistics.Win.Appearance();
            var appearance8 = new Infragistics.Win.Appearance();
            var appearance9 = new Infragistics.Win.Appearance();
            var appearance10 = new Infragistics.Win.Appearance();
            var appearance11 = new Infragistics.Win.Appearance();
            var appearance12 = new Infragistics.Win.Appearance();
            var appearance13 = new Infragistics.Win.Appearance();
            var appearance15 = new Infragistics.Win.Appearance();
            var appearance16 = new Infragistics.Win.Appearance();
            var reportDataSource5 = new Microsoft.Reporting.WinForms.ReportDataSource();
            var appearance19 = new Infragistics.Win.Appearance();
            var appearance3 = new Infragistics.Win.Appearance();
            var appearance5 = new Infragistics.Win.Appearance();
            var appearance6 = new Infragistics.Win.Appearance();
            var appearance1 = new Infragistics.Win.Appearance();
            var appearance17 = new Infragistics.Win.Appearance();
            var appearance18 = new Infragistics.Win.Appearance();
            var valueListItem1 = new Infragistics.Win.ValueListItem();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(MachineVisitationReportForm));
            var valueListItem2 = new Infragistics.Win.ValueListItem();
            var valueListItem3 = new Infragistics.Win.ValueListItem();
            BindingSource = new System.Windows.Forms.BindingSource(components);
            lblRoute = new Infragistics.Win.Misc.UltraLabel();
            lblRegion = new Infragistics.Win.Misc.UltraLabel();
            lblWarehouse = new Infragistics.Win.Misc.UltraLabel();
            numWeeks = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            lblWeeks = new Infragistics.Win.Misc.UltraLabel();
            dateRange = new Cytatra.VendSys.UserControls.DateRangeEditor();
            cmbRegion = new Cytatra.VendSys.UserControls.RegionComboBox();
            cmbWarehouse = new Cytatra.VendSys.UserControls.WarehouseCombo();
            cmbRoute = new Cytatra.VendSys.UserControls.RouteComboBox();
            optMachines = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            topPanel.SuspendLayout();
            fillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(reportGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numWeeks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbRegion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbRoute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(optMachines)).BeginInit();
            SuspendLayout();
            // 
            // topPanel
            // 
            topPanel.Controls.Add(optMachines);
            topPanel.Controls.Add(dateRange);
            topPanel.Controls.Add(lblWeeks);
            topPanel.Controls.Add(numWeeks);
            topPanel.Controls.Add(lblRegion);
            topPanel.Controls.Add(cmbRegion);
            topPanel.Controls.Add(cmbWarehouse);
            topPanel.Controls.Add(lblWarehouse);
            topPanel.Controls.Add(lblRoute);
            topPanel.Controls.Add(cmbRoute);
            resources.ApplyResources(topPanel, "topPanel");
            topPanel.Controls.SetChildIndex(cmbRoute, 0);
            topPanel.Controls.SetChildIndex(lblRoute, 0);
            topPanel.Controls.SetChildIndex(lblWarehouse, 0);
            topPanel.Controls.SetChildIndex(cmbWarehouse, 0);
            topPanel.Controls.SetChildIndex(cmbRegion, 0);
            topPanel.Controls.SetChildIndex(lblRegion, 0);
            topPanel.Controls.SetChildIndex(numWeeks, 0);
            topPanel.Controls.SetChildIndex(lblWeeks, 0);
            topPanel.Controls.SetChildIndex(dateRange, 0);
            topPanel.Controls.SetChildIndex(optMachines, 0);
            // 
            // fillPanel
            // 
            resources.ApplyResources(fillPanel, "fillPanel");
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            reportGrid.DisplayLayout.Appearance = appearance7;
            reportGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            reportGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            reportGrid.DisplayLayout.ColumnChooserEnabled = Infragistics.Win.DefaultableBoolean.True;
            reportGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            reportGrid.DisplayLayout.MaxColScrollRegions = 1;
            reportGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.ForeColor = System.Drawing.SystemColors.ControlText;
            reportGrid.DisplayLayout.Override.ActiveCellAppearance = appearance8;
            appearance9.BackColor = System.Drawing.SystemColors.Highlight;
            appearance9.ForeColor = System.Drawing.SystemColors.HighlightText;
            reportGrid.DisplayLayout.Override.ActiveRowAppearance = appearance9;
            reportGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            reportGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            reportGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            reportGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            reportGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            reportGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            reportGrid.DisplayLayout.Override.CardAreaAppearance = appearance10;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            appearance11.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            reportGrid.DisplayLayout.Override.CellAppearance = appearance11;
            reportGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            reportGrid.DisplayLayout.Override.CellPadding = 0;
            appearance12.BackColor = System.Drawing.SystemColors.Control;
            appearance12.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance12.BorderColor = System.Drawing.SystemColors.Window;
            reportGrid.DisplayLayout.Override.GroupByRowAppearance = appearance12;
            resources.ApplyResources(appearance13, "appearance14");
            reportGrid.DisplayLayout.Override.HeaderAppearance = appearance13;
            reportGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            reportGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.BorderColor = System.Drawing.Color.Silver;
            reportGrid.DisplayLayout.Override.RowAppearance = appearance15;
            reportGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLight;
            reportGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance16;
            reportGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            reportGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            reportGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            resources.ApplyResources(reportGrid, "reportGrid");
            // 
            // reportViewer
            // 
            reportDataSource5.Name = "Garnenia_Reports_MachineVisitationReportLineItem";
            reportDataSource5.Value = BindingSource;
            reportViewer.LocalReport.DataSources.Add(reportDataSource5);
            reportViewer.LocalReport.ReportEmbeddedResource = "Cytatra.VendSys.Reports.rdlc.MachineVisitationReport.rdlc";
            resources.ApplyResources(reportViewer, "reportViewer");
            // 
            // BindingSource
            // 
            BindingSource.DataSource = typeof(MachineVisitationReportLineItem);
            // 
            // lblRoute
            // 
            resources.ApplyResources(appearance19, "appearance6");
            lblRoute.Appearance = appearance19;
            resources.ApplyResources(lblRoute, "lblRoute");
            lblRoute.Name = "lblRoute";
            // 
            // lblRegion
            // 
            resources.ApplyResources(appearance3, "appearance2");
            lblRegion.Appearance = appearance3;
            resources.ApplyResources(lblRegion, "lblRegion");
            lblRegion.Name = "lblRegion";
            // 
            // lblWarehouse
            // 
            resources.ApplyResources(appearance5, "appearance5");
            lblWarehouse.Appearance = appearance5;
            resources.ApplyResources(lblWarehouse, "lblWarehouse");
            lblWarehouse.Name = "lblWarehouse";
            // 
            // numWeeks
            // 
            resources.ApplyResources(numWeeks, "numWeeks");
            numWeeks.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            numWeeks.MaskInput = "nnn";
            numWeeks.MaxValue = 100;
            numWeeks.MinValue = 1;
            numWeeks.Name = "numWeeks";
            numWeeks.Nullable = true;
            numWeeks.PromptChar = ' ';
            numWeeks.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            numWeeks.SpinIncrement = 1;
            numWeeks.Value = 6;
            numWeeks.ValueChanged += numWeeks_ValueChanged;
            numWeeks.Enter += numWeeks_Enter;
            // 
            // lblWeeks
            // 
            resources.ApplyResources(appearance6, "appearance1");
            lblWeeks.Appearance = appearance6;
            resources.ApplyResources(lblWeeks, "lblWeeks");
            lblWeeks.Name = "lblWeeks";
            // 
            // dateRange
            // 
            dateRange.FromDateVisibility = true;
            resources.ApplyResources(dateRange, "dateRange");
            dateRange.Name = "dateRange";
            dateRange.PeriodId = null;
            dateRange.DateRangeChanged += dateRange_DateRangeChanged;
            // 
            // cmbRegion
            // 
            appearance17.BackColor = System.Drawing.Color.White;
            cmbRegion.Appearance = appearance17;
            cmbRegion.BackColor = System.Drawing.Color.White;
            cmbRegion.IntValue = 0;
            cmbRegion.Item = null;
            resources.ApplyResources(cmbRegion, "cmbRegion");
            cmbRegion.Name = "cmbRegion";
            cmbRegion.ValueChanged += cmbRegion_ValueChanged;
            // 
            // cmbWarehouse
            // 
            appearance18.BackColor = System.Drawing.Color.White;
            cmbWarehouse.Appearance = appearance18;
            cmbWarehouse.BackColor = System.Drawing.Color.White;
            cmbWarehouse.DisplayMember = "Description";
            resources.ApplyResources(cmbWarehouse, "cmbWarehouse");
            cmbWarehouse.IntValue = 0;
            cmbWarehouse.Item = null;
            cmbWarehouse.Name = "cmbWarehouse";
            cmbWarehouse.SelectSingleWarehouse = false;
            cmbWarehouse.ValueMember = "Id";
            cmbWarehouse.ValueChanged += cmbWarehouse_ValueChanged;
            // 
            // cmbRoute
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            cmbRoute.Appearance = appearance1;
            cmbRoute.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(cmbRoute, "cmbRoute");
            cmbRoute.IntValue = 0;
            cmbRoute.Item = null;
            cmbRoute.Name = "cmbRoute";
            cmbRoute.SelectSingleRoute = false;
            cmbRoute.ValueChanged += cmbRoute_ValueChanged;
            // 
            // optMachines
            // 
            optMachines.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            optMachines.CheckedIndex = 0;
            valueListItem1.DataValue = 0;
            resources.ApplyResources(valueListItem1, "valueListItem4");
            valueListItem1.ForceApplyResources = "";
            valueListItem2.DataValue = 1;
            resources.ApplyResources(valueListItem2, "valueListItem5");
            valueListItem2.ForceApplyResources = "";
            valueListItem3.DataValue = 2;
            resources.ApplyResources(valueListItem3, "valueListItem6");
            valueListItem3.ForceApplyResources = "";
            optMachines.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            optMachines.ItemSpacingVertical = 4;
            resources.ApplyResources(optMachines, "optMachines");
            optMachines.Name = "optMachines";
            // 
            // MachineVisitationReportForm
            // 
            resources.ApplyResources(this, "$this");
            Name = "MachineVisitationReportForm";
            Load += MachineVisitationReportForm_Load;
            topPanel.ResumeLayout(false);
            topPanel.PerformLayout();
            fillPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(reportGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(numWeeks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cmbRegion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cmbWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cmbRoute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(optMachines)).EndInit();
            ResumeLayout(false);
        }

        #endregion
        #endregion
        #region Designer Generated Variables

        private System.ComponentModel.IContainer components;

        #region Labels
        private Infragistics.Win.Misc.UltraLabel lblRoute;
        #endregion Labels

        #region ComboBoxes & Lists
        private Cytatra.VendSys.UserControls.RouteComboBox cmbRoute;
        #endregion

        #region Non-Visual
        private System.Windows.Forms.BindingSource BindingSource;
        #endregion
        private Infragistics.Win.Misc.UltraLabel lblRegion;
        private Cytatra.VendSys.UserControls.RegionComboBox cmbRegion;
        private Cytatra.VendSys.UserControls.WarehouseCombo cmbWarehouse;
        private Infragistics.Win.Misc.UltraLabel lblWarehouse;
        private Infragistics.Win.Misc.UltraLabel lblWeeks;
        /// <summary>
        /// Bounded 1 to 100 with a default of 6. Its value multiplies by 7 in UpdateDates.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numWeeks;

        #endregion
        private Cytatra.VendSys.UserControls.DateRangeEditor dateRange;
        /// <summary>
        /// Three choices with DataValue 0 to 2, sent to the report query as a byte and shown as
        /// text in the report parameters.
        /// </summary>
        private UltraOptionSet optMachines;
    }
}
