/*
 * Lets the user choose a region, route, account and date range, and whether device numbers are
 * shown, then fetches cashless sales through the service proxy and shows them as a report. On
 * load, regions are filled first and any saved criteria are applied. Choosing a region fills the
 * route and account lists for that region and marks the criteria valid, while clearing it marks
 * them invalid. GetReportData reads the controls' current ids and dates, keeps the proxy's result
 * in reportData and returns its line items. SetReportDataSource binds those items to the binding
 * source wired into the report viewer.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.Reporting.WinForms;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Resources;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.WebServiceProxy;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Cytatra.VendSys.Reports
{
	/// <summary>
	/// Report form for cashless sales: the criteria are region, route, account, a date range and a
	/// device-number switch, and the report data comes from the service proxy.
	/// </summary>
	public class CashlessSalesReportForm : BaseReportForm
	{
		private IContainer components;
		/// <summary>
		/// Typed to CashlessSalesReportLineItem in the designer and added to the viewer's local
		/// report, so setting its DataSource feeds the report.
		/// </summary>
		private System.Windows.Forms.BindingSource CashlessSalesReportLineItemBindingSource;
		private DateRangeEditor dateRange;
		private RouteComboBox cmbRoute;
		private AccountComboBox cmbAccount;
		private System.Windows.Forms.Label lblRegion;
		private RegionComboBox cmbRegion;
		private System.Windows.Forms.Label lblRoute;
		private System.Windows.Forms.Label lblAccount;
		/// <summary>
		/// Its Checked state goes only to the service call in GetReportData; it is not one of the
		/// report parameters.
		/// </summary>
		private UltraCheckEditor chkShowDeviceNumbers;

		public CashlessSalesReportForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Criteria stored here are applied to the controls by LoadCriteria when the form loads.
		/// </summary>
		public CashlessSalesReportForm(ReportCriteria param)
			: this()
		{
			Criteria = param;
		}

		private void CashlessSalesReport_Load(object sender, EventArgs e)
		{
			// Regions must be loaded before LoadCriteria runs, so that a saved region can be
			// selected; selecting it raises ValueChanged, which fills routes and accounts.
			LoadRegions();
			LoadCriteria(this);
		}

		private void LoadRegions()
		{
			ClientProxy.Instance.PerformOperation(() =>
			{
				cmbRegion.Load(false, true);
			}, Cursor, "Error loading regions");
		}

		private void cmbRegion_ValueChanged(object sender, EventArgs e)
		{
			// A cleared region only blocks the report, so the route and account lists keep their
			// previous contents.
			if (cmbRegion.SelectedItem != null)
			{
				ClientProxy.Instance.PerformOperation(() =>
				{
					cmbRoute.LoadFromRegion(cmbRegion.RegionId, false, true);
					cmbRoute.Enabled = true;
					// A region with one route gets that route preselected, otherwise all routes
					// are selected.
					cmbRoute.SelectSingleRecordOrAll();
				}, Cursor, "Error loading routes");

				ClientProxy.Instance.PerformOperation(() =>
				{
					cmbAccount.LoadFromRegion(cmbRegion.RegionId, false, true);
					cmbAccount.Enabled = true;
				}, Cursor, "Error loading accounts");

				// Criteria become valid once a region is chosen, even if loading routes or
				// accounts reported an error.
				SetCriteriaValid(true);
			}
			else
			{
				SetCriteriaValid(false);
			}
		}

		/// <summary>
		/// The criteria are read from the controls at the moment the report runs, so the report
		/// follows the current selection rather than reading any Criteria object directly.
		/// </summary>
		protected override object GetReportData()
		{
			// The raw result is kept in reportData, and only its line items are bound.
			reportData = ClientProxy.Instance.GetCashlessSalesReport(
				cmbRegion.RegionId,
				cmbRoute.RouteId,
				cmbAccount.AccountId,
				chkShowDeviceNumbers.Checked,
				dateRange.FromDate,
				dateRange.ToDate);

			return new CashlessSalesReport(reportData).LineItems;
		}

		protected override string GetReportDataSourceName()
		{
			// The name must match the data source item type bound in the designer.
			return "CashlessSalesReportLineItem";
		}

		protected override string GetReportPath()
		{
			return @"rdlc\CashlessSalesReport.rdlc";
		}

		/// <summary>
		/// The report header shows the combo box text rather than the ids.
		/// </summary>
		protected override IEnumerable<ReportParameter> GetReportParameters()
		{
			return new List<ReportParameter>
			{
				new ReportParameter("Region", cmbRegion.Text),
				new ReportParameter("Route", cmbRoute.Text),
				new ReportParameter("Account", cmbAccount.Text),
				new ReportParameter("FromDate", dateRange.FromDateReportString),
				new ReportParameter("ToDate", dateRange.ToDateReportString),
			};
		}

		protected override void SetReportDataSource(object dataSource)
		{
			CashlessSalesReportLineItemBindingSource.DataSource = dataSource;
		}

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
		/// Besides layout, this subscribes to cmbRegion.ValueChanged and to the form's Load event;
		/// without them, routes and accounts would never be loaded and the criteria would never be
		/// marked valid.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CashlessSalesReportForm));
            this.CashlessSalesReportLineItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dateRange = new Cytatra.VendSys.UserControls.DateRangeEditor();
            this.cmbRoute = new Cytatra.VendSys.UserControls.RouteComboBox();
            this.cmbAccount = new Cytatra.VendSys.UserControls.AccountComboBox();
            this.lblRegion = new System.Windows.Forms.Label();
            this.cmbRegion = new Cytatra.VendSys.UserControls.RegionComboBox();
            this.lblRoute = new System.Windows.Forms.Label();
            this.lblAccount = new System.Windows.Forms.Label();
            this.chkShowDeviceNumbers = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.topPanel.SuspendLayout();
            this.fillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CashlessSalesReportLineItemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowDeviceNumbers)).BeginInit();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.chkShowDeviceNumbers);
            this.topPanel.Controls.Add(this.dateRange);
            this.topPanel.Controls.Add(this.cmbRoute);
            this.topPanel.Controls.Add(this.cmbAccount);
            this.topPanel.Controls.Add(this.lblRegion);
            this.topPanel.Controls.Add(this.cmbRegion);
            this.topPanel.Controls.Add(this.lblRoute);
            this.topPanel.Controls.Add(this.lblAccount);
            resources.ApplyResources(this.topPanel, "topPanel");
            this.topPanel.Controls.SetChildIndex(this.lblAccount, 0);
            this.topPanel.Controls.SetChildIndex(this.lblRoute, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbRegion, 0);
            this.topPanel.Controls.SetChildIndex(this.lblRegion, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbAccount, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbRoute, 0);
            this.topPanel.Controls.SetChildIndex(this.dateRange, 0);
            this.topPanel.Controls.SetChildIndex(this.chkShowDeviceNumbers, 0);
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
            reportDataSource1.Name = "Cytatra_VendSys_Reports_CashlessSalesReportLineItem";
            reportDataSource1.Value = this.CashlessSalesReportLineItemBindingSource;
            this.reportViewer.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer.LocalReport.ReportEmbeddedResource = "Cytatra.VendSys.Reports.rdlc.CashlessSalesReport.rdlc";
            resources.ApplyResources(this.reportViewer, "reportViewer");
            // 
            // CashlessSalesReportLineItemBindingSource
            // 
            this.CashlessSalesReportLineItemBindingSource.DataSource = typeof(CashlessSalesReportLineItem);
            // 
            // dateRange
            // 
            this.dateRange.FromDateVisibility = true;
            resources.ApplyResources(this.dateRange, "dateRange");
            this.dateRange.Name = "dateRange";
            this.dateRange.PeriodId = null;
            // 
            // cmbRoute
            // 
            resources.ApplyResources(this.cmbRoute, "cmbRoute");
            this.cmbRoute.IntValue = 0;
            this.cmbRoute.Item = null;
            this.cmbRoute.Name = "cmbRoute";
            this.cmbRoute.SelectSingleRoute = false;
            // 
            // cmbAccount
            // 
            resources.ApplyResources(this.cmbAccount, "cmbAccount");
            this.cmbAccount.IntValue = 0;
            this.cmbAccount.Item = null;
            this.cmbAccount.Name = "cmbAccount";
            // 
            // lblRegion
            // 
            resources.ApplyResources(this.lblRegion, "lblRegion");
            this.lblRegion.Name = "lblRegion";
            // 
            // cmbRegion
            // 
            this.cmbRegion.IntValue = 0;
            this.cmbRegion.Item = null;
            resources.ApplyResources(this.cmbRegion, "cmbRegion");
            this.cmbRegion.Name = "cmbRegion";
            this.cmbRegion.ValueChanged += new System.EventHandler(this.cmbRegion_ValueChanged);
            // 
            // lblRoute
            // 
            resources.ApplyResources(this.lblRoute, "lblRoute");
            this.lblRoute.Name = "lblRoute";
            // 
            // lblAccount
            // 
            resources.ApplyResources(this.lblAccount, "lblAccount");
            this.lblAccount.Name = "lblAccount";
            // 
            // chkShowDeviceNumbers
            // 
            resources.ApplyResources(this.chkShowDeviceNumbers, "chkShowDeviceNumbers");
            this.chkShowDeviceNumbers.Name = "chkShowDeviceNumbers";
            // 
            // CashlessSalesReportForm
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "CashlessSalesReportForm";
            this.Load += new System.EventHandler(this.CashlessSalesReport_Load);
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.fillPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CashlessSalesReportLineItemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowDeviceNumbers)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion
	}
}
