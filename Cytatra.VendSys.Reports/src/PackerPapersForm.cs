/*
 * Builds a packer papers report from a warehouse, a packout line code, a production line, a
 * production date and an order-by-packout flag. On load it fills the warehouse, packout line and
 * production line pickers, and choosing a warehouse marks the criteria as valid. The form
 * overrides BaseReportForm hooks. GetReportData fetches rows into the model field,
 * SetReportDataSource binds that field to the RDLC data source, GetReportParameters supplies the
 * header text, and ReportLoaded turns printing on.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

using Cytatra.VendSys.WebServiceProxy;
using Cytatra.VendSys.Model.Reports;
using Cytatra.VendSys.Model;

namespace Cytatra.VendSys.Reports
{
    public class PackerPapersForm : BaseReportForm
    {
        /// <summary>
        /// Rows from the last GetReportData call. The field is null until that call runs, and
        /// SetReportDataSource reads it.
        /// </summary>
        List<PackerPapersModel> model;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblProductionLine;
        private Cytatra.VendSys.UserControls.FoodProductionLineComboBox cmbFoodProductionLine;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbPackoutLineCode;
        /// <summary>
        /// The report's data source name in InitializeComponent points at this binding source, so
        /// the report shows whatever list is assigned to it.
        /// </summary>
        private System.Windows.Forms.BindingSource PackerPapersFormBindingSource;
        private Cytatra.VendSys.UserControls.CustomDateTimeEditor dtpProductionDate;
        private Infragistics.Win.Misc.UltraLabel lblProductionDate;
        private Cytatra.VendSys.UserControls.WarehouseCombo cmbWarehouse;
        private System.Windows.Forms.Label lblWarehouse;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkOrderByPackout;

        public PackerPapersForm()
        {
            InitializeComponent();
        }
   
        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            // Only a warehouse selection gates the criteria; packout line, production line and
            // date are sent as they stand, even when empty.
            SetCriteriaValid(cmbWarehouse.SelectedItem != null);
        }

        private void PackerPapersForm_Load(object sender, EventArgs e)
        {
            // Each load is wrapped separately so that one failing lookup still lets the other two
            // combos fill.
            ClientProxy.TryCatch(LoadWarehouses, Cursor, "Error loading warehouses");
            ClientProxy.TryCatch(LoadPackoutLines, Cursor, "Error loading packout lines");
            ClientProxy.TryCatch(LoadProductionLines, Cursor, "Error loading production lines");
            PrintReportButton.Visible = true;
            // Printing stays disabled until ReportLoaded runs, so the button cannot print before
            // data has been fetched.
            PrintReportButton.Enabled = false;
        }

        private void LoadWarehouses()
        {
            this.cmbWarehouse.Load();
        }
        
        private void LoadPackoutLines()
        {
            // DataMember and ValueMember are rebound to "Code" here, replacing the designer's
            // "Description" and "Id"; GetReportData sends the combo's Text, so the display member
            // must be the code.
            cmbPackoutLineCode.DataSource = ClientProxy.Instance.GetPackoutLines(false, true);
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
            // Arguments go in this order: warehouse id, typed or picked packout code, date,
            // ordering flag, production line id. The packout code can be an empty string when
            // nothing is chosen.
            model = ClientProxy.Instance.GetPackerPapersForm(cmbWarehouse.WarehouseId, 
                                                 cmbPackoutLineCode.Text,
                                                 dtpProductionDate.Date,
                                                 chkOrderByPackout.Checked,
                                                 cmbFoodProductionLine.FoodProductionLineId);
            // Kept in enumerableData as well as returned, since the base form reads both.
            enumerableData = model;
            return model;
        }

        protected override IEnumerable<ReportParameter> GetReportParameters()
        {
            // Each value is the text the user sees, not an id. The date uses the current culture's
            // short format, so the printed header follows local settings. The parameter names must
            // match those declared in the RDLC.
            return new List<ReportParameter>
            { 
                new ReportParameter("Warehouse",cmbWarehouse.Text),
                new ReportParameter("PackoutLineCode",cmbPackoutLineCode.Text),
                new ReportParameter("FoodProductionLine", cmbFoodProductionLine.Text),
                new ReportParameter("ProductionDate",dtpProductionDate.Date.ToShortDateString())
            };
        }

        protected override string GetReportDataSourceName()
        {
            // Must match the ReportDataSource name registered in InitializeComponent and the
            // dataset name in the RDLC, or the report finds no rows.
            return "Cytatra_VendSys_Model_Report_PackerPapersModel";
        }

        protected override string GetReportPath()
        {
            // This is a relative path under the rdlc folder. InitializeComponent also sets the
            // embedded resource of the same report file.
            return @"rdlc\PackerPapersForm.rdlc";
        }

        protected override void SetReportDataSource(object dataSource)
        {
            // Binds the field filled by GetReportData and ignores the dataSource argument, so
            // GetReportData must run first or the report binds a null or stale list.
            PackerPapersFormBindingSource.DataSource = this.model;
        }

        protected override void ReportLoaded()
        {
            PrintReportButton.Enabled = true;
        }

        protected override void Dispose(bool disposing)
        {
            // The binding source was created inside components, so disposing components disposes
            // it too.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the criteria controls in the top panel and registers the report data source
        /// under the name GetReportDataSourceName returns. It also wires the Load and warehouse
        /// ValueChanged handlers, without which the lookups never fill and the criteria never
        /// become valid.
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
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PackerPapersForm));
            this.PackerPapersFormBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblProductionLine = new System.Windows.Forms.Label();
            this.cmbFoodProductionLine = new Cytatra.VendSys.UserControls.FoodProductionLineComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbPackoutLineCode = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.dtpProductionDate = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
            this.lblProductionDate = new Infragistics.Win.Misc.UltraLabel();
            this.cmbWarehouse = new Cytatra.VendSys.UserControls.WarehouseCombo();
            this.lblWarehouse = new System.Windows.Forms.Label();
            this.chkOrderByPackout = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.topPanel.SuspendLayout();
            this.fillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PackerPapersFormBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFoodProductionLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPackoutLineCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpProductionDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOrderByPackout)).BeginInit();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.chkOrderByPackout);
            this.topPanel.Controls.Add(this.lblProductionLine);
            this.topPanel.Controls.Add(this.cmbFoodProductionLine);
            this.topPanel.Controls.Add(this.label1);
            this.topPanel.Controls.Add(this.cmbPackoutLineCode);
            this.topPanel.Controls.Add(this.dtpProductionDate);
            this.topPanel.Controls.Add(this.lblProductionDate);
            this.topPanel.Controls.Add(this.cmbWarehouse);
            this.topPanel.Controls.Add(this.lblWarehouse);
            this.topPanel.Size = new System.Drawing.Size(884, 126);
            this.topPanel.Controls.SetChildIndex(this.lblWarehouse, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbWarehouse, 0);
            this.topPanel.Controls.SetChildIndex(this.lblProductionDate, 0);
            this.topPanel.Controls.SetChildIndex(this.dtpProductionDate, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbPackoutLineCode, 0);
            this.topPanel.Controls.SetChildIndex(this.label1, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbFoodProductionLine, 0);
            this.topPanel.Controls.SetChildIndex(this.lblProductionLine, 0);
            this.topPanel.Controls.SetChildIndex(this.chkOrderByPackout, 0);
            // 
            // fillPanel
            // 
            this.fillPanel.Location = new System.Drawing.Point(0, 126);
            this.fillPanel.Size = new System.Drawing.Size(884, 436);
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
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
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
            this.reportGrid.Size = new System.Drawing.Size(884, 436);
            // 
            // reportViewer
            // 
            reportDataSource1.Name = "Cytatra_VendSys_Model_Report_PackerPapersModel";
            reportDataSource1.Value = this.PackerPapersFormBindingSource;
            this.reportViewer.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer.LocalReport.ReportEmbeddedResource = "Cytatra.VendSys.Reports.rdlc.PackerPapersForm.rdlc";
            this.reportViewer.ServerReport.BearerToken = null;
            this.reportViewer.Size = new System.Drawing.Size(884, 436);
            // 
            // PackerPapersFormBindingSource
            // 
            this.PackerPapersFormBindingSource.DataMember = "PackerPapersModel";
            // 
            // lblProductionLine
            // 
            this.lblProductionLine.AutoSize = true;
            this.lblProductionLine.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblProductionLine.Location = new System.Drawing.Point(24, 78);
            this.lblProductionLine.Name = "lblProductionLine";
            this.lblProductionLine.Size = new System.Drawing.Size(84, 13);
            this.lblProductionLine.TabIndex = 182;
            this.lblProductionLine.Text = "Production Line:";
            // 
            // cmbFoodProductionLine
            // 
            appearance10.BackColor = System.Drawing.Color.White;
            this.cmbFoodProductionLine.Appearance = appearance10;
            this.cmbFoodProductionLine.BackColor = System.Drawing.Color.White;
            this.cmbFoodProductionLine.IntValue = 0;
            this.cmbFoodProductionLine.Item = null;
            this.cmbFoodProductionLine.LoadOnDemand = false;
            this.cmbFoodProductionLine.Location = new System.Drawing.Point(114, 74);
            this.cmbFoodProductionLine.Name = "cmbFoodProductionLine";
            this.cmbFoodProductionLine.Size = new System.Drawing.Size(207, 21);
            this.cmbFoodProductionLine.TabIndex = 181;
            this.cmbFoodProductionLine.Text = "0";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(12, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 13);
            this.label1.TabIndex = 180;
            this.label1.Text = "Packout line code:";
            // 
            // cmbPackoutLineCode
            // 
            appearance11.BackColor = System.Drawing.Color.White;
            this.cmbPackoutLineCode.Appearance = appearance11;
            this.cmbPackoutLineCode.BackColor = System.Drawing.Color.White;
            this.cmbPackoutLineCode.DisplayMember = "Description";
            this.cmbPackoutLineCode.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbPackoutLineCode.Location = new System.Drawing.Point(114, 51);
            this.cmbPackoutLineCode.Name = "cmbPackoutLineCode";
            this.cmbPackoutLineCode.Size = new System.Drawing.Size(108, 21);
            this.cmbPackoutLineCode.TabIndex = 179;
            this.cmbPackoutLineCode.ValueMember = "Id";
            // 
            // dtpProductionDate
            // 
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            this.dtpProductionDate.Appearance = appearance12;
            this.dtpProductionDate.BackColor = System.Drawing.SystemColors.Window;
            this.dtpProductionDate.Location = new System.Drawing.Point(114, 97);
            this.dtpProductionDate.Name = "dtpProductionDate";
            this.dtpProductionDate.Size = new System.Drawing.Size(88, 21);
            this.dtpProductionDate.TabIndex = 178;
            // 
            // lblProductionDate
            // 
            appearance13.TextHAlignAsString = "Right";
            appearance13.TextVAlignAsString = "Middle";
            this.lblProductionDate.Appearance = appearance13;
            this.lblProductionDate.AutoSize = true;
            this.lblProductionDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblProductionDate.Location = new System.Drawing.Point(20, 101);
            this.lblProductionDate.Name = "lblProductionDate";
            this.lblProductionDate.Size = new System.Drawing.Size(88, 14);
            this.lblProductionDate.TabIndex = 177;
            this.lblProductionDate.Text = "Production Date:";
            // 
            // cmbWarehouse
            // 
            appearance14.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.Appearance = appearance14;
            this.cmbWarehouse.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.DisplayMember = "Description";
            this.cmbWarehouse.IntValue = 0;
            this.cmbWarehouse.Item = null;
            this.cmbWarehouse.LoadOnDemand = false;
            this.cmbWarehouse.Location = new System.Drawing.Point(114, 28);
            this.cmbWarehouse.Name = "cmbWarehouse";
            this.cmbWarehouse.SelectSingleWarehouse = false;
            this.cmbWarehouse.Size = new System.Drawing.Size(207, 21);
            this.cmbWarehouse.TabIndex = 175;
            this.cmbWarehouse.Text = "0";
            this.cmbWarehouse.ValueMember = "Id";
            this.cmbWarehouse.ValueChanged += new System.EventHandler(this.cmbWarehouse_ValueChanged);
            // 
            // lblWarehouse
            // 
            this.lblWarehouse.AutoSize = true;
            this.lblWarehouse.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblWarehouse.Location = new System.Drawing.Point(43, 32);
            this.lblWarehouse.Name = "lblWarehouse";
            this.lblWarehouse.Size = new System.Drawing.Size(65, 13);
            this.lblWarehouse.TabIndex = 176;
            this.lblWarehouse.Text = "Warehouse:";
            // 
            // chkOrderByPackout
            // 
            this.chkOrderByPackout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkOrderByPackout.Location = new System.Drawing.Point(763, 103);
            this.chkOrderByPackout.Name = "chkOrderByPackout";
            this.chkOrderByPackout.Size = new System.Drawing.Size(109, 20);
            this.chkOrderByPackout.TabIndex = 183;
            this.chkOrderByPackout.Text = "Order by packout";
            // 
            // PackerPapersForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(884, 562);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PackerPapersForm";
            this.Text = "Packer Papers";
            this.Load += new System.EventHandler(this.PackerPapersForm_Load);
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.fillPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PackerPapersFormBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFoodProductionLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPackoutLineCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpProductionDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOrderByPackout)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
