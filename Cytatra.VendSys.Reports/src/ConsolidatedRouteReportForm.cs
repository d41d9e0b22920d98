/*
 * A report form that collects a warehouse, a date range and which kinds of equipment to include,
 * fetches consolidated route line items through ClientProxy, and passes them to an RDLC report. On
 * load it creates the model, fills the warehouse combo and sets the start date to seven days
 * before today. Each change to a criteria control reruns CheckCriteriaValid, which passes to
 * SetCriteriaValid whether the criteria are usable. The overrides give the base form the data,
 * data source name, report path and parameters.
 */
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Model.Reports;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.WebServiceProxy;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Cytatra.VendSys.Reports
{
	public class ConsolidatedRouteReportForm : BaseReportForm
	{
		#region Member Variables

		/// <summary>
		/// Holds the fetched line items; it is created in the Load handler, so GetReportData
		/// depends on Load having run first.
		/// </summary>
		ConsolidatedRouteReport model;

		#endregion

		#region Constructors

		public ConsolidatedRouteReportForm()
		{
			InitializeComponent();
		}

		#endregion

		#region Form Level

		#region Form Events

		private void ConsolidatedRouteReportForm_Load(object sender, EventArgs e)
		{
			model = new ConsolidatedRouteReport();
			// The warehouse load is wrapped by ClientProxy.TryCatch with the form's cursor and an
			// error resource string, rather than called directly.
			ClientProxy.TryCatch(TryLoadWarehouses, Cursor, Cytatra.VendSys.Resources.Strings.ErrorLoadingRegions);

			// For example, if today is the 10th, the start date becomes the 3rd; the end date
			// keeps the editor's own value.
			dateRange.FromDate = System.DateTime.Today.AddDays(-7);
			// Validity is checked again here because it depends on the warehouse selection and the
			// checkbox states.
			CheckCriteriaValid();
		}

		private void TryLoadWarehouses()
		{
			cmbWarehouse.Load(0, false, false, true);
			CheckCriteriaValid();
		}

		private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
		{
			CheckCriteriaValid();
		}
		private void chkIncludeVending_CheckedChanged(object sender, EventArgs e)
		{
			CheckCriteriaValid();
		}

		private void chkIncludeMarkets_CheckedChanged(object sender, EventArgs e)
		{
			CheckCriteriaValid();
		}

		private void chkBillChangers_CheckedChanged(object sender, EventArgs e)
		{
			CheckCriteriaValid();
		}

		private void CheckCriteriaValid()
		{
			// Valid only with a warehouse selected and at least one equipment type ticked; for
			// example, a warehouse with all three boxes cleared gives false.
			SetCriteriaValid(cmbWarehouse.Value != null && (chkIncludeMarkets.Checked || chkIncludeVending.Checked || chkIncludeBillChangers.Checked));
		}
		#endregion
		#endregion

		#region Overrides

		protected override object GetReportData()
		{
			model.LineItems = ClientProxy.Instance.GetConsolidatedRouteReport(
				cmbWarehouse.WarehouseId, 
				dateRange.FromDate, 
				dateRange.ToDate, 
				chkIncludeVending.Checked, 
				chkIncludeMarkets.Checked,
				chkIncludeBillChangers.Checked);
			// Also stored in the base form's enumerableData so it sees the same list that is
			// returned.
			enumerableData = model.LineItems;
			return model.LineItems;
		}
		protected override string GetReportDataSourceName()
		{
			// Must match reportDataSource1.Name set in InitializeComponent, or the report gets no
			// rows.
			return "Cytatra_Vendsys_Model_Reports_ConsolidatedRouteReportLineItem";
		}

		protected override string GetReportPath()
		{
			return @"rdlc\ConsolidatedRouteReport.rdlc";
		}

		protected override System.Collections.Generic.IEnumerable<Microsoft.Reporting.WinForms.ReportParameter> GetReportParameters()
		{
			// Checkbox states are passed as "Yes" or "No" text, and dates as culture-dependent
			// short date strings.
			return new System.Collections.Generic.List<Microsoft.Reporting.WinForms.ReportParameter>()
				{
					new Microsoft.Reporting.WinForms.ReportParameter("FromDate", dateRange.FromDate.ToShortDateString()),
					new Microsoft.Reporting.WinForms.ReportParameter("ToDate", dateRange.ToDate.ToShortDateString()),
					new Microsoft.Reporting.WinForms.ReportParameter("Warehouse", cmbWarehouse.Text),
					new Microsoft.Reporting.WinForms.ReportParameter("IncludeVending", chkIncludeVending.Checked ? "Yes" : "No"),
					new Microsoft.Reporting.WinForms.ReportParameter("IncludeMarkets", chkIncludeMarkets.Checked ? "Yes" : "No"),
					new Microsoft.Reporting.WinForms.ReportParameter("IncludeBillChangers", chkIncludeBillChangers.Checked ? "Yes" : "No")
				};
		}

		protected override void SetReportDataSource(object dataSource)
		{
			// This binding source is the one added to the viewer's local report data sources, so
			// assigning it feeds the report.
			ConsolidatedRouteReportLineItemBindingSource.DataSource = dataSource;
		}
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer Generated Code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConsolidatedRouteReportForm));
			this.cmbWarehouse = new Cytatra.VendSys.UserControls.WarehouseCombo();
			this.regonLbl = new Infragistics.Win.Misc.UltraLabel();
			this.chkIncludeVending = new System.Windows.Forms.CheckBox();
			this.chkIncludeMarkets = new System.Windows.Forms.CheckBox();
			this.dateRange = new Cytatra.VendSys.UserControls.DateRangeEditor();
			this.ConsolidatedRouteReportLineItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.chkIncludeBillChangers = new System.Windows.Forms.CheckBox();
			this.topPanel.SuspendLayout();
			this.fillPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.reportGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ConsolidatedRouteReportLineItemBindingSource)).BeginInit();
			this.SuspendLayout();
			// 
			// topPanel
			// 
			this.topPanel.Controls.Add(this.chkIncludeBillChangers);
			this.topPanel.Controls.Add(this.dateRange);
			this.topPanel.Controls.Add(this.chkIncludeMarkets);
			this.topPanel.Controls.Add(this.chkIncludeVending);
			this.topPanel.Controls.Add(this.regonLbl);
			this.topPanel.Controls.Add(this.cmbWarehouse);
			this.topPanel.Controls.SetChildIndex(this.cmbWarehouse, 0);
			this.topPanel.Controls.SetChildIndex(this.regonLbl, 0);
			this.topPanel.Controls.SetChildIndex(this.chkIncludeVending, 0);
			this.topPanel.Controls.SetChildIndex(this.chkIncludeMarkets, 0);
			this.topPanel.Controls.SetChildIndex(this.dateRange, 0);
			this.topPanel.Controls.SetChildIndex(this.chkIncludeBillChangers, 0);
			// 
			// reportGrid
			// 
			appearance4.BackColor = System.Drawing.SystemColors.Window;
			appearance4.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.reportGrid.DisplayLayout.Appearance = appearance4;
			this.reportGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.reportGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			this.reportGrid.DisplayLayout.ColumnChooserEnabled = Infragistics.Win.DefaultableBoolean.True;
			this.reportGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.reportGrid.DisplayLayout.MaxColScrollRegions = 1;
			this.reportGrid.DisplayLayout.MaxRowScrollRegions = 1;
			appearance1.BackColor = System.Drawing.SystemColors.Window;
			appearance1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.reportGrid.DisplayLayout.Override.ActiveCellAppearance = appearance1;
			appearance2.BackColor = System.Drawing.SystemColors.Highlight;
			appearance2.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.reportGrid.DisplayLayout.Override.ActiveRowAppearance = appearance2;
			this.reportGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
			this.reportGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.reportGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
			this.reportGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			this.reportGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.reportGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance3.BackColor = System.Drawing.SystemColors.Window;
			this.reportGrid.DisplayLayout.Override.CardAreaAppearance = appearance3;
			appearance8.BorderColor = System.Drawing.Color.Silver;
			appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.reportGrid.DisplayLayout.Override.CellAppearance = appearance8;
			this.reportGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.reportGrid.DisplayLayout.Override.CellPadding = 0;
			appearance5.BackColor = System.Drawing.SystemColors.Control;
			appearance5.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance5.BorderColor = System.Drawing.SystemColors.Window;
			this.reportGrid.DisplayLayout.Override.GroupByRowAppearance = appearance5;
			appearance6.TextHAlignAsString = "Left";
			this.reportGrid.DisplayLayout.Override.HeaderAppearance = appearance6;
			this.reportGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.reportGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance7.BackColor = System.Drawing.SystemColors.Window;
			appearance7.BorderColor = System.Drawing.Color.Silver;
			this.reportGrid.DisplayLayout.Override.RowAppearance = appearance7;
			this.reportGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance10.BackColor = System.Drawing.SystemColors.ControlLight;
			this.reportGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance10;
			this.reportGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.reportGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.reportGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			// 
			// reportViewer
			// 
			reportDataSource1.Name = "Cytatra_Vendsys_Model_Reports_ConsolidatedRouteReportLineItem";
			reportDataSource1.Value = this.ConsolidatedRouteReportLineItemBindingSource;
			this.reportViewer.LocalReport.DataSources.Add(reportDataSource1);
			this.reportViewer.LocalReport.ReportEmbeddedResource = "Cytatra.VendSys.Reports.rdlc.ConsolidatedRouteReport.rdlc";
			this.reportViewer.ServerReport.BearerToken = null;
			// 
			// cmbWarehouse
			// 
			appearance11.BackColor = System.Drawing.Color.White;
			this.cmbWarehouse.Appearance = appearance11;
			this.cmbWarehouse.BackColor = System.Drawing.Color.White;
			this.cmbWarehouse.IntValue = 0;
			this.cmbWarehouse.Item = null;
			this.cmbWarehouse.LoadOnDemand = false;
			this.cmbWarehouse.Location = new System.Drawing.Point(95, 23);
			this.cmbWarehouse.Name = "cmbWarehouse";
			this.cmbWarehouse.SelectSingleWarehouse = false;
			this.cmbWarehouse.Size = new System.Drawing.Size(144, 21);
			this.cmbWarehouse.TabIndex = 3;
			this.cmbWarehouse.Text = "0";
			this.cmbWarehouse.ValueChanged += new System.EventHandler(this.cmbWarehouse_ValueChanged);
			// 
			// regonLbl
			// 
			this.regonLbl.Location = new System.Drawing.Point(21, 23);
			this.regonLbl.Name = "regonLbl";
			this.regonLbl.Size = new System.Drawing.Size(71, 20);
			this.regonLbl.TabIndex = 4;
			this.regonLbl.Text = "Warehouse:";
			// 
			// chkIncludeVending
			// 
			this.chkIncludeVending.AutoSize = true;
			this.chkIncludeVending.Checked = true;
			this.chkIncludeVending.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkIncludeVending.Location = new System.Drawing.Point(250, 26);
			this.chkIncludeVending.Name = "chkIncludeVending";
			this.chkIncludeVending.Size = new System.Drawing.Size(103, 17);
			this.chkIncludeVending.TabIndex = 5;
			this.chkIncludeVending.Text = "Include Vending";
			this.chkIncludeVending.UseVisualStyleBackColor = true;
			this.chkIncludeVending.CheckedChanged += new System.EventHandler(this.chkIncludeVending_CheckedChanged);
			// 
			// chkIncludeMarkets
			// 
			this.chkIncludeMarkets.AutoSize = true;
			this.chkIncludeMarkets.Checked = true;
			this.chkIncludeMarkets.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkIncludeMarkets.Location = new System.Drawing.Point(250, 49);
			this.chkIncludeMarkets.Name = "chkIncludeMarkets";
			this.chkIncludeMarkets.Size = new System.Drawing.Size(102, 17);
			this.chkIncludeMarkets.TabIndex = 6;
			this.chkIncludeMarkets.Text = "Include Markets";
			this.chkIncludeMarkets.UseVisualStyleBackColor = true;
			this.chkIncludeMarkets.CheckedChanged += new System.EventHandler(this.chkIncludeMarkets_CheckedChanged);
			// 
			// dateRange
			// 
			this.dateRange.FromDateVisibility = true;
			this.dateRange.Location = new System.Drawing.Point(360, 22);
			this.dateRange.Name = "dateRange";
			this.dateRange.PeriodId = null;
			this.dateRange.Size = new System.Drawing.Size(330, 48);
			this.dateRange.SuppressEvents = false;
			this.dateRange.TabIndex = 4;
			// 
			// ConsolidatedRouteReportLineItemBindingSource
			// 
			this.ConsolidatedRouteReportLineItemBindingSource.DataSource = typeof(Cytatra.VendSys.Model.Reports.ConsolidatedRouteReportLineItem);
			// 
			// chkIncludeBillChangers
			// 
			this.chkIncludeBillChangers.AutoSize = true;
			this.chkIncludeBillChangers.Checked = true;
			this.chkIncludeBillChangers.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkIncludeBillChangers.Location = new System.Drawing.Point(250, 72);
			this.chkIncludeBillChangers.Name = "chkIncludeBillChangers";
			this.chkIncludeBillChangers.Size = new System.Drawing.Size(125, 17);
			this.chkIncludeBillChangers.TabIndex = 7;
			this.chkIncludeBillChangers.Text = "Include Bill Changers";
			this.chkIncludeBillChangers.UseVisualStyleBackColor = true;
			this.chkIncludeBillChangers.CheckedChanged += new System.EventHandler(this.chkBillChangers_CheckedChanged);
			// 
			// ConsolidatedRouteReportForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(884, 562);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "ConsolidatedRouteReportForm";
			this.Text = "Consolidated Route Report";
			this.Load += new System.EventHandler(this.ConsolidatedRouteReportForm_Load);
			this.topPanel.ResumeLayout(false);
			this.topPanel.PerformLayout();
			this.fillPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.reportGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ConsolidatedRouteReportLineItemBindingSource)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private WarehouseCombo cmbWarehouse;
		private UltraLabel regonLbl;
		private System.Windows.Forms.CheckBox chkIncludeMarkets;
		private System.Windows.Forms.CheckBox chkIncludeVending;
		private DateRangeEditor dateRange;
		private BindingSource ConsolidatedRouteReportLineItemBindingSource;
		private System.Windows.Forms.CheckBox chkIncludeBillChangers;
    }
}
