/*
 * Lets the user choose a warehouse, a route, a sales start date and a number of safety cycles. It
 * fetches par data for that route through ClientProxy and shows it as a three-band grid of
 * machines, their products and their lanes. Choosing a warehouse loads its routes, and choosing a
 * route marks the criteria valid. After data arrives, ReportLoaded adds the Action and Visual
 * columns. InitializeRow compares suggested and current values in each product and lane row to
 * show a Set button, a check image or nothing, plus a lane note. Clicking Set saves the value and
 * refreshes the row so the check appears.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Core.Grids;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.WebServiceProxy;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Report form that suggests par levels and minimums per machine lane and product, and saves
    /// them on request.
    /// </summary>
    public class MachineParOptimizerForm : Reports.BaseReportForm
    {
        #region Constructors

        public MachineParOptimizerForm()
        {
            // Must run first, because every line below changes a control or grid setting it
            // creates. The designer sets AllowUpdate to False and the view style to
            // OutlookGroupBy, and both are replaced here.
            InitializeComponent();

            // Sales start a month before today by default.
            this.dtpSalesFrom.Date = DateTime.Today.AddMonths(-1);

            // ReportType is a base form setting; this form asks for the Multiple display type
            // before any report runs.
            this.ReportType = ReportDisplayType.Multiple;

            // Replaces the designer's OutlookGroupBy style so the machine, product and lane bands
            // show as nested rows rather than a group-by layout.
            this.reportGrid.DisplayLayout.ViewStyleBand = ViewStyleBand.Vertical;
            // Filtering is turned off and updates are allowed here, overriding the designer
            // settings; editing is narrowed per cell in ReportGridBeforeCellActivate.
            this.reportGrid.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.True;

            // Each of the three tool tips is tied to one zone label inside visualPanel. The text
            // is built with Environment.NewLine so each tip breaks at fixed points.
            this.sellZoneTip.SetToolTip(this.lblSelloutZone, "Setting the par level in this zone may result in the lane selling out frequently." + System.Environment.NewLine + "The sell out cutoff level is based on the sales per visit.");
            this.safetyZoneTip.SetToolTip(this.lblSafetyZone, "Setting the par level in this zone is recommended, as the lane should not sell out and" + System.Environment.NewLine + "the product should not spoil either (based on the shelf life).  Setting the safety cycles" + System.Environment.NewLine + "appropriately should recommend a par in this zone.");
            this.spoilZoneTip.SetToolTip(this.lblSpoilZone, "Setting the par level in this zone may result in spoiled product (based on the shelf life," + System.Environment.NewLine + "and how quickly this product is selling).  The life days value gives you an idea of how long" + System.Environment.NewLine + "it takes this lane to sell out.");
        }

        #endregion

        #region Event Handlers

        #region Base form

        /// <summary>
        /// Fills the warehouse combo when the form loads. Routes stay empty until a warehouse is
        /// chosen, because cmbWarehouse_ValueChanged is what loads them.
        /// </summary>
        private void MachineParOptimizer_Load(object sender, EventArgs e)
        {
            ClientProxy.Instance.PerformOperation(delegate
            {
                this.cmbWarehouse.Load(false);
            }, this.Cursor, "Error loading warehouses");
        }

        #endregion

        #region Criteria control events

        /// <summary>
        /// Keeps the route combo in step with the warehouse: a new warehouse reloads its routes,
        /// and no warehouse disables the route combo.
        /// </summary>
        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            if (this.cmbWarehouse.SelectedItem != null)
            {
                ClientProxy.Instance.PerformOperation(delegate
                {
                    // Enabled is set after the load inside the same delegate, so a load that
                    // throws never reaches it and leaves the route combo as it was.
                    this.cmbRoute.LoadFromWarehouse(this.cmbWarehouse.WarehouseId, false);
                    this.cmbRoute.Enabled = true;
                }, this.Cursor, "Error loading routes");
            }
            else
            {
                // Clearing the warehouse disables the route and blocks running the report until a
                // route is picked again.
                this.cmbRoute.Enabled = false;

                this.SetCriteriaValid(false);
            }
        }

        /// <summary>
        /// Criteria validity follows the route alone. The warehouse handler also clears it when the
        /// warehouse is emptied.
        /// </summary>
        private void cmbRoute_ValueChanged(object sender, EventArgs e)
        {
            if (this.cmbRoute.SelectedItem != null)
            {
                // A chosen route is the last required criterion; the date and cycles always have
                // values.
                this.SetCriteriaValid(true);
            }
            else
            {
                this.SetCriteriaValid(false);
            }
        }

        #endregion

        #region Grid events

        /// <summary>
        /// Runs after each report load to add the unbound Action and Visual columns and the lane
        /// creation filter. Every step checks what is already there, so a second load reuses the
        /// columns instead of adding them again.
        /// </summary>
        protected override void ReportLoaded()
        {
            // The base class runs first. The lines below use Bands[1] and Bands[2], so the data
            // must have at least three bands.
            base.ReportLoaded();

            // add action column (so that the user can take action on it)
            var productBand = this.reportGrid.DisplayLayout.Bands[1];
            // Band 1 holds products and band 2 holds lanes, matching the layout in
            // ReportGridInitializeLayout.
            var laneBand = this.reportGrid.DisplayLayout.Bands[2];

            // add action column to first band (if not already there)
            if (!productBand.Columns.Exists("Action"))
            {
                // ReportLoaded runs on every report load and the added columns survive. Existing
                // columns are only unhidden, which avoids a duplicate-key add.
                var productActionColumn = productBand.Columns.Add("Action");
                // Button style with Always display puts a clickable button in each cell.
                // reportGrid_ClickCellButton handles the click, and InitializeRow decides per row
                // whether the button is visible.
                productActionColumn.Style = ColumnStyle.Button;
                productActionColumn.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
                productActionColumn.CellAppearance.TextHAlign = HAlign.Center;

                productBand.SetColumnFixedWidth("Action", 40);
            }
            else
            {
                // Unhiding restores a column that was hidden between loads, for example through
                // the column chooser that the designer enables.
                productBand.Columns["Action"].Hidden = false;
            }
            
            // add graphic par column
            if (!laneBand.Columns.Exists("GraphicPar"))
            {
                // Columns.Add with a key and a caption creates an unbound column headed Visual. No
                // report data fills it, and the creation filter made below is given this band's
                // columns.
                var graphicalParColumn = laneBand.Columns.Add("GraphicPar", "Visual");
                graphicalParColumn.Header.Appearance.TextHAlign = HAlign.Center;

                laneBand.SetColumnFixedWidth("GraphicPar", 80);
            }
            else
            {
                laneBand.Columns["GraphicPar"].Hidden = false;
            }

            // add action column (so that the user can take action on it)
            if (!laneBand.Columns.Exists("Action"))
            {
                // Set up the same way as the product Action column. The one ClickCellButton
                // handler tells the two apart by band index.
                var laneActionColumn = laneBand.Columns.Add("Action");
                laneActionColumn.Style = ColumnStyle.Button;
                laneActionColumn.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
                laneActionColumn.CellAppearance.TextHAlign = HAlign.Center;

                laneBand.SetColumnFixedWidth("Action", 40);
            }
            else
            {
                laneBand.Columns["Action"].Hidden = false;
            }

            // attach creation filter to gridview (if not already there)
            if (this.reportGrid.CreationFilter == null)
            {
                // The filter is created once and kept across report reloads. It holds the lane
                // band's column collection from the first load.
                this.reportGrid.CreationFilter = new MachineParOptimizerCreationFilter(laneBand.Columns);
            }

            // move note column to the end
            laneBand.Columns["Note"].Header.VisiblePosition = laneBand.Columns.Count;
        }

        /// <summary>
        /// Called by the base form to fetch data. It reads the route from cmbRoute, so it relies on
        /// a route being selected, which is what SetCriteriaValid(true) signals.
        /// </summary>
        protected override object GetReportData()
        {
            // The numeric editor's Value is an object, so it is cast to decimal for the call.
            return ClientProxy.Instance.GetMachineParOptimizer(this.cmbRoute.RouteId, this.dtpSalesFrom.Date, (decimal)this.numSafetyCycles.Value);
        }

        /// <summary>
        /// Opens the asset form for a data row in any band. IsDataRow leaves out group-by rows and
        /// other non-data rows.
        /// </summary>
        protected override void ReportGridDoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            if (e.Cell.Row.IsDataRow)
            {
                // Any data row opens the asset for its Id, so every band must carry an Id column.
                AssetForm form = new AssetForm((int)e.Cell.Row.Cells["Id"].Value);
                // The asset form joins the same MDI parent as this form rather than becoming a
                // child of it.
                form.MdiParent = this.MdiParent;
                form.Show();
            }
        }
        
        /// <summary>
        /// Shapes the three bands before the base layout runs: which columns stay, their two-line
        /// captions and their widths.
        /// </summary>
        protected override void ReportGridInitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // get bands to be formatted
            var machineBand = e.Layout.Bands[0];
            // Bands are indexed by depth: 0 is machines, 1 is products and 2 is lanes, matching
            // the switch in ReportGridInitializeRow.
            var machineProductBand = e.Layout.Bands[1];
            var machineLaneBand = e.Layout.Bands[2];

            // band 1 : MACHINE DETAILS
            machineBand.ColHeaderLines = 2;
            machineBand.Override.AllowColSizing = AllowColSizing.Free;
            machineBand.Override.ColumnAutoSizeMode = ColumnAutoSizeMode.SiblingRowsOnly;
            // This list also keeps OptimumPar in the machine band, which is why
            // ReportGridBeforeCellActivate checks the band index as well as the column key.
            machineBand.KeepNamedColumnsInBand(new[] { "Account #", "Account", "Location", "Asset #", "Model", "Category", "Days", "DaysToEmpty", "AvgServiceDays", "SelloutLanes", "ExpiredProduct", "Capacity", "Par", "OptimumPar" });
            // Each caption with \n uses the two header lines set above. Later code still reads
            // cells by the original keys, such as SelloutLanes, so the renames must leave the keys
            // unchanged.
            machineBand.RenameColumn("DaysToEmpty", "Days to\nEmpty");
            machineBand.RenameColumn("AvgServiceDays", "Avg Svc\nDays");
            machineBand.RenameColumn("SelloutLanes", "Sellout\nLanes");
            machineBand.RenameColumn("ExpiredProduct", "Expired\nProduct");
            machineBand.RenameColumn("OptimumPar", "Optimum\nPar $");
            machineBand.RenameColumn("Par", "Par $");
            machineBand.RenameColumn("Capacity", "Capacity $");
            machineBand.SetColumnFixedWidths(new[] { "Days", "DaysToEmpty", "AvgServiceDays", "SelloutLanes", "ExpiredProduct", "Capacity", "Par", "OptimumPar" });

            // band 2 : PRODUCT DETAILS
            machineProductBand.ColHeaderLines = 2;
            machineProductBand.Override.AllowColSizing = AllowColSizing.Free;
            machineProductBand.Override.ColumnAutoSizeMode = ColumnAutoSizeMode.SiblingRowsOnly;
            // SuggestedMinimum and CurrentMinimum are kept because InitializeRow and the Set click
            // read both from this band.
            machineProductBand.KeepNamedColumnsInBand(new[] { "Product", "UnitsSoldPerDay", "Par", "PackageSize", "CurrentMinimum", "SuggestedMinimum" });
            // UnitsSoldPerDay shows as ADS here, while the lane band has a separate ADS column of
            // its own.
            machineProductBand.RenameColumn("UnitsSoldPerDay", "ADS");
            machineProductBand.RenameColumn("PackageSize", "Pack\nSize");
            machineProductBand.RenameColumn("CurrentMinimum", "Current\nMinimum");
            machineProductBand.RenameColumn("SuggestedMinimum", "Suggested\nMinimum");
            machineProductBand.SetColumnMinWidth("Product", true);
            machineProductBand.SetColumnFixedWidths(new[] { "UnitsSoldPerDay", "Par", "SuggestedMinimum" });

            // band 3 : LANE DETAILS
            machineLaneBand.ColHeaderLines = 2;
            machineLaneBand.Override.AllowColSizing = AllowColSizing.Free;
            machineLaneBand.Override.ColumnAutoSizeMode = ColumnAutoSizeMode.SiblingRowsOnly;
            // BeforeCellUpdate reads Capacity from this band, and the Set click reads ADS, Par and
            // LifeDays. Note must stay in the list because ReportLoaded moves it last and
            // InitializeRow writes into it.
            machineLaneBand.KeepNamedColumnsInBand(new[] { "Lane", "Product", "Par", "Capacity", "ADS", "SalesPerVisit", "BufferedSales", "SelloutLevel", "LifeDays", "ShelfLifeDays", "OptimumPar", "Note" });
            machineLaneBand.RenameColumn("SalesPerVisit", "Sales /\nVisit");
            machineLaneBand.RenameColumn("BufferedSales", "Buffered\nSales");
            machineLaneBand.RenameColumn("SelloutLevel", "Sellout\nLevel");
            machineLaneBand.RenameColumn("LifeDays", "Life\nDays");
            machineLaneBand.RenameColumn("ShelfLifeDays", "Shelf\nLife");
            machineLaneBand.RenameColumn("OptimumPar", "Optimum\nPar");
            machineLaneBand.SetColumnMinWidth("Product", true);
            machineLaneBand.SetColumnFixedWidths(new[] { "Lane", "Par", "Capacity", "ADS", "LifeDays", "ShelfLifeDays", "OptimumPar" });

            // The base layout runs after the columns are trimmed and renamed. The LifeDays format
            // is applied afterwards so the base call does not override it.
            base.ReportGridInitializeLayout(sender, e);
            
            // now format values (after data loads)
            machineLaneBand.FormatColumn("LifeDays", "0.0");

            // size to fit (as long as they don't exceed minWith or maxWidth)
            reportGrid.AutoSizeGrid(PerformAutoSizeType.VisibleRows);

            // remove band summaries
            e.Layout.RemoveBandSummaries();
        }

        /// <summary>
        /// InitializeLayout sized columns on the rows visible at the time, so rows revealed by an
        /// expand are sized here. Rows without children skip both the resize and the refresh.
        /// </summary>
        protected override void ReportGridAfterRowExpanded(object sender, RowEventArgs e)
        {
            if (e.Row.HasChild())
            {
                // auto-size columns in child band(s) 
                e.Row.Band.Layout.AutoSizeGridLayout(PerformAutoSizeType.VisibleRows);

                // then auto-size each column in every band
                foreach (var band in e.Row.Band.Layout.Bands)
                {
                    foreach (var col in band.Columns)
                    {
                        col.PerformAutoResize(PerformAutoSizeType.VisibleRows, true);
                    }
                }

                // Recursive refresh re-fires InitializeRow for the child rows just shown, so their
                // buttons and notes are set.
                e.Row.Refresh(RefreshRow.FireInitializeRow, true);
            }
        }

        /// <summary>
        /// Sets per-row visuals by band. Band 0 flags sellouts, band 1 handles the minimum action,
        /// and band 2 handles the par action and the note. It reruns on every refresh, so each
        /// branch must set its cells completely.
        /// </summary>
        protected override void ReportGridInitializeRow(object sender, InitializeRowEventArgs e)
        {
            var bandIndex = e.Row.Band.Index;

            switch (bandIndex)
            {
                // SelloutLanes must be boxed as int or the cast throws. A count above zero turns
                // red.
                case 0:
                    // highlight sell outs
                    if ((int)e.Row.Cells["SelloutLanes"].Value > 0)
                        e.Row.Cells["SelloutLanes"].Appearance.ForeColor = Color.Red;
                    break;
                case 1:
                    // Rows initialized while the Action column is not yet in the band skip this
                    // block. The recursive refresh in ReportGridAfterRowExpanded runs it again
                    // later.
                    if (e.Row.Cells.Exists("Action"))
                    {
                        // product level action
                        var buttonCell = e.Row.Cells["Action"];
                        // Values come from the DataRow behind the grid row, so Field<int?> returns
                        // null for a DBNull minimum.
                        var dataRow = (e.Row.ListObject as DataRowView).Row;

                        // Both sides are int?, so null counts as different from any number. A
                        // suggested 5 with a current null shows Set, while two nulls hide the
                        // button.
                        var suggestedLevel = dataRow.Field<int?>("SuggestedMinimum");
                        var currLevel = dataRow.Field<int?>("CurrentMinimum");

                        // if suggested par <> current par, inform user that par should be updated
                        if (suggestedLevel != currLevel)
                        {
                            e.Row.Cells["SuggestedMinimum"].SetCellHighlight(Color.Green, 20);

                            buttonCell.Hidden = false;
                            buttonCell.Value = "Set";
                            buttonCell.Style = ColumnStyle.Button;
                        }
                        else if (buttonCell.Tag != null) // just saved 
                        {
                            buttonCell.Hidden = false;
                            // The Image style replaces the button look so the centered check image
                            // shows in its place.
                            buttonCell.Style = ColumnStyle.Image;
                            // The first image in the list is the check mark shown after a save.
                            buttonCell.Appearance.ImageBackground = this.gridImages.Images[0];
                            buttonCell.Appearance.ImageBackgroundStyle = ImageBackgroundStyle.Centered;
                        }
                        else
                        {
                            // Equal values with no earlier save on this cell leave nothing to act
                            // on, so the cell is hidden.
                            buttonCell.Hidden = true;
                        }
                    }
                    break;
                case 2:
                    if (e.Row.Cells.Exists("Action"))
                    {
                        // par level action
                        var buttonCell = e.Row.Cells["Action"];
                        // Reading from the DataRow does not depend on which columns the band
                        // shows. That matters for SpoilLevel, which is not among the lane band's
                        // kept columns.
                        var dataRow = (e.Row.ListObject as DataRowView).Row;

                        // Field<int> and Field<decimal> need these columns to be non-null in every
                        // lane row. Par is read as short? because it may be empty.
                        var sellOutLevel = dataRow.Field<int>("SelloutLevel");
                        var optimumPar = dataRow.Field<int>("OptimumPar");
                        var spoilLevel = dataRow.Field<int>("SpoilLevel");
                        // optimumPar is int and currPar is short?, so the != below lifts both to
                        // int?. A null Par differs from every optimum and shows Set.
                        var currPar = dataRow.Field<short?>("Par");
                        var salesPerVisit = dataRow.Field<decimal>("SalesPerVisit");

                        // if optimum par <> current par, inform user that par should be updated
                        if (optimumPar != currPar)
                        {
                            e.Row.Cells["OptimumPar"].SetCellHighlight(Color.Green, 20);

                            buttonCell.Hidden = false;
                            buttonCell.Value = "Set";
                            buttonCell.Style = ColumnStyle.Button;
                        }
                        else if (buttonCell.Tag != null) // just saved 
                        {
                            buttonCell.Hidden = false;
                            buttonCell.Style = ColumnStyle.Image;
                            buttonCell.Appearance.ImageBackground = this.gridImages.Images[0];
                            buttonCell.Appearance.ImageBackgroundStyle = ImageBackgroundStyle.Centered;
                        }
                        else
                        {
                            buttonCell.Hidden = true;
                        }

                        // display message in note column
                        var message = string.Empty;
                        // Only one note is shown, and the order sets its priority. Spoilage wins
                        // over sell-out, and "No sales" appears only when the par is inside both
                        // limits.
                        if (optimumPar > spoilLevel)
                            message = "Product may spoil (shelf life < days to empty)";
                        else if (optimumPar < sellOutLevel)
                            message = "Lane may sell out (par < sellout level)";
                        else if (salesPerVisit == decimal.Zero)
                            message = "No sales";
                        
                        // The note is written on every pass, so an empty message clears an older
                        // one. For example, with SpoilLevel 20 and SelloutLevel 6, an optimum of
                        // 24 gives the spoil note and 4 gives the sell-out note. An optimum of 10
                        // with zero sales per visit gives No sales.
                        e.Row.Cells["Note"].Value = message;
                    }
                    break;
            }
        }

        /// <summary>
        /// Editing is allowed only in the machine product minimum or machine lane par cells.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void ReportGridBeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            // only allow updates on approved columns
            var approvedColumnsForEdit = new[] { "SuggestedMinimum", "OptimumPar" };
            // The column check and the band check are independent. Editing needs an approved
            // column and a row below the machine band.
            if (!Array.Exists(approvedColumnsForEdit, s => s == e.Cell.Column.Key))
                e.Cancel = true;

            // don't allow updates in the first band
            if (e.Cell.Row.Band.Index == 0)
                e.Cancel = true;
        }

        /// <summary>
        /// Occurs when the user clicks in cell button - updates the database with the suggested changes.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void reportGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            // The row is captured here and used inside the delegates below, which write back to it
            // after the server call.
            var row = e.Cell.Row;
            var bandIndex = row.Band.Index;

            switch (bandIndex)
            {
                // Band 1 saves a product minimum and band 2 saves a lane par. Band 0 has no Action
                // column and falls to default.
                case 1:
                    // Cell values are read when the button is clicked, so the server receives what
                    // was shown. The suggested minimum is read inside the operation, so an empty one
                    // shows the error message.
                    var assetId = (int)row.Cells["Id"].Value;
                    // Id and ProductId must be boxed int in the product row. These casts run
                    // before PerformOperation is called.
                    var productId = (int)row.Cells["ProductId"].Value;
                    ClientProxy.Instance.PerformOperation(delegate
                    {
                        var suggestedMin = (int)row.Cells["SuggestedMinimum"].Value;
                        ClientProxy.Instance.UpdateMachineProductMinimum(assetId, productId, suggestedMin);
                        
                        // The tag must be set before the refresh below. InitializeRow reads it to
                        // show the check image instead of hiding the button once the current and
                        // suggested minimums match.
                        row.Cells["Action"].Tag = true;
                        // Copying the suggested value into the current minimum makes the two
                        // equal. The refresh then takes the "just saved" branch rather than
                        // offering "Set" again.
                        row.Cells["CurrentMinimum"].Value = row.Cells["SuggestedMinimum"].Value;
                        // Only this row is refreshed, so the machine row above it keeps its
                        // values.
                        row.Refresh(RefreshRow.FireInitializeRow);
                    }, this.Cursor, "Error updating machine product minimum");
                    break;
                case 2:
                    // The Id read here identifies the asset whose lane par is saved, and the lane
                    // is sent as text.
                    var assetIdLane = (int)row.Cells["Id"].Value;
                    var lane = row.Cells["Lane"].Value.ToString();
                    // Convert is used because an edited OptimumPar may not be boxed as Int32.
                    var optimumPar = Convert.ToInt32(row.Cells["OptimumPar"].Value);
                    ClientProxy.Instance.PerformOperation(delegate
                    {
                        // The server call comes first. If it throws, the lines after it never run,
                        // so the cells keep their old values and the row still shows Set.
                        ClientProxy.Instance.UpdateMachineLanePar(assetIdLane, lane, optimumPar);

                        // Same as the product band: the tag plus Par now equal to OptimumPar makes
                        // InitializeRow show the check image.
                        row.Cells["Action"].Tag = true;
                        row.Cells["Par"].Value = row.Cells["OptimumPar"].Value;

                        // do calculation
                        var ads = Convert.ToDecimal(row.Cells["ADS"].Value);
                        // Par was just set from OptimumPar, so this uses the saved value.
                        var par = Convert.ToDecimal(row.Cells["Par"].Value);
                        if (ads == decimal.Zero)
                        {
                            row.Cells["LifeDays"].Value = DBNull.Value;
                        }
                        else
                        {
                            // Life days is how long the new par lasts at the current daily sales.
                            // For example, a par of 12 with an ADS of 1.5 gives 8.0 days. A zero
                            // ADS stores DBNull instead, so the division never runs on zero and
                            // the cell shows blank.
                            row.Cells["LifeDays"].Value = par / ads;
                        }

                        // This refresh re-runs InitializeRow, so the action cell and the note are
                        // rebuilt against the saved par.
                        row.Refresh(RefreshRow.FireInitializeRow);
                    }, this.Cursor, "Error updating machine par");
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Fired upon before the user updates the cell, in order to validate the update.
        /// </summary>
        /// <param name="sender">The calling object.</param>
        /// <param name="e">Event arguments containing the new value.</param>
        private void reportGrid_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {
            
            // Validates edits to the two editable columns before the grid stores them. Edits to
            // any other column pass through untouched.
            if (e.Cell.Column.Key == "OptimumPar")
            {
                // if its the optimum par cell, ensure the par is between zero and capacity
                var capacity = e.Cell.Row.Cells["Capacity"].Value as short?;

                // An empty par is refused without a message and the old value stays.
                if (e.NewValue == null || e.NewValue == DBNull.Value)
                {
                    e.Cancel = true;
                    return;
                }

                // Only int values are range checked. With an empty Capacity the upper-bound
                // comparison is false, so only negatives are rejected.
                if(e.NewValue is int &&
                    ((int)e.NewValue < 0 || // par cannot be below 0
                     ((int)e.NewValue) > capacity)) // or above capacity
                {
                    // For example, with a Capacity of 8, entering 9 shows this message with 8 and
                    // keeps the old value, while 8 or 0 is accepted.
                    MessageBox.Show(this, string.Format("Please enter a par value between zero and capacity ({0})", capacity), "Invalid par");
                    e.Cancel = true;
                }
            }
            else if (e.Cell.Column.Key == "SuggestedMinimum")
            {
                // Zero passes this check; only values below zero are rejected.
                if (e.NewValue is int && (int)e.NewValue < 0) // min cannot be below 0
                {
                    MessageBox.Show(this, "Minimum value must be positive", "Invalid value");
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Runs after an accepted edit so InitializeRow rechecks the Set button and the note.
        /// Editing OptimumPar to match the current Par hides the button, or shows the check if a
        /// save already tagged the cell; any other value shows Set.
        /// </summary>
        protected override void ReportGridAfterCellUpdate(object sender, CellEventArgs e)
        {
            // do calculations after par row is updated
            e.Cell.Row.Refresh(RefreshRow.FireInitializeRow);
        }

        /// <summary>
        /// Keyboard handling is shared through GridHelper, which gets both the grid and the
        /// original event.
        /// </summary>
        private void reportGrid_KeyDown(object sender, KeyEventArgs e)
        {
            GridHelper.KeyDown(this.reportGrid, sender, e);
        }

        /// <summary>
        /// Fired when the value entered in a cell cannot be converted to the cell's data type.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void reportGrid_CellDataError(object sender, CellDataErrorEventArgs e)
        {
            // user has entered an invalid data type
            MessageBox.Show(this, "Invalid value.  Please ensure the value entered is numeric if the cell expects numbers, and that it falls within the allowed range.", "Data error");
            
            // Keep the user in the cell with their text and suppress the grid's own error dialog,
            // so only the message above is shown.
            e.StayInEditMode = true;
            e.RaiseErrorEvent = false;
        }

        #endregion

        #endregion

        #region Private Segments

        #region Disposal

        /// <summary>
        /// Disposes the designer container, which holds the image list and tool tips created with
        /// it, before the base form disposes its own parts.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Container passed to the ImageList and the three ToolTips in InitializeComponent; Dispose
        /// releases them through it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MachineParOptimizerForm));
            this.cmbWarehouse = new Cytatra.VendSys.UserControls.WarehouseCombo();
            this.cmbRoute = new Cytatra.VendSys.UserControls.RouteComboBox();
            this.lblWarehouse = new Infragistics.Win.Misc.UltraLabel();
            this.lblRoute = new Infragistics.Win.Misc.UltraLabel();
            this.dtpSalesFrom = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
            this.lblSalesFrom = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.numSafetyCycles = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblSelloutZone = new Infragistics.Win.Misc.UltraLabel();
            this.lblParSetTooHigh = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.lblSafetyZone = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.gridImages = new System.Windows.Forms.ImageList(this.components);
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.visualPanel = new System.Windows.Forms.Panel();
            this.lblSpoilZone = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.lblCapacity = new Infragistics.Win.Misc.UltraLabel();
            this.sellZoneTip = new System.Windows.Forms.ToolTip(this.components);
            this.safetyZoneTip = new System.Windows.Forms.ToolTip(this.components);
            this.spoilZoneTip = new System.Windows.Forms.ToolTip(this.components);
            this.topPanel.SuspendLayout();
            this.fillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpSalesFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSafetyCycles)).BeginInit();
            this.visualPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.lblCapacity);
            this.topPanel.Controls.Add(this.ultraLabel10);
            this.topPanel.Controls.Add(this.visualPanel);
            this.topPanel.Controls.Add(this.ultraLabel5);
            this.topPanel.Controls.Add(this.ultraLabel6);
            this.topPanel.Controls.Add(this.ultraLabel8);
            this.topPanel.Controls.Add(this.numSafetyCycles);
            this.topPanel.Controls.Add(this.dtpSalesFrom);
            this.topPanel.Controls.Add(this.ultraLabel3);
            this.topPanel.Controls.Add(this.ultraLabel7);
            this.topPanel.Controls.Add(this.lblParSetTooHigh);
            this.topPanel.Controls.Add(this.ultraLabel2);
            this.topPanel.Controls.Add(this.ultraLabel1);
            this.topPanel.Controls.Add(this.lblSalesFrom);
            this.topPanel.Controls.Add(this.lblRoute);
            this.topPanel.Controls.Add(this.cmbWarehouse);
            this.topPanel.Controls.Add(this.lblWarehouse);
            this.topPanel.Controls.Add(this.cmbRoute);
            resources.ApplyResources(this.topPanel, "topPanel");
            this.topPanel.Controls.SetChildIndex(this.cmbRoute, 0);
            this.topPanel.Controls.SetChildIndex(this.lblWarehouse, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbWarehouse, 0);
            this.topPanel.Controls.SetChildIndex(this.lblRoute, 0);
            this.topPanel.Controls.SetChildIndex(this.lblSalesFrom, 0);
            this.topPanel.Controls.SetChildIndex(this.ultraLabel1, 0);
            this.topPanel.Controls.SetChildIndex(this.ultraLabel2, 0);
            this.topPanel.Controls.SetChildIndex(this.lblParSetTooHigh, 0);
            this.topPanel.Controls.SetChildIndex(this.ultraLabel7, 0);
            this.topPanel.Controls.SetChildIndex(this.ultraLabel3, 0);
            this.topPanel.Controls.SetChildIndex(this.dtpSalesFrom, 0);
            this.topPanel.Controls.SetChildIndex(this.numSafetyCycles, 0);
            this.topPanel.Controls.SetChildIndex(this.ultraLabel8, 0);
            this.topPanel.Controls.SetChildIndex(this.ultraLabel6, 0);
            this.topPanel.Controls.SetChildIndex(this.ultraLabel5, 0);
            this.topPanel.Controls.SetChildIndex(this.visualPanel, 0);
            this.topPanel.Controls.SetChildIndex(this.ultraLabel10, 0);
            this.topPanel.Controls.SetChildIndex(this.lblCapacity, 0);
            // 
            // fillPanel
            // 
            resources.ApplyResources(this.fillPanel, "fillPanel");
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.reportGrid.DisplayLayout.Appearance = appearance8;
            this.reportGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.reportGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.ColumnChooserEnabled = Infragistics.Win.DefaultableBoolean.True;
            this.reportGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.reportGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.reportGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            appearance21.ForeColor = System.Drawing.SystemColors.ControlText;
            this.reportGrid.DisplayLayout.Override.ActiveCellAppearance = appearance21;
            appearance22.BackColor = System.Drawing.SystemColors.Highlight;
            appearance22.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.reportGrid.DisplayLayout.Override.ActiveRowAppearance = appearance22;
            this.reportGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.reportGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.reportGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            this.reportGrid.DisplayLayout.Override.CardAreaAppearance = appearance3;
            appearance4.BorderColor = System.Drawing.Color.Silver;
            appearance4.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.reportGrid.DisplayLayout.Override.CellAppearance = appearance4;
            this.reportGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.reportGrid.DisplayLayout.Override.CellPadding = 0;
            appearance5.BackColor = System.Drawing.SystemColors.Control;
            appearance5.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance5.BorderColor = System.Drawing.SystemColors.Window;
            this.reportGrid.DisplayLayout.Override.GroupByRowAppearance = appearance5;
            resources.ApplyResources(appearance25, "appearance25");
            this.reportGrid.DisplayLayout.Override.HeaderAppearance = appearance25;
            this.reportGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.reportGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            this.reportGrid.DisplayLayout.Override.RowAppearance = appearance23;
            this.reportGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance26.BackColor = System.Drawing.SystemColors.ControlLight;
            this.reportGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance26;
            this.reportGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.reportGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.reportGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            resources.ApplyResources(this.reportGrid, "reportGrid");
            this.reportGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.reportGrid_ClickCellButton);
            this.reportGrid.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.reportGrid_BeforeCellUpdate);
            this.reportGrid.CellDataError += new Infragistics.Win.UltraWinGrid.CellDataErrorEventHandler(this.reportGrid_CellDataError);
            this.reportGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.reportGrid_KeyDown);
            // 
            // reportViewer
            // 
            resources.ApplyResources(this.reportViewer, "reportViewer");
            // 
            // cmbWarehouse
            // 
            appearance16.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.Appearance = appearance16;
            this.cmbWarehouse.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.IntValue = 0;
            this.cmbWarehouse.Item = null;
            resources.ApplyResources(this.cmbWarehouse, "cmbWarehouse");
            this.cmbWarehouse.Name = "cmbWarehouse";
            this.cmbWarehouse.SelectSingleWarehouse = false;
            this.cmbWarehouse.ValueChanged += new System.EventHandler(this.cmbWarehouse_ValueChanged);
            // 
            // cmbRoute
            // 
            appearance6.BackColor = System.Drawing.Color.White;
            this.cmbRoute.Appearance = appearance6;
            this.cmbRoute.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.cmbRoute, "cmbRoute");
            this.cmbRoute.IntValue = 0;
            this.cmbRoute.Item = null;
            this.cmbRoute.Name = "cmbRoute";
            this.cmbRoute.SelectSingleRoute = false;
            this.cmbRoute.ValueChanged += new System.EventHandler(this.cmbRoute_ValueChanged);
            // 
            // lblWarehouse
            // 
            resources.ApplyResources(appearance17, "appearance17");
            this.lblWarehouse.Appearance = appearance17;
            resources.ApplyResources(this.lblWarehouse, "lblWarehouse");
            this.lblWarehouse.Name = "lblWarehouse";
            // 
            // lblRoute
            // 
            resources.ApplyResources(appearance15, "appearance15");
            this.lblRoute.Appearance = appearance15;
            resources.ApplyResources(this.lblRoute, "lblRoute");
            this.lblRoute.Name = "lblRoute";
            // 
            // dtpSalesFrom
            // 
            resources.ApplyResources(this.dtpSalesFrom, "dtpSalesFrom");
            this.dtpSalesFrom.Name = "dtpSalesFrom";
            // 
            // lblSalesFrom
            // 
            resources.ApplyResources(appearance14, "appearance14");
            this.lblSalesFrom.Appearance = appearance14;
            resources.ApplyResources(this.lblSalesFrom, "lblSalesFrom");
            this.lblSalesFrom.Name = "lblSalesFrom";
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(appearance13, "appearance13");
            this.ultraLabel1.Appearance = appearance13;
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.ultraLabel1.Name = "ultraLabel1";
            // 
            // numSafetyCycles
            // 
            resources.ApplyResources(this.numSafetyCycles, "numSafetyCycles");
            this.numSafetyCycles.MaskInput = "nn.n";
            this.numSafetyCycles.Name = "numSafetyCycles";
            this.numSafetyCycles.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numSafetyCycles.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.numSafetyCycles.SpinIncrement = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numSafetyCycles.Value = new decimal(new int[] {
            20,
            0,
            0,
            65536});
            // 
            // ultraLabel2
            // 
            resources.ApplyResources(appearance12, "appearance12");
            this.ultraLabel2.Appearance = appearance12;
            resources.ApplyResources(this.ultraLabel2, "ultraLabel2");
            this.ultraLabel2.Name = "ultraLabel2";
            // 
            // lblSelloutZone
            // 
            resources.ApplyResources(this.lblSelloutZone, "lblSelloutZone");
            appearance20.AlphaLevel = ((short)(70));
            appearance20.BackColor = System.Drawing.Color.Red;
            this.lblSelloutZone.Appearance = appearance20;
            this.lblSelloutZone.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.lblSelloutZone.Name = "lblSelloutZone";
            // 
            // lblParSetTooHigh
            // 
            resources.ApplyResources(appearance11, "appearance11");
            this.lblParSetTooHigh.Appearance = appearance11;
            resources.ApplyResources(this.lblParSetTooHigh, "lblParSetTooHigh");
            this.lblParSetTooHigh.Name = "lblParSetTooHigh";
            // 
            // ultraLabel3
            // 
            resources.ApplyResources(appearance9, "appearance9");
            this.ultraLabel3.Appearance = appearance9;
            resources.ApplyResources(this.ultraLabel3, "ultraLabel3");
            this.ultraLabel3.Name = "ultraLabel3";
            // 
            // lblSafetyZone
            // 
            resources.ApplyResources(this.lblSafetyZone, "lblSafetyZone");
            appearance18.AlphaLevel = ((short)(70));
            appearance18.BackColor = System.Drawing.Color.Green;
            this.lblSafetyZone.Appearance = appearance18;
            this.lblSafetyZone.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.lblSafetyZone.Name = "lblSafetyZone";
            // 
            // ultraLabel7
            // 
            resources.ApplyResources(appearance10, "appearance10");
            this.ultraLabel7.Appearance = appearance10;
            resources.ApplyResources(this.ultraLabel7, "ultraLabel7");
            this.ultraLabel7.Name = "ultraLabel7";
            // 
            // ultraLabel8
            // 
            appearance19.BackColor = System.Drawing.Color.Green;
            this.ultraLabel8.Appearance = appearance19;
            resources.ApplyResources(this.ultraLabel8, "ultraLabel8");
            this.ultraLabel8.Name = "ultraLabel8";
            // 
            // gridImages
            // 
            this.gridImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("gridImages.ImageStream")));
            this.gridImages.TransparentColor = System.Drawing.Color.Transparent;
            this.gridImages.Images.SetKeyName(0, "icon-check.png");
            // 
            // ultraLabel5
            // 
            appearance24.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel5.Appearance = appearance24;
            resources.ApplyResources(this.ultraLabel5, "ultraLabel5");
            this.ultraLabel5.Name = "ultraLabel5";
            // 
            // ultraLabel6
            // 
            resources.ApplyResources(appearance7, "appearance7");
            this.ultraLabel6.Appearance = appearance7;
            resources.ApplyResources(this.ultraLabel6, "ultraLabel6");
            this.ultraLabel6.Name = "ultraLabel6";
            // 
            // visualPanel
            // 
            this.visualPanel.BackColor = System.Drawing.Color.White;
            this.visualPanel.Controls.Add(this.lblSpoilZone);
            this.visualPanel.Controls.Add(this.lblSelloutZone);
            this.visualPanel.Controls.Add(this.lblSafetyZone);
            resources.ApplyResources(this.visualPanel, "visualPanel");
            this.visualPanel.Name = "visualPanel";
            // 
            // lblSpoilZone
            // 
            resources.ApplyResources(this.lblSpoilZone, "lblSpoilZone");
            appearance27.AlphaLevel = ((short)(70));
            appearance27.BackColor = System.Drawing.Color.Red;
            this.lblSpoilZone.Appearance = appearance27;
            this.lblSpoilZone.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.lblSpoilZone.Name = "lblSpoilZone";
            // 
            // ultraLabel10
            // 
            resources.ApplyResources(appearance2, "appearance2");
            this.ultraLabel10.Appearance = appearance2;
            resources.ApplyResources(this.ultraLabel10, "ultraLabel10");
            this.ultraLabel10.Name = "ultraLabel10";
            // 
            // lblCapacity
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.lblCapacity.Appearance = appearance1;
            resources.ApplyResources(this.lblCapacity, "lblCapacity");
            this.lblCapacity.Name = "lblCapacity";
            // 
            // sellZoneTip
            // 
            this.sellZoneTip.AutoPopDelay = 5000;
            this.sellZoneTip.InitialDelay = 0;
            this.sellZoneTip.IsBalloon = true;
            this.sellZoneTip.ReshowDelay = 100;
            this.sellZoneTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.sellZoneTip.ToolTipTitle = "Sell out zone";
            // 
            // safetyZoneTip
            // 
            this.safetyZoneTip.AutoPopDelay = 5000;
            this.safetyZoneTip.InitialDelay = 0;
            this.safetyZoneTip.ReshowDelay = 100;
            this.safetyZoneTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.safetyZoneTip.ToolTipTitle = "Safety zone";
            // 
            // spoilZoneTip
            // 
            this.spoilZoneTip.AutoPopDelay = 5000;
            this.spoilZoneTip.InitialDelay = 0;
            this.spoilZoneTip.ReshowDelay = 100;
            this.spoilZoneTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.spoilZoneTip.ToolTipTitle = "Spoil zone";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "MachineParOptimizerForm";
            this.Load += new System.EventHandler(this.MachineParOptimizer_Load);
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.fillPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpSalesFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSafetyCycles)).EndInit();
            this.visualPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Cytatra.VendSys.UserControls.WarehouseCombo cmbWarehouse;
        private Infragistics.Win.Misc.UltraLabel lblWarehouse;
        private Cytatra.VendSys.UserControls.RouteComboBox cmbRoute;
        private Infragistics.Win.Misc.UltraLabel lblRoute;
        private Cytatra.VendSys.UserControls.CustomDateTimeEditor dtpSalesFrom;
        private Infragistics.Win.Misc.UltraLabel lblSalesFrom;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numSafetyCycles;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        /// <summary>
        /// The three zone labels sit inside visualPanel and carry the tool tips set in the
        /// constructor.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel lblSafetyZone;
        private Infragistics.Win.Misc.UltraLabel lblSelloutZone;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel lblParSetTooHigh;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        /// <summary>
        /// Index 0 holds the check image that InitializeRow shows after a save.
        /// </summary>
        private ImageList gridImages;
        private Panel visualPanel;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel lblSpoilZone;
        private Infragistics.Win.Misc.UltraLabel lblCapacity;
        /// <summary>
        /// Each tip gets its text and its label in the constructor; InitializeComponent sets only
        /// the delays, icon and title.
        /// </summary>
        private System.Windows.Forms.ToolTip sellZoneTip;
        private System.Windows.Forms.ToolTip safetyZoneTip;
        private System.Windows.Forms.ToolTip spoilZoneTip;
        #endregion
    }
}
