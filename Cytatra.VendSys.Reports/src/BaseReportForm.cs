/*
 * Hosts a report screen that shows its results either in a local ReportViewer or in a read-only
 * UltraGrid, chosen by ReportType, which also switches which of the two controls is visible.
 * Loading asks the derived class for data through GetReportData. For the viewer it then finds the
 * report definition among embedded resources and passes it parameters and data; for the grid it
 * binds the data directly. IsReportLoaded becomes true at once for the grid but only on
 * RenderingComplete for the viewer. Export, email, image capture and printing all branch on the
 * same ReportType, and derived forms change behaviour through the protected virtual hooks.
 */
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using System.IO;
using System.Xml;
using System.Resources;
using System.Net.Mail;
using Infragistics.Win;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using MailUtility = Cytatra.VendSys.Core.Extensions.MailUtility;
using Cytatra.VendSys.UserControls;
using System.Reflection;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Core;
using System.Runtime.InteropServices;
using Cytatra.VendSys.UserInterface;
using Cytatra.VendSys.Reports.Properties;
using Cytatra.VendSys.Resources;

namespace Cytatra.VendSys.Reports
{
    /// <summary>
    /// Provides a base class for displaying reports.
    /// </summary>
    public partial class BaseReportForm
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BaseReportForm"/> class.
        /// </summary>
        public BaseReportForm()
        {
            // InitializeComponent builds the toolbar, viewer and grid and wires their events. It
            // must run before the assignment below, which replaces the icon it loads from the
            // form's resources with the application-wide icon.
            InitializeComponent();

            this.Icon = AppManager.Application.AppIcon;
        }

        /// <summary>
        /// Gets a value indicating whether the report is loaded.
        /// </summary>
        /// <value>
        ///   <c>true</c> if the report is loaded; otherwise, <c>false</c>.
        /// </value>
        protected bool IsReportLoaded { get; private set; }

        /// <summary>
        /// Gets or sets the load report button.
        /// </summary>
        /// <value>
        /// The load report button.
        /// </value>
        protected ToolStripButton LoadReportButton
        {
            // The setter replaces only the field that SetCriteriaValid, IsCriteriaValid and the
            // designer's Click wiring refer to. It does not remove the old button from the toolbar
            // or add the new one.
            get { return btnLoadReport; }
            set { btnLoadReport = value; }
        }

        /// <summary>
        /// Gets or sets the export report button.
        /// </summary>
        /// <value>
        /// The export report button.
        /// </value>
        protected ToolStripButton ExportReportButton
        {
            // LoadReport enables this button after a successful load and disables it after a
            // failed one. The designer starts it disabled, so export is unavailable until the
            // first load succeeds.
            get { return btnExport; }
            set { btnExport = value; }
        }

        /// <summary>
        /// Gets or sets the print report button.
        /// </summary>
        /// <value>
        /// The print report button.
        /// </value>
        protected ToolStripButton PrintReportButton
        {
            // The designer creates this button hidden. Derived forms that want a visible Print
            // button must set Visible through this property; its Click still goes to PrintReport.
            get { return btnPrint; }
            set { btnPrint = value; }
        }

        /// <summary>
        /// Gets the tool strip.
        /// </summary>
        /// <value>
        /// The tool strip.
        /// </value>
        protected ToolStrip ToolStrip
        {
            // Derived forms can add their own items to this toolbar next to the standard buttons.
            // The standard buttons other than Load Report are aligned to the right.
            get { return toolStrip1; }
        }

        /// <summary>
        /// Gets the report grid.
        /// </summary>
        /// <value>
        /// The report grid.
        /// </value>
        protected UltraGrid ReportGrid
        {
            // Returns the same grid that Grid mode binds, exports, prints and captures. Changes
            // that derived forms make here affect all of those paths.
            get { return reportGrid; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [no initial print layout].
        /// </summary>
        /// <value>
        /// <c>true</c> if [no initial print layout]; otherwise, <c>false</c>.
        /// </value>
        protected bool NoInitialPrintLayout { get; set; }

        /// <summary>
        /// Sets whether the criteria is valid.
        /// </summary>
        /// <param name="valid">if set to <c>true</c> [valid].</param>
        protected void SetCriteriaValid(bool valid)
        {
            // The Load Report button's Enabled state is the only record of whether the criteria
            // are valid. IsCriteriaValid reads it back, so anything else that enables or disables
            // the button also changes that answer.
            btnLoadReport.Enabled = valid;
        }

        /// <summary>
        /// Gets the report criteria.
        /// </summary>
        /// <value>The report criteria.</value>
        protected ReportCriteria Criteria { get; set; }

        /// <summary>
        /// Reset to false on each viewer load, then set to true on the first RenderingComplete.
        /// This stops later renders from forcing print layout and page-width zoom again before the
        /// next load.
        /// </summary>
        private bool inPrintLayout = false;

        /// <summary>
        /// The report as a dataset
        /// </summary>
        protected DataSet reportData;

        /// <summary>
        /// Alternatively, the report data can be a IEnumerable object
        /// </summary>
        protected object enumerableData;

        /// <summary>
        /// Use when exporting to Excel to override the column headers.
        /// </summary>
        protected Dictionary<string, Type> exportColumnHeaders;

        /// <summary>
        /// The column name to use to subtotal
        /// </summary>
        protected string subTotalColumn;

        /// <summary>
        /// The DefaultValue attribute on ReportType matches this initial value. The designer also
        /// starts with the viewer visible and the grid hidden, so the two controls agree with the
        /// field until the setter runs.
        /// </summary>
        private ReportDisplayType reportType = ReportDisplayType.ReportViewer;

        /// <summary>
        /// Loads the criteria from a child report form.
        /// </summary>
        /// <param name="childReportForm">The child report form.</param>
        protected void LoadCriteria(Form childReportForm)
        {
            // Stored for FindControl. The Set helpers below search this form's control tree, so it
            // must be set before any of them run.
            this.childReportForm = childReportForm;

            if (Criteria != null)
            {
                // A null Criteria leaves the child form untouched. Otherwise each value that is
                // present is pushed into the matching editor, and an editor that the child form
                // lacks is skipped without error.
                if (Criteria.RegionId.HasValue) SetRegionId(Criteria.RegionId.Value);
                if (Criteria.AccountId.HasValue) SetAccountId(Criteria.AccountId.Value);
                // A period id takes precedence over the date range: when PeriodId has a value,
                // FromDate and ToDate are not applied even if they are set.
                if (Criteria.PeriodId.HasValue)
                {
                    SetPeriodId(Criteria.PeriodId.Value);
                }
                else
                {
                    if (Criteria.FromDate.HasValue) SetFromDate(Criteria.FromDate.Value);
                    if (Criteria.ToDate.HasValue) SetToDate(Criteria.ToDate.Value);
                }
            }
        }

        /// <summary>
        /// Gets or sets the type of the report.
        /// </summary>
        /// <value>
        /// The type of the report.
        /// </value>
        [Browsable(true), DefaultValue(ReportDisplayType.ReportViewer)]
        protected ReportDisplayType ReportType
        {
            get { return reportType; }
            set
            {
                reportType = value;

                // Report, GridOnly, Custom and Multiple share Grid's value, so each named member
                // reaches one of these two cases. Exactly one of the two controls is then visible.
                switch (reportType)
                {
                    case ReportDisplayType.ReportViewer:
                        reportViewer.Visible = true;
                        reportGrid.Visible = false;
                        break;
                    case ReportDisplayType.Grid:
                        reportGrid.Visible = true;
                        reportViewer.Visible = false;
                        break;
                }
            }
        }

        protected bool IsCriteriaValid
        {
            // Reads the state that SetCriteriaValid writes. True means the Load Report button is
            // currently enabled.
            get { return btnLoadReport.Enabled; }
        }

        /// <summary>
        /// The enum has only two distinct values. Switches elsewhere in the form therefore treat
        /// every grid alias exactly like Grid.
        /// </summary>
        protected enum ReportDisplayType
        {
            ReportViewer,
            Grid,
            // The grid under the names some report screens use: the grid that the screen lays out and
            // prints itself.
            Report = Grid,
            GridOnly = Grid,
            Custom = Grid,
            Multiple = Grid
        }

        private Form childReportForm;

        protected Bitmap capturedImage;
        protected static string lastCapturedDirectory;
      
        /// <summary>
        /// Searches depth-first in collection order and tests each control before its children, so
        /// the first match found wins. For example, a RegionComboBox nested inside the first panel
        /// is returned ahead of one placed directly on a later sibling. Returns null when no
        /// control of type T exists.
        /// </summary>
        private T FindControl<T>(Control.ControlCollection controls) where T : Control
        {
            foreach (Control c in controls)
            {
                if (c is T) return (T)c;

                if (c.Controls != null)
                {
                    var result = FindControl<T>(c.Controls);
                    if (result != null) return result;
                }

                if (c is SplitContainer)
                {
                    var result = FindControl<T>(((SplitContainer)c).Panel1.Controls);
                    if (result != null) return result;

                    var resultInPanel2 = FindControl<T>(((SplitContainer)c).Panel2.Controls);
                    if (resultInPanel2 != null) return resultInPanel2;
                }
            }

            return null;
        }

        private T FindControl<T>() where T : Control
        {
            // Dereferences childReportForm, so it may only be called after LoadCriteria has stored
            // the child form.
            return FindControl<T>(childReportForm.Controls);
        }

        private void SetRegionId(int regionId)
        {
            RegionComboBox regionComboBox = FindControl<RegionComboBox>();

            if (regionComboBox != null)
            {
                regionComboBox.Value = regionId;
            }
        }

        private void SetAccountId(int accountId)
        {
            AccountComboBox accountComboBox = FindControl<AccountComboBox>();

            if (accountComboBox != null)
            {
                accountComboBox.Value = accountId;
            }
        }

        private void SetPeriodId(int periodId)
        {
            // A PeriodComboEditor is preferred. The period is passed to a DateRangeEditor's
            // PeriodId only when no such combo exists, so at most one editor receives the value.
            PeriodComboEditor periodComboBox = FindControl<PeriodComboEditor>();

            if (periodComboBox != null)
            {
                periodComboBox.Value = periodId;
                return;
            }

            var dateRangeEditor = FindControl<DateRangeEditor>();
            if (dateRangeEditor != null)
            {
                dateRangeEditor.PeriodId = periodId;
            }
        }

        private void SetFromDate(DateTime fromDate)
        {
            // Only a DateRangeEditor receives dates. A child form that uses a PeriodComboEditor
            // without a date range editor keeps its own dates.
            DateRangeEditor drangeEditor = FindControl<DateRangeEditor>();

            if (drangeEditor != null)
            {
                drangeEditor.FromDate = fromDate;
            }
        }

        private void SetToDate(DateTime toDate)
        {
            DateRangeEditor drangeEditor = FindControl<DateRangeEditor>();

            if (drangeEditor != null)
            {
                drangeEditor.ToDate = toDate;
            }
        }

        private void btnLoadReport_Click(object sender, EventArgs e)
        {
            LoadReport();
        }

        /// <summary>
        /// Shows the wait cursor, fetches the data, and then either prepares and refreshes the
        /// viewer or binds the grid. On success it runs the ReportLoaded hook and enables export
        /// and email. On any exception it shows an error and disables them again. The cursor is
        /// restored in every case.
        /// </summary>
        protected virtual void LoadReport()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Lets the wait cursor paint before the data fetch blocks the UI thread.
                Application.DoEvents();

                // The result is kept in reportData when it is a DataSet, or in enumerableData when
                // it is any other IEnumerable. Export later picks its path from whichever field is
                // non-null. The untouched field keeps its earlier value.
                var result = GetReportData();
                if (result is DataSet)
                {
                    reportData = (DataSet)result;
                }
                else if (result is IEnumerable)
                {
                    enumerableData = result;
                }

                switch (reportType)
                {
                    case ReportDisplayType.ReportViewer:
                        string dataSourceName = GetReportDataSourceName();

                        LocalReport report = reportViewer.LocalReport;

                        reportViewer.ProcessingMode = ProcessingMode.Local;

                        string resourceName = null;
                        // Keeps only the file name after the last backslash. For example, a path
                        // of Reports\\SalesSummary.rdlc gives SalesSummary.rdlc, and a path
                        // without a backslash is used whole, because LastIndexOf returns -1.
                        string reportPath = GetReportPath();
                        string resourceToFind = reportPath.Substring(reportPath.LastIndexOf('\\') + 1);

                        List<Assembly> assemblies = new List<Assembly>();
                        // The calling assembly is searched first, then the reports assembly and
                        // the QuameZo assembly. The Contains checks stop an assembly from being
                        // searched twice when the caller is one of those two.
                        assemblies.Add(Assembly.GetCallingAssembly());
                        Assembly reportsAssembly = Assembly.Load("Cytatra.VendSys.Reports");
                        Assembly userInterfaceAssembly = Assembly.Load("QuameZo");

                        if (!assemblies.Contains(reportsAssembly)) assemblies.Add(reportsAssembly);
                        if (!assemblies.Contains(userInterfaceAssembly)) assemblies.Add(userInterfaceAssembly);

                        Assembly assemblyWithResource = null;

                        foreach (Assembly assembly in assemblies)
                        {
                            foreach (string potentialResource in assembly.GetManifestResourceNames())
                            {
                                // A resource name matches when it ends with the file name,
                                // ignoring case, and is either the same length or has a dot just
                                // before the file name. For example,
                                // Cytatra.VendSys.Reports.SalesSummary.rdlc matches
                                // SalesSummary.rdlc, but ...MonthlySalesSummary.rdlc does not,
                                // because a 'y' comes before the file name.
                                if (potentialResource.ToLower().EndsWith(resourceToFind.ToLower()))
                                {
                                    if (potentialResource.Length == resourceToFind.Length || (potentialResource.Length >= resourceToFind.Length && potentialResource[potentialResource.Length - resourceToFind.Length - 1] == '.'))
                                    {
                                        // The loops do not stop at a match, so if several
                                        // resources match, the last one found in assembly order
                                        // and manifest order is used.
                                        resourceName = potentialResource;
                                        assemblyWithResource = assembly;
                                    }
                                }
                            }
                        }

                        report.ReportEmbeddedResource = resourceName;

                        // When no resource matched, assemblyWithResource is still null and this
                        // call throws. The general catch below then shows the error and leaves
                        // export and email disabled.
                        Stream reportStream = assemblyWithResource.GetManifestResourceStream(resourceName);
                        report.LoadReportDefinition(reportStream);

                        IEnumerable<ReportParameter> parameters = GetReportParameters();

                        if (parameters != null)
                        {
                            // Each null or empty parameter value is replaced with "-" in place
                            // before SetParameters is called, so the report never receives a blank
                            // value from this list.
                            foreach (ReportParameter p in parameters)
                            {
                                for (int x = 0; x < p.Values.Count; x++)
                                {
                                    if (string.IsNullOrEmpty(p.Values[x]))
                                    {
                                        p.Values[x] = "-";
                                    }
                                }
                            }
                        }

                        report.SetParameters(parameters);

                        // Removing before adding keeps exactly one subscription across repeated
                        // loads. Removing a handler that is not attached does nothing, so the
                        // first load is unaffected.
                        report.SubreportProcessing -= report_SubreportProcessing;
                        report.SubreportProcessing += report_SubreportProcessing;

                        // Runs after the definition and parameters are set, so the derived class
                        // can add its data sources to a report that is already loaded.
                        SetReportDataSource(result);

                        // Cleared so that the RenderingComplete that follows this refresh switches
                        // the viewer to print layout again.
                        inPrintLayout = false;

                        reportViewer.RefreshReport();

                        break;
                    case ReportDisplayType.Grid:
                        // Grid mode needs no definition or parameters. The result is bound as is,
                        // and the report counts as loaded as soon as binding returns.
                        reportGrid.DataSource = result;
                        IsReportLoaded = true;
                        break;
                }

                // In viewer mode this hook runs after the refresh has been requested, not after
                // rendering has finished. Code that needs the rendered report belongs in
                // RenderingComplete.
                ReportLoaded();

                btnExport.Enabled = true;
                btnEmail.Enabled = true;

                // Save Image and Print Grid are shown only for grid reports, and a failed load
                // hides both again.
                btnSaveImage.Visible = (ReportType == ReportDisplayType.Grid);
                btnPrintGrid.Visible = (ReportType == ReportDisplayType.Grid);
            }
            catch (LocalProcessingException pe)
            {
                // A file-in-use IOException anywhere in the exception chain gets its own message.
                // Any other local processing failure goes to the general error display.
                IOException ioException = ErrorHandler.FindInnerException<IOException>(pe);

                if (ioException != null && ioException.Message.Contains("The process cannot access the file"))
                {
                    MessageBox.Show(this, Strings.ReportProcessingErrorFileInUse, Strings.Error);
                }
                else
                {
                    ErrorHandler.Display(pe);
                }

                btnExport.Enabled = false;
                btnEmail.Enabled = false;
                btnSaveImage.Visible = false;
                btnPrintGrid.Visible = false;
            }
            catch (Exception ex)
            {
                ErrorHandler.Display(ex);

                btnExport.Enabled = false;
                btnEmail.Enabled = false;

                btnSaveImage.Visible = false;
                btnPrintGrid.Visible = false;
            }
            finally
            {
                // Runs after both the success and failure paths, so the wait cursor never stays
                // on.
                Cursor = Cursors.Default;
            }
        }

        private void LocalizeReport(LocalReport report, Stream rdlcStream)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(rdlcStream);
            XmlNamespaceManager namespaceManager = new XmlNamespaceManager(doc.NameTable);
            namespaceManager.AddNamespace("nm", "http://schemas.microsoft.com/sqlserver/reporting/2008/01/reportdefinition");
            namespaceManager.AddNamespace("rd", "http://schemas.microsoft.com/SQLServer/reporting/reportdesigner");
            string[] tags = new string[] { "Value", "ToolTip", "Label" };
            foreach (var tag in tags)
            {
                var nodes = doc.DocumentElement.SelectNodes(string.Format("//nm:{0}[@rd:LocID]", tag), namespaceManager);
                foreach (XmlNode node in nodes)
                {
                    string originalValue = node.InnerText;
                    if (!string.IsNullOrEmpty(originalValue) && originalValue.StartsWith("="))
                        continue;
                    try
                    {
                        string resourceValue = Strings.ResourceManager.GetString(node.Attributes["rd:LocID"].Value);
                        if (!string.IsNullOrEmpty(resourceValue))
                        {
                            bool endsWithColon = node.InnerText.EndsWith(":");
                            node.InnerText = resourceValue;
                            if (endsWithColon) node.InnerText += ":";
                        }
                    }
                    catch (InvalidCastException)
                    {
                    }
                }
            }

            // Clear the report path so the report is not loaded from a file path
            report.ReportPath = string.Empty;

            // Load the localized definition from the in-memory XML
            using (StringReader sr = new StringReader(doc.DocumentElement.OuterXml))
                report.LoadReportDefinition(sr);
        }

        /// <summary>
        /// Forwards the viewer's subreport requests to the virtual hook, where derived reports
        /// supply subreport data. The default does nothing.
        /// </summary>
        private void report_SubreportProcessing(object sender, SubreportProcessingEventArgs e)
        {
            SubreportProcessing(e);
        }

        protected virtual void SubreportProcessing(SubreportProcessingEventArgs e)
        { }

        protected virtual void ReportLoaded()
        { }

        /// <summary>
        /// Runs on every viewer RenderingComplete, after IsReportLoaded has been set. In grid mode
        /// it does nothing.
        /// </summary>
        protected virtual void RenderingComplete()
        {
            if (reportType == ReportDisplayType.ReportViewer)
            {
                try
                {
                    // Applies print layout and page-width zoom only on the first render after a
                    // load, and only when the derived form has not set NoInitialPrintLayout. Later
                    // renders keep whatever view the user picked.
                    if ((!inPrintLayout) && (!NoInitialPrintLayout))
                    {
                        inPrintLayout = true;
                        reportViewer.SetDisplayMode(DisplayMode.PrintLayout);
                        reportViewer.ZoomPercent = 100;
                        reportViewer.ZoomMode = ZoomMode.PageWidth;
                    }

                    // Widens the form to at least 900 pixels whenever rendering completes in
                    // viewer mode. It never narrows a wider form.
                    if (this.Width < 900)
                    {
                        this.Width = 900;
                    }
                }
                catch (NullReferenceException)
                { }
            }
        }

        /// <summary>
        /// Derived forms must override this. The value it returns is stored by type, then passed to
        /// SetReportDataSource in viewer mode or bound straight to the grid.
        /// </summary>
        protected virtual object GetReportData()
        {
            throw new InvalidOperationException("GetReportData must be overridden");
        }

        protected virtual string GetReportDataSourceName()
        {
            throw new InvalidOperationException("GetReportDataSourceName must be overriden when ReportType is set to ReportViewer");
        }

        protected virtual string GetReportPath()
        {
            throw new InvalidOperationException("GetReportPath must be overriden when ReportType is set to ReportViewer");
        }

        /// <summary>
        /// The default is an empty list, so a report without parameters still reaches SetParameters
        /// with a non-null collection.
        /// </summary>
        protected virtual IEnumerable<ReportParameter> GetReportParameters()
        {
            return new List<ReportParameter>();
        }

        protected virtual void SetReportDataSource(object dataSource)
        {
            throw new InvalidOperationException("SetReportDataSource must be overriden when ReportType is set to ReportViewer");
        }

        protected virtual string ExportFilename
        {
            // The form caption is the default file name for Excel, CSV and grid exports, and the
            // grid export's file name also names the email attachment.
            get { return Text; }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            Export();
        }

        /// <summary>
        /// The toolbar export in viewer mode writes the underlying data, not the rendered report. A
        /// DataSet, passed through BeforeExportDataSet, takes priority over enumerable data, which
        /// uses exportColumnHeaders. Grid mode exports the grid's current contents. Any exception
        /// is wrapped and shown.
        /// </summary>
        protected virtual void Export()
        {
            try
            {
                if (reportType == ReportDisplayType.ReportViewer)
                {
                    if (reportData != null)
                    {
                        // BeforeExportDataSet lets a derived form reshape or replace the DataSet
                        // just for export. excel_InitializeLayoutEventHandler formats the
                        // temporary export grid.
                        ExcelHelper.ExportToExcel(BeforeExportDataSet(), this, excel_InitializeLayoutEventHandler);
                    }
                    else if(enumerableData != null)
                    {
                        ExcelHelper.ExportToExcel((IEnumerable)enumerableData, this, excel_InitializeLayoutEventHandler, exportColumnHeaders);
                    }
                    else
                    {
                        MessageBox.Show("Export is not supported for this report", "Not supported");
                    }
                }
                else
                {
                    // quietMode false is passed here. Email passes true when it needs the exported
                    // file without interaction.
                    ExportGrid(false);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.Display(new ApplicationException("Error exporting to Excel", ex));
            }
        }

        private string ExportGrid(bool quietMode)
        {
            string filename = ExportFilename;

            // Picture-style value list columns are handed to ExcelHelper by key so it can treat
            // image cells separately.
            Dictionary<string, UltraGridColumn> imageListColumns = GetImageListColumns();

            return ExcelHelper.ExportGrid(reportGrid, filename, imageListColumns, false, quietMode);
        }

        protected virtual DataSet BeforeExportDataSet()
        {
            return reportData;
        }

        /// <summary>
        /// Collects every column in every band whose ValueList is a ValueList shown as pictures,
        /// keyed by column Key. Two such columns with the same key in different bands would make
        /// Add throw ArgumentException.
        /// </summary>
        private Dictionary<string, UltraGridColumn> GetImageListColumns()
        {
            Dictionary<string, UltraGridColumn> list = new Dictionary<string, UltraGridColumn>();

            foreach (UltraGridBand band in reportGrid.DisplayLayout.Bands)
            {
                foreach (UltraGridColumn column in band.Columns)
                {
                    if ((column.ValueList != null) && (column.ValueList is ValueList) && (((ValueList)column.ValueList).DisplayStyle == ValueListDisplayStyle.Picture))
                    {
                        list.Add(column.Key, column);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Formats the grid that ExcelHelper builds for export: it hides id columns, formats values
        /// and alignment, and runs the derived hook only while the form is alive. Auto-sizing comes
        /// last, so it measures columns after the hook has changed them.
        /// </summary>
        private void excel_InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e)
        {
            GridHelper.HideIDColumns(e.Layout);
            GridHelper.FormatGridColumns((UltraGrid)e.Layout.Grid);
            GridHelper.FormatGridAlignment((UltraGrid)e.Layout.Grid);

            if (!this.Disposing && !this.IsDisposed)
            {
                ExcelInitializeLayout(sender, e); 
            }

            GridHelper.AutoSizeGrid((UltraGrid)e.Layout.Grid, PerformAutoSizeType.VisibleRows);
        }

        private void reportGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Each grid event is forwarded to its virtual hook only while the form is neither
            // disposing nor disposed, so derived code never runs against a form that is being torn
            // down.
            if (!this.Disposing && !this.IsDisposed)
            { 
                ReportGridInitializeLayout(sender, e);
            }
        }

        private void reportGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            if (!this.Disposing && !this.IsDisposed)
            { 
                ReportGridInitializeRow(sender, e);
            }
        }

        private void reportGrid_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            if (!this.Disposing && !this.IsDisposed)
            { 
                ReportGridBeforeCellActivate(sender, e);
            }
        }

        private void reportGrid_BeforeSelectChange(object sender, BeforeSelectChangeEventArgs e)
        {
            if (!this.Disposing && !this.IsDisposed)
            { 
                ReportGridBeforeSelectChange(sender, e);
            }
        }

        private void reportGrid_AfterRowExpanded(object sender, RowEventArgs e)
        {
            if (!this.Disposing && !this.IsDisposed)
            { 
                ReportGridAfterRowExpanded(sender, e);
            }
        }

        private void reportGrid_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            if (!this.Disposing && !this.IsDisposed)
            { 
                ReportGridDoubleClickCell(sender, e);
            }
        }

        private void reportGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if (!this.Disposing && !this.IsDisposed)
            { 
                ReportGridAfterCellUpdate(sender, e);
            }
        }

        protected virtual void ReportGridAfterCellUpdate(object sender, CellEventArgs e)
        { }

        protected virtual void ReportGridInitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // The default layout formats the columns, aligns them, sizes them to the visible rows
            // and then adds totals. Overrides that call base keep this order.
            GridHelper.FormatGridColumns(reportGrid, false);
            GridHelper.FormatGridAlignment(reportGrid);
            GridHelper.AutoSizeGridLayout(e.Layout, PerformAutoSizeType.VisibleRows);
            GridHelper.ShowGridTotals(reportGrid);
        }

        protected virtual void ExcelInitializeLayout(object sender, InitializeLayoutEventArgs e)
        { }

        protected virtual void ReportGridInitializeRow(object sender, InitializeRowEventArgs e)
        { }

        protected virtual void ReportGridBeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            // Cancelled by default, so cells cannot become active and the report stays read-only.
            // A derived form has to override this to let users click into cells.
            e.Cancel = true;
        }

        protected virtual void ReportGridDoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {}

        protected virtual void ReportGridAfterRowExpanded(object sender, RowEventArgs e)
        { }

        protected virtual void ReportGridBeforeSelectChange(object sender, BeforeSelectChangeEventArgs e)
        {
            // Also cancelled by default, which blocks row and cell selection. Together with the
            // activation hook above, the grid acts as a display-only surface.
            e.Cancel = true;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintReport();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            OnHelp();
        }


        private void btnSaveImage_Click(object sender, EventArgs e)
        {
            CaptureImage();
        }

        /// <summary>
        /// Whatever fillPanel is showing, grid or viewer, is drawn into a bitmap before the save
        /// dialog opens, so the dialog itself is not in the picture. The bitmap stays in
        /// capturedImage after the save.
        /// </summary>
        protected virtual void CaptureImage()
        {
            // Allows us to capture the report grid as an image.  We might only want to do it for the grid reports, but it doesn't hurt to have this here for both
            capturedImage = new Bitmap(fillPanel.ClientSize.Width, fillPanel.ClientSize.Height);
            // Uses the panel's whole client rectangle, so the image matches the panel size at the
            // moment of capture.
            fillPanel.DrawToBitmap(capturedImage, fillPanel.ClientRectangle);

            try
            {
                // Prompt the user for a save location for the image
                var saveDialog = new SaveFileDialog();
                saveDialog.Title = "Save captured image";
                saveDialog.Filter = "PNG image|*.png|BMP image|*.bmp|JPG image|*.jpg";
                saveDialog.DefaultExt = "png";
                saveDialog.OverwritePrompt = true;
                saveDialog.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
                // lastCapturedDirectory is static, so the folder last saved to is shared by every
                // report form and overrides the Pictures default once any save has succeeded.
                if (lastCapturedDirectory != null)
                    saveDialog.InitialDirectory = lastCapturedDirectory;
                if (saveDialog.ShowDialog(this) == DialogResult.OK)
                {
                    // Delete an existing file of the specified name -- the user is prompted for an overwrite
                    if (File.Exists(saveDialog.FileName))
                        File.Delete(saveDialog.FileName);

                    // Save the image in the specified format
                    var newFile = new FileInfo(saveDialog.FileName);
                    ImageFormat saveFormat;
                    // The format follows the chosen extension, and any other extension saves PNG
                    // data under the typed name. For example, report.jpeg does not match "jpg" and
                    // is written as PNG.
                    switch (newFile.Extension.TrimStart('.').ToLowerInvariant())
                    {
                        case "png":
                            saveFormat = ImageFormat.Png;
                            break;
                        case "bmp":
                            saveFormat = ImageFormat.Bmp;
                            break;
                        case "jpg":
                            saveFormat = ImageFormat.Jpeg;
                            break;
                        default:
                            saveFormat = ImageFormat.Png;
                            break;
                    }
                    capturedImage.Save(saveDialog.FileName, saveFormat);
                    // Updated only after a successful save. A cancelled dialog or a failed save
                    // leaves the previous folder in place.
                    lastCapturedDirectory = Path.GetDirectoryName(saveDialog.FileName);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.Display(ex);
            }
        }

        protected virtual void PrintReport()
        {
            switch (reportType)
            {
                case ReportDisplayType.ReportViewer:
                    try
                    {
                        // Shows the viewer's own print dialog. The catches below turn
                        // printer-not-ready and no-printer failures into specific messages, and
                        // every other exception goes to the general error display.
                        reportViewer.PrintDialog();
                    }
                    catch (InvalidOperationException ioe)
                    {
                        // Some printer drivers have the quirk of being noticed as available only a while after being plugged in.  With these printers, an attempt
                        // to print with them right after plugging them in will cause an InvalidOperationException with a message about the printer not being ready
                        if (ioe.Message.Contains("Operation is not valid due to the current state of the object"))
                            MessageBox.Show(this, String.Format("The printer was not ready when the report was generated.  Try printing the report again."
                                , ioe.Message), "Printer error", MessageBoxButtons.OK, MessageBoxIcon.Error);                        
                        else
                            ErrorHandler.Display(ioe);
                    }
                    catch (InvalidPrinterException pe)
                    {
                        // Can happen if the user doesn't have a printer installed/available
                        MessageBox.Show(this, String.Format("Make sure that a printer exists, and that you have a default printer selected ({0})"
                            , pe.Message), "No printer", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (Exception ex)
                    {
                        ErrorHandler.Display(ex);
                    }
                    break;
                case ReportDisplayType.Grid:
                    // Grid mode prints directly. reportGrid_BeforePrint first shows a page-range
                    // print dialog, and cancelling it stops the print.
                    reportGrid.Print();
                    break;
                default:
                    throw new NotSupportedException();
            }
        }

        protected virtual void OnHelp()
        {
            // The help topic is the caption with its spaces removed. For example, "Sales Summary"
            // becomes SalesSummary.
            Cytatra.VendSys.Core.HelpManager.ShowTopic(Text.Replace(" ", ""));
        }

        /// <summary>
        /// Handles the KeyPress event of the BaseReportForm control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.KeyPressEventArgs"/> instance containing the event data.</param>
        private void BaseReportForm_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Handles	 the KeyDown event of the BaseReportForm control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.KeyEventArgs"/> instance containing the event data.</param>
        private void BaseReportForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Handles only Ctrl+E and Ctrl+P. Other keys, and these letters without Ctrl, pass
            // through unhandled.
            if (e.Control)
            {
                switch (e.KeyCode)
                {
                    case Keys.E:
                        // Ctrl+E and Ctrl+P are ignored with a message until the report is loaded:
                        // IsReportLoaded is set when a grid load binds its data, and for the viewer
                        // once it has finished rendering.
                        if (!this.IsReportLoaded)
                        {
                            MessageBox.Show(this, "Please ensure the report is loaded before exporting", "Report not loaded");
                        }
                        else
                        {
                            // Ctrl+E in viewer mode exports the rendered report through
                            // ExportReportViewer, while the Export button exports the underlying
                            // data. The two can give different files for the same report.
                            if (reportType == ReportDisplayType.ReportViewer)
                            { 
                                ExportReportViewer();
                            }
                            else
                            { 
                                Export();
                            }
                            
                            e.Handled = true;
                        }
                        break;
                    case Keys.P:
                        if (!this.IsReportLoaded)
                        {
                            MessageBox.Show(this, "Please ensure the report is loaded before printing", "Report not loaded");
                        }
                        else
                        {
                            PrintReport();
                            e.Handled = true;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Exports to CSV.
        /// </summary>
        /// <param name="dt">The dt.</param>
        protected void ExportToCsv(DataTable dt)
        {
            // Builds the entire CSV in memory before asking for a file name, so cancelling the
            // dialog discards it without writing anything.
            StringBuilder sb = new StringBuilder();

            // Column names are joined with commas unquoted. A name that contains a comma or a
            // quote is written as is.
            IEnumerable<string> columnNames = dt.Columns.Cast<DataColumn>().Select(column => column.ColumnName);
            sb.AppendLine(string.Join(",", columnNames));

            foreach (DataRow row in dt.Rows)
            {
                // Every field is quoted and its inner quotes are doubled. For example, He said
                // "hi" becomes "He said ""hi""", and a DBNull value becomes "".
                IEnumerable<string> fields = row.ItemArray.Select(field => "\"" + field.ToString().Replace("\"", "\"\"") + "\"");
                sb.AppendLine(string.Join(",", fields));
            }

            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.Title = "Export filename";
                sfd.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                sfd.CheckPathExists = true;
                sfd.FileName = ExportFilename;
                sfd.Filter = "CSV files|*.csv";
                sfd.ValidateNames = true;

                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    File.WriteAllText(sfd.FileName, sb.ToString());
                    // Opens the saved file with whatever program the system associates with .csv.
                    Process.Start(sfd.FileName);
                }
            }
        }

        /// <summary>
        /// Exports report in ReportViewer
        /// </summary>
        protected void ExportReportViewer()
        {
            try
            {
                // Render the excel spreadsheet into memory
                string mimeType;
                string encoding;
                string extension;
                string[] streamIds;
                Warning[] warnings;
                // Renders the report to Excel format in memory before the dialog, so rendering
                // errors appear before the user picks a file. The out values other than extension
                // are not used.
                byte[] bytes = reportViewer.LocalReport.Render(
                   "Excel", null, out mimeType, out encoding, out extension, out streamIds, out warnings);

                using (SaveFileDialog sfd = new SaveFileDialog())
                {
                    sfd.Title = "Export filename";
                    sfd.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    sfd.CheckPathExists = true;
                    sfd.FileName = ExportFilename;
                    sfd.Filter = "Excel files|*.xls";
                    // The default extension comes from the renderer's output, while the filter
                    // lists only *.xls.
                    sfd.DefaultExt = extension;
                    sfd.ValidateNames = true;

                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        File.WriteAllBytes(sfd.FileName, bytes);

                        Process.Start(sfd.FileName);
                    }
                }
            }
            catch (IOException ioe)
            {
                MessageBox.Show(this, string.Format("Error exporting report.  Please check that the file is not already open in Excel and try again.\n\nDetails:{0}", ioe.Message), "Export error");
            }
            catch (Exception ex)
            {
                // A rendering error whose message mentions MaxExcelRowCount is reported as too
                // many rows. Other errors are wrapped and shown through ErrorHandler.
                if (ex.Message.Contains("MaxExcelRowCount"))
                {
                    MessageBox.Show(this, "The data you are trying to export contains more than 65535 rows of data.  The export function only supports Excel 2003 and earlier.", "Too many records to export");
                }
                else
                {
                    ErrorHandler.Display(new ApplicationException("Error exporting report", ex));
                }
            }
        }


        private void reportGrid_InitializePrint(object sender, CancelablePrintEventArgs e)
        {
           
        }

        private void reportGrid_InitializePrintPreview(object sender, CancelablePrintPreviewEventArgs e)
        {
            // Sizes the print layout's columns to the visible rows before the page settings below
            // are applied, so printing does not reuse the on-screen widths.
            GridHelper.AutoSizeGridLayout(e.PrintLayout, PerformAutoSizeType.VisibleRows);

            // Set print properties
            e.PrintDocument.DefaultPageSettings.Landscape = true;
            // PrintDocument margins are in hundredths of an inch, so 50 gives half an inch on each
            // side of a landscape page.
            e.PrintDocument.DefaultPageSettings.Margins.Top = 50;
            e.PrintDocument.DefaultPageSettings.Margins.Bottom = 50;
            e.PrintDocument.DefaultPageSettings.Margins.Left = 50;
            e.PrintDocument.DefaultPageSettings.Margins.Right = 50;
            // All columns are fitted into one page width, however many pages tall the result is.
            // The caption becomes each page's header.
            e.DefaultLogicalPageLayoutInfo.FitWidthToPages = 1;
            e.DefaultLogicalPageLayoutInfo.PageHeader = Text;

            // The preview window is placed over the form by adding the MDI parent's offset when
            // there is one. For example, a parent at (100, 50) and a form at (20, 30) put the
            // dialog at (120, 80).
            e.PrintPreviewSettings.DialogLeft = (this.MdiParent == null ? 0 : this.MdiParent.Left) + this.Left;
            e.PrintPreviewSettings.DialogTop = (this.MdiParent == null ? 0 : this.MdiParent.Top) + this.Top;
            e.PrintPreviewSettings.DialogWidth = this.Width;
            e.PrintPreviewSettings.DialogHeight = this.Height;
            e.PrintPreviewSettings.DialogCaption = this.Text;
            e.PrintPreviewSettings.DialogIcon = this.Icon;
        }

        private void reportGrid_BeforePrint(object sender, CancelablePrintEventArgs e)
        {
            // Allow selection of pages
            PrintDialog printDlg = new PrintDialog();
            // The dialog edits the grid's own PrintDocument, so the printer and page range chosen
            // apply to this print.
            printDlg.Document = e.PrintDocument;
            printDlg.AllowSomePages = true;

            // Cancelling the dialog cancels the grid print. OK lets it go ahead with the chosen
            // settings.
            if (printDlg.ShowDialog() == DialogResult.Cancel)
            {
                e.Cancel = true;
                return;
            }
        }

        private void btnPrintGrid_Click(object sender, EventArgs e)
        {
            PrintGrid();
        }

        protected virtual void PrintGrid()
        {
            try
            {
                // Opens the preview configured by reportGrid_InitializePrintPreview. A missing or
                // invalid printer is reported with the exception's own message.
                reportGrid.PrintPreview();
            }
            catch (InvalidPrinterException pe)
            {
                MessageBox.Show(this, pe.Message, Strings.Error);
            }
        }

        private void reportViewer_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            // Set before the RenderingComplete hook runs, so overrides already see the report as
            // loaded and Ctrl+E and Ctrl+P start working.
            IsReportLoaded = true;
            RenderingComplete();
        }

        private void reportViewer_ReportError(object sender, ReportErrorEventArgs e)
        {
            ErrorHandler.Display(e.Exception);
            // Marking the error handled stops the viewer from also reporting it, so ErrorHandler
            // is the only place it is shown.
            e.Handled = true;
        }

        private void reportGrid_AfterRowActivate(object sender, EventArgs e)
        {
            ReportGridAfterRowActivate(sender, e);
        }

        protected virtual void ReportGridAfterRowActivate(object sender, EventArgs e)
        { }

        private void toolEmailReport_Click(object sender, EventArgs e)
        {
            EmailReport();
        }

        protected virtual void EmailReport()
        {
            try
            {
                // Email stops here, with a message, unless UserHelper confirms the user has an
                // address to send from.
                if (!UserHelper.GetEmailAddress(this))
                {
                    MessageBox.Show(this, Strings.EmailAddressRequired, Strings.Error);
                    return;
                }

                // The recipient text is limited to 255 characters and is passed on as one string.
                // An empty entry gets the invalid-address message and sends nothing.
                TextInputDialog recipientsDialog = new TextInputDialog(Strings.EmailReport, Strings.EnterEmailAddress, 255);

                if (recipientsDialog.ShowDialog(this) == DialogResult.OK)
                {
                    string recipients = recipientsDialog.InputText;

                    if (!string.IsNullOrEmpty(recipients))
                    {
                        // Outlook is offered only when its ProgID is registered, and it is used
                        // only if the user answers Yes. Otherwise the report is sent directly with
                        // a body the user types in.
                        if (IsOutlookInstalled() && AskToOpenOutlook())
                        {
                            EmailReportUsingOutlook(Cytatra.QuameZo.Core.EmailManager.Sender, recipients);
                        }
                        else
                        {
                            TextInputDialog bodyDialog = new TextInputDialog(Strings.EmailReport, Strings.EnterEmailBody, 10000);

                            if (bodyDialog.ShowDialog(this) == DialogResult.OK)
                            {
                                try
                                {
                                    string attachmentName, extension;
                                    // The attachment wraps the stream from GetReportAsStream: an
                                    // in-memory PDF for the viewer, or the exported grid file.
                                    Attachment reportAttachment = new Attachment(GetReportAsStream(out attachmentName, out extension), attachmentName);

                                    // Sends from the configured sender address, with the form
                                    // caption as the subject and no CC. Success is announced only
                                    // when SendMail returns without throwing.
                                    Cytatra.QuameZo.Core.Email.SendMail(Cytatra.QuameZo.Core.EmailManager.Sender, recipients, string.Empty, Text, bodyDialog.InputText, reportAttachment);
                                    MessageBox.Show(this, Strings.EmailSentSuccessfully, Strings.Success);
                                }
                                catch (Exception ex)
                                {
                                    ErrorHandler.Display(ex);
                                }
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show(this, Strings.InvalidEmailAddress, Strings.Error, MessageBoxButtons.OK);
                    }
                }
            }
            catch (Exception error)
            {
                ErrorHandler.Display(error);
            }
        }

        private bool AskToOpenOutlook()
        {
            return (MessageBox.Show(this, Strings.OpenEmailInOutlook, Strings.EmailReport, MessageBoxButtons.YesNo) == DialogResult.Yes);
        }

        private void EmailReportUsingOutlook(string sender, string recipients)
        {
            string attachmentName, extension;
            Stream reportStream = GetReportAsStream(out attachmentName, out extension);
            // Outlook attaches files by path, so the report is first written to the temp folder
            // under its attachment name. An existing file with that name is overwritten by
            // File.Create.
            string filename = Path.Combine(Path.GetTempPath(), attachmentName);
            FileStream fs = System.IO.File.Create(filename);
            // Rewinds so the whole stream is copied no matter where its position was left.
            reportStream.Seek(0, SeekOrigin.Begin);
            reportStream.CopyTo(fs);
            fs.Close();

            object missing = Type.Missing;

            Microsoft.Office.Interop.Outlook.Application outlookApplication = null;
            Microsoft.Office.Interop.Outlook.NameSpace outlookNamespace = null;
            Microsoft.Office.Interop.Outlook.Folder inboxFolder = null;
            Microsoft.Office.Interop.Outlook.Items outlookInboxItems = null;
            Microsoft.Office.Interop.Outlook.MailItem message = null;

            try
            {
                // Creates the COM object from the class id and casts it to the Outlook Application
                // interface. Failures here and below are shown through ErrorHandler.
                outlookApplication = (Microsoft.Office.Interop.Outlook.Application)Activator.CreateInstance(Marshal.GetTypeFromCLSID(new Guid("0006F03A-0000-0000-C000-000000000046")));

                Console.WriteLine("Outlook.Application is started");

                Console.WriteLine("User logs on ...");
                outlookNamespace = outlookApplication.GetNamespace("MAPI");
                // Logs on with the default profile and password, with the logon dialog allowed and
                // a new session.
                outlookNamespace.Logon(missing, missing, true, true);

                message = (Microsoft.Office.Interop.Outlook.MailItem)outlookApplication.CreateItem(Microsoft.Office.Interop.Outlook.OlItemType.olMailItem);
                message.Subject = Text;
                message.To = recipients;
                message.Body = Strings.PleaseSeeAttachedReport;
                message.Attachments.Add(filename, Microsoft.Office.Interop.Outlook.OlAttachmentType.olByValue, 1, attachmentName);

                // Displays the message modally, so this method returns only after the user has
                // sent or closed it. The COM objects are released after that.
                message.Display(true);
            }
            catch (Exception ex)
            {
                ErrorHandler.Display(ex);
            }
            finally
            {
                // Each COM reference that was obtained is released fully, in reverse order of
                // creation, whether or not the mail step succeeded.
                if (message != null)
                {
                    Marshal.FinalReleaseComObject(message);
                    message = null;
                }
                if (outlookInboxItems != null)
                {
                    Marshal.FinalReleaseComObject(outlookInboxItems);
                    outlookInboxItems = null;
                }
                if (inboxFolder != null)
                {
                    Marshal.FinalReleaseComObject(inboxFolder);
                    inboxFolder = null;
                }
                if (outlookNamespace != null)
                {
                    Marshal.FinalReleaseComObject(outlookNamespace);
                    outlookNamespace = null;
                }
                if (outlookApplication != null)
                {
                    Marshal.FinalReleaseComObject(outlookApplication);
                    outlookApplication = null;
                }
            }
        }

        private void EmailReportUsingMailMessage(string sender, string recipients)
        {
            var mm = new MailMessage();

            mm.From = new MailAddress(Cytatra.QuameZo.Core.EmailManager.Sender);
            foreach (string recipient in recipients.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                mm.To.Add(new MailAddress(recipient));
            }
            mm.Subject = Text;
            mm.IsBodyHtml = false;
            mm.Body = Strings.PleaseSeeAttachedReport;

            string attachmentName, extension;
            Stream stream = GetReportAsStream(out attachmentName, out extension);
            mm.Attachments.Add(new Attachment(stream, attachmentName));

            string path = Path.Combine(Path.GetTempPath(), "VendSysReport.eml");
            MailUtility.Save(mm, path, true);
            Process.Start(path);
        }

        private Stream GetReportAsStream(out string attachmentName, out string extension)
        {
            // The viewer is rendered to an in-memory PDF named after the form caption, for example
            // "Sales Report.pdf". The caller owns the returned stream.
            if (ReportType == ReportDisplayType.ReportViewer)
            {
                extension = "pdf";
                attachmentName = this.Text + "." + extension;
                return new MemoryStream(ExportReportViewerToPdf());
            }

            // In grid mode the grid is exported quietly to a file. That file is then opened for
            // reading, and its extension names the attachment.
            string filename = ExportGrid(true);
            // FileMode.Open requires the file ExportGrid reported to exist. The open FileStream is
            // handed to the caller.
            FileStream fs = new FileStream(filename, FileMode.Open);
            string fileExtension = Path.GetExtension(filename);

            // Strips the dot for the extension output, while the attachment name keeps it. For
            // example, ".xlsx" gives extension "xlsx" and the name "Sales Report.xlsx".
            extension = fileExtension.Replace(".", "");
            attachmentName = this.Text + fileExtension;

            return fs;
        }

        private bool IsOutlookInstalled()
        {
            // Counts as installed when the Outlook.Application ProgID resolves to a type. The
            // application is not started here.
            return (Type.GetTypeFromProgID("Outlook.Application") != null);
        }

        private byte[] ExportReportViewerToPdf()
        {
            string mimeType;
            string encoding;
            string extension;
            string[] streamIds;
            Warning[] warnings;

            // Renders the report as currently loaded to PDF bytes. All out values except the bytes
            // are ignored.
            return reportViewer.LocalReport.Render("PDF", null, out mimeType, out encoding, out extension, out streamIds, out warnings);
        }
    }
}
