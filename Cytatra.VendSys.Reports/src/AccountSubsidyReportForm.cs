/*
 * Builds an account subsidy report from a region, an account, a date range and two grouping
 * choices. On load it fills the regions, applies any criteria passed to the constructor, and runs
 * the report at once if those criteria are valid. Choosing a region reloads its accounts, and both
 * value-change handlers decide whether the report may run. The overrides supply the data, report
 * path, data source name and parameters. GetReportData wraps the service result in SubsidyReport
 * and returns its LineItems, which SetReportDataSource binds to the BindingSource registered with
 * the viewer.
 */
using System;
using System.Collections.Generic;

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Microsoft.Reporting.WinForms;
using S = Cytatra.VendSys.Model;

using Cytatra.VendSys.WebServiceProxy;

using Cytatra.VendSys.Core;
using Cytatra.VendSys.Resources;


namespace Cytatra.VendSys.Reports
{
	/// <summary>
	/// Implements the GetAccountSubsidyReport method in the Report Service WS.
	/// </summary>
	public class AccountSubsidyReportForm : Cytatra.VendSys.Reports.BaseReportForm
	{
        private System.ComponentModel.IContainer components;

        private Infragistics.Win.Misc.UltraLabel lblAccount;
        private Infragistics.Win.Misc.UltraLabel lblRegion;
        private UserControls.AccountComboBox cmbAccount;
        private UserControls.RegionComboBox cmbRegion;
        private Cytatra.VendSys.UserControls.DateRangeEditor dateRange;
        private System.Windows.Forms.BindingSource BindingSource;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkGroupByVisit;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbGroupByOption;

        #region Local Fields

        #endregion

        #region Constructor

        public AccountSubsidyReportForm()
		{
			InitializeComponent();
            // Starts on the first option (data value 0). GetReportData unboxes this Value as int,
            // which would fail while it is null.
            cmbGroupByOption.Value = 0;
		}

		/// <summary>
		/// Chains to the parameterless constructor first, so the controls and the group-by default
		/// exist before Criteria is stored. Criteria is only read later, in the Load handler.
		/// </summary>
		public AccountSubsidyReportForm(S.ReportCriteria param) : this()
		{
			this.Criteria = param;
		}

		#endregion

		#region Event Handlers

		private void SubsidyReportForm_Load(object sender, EventArgs e)
		{
			// Regions are loaded before the criteria are applied, so the RegionId below can select
			// an item that is already in the list.
			ClientProxy.Instance.PerformOperation(delegate()
			{
				cmbRegion.Load(false, false);
			}, this.Cursor, "Error loading regions");
			if(this.Criteria != null)
			{
				// Region is set before account because the region's ValueChanged handler reloads
				// the account list for that region, and the account value has to come after that.
				if(this.Criteria.RegionId.HasValue) cmbRegion.Value = this.Criteria.RegionId.Value;
				if(this.Criteria.AccountId.HasValue) cmbAccount.Value = this.Criteria.AccountId.Value;
				// A period takes precedence. Explicit from and to dates are applied only when no
				// period is given.
				if(this.Criteria.PeriodId.HasValue)
				{
					this.dateRange.PeriodId = this.Criteria.PeriodId.Value;
				}
				else
				{
					if(this.Criteria.FromDate.HasValue) this.dateRange.FromDate = this.Criteria.FromDate.Value;
					if(this.Criteria.ToDate.HasValue) this.dateRange.ToDate = this.Criteria.ToDate.Value;
				}
			}
			// The report opens with data straight away only when the passed criteria chose both a
			// region and an account.
			if(this.IsCriteriaValid)
			{
				LoadReport();
			}
		}

		private void cmbRegion_ValueChanged(object sender, EventArgs e)
		{
			// The error handling applies only to reloading accounts. On failure the error is shown
			// and the account box stays disabled. The finally block restores the cursor whether or
			// not the reload succeeds.
			if(cmbRegion.SelectedItem != null)
			{
				try
				{
					this.Cursor = Cursors.WaitCursor;
					cmbAccount.LoadFromRegion(cmbRegion.RegionId, false, true);
					cmbAccount.Enabled = true;
				}
				catch(Exception ex)
				{
					ErrorHandler.Display(new ApplicationException("Error loading accounts in this region", ex));
					cmbAccount.Enabled = false;
				}
				finally
				{
					this.Cursor = Cursors.Default;
				}
			}
			else
			{
				// Without a region the account is cleared and disabled, so an account from another
				// region is not submitted.
				cmbAccount.Value = null;
				cmbAccount.Enabled = false;
			}
			// Both a region and an account are required before the report can run.
			SetCriteriaValid(cmbRegion.Value != null && cmbAccount.Value != null);
		}

		#endregion

		#region Base Class Implementation

		protected override object GetReportData()
		{
            // The raw service result is kept in reportData before it is wrapped. The grouping
            // combo's data value, 0 to 3, is passed to the service as an int.
            this.reportData = ClientProxy.Instance.GetAccountSubsidyReport(this.cmbRegion.RegionId, this.cmbAccount.AccountId, this.dateRange.FromDate, this.dateRange.ToDate, this.chkGroupByVisit.Checked, (int)cmbGroupByOption.Value);
			return new SubsidyReport(reportData).LineItems;
        }

		protected override string GetReportDataSourceName()
		{
            // Must match the data source name registered on reportViewer in InitializeComponent.
            return "Cytatra_VendSys_Reports_SubsidyReportLineItem";
		}

		protected override string GetReportPath()
		{
			// A relative path to the definition file. InitializeComponent also names the same
			// definition as an embedded resource on the viewer.
			return "rdlc\\SubsidyReport.rdlc";
		}

		protected override IEnumerable<ReportParameter> GetReportParameters()
		{
			// Names must match the parameters declared in the report definition.
			return new List<ReportParameter>(new []
				{
					new ReportParameter("Region", this.cmbRegion.Text),
					new ReportParameter("Account", this.cmbAccount.Text),
					new ReportParameter("FromDate", this.dateRange.FromDateReportString),
					new ReportParameter("ToDate", this.dateRange.ToDateReportString),
                    new ReportParameter("GroupByVisit", this.chkGroupByVisit.Checked?"True":"False"),
                    new ReportParameter("GroupByOption", this.cmbGroupByOption.Text)
				});
		}

		protected override void SetReportDataSource(object dataSource)
		{
			// BindingSource is the object registered as the report's data source, so rebinding it
			// changes what the report reads.
			this.BindingSource.DataSource = dataSource;
		}

		#endregion

		#region Auxillary Methods

        /// <summary>
        /// Applies the same rule as the region handler, so clearing only the account also stops the
        /// report from running.
        /// </summary>
        private void cmbAccount_ValueChanged(object sender, EventArgs e)
        {
            SetCriteriaValid(cmbRegion.Value != null && cmbAccount.Value != null);
        }

        /// <summary>
        /// Disposing the container also releases BindingSource, which was created inside it, before
        /// base disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the filter controls and applies their localized resources. It wires the Load and
        /// ValueChanged handlers and registers BindingSource under the data source name that the
        /// report reads. The group-by combo gets four items with data values 0 through 3.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource3 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountSubsidyReportForm));
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblAccount = new Infragistics.Win.Misc.UltraLabel();
            this.lblRegion = new Infragistics.Win.Misc.UltraLabel();
            this.cmbAccount = new Cytatra.VendSys.UserControls.AccountComboBox();
            this.cmbRegion = new Cytatra.VendSys.UserControls.RegionComboBox();
            this.dateRange = new Cytatra.VendSys.UserControls.DateRangeEditor();
            this.chkGroupByVisit = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbGroupByOption = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.topPanel.SuspendLayout();
            this.fillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGroupByVisit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGroupByOption)).BeginInit();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.cmbGroupByOption);
            this.topPanel.Controls.Add(this.chkGroupByVisit);
            this.topPanel.Controls.Add(this.dateRange);
            this.topPanel.Controls.Add(this.lblAccount);
            this.topPanel.Controls.Add(this.ultraLabel1);
            this.topPanel.Controls.Add(this.lblRegion);
            this.topPanel.Controls.Add(this.cmbAccount);
            this.topPanel.Controls.Add(this.cmbRegion);
            resources.ApplyResources(this.topPanel, "topPanel");
            this.topPanel.Controls.SetChildIndex(this.cmbRegion, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbAccount, 0);
            this.topPanel.Controls.SetChildIndex(this.lblRegion, 0);
            this.topPanel.Controls.SetChildIndex(this.ultraLabel1, 0);
            this.topPanel.Controls.SetChildIndex(this.lblAccount, 0);
            this.topPanel.Controls.SetChildIndex(this.dateRange, 0);
            this.topPanel.Controls.SetChildIndex(this.chkGroupByVisit, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbGroupByOption, 0);
            resources.ApplyResources(this.fillPanel, "fillPanel");
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.reportGrid.DisplayLayout.Appearance = appearance13;
            this.reportGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.reportGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.ColumnChooserEnabled = Infragistics.Win.DefaultableBoolean.True;
            this.reportGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.reportGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.reportGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.reportGrid.DisplayLayout.Override.ActiveCellAppearance = appearance3;
            appearance4.BackColor = System.Drawing.SystemColors.Highlight;
            appearance4.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.reportGrid.DisplayLayout.Override.ActiveRowAppearance = appearance4;
            this.reportGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.reportGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.reportGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.reportGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance28.BackColor = System.Drawing.SystemColors.Window;
            this.reportGrid.DisplayLayout.Override.CardAreaAppearance = appearance28;
            appearance15.BorderColor = System.Drawing.Color.Silver;
            appearance15.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.reportGrid.DisplayLayout.Override.CellAppearance = appearance15;
            this.reportGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.reportGrid.DisplayLayout.Override.CellPadding = 0;
            appearance31.BackColor = System.Drawing.SystemColors.Control;
            appearance31.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance31.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop25;
            appearance31.BorderColor = System.Drawing.SystemColors.Window;
            this.reportGrid.DisplayLayout.Override.GroupByRowAppearance = appearance31;
            resources.ApplyResources(appearance16, "appearance12");
            this.reportGrid.DisplayLayout.Override.HeaderAppearance = appearance16;
            this.reportGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.reportGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance33.BackColor = System.Drawing.SystemColors.Window;
            appearance33.BorderColor = System.Drawing.Color.Silver;
            this.reportGrid.DisplayLayout.Override.RowAppearance = appearance33;
            this.reportGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance32.BackColor = System.Drawing.SystemColors.ControlLight;
            this.reportGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance32;
            this.reportGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.reportGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.reportGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            resources.ApplyResources(this.reportGrid, "reportGrid");
            // 
            // reportViewer
            // 
            reportDataSource3.Name = "Cytatra_VendSys_Reports_SubsidyReportLineItem";
            reportDataSource3.Value = this.BindingSource;
            this.reportViewer.LocalReport.DataSources.Add(reportDataSource3);
            this.reportViewer.LocalReport.ReportEmbeddedResource = "Cytatra.VendSys.Reports.rdlc.SubsidyReport.rdlc";
            resources.ApplyResources(this.reportViewer, "reportViewer");
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(Cytatra.VendSys.Reports.SubsidyReportLineItem);
            // 
            // lblAccount
            // 
            resources.ApplyResources(appearance17, "appearance1");
            this.lblAccount.Appearance = appearance17;
            resources.ApplyResources(this.lblAccount, "lblAccount");
            this.lblAccount.Name = "lblAccount";
            // 
            // lblRegion
            // 
            resources.ApplyResources(appearance1, "appearance3");
            this.lblRegion.Appearance = appearance1;
            resources.ApplyResources(this.lblRegion, "lblRegion");
            this.lblRegion.Name = "lblRegion";
            // 
            // cmbAccount
            // 
            appearance22.BackColor = System.Drawing.Color.White;
            this.cmbAccount.Appearance = appearance22;
            this.cmbAccount.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.cmbAccount, "cmbAccount");
            this.cmbAccount.IntValue = 0;
            this.cmbAccount.Item = null;
            this.cmbAccount.Name = "cmbAccount";
            this.cmbAccount.ValueChanged += new System.EventHandler(this.cmbAccount_ValueChanged);
            // 
            // cmbRegion
            // 
            appearance19.BackColor = System.Drawing.Color.White;
            this.cmbRegion.Appearance = appearance19;
            this.cmbRegion.BackColor = System.Drawing.Color.White;
            this.cmbRegion.IntValue = 0;
            this.cmbRegion.Item = null;
            resources.ApplyResources(this.cmbRegion, "cmbRegion");
            this.cmbRegion.Name = "cmbRegion";
            this.cmbRegion.ValueChanged += new System.EventHandler(this.cmbRegion_ValueChanged);
            // 
            // dateRange
            // 
            this.dateRange.FromDateVisibility = true;
            resources.ApplyResources(this.dateRange, "dateRange");
            this.dateRange.Name = "dateRange";
            this.dateRange.PeriodId = null;
            // 
            // chkGroupByVisit
            // 
            resources.ApplyResources(this.chkGroupByVisit, "chkGroupByVisit");
            this.chkGroupByVisit.Name = "chkGroupByVisit";
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(appearance24, "appearance2");
            this.ultraLabel1.Appearance = appearance24;
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.ultraLabel1.Name = "ultraLabel1";
            // 
            // cmbGroupByOption
            // 
            this.cmbGroupByOption.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            valueListItem1.DataValue = 0;
            resources.ApplyResources(valueListItem1, "valueListItem5");
            valueListItem1.ForceApplyResources = "";
            valueListItem2.DataValue = 1;
            resources.ApplyResources(valueListItem2, "valueListItem6");
            valueListItem2.ForceApplyResources = "";
            valueListItem3.DataValue = 2;
            resources.ApplyResources(valueListItem3, "valueListItem7");
            valueListItem3.ForceApplyResources = "";
            valueListItem4.DataValue = 3;
            resources.ApplyResources(valueListItem4, "valueListItem8");
            valueListItem4.ForceApplyResources = "";
            this.cmbGroupByOption.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4});
            resources.ApplyResources(this.cmbGroupByOption, "cmbGroupByOption");
            this.cmbGroupByOption.Name = "cmbGroupByOption";
            // 
            // AccountSubsidyReportForm
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "AccountSubsidyReportForm";
            this.Load += new System.EventHandler(this.SubsidyReportForm_Load);
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.fillPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGroupByVisit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGroupByOption)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
