/*
 * Runs a connection grid report for a region, a route and a date range picked in the top panel. On
 * load the region list is filled. Picking a region reloads its routes, and clearing it empties and
 * disables the route box. The route value decides what is passed to SetCriteriaValid. The base
 * form calls the overrides to fetch line items, bind them and pass parameters.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.WebServiceProxy;

#endregion

namespace Cytatra.VendSys.Reports
{
    /// <summary>
    /// Summary description for ConnectionGridReportForm.
    /// </summary>
    public class ConnectionGridReportForm : BaseReportForm
    {
        #region Control Declarations

        /// <summary>
        /// The viewer's report data source points at this object, so setting its DataSource is what
        /// feeds rows to the report.
        /// </summary>
        private System.Windows.Forms.BindingSource BindingSource;
        private Cytatra.VendSys.UserControls.DateRangeEditor dateRange;
        private System.Windows.Forms.Label lblRegion;
        private Cytatra.VendSys.UserControls.RouteComboBox cmbRoute;
        private System.Windows.Forms.Label label1;
        private Cytatra.VendSys.UserControls.RegionComboBox cmbRegion;
        #endregion

        #region Fields

        private System.ComponentModel.IContainer components;    
     
        #endregion

        public ConnectionGridReportForm()
        {
          InitializeComponent();
        }

        private void ConnectionGridReportForm_Load(object sender, System.EventArgs e)
        {
            LoadRegions();
        }

        #region Methods

        protected override object GetReportData()
        {
            // The region and route ids are read from the combos at call time, and the raw result
            // is kept in the inherited reportData field before it is wrapped.
            reportData = ClientProxy.Instance.GetConnectionGridReport(this.cmbRegion.RegionId, this.cmbRoute.RouteId, this.dateRange.FromDate, this.dateRange.ToDate);
            return new ConnectionGridReport(reportData).LineItems;
        }

        protected override string GetReportDataSourceName()
        {
            // Must match reportDataSource2.Name in InitializeComponent, or the report gets no
            // rows.
            return "ConnectionGridReportLineItem";
        }

        protected override string GetReportPath()
        {
            return @"rdlc\ConnectionGridReport.rdlc";
        }

        protected override IEnumerable<ReportParameter> GetReportParameters()
        {
            // Passes display text, not ids, so the report shows the names the user picked.
            return new List<ReportParameter>() 
            {
                new ReportParameter("Region", this.cmbRegion.Text),
                new ReportParameter("Route", this.cmbRoute.Text)
            };
        }

        protected override void SetReportDataSource(object dataSource)
        {
            this.BindingSource.DataSource = dataSource;
        }

        #endregion       

        #region Private Methods

        private void LoadRegions()
        {
            // The cursor is reset in finally, so it is restored even when loading throws. The
            // error is displayed and not rethrown, so the form stays open.
            try
            {
                // Set the cursor
                this.Cursor = Cursors.WaitCursor;

                this.cmbRegion.Load(false);
            }
            catch (Exception exc)
            {
                ErrorHandler.Display(new ApplicationException("Error loading regions", exc));
            }
            finally
            {
                // Default the cursor
                this.Cursor = Cursors.Default;
            }
        }

        private void RefreshRoutes()
        {
            try
            {
                // Set the cursor
                this.Cursor = Cursors.WaitCursor;

                // Uses the same cursor and error pattern as LoadRegions, loading routes for the
                // region selected now.
                this.cmbRoute.LoadFromRegion(this.cmbRegion.RegionId, false, true);
            }
            catch (Exception exc)
            {
                ErrorHandler.Display(new ApplicationException("Error loading routes", exc));
            }
            finally
            {
                // Default the cursor
                this.Cursor = Cursors.Default;
            }
        }

        private void cmbRegion_ValueChanged(object sender, System.EventArgs e)
        {
            if (this.cmbRegion.SelectedItem != null)
            {
                RefreshRoutes();
            }
            else
            {
                // With no region selected, clearing the route box stops a route from the earlier
                // region from staying selected.
                this.cmbRoute.Value = null;
                this.cmbRoute.Enabled = false;
                SetCriteriaValid(false);
            }
        }

        private void cmbRoute_ValueChanged(object sender, System.EventArgs e)
        {
            // Only the route is checked here; the dates play no part.
            if (this.cmbRoute.Value != null)
            {
                SetCriteriaValid(true);
            }
            else
            {
                SetCriteriaValid(false);
            }
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Designer generated code
        /// <summary>
        /// The handlers hooked here drive the flow above. BindingSource starts with the line item
        /// type, so its properties are known before data arrives.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConnectionGridReportForm));
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblRegion = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbRoute = new Cytatra.VendSys.UserControls.RouteComboBox();
            this.cmbRegion = new Cytatra.VendSys.UserControls.RegionComboBox();
            this.dateRange = new Cytatra.VendSys.UserControls.DateRangeEditor();
            this.topPanel.SuspendLayout();
            this.fillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).BeginInit();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.dateRange);
            this.topPanel.Controls.Add(this.lblRegion);
            this.topPanel.Controls.Add(this.cmbRoute);
            this.topPanel.Controls.Add(this.label1);
            this.topPanel.Controls.Add(this.cmbRegion);
            resources.ApplyResources(this.topPanel, "topPanel");
            this.topPanel.Controls.SetChildIndex(this.cmbRegion, 0);
            this.topPanel.Controls.SetChildIndex(this.label1, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbRoute, 0);
            this.topPanel.Controls.SetChildIndex(this.lblRegion, 0);
            this.topPanel.Controls.SetChildIndex(this.dateRange, 0);
            // 
            // fillPanel
            // 
            resources.ApplyResources(this.fillPanel, "fillPanel");
            // 
            // reportGrid
            // 
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.reportGrid.DisplayLayout.Appearance = appearance5;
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
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            this.reportGrid.DisplayLayout.Override.CardAreaAppearance = appearance9;
            appearance6.BorderColor = System.Drawing.Color.Silver;
            appearance6.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.reportGrid.DisplayLayout.Override.CellAppearance = appearance6;
            this.reportGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.reportGrid.DisplayLayout.Override.CellPadding = 0;
            appearance2.BackColor = System.Drawing.SystemColors.Control;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.reportGrid.DisplayLayout.Override.GroupByRowAppearance = appearance2;
            resources.ApplyResources(appearance7, "appearance7");
            this.reportGrid.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.reportGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.reportGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            this.reportGrid.DisplayLayout.Override.RowAppearance = appearance8;
            this.reportGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance10.BackColor = System.Drawing.SystemColors.ControlLight;
            this.reportGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance10;
            this.reportGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.reportGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.reportGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            resources.ApplyResources(this.reportGrid, "reportGrid");
            // 
            // reportViewer
            // 
            reportDataSource2.Name = "ConnectionGridReportLineItem";
            reportDataSource2.Value = this.BindingSource;
            this.reportViewer.LocalReport.DataSources.Add(reportDataSource2);
            this.reportViewer.LocalReport.ReportEmbeddedResource = "Cytatra.VendSys.Reports.rdlc.ConnectionGridReport.rdlc";
            resources.ApplyResources(this.reportViewer, "reportViewer");
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(Cytatra.VendSys.Reports.ConnectionGridReportLineItem);
            // 
            // lblRegion
            // 
            resources.ApplyResources(this.lblRegion, "lblRegion");
            this.lblRegion.Name = "lblRegion";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // cmbRoute
            // 
            this.cmbRoute.IntValue = 0;
            this.cmbRoute.Item = null;
            resources.ApplyResources(this.cmbRoute, "cmbRoute");
            this.cmbRoute.Name = "cmbRoute";
            this.cmbRoute.SelectSingleRoute = false;
            this.cmbRoute.ValueChanged += new System.EventHandler(this.cmbRoute_ValueChanged);
            // 
            // cmbRegion
            // 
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
            // ConnectionGridReportForm
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "ConnectionGridReportForm";
            this.Load += new System.EventHandler(this.ConnectionGridReportForm_Load);
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.fillPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
