/*
 * Builds a food production summary report from a warehouse, a packout line code, a production
 * line, a production date and two packout checkboxes, and shows it through an RDLC local report.
 * On load, the three pickers are filled, each in its own ClientProxy.TryCatch call with its own
 * error message, and the print button is shown but disabled. The protected overrides supply the
 * data, parameters, data source name and layout path. GetReportData stores the fetched list in
 * model, which SetReportDataSource then binds. ReportLoaded enables printing.
 */
using Infragistics.Win.Misc;
using Microsoft.Reporting.WinForms;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Reports;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.WebServiceProxy;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Cytatra.VendSys.Reports
{
    public class FoodProductionSummaryReportForm : BaseReportForm
    {
        #region Private Fields

        /// <summary>
        /// The report model
        /// </summary>
        private List<FoodProductionSummaryReportModel> model;

        private System.ComponentModel.IContainer components;
        private CustomDateTimeEditor dtpProductionDate;
        private UltraLabel lblProductionDate;
        private WarehouseCombo cmbWarehouse;
        private System.Windows.Forms.Label lblWarehouse;
        private System.Windows.Forms.BindingSource FoodProductionSummaryReportBindingSource;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkOrderByPackout;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbPackoutLineCode;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkGroupByPackout;
        private System.Windows.Forms.Label lblProductionLine;
        private FoodProductionLineComboBox cmbFoodProductionLine;

        #endregion Private Fields

        #region Public Constructors

        public FoodProductionSummaryReportForm()
        {
            InitializeComponent();
        }

        #endregion Public Constructors

        #region Private Methods

        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            // Only the warehouse selection decides whether the criteria count as valid. The other
            // inputs are not checked here.
            SetCriteriaValid(this.cmbWarehouse.SelectedItem != null);
        }

        private void FoodProductionSummaryReportForm_Load(object sender, EventArgs e)
        {
            ClientProxy.TryCatch(this.LoadWarehouses, this.Cursor, "Error loading warehouses");
            ClientProxy.TryCatch(this.LoadPackoutLines, this.Cursor, "Error loading packout lines");
            ClientProxy.TryCatch(this.LoadProductionLines, this.Cursor, "Error loading production lines");

            PrintReportButton.Visible = true;
            // Printing stays off until ReportLoaded runs for a rendered report.
            PrintReportButton.Enabled = false;
        }

        private void LoadWarehouses()
        {
            this.cmbWarehouse.Load(0, false, false, false);
        }

        private void LoadPackoutLines()
        {
            cmbPackoutLineCode.DataSource = ClientProxy.Instance.GetPackoutLines(false, true);
            // Both display and value use Code, replacing the designer's Description/Id settings.
            // GetReportData sends the editor's Text, so a typed code is passed as is.
            cmbPackoutLineCode.DisplayMember = "Code";
            cmbPackoutLineCode.ValueMember = "Code";
            cmbPackoutLineCode.DataBind();
        }

        private void LoadProductionLines()
        {
            this.cmbFoodProductionLine.Load(false, false, true);
        }

        protected override object GetReportData()
        {
            // Every filter is read from the controls at fetch time. The group-by flag is sent to
            // the service and also chooses the layout in GetReportPath.
            model = ClientProxy.Instance.GetFoodProductionSummaryReport(this.cmbWarehouse.WarehouseId, cmbPackoutLineCode.Text, this.dtpProductionDate.Date, chkGroupByPackout.Checked, chkOrderByPackout.Checked, this.cmbFoodProductionLine.FoodProductionLineId);
            // The same list is also kept in the inherited enumerableData field.
            enumerableData = model;
            return model;
        }

        protected override System.Collections.Generic.IEnumerable<Microsoft.Reporting.WinForms.ReportParameter> GetReportParameters()
        {
            // The group-by flag has no parameter; it shows up only through the choice of layout
            // file.
            var parameters = new List<ReportParameter>
            {
                new ReportParameter("Warehouse", cmbWarehouse.Text),
                new ReportParameter("PackoutLineCode", cmbPackoutLineCode.Text),
                new ReportParameter("FoodProductionLine", cmbFoodProductionLine.Text),
                new ReportParameter("ProductionDate", dtpProductionDate.Date.ToShortDateString()),
                new ReportParameter("OrderByPackout", chkOrderByPackout.Checked.ToString()),
            };

            return parameters;
        }

        protected override string GetReportDataSourceName()
        {
            // Must match the ReportDataSource name given to reportViewer in InitializeComponent,
            // or the report finds no data.
            return "Cytatra_VendSys_Model_Report_FoodProductionSummary";
        }

        protected override string GetReportPath()
        {
            // For example, with Group by packout ticked, the ByPackout layout is used; otherwise
            // the plain summary layout is used.
            if (chkGroupByPackout.Checked)
            {
                return "rdlc\\FoodProductionSummaryReportByPackout.rdlc";
            }
            else
            {
                return "rdlc\\FoodProductionSummaryReport.rdlc";
            }
        }

        protected override void SetReportDataSource(object dataSource)
        {
            this.FoodProductionSummaryReportBindingSource.DataSource = dataSource;
            // Whatever was passed in is replaced, so the bound list is always model from the
            // latest GetReportData call.
            this.FoodProductionSummaryReportBindingSource.DataSource = model;
        }

        protected override void ReportLoaded()
        {
            PrintReportButton.Enabled = true;
        }

        #endregion Private Methods
        
        /// <summary>
        /// Disposing the designer container also disposes the binding source created with it,
        /// before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Wires the report viewer's data source to the binding source under the name
        /// GetReportDataSourceName returns, and hooks the Load and warehouse ValueChanged handlers.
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
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FoodProductionSummaryReportForm));
            this.FoodProductionSummaryReportBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dtpProductionDate = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
            this.lblProductionDate = new Infragistics.Win.Misc.UltraLabel();
            this.cmbWarehouse = new Cytatra.VendSys.UserControls.WarehouseCombo();
            this.lblWarehouse = new System.Windows.Forms.Label();
            this.chkOrderByPackout = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbPackoutLineCode = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.chkGroupByPackout = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblProductionLine = new System.Windows.Forms.Label();
            this.cmbFoodProductionLine = new Cytatra.VendSys.UserControls.FoodProductionLineComboBox();
            this.topPanel.SuspendLayout();
            this.fillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FoodProductionSummaryReportBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpProductionDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOrderByPackout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPackoutLineCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGroupByPackout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFoodProductionLine)).BeginInit();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.lblProductionLine);
            this.topPanel.Controls.Add(this.cmbFoodProductionLine);
            this.topPanel.Controls.Add(this.chkGroupByPackout);
            this.topPanel.Controls.Add(this.label1);
            this.topPanel.Controls.Add(this.cmbPackoutLineCode);
            this.topPanel.Controls.Add(this.chkOrderByPackout);
            this.topPanel.Controls.Add(this.dtpProductionDate);
            this.topPanel.Controls.Add(this.lblProductionDate);
            this.topPanel.Controls.Add(this.cmbWarehouse);
            this.topPanel.Controls.Add(this.lblWarehouse);
            this.topPanel.Size = new System.Drawing.Size(884, 127);
            this.topPanel.Controls.SetChildIndex(this.lblWarehouse, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbWarehouse, 0);
            this.topPanel.Controls.SetChildIndex(this.lblProductionDate, 0);
            this.topPanel.Controls.SetChildIndex(this.dtpProductionDate, 0);
            this.topPanel.Controls.SetChildIndex(this.chkOrderByPackout, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbPackoutLineCode, 0);
            this.topPanel.Controls.SetChildIndex(this.label1, 0);
            this.topPanel.Controls.SetChildIndex(this.chkGroupByPackout, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbFoodProductionLine, 0);
            this.topPanel.Controls.SetChildIndex(this.lblProductionLine, 0);
            // 
            // fillPanel
            // 
            this.fillPanel.Location = new System.Drawing.Point(0, 127);
            this.fillPanel.Size = new System.Drawing.Size(884, 435);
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
            this.reportGrid.Size = new System.Drawing.Size(884, 435);
            // 
            // reportViewer
            // 
            reportDataSource1.Name = "Cytatra_VendSys_Model_Report_FoodProductionSummary";
            reportDataSource1.Value = this.FoodProductionSummaryReportBindingSource;
            this.reportViewer.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer.LocalReport.ReportEmbeddedResource = "Cytatra.VendSys.Reports.rdlc.FoodProductionSummaryReport.rdlc";
            this.reportViewer.ServerReport.BearerToken = null;
            this.reportViewer.Size = new System.Drawing.Size(884, 435);
            // 
            // FoodProductionSummaryReportBindingSource
            // 
            this.FoodProductionSummaryReportBindingSource.DataMember = "FoodProductionSummaryReport";
            // 
            // dtpProductionDate
            // 
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            this.dtpProductionDate.Appearance = appearance10;
            this.dtpProductionDate.BackColor = System.Drawing.SystemColors.Window;
            this.dtpProductionDate.Location = new System.Drawing.Point(104, 97);
            this.dtpProductionDate.Name = "dtpProductionDate";
            this.dtpProductionDate.Size = new System.Drawing.Size(88, 21);
            this.dtpProductionDate.TabIndex = 58;
            // 
            // lblProductionDate
            // 
            appearance11.TextHAlignAsString = "Right";
            appearance11.TextVAlignAsString = "Middle";
            this.lblProductionDate.Appearance = appearance11;
            this.lblProductionDate.AutoSize = true;
            this.lblProductionDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblProductionDate.Location = new System.Drawing.Point(10, 101);
            this.lblProductionDate.Name = "lblProductionDate";
            this.lblProductionDate.Size = new System.Drawing.Size(88, 14);
            this.lblProductionDate.TabIndex = 57;
            this.lblProductionDate.Text = "Production Date:";
            // 
            // cmbWarehouse
            // 
            appearance12.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.Appearance = appearance12;
            this.cmbWarehouse.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.DisplayMember = "Description";
            this.cmbWarehouse.IntValue = 0;
            this.cmbWarehouse.Item = null;
            this.cmbWarehouse.LoadOnDemand = false;
            this.cmbWarehouse.Location = new System.Drawing.Point(104, 28);
            this.cmbWarehouse.Name = "cmbWarehouse";
            this.cmbWarehouse.SelectSingleWarehouse = false;
            this.cmbWarehouse.Size = new System.Drawing.Size(207, 21);
            this.cmbWarehouse.TabIndex = 55;
            this.cmbWarehouse.Text = "0";
            this.cmbWarehouse.ValueMember = "Id";
            this.cmbWarehouse.ValueChanged += new System.EventHandler(this.cmbWarehouse_ValueChanged);
            // 
            // lblWarehouse
            // 
            this.lblWarehouse.AutoSize = true;
            this.lblWarehouse.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblWarehouse.Location = new System.Drawing.Point(33, 32);
            this.lblWarehouse.Name = "lblWarehouse";
            this.lblWarehouse.Size = new System.Drawing.Size(65, 13);
            this.lblWarehouse.TabIndex = 56;
            this.lblWarehouse.Text = "Warehouse:";
            // 
            // chkOrderByPackout
            // 
            this.chkOrderByPackout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkOrderByPackout.Location = new System.Drawing.Point(763, 98);
            this.chkOrderByPackout.Name = "chkOrderByPackout";
            this.chkOrderByPackout.Size = new System.Drawing.Size(109, 20);
            this.chkOrderByPackout.TabIndex = 61;
            this.chkOrderByPackout.Text = "Order by packout";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(2, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 13);
            this.label1.TabIndex = 171;
            this.label1.Text = "Packout line code:";
            // 
            // cmbPackoutLineCode
            // 
            appearance13.BackColor = System.Drawing.Color.White;
            this.cmbPackoutLineCode.Appearance = appearance13;
            this.cmbPackoutLineCode.BackColor = System.Drawing.Color.White;
            this.cmbPackoutLineCode.DisplayMember = "Description";
            this.cmbPackoutLineCode.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbPackoutLineCode.Location = new System.Drawing.Point(104, 51);
            this.cmbPackoutLineCode.Name = "cmbPackoutLineCode";
            this.cmbPackoutLineCode.Size = new System.Drawing.Size(108, 21);
            this.cmbPackoutLineCode.TabIndex = 170;
            this.cmbPackoutLineCode.ValueMember = "Id";
            // 
            // chkGroupByPackout
            // 
            this.chkGroupByPackout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkGroupByPackout.Location = new System.Drawing.Point(763, 78);
            this.chkGroupByPackout.Name = "chkGroupByPackout";
            this.chkGroupByPackout.Size = new System.Drawing.Size(118, 20);
            this.chkGroupByPackout.TabIndex = 172;
            this.chkGroupByPackout.Text = "Group by packout";
            // 
            // lblProductionLine
            // 
            this.lblProductionLine.AutoSize = true;
            this.lblProductionLine.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblProductionLine.Location = new System.Drawing.Point(14, 78);
            this.lblProductionLine.Name = "lblProductionLine";
            this.lblProductionLine.Size = new System.Drawing.Size(84, 13);
            this.lblProductionLine.TabIndex = 174;
            this.lblProductionLine.Text = "Production Line:";
            // 
            // cmbFoodProductionLine
            // 
            appearance14.BackColor = System.Drawing.Color.White;
            this.cmbFoodProductionLine.Appearance = appearance14;
            this.cmbFoodProductionLine.BackColor = System.Drawing.Color.White;
            this.cmbFoodProductionLine.IntValue = 0;
            this.cmbFoodProductionLine.Item = null;
            this.cmbFoodProductionLine.LoadOnDemand = false;
            this.cmbFoodProductionLine.Location = new System.Drawing.Point(104, 74);
            this.cmbFoodProductionLine.Name = "cmbFoodProductionLine";
            this.cmbFoodProductionLine.Size = new System.Drawing.Size(207, 21);
            this.cmbFoodProductionLine.TabIndex = 173;
            this.cmbFoodProductionLine.Text = "0";
            // 
            // FoodProductionSummaryReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(884, 562);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FoodProductionSummaryReportForm";
            this.Text = "Daily Production Packout By Product";
            this.Load += new System.EventHandler(this.FoodProductionSummaryReportForm_Load);
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.fillPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FoodProductionSummaryReportBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpProductionDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOrderByPackout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPackoutLineCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGroupByPackout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFoodProductionLine)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
