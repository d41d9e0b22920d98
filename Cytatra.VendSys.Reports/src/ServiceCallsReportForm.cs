/*
 * Shows a service calls report built from a stored-procedure DataSet, wrapped in a
 * ServiceCallsReportModel, together with the filter choices that produced it. The filter values
 * are stored only so they can be passed to the report as parameters; no filtering happens here.
 * The overrides give the base form the line items, the data source name, the report definition
 * path and the parameter list, and bind the data. Loading starts from the form's Load event, after
 * the constructor has stored every field.
 */
using Microsoft.Reporting.WinForms;
using Cytatra.VendSys.Model.Reports;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Cytatra.VendSys.Reports
{
    /// <summary>
    /// Allows users to view a Service Calls Report on screen, print it or export it to PDF or CSV.
    /// </summary>
    public class ServiceCallsReportForm : BaseReportForm
    {
        #region FIELDS
        /// <summary>
        /// Built from the DataSet in the full constructor. It stays null when only the
        /// parameterless constructor is used.
        /// </summary>
        private ServiceCallsReportModel serviceCalls;

        /// <summary>
        /// The values from here through plannedMaintenance are only read in GetReportParameters.
        /// </summary>
        private string region;
        private string warehouse;
        private string supervisor;
        private DateTime fromDate;
        private DateTime toDate;
        private bool myCallsOnly;
        private bool openCallsOnly;
        private bool plannedMaintenance;        
        #endregion

        #region CONSTRUCTORS
        /// <summary>
        /// Initializes a new instance of the <see cref="ServiceCallsReportForm"/> class.
        /// </summary>
        public ServiceCallsReportForm()
        {
            // The full constructor chains here through this(), so the designer controls exist
            // before any field is assigned.
            InitializeComponent();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ServiceCallsReportForm"/> class.
        /// </summary>
        /// <param name="dsServiceCalls">Stored procedure results.</param>
        /// <param name="region">Region selected.</param>
        /// <param name="warehouse">Warehouse selected.</param>
        /// <param name="supervisor">Supervisor selected.</param>
        /// <param name="fromDate">Date selected.</param>
        /// <param name="toDate">Date selected.</param>
        /// <param name="myCallsOnly">Boolean flag representing if "My Calls" only.</param>
        /// <param name="openCallsOnly">Boolean flag representing if "Open Calls" only.</param>
        /// <param name="plannedMaintenance">Boolean flag representing if "Planned Maintenance" is selected.</param>
        public ServiceCallsReportForm(DataSet dsServiceCalls, string region, string warehouse, string supervisor, DateTime fromDate, DateTime toDate, bool myCallsOnly, bool openCallsOnly, bool plannedMaintenance)
            : this()
        {
            this.serviceCalls = new ServiceCallsReportModel(dsServiceCalls);
            this.region = region;
            this.warehouse = warehouse;
            this.supervisor = supervisor;
            this.fromDate = fromDate;
            this.toDate = toDate;
            this.myCallsOnly = myCallsOnly;
            this.openCallsOnly = openCallsOnly;
            this.plannedMaintenance = plannedMaintenance;
        }
        #endregion       

        /// <summary>
        /// This handler is attached in InitializeComponent. Because Load fires after construction,
        /// LoadReport sees the filter fields already set.
        /// </summary>
        private void ServiceCallsReportForm_Load(object sender, EventArgs e)
        {
            LoadReport();
        }

        #region OVERRIDES
        protected override object GetReportData()
        {
            return serviceCalls.LineItems;
        }

        protected override string GetReportDataSourceName()
        {
            return "ServiceCallsReportLineItem";
        }

        protected override string GetReportPath()
        {
            return "rdlc\\ServiceCallsReport.rdlc";
        }

        /// <summary>
        /// Every value is sent as a string. Dates use the short date format of the current culture.
        /// Booleans are lowercased, so true.ToString() gives "True" and is sent as "true".
        /// </summary>
        protected override IEnumerable<ReportParameter> GetReportParameters()
        {
            return new List<ReportParameter>
            {
                new ReportParameter("Region", this.region),
                new ReportParameter("Warehouse", this.warehouse),
                new ReportParameter("Supervisor", this.supervisor),
                new ReportParameter("FromDate", this.fromDate.ToShortDateString()),
                new ReportParameter("ToDate", this.toDate.ToShortDateString()),
                new ReportParameter("MyCallsOnly", this.myCallsOnly.ToString().ToLower()),
                new ReportParameter("OpenCallsOnly", this.openCallsOnly.ToString().ToLower()),
                new ReportParameter("PlannedMaintenance", this.plannedMaintenance.ToString().ToLower()),
            };
        }

        /// <summary>
        /// This binding source is the Value of the ReportDataSource added to the viewer in
        /// InitializeComponent. Setting its DataSource is what feeds the rows to the report.
        /// </summary>
        protected override void SetReportDataSource(object dataSource)
        {
            ServiceCallsReportLineItemBindingSource.DataSource = dataSource;            
        }
        #endregion

        #region INITIALIZE COMPONENT
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">Indicator that the resouces are being disposed.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose. That also releases
            // the binding source, which was created inside it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServiceCallsReportForm));
            this.ServiceCallsReportLineItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ServiceCallsReportLineItemBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.Size = new System.Drawing.Size(884, 33);
            // 
            // fillPanel
            // 
            this.fillPanel.Location = new System.Drawing.Point(0, 33);
            this.fillPanel.Size = new System.Drawing.Size(884, 529);
            // 
            // reportGrid
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.reportGrid.DisplayLayout.Appearance = appearance1;
            this.reportGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.ColumnChooserEnabled = Infragistics.Win.DefaultableBoolean.True;
            this.reportGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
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
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            this.reportGrid.DisplayLayout.Override.CardAreaAppearance = appearance5;
            appearance6.BorderColor = System.Drawing.Color.Silver;
            appearance6.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.reportGrid.DisplayLayout.Override.CellAppearance = appearance6;
            this.reportGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.reportGrid.DisplayLayout.Override.CellPadding = 0;
            appearance11.BackColor = System.Drawing.SystemColors.Control;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            this.reportGrid.DisplayLayout.Override.GroupByRowAppearance = appearance11;
            appearance12.TextHAlignAsString = "Left";
            this.reportGrid.DisplayLayout.Override.HeaderAppearance = appearance12;
            this.reportGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.reportGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.Color.Silver;
            this.reportGrid.DisplayLayout.Override.RowAppearance = appearance13;
            this.reportGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ControlLight;
            this.reportGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance14;
            this.reportGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.reportGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.reportGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.reportGrid.Size = new System.Drawing.Size(884, 529);
            // 
            // reportViewer
            // 
            reportDataSource1.Name = "Garnenia_Model_Reports_ServiceCallsReportLineItem";
            reportDataSource1.Value = this.ServiceCallsReportLineItemBindingSource;
            this.reportViewer.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer.LocalReport.ReportEmbeddedResource = "Cytatra.VendSys.Reports.rdlc.ServiceCallsReport.rdlc";
            this.reportViewer.ServerReport.BearerToken = null;
            this.reportViewer.Size = new System.Drawing.Size(884, 529);
            // 
            // ServiceCallsReportLineItemBindingSource
            // 
            this.ServiceCallsReportLineItemBindingSource.DataSource = typeof(Cytatra.VendSys.Model.Reports.ServiceCallsReportLineItem);
            // 
            // ServiceCallsReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(884, 562);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ServiceCallsReportForm";
            this.Text = "Service Calls Report";
            this.Load += new System.EventHandler(this.ServiceCallsReportForm_Load);
            this.fillPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ServiceCallsReportLineItemBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

        #region FIELDS
        /// <summary>
        /// Created in InitializeComponent with the components container, whose DataSource starts as
        /// the line item type until SetReportDataSource replaces it.
        /// </summary>
        private BindingSource ServiceCallsReportLineItemBindingSource;
        private IContainer components;
        #endregion

    }
}
