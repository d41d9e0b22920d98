/*
 * Lists the custom reports returned by the client proxy in a grid and, when a row is activated,
 * builds a two-column table of labels and parameter controls from that report's child parameter
 * rows. The controls are kept in a dictionary keyed by description. When one control's value
 * changes, the new value is passed as a filter to every other control that accepts it, and the
 * criteria are re-checked. Report data comes from running the active row's stored procedure with
 * each control's stored-procedure parameter name and selected value. Print preview can prepend a
 * header with the report name and chosen criteria.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ColumnStyle = System.Windows.Forms.ColumnStyle;
using Cytatra.VendSys.WebServiceProxy;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;

namespace Cytatra.VendSys.Reports
{
    using Reports.Classes;
    using System.Windows.Forms.VisualStyles;

    public partial class CustomReportForm : BaseReportForm
    {
        /// <summary>
        /// Sits on the right of the inherited tool strip and stays disabled until ReportLoaded
        /// runs, so export is not offered before a report has been produced.
        /// </summary>
        private ToolStripItem csvExportButton;
        /// <summary>
        /// Keyed by parameter Description. A duplicate description makes Add throw; the per-row
        /// catch in RefreshReportParameters then displays the error, and that parameter is left out
        /// of both the dictionary and the table.
        /// </summary>
        private Dictionary<string, CustomReportParameterControl> reportParameters = new Dictionary<string, CustomReportParameterControl>();

        /// <summary>
        /// Filled by LoadCustomReports. RefreshReportParameters needs its "CustomReport" table to
        /// have a primary key for Rows.Find, and needs the "FK_CustomReport_CustomReportParameter"
        /// relation to reach the parameter rows.
        /// </summary>
        private DataSet dsCustomReports;
        /// <summary>
        /// Id of the active report row, stored just before the parameters are rebuilt.
        /// </summary>
        private int customReportId;

        /// <summary>
        /// Pixel sizes for the parameter table. For 3 parameters the panel is 3 * 25 + 10 = 85
        /// high, and the label column is the widest label plus 15.
        /// </summary>
        private const int PARAMETER_ROW_HEIGHT = 25;
        private const int PARAMETERS_COLUMN_PADDING = 15;
        private const int PARAMETER_CONTROL_WIDTH = 175;
        private const int PARAMETERS_GRID_GAP = 10;

        public CustomReportForm()
        {
            InitializeComponent();
            this.csvExportButton = this.ToolStrip.Items.Add("CSV Export", Properties.Resources.csvexport);
            this.csvExportButton.Alignment = ToolStripItemAlignment.Right;
            this.csvExportButton.Enabled = false;
            this.csvExportButton.Click += new System.EventHandler(CsvExportButton_Click);
            this.ReportType = ReportDisplayType.Grid;
        }

        private void CsvExportButton_Click(object sender, EventArgs e)
        {
            // Only the first table of the result set is exported.
            if (this.reportData != null)
            {
                this.ExportToCsv(this.reportData.Tables[0]);
            }
        }

        protected override void ReportLoaded()
        {
            // The base handling runs first; the export button is then enabled.
            base.ReportLoaded();
            this.csvExportButton.Enabled = true;
        }

        #region Event Handlers
        private void CustomReportForm_Load(object sender, EventArgs e)
        {
            LoadCustomReports();
        }

        private void LoadCustomReports()
        {
            // The fetch and the grid binding run together inside PerformOperation, which also gets
            // the form's cursor and the error text for this operation.
            WebServiceProxy.ClientProxy.Instance.PerformOperation(new MethodInvoker(() =>
            {
                dsCustomReports = ClientProxy.Instance.GetCustomReports();
                this.gridCustomReports.DataSource = dsCustomReports.Tables[0];
            }), Cursor, "Error loading custom reports");
        }

        private void fillPanel_Paint(object sender, PaintEventArgs e)
        {
        }

        private void gridCustomReports_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Only the ReportName column is kept, headed "Report", and the columns are sized to
            // the visible rows.
            UltraGridBand band = e.Layout.Bands[0];
            GridHelper.KeepNamedColumnsInBand(band, "ReportName");
            GridHelper.RenameColumnIfExists(band, "ReportName", "Report");
            GridHelper.AutoSizeGridLayout(e.Layout, PerformAutoSizeType.VisibleRows);
        }

        /// <summary>
        /// Rebuilds everything for customReportId. Old controls are removed, rows are sized, then
        /// each parameter gets a label in column 0 and its control in column 1. After that, column
        /// 0 is widened to the longest label, the controls are loaded, and validity is re-checked.
        /// </summary>
        private void RefreshReportParameters()
        {
            reportParameters.Clear();

            DataRow[] reportParameterRows = dsCustomReports.Tables["CustomReport"].Rows.Find(customReportId).GetChildRows("FK_CustomReport_CustomReportParameter");
            SizeF maxParameterTextSize = new SizeF(0, 0);
            // Used only to measure label text in pixels; disposed after the loop.
            Graphics graphicsHandle = Graphics.FromHwnd(Handle);
            graphicsHandle.PageUnit = GraphicsUnit.Pixel;

            // The old controls are copied to an array before Clear, because Clear only detaches
            // them; each one is then disposed.
            Control[] previousControls = new Control[tableLayoutParameters.Controls.Count];
            tableLayoutParameters.Controls.CopyTo(previousControls, 0);
            tableLayoutParameters.Controls.Clear();
            foreach (Control previousControl in previousControls)
            {
                previousControl.Dispose();
            }
            tableLayoutParameters.RowCount = reportParameterRows.Length;
            // With 4 parameter rows: 4 * 25 + 10 = 110 pixels.
            tablePanel.Height = tableLayoutParameters.RowCount * PARAMETER_ROW_HEIGHT + PARAMETERS_GRID_GAP;

            for (int i = 0; i < reportParameterRows.Length; i++)
            {
                // A failure on one row, such as NotSupportedException for an unknown data type, is
                // shown and the loop goes on; that row's cells stay empty.
                try
                {
                    CustomReportParameterControl parameterControl = this.CreateControlForParameter(reportParameterRows[i]);
                    parameterControl.OnParameterValueChanged += parameterControl_OnParameterValueChanged;
                    reportParameters.Add(parameterControl.Description, parameterControl);

                    Infragistics.Win.Misc.UltraLabel parameterLabel = new Infragistics.Win.Misc.UltraLabel();
                    parameterLabel.Text = parameterControl.Description + ":";
                    parameterLabel.Dock = DockStyle.Fill;
                    parameterLabel.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
                    parameterLabel.Appearance.TextVAlign = Infragistics.Win.VAlign.Middle;
                    tableLayoutParameters.Controls.Add(parameterLabel, 0, i);
                    // The measured text leaves out the colon that is added to the label.
                    SizeF textSize = graphicsHandle.MeasureString(parameterControl.Description, parameterLabel.Font);
                    // Keeps the widest label. Widths 40, 72 and 55 leave 72, so column 0 becomes
                    // 87.
                    if (textSize.Width > maxParameterTextSize.Width)
                    {
                        maxParameterTextSize = textSize;
                    }

                    tableLayoutParameters.Controls.Add(parameterControl.Control, 1, i);
                    parameterControl.Control.Width = PARAMETER_CONTROL_WIDTH;
                    // RowCount does not add RowStyles entries, so only rows that already have a
                    // style get the fixed height.
                    if (tableLayoutParameters.RowStyles.Count > i)
                    {
                        RowStyle rowStyle = tableLayoutParameters.RowStyles[i];
                        rowStyle.Height = PARAMETER_ROW_HEIGHT;
                        rowStyle.SizeType = SizeType.Absolute;
                    }
                }
                catch (Exception ex)
                {
                    ErrorHandler.Display(ex);
                }
            }

            graphicsHandle.Dispose();

            // Column 0 must already have a ColumnStyle; its width replaces any earlier one.
            ColumnStyle columnStyle = tableLayoutParameters.ColumnStyles[0];
            columnStyle.Width = maxParameterTextSize.Width + PARAMETERS_COLUMN_PADDING;
            columnStyle.SizeType = SizeType.Absolute;
            reportGrid.Top = tableLayoutParameters.Height + PARAMETERS_GRID_GAP;

            // Runs after every control is in the dictionary, so dependencies between parameters
            // can be found while loading.
            LoadParameterControls();
            EvaluateReportCriteriaSet();
        }
        #endregion

        /// <summary>
        /// Example: when the "Warehouse" control changes and the "Route" control's
        /// SupportsFilter("Warehouse") is true, Route receives AddFilter("Warehouse", newValue).
        /// The changed control never filters itself.
        /// </summary>
        private void parameterControl_OnParameterValueChanged(object sender, object newValue)
        {
            CustomReportParameterControl sourceParameter = (CustomReportParameterControl)sender;
            foreach (CustomReportParameterControl targetParameter in this.reportParameters.Values)
            {
                if (targetParameter != sourceParameter && targetParameter.SupportsFilter(sourceParameter.Description))
                {
                    targetParameter.AddFilter(sourceParameter.Description, newValue);
                }
            }

            this.EvaluateReportCriteriaSet();
        }

        /// <summary>
        /// Criteria count as valid only when every control HasValue. With no parameters, valid
        /// stays true.
        /// </summary>
        private void EvaluateReportCriteriaSet()
        {
            bool valid = true;
            foreach (CustomReportParameterControl parameterControl in this.reportParameters.Values)
            {
                if (!parameterControl.HasValue)
                {
                    valid = false;
                }
            }

            this.SetCriteriaValid(valid);
        }

        /// <summary>
        /// A known description wins over the data type, so a "Region" parameter gets the region
        /// control whatever its DataType. A null DataType is read as "" and gives a text control.
        /// Any other unknown type throws, and the caller catches it.
        /// </summary>
        private CustomReportParameterControl CreateControlForParameter(DataRow drParameter)
        {
            string description = (string)drParameter["Description"];
            var dataType = drParameter.IsNull("DataType") ? "" : (string)drParameter["DataType"];
            switch (description)
            {
                case "Region":
                    return new RegionReportParameterControl(drParameter);
                case "Warehouse":
                    return new WarehouseReportParameterControl(drParameter);
                case "Route":
                    return new RouteReportParameterControl(drParameter);
                case "Account":
                    return new AccountReportParameterControl(drParameter);
                case "Supplier":
                    return new SupplierReportParameterControl(drParameter);
            }

            switch (dataType)
            {
                case "":
                case "Text":
                    return new TextReportParameterControl(drParameter);
                case "Numeric":
                    return new NumericReportParameterControl(drParameter);
                case "Date":
                    return new DateReportParameterControl(drParameter);
                case "Boolean":
                    return new CheckBoxReportParameterControl(drParameter);
            }

            throw new NotSupportedException($"Data type {dataType} is not supported by the custom reports");
        }

        private void LoadParameterControls()
        {
            foreach (CustomReportParameterControl parameter in reportParameters.Values)
            {
                this.LoadParameterControl(parameter);
            }
        }

        /// <summary>
        /// Depth-first: every control named in this parameter's SupportedFilters is loaded before
        /// this one, so filter sources are ready first. Names that are not parameters of the
        /// current report are skipped, and the Loaded flag stops a control from loading twice.
        /// </summary>
        private void LoadParameterControl(CustomReportParameterControl parameter)
        {
            foreach (var filterDesc in parameter.SupportedFilters)
            {
                if (reportParameters.ContainsKey(filterDesc) && !reportParameters[filterDesc].Loaded)
                {
                    LoadParameterControl(reportParameters[filterDesc]);
                }
            }
            if (!parameter.Loaded)
            {
                parameter.LoadControl();
            }
        }

        private void gridCustomReports_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            // Cancelling every cell activation keeps the list from entering cell editing; rows can
            // still be activated.
            e.Cancel = true;
        }

        private void gridCustomReports_AfterRowActivate(object sender, EventArgs e)
        {
            // ActiveRow can be null, for example when the bound data is replaced; in that case the
            // parameters are left as they are.
            if (gridCustomReports.ActiveRow != null)
            {
                UltraGridRow row = gridCustomReports.ActiveRow;
                customReportId = (int)row.Cells["Id"].Value;
                this.RefreshReportParameters();
            }
        }

        protected override object GetReportData()
        {
            // The procedure comes from the row that is active now, and each control adds its
            // StoredProcParameter name with its SelectedValue; two controls with the same
            // parameter name would make Add throw.
            string storeProcName = (string)gridCustomReports.ActiveRow.Cells["StoredProcedureName"].Value;
            Dictionary<string,object> parameters = new Dictionary<string, object>();
            foreach (CustomReportParameterControl paramControl in this.reportParameters.Values)
            {
                parameters.Add(paramControl.StoredProcParameter, paramControl.SelectedValue);
            }

            // The result is also kept in reportData, where the CSV export reads it.
            this.reportData = ClientProxy.Instance.ExecuteCustomReport(storeProcName, parameters);
            return this.reportData;
        }

        private void reportGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand reportBand = e.Layout.Bands[0];

            foreach (UltraGridColumn column in reportBand.Columns)
            {
                // Columns are capped at 200 pixels and wrap instead. With AutoFree row sizing from
                // the designer, a row then grows up to the 10 lines set below.
                column.MaxWidth = 200;
                column.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            }

            // Sets the number of lines for a row in a new report
            reportBand.Override.RowSizingAutoMaxLines = 10;
            GridHelper.AutoSizeGridLayout(e.Layout, PerformAutoSizeType.VisibleRows);
        }

        private void reportGrid_InitializePrintPreview(object sender, CancelablePrintPreviewEventArgs e)
        {
            // Ask user if they want to print header information
            Boolean printHeader = Utility.AskYesNo(this, Resources.Strings.CustomReports_PrintHeaders, Resources.Strings.CustomReports_PrintCaption);

            if (printHeader)
            {
                this.SetReportInfo(e.PrintLayout, printHeader);
            }
        }

        /// <summary>
        /// Replaces the band's groups with one group that holds every column, whose header text is
        /// the report name followed by the criteria lines.
        /// </summary>
        private void SetReportInfo(UltraGridLayout layout, Boolean printParameters)
        {
            string reportName = (string)gridCustomReports.ActiveRow.Cells["ReportName"].Value;

            // Set the band, and remove any existing groups, in case the print function is called multiple times
            UltraGridBand reportBand = layout.Bands[0];
            reportBand.Groups.Clear();

            // Set the number of header lines, based on the size of the parameters
            reportBand.GroupHeaderLines = this.reportParameters.Count + 2;

            // Set Report Title and Criteria
            string reportHeader = string.Empty;
            string reportCriteria = string.Empty;

            if (printParameters)
            {
                foreach (KeyValuePair<string, CustomReportParameterControl> param in this.reportParameters)
                {
                    string paramValue = string.Empty;

                    // Boolean values print as Yes or No; any other value uses the text the control
                    // is showing.
                    if (param.Value.SelectedValue.GetType() == typeof(bool))
                    {
                        paramValue = (bool)param.Value.SelectedValue ? "Yes" : "No";
                    }
                    else
                    {
                        paramValue = param.Value.Control.Text;
                    }

                    string paramLine = "\n" + param.Key + ": " + paramValue;
                    reportCriteria = reportCriteria + paramLine;
                }
            }

            reportHeader = reportName;

            if (printParameters)
            {
                reportHeader = reportHeader + "\n" + reportCriteria;
            }

            UltraGridGroup reportGroup = new UltraGridGroup(reportHeader, 1);
            reportBand.Groups.Add(reportGroup);

            // Add Columns to group
            foreach (UltraGridColumn col in reportBand.Columns)
            {
                // All columns are placed in the group so that its header spans the full width of
                // the printout.
                reportGroup.Columns.Add(col);
            }

            reportGroup.Header.Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.None;
        }

    }
}
