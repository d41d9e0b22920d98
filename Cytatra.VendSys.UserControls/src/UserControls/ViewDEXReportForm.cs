/*
 * Shows one DEX report as read-only text on a "raw" tab and as a grid of metered events on an
 * "events" tab. The constructor stores the text, a title suffix and a restock id. The grid is
 * filled only when the events tab is first selected, by asking the web service proxy for events
 * tied to that restock id. The grid's layout and row handlers format the columns and flag cells.
 * Double-clicking a row raises a service-call event through the event broker, carrying the row's
 * account, asset and a multi-line description.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinSchedule;
using Cytatra.VendSys.Core.Events;
using Cytatra.VendSys.Model.Reports;
using Cytatra.VendSys.UserInterface;
using Cytatra.VendSys.WebServiceProxy;
using System;
using System.Collections.Generic;
using System.Text;
using Strings = Cytatra.VendSys.Resources.Strings;

namespace Cytatra.VendSys.UserControls
{
    public class ViewDEXReportForm : BaseBlankForm
    {
        /// <summary>
        /// Restock whose events are fetched; stays 0 when the parameterless constructor is used
        /// alone.
        /// </summary>
        private int restockId;
        /// <summary>
        /// Set only after the grid data source is assigned. If the fetch throws, it stays false, so
        /// selecting the tab again retries.
        /// </summary>
        private bool eventsLoaded;

        public ViewDEXReportForm()
        {
            this.InitializeComponent();
            // Tab 0 is "raw" and tab 1 is "events", in the order they are added in
            // InitializeComponent; the numbers index into tabImages.
            this.mainTabContainer.Tabs[0].Appearance.Image = 0;
            this.mainTabContainer.Tabs[1].Appearance.Image = 1;
        }

        public ViewDEXReportForm(string title, string dexReport, int restockId)
            : this()
        {
            // A Windows TextBox breaks lines only on CRLF, so bare LF line ends would otherwise
            // show as one long line.
            this.txtDEXReport.Text = dexReport.Replace("\n", "\r\n");
            this.Text += " - " + title;
            this.restockId = restockId;
        }

        private void mainTabContainer_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            // Selecting the tab again after a successful load reuses the grid's existing rows.
            if (this.mainTabContainer.SelectedTab.Key == "events" && !this.eventsLoaded)
            {
                ClientProxy.TryCatch(() => this.LoadDexEvents(), this.Cursor, Strings.ErrorLoadingDexEvents);
            }
        }

        private void LoadDexEvents()
        {
            // Only restockId comes from the form; the zeros and today's dates are passed as fixed
            // values.
            this.eventsGrid.DataSource = ClientProxy.Instance.GetDexMeteredEvents(0, 0, DateTime.Today, DateTime.Today, this.restockId);
            this.eventsLoaded = true;
        }

        private void ViewDEXReportForm_Load(object sender, EventArgs e)
        {

        }

        private void eventsGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Column keys used below must match DexMeteredEventsReportModel property names,
            // because InitializeRow and the width code index cells by those keys.
            UltraGridBand band = e.Layout.Bands[0];
            band.ColHeaderLines = 2;

            Core.GridHelper.KeepNamedColumns(this.eventsGrid, "EventCode", "IsKnownEvent", "EventType", "Description", "Parameter", "Definition", "EventCount", "Active", "MdbErrorCode", "IsKnownMdbError");
            Core.GridHelper.RenameColumn(band, "EventCode", Strings.EventCodeColumn);
            Core.GridHelper.RenameColumn(band, "IsKnownEvent", Strings.KnownEventColumn);
            Core.GridHelper.RenameColumn(band, "EventType", Strings.EventTypeColumn);
            Core.GridHelper.RenameColumn(band, "Description", Strings.DescriptionColumn);
            Core.GridHelper.RenameColumn(band, "Parameter", Strings.ParameterColumn);
            Core.GridHelper.RenameColumn(band, "Definition", Strings.DefinitionColumn);
            Core.GridHelper.RenameColumn(band, "EventCount", Strings.EventCountColumn);
            Core.GridHelper.RenameColumn(band, "Active", Strings.ActiveColumn);
            Core.GridHelper.RenameColumn(band, "MdbErrorCode", Strings.MDBCodeColumn);
            Core.GridHelper.RenameColumn(band, "IsKnownMdbError", Strings.KnownMDBCodeColumn);

            // Multi-line cells, combined with RowSizing.AutoFree below, let rows grow to fit long
            // text in these three columns.
            band.Columns["Definition"].CellMultiLine = DefaultableBoolean.True;
            band.Columns["Description"].CellMultiLine = DefaultableBoolean.True;
            band.Columns["EventType"].CellMultiLine = DefaultableBoolean.True;

            band.Override.AllowRowFiltering = DefaultableBoolean.False;
            band.Override.FixedHeaderIndicator = FixedHeaderIndicator.Button;
            band.Override.RowSizing = RowSizing.AutoFree;

            Core.GridHelper.FormatGridColumns(this.eventsGrid);
            Core.GridHelper.SetColumnFixedWidths(band);

            // SetColumnFixedWidths may constrain these columns, so their limits are cleared before
            // new minimums are set.
            band.Columns["Definition"].ResetMaxWidth();
            band.Columns["Description"].ResetMaxWidth();
            band.Columns["EventType"].ResetMaxWidth();
            band.Columns["Definition"].ResetMinWidth();
            band.Columns["Description"].ResetMinWidth();
            band.Columns["EventType"].ResetMinWidth();

            // After the reset, a MaxWidth of 0 means no cap, so MinWidth becomes 80. If MaxWidth
            // is 50, MinWidth becomes 50, which stops the minimum from exceeding the cap.
            band.Columns["Definition"].MinWidth = band.Columns["Definition"].MaxWidth == 0 ? 80 : Math.Min(band.Columns["Definition"].MaxWidth, 80);
            band.Columns["Description"].MinWidth = band.Columns["Description"].MaxWidth == 0 ? 80 : Math.Min(band.Columns["Description"].MaxWidth, 80);
            band.Columns["EventType"].MinWidth = band.Columns["EventType"].MaxWidth == 0 ? 80 : Math.Min(band.Columns["EventType"].MaxWidth, 80);

            // Runs last, so sizing sees the final columns, widths and multi-line settings.
            Core.GridHelper.AutoSizeGrid(this.eventsGrid, PerformAutoSizeType.VisibleRows);
        }

        /// <summary>
        /// Runs once per bound row. A true flag shows a centred tick image; a false flag hides the
        /// cell instead of showing a checkbox.
        /// </summary>
        private void eventsGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            DexMeteredEventsReportModel row = (DexMeteredEventsReportModel)e.Row.ListObject;
            if (row.IsKnownEvent)
            {
                e.Row.Cells["IsKnownEvent"].Style = ColumnStyle.Image;
                e.Row.Cells["IsKnownEvent"].Appearance.ImageBackgroundStyle = ImageBackgroundStyle.Centered;
                e.Row.Cells["IsKnownEvent"].Appearance.ImageBackground = Properties.Resources.tick_16;
            }
            else
            {
                e.Row.Cells["IsKnownEvent"].Hidden = true;
            }

            if (row.IsKnownMdbError)
            {
                e.Row.Cells["IsKnownMdbError"].Style = ColumnStyle.Image;
                e.Row.Cells["IsKnownMdbError"].Appearance.ImageBackgroundStyle = ImageBackgroundStyle.Centered;
                e.Row.Cells["IsKnownMdbError"].Appearance.ImageBackground = Properties.Resources.tick_16;
            }
            else
            {
                e.Row.Cells["IsKnownMdbError"].Hidden = true;
            }
        }

        /// <summary>
        /// The reason text lists event type, event code, description, definition, then one line of
        /// parameter, count, active and MDB code. ByWarehouse is always false.
        /// </summary>
        private void eventsGrid_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            DexMeteredEventsReportModel row = (DexMeteredEventsReportModel)e.Cell.Row.ListObject;
            // Clicks on rows without a bound model object do nothing.
            if (row != null)
            {
                StringBuilder reason = new StringBuilder();
                reason.AppendLine(String.Format(Strings.DexEvent, row.EventType));
                reason.AppendLine(String.Format(Strings.DexEventCode, row.EventCode));
                reason.AppendLine(row.Description);
                reason.AppendLine(row.Definition);
                reason.AppendLine(String.Format(Strings.DexEventDetail, row.Parameter, row.EventCount, row.Active, row.MdbErrorCode));

                EventBroker.FireEvent(EventType.CreateServiceCall, new EventParameter(this, row.AccountId,
                    new KeyValuePair<string, object>("AssetId", row.AssetId),
                    new KeyValuePair<string, object>("CallReason", reason.ToString()),
                    new KeyValuePair<string, object>("ByWarehouse", false)
                    ));
            }
        }

        /// <summary>
        /// components holds the ImageList created with it; the grid and tab controls are released
        /// through base.Dispose.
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
        /// Sets the tab keys "raw" and "events" that mainTabContainer_SelectedTabChanged compares
        /// against. It also wires the grid and tab handlers and makes the grid read-only, so
        /// double-click only raises the service-call event.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ViewDEXReportForm));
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
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.txtDEXReport = new System.Windows.Forms.TextBox();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.lblServiceCallHelp = new Infragistics.Win.Misc.UltraLabel();
            this.eventsGrid = new Cytatra.VendSys.UserControls.CustomListGrid();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mainTabContainer = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.tabImages = new System.Windows.Forms.ImageList(this.components);
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl1.SuspendLayout();
            this.ultraTabPageControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eventsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainTabContainer)).BeginInit();
            this.mainTabContainer.SuspendLayout();
            this.SuspendLayout();
            //
            // ultraTabPageControl1
            //
            resources.ApplyResources(this.ultraTabPageControl1, "ultraTabPageControl1");
            this.ultraTabPageControl1.Controls.Add(this.txtDEXReport);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            //
            // txtDEXReport
            //
            resources.ApplyResources(this.txtDEXReport, "txtDEXReport");
            this.txtDEXReport.BackColor = System.Drawing.Color.White;
            this.txtDEXReport.Name = "txtDEXReport";
            this.txtDEXReport.ReadOnly = true;
            //
            // ultraTabPageControl5
            //
            resources.ApplyResources(this.ultraTabPageControl5, "ultraTabPageControl5");
            this.ultraTabPageControl5.Controls.Add(this.lblServiceCallHelp);
            this.ultraTabPageControl5.Controls.Add(this.eventsGrid);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            //
            // lblServiceCallHelp
            //
            resources.ApplyResources(this.lblServiceCallHelp, "lblServiceCallHelp");
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.ForeColor = System.Drawing.Color.Red;
            resources.ApplyResources(appearance1, "appearance1");
            this.lblServiceCallHelp.Appearance = appearance1;
            this.lblServiceCallHelp.Name = "lblServiceCallHelp";
            //
            // eventsGrid
            //
            resources.ApplyResources(this.eventsGrid, "eventsGrid");
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(241)))));
            appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            resources.ApplyResources(appearance2, "appearance2");
            this.eventsGrid.DisplayLayout.Appearance = appearance2;
            this.eventsGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            this.eventsGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.eventsGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance3, "appearance3");
            this.eventsGrid.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            resources.ApplyResources(appearance4, "appearance4");
            this.eventsGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.eventsGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            resources.ApplyResources(appearance5, "appearance5");
            this.eventsGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.eventsGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.eventsGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(appearance6, "appearance6");
            this.eventsGrid.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            this.eventsGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.eventsGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.eventsGrid.DisplayLayout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.All;
            this.eventsGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.eventsGrid.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            this.eventsGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.eventsGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.eventsGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance7, "appearance7");
            this.eventsGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance8, "appearance8");
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.eventsGrid.DisplayLayout.Override.CellAppearance = appearance8;
            this.eventsGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.eventsGrid.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance9, "appearance9");
            this.eventsGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            resources.ApplyResources(appearance10, "appearance10");
            this.eventsGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.eventsGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.eventsGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance11, "appearance11");
            this.eventsGrid.DisplayLayout.Override.RowAppearance = appearance11;
            this.eventsGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.eventsGrid.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.eventsGrid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
            this.eventsGrid.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
            this.eventsGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
            this.eventsGrid.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.Default;
            this.eventsGrid.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(appearance12, "appearance12");
            this.eventsGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.eventsGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.eventsGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.eventsGrid.Name = "eventsGrid";
            this.eventsGrid.ReadOnly = true;
            this.eventsGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.eventsGrid_InitializeLayout);
            this.eventsGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.eventsGrid_InitializeRow);
            this.eventsGrid.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.eventsGrid_DoubleClickCell);
            //
            // ultraTabPageControl2
            //
            resources.ApplyResources(this.ultraTabPageControl2, "ultraTabPageControl2");
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            //
            // mainTabContainer
            //
            resources.ApplyResources(this.mainTabContainer, "mainTabContainer");
            this.mainTabContainer.Controls.Add(this.ultraTabSharedControlsPage1);
            this.mainTabContainer.Controls.Add(this.ultraTabPageControl1);
            this.mainTabContainer.Controls.Add(this.ultraTabPageControl5);
            this.mainTabContainer.ImageList = this.tabImages;
            this.mainTabContainer.Name = "mainTabContainer";
            this.mainTabContainer.SharedControlsPage = this.ultraTabSharedControlsPage1;
            ultraTab1.Key = "raw";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            resources.ApplyResources(ultraTab1, "ultraTab1");
            ultraTab1.ForceApplyResources = "";
            ultraTab2.Key = "events";
            ultraTab2.TabPage = this.ultraTabPageControl5;
            resources.ApplyResources(ultraTab2, "ultraTab2");
            ultraTab2.ForceApplyResources = "";
            this.mainTabContainer.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.mainTabContainer.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.mainTabContainer_SelectedTabChanged);
            //
            // ultraTabSharedControlsPage1
            //
            resources.ApplyResources(this.ultraTabSharedControlsPage1, "ultraTabSharedControlsPage1");
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            //
            // tabImages
            //
            this.tabImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("tabImages.ImageStream")));
            this.tabImages.TransparentColor = System.Drawing.Color.Transparent;
            this.tabImages.Images.SetKeyName(0, "dex16.png");
            this.tabImages.Images.SetKeyName(1, "warning16.png");
            //
            // ultraTabPageControl3
            //
            resources.ApplyResources(this.ultraTabPageControl3, "ultraTabPageControl3");
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            //
            // ultraTabPageControl4
            //
            resources.ApplyResources(this.ultraTabPageControl4, "ultraTabPageControl4");
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            //
            // $this
            //
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.mainTabContainer);
            this.Name = "ViewDEXReportForm";
            this.Load += new System.EventHandler(this.ViewDEXReportForm_Load);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl1.PerformLayout();
            this.ultraTabPageControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eventsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainTabContainer)).EndInit();
            this.mainTabContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Container passed to the ImageList constructor; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl mainTabContainer;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private System.Windows.Forms.TextBox txtDEXReport;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private System.Windows.Forms.ImageList tabImages;
        /// <summary>
        /// Bound only in LoadDexEvents; it remains empty until the events tab is selected.
        /// </summary>
        private CustomListGrid eventsGrid;
        private Infragistics.Win.Misc.UltraLabel lblServiceCallHelp;
    }
}
