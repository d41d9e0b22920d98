/*
 * Runs a machine sales report. The user picks a region, then an account, then a machine, plus a
 * date range and a daily, weekly or monthly grouping. GetReportData fetches a DataSet from the
 * service, keeps it in reportData, and returns its wrapped line items. SetReportDataSource then
 * puts those items on the BindingSource that the report viewer reads. BeforeExportDataSet reads
 * reportData, so GetReportData must run before an export. The region, account and machine handlers
 * call SetCriteriaValid to keep the criteria valid only while a machine is chosen.
 */
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.WebServiceProxy;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Cytatra.VendSys.Reports
{
	/// <summary>
	/// Cascading criteria: region loads accounts, account loads machines, and a chosen machine
	/// makes the criteria valid.
	/// </summary>
	public class MachineSalesReportForm : BaseReportForm
	{
		/// <summary>
		/// Owns the BindingSource, which is created with this container, so Dispose releases both
		/// together.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private Label lblRegion;
		private RegionComboBox cmbRegion;
		private AssetComboBox cmbMachine;
		private Label lblMachine;
		/// <summary>
		/// Registered with the report viewer under "MachineSalesReportLineItem". It starts with the
		/// line item type as its schema until SetReportDataSource supplies a live list.
		/// </summary>
		private BindingSource BindingSource;
		private Label label2;
		private RadioButton ButtonMonthly;
		private RadioButton ButtonWeekly;
		private RadioButton ButtonDaily;
		private AccountComboBox cmbAccount;
		private Label label1;
		private DateRangeEditor dateRange;

		public MachineSalesReportForm()
		{
			InitializeComponent();
		}

		private void MachineSalesReportForm_Load(object sender, EventArgs e)
		{
			LoadRegions();
		}

		#region Report Methods
		/// <summary>
		/// Gets the report data.
		/// </summary>
		/// <returns></returns>
		protected override object GetReportData()
		{
			// Grouping code sent to the service: 0 daily, 1 weekly, 2 monthly; daily is the
			// fallback when neither other button is checked.
			int byType = 0; 
			// Weekly is tested first, so it wins if both weekly and monthly are checked. For
			// example, Weekly checked gives byType 1, and Monthly alone gives 2.
			if (ButtonWeekly.Checked)
			{
				byType = 1;
			}
			else if (ButtonMonthly.Checked)
			{
				byType = 2;
			}

			// Kept in reportData so BeforeExportDataSet can later export the same raw data.
			this.reportData = ClientProxy.Instance.GetMachineSalesReport(cmbMachine.AssetId, dateRange.FromDate, dateRange.ToDate, byType);
			// The raw DataSet stays in reportData, and only the wrapped line items are returned.
			return new MachineSalesReport(this.reportData).LineItems;
		}

		/// <summary>
		/// Gets the report parameters.
		/// </summary>
		/// <returns></returns>
		protected override IEnumerable<Microsoft.Reporting.WinForms.ReportParameter> GetReportParameters()
		{
			// Account and location come from the selected machine, not from the account combo.
			return new List<Microsoft.Reporting.WinForms.ReportParameter>
			{
				new Microsoft.Reporting.WinForms.ReportParameter("Asset", cmbMachine.Text),
				new Microsoft.Reporting.WinForms.ReportParameter("From", dateRange.FromDateReportString),
				new Microsoft.Reporting.WinForms.ReportParameter("To", dateRange.ToDateReportString),
				new Microsoft.Reporting.WinForms.ReportParameter("Account", cmbMachine.Account),
				new Microsoft.Reporting.WinForms.ReportParameter("Location", cmbMachine.MachineLocation)
				
			};
		}

		/// <summary>
		/// Sets the report data source.
		/// </summary>
		/// <param name="dataSource">The data source.</param>
		protected override void SetReportDataSource(Object dataSource)
		{
			// The viewer is bound to this BindingSource rather than the list, so replacing
			// DataSource is enough to show new data.
			BindingSource.DataSource = dataSource;
		}
		#endregion Report Methods

		#region Overrides

		/// <summary>
		/// Fails if no report has been run, since reportData is then unset. Only the first table is
		/// filtered; any other tables are exported as copied.
		/// </summary>
		protected override DataSet BeforeExportDataSet()
		{
			// Works on a copy so rows removed for export stay in reportData.
			DataSet set = reportData.Copy();

			DataTable table = set.Tables[0];
			foreach (DataRow row in table.Rows)
			{
				// Delete only marks the row, so the collection is not changed during the loop;
				// AcceptChanges then removes the marked rows.
				if (row.IsNull("Lane")) row.Delete();
			}
			// For example, five rows with two null Lane values leave three rows in the exported
			// table.
			table.AcceptChanges();

			return set;
		}

		protected override string GetReportDataSourceName()
		{
			// Must match the data source name given to the report viewer in InitializeComponent
			// and used by the rdlc.
			return "MachineSalesReportLineItem";
		}

		protected override string GetReportPath()
		{
			// Relative to the running application. InitializeComponent separately sets an embedded
			// resource for the same report.
			return @"rdlc\MachineSalesReport.rdlc";
		}

		#endregion Overrides

		#region Control Load
		/// <summary>
		/// Runs on Load; only regions are loaded up front, the other lists follow from selections.
		/// </summary>
		private void LoadRegions()
		{
			try
			{
				Cursor = Cursors.WaitCursor;
				cmbRegion.Load(false);
			}
			catch (Exception ex)
			{
				ErrorHandler.Display(new ApplicationException("Error loading regions", ex));
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		private void RefreshAccounts()
		{
			try
			{
				Cursor = Cursors.WaitCursor;
				// Reloads the account list for the region selected now.
				cmbAccount.LoadFromRegion(this.cmbRegion.RegionId, false, false);
				cmbAccount.Enabled = true;
			}
			catch (Exception ex)
			{
				ErrorHandler.Display(new ApplicationException("Error loading accounts", ex));
				// Without a loaded account list no machine can be chosen, so the report stays
				// blocked.
				SetCriteriaValid(false);
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		private void RefreshAssets()
		{
			try
			{
				Cursor = Cursors.WaitCursor;
				// Machines are loaded by account alone; the leading zero and false flags leave the
				// other filters unused.
				cmbMachine.LoadFromRouteAccount(0, false, false, false, cmbAccount.AccountId, false, null);
				cmbMachine.Enabled = true;
			}
			catch (Exception ex)
			{
				ErrorHandler.Display(new ApplicationException("Error loading machines", ex));
				// A failed machine load leaves no valid machine, so report criteria are marked
				// invalid.
				SetCriteriaValid(false);
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}
		#endregion

		#region Event Handlers

		/// <summary>
		/// A report can only be run once a machine is chosen.
		/// </summary>
		private void cmbMachine_ValueChanged(object sender, EventArgs e)
		{
			// Value becomes null when the account handler clears the machine, which blocks the
			// report again.
			if (cmbMachine.Value != null)
			{
				SetCriteriaValid(true);
			}
			else
			{
				SetCriteriaValid(false);
			}
		}

		private void ButtonDaily_CheckedChanged(object sender, EventArgs e)
		{
			// Acts only when this button becomes checked; the event raised on unchecking does
			// nothing.
			if (ButtonDaily.Checked)
			{
				ButtonWeekly.Checked = false;
				ButtonMonthly.Checked = false;
			}
		}

		private void ButtonWeekly_CheckedChanged(object sender, EventArgs e)
		{
			if (ButtonWeekly.Checked)
			{
				ButtonMonthly.Checked = false;
				ButtonDaily.Checked = false;
			}
		}

		private void ButtonMonthly_CheckedChanged(object sender, EventArgs e)
		{
			if (ButtonMonthly.Checked)
			{
				ButtonWeekly.Checked = false;
				ButtonDaily.Checked = true;
			}
		}

		private void cmbRegion_ValueChanged(object sender, EventArgs e)
		{
			// A non-null selection loads that region's accounts; the account list stays disabled
			// until then.
			if (cmbRegion.SelectedItem != null)
			{
				RefreshAccounts();
			}
			else
			{
				// Clearing the account raises its ValueChanged, which in turn clears and disables
				// the machine list.
				cmbAccount.Value = null;
				cmbAccount.Enabled = false;
				SetCriteriaValid(false);
			}
		}

		private void cmbAccount_ValueChanged(object sender, EventArgs e)
		{
			// Each new account reloads the machine list, replacing the machines of the previous
			// account.
			if (cmbAccount.SelectedItem != null)
			{
				RefreshAssets();
			}
			else
			{
				// Disabling the machine list keeps it from offering machines of a previous
				// account.
				cmbMachine.Value = null;
				cmbMachine.Enabled = false;
				SetCriteriaValid(false);
			}
		}

		#endregion

		protected override void Dispose(bool disposing)
		{
			// Only releases the container's components, then lets the base form release its own.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Wires the Load, region, account, machine and daily button handlers. ButtonDaily starts
		/// checked, so the first report groups by day unless the user changes it. The data source
		/// name set here must match GetReportDataSourceName.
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MachineSalesReportForm));
			this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.lblRegion = new System.Windows.Forms.Label();
			this.cmbRegion = new Cytatra.VendSys.UserControls.RegionComboBox();
			this.cmbMachine = new Cytatra.VendSys.UserControls.AssetComboBox();
			this.lblMachine = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.ButtonDaily = new System.Windows.Forms.RadioButton();
			this.ButtonWeekly = new System.Windows.Forms.RadioButton();
			this.ButtonMonthly = new System.Windows.Forms.RadioButton();
			this.label1 = new System.Windows.Forms.Label();
			this.cmbAccount = new Cytatra.VendSys.UserControls.AccountComboBox();
			this.dateRange = new Cytatra.VendSys.UserControls.DateRangeEditor();
			this.topPanel.SuspendLayout();
			this.fillPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.reportGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbMachine)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbAccount)).BeginInit();
			this.SuspendLayout();
			// 
			// topPanel
			// 
			this.topPanel.Controls.Add(this.dateRange);
			this.topPanel.Controls.Add(this.cmbAccount);
			this.topPanel.Controls.Add(this.ButtonMonthly);
			this.topPanel.Controls.Add(this.ButtonWeekly);
			this.topPanel.Controls.Add(this.ButtonDaily);
			this.topPanel.Controls.Add(this.label2);
			this.topPanel.Controls.Add(this.cmbMachine);
			this.topPanel.Controls.Add(this.label1);
			this.topPanel.Controls.Add(this.lblRegion);
			this.topPanel.Controls.Add(this.lblMachine);
			this.topPanel.Controls.Add(this.cmbRegion);
			resources.ApplyResources(this.topPanel, "topPanel");
			this.topPanel.Controls.SetChildIndex(this.cmbRegion, 0);
			this.topPanel.Controls.SetChildIndex(this.lblMachine, 0);
			this.topPanel.Controls.SetChildIndex(this.lblRegion, 0);
			this.topPanel.Controls.SetChildIndex(this.label1, 0);
			this.topPanel.Controls.SetChildIndex(this.cmbMachine, 0);
			this.topPanel.Controls.SetChildIndex(this.label2, 0);
			this.topPanel.Controls.SetChildIndex(this.ButtonDaily, 0);
			this.topPanel.Controls.SetChildIndex(this.ButtonWeekly, 0);
			this.topPanel.Controls.SetChildIndex(this.ButtonMonthly, 0);
			this.topPanel.Controls.SetChildIndex(this.cmbAccount, 0);
			this.topPanel.Controls.SetChildIndex(this.dateRange, 0);
			// 
			// fillPanel
			// 
			resources.ApplyResources(this.fillPanel, "fillPanel");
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
			appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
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
			reportDataSource1.Name = "MachineSalesReportLineItem";
			reportDataSource1.Value = this.BindingSource;
			this.reportViewer.LocalReport.DataSources.Add(reportDataSource1);
			this.reportViewer.LocalReport.ReportEmbeddedResource = "Cytatra.VendSys.Reports.rdlc.MachineSalesReport.rdlc";
			resources.ApplyResources(this.reportViewer, "reportViewer");
			// 
			// BindingSource
			// 
			this.BindingSource.DataSource = typeof(Cytatra.VendSys.Reports.MachineSalesReportLineItem);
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
			// cmbMachine
			// 
			this.cmbMachine.DisplayMember = "Description";
			resources.ApplyResources(this.cmbMachine, "cmbMachine");
			this.cmbMachine.Name = "cmbMachine";
			this.cmbMachine.ValueMember = "Id";
			this.cmbMachine.ValueChanged += new System.EventHandler(this.cmbMachine_ValueChanged);
			// 
			// lblMachine
			// 
			resources.ApplyResources(this.lblMachine, "lblMachine");
			this.lblMachine.Name = "lblMachine";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// ButtonDaily
			// 
			resources.ApplyResources(this.ButtonDaily, "ButtonDaily");
			this.ButtonDaily.Checked = true;
			this.ButtonDaily.Name = "ButtonDaily";
			this.ButtonDaily.TabStop = true;
			this.ButtonDaily.UseVisualStyleBackColor = true;
			this.ButtonDaily.CheckedChanged += new System.EventHandler(this.ButtonDaily_CheckedChanged);
			// 
			// ButtonWeekly
			// 
			resources.ApplyResources(this.ButtonWeekly, "ButtonWeekly");
			this.ButtonWeekly.Name = "ButtonWeekly";
			this.ButtonWeekly.TabStop = true;
			this.ButtonWeekly.UseVisualStyleBackColor = true;
			// 
			// ButtonMonthly
			// 
			resources.ApplyResources(this.ButtonMonthly, "ButtonMonthly");
			this.ButtonMonthly.Name = "ButtonMonthly";
			this.ButtonMonthly.TabStop = true;
			this.ButtonMonthly.UseVisualStyleBackColor = true;
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// cmbAccount
			// 
			resources.ApplyResources(this.cmbAccount, "cmbAccount");
			this.cmbAccount.IntValue = 0;
			this.cmbAccount.Item = null;
			this.cmbAccount.Name = "cmbAccount";
			this.cmbAccount.ValueChanged += new System.EventHandler(this.cmbAccount_ValueChanged);
			// 
			// dateRange
			// 
			this.dateRange.FromDateVisibility = true;
			resources.ApplyResources(this.dateRange, "dateRange");
			this.dateRange.Name = "dateRange";
			this.dateRange.PeriodId = null;
			// 
			// MachineSalesReportForm
			// 
			resources.ApplyResources(this, "$this");
			this.Name = "MachineSalesReportForm";
			this.Load += new System.EventHandler(this.MachineSalesReportForm_Load);
			this.topPanel.ResumeLayout(false);
			this.topPanel.PerformLayout();
			this.fillPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.reportGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbMachine)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbAccount)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
