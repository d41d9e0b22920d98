/*
 * Shows the service visits of one machine over a date range, with lane details and audit text for
 * whichever visit is selected. A successful lookup in assetSearch marks the criteria valid.
 * GetReportData then fetches the visits for the asset and dates through ClientProxy. ReportLoaded
 * gives that same data to serviceGrid and activates its first row. Each row activation runs
 * RefreshDetailGrid, which fills detailGrid and txtDEXReport from that visit. Double-clicking a
 * visit or lane row fires a navigation event carrying the visit Id.
 */
using Microsoft.CSharp;
using Microsoft.Reporting.WinForms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinTabControl;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Core.Events;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.WebServiceProxy;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Xml.Serialization;
using Cytatra.VendSys.Reports.Classes;

namespace Cytatra.VendSys.Reports
{
    public class MachineServiceDetailReportForm : BaseReportForm
    {
        #region members

        /// <summary>
        /// Holds designer components and is disposed in Dispose when disposing is true.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Source of the machine for the query. GetReportData reads its AssetId, and its
        /// OnRecordFound handler sets criteria validity.
        /// </summary>
        private AssetSearchTextBox assetSearch;
        private Infragistics.Win.Misc.UltraLabel lblMachine;
        private Infragistics.Win.Misc.UltraLabel lblServices;
        private Infragistics.Win.Misc.UltraLabel lblAssetDetail;
        private UltraTabControl tabControl;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraTabPageControl ultraTabPageControl1;
        /// <summary>
        /// Lane rows of the active visit, in up to two bands (MaxBandDepth is 2). It is rebound on
        /// every visit activation and is never edited.
        /// </summary>
        private UltraGrid detailGrid;
        private UltraTabPageControl ultraTabPageControl2;
        /// <summary>
        /// Read-only text of the active visit's audit report, converted to CRLF line ends.
        /// </summary>
        private TextBox txtDEXReport;
        /// <summary>
        /// Supplies both query dates. Both constructors adjust it before any load.
        /// </summary>
        private DateRangeEditor dateRange;
        private SplitContainer splitContainer1;
        /// <summary>
        /// Visit list bound to the same data as reportGrid. Its active row drives detailGrid and
        /// txtDEXReport.
        /// </summary>
        private UltraGrid serviceGrid;

        #endregion members

        #region constructors

        /// <summary>
        /// Defaults to a one-month window ending at the editor's initial ToDate.
        /// </summary>
        public MachineServiceDetailReportForm()
        {
            InitializeComponent();

            // Chooses the grid display of the base report form for this report.
            ReportType = ReportDisplayType.Grid;
            // DateTime.AddMonths clamps to the month's length, so a ToDate of 31 March gives a
            // FromDate of 28 or 29 February.
            dateRange.FromDate = dateRange.ToDate.AddMonths(-1);
        }

        /// <summary>
        /// Chains to the default constructor, so the one-month default range is in place before the
        /// optional dates override it.
        /// </summary>
        public MachineServiceDetailReportForm(string assetNumber, DateTime? fromDate = null, DateTime? toDate = null)
            : this()
        {
            // ToDate is set before FromDate so that the one-month clamp below measures from the
            // final ToDate rather than the default.
            assetSearch.LoadAsset(assetNumber);
            // A null date keeps the default set by the chained constructor.
            if (toDate != null)
            {
                dateRange.ToDate = toDate.Value;
            }

            if (fromDate != null)
            {
                dateRange.FromDate = fromDate.Value;

                // Push FromDate back so the range always spans at least one month. A requested
                // start one week before ToDate becomes one month before ToDate, while a start two
                // months back is kept.
                if (dateRange.FromDate > dateRange.ToDate.AddMonths(-1))
                {
                    dateRange.FromDate = dateRange.ToDate.AddMonths(-1);
                }
            }

            // Load only when the asset lookup found a record. GetReportData reads AssetId.Value,
            // which throws when no asset is selected.
            if (assetSearch.HasRecord)
            {
                // Runs the report immediately, so a form opened for a given asset shows its data
                // without further input.
                LoadReport();
            }
        }

        #endregion constructors

        #region event handlers

        /// <summary>
        /// The report can run only while a machine is selected, so criteria validity follows
        /// whether the lookup returned a row.
        /// </summary>
        private void assetSearch_OnRecordFound(DataRowView obj)
        {
            // A null row means the lookup found no machine, which blocks the report until a valid
            // asset is chosen.
            if (obj != null)
            {
                lblAssetDetail.Text = assetSearch.AssetDescription;
                SetCriteriaValid(true);
            }
            else
            {
                lblAssetDetail.Text = string.Empty;
                SetCriteriaValid(false);
            }
        }

        /// <summary>
        /// With no active visit, both the lane grid and the audit text are cleared, so they never
        /// show a previous visit.
        /// </summary>
        private void RefreshDetailGrid()
        {
            // Null when serviceGrid has no rows, or none has been activated since it was rebound.
            var row = serviceGrid.ActiveRow;
            if (row != null)
            {
                // The bound list objects must be Restock, or the cast throws. Details becomes
                // detailGrid's data source, so detailGrid_InitializeLayout and
                // detailGrid_InitializeRow run again for the new rows.
                detailGrid.DataSource = ((Restock)row.ListObject).Details;
                // Audit text arrives with bare LF line ends. A multiline TextBox breaks lines only
                // on CRLF, so they are converted before display.
                txtDEXReport.Text = ((Restock)row.ListObject).DEXReport.Replace("\n", "\r\n");
            }
            else
            {
                // Unbinding empties the lane grid, so it cannot keep showing a visit that is no
                // longer listed.
                detailGrid.DataSource = null;
                txtDEXReport.Text = string.Empty;
            }
        }

        #endregion event handlers

        #region protected methods

        /// <summary>
        /// Returns the visits for the selected asset and current date range. ReportLoaded later
        /// picks them up from reportGrid.DataSource.
        /// </summary>
        protected override object GetReportData()
        {
            // Unbind the visit grid before fetching. ReportLoaded rebinds it to the new data, so
            // it never keeps rows from the previous query.
            serviceGrid.DataSource = null;
            // AssetId is nullable, and .Value throws when no asset is loaded. The constructor
            // therefore loads only when HasRecord is true.
            return MachineServiceDetail.GetFromDataSet(ClientProxy.Instance.GetMachineServiceDetailReport(assetSearch.AssetId.Value, dateRange.FromDate,
                dateRange.ToDate));
        }

        #endregion protected methods

        #region grid events

        /// <summary>
        /// Base name for files exported from this report.
        /// </summary>
        protected override string ExportFilename => "MachineServiceDetail";

        /// <summary>
        /// Also called directly from serviceGrid_InitializeLayout, so the captions, hidden columns
        /// and summaries here apply to the visit grid as well.
        /// </summary>
        protected override void ReportGridInitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Two header lines are needed because the renamed captions below contain "\n". This is
            // set before the base layout runs.
            UltraGridBand band = e.Layout.Bands[0];
            band.ColHeaderLines = 2;
            base.ReportGridInitializeLayout(sender, e);

            // Hides the ID-type columns. The Id column is made visible again below.
            GridHelper.HideIDColumns(e.Layout);
            GridHelper.HideColumn(band, "DEXReport");
            GridHelper.HideColumn(band, "AccountNumber");
            GridHelper.HideColumn(band, "AccountName");
            // HideIDColumns also hides Id. It is shown again because it identifies the visit, and
            // double-click reads it to open the service entry.
            band.Columns["Id"].Hidden = false;
            GridHelper.RenameColumn(band, "DateServiced", "Svc\nDate");
            GridHelper.FormatColumn(band, "DateServiced", "MM/dd");
            GridHelper.RenameColumn(band, "SalesMeter", "Sales\nMeter");
            GridHelper.RenameColumn(band, "SalesSinceLastRestock", "Metered\nSales");
            GridHelper.RenameColumn(band, "CashlessMeter", "Card\nMeter");
            GridHelper.RenameColumn(band, "CashlessSinceLastRestock", "Card\nSales");
            GridHelper.RenameColumn(band, "CashExpected", "Cash\nExpected");
            GridHelper.RenameColumn(band, "CashCollected", "Cash\nCollected");
            GridHelper.RenameColumn(band, "MeterVariance", "Meter\n+/-");
            GridHelper.RenameColumn(band, "ProductLost", "Product\n+/-");
            GridHelper.RenameColumn(band, "StartFullPercent", "Start\nFull %");
            GridHelper.RenameColumn(band, "EndFullPercent", "End\nFull %");
            GridHelper.FormatColumn(band, "StartFullPercent", "0.0");
            GridHelper.FormatColumn(band, "EndFullPercent", "0.0");
            GridHelper.RenameColumn(band, "SoldoutLanes", "Sold Out\nLanes");
            GridHelper.RenameColumn(band, "UnitsSold", "Units\nSold");
            GridHelper.RenameColumn(band, "ForcedCount", "Forced\nCount");

            // Fixed widths are applied first. The minimum widths then cover the text columns whose
            // content varies in length.
            GridHelper.SetColumnFixedWidths(band);
            GridHelper.SetColumnMinWidth(band, "AccountName", true);
            GridHelper.SetColumnMinWidth(band, "Route", true);
            GridHelper.SetColumnMinWidth(band, "Location", true);
            GridHelper.FormatColumn(band, "DateServiced", "MM/dd");

            // Meter readings, fullness percentages and sold-out lane counts get no band total,
            // because a sum of them has no meaning.
            GridHelper.RemoveBandSummary(band, "Id");
            GridHelper.RemoveBandSummary(band, "SalesMeter");
            GridHelper.RemoveBandSummary(band, "CashlessMeter");
            GridHelper.RemoveBandSummary(band, "StartFullPercent");
            GridHelper.RemoveBandSummary(band, "EndFullPercent");
            GridHelper.RemoveBandSummary(band, "SoldoutLanes");
            GridHelper.HideDateTimeDropdown(band, "DateServiced");
            // Sizes columns to the rows currently visible, after captions and formats are final.
            GridHelper.AutoSizeGridLayout(e.Layout, PerformAutoSizeType.VisibleRows);
        }

        /// <summary>
        /// Runs after the report data is loaded. It links the visit grid to the lane and audit
        /// views.
        /// </summary>
        protected override void ReportLoaded()
        {
            // The visit grid shares the report grid's data. Activating the first row raises
            // AfterRowActivate, which fills the lane details and audit text. With no rows, nothing
            // is activated.
            serviceGrid.DataSource = reportGrid.DataSource;
            // Setting ActiveRow is what raises AfterRowActivate. Without this step the detail tabs
            // would stay empty until the user clicked a row.
            if (serviceGrid.Rows.Count > 0)
            {
                serviceGrid.ActiveRow = serviceGrid.Rows[0];
            }
            else
            {
                // An empty result still has to clear the lane grid and audit text left from the
                // previous query.
                RefreshDetailGrid();
            }
        }

        /// <summary>
        /// Runs once per binding of detailGrid and repeats the setup in every band, because root
        /// and child bands share the same column names.
        /// </summary>
        private void detailGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            GridHelper.HideIDColumns(e.Layout);
            foreach (UltraGridBand band in e.Layout.Bands)
            {
                band.ColHeaderLines = 2;
                GridHelper.HideColumn(band, "ProductIndex");
                // Re-shown after HideIDColumns because HandleDetailDoubleClick reads Id from root
                // rows.
                band.Columns["Id"].Hidden = false;
                // Only the root band lacks a parent column. Action is hidden there but stays
                // visible in the child band.
                if (band.ParentColumn == null)
                {
                    band.Columns["Action"].Hidden = true;
                }
                GridHelper.RenameColumn(band, "DateServiced", "Date\nServiced");
                GridHelper.RenameColumn(band, "StartQty", "Start\nQty");
                GridHelper.RenameColumn(band, "ForecastSalesQty", "Forecast\nSales");
                // The IfExists variants allow for a band that lacks these columns. The other
                // renames are applied to every band unconditionally.
                GridHelper.RenameColumnIfExists(band, "ProductMinimum", "Restock\nPoint");
                GridHelper.RenameColumnIfExists(band, "ProductPickMultiple", "Pick\nMultiple");
                GridHelper.RenameColumn(band, "ForecastFills", "Forecast\nFills");
                GridHelper.RenameColumnIfExists(band, "PickedQtyIn", "Picked\nQty");
                GridHelper.RenameColumnIfExists(band, "DriverQtyIn", "Driver\nFill");
                GridHelper.RenameColumn(band, "EndQty", "End\nQty");
                GridHelper.RenameColumn(band, "UnitsSold", "Units\nSold");
                GridHelper.RenameColumn(band, "UnitCost", "Unit\nCost");
                GridHelper.RenameColumn(band, "DEXMeter", "DEX\nMeter");
                GridHelper.RenameColumn(band, "DEXSales", "DEX\nSales");

                GridHelper.SetColumnFixedWidths(band);
                GridHelper.SetColumnMinWidth(band, "Product", true);
            }
            // Applies the shared column formatting once, after all bands have been renamed and
            // sized.
            GridHelper.FormatGridColumns(detailGrid, false);

            GridHelper.AutoSizeGridLayout(e.Layout, PerformAutoSizeType.VisibleRows);
        }

        private void detailGrid_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            // Cancelling activation keeps every lane cell from taking focus or editing.
            // Double-click still reaches DoubleClickCell.
            e.Cancel = true;
        }

        private void detailGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
        }

        /// <summary>
        /// The double-click is handled on cells because cell activation is cancelled, yet
        /// DoubleClickCell still fires.
        /// </summary>
        private void detailGrid_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            HandleDetailDoubleClick(e.Cell.Row);
        }

        #endregion grid events

        #region private methods

        /// <summary>
        /// The detail grid shows up to two bands. A child row opens its parent's visit, and a root
        /// row uses its own Id. Id must hold an int or the cast throws.
        /// </summary>
        private void HandleDetailDoubleClick(UltraGridRow row)
        {
            // Both branches below overwrite this value, so the 0 is never used for navigation.
            int restockId = 0;
            if (row.ParentRow != null)
            {
                // In a child row the visit Id comes from the root row, because the child's own Id
                // is not the visit's.
                restockId = (int)row.ParentRow.Cells["Id"].Value;
            }
            else
            {
                restockId = (int)row.Cells["Id"].Value;
            }
            EnterServiceCard(restockId);
        }

        private void HandleDoubleClick(UltraGridRow row)
        {
            // serviceGrid is single-band, so Id is always on the clicked row. It must hold an int,
            // or the cast throws.
            int restockId = (int)row.Cells["Id"].Value;
            EnterServiceCard(restockId);
        }

        /// <summary>
        /// Sends the visit Id, with this form as the sender, to the NavigateToCashCollection
        /// subscribers.
        /// </summary>
        private void EnterServiceCard(int restockId)
        {
            // Navigation goes through the event broker, so this form needs no reference to the
            // cash collection screen.
            EventBroker.FireEvent(EventType.NavigateToCashCollection, new EventParameter(this, restockId));
        }

        /// <summary>
        /// Runs for each lane row as it is created, in both bands.
        /// </summary>
        private void detailGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Both bands must bind RestockDetail objects, because the parent row is cast the same
            // way below.
            var row = (RestockDetail)e.Row.ListObject;
            if (e.Row.ParentRow != null)
            {
                // A child row serviced on the same date as its parent row is tinted green at alpha
                // level 20 while its text stays opaque.
                if (((RestockDetail)e.Row.ParentRow.ListObject).DateServiced == row.DateServiced)
                {
                    // With ForegroundAlpha opaque, only the background uses AlphaLevel 20 out of
                    // 255. The green tint stays faint and the text stays readable.
                    e.Row.Appearance.ForegroundAlpha = Alpha.Opaque;
                    e.Row.Appearance.BackColorAlpha = Alpha.UseAlphaLevel;
                    e.Row.Appearance.AlphaLevel = 20;
                    e.Row.Appearance.BackColor = Color.Green;
                }
            }

            // Equal fills and end quantity mark the lane as having sold out. The Fills cell turns
            // red with a tooltip.
            if (row.Fills == row.EndQty)
            {
                e.Row.Cells["Fills"].Appearance.ForeColor = Color.Red;
                e.Row.Cells["Fills"].ToolTipText = "Lane was sold out (fills = end qty)";
            }
        }

        #endregion private methods

        #region service grid events

        /// <summary>
        /// Applies the shared formatting first, then the same column setup as the report grid, so
        /// both grids show matching captions and hidden columns.
        /// </summary>
        private void serviceGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // The shared formatting and totals run first, so the report-grid layout that follows
            // can hide columns and remove summaries it added.
            GridHelper.FormatGridColumns(serviceGrid, false);
            GridHelper.FormatGridAlignment(serviceGrid);
            GridHelper.AutoSizeGridLayout(e.Layout, PerformAutoSizeType.VisibleRows);
            GridHelper.ShowGridTotals(serviceGrid);

            // Passing this form as sender reuses the report-grid setup without a separate column
            // list for the visit grid.
            ReportGridInitializeLayout(this, e);
        }

        private void serviceGrid_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            HandleDoubleClick(e.Cell.Row);
        }

        private void serviceGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
        }

        /// <summary>
        /// Fires both for user clicks and for the programmatic activation in ReportLoaded.
        /// </summary>
        private void serviceGrid_AfterRowActivate(object sender, EventArgs e)
        {
            RefreshDetailGrid();
        }

        /// <summary>
        /// Cancelling edit mode keeps the visit grid read-only even though its layout allows
        /// updates.
        /// </summary>
        private void serviceGrid_BeforeEnterEditMode(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
        }

        #endregion service grid events

        #region windows generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only on explicit disposal, then lets the base form
            // release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the controls and applies captions, positions and header appearances from the
        /// form's resources. The date range, machine lookup and labels go in topPanel. The second
        /// split panel holds a tab control, whose first page has detailGrid and second has
        /// txtDEXReport, while serviceGrid sits in the first panel. Layout is suspended and the
        /// grids are in BeginInit while settings and event handlers are attached, and everything is
        /// resumed together at the end.
        /// </summary>
        private void InitializeComponent()
        {
            var appearance15 = new Infragistics.Win.Appearance();
            var appearance4 = new Infragistics.Win.Appearance();
            var appearance5 = new Infragistics.Win.Appearance();
            var appearance3 = new Infragistics.Win.Appearance();
            var appearance10 = new Infragistics.Win.Appearance();
            var appearance32 = new Infragistics.Win.Appearance();
            var appearance9 = new Infragistics.Win.Appearance();
            var appearance26 = new Infragistics.Win.Appearance();
            var appearance28 = new Infragistics.Win.Appearance();
            var appearance16 = new Infragistics.Win.Appearance();
            var appearance44 = new Infragistics.Win.Appearance();
            var appearance45 = new Infragistics.Win.Appearance();
            var appearance46 = new Infragistics.Win.Appearance();
            var appearance2 = new Infragistics.Win.Appearance();
            var appearance38 = new Infragistics.Win.Appearance();
            var appearance6 = new Infragistics.Win.Appearance();
            var appearance7 = new Infragistics.Win.Appearance();
            var appearance52 = new Infragistics.Win.Appearance();
            var appearance21 = new Infragistics.Win.Appearance();
            var appearance8 = new Infragistics.Win.Appearance();
            var appearance11 = new Infragistics.Win.Appearance();
            var appearance1 = new Infragistics.Win.Appearance();
            var appearance12 = new Infragistics.Win.Appearance();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(MachineServiceDetailReportForm));
            var tab1 = new UltraTab();
            var tab2 = new UltraTab();
            var appearance33 = new Infragistics.Win.Appearance();
            var appearance51 = new Infragistics.Win.Appearance();
            var appearance53 = new Infragistics.Win.Appearance();
            var appearance54 = new Infragistics.Win.Appearance();
            var appearance49 = new Infragistics.Win.Appearance();
            var appearance50 = new Infragistics.Win.Appearance();
            var appearance55 = new Infragistics.Win.Appearance();
            var appearance56 = new Infragistics.Win.Appearance();
            var appearance57 = new Infragistics.Win.Appearance();
            var appearance58 = new Infragistics.Win.Appearance();
            var appearance59 = new Infragistics.Win.Appearance();
            var appearance60 = new Infragistics.Win.Appearance();
            ultraTabPageControl1 = new UltraTabPageControl();
            detailGrid = new UltraGrid();
            ultraTabPageControl2 = new UltraTabPageControl();
            txtDEXReport = new TextBox();
            assetSearch = new AssetSearchTextBox();
            lblMachine = new Infragistics.Win.Misc.UltraLabel();
            lblServices = new Infragistics.Win.Misc.UltraLabel();
            lblAssetDetail = new Infragistics.Win.Misc.UltraLabel();
            tabControl = new UltraTabControl();
            ultraTabSharedControlsPage1 = new UltraTabSharedControlsPage();
            dateRange = new DateRangeEditor();
            splitContainer1 = new SplitContainer();
            serviceGrid = new UltraGrid();
            topPanel.SuspendLayout();
            fillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)reportGrid).BeginInit();
            ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)detailGrid).BeginInit();
            ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tabControl).BeginInit();
            tabControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainer1).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)serviceGrid).BeginInit();
            SuspendLayout();
            //
            // topPanel
            //
            topPanel.Controls.Add(dateRange);
            topPanel.Controls.Add(lblAssetDetail);
            topPanel.Controls.Add(lblServices);
            topPanel.Controls.Add(lblMachine);
            topPanel.Controls.Add(assetSearch);
            resources.ApplyResources(topPanel, "topPanel");
            topPanel.Controls.SetChildIndex(assetSearch, 0);
            topPanel.Controls.SetChildIndex(lblMachine, 0);
            topPanel.Controls.SetChildIndex(lblServices, 0);
            topPanel.Controls.SetChildIndex(lblAssetDetail, 0);
            topPanel.Controls.SetChildIndex(dateRange, 0);
            //
            // fillPanel
            //
            resources.ApplyResources(fillPanel, "fillPanel");
            //
            // reportGrid
            //
            appearance15.BackColor = SystemColors.Window;
            appearance15.BorderColor = SystemColors.InactiveCaption;
            reportGrid.DisplayLayout.Appearance = appearance15;
            reportGrid.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            reportGrid.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            reportGrid.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            reportGrid.DisplayLayout.ColumnChooserEnabled = DefaultableBoolean.True;
            reportGrid.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            reportGrid.DisplayLayout.MaxColScrollRegions = 1;
            reportGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance4.BackColor = SystemColors.Window;
            appearance4.ForeColor = SystemColors.ControlText;
            reportGrid.DisplayLayout.Override.ActiveCellAppearance = appearance4;
            appearance5.BackColor = SystemColors.Highlight;
            appearance5.ForeColor = SystemColors.HighlightText;
            reportGrid.DisplayLayout.Override.ActiveRowAppearance = appearance5;
            reportGrid.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
            reportGrid.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            reportGrid.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.False;
            reportGrid.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
            reportGrid.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            reportGrid.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance3.BackColor = SystemColors.Window;
            reportGrid.DisplayLayout.Override.CardAreaAppearance = appearance3;
            appearance10.BorderColor = Color.Silver;
            appearance10.TextTrimming = TextTrimming.EllipsisCharacter;
            reportGrid.DisplayLayout.Override.CellAppearance = appearance10;
            reportGrid.DisplayLayout.Override.CellClickAction = CellClickAction.CellSelect;
            reportGrid.DisplayLayout.Override.CellPadding = 0;
            appearance32.BackColor = SystemColors.Control;
            appearance32.BackColor2 = SystemColors.ControlDark;
            appearance32.BackGradientAlignment = GradientAlignment.Element;
            appearance32.BackGradientStyle = GradientStyle.Horizontal;
            appearance32.BorderColor = SystemColors.Window;
            reportGrid.DisplayLayout.Override.GroupByRowAppearance = appearance32;
            resources.ApplyResources(appearance9, "appearance9");
            reportGrid.DisplayLayout.Override.HeaderAppearance = appearance9;
            reportGrid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            reportGrid.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            appearance26.BackColor = SystemColors.Window;
            appearance26.BorderColor = Color.Silver;
            reportGrid.DisplayLayout.Override.RowAppearance = appearance26;
            reportGrid.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            reportGrid.DisplayLayout.Override.SelectTypeCell = SelectType.None;
            reportGrid.DisplayLayout.Override.SelectTypeCol = SelectType.None;
            reportGrid.DisplayLayout.Override.SelectTypeRow = SelectType.None;
            appearance28.BackColor = SystemColors.ControlLight;
            reportGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance28;
            reportGrid.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            reportGrid.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            reportGrid.DisplayLayout.ViewStyle = ViewStyle.SingleBand;
            reportGrid.DisplayLayout.ViewStyleBand = ViewStyleBand.Horizontal;
            resources.ApplyResources(reportGrid, "reportGrid");
            //
            // reportViewer
            //
            reportViewer.ServerReport.BearerToken = null;
            resources.ApplyResources(reportViewer, "reportViewer");
            //
            // ultraTabPageControl1
            //
            ultraTabPageControl1.Controls.Add(detailGrid);
            resources.ApplyResources(ultraTabPageControl1, "ultraTabPageControl1");
            ultraTabPageControl1.Name = "ultraTabPageControl1";
            //
            // detailGrid
            //
            appearance16.BackColor = SystemColors.Window;
            appearance16.BorderColor = SystemColors.InactiveCaption;
            detailGrid.DisplayLayout.Appearance = appearance16;
            detailGrid.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            detailGrid.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            detailGrid.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearance44.BackColor = SystemColors.ActiveBorder;
            appearance44.BackColor2 = SystemColors.ControlDark;
            appearance44.BackGradientStyle = GradientStyle.Vertical;
            appearance44.BorderColor = SystemColors.Window;
            detailGrid.DisplayLayout.GroupByBox.Appearance = appearance44;
            appearance45.ForeColor = SystemColors.GrayText;
            detailGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance45;
            detailGrid.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            appearance46.BackColor = SystemColors.ControlLightLight;
            appearance46.BackColor2 = SystemColors.Control;
            appearance46.BackGradientStyle = GradientStyle.Horizontal;
            appearance46.ForeColor = SystemColors.GrayText;
            detailGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance46;
            detailGrid.DisplayLayout.LoadStyle = LoadStyle.LoadOnDemand;
            detailGrid.DisplayLayout.MaxBandDepth = 2;
            detailGrid.DisplayLayout.MaxColScrollRegions = 1;
            detailGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance2.BackColor = SystemColors.Window;
            appearance2.ForeColor = SystemColors.ControlText;
            detailGrid.DisplayLayout.Override.ActiveCellAppearance = appearance2;
            appearance38.AlphaLevel = ((short)(50));
            appearance38.BackColor = Color.LightSkyBlue;
            appearance38.BackColorAlpha = Alpha.UseAlphaLevel;
            appearance38.ForeColor = Color.Black;
            appearance38.ForegroundAlpha = Alpha.Transparent;
            detailGrid.DisplayLayout.Override.ActiveRowAppearance = appearance38;
            detailGrid.DisplayLayout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            detailGrid.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.False;
            detailGrid.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            detailGrid.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance6.BackColor = SystemColors.Window;
            detailGrid.DisplayLayout.Override.CardAreaAppearance = appearance6;
            appearance7.BorderColor = Color.Silver;
            appearance7.TextTrimming = TextTrimming.EllipsisCharacter;
            detailGrid.DisplayLayout.Override.CellAppearance = appearance7;
            detailGrid.DisplayLayout.Override.CellClickAction = CellClickAction.CellSelect;
            detailGrid.DisplayLayout.Override.CellPadding = 0;
            appearance52.BackColor = SystemColors.Control;
            appearance52.BackColor2 = SystemColors.ControlDark;
            appearance52.BackGradientAlignment = GradientAlignment.Element;
            appearance52.BackGradientStyle = GradientStyle.Horizontal;
            appearance52.BorderColor = SystemColors.Window;
            detailGrid.DisplayLayout.Override.GroupByRowAppearance = appearance52;
            resources.ApplyResources(appearance21, "appearance21");
            detailGrid.DisplayLayout.Override.HeaderAppearance = appearance21;
            detailGrid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            detailGrid.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            appearance8.BackColor = SystemColors.Window;
            appearance8.BorderColor = Color.Silver;
            detailGrid.DisplayLayout.Override.RowAppearance = appearance8;
            detailGrid.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            detailGrid.DisplayLayout.Override.SelectTypeCell = SelectType.None;
            detailGrid.DisplayLayout.Override.SelectTypeCol = SelectType.None;
            detailGrid.DisplayLayout.Override.SelectTypeRow = SelectType.None;
            appearance11.BackColor = SystemColors.ControlLight;
            detailGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance11;
            detailGrid.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            detailGrid.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            resources.ApplyResources(detailGrid, "detailGrid");
            detailGrid.Name = "detailGrid";
            detailGrid.InitializeLayout += detailGrid_InitializeLayout;
            detailGrid.InitializeRow += detailGrid_InitializeRow;
            detailGrid.BeforeCellActivate += detailGrid_BeforeCellActivate;
            detailGrid.DoubleClickCell += detailGrid_DoubleClickCell;
            detailGrid.DoubleClickRow += detailGrid_DoubleClickRow;
            //
            // ultraTabPageControl2
            //
            ultraTabPageControl2.Controls.Add(txtDEXReport);
            resources.ApplyResources(ultraTabPageControl2, "ultraTabPageControl2");
            ultraTabPageControl2.Name = "ultraTabPageControl2";
            //
            // txtDEXReport
            //
            resources.ApplyResources(txtDEXReport, "txtDEXReport");
            txtDEXReport.Name = "txtDEXReport";
            txtDEXReport.ReadOnly = true;
            //
            // assetSearch
            //
            resources.ApplyResources(assetSearch, "assetSearch");
            assetSearch.Name = "assetSearch";
            assetSearch.OnRecordFound += assetSearch_OnRecordFound;
            //
            // lblMachine
            //
            resources.ApplyResources(appearance1, "appearance2");
            lblMachine.Appearance = appearance1;
            resources.ApplyResources(lblMachine, "lblMachine");
            lblMachine.Name = "lblMachine";
            //
            // lblServices
            //
            resources.ApplyResources(lblServices, "lblServices");
            lblServices.Name = "lblServices";
            //
            // lblAssetDetail
            //
            resources.ApplyResources(appearance12, "appearance1");
            lblAssetDetail.Appearance = appearance12;
            lblAssetDetail.BorderStyleInner = UIElementBorderStyle.InsetSoft;
            resources.ApplyResources(lblAssetDetail, "lblAssetDetail");
            lblAssetDetail.Name = "lblAssetDetail";
            //
            // tabControl
            //
            tabControl.Controls.Add(ultraTabSharedControlsPage1);
            tabControl.Controls.Add(ultraTabPageControl1);
            tabControl.Controls.Add(ultraTabPageControl2);
            resources.ApplyResources(tabControl, "tabControl");
            tabControl.Name = "tabControl";
            tabControl.SharedControlsPage = ultraTabSharedControlsPage1;
            tab1.TabPage = ultraTabPageControl1;
            resources.ApplyResources(tab1, "ultraTab1");
            tab1.ForceApplyResources = "";
            tab2.TabPage = ultraTabPageControl2;
            resources.ApplyResources(tab2, "ultraTab2");
            tab2.ForceApplyResources = "";
            tabControl.Tabs.AddRange(new UltraTab[] { tab1, tab2 });
            //
            // ultraTabSharedControlsPage1
            //
            resources.ApplyResources(ultraTabSharedControlsPage1, "ultraTabSharedControlsPage1");
            ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            //
            // dateRange
            //
            dateRange.FromDateVisibility = true;
            resources.ApplyResources(dateRange, "dateRange");
            dateRange.Name = "dateRange";
            dateRange.PeriodId = null;
            dateRange.SuppressEvents = false;
            //
            // splitContainer1
            //
            resources.ApplyResources(splitContainer1, "splitContainer1");
            splitContainer1.Name = "splitContainer1";
            //
            // splitContainer1.Panel1
            //
            splitContainer1.Panel1.Controls.Add(serviceGrid);
            //
            // splitContainer1.Panel2
            //
            splitContainer1.Panel2.Controls.Add(tabControl);
            //
            // serviceGrid
            //
            appearance33.BackColor = SystemColors.Window;
            appearance33.BorderColor = SystemColors.InactiveCaption;
            serviceGrid.DisplayLayout.Appearance = appearance33;
            serviceGrid.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            serviceGrid.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            serviceGrid.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearance51.BackColor = SystemColors.ActiveBorder;
            appearance51.BackColor2 = SystemColors.ControlDark;
            appearance51.BackGradientStyle = GradientStyle.Vertical;
            appearance51.BorderColor = SystemColors.Window;
            serviceGrid.DisplayLayout.GroupByBox.Appearance = appearance51;
            appearance53.ForeColor = SystemColors.GrayText;
            serviceGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance53;
            serviceGrid.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            appearance54.BackColor = SystemColors.ControlLightLight;
            appearance54.BackColor2 = SystemColors.Control;
            appearance54.BackGradientStyle = GradientStyle.Horizontal;
            appearance54.ForeColor = SystemColors.GrayText;
            serviceGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance54;
            serviceGrid.DisplayLayout.MaxColScrollRegions = 1;
            serviceGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance49.BackColor = SystemColors.Window;
            appearance49.ForeColor = SystemColors.ControlText;
            serviceGrid.DisplayLayout.Override.ActiveCellAppearance = appearance49;
            appearance50.BackColor = SystemColors.Highlight;
            appearance50.ForeColor = SystemColors.HighlightText;
            serviceGrid.DisplayLayout.Override.ActiveRowAppearance = appearance50;
            serviceGrid.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.False;
            serviceGrid.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            serviceGrid.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance55.BackColor = SystemColors.Window;
            serviceGrid.DisplayLayout.Override.CardAreaAppearance = appearance55;
            appearance56.BorderColor = Color.Silver;
            appearance56.TextTrimming = TextTrimming.EllipsisCharacter;
            serviceGrid.DisplayLayout.Override.CellAppearance = appearance56;
            serviceGrid.DisplayLayout.Override.CellClickAction = CellClickAction.CellSelect;
            serviceGrid.DisplayLayout.Override.CellPadding = 0;
            appearance57.BackColor = SystemColors.Control;
            appearance57.BackColor2 = SystemColors.ControlDark;
            appearance57.BackGradientAlignment = GradientAlignment.Element;
            appearance57.BackGradientStyle = GradientStyle.Horizontal;
            appearance57.BorderColor = SystemColors.Window;
            serviceGrid.DisplayLayout.Override.GroupByRowAppearance = appearance57;
            resources.ApplyResources(appearance58, "appearance33");
            serviceGrid.DisplayLayout.Override.HeaderAppearance = appearance58;
            serviceGrid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            serviceGrid.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            appearance59.BackColor = SystemColors.Window;
            appearance59.BorderColor = Color.Silver;
            serviceGrid.DisplayLayout.Override.RowAppearance = appearance59;
            serviceGrid.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            appearance60.BackColor = SystemColors.ControlLight;
            serviceGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance60;
            serviceGrid.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            serviceGrid.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            serviceGrid.DisplayLayout.ViewStyle = ViewStyle.SingleBand;
            resources.ApplyResources(serviceGrid, "serviceGrid");
            serviceGrid.Name = "serviceGrid";
            serviceGrid.InitializeLayout += serviceGrid_InitializeLayout;
            serviceGrid.InitializeRow += serviceGrid_InitializeRow;
            serviceGrid.AfterRowActivate += serviceGrid_AfterRowActivate;
            serviceGrid.BeforeEnterEditMode += serviceGrid_BeforeEnterEditMode;
            serviceGrid.DoubleClickCell += serviceGrid_DoubleClickCell;
            //
            // this
            //
            resources.ApplyResources(this, "$this");
            Controls.Add(splitContainer1);
            Name = "MachineServiceDetailReportForm";
            Controls.SetChildIndex(topPanel, 0);
            Controls.SetChildIndex(fillPanel, 0);
            Controls.SetChildIndex(splitContainer1, 0);
            topPanel.ResumeLayout(false);
            topPanel.PerformLayout();
            fillPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)reportGrid).EndInit();
            ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)detailGrid).EndInit();
            ultraTabPageControl2.ResumeLayout(false);
            ultraTabPageControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)tabControl).EndInit();
            tabControl.ResumeLayout(false);
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainer1).EndInit();
            splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)serviceGrid).EndInit();
            ResumeLayout(false);
        }

        #endregion Windows Form Designer generated code

        #endregion windows generated code
    }
}
