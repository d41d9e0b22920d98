/*
 * Implements a report form that lists ingredient code numbers for one chosen warehouse. On load
 * the warehouse combo is filled, and a warehouse id passed to the constructor is preselected. Each
 * time the selection changes, the report criteria are marked valid or invalid. The overrides
 * supply what the base report form works with: data fetched through the client proxy for the
 * selected id, the binding source that feeds the viewer, the report definition path, and the
 * warehouse name as a parameter.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Cytatra.VendSys.Model.Reports;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.Reports
{
    public class IngredientCodeNumberReportForm : BaseReportForm
    {
        /// <summary>
        /// Zero means no warehouse was given, so Load leaves the combo unselected; the
        /// parameterless constructor keeps it zero.
        /// </summary>
        private int warehouseId;

        public IngredientCodeNumberReportForm()
        {
            this.InitializeComponent();
            this.ReportType = ReportDisplayType.ReportViewer;
        }

        /// <summary>
        /// Chains to this() so designer setup and the display type are in place before the id is
        /// stored.
        /// </summary>
        public IngredientCodeNumberReportForm(int warehouseId)
            : this()
        {
            this.warehouseId = warehouseId;
        }

        #region Private methods

        private void IngredientCodeNumberReportForm_Load(object sender, EventArgs e)
        {
            // LoadOnDemand is off in the designer, so the warehouse list is filled here when the
            // form loads.
            ClientProxy.Instance.PerformOperation(new MethodInvoker(() => this.cmbWarehouse.Load()), this.Cursor, "Error loading warehouses");

            // This runs after the combo is filled so the id can match a loaded item. Criteria are
            // then rechecked so a preselected warehouse marks the report valid without user
            // action.
            if (this.warehouseId != 0)
            {
                this.cmbWarehouse.IntValue = this.warehouseId;
                CheckCriteriaValid();
            }
        }

        private void CheckCriteriaValid()
        {
            // A null value means no warehouse is chosen, so the report stays unavailable until one
            // is picked.
            SetCriteriaValid(this.cmbWarehouse.Value != null);
        }

        #endregion Private methods

        #region Event handling methods

        private void cmbWarehouse_ValueChanged(object sender, System.EventArgs e)
        {
            CheckCriteriaValid();
        }

        #endregion Event handling methods

        #region Base implementations

        protected override object GetReportData()
        {
            // Sends the selected warehouse's id, not its display text, to the proxy.
            return ClientProxy.Instance.GetIngredientCodeNumberReport(this.cmbWarehouse.IntValue);
        }

        protected override string GetReportDataSourceName()
        {
            // Must equal reportDataSource1.Name in InitializeComponent, or the report cannot bind
            // its dataset.
            return "Cytatra_VendSys_Model_Reports_IngredientCodeNumberReportModel";
        }

        protected override string GetReportPath()
        {
            // Relative path of the same definition the viewer names as its embedded resource.
            return "rdlc\\IngredientCodeNumberReport.rdlc";
        }

        protected override IEnumerable<ReportParameter> GetReportParameters()
        {
            // "Warehouse" must match a parameter declared in the report definition; the combo's
            // display text is printed, not its id.
            var reportParameters =
                new List<ReportParameter> { new ReportParameter("Warehouse", this.cmbWarehouse.Text) };

            return reportParameters;
        }

        protected override void SetReportDataSource(object dataSource)
        {
            // This binding source is the value of the viewer's registered data source, so
            // assigning it feeds the report.
            this.IngredientCodeNumberReportModelBindingSource.DataSource = dataSource;
        }

        #endregion

        #region Support code

        #region Dispose of the object

        /// <summary>
        /// The designer container owns the binding source created with it, so disposing it releases
        /// that too before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows designer-generated code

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
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IngredientCodeNumberReportForm));
            this.IngredientCodeNumberReportModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cmbWarehouse = new Cytatra.VendSys.UserControls.WarehouseCombo();
            this.lblWarehouse = new Infragistics.Win.Misc.UltraLabel();
            this.topPanel.SuspendLayout();
            this.fillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IngredientCodeNumberReportModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).BeginInit();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.lblWarehouse);
            this.topPanel.Controls.Add(this.cmbWarehouse);
            this.topPanel.Controls.SetChildIndex(this.cmbWarehouse, 0);
            this.topPanel.Controls.SetChildIndex(this.lblWarehouse, 0);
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
            this.reportGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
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
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.reportGrid.DisplayLayout.Override.GroupByRowAppearance = appearance6;
            appearance7.TextHAlignAsString = "Left";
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
            // 
            // reportViewer
            // 
            reportDataSource1.Name = "Cytatra_VendSys_Model_Reports_IngredientCodeNumberReportModel";
            reportDataSource1.Value = this.IngredientCodeNumberReportModelBindingSource;
            this.reportViewer.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer.LocalReport.ReportEmbeddedResource = "Cytatra.VendSys.Reports.rdlc.IngredientCodeNumberReport.rdlc";
            this.reportViewer.ServerReport.BearerToken = null;
            // 
            // IngredientCodeNumberReportModelBindingSource
            // 
            this.IngredientCodeNumberReportModelBindingSource.DataSource = typeof(Cytatra.VendSys.Model.Reports.IngredientCodeNumberReportModel);
            // 
            // cmbWarehouse
            // 
            appearance16.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.Appearance = appearance16;
            this.cmbWarehouse.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.IntValue = 0;
            this.cmbWarehouse.Item = null;
            this.cmbWarehouse.LoadOnDemand = false;
            this.cmbWarehouse.Location = new System.Drawing.Point(80, 28);
            this.cmbWarehouse.Name = "cmbWarehouse";
            this.cmbWarehouse.SelectSingleWarehouse = false;
            this.cmbWarehouse.Size = new System.Drawing.Size(144, 21);
            this.cmbWarehouse.TabIndex = 3;
            this.cmbWarehouse.Text = "0";
            this.cmbWarehouse.ValueChanged += new System.EventHandler(this.cmbWarehouse_ValueChanged);
            // 
            // lblWarehouse
            // 
            appearance17.TextHAlignAsString = "Right";
            appearance17.TextVAlignAsString = "Middle";
            this.lblWarehouse.Appearance = appearance17;
            this.lblWarehouse.AutoSize = true;
            this.lblWarehouse.Location = new System.Drawing.Point(9, 31);
            this.lblWarehouse.Name = "lblWarehouse";
            this.lblWarehouse.Size = new System.Drawing.Size(65, 14);
            this.lblWarehouse.TabIndex = 4;
            this.lblWarehouse.Text = "Warehouse:";
            // 
            // IngredientCodeNumberReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(884, 562);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "IngredientCodeNumberReportForm";
            this.Text = "Ingredient Code Number";
            this.Load += new System.EventHandler(this.IngredientCodeNumberReportForm_Load);
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.fillPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IngredientCodeNumberReportModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraLabel lblWarehouse;
        private Cytatra.VendSys.UserControls.WarehouseCombo cmbWarehouse;
        private System.Windows.Forms.BindingSource IngredientCodeNumberReportModelBindingSource;

        #endregion

        #endregion
    }
}
