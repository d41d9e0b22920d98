/*
 * Runs the non-performing machines report: the user picks a region, then a warehouse in that
 * region, a date range and an average weekly cutoff, and the overrides hand those values, the
 * fetched data, the data source name and the report path to BaseReportForm. Regions are loaded
 * when the form loads. Picking a region loads its warehouses and enables that combo. Criteria
 * count as valid only while a warehouse is selected, and clearing the region resets this.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.Reports
{
    /// <summary>
    /// The report form for non performing machines report.
    /// </summary>
    public class NonPerformingMachinesReportForm : BaseReportForm
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="NonPerformingMachinesReportForm" /> class.
        /// </summary>
        public NonPerformingMachinesReportForm()
        {
            // The designer code also hooks up the Load and ValueChanged handlers, so the
            // region/warehouse chain depends on this call.
            InitializeComponent();
        }

        /// <summary>
        /// Handles the Load event of the NonPerformingMachinesReportForm control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void NonPerformingMachinesReportForm_Load(object sender, EventArgs e)
        {
            // Only regions are filled here; warehouses wait for a region choice because their list
            // depends on the selected RegionId.
            ClientProxy.TryCatch(LoadRegions, Cursor, "Error loading regions");
        }

        /// <summary>
        /// Handles the ValueChanged event of the cmbRegion control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void cmbRegion_ValueChanged(object sender, EventArgs e)
        {
            // A null selection means the region was cleared, so there is no RegionId to load
            // warehouses for.
            if (cmbRegion.SelectedItem != null)
                ClientProxy.TryCatch(LoadWarehouses, Cursor, "Error loading warehouses");
            else
            {
                // Disabling the combo stops the user picking from a warehouse list that still
                // belongs to the previous region.
                cmbWarehouse.Enabled = false;
                SetCriteriaValid(false);
            }
        }

        /// <summary>
        /// Handles the ValueChanged event of the cmbWarehouse control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            // Validity depends only on the warehouse, because that combo is enabled only after a
            // region has loaded its warehouses.
            SetCriteriaValid(cmbWarehouse.SelectedItem != null);
        }

        /// <summary>
        /// Loads the regions.
        /// </summary>
        private void LoadRegions()
        {
            cmbRegion.Load(false);
        }

        /// <summary>
        /// Loads the warehouses.
        /// </summary>
        private void LoadWarehouses()
        {
            // Reloading can leave a warehouse selected or none, so validity is rechecked after
            // enabling the combo rather than assumed.
            cmbWarehouse.Load(cmbRegion.RegionId, false, false, true);
            cmbWarehouse.Enabled = true;
            SetCriteriaValid(cmbWarehouse.SelectedItem != null);
        }

        /// <summary>
        /// Gets the report data.
        /// </summary>
        /// <returns>The report data.</returns>
        protected override object GetReportData()
        {
            // The editor's Value is typed as object, so it is cast to decimal before being sent
            // with the region, warehouse and dates.
            return ClientProxy.Instance.GetNonPerformingMachinesReport(cmbRegion.RegionId, cmbWarehouse.WarehouseId,
                dateRange.FromDate, dateRange.ToDate, (decimal)numAvgWeeklyCutoff.Value);
        }

        /// <summary>
        /// Gets the name of the report data source.
        /// </summary>
        /// <returns>The name of the data source.</returns>
        protected override string GetReportDataSourceName()
        {
            return "NonPerformingMachinesModel";
        }

        /// <summary>
        /// Gets the report path.
        /// </summary>
        /// <returns>The path to the report.</returns>
        protected override string GetReportPath()
        {
            return @"rdlc\NonPerformingMachinesReport.rdlc";
        }

        /// <summary>
        /// Gets the report parameters.
        /// </summary>
        /// <returns>An enumerable of ReportParameter.</returns>
        protected override IEnumerable<ReportParameter> GetReportParameters()
        {
            // These values are display text for the report header; the cutoff is formatted as
            // currency for the current culture, e.g. 100 shows as "$100.00" under en-US.
            return new List<ReportParameter>
            {
                new ReportParameter("Region", cmbRegion.Text),
                new ReportParameter("Warehouse", cmbWarehouse.Text),
                new ReportParameter("From", dateRange.FromDateReportString),
                new ReportParameter("To", dateRange.ToDateReportString),
                new ReportParameter("AvgWeeklyCutoff", ((decimal)numAvgWeeklyCutoff.Value).ToString("C"))
            };
        }

        /// <summary>
        /// Sets the report data source.
        /// </summary>
        protected override void SetReportDataSource(object dataSource)
        {
            // The designer adds this binding source as the report viewer's data source, so setting
            // DataSource here passes the fetched rows to the report.
            NonPerformingMachinesModelBindingSource.DataSource = dataSource;
        }

#region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposing only on the explicit path releases designer components such as the binding
            // source, which was created with the components container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
			components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NonPerformingMachinesReportForm));
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
			this.NonPerformingMachinesModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.lblProfitGoalPercent = new System.Windows.Forms.Label();
			this.numAvgWeeklyCutoff = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.dateRange = new Cytatra.VendSys.UserControls.DateRangeEditor();
			this.cmbRegion = new Cytatra.VendSys.UserControls.RegionComboBox();
			this.cmbWarehouse = new Cytatra.VendSys.UserControls.WarehouseCombo();
			this.lblRegion = new System.Windows.Forms.Label();
			this.lblWarehouse = new System.Windows.Forms.Label();
			this.topPanel.SuspendLayout();
			this.fillPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.reportGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.NonPerformingMachinesModelBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numAvgWeeklyCutoff)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).BeginInit();
			this.SuspendLayout();
			// 
			// topPanel
			// 
			this.topPanel.Controls.Add(this.lblProfitGoalPercent);
			this.topPanel.Controls.Add(this.numAvgWeeklyCutoff);
			this.topPanel.Controls.Add(this.dateRange);
			this.topPanel.Controls.Add(this.cmbRegion);
			this.topPanel.Controls.Add(this.cmbWarehouse);
			this.topPanel.Controls.Add(this.lblRegion);
			this.topPanel.Controls.Add(this.lblWarehouse);
			this.topPanel.Controls.SetChildIndex(this.lblWarehouse, 0);
			this.topPanel.Controls.SetChildIndex(this.lblRegion, 0);
			this.topPanel.Controls.SetChildIndex(this.cmbWarehouse, 0);
			this.topPanel.Controls.SetChildIndex(this.cmbRegion, 0);
			this.topPanel.Controls.SetChildIndex(this.dateRange, 0);
			this.topPanel.Controls.SetChildIndex(this.numAvgWeeklyCutoff, 0);
			this.topPanel.Controls.SetChildIndex(this.lblProfitGoalPercent, 0);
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
			this.reportGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.reportGrid.DisplayLayout.Override.CellPadding = 0;
			appearance6.BackColor = System.Drawing.SystemColors.Control;
			appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance6.BorderColor = System.Drawing.SystemColors.Window;
			this.reportGrid.DisplayLayout.Override.GroupByRowAppearance = appearance6;
			resources.ApplyResources(appearance9, "appearance9");
			this.reportGrid.DisplayLayout.Override.HeaderAppearance = appearance9;
			this.reportGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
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
			// 
			// reportViewer
			// 
			reportDataSource2.Name = "Cytatra_VendSys_Model_Reports_NonPerformingMachinesModel";
			reportDataSource2.Value = this.NonPerformingMachinesModelBindingSource;
			this.reportViewer.LocalReport.DataSources.Add(reportDataSource2);
			this.reportViewer.LocalReport.ReportEmbeddedResource = "Cytatra.VendSys.Reports.rdlc.NonPerformingMachinesReport.rdlc";
			// 
			// NonPerformingMachinesModelBindingSource
			// 
			this.NonPerformingMachinesModelBindingSource.DataSource = typeof(Cytatra.VendSys.Model.Reports.NonPerformingMachinesModel);
			// 
			// lblProfitGoalPercent
			// 
			resources.ApplyResources(this.lblProfitGoalPercent, "lblProfitGoalPercent");
			this.lblProfitGoalPercent.Name = "lblProfitGoalPercent";
			// 
			// numAvgWeeklyCutoff
			// 
			resources.ApplyResources(this.numAvgWeeklyCutoff, "numAvgWeeklyCutoff");
			this.numAvgWeeklyCutoff.MaskInput = "nnnn.nn";
			this.numAvgWeeklyCutoff.MaxValue = (object)100;
			this.numAvgWeeklyCutoff.MinValue = (object)0;
			this.numAvgWeeklyCutoff.Name = "numAvgWeeklyCutoff";
			this.numAvgWeeklyCutoff.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
			this.numAvgWeeklyCutoff.Value = (decimal)100;
			// 
			// dateRange
			// 
			this.dateRange.FromDateVisibility = true;
			resources.ApplyResources(this.dateRange, "dateRange");
			this.dateRange.Name = "dateRange";
			this.dateRange.PeriodId = null;
			// 
			// cmbRegion
			// 
			appearance23.BackColor = System.Drawing.Color.White;
			this.cmbRegion.Appearance = appearance23;
			this.cmbRegion.BackColor = System.Drawing.Color.White;
			this.cmbRegion.IntValue = 0;
			this.cmbRegion.Item = null;
			resources.ApplyResources(this.cmbRegion, "cmbRegion");
			this.cmbRegion.Name = "cmbRegion";
			this.cmbRegion.ValueChanged += new System.EventHandler(this.cmbRegion_ValueChanged);
			// 
			// cmbWarehouse
			// 
			appearance24.BackColor = System.Drawing.Color.White;
			this.cmbWarehouse.Appearance = appearance24;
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
			// NonPerformingMachinesReportForm
			// 
			resources.ApplyResources(this, "$this");
			this.Name = "NonPerformingMachinesReportForm";
			this.Load += new System.EventHandler(this.NonPerformingMachinesReportForm_Load);
			this.topPanel.ResumeLayout(false);
			this.topPanel.PerformLayout();
			this.fillPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.reportGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.NonPerformingMachinesModelBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numAvgWeeklyCutoff)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).EndInit();
			this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lblProfitGoalPercent;
        /// <summary>
        /// Decimal editor limited to 0–100, masked as nnnn.nn and defaulting to 100, so the cutoff
        /// starts at its upper bound.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numAvgWeeklyCutoff;
        private UserControls.DateRangeEditor dateRange;
        private UserControls.RegionComboBox cmbRegion;
        private UserControls.WarehouseCombo cmbWarehouse;
        private Label lblRegion;
        private Label lblWarehouse;
        private BindingSource NonPerformingMachinesModelBindingSource;
#endregion
    }
}
