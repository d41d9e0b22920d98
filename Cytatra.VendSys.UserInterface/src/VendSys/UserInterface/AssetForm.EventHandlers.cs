/*
 * Handles the asset screen's control events and provides the view helpers the rest of the form
 * calls. Most handlers end in EnterEditMode, which marks the record edited. The change flags
 * installDateChanged, scheduleChanged, rentalOrCashReportingChanged and subsidyEdited are set only
 * when IsBinding is false, so values written while a record loads do not count as user edits. The
 * account, warehouse and route combos load their lists on first drop-down behind *Loaded flags,
 * and region, account and warehouse changes clear those flags. All planogram radios, and the
 * drawing/grid option, lead to ShowPlanogramPanel, which derives every panel's visibility from the
 * radios' current Checked states.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Cytatra.QuameZo.Core;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// The asset screen's event handlers and the view helpers its other pieces call.
    /// </summary>
    public partial class AssetForm : BaseDataForm
    {
        /// <summary>
        /// Summary of a saved asset, handed to the caller's save listener.
        /// </summary>
        public class AssetComboItemModel
        {
            public string Description { get; set; }
            public string AccountNumber { get; set; }
            public string AccountName { get; set; }
            public string Model { get; set; }
            public string Route { get; set; }
            public string Location { get; set; }
            public bool Active { get; set; }
        }

        #region View helpers

        /// <summary>
        /// The purchase and notes fields exist once for each interface type; only the tab of the
        /// current interface is shown.
        /// </summary>
        private void SetupInterface()
        {
            bool ocs = Security.GetInterfaceType() == InterfaceStructureType.OCS;
            // Any interface type other than OCS shows the "More" tab, so exactly one of the two
            // tabs is visible after this runs.
            tabControl.Tabs["MoreOcs"].Visible = ocs;
            tabControl.Tabs["More"].Visible = !ocs;
        }

        /// <summary>
        /// A micromarket has no lanes: only its product list is offered.
        /// </summary>
        private void SetMicromarketView(bool micromarket)
        {
            // The flag is stored before the radios change, so it already holds the new mode when
            // checking rdMicromarket fires that radio's CheckedChanged handler.
            isMicromarket = micromarket;
            rdMicromarket.Visible = micromarket;
            rdProductSKUs.Visible = !micromarket;
            rdProductGroups.Visible = !micromarket;
            // When micromarket is false, no radio is checked here and the current checked radio is
            // left as it is.
            if (micromarket)
                rdMicromarket.Checked = true;
            // This call is still needed when the radio was already checked, because a radio that
            // does not change raises no CheckedChanged event, yet the panels must follow the new
            // radio visibility.
            ShowPlanogramPanel();
        }

        /// <summary>
        /// Maps a stored planogram type to its radio. Any value without a case, including a value
        /// the enum does not define, selects the SKU view.
        /// </summary>
        private void SetPlanogramView(PlanogramType planogramType)
        {
            switch (planogramType)
            {
                case PlanogramType.Group:
                    rdProductGroups.Checked = true;
                    break;
                case PlanogramType.BillChanger:
                    rdBillChanger.Checked = true;
                    break;
                case PlanogramType.FoodMenu:
                    rdFoodMenu.Checked = true;
                    break;
                case PlanogramType.MicroMarket:
                    rdMicromarket.Checked = true;
                    break;
                default:
                    rdProductSKUs.Checked = true;
                    break;
            }
            // This call is repeated for the same reason as in SetMicromarketView: checking a radio
            // that is already checked raises no event.
            ShowPlanogramPanel();
        }

        /// <summary>
        /// Shows the panel of the checked planogram view.
        /// </summary>
        private void ShowPlanogramPanel()
        {
            bool sku = rdProductSKUs.Checked;
            // The SKU view shows the drawn planogram or the lane grid, as optPlanogramView says
            // (its first item, 1, the drawing; 2 the grid).
            bool drawn = optPlanogramView.Value == null || Convert.ToInt32(optPlanogramView.Value) == 1;
            optPlanogramView.Visible = sku;
            // Example: with rdProductSKUs checked and optPlanogramView at 2, drawn is false, so
            // the drawn planogram hides and gridPlanogram shows. A null option value counts as the
            // drawing. Outside the SKU view, both the drawing and the grid are hidden.
            planogram.Visible = sku && drawn;
            gridPlanogram.Visible = sku && !drawn;
            // Each remaining panel follows its own radio directly. So when exactly one radio is
            // checked, exactly one planogram area is visible.
            pnlGridLanes.Visible = rdProductGroups.Checked;
            pnlMicromarket.Visible = rdMicromarket.Checked;
            pnlFoodMenu.Visible = rdFoodMenu.Checked;
            pnlBillChanger.Visible = rdBillChanger.Checked;
        }

        /// <summary>
        /// Shows the product layout by expanding the splitter's second panel. With redraw false,
        /// the panel is only toggled. With redraw true, the layout is also repainted for
        /// micromarketGridSelectedProductId, the product last picked in the micromarket grid by
        /// click or arrow key.
        /// </summary>
        private void ShowProductPositionView(bool show, bool redraw)
        {
            micromarketSplitter.Panel2Collapsed = !show;
            if (show && redraw)
                productPositionView.Redraw(micromarketGridSelectedProductId);
        }

        /// <summary>
        /// The notes tab carries the tab image while the asset has notes.
        /// </summary>
        private void UpdateNotesIcon()
        {
            // Reads the notes box of the interface in use, so each of the two notes boxes drives
            // only its own tab's image.
            bool ocs = Security.GetInterfaceType() == InterfaceStructureType.OCS;
            var notes = ocs ? txtNotesOcs.Text : txtNotes.Text;
            // Any text counts as notes, even whitespace: a single space puts the first image of
            // tabImages on the tab. Clearing the box removes the image.
            tabControl.Tabs[ocs ? "MoreOcs" : "More"].Appearance.Image = notes.Length > 0 ? tabImages.Images[0] : null;
        }

        /// <summary>
        /// A machine whose products are made from formulas (the asset has formula rows).
        /// </summary>
        private bool IsBeverageFormulaMachine => dtProductFormula != null && dtProductFormula.Rows.Count > 0;

        /// <summary>
        /// The formula grid lists the machine's products; the details grid the formula rows of the
        /// active product.
        /// </summary>
        private void BindProductFormulas()
        {
            // Lists only lanes of LaneType 1 that are not flagged deleted, sorted by LaneIndex.
            // The filter uses the table's column names, so renaming one of those columns makes the
            // view fail at run time.
            gridFormulaProducts.DataSource = new DataView(dtMachineLane, "LaneType = 1 and IsDeletedLane = 0", "LaneIndex", DataViewRowState.CurrentRows);
            // The details start on the filter ProductId = 0. They hold only rows with that id
            // until gridFormulaProducts_AfterRowActivate replaces the filter with the active
            // product's id.
            gridFormulaProductsDetails.DataSource = new DataView(dtProductFormula, "ProductId = 0", "", DataViewRowState.CurrentRows);
        }

        private void BindProductGroupPlanogram(DataView dataLaneGrp)
        {
            // The view is bound as given, so its own filter and sort decide which group lanes the
            // grid shows.
            gridLanes.DataSource = dataLaneGrp;
        }

        private void LoadFoodMenuPlanogram()
        {
            // Binds the FoodMenuProduct table of the form's Data set directly, so cell edits are
            // written straight into that table's rows.
            gridFoodMenu.DataSource = Data.Tables["FoodMenuProduct"];
        }

        private void RefreshServiceParameters()
        {
            // Only repaints the grid and does not reload its source. It therefore shows values
            // already changed in the bound service parameter rows.
            grdServiceParams.Refresh();
        }

        /// <summary>
        /// A product's restock point cannot be above its par.
        /// </summary>
        private bool ValidateServiceParameters()
        {
            // Stops at the first row that breaks the rule, so at most one message is shown per
            // check.
            foreach (DataRow row in dtServiceParams.Rows)
            {
                // Deleted rows are skipped because reading the current values of a deleted DataRow
                // throws.
                if (row.RowState == DataRowState.Deleted)
                    continue;
                // The "as int?" cast yields null for DBNull or for a non-Int32 column value, and
                // such rows pass unchecked. Example: par 10 with restock point 12 fails; par 10
                // with restock point 10, or with an empty restock point, passes.
                var par = row[ "Par" ] as int?;
                var restockPoint = row[RESTOCK_POINT_COLUMN] as int?;
                if (par.HasValue && restockPoint.HasValue && restockPoint > par)
                {
                    Validator.ShowValidationMessage(string.Format("The restock point of {0} is above its par", row["Product"]));
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// A new region makes the account, warehouse and route lists load again when next dropped
        /// down.
        /// </summary>
        private void OnRegionSelected()
        {
            // Clearing the flags does not clear the current selections. The lists reload only when
            // their DropDown or BeforeDropDown handlers next run.
            warehousesLoaded = false;
            accountsLoaded = false;
            routesLoaded = false;
            routes2Loaded = false;
            proposedRoutesLoaded = false;
        }

        /// <summary>
        /// A machine that holds inventory keeps its warehouse; the picture beside the combo says
        /// why.
        /// </summary>
        private void UpdateWarehouseComboBox(bool hasInventory)
        {
            // ReadOnly keeps the combo showing its value while blocking a change. Clicking the
            // picture runs pbWarehouseComboDisabled_Click, which gives the reason.
            cmbWarehouse.ReadOnly = hasInventory;
            pbWarehouseComboDisabled.Visible = hasInventory;
        }

        private bool CommsDeviceNumbersChanged()
        {
            // With no asset row, or no loaded copy to compare with, the numbers count as
            // unchanged.
            if (drAsset == null || assetDataCopy == null || assetDataCopy.Rows.Count == 0)
                return false;
            // Row 0 of assetDataCopy holds the values as loaded. Object.Equals compares the boxed
            // values, so DBNull against an empty string counts as a change, while two DBNulls
            // count as equal.
            var loaded = assetDataCopy.Rows[0];
            return !Equals(loaded["CommsDeviceNumber"], drAsset["CommsDeviceNumber"])
                || !Equals(loaded["CommsDeviceNumber2"], drAsset["CommsDeviceNumber2"]);
        }

        /// <summary>
        /// The effective date applies to a change of the comms device numbers.
        /// </summary>
        private void EnableCommsDeviceEffectiveDate()
        {
            dtpCommsDeviceEffectiveDate.Enabled = CommsDeviceNumbersChanged();
        }

        private void UpdateRemoveConnectTimeButton()
        {
            // Removal needs both an active row and an enabled add button, so whatever disables
            // btnAddConnectTime also disables removal.
            btnRemoveConnectTime.Enabled = btnAddConnectTime.Enabled && grdMoreConnectTimes.ActiveRow != null;
        }

        /// <summary>
        /// The replacement product column picks from the product list.
        /// </summary>
        private void LoadGridValueLists(UltraGridColumn column)
        {
            // Each product's Id is the stored value and its Description the displayed text. A new
            // list is built on every call and replaces the column's previous one.
            var products = new ValueList();
            foreach (DataRow row in dtProducts.Rows)
                products.ValueListItems.Add(row["Id"], row["Description"].ToString());
            column.ValueList = products;
        }

        #endregion

        #region Form and planogram events

        private void AssetForm_Shown(object sender, EventArgs e)
        {
            // The asset id the form was opened for (0 a new asset) is loaded once the lookups are.
            if (assetId >= 0)
                LoadRecord(assetId);
            // Focus goes to the find box after the load, and also when a negative assetId skipped
            // the load.
            txtFindAsset.Focus();
        }

        private void planogram_OnPlanogramUpdated()
        {
            EnterEditMode();
        }

        private void planogram_OnProductChanged(Planogram.ProductChangedEventArgs e)
        {
            EnterEditMode();
            // The service parameter grid is repainted so it reflects the product change straight
            // away.
            RefreshServiceParameters();
        }

        private void planogram_OnNoProductGroupsAvailable()
        {
            MessageBox.Show(this, "No product groups are set up for this machine's model.", "Planogram", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Opens the product search on what was typed in the lane editor, as the default planogram's does; the product chosen,
        /// null when the search is cancelled.
        /// </summary>
        private DataRow planogram_OnProductSearch(MachineLaneEditForm sender, string searchCriteria)
        {
            // The dialog is disposed when the using block ends, after SelectedRecord.Row has been
            // read. Any result other than OK, including closing the window, gives null.
            using (ProductSearchForm form = new ProductSearchForm(searchCriteria, false, false))
            return form.ShowDialog(this) == DialogResult.OK ? form.SelectedRecord.Row : null;
        }

        /// <summary>
        /// The drawing/grid choice matters only in the SKU view; ShowPlanogramPanel hides both
        /// views otherwise.
        /// </summary>
        private void optPlanogramView_ValueChanged(object sender, EventArgs e) => ShowPlanogramPanel();

        /// <summary>
        /// Each radio's change runs the same layout pass, which reads every radio's Checked state
        /// afresh rather than relying on which radio raised the event.
        /// </summary>
        private void rdProductSKUs_CheckedChanged(object sender, EventArgs e) => ShowPlanogramPanel();
        private void rdProductGroups_CheckedChanged(object sender, EventArgs e) => ShowPlanogramPanel();
        private void rdMicromarket_CheckedChanged(object sender, EventArgs e) => ShowPlanogramPanel();
        private void rdFoodMenu_CheckedChanged(object sender, EventArgs e) => ShowPlanogramPanel();
        private void rdBillChanger_CheckedChanged(object sender, EventArgs e) => ShowPlanogramPanel();

        private void chkShowLayout_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the box shows the layout and redraws it for the last picked product.
            // Unchecking collapses the layout. The same checkbox also decides whether grid
            // navigation redraws the layout and whether rows can be dragged.
            ShowProductPositionView(chkShowLayout.Checked, true);
        }

        private void chkHideDisabled_CheckedChanged(object sender, EventArgs e)
        {
            // Without an Enabled column the grid is left untouched, even if the box is checked.
            if (!gridMicromarket.DisplayLayout.Bands[0].Columns.Exists("Enabled"))
                return;
            foreach (var row in gridMicromarket.Rows)
                row.Hidden = chkHideDisabled.Checked && !(row.Cells["Enabled"].Value is bool enabled && enabled);
        }

        private void btnCopyFoodPlanogram_Click(object sender, EventArgs e)
        {
            printFoodPlanogram();
        }

        #endregion

        #region Lookups

        private void cmbRegion_ValueChanged(object sender, EventArgs e)
        {
            // During binding, a region change leaves the loaded flags as they are. EnterEditMode
            // is still called in both cases.
            if (!IsBinding)
                OnRegionSelected();
            EnterEditMode();
        }

        private void cmbAccount_DropDown(object sender, CancelEventArgs e)
        {
            // The first drop-down after a reset fetches the accounts of the selected region. Later
            // drop-downs reuse that list until a region change clears accountsLoaded.
            if (!accountsLoaded)
                cmbAccount_RefreshButtonClicked();
        }

        private void cmbAccount_RefreshButtonClicked()
        {
            // The refresh button also calls this method, so it reloads the list on demand.
            // accountsLoaded is set once the TryCatch call returns.
            ClientProxy.TryCatch(() => cmbAccount.LoadFromRegion(cmbRegion.RegionId, false, false), Cursor, "Error loading accounts");
            accountsLoaded = true;
        }

        private void cmbAccount_ValueChanged(object sender, EventArgs e)
        {
            // An account change makes all three route lists stale, because LoadRoutes picks the
            // account's routes whenever an account is chosen.
            if (!IsBinding)
                routesLoaded = routes2Loaded = proposedRoutesLoaded = false;
            // The account's locations are listed while a record loads too, so its LocationId finds its item.
            if (cmbAccount.AccountId > 0)
                ClientProxy.TryCatch(() => cmbLocation.Load(cmbAccount.AccountId, false, false), Cursor, "Error loading locations");
            // With no account (AccountId 0 or less), the location list is left as it was. In
            // either case the record is marked edited.
            EnterEditMode();
        }

        private void cmbWarehouse_DropDown(object sender, CancelEventArgs e)
        {
            if (!warehousesLoaded)
                cmbWarehouse_RefreshButtonClicked();
        }

        private void cmbWarehouse_RefreshButtonClicked()
        {
            // Warehouses come from the region currently selected in cmbRegion, so a region change
            // followed by a drop-down fetches the new region's list.
            ClientProxy.TryCatch(() => cmbWarehouse.Load(cmbRegion.RegionId), Cursor, "Error loading warehouses");
            warehousesLoaded = true;
        }

        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            // Without an account, routes depend on the warehouse, so a user's warehouse change
            // clears every route flag.
            if (!IsBinding)
                routesLoaded = routes2Loaded = proposedRoutesLoaded = false;
            EnterEditMode();
        }

        /// <summary>
        /// Routes come from the account when one is chosen, else from the region's warehouse.
        /// </summary>
        private void LoadRoutes(RouteComboBox combo)
        {
            // Example: with AccountId 42 the combo gets that account's routes; with AccountId 0 it
            // gets those of the selected region and warehouse. The main route combo and cmbRoute2
            // each pass themselves in.
            ClientProxy.TryCatch(() =>
            {
                if (cmbAccount.AccountId > 0)
                    combo.LoadFromAccount(cmbAccount.AccountId, false);
                else
                    combo.LoadFromRegionWarehouse(cmbRegion.RegionId, cmbWarehouse.WarehouseId, false, false, true);
            }, Cursor, "Error loading routes");
        }

        private void cmbRoute_BeforeDropDown(object sender, CancelEventArgs e)
        {
            if (!routesLoaded)
                cmbRoute_RefreshButtonClicked();
        }

        private void cmbRoute_RefreshButtonClicked()
        {
            LoadRoutes(cmbRoute);
            // routesLoaded covers cmbRoute only. cmbRoute2 and the proposed route combo keep their
            // own flags, so each combo fetches its list separately.
            routesLoaded = true;
        }

        private void cmbRoute2_BeforeDropDown(object sender, CancelEventArgs e)
        {
            if (!routes2Loaded)
                cmbRoute2_RefreshButtonClicked();
        }

        private void cmbRoute2_RefreshButtonClicked()
        {
            LoadRoutes(cmbRoute2);
            routes2Loaded = true;
        }

        private void cmbProposedRoute_BeforeDropDown(object sender, CancelEventArgs e)
        {
            // Unlike the other route combos, this one loads through LoadProposedRoutes, and this
            // handler does not set proposedRoutesLoaded itself.
            if (!proposedRoutesLoaded)
                LoadProposedRoutes();
        }

        private void cmbFoodMenu_ValueChanged(object sender, EventArgs e)
        {
            // The grid is rebound only when the user picks a menu; a cleared selection (null)
            // leaves it as it is. LoadFoodMenuPlanogram binds the FoodMenuProduct table as it
            // stands.
            if (!IsBinding && cmbFoodMenu.SelectedItem != null)
                LoadFoodMenuPlanogram();
            EnterEditMode();
        }

        private void pbWarehouseComboDisabled_Click(object sender, EventArgs e)
        {
            MessageBox.Show(this, "The warehouse cannot be changed while the machine holds inventory.", "Warehouse", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #endregion

        #region Installation, cash reporting, rental and devices

        private void chkInstallEffectiveCurrentTime_CheckedChanged(object sender, EventArgs e)
        {
            // Choosing the current time disables the date picker. Unlike
            // dtpEffectiveDate_ValueChanged, this handler sets installDateChanged even while
            // binding.
            dtpEffectiveDate.Enabled = !chkInstallEffectiveCurrentTime.Checked;
            installDateChanged = true;
            EnterEditMode();
        }

        private void dtpEffectiveDate_ValueChanged(object sender, EventArgs e)
        {
            // Only a user's change sets installDateChanged; dates written while a record is bound
            // do not.
            if (!IsBinding)
                installDateChanged = true;
            EnterEditMode();
        }

        private void scheduleEditor_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a user's change sets scheduleChanged; values loaded into the editor while
            // binding do not.
            if (!IsBinding)
                scheduleChanged = true;
            EnterEditMode();
        }

        /// <summary>
        /// The second schedule editor shares the same flag, so a change in either editor marks the
        /// schedule as changed.
        /// </summary>
        private void scheduleEditor2_PropertyChanged(object sender, PropertyChangedEventArgs e) => scheduleEditor_PropertyChanged(sender, e);

        /// <summary>
        /// The proposed schedule only marks the record edited; it sets no change flag.
        /// </summary>
        private void proposedSchedule_OnScheduleChanged(object sender, PropertyChangedEventArgs e) => EnterEditMode();

        /// <summary>
        /// The cash reporting type is kept in the asset row ("1" remote monitored, "0" scheduled).
        /// </summary>
        private void CashReportingTypeChanged()
        {
            // Returns while binding, so loading a record does not write back into drAsset the
            // value just read from it. It also returns when there is no asset row.
            if (IsBinding || drAsset == null)
                return;
            // The value depends on rdCashReportingRemoteMonitored alone: checked gives "1", and
            // anything else, including neither radio checked, gives "0".
            drAsset["CashReportingType"] = rdCashReportingRemoteMonitored.Checked ? "1" : "0";
            RentalOrCashReportingEdited();
        }

        private void rdCashReportingScheduled_CheckedChanged(object sender, EventArgs e) => CashReportingTypeChanged();
        private void rdCashReportingRemoteMonitored_CheckedChanged(object sender, EventArgs e) => CashReportingTypeChanged();

        private void btnCashReportingHelp_Click(object sender, EventArgs e)
        {
            MessageBox.Show(this, "Scheduled: the machine's cash is collected and counted at its scheduled services.\n" +
                "Remote monitored: the machine reports its cash through its comms device.", "Cash Reporting", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void RentalOrCashReportingEdited()
        {
            // A single flag records a user's edit to any rental field, the cash reporting type or
            // the cash reporting effective date.
            if (!IsBinding)
                rentalOrCashReportingChanged = true;
            EnterEditMode();
        }

        private void dtpCashReportingEffectiveDate_ValueChanged(object sender, EventArgs e) => RentalOrCashReportingEdited();
        private void numRentalPayableRate_ValueChanged(object sender, EventArgs e) => RentalOrCashReportingEdited();
        private void numRentalPayableThreshold_ValueChanged(object sender, EventArgs e) => RentalOrCashReportingEdited();
        private void numRentalReceivableRate_ValueChanged(object sender, EventArgs e) => RentalOrCashReportingEdited();
        private void numRentalReceivableThreshold_ValueChanged(object sender, EventArgs e) => RentalOrCashReportingEdited();
        private void dtpRentalPayableEffective_ValueChanged(object sender, EventArgs e) => RentalOrCashReportingEdited();
        private void dtpRentalReceivableEffective_ValueChanged(object sender, EventArgs e) => RentalOrCashReportingEdited();
        private void cmbRentalPayableTerm_ValueChanged(object sender, EventArgs e) => RentalOrCashReportingEdited();
        private void cmbRentalReceivableTerm_ValueChanged(object sender, EventArgs e) => RentalOrCashReportingEdited();

        private void txtCommsDeviceNumber_TextChanged(object sender, EventArgs e)
        {
            // The effective date's enabled state is re-evaluated on every keystroke in either
            // number box, before the record is marked edited.
            EnableCommsDeviceEffectiveDate();
            EnterEditMode();
        }

        private void txtCommsDeviceNumber2_TextChanged(object sender, EventArgs e) => txtCommsDeviceNumber_TextChanged(sender, e);

        private void txtNotes_TextChanged(object sender, EventArgs e)
        {
            // Text typed into either notes box updates its tab image straight away.
            UpdateNotesIcon();
            EnterEditMode();
        }

        private void txtNotesOcs_TextChanged(object sender, EventArgs e) => txtNotes_TextChanged(sender, e);

        private void txtNotes_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            // The clicked link text is passed as it stands to Process.Start, which starts whatever
            // that text names.
            Process.Start(e.LinkText);
        }

        #endregion

        #region Connect times and remote monitoring

        /// <summary>
        /// The scheduled connect time is kept as minutes after midnight.
        /// </summary>
        private void dtpConnectTime_ValueChanged(object sender, EventArgs e)
        {
            // A null picker value leaves the minutes box as it was.
            if (IsBinding || dtpConnectTime.Value == null)
                return;
            var time = dtpConnectTime.DateTime;
            // Example: 07:30 gives 7 * 60 + 30 = 450. Seconds are dropped, so 07:30:59 also gives
            // 450; the range is 0 to 1439.
            txtConnectTimeMinutes.Text = (time.Hour * 60 + time.Minute).ToString();
            EnterEditMode();
        }

        /// <summary>
        /// Adds the picked time as a further connect time ("HH:mm", the form GetConnectTimesXml
        /// reads).
        /// </summary>
        private void btnAddConnectTime_Click(object sender, EventArgs e)
        {
            var row = dvConnectTimes.Table.NewRow();
            // The HH pattern uses the 24-hour clock, so 2:05 PM is stored as "14:05".
            row["ConnectTime"] = dtpConnectTime.DateTime.ToString("HH:mm");
            row["IsDeleted"] = false;
            // Duplicate times are not checked, so adding the same time twice gives two rows.
            dvConnectTimes.Table.Rows.Add(row);
            EnterEditMode();
        }

        /// <summary>
        /// Removal is carried by the IsDeleted flag, so the row still reaches the save.
        /// </summary>
        private void btnRemoveConnectTime_Click(object sender, EventArgs e)
        {
            // Nothing changes unless the active row is bound to a DataRowView.
            if (grdMoreConnectTimes.ActiveRow?.ListObject is DataRowView rowView)
            {
                rowView.Row["IsDeleted"] = true;
                EnterEditMode();
            }
            // The button state is refreshed even when nothing was removed.
            UpdateRemoveConnectTimeButton();
        }

        /// <summary>
        /// Both row activation and selection changes keep the remove button in step with the active
        /// row.
        /// </summary>
        private void grdMoreConnectTimes_AfterRowActivate(object sender, EventArgs e) => UpdateRemoveConnectTimeButton();
        private void grdMoreConnectTimes_AfterSelectChange(object sender, AfterSelectChangeEventArgs e) => UpdateRemoveConnectTimeButton();

        private void grdMoreConnectTimes_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            // Connect times are added and removed with the buttons, not typed into the grid.
            e.Cancel = true;
        }

        private void grdMoreConnectTimes_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // IsDeleted stays in the data so the save can see removed times, but it is not shown
            // in the grid.
            e.Layout.Bands[0].HideColumn("IsDeleted");
            e.Layout.HideIDColumns();
        }

        private void grdMoreConnectTimes_InitializeRow(object sender, InitializeRowEventArgs e)
        {
        }

        /// <summary>
        /// Shows the log file of the chosen connection.
        /// </summary>
        private void btnConnectionLog_Click(object sender, EventArgs e)
        {
            // Does nothing without a current row, or when that row's LogFile is null or DBNull.
            // Otherwise the value's text is passed to ConnectionLogViewer together with the MDI
            // parent.
            var row = grdRemoteMonitorHistory.CurrentRow;
            if (row == null || row.Cells["LogFile"].Value == null || row.Cells["LogFile"].Value == DBNull.Value)
                return;
            ConnectionLogViewer.ShowLog(MdiParent, row.Cells["LogFile"].Value.ToString());
        }

        private void grdRemoteMonitorHistory_DoubleClick(object sender, EventArgs e) => btnConnectionLog_Click(sender, e);

        #endregion

        #region Service parameters and lanes (product groups)

        private void grdServiceParams_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Without CanEditAssetServiceParams every cell edit is refused, but the grid can still
            // be read.
            e.Cancel = !Security.HasPermission(Permission.CanEditAssetServiceParams);
        }

        private void grdServiceParams_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Only a user's edit of SubsidyVendValue sets subsidyEdited; edits to other columns
            // only mark the record edited.
            if (!IsBinding && grdServiceParams.Columns[e.ColumnIndex].Name == "SubsidyVendValue")
                subsidyEdited = true;
            EnterEditMode();
        }

        private void gridLanes_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Without CanEditMachineLanes, lane cells cannot be edited.
            e.Cancel = !Security.HasPermission(Permission.CanEditMachineLanes);
        }

        private void gridLanes_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // For an int column, non-empty text that int.TryParse rejects keeps the user in the
            // cell, while empty text passes. Example: "12" passes; "12a" and "1.5" are refused.
            if (gridLanes.Columns[e.ColumnIndex].ValueType == typeof(int) && e.FormattedValue.ToString().Length > 0 && !int.TryParse(e.FormattedValue.ToString(), out _))
                e.Cancel = true;
        }

        private void gridLanes_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Other conversion or commit errors are shown through the validator and cancelled.
            // Handling this event stops DataGridView from showing its default error dialog.
            Validator.ShowValidationMessage(e.Exception.Message);
            e.Cancel = true;
        }

        private void gridLanes_SelectionChanged(object sender, EventArgs e)
        {
            // Removing a lane needs a current row and an enabled add button, so the permission
            // state that governs adding also governs removal.
            btnRemove.Enabled = gridLanes.CurrentRow != null && btnAddProduct.Enabled;
        }

        private void gridLanes_Validating(object sender, CancelEventArgs e)
        {
            // Commits any pending cell edit when focus leaves the grid, so the typed value is
            // written to the bound row.
            gridLanes.EndEdit();
        }

        /// <summary>
        /// Adds the chosen product group as a new group lane at the chosen par and price.
        /// </summary>
        private void btnAddProduct_Click(object sender, EventArgs e)
        {
            // With no product chosen, the validator shows its message and nothing is added.
            if (!Validator.ValidateComboEditorItemNotNull(cmbProduct, "Select a product"))
                return;
            // Text that does not parse gives a par of 0; for example, "" and "abc" both give 0.
            int.TryParse(txtPar.Text, out var par);
            var lane = dtMachineLane.NewRow();
            lane["Id"] = 0;
            lane["IsNewLane"] = true;
            lane["LaneType"] = (int)LaneType.Group;
            // LaneIndex counts every row in the table, including flagged-deleted lanes and other
            // lane types. Example: with 5 rows, the new lane gets index 6.
            lane["LaneIndex"] = dtMachineLane.Rows.Count + 1;
            lane["ProductId"] = cmbProduct.ProductId;
            lane["Product"] = cmbProduct.Text;
            lane["Par"] = par;
            // A blank price is stored as 0.
            lane["Price"] = numPrice.Value ?? 0m;
            lane["Enabled"] = true;
            lane["IsDeletedLane"] = false;
            dtMachineLane.Rows.Add(lane);
            EnterEditMode();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (gridLanes.CurrentRow?.DataBoundItem is DataRowView lane)
            {
                // The lane is flagged rather than removed, so its row stays in dtMachineLane.
                // Views that filter on IsDeletedLane = 0, such as the formula product list, leave
                // it out.
                lane.Row["IsDeletedLane"] = true;
                EnterEditMode();
            }
        }

        /// <summary>
        /// Selecting all the text on entry lets a typed value replace the old one instead of being
        /// added to it.
        /// </summary>
        private void txtPar_Enter(object sender, EventArgs e) => txtPar.SelectAll();
        private void numPrice_Enter(object sender, EventArgs e) => numPrice.SelectAll();
        private void numCashMeter_Enter(object sender, EventArgs e) => numCashMeter.SelectAll();

        #endregion

        #region Planogram grid

        private void gridPlanogram_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.HideIDColumns();
            e.Layout.AutoSizeGridLayout(PerformAutoSizeType.VisibleRows);
        }

        private void gridPlanogram_InitializeRow(object sender, InitializeRowEventArgs e)
        {
        }

        private void gridPlanogram_BeforeEnterEditMode(object sender, CancelEventArgs e)
        {
            // Without CanEditMachineLanes, grid planogram cells cannot enter edit mode.
            e.Cancel = !Security.HasPermission(Permission.CanEditMachineLanes);
        }

        private void gridPlanogram_CellChange(object sender, CellEventArgs e) => EnterEditMode();

        private void gridPlanogram_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves to the cell below instead of only committing the current cell.
            if (e.KeyCode == Keys.Enter)
                gridPlanogram.PerformAction(UltraGridAction.BelowCell);
        }

        #endregion

        #region Micromarket

        private void gridMicromarket_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.HideIDColumns();
            e.Layout.AutoSizeGridLayout(PerformAutoSizeType.VisibleRows);
        }

        /// <summary>
        /// Products placed in the layout are marked in the list.
        /// </summary>
        private void gridMicromarket_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Rows without an int ProductId (no such column, or a null or DBNull value) keep their
            // current look.
            if (!e.Row.Band.Columns.Exists("ProductId") || !(e.Row.Cells["ProductId"].Value is int productId))
                return;
            // Runs as each row is initialised, calling GetProductIdsFromRows once per row. A row
            // not in the layout has its colour reset, so a product taken out of the layout loses
            // its mark the next time its row is initialised.
            if (productPositionView.GetProductIdsFromRows().Contains(productId))
                e.Row.Appearance.BackColor = micromarketGridRowInLayoutColor;
            else
                e.Row.Appearance.ResetBackColor();
        }

        private void gridMicromarket_ClickCell(object sender, ClickCellEventArgs e)
        {
            if (e.Cell.Row.Band.Columns.Exists("ProductId") && e.Cell.Row.Cells["ProductId"].Value is int productId)
            {
                // The picked id is kept even while the layout is hidden, so checking chkShowLayout
                // later redraws the layout for it.
                micromarketGridSelectedProductId = productId;
                if (chkShowLayout.Checked)
                    productPositionView.Redraw(productId);
            }
        }

        /// <summary>
        /// Cell updates, typing and row commits each mark the record edited.
        /// </summary>
        private void gridMicromarket_AfterCellUpdate(object sender, CellEventArgs e) => EnterEditMode();
        private void GridMicromarket_CellChange(object sender, CellEventArgs e) => EnterEditMode();
        private void gridMicromarket_BeforeRowUpdate(object sender, CancelableRowEventArgs e) => EnterEditMode();

        private void gridMicromarket_BeforeEnterEditMode(object sender, CancelEventArgs e)
        {
            // Without CanEditMachineLanes, micromarket cells cannot enter edit mode.
            e.Cancel = !Security.HasPermission(Permission.CanEditMachineLanes);
        }

        private void gridMicromarket_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            // Ids are never typed.
            e.Cancel = e.Cell.Column.Key.EndsWith("Id");
        }

        private void gridMicromarket_CellDataError(object sender, CellDataErrorEventArgs e)
        {
            // A value of the wrong type is put back instead of showing the grid's own error box.
            e.RaiseErrorEvent = false;
            e.RestoreOriginalValue = true;
            e.StayInEditMode = false;
        }

        private void gridMicromarket_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                gridMicromarket.PerformAction(UltraGridAction.BelowCell);
        }

        /// <summary>
        /// Only digits are typed into number cells.
        /// </summary>
        private void GridMicromarket_KeyPress(object sender, KeyPressEventArgs e)
        {
            var cell = gridMicromarket.ActiveCell;
            // For int and nullable int columns, only digits and control keys such as Backspace get
            // through, so a minus sign cannot be typed. Text that is pasted in is not checked
            // here, and other column types accept any key.
            if (cell != null && (cell.Column.DataType == typeof(int) || cell.Column.DataType == typeof(int?)))
                e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        private void gridMicromarket_KeyUp(object sender, KeyEventArgs e)
        {
            // Arrow keys are read in KeyUp, after the grid has moved its active row, so the id is
            // the one of the row moved to. Like a click, this updates the picked id and redraws
            // only while the layout is shown.
            if ((e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) && gridMicromarket.ActiveRow != null && gridMicromarket.ActiveRow.Cells.Exists("ProductId")
                && gridMicromarket.ActiveRow.Cells["ProductId"].Value is int productId)
            {
                micromarketGridSelectedProductId = productId;
                if (chkShowLayout.Checked)
                    productPositionView.Redraw(productId);
            }
        }

        /// <summary>
        /// Rows are dragged onto the layout only while it is shown.
        /// </summary>
        private void gridMicromarket_SelectionDrag(object sender, CancelEventArgs e)
        {
            e.Cancel = !chkShowLayout.Checked;
        }

        #endregion

        #region Food menu and formulas

        private void gridFoodMenu_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.HideIDColumns();
            e.Layout.AutoSizeGridLayout(PerformAutoSizeType.VisibleRows);
        }

        private void gridFoodMenu_InitializeRow(object sender, InitializeRowEventArgs e)
        {
        }

        private void gridFoodMenu_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            // Any column whose key ends in Id cannot be activated, just as in the micromarket
            // grid.
            e.Cancel = e.Cell.Column.Key.EndsWith("Id");
        }

        /// <summary>
        /// A committed cell edit marks the record edited.
        /// </summary>
        private void gridFoodMenu_AfterCellUpdate(object sender, CellEventArgs e) => EnterEditMode();

        private void gridFoodMenu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                gridFoodMenu.PerformAction(UltraGridAction.BelowCell);
        }

        private void gridFormulaProducts_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.HideIDColumns();
            e.Layout.AutoSizeGridLayout(PerformAutoSizeType.VisibleRows);
        }

        private void gridFormulaProducts_BeforeEnterEditMode(object sender, CancelEventArgs e)
        {
            // The product list only picks the product whose formula is shown.
            e.Cancel = true;
        }

        /// <summary>
        /// Shows the formula rows of the chosen product.
        /// </summary>
        private void gridFormulaProducts_AfterRowActivate(object sender, EventArgs e)
        {
            // Example: activating the lane of product 57 sets the details filter to "ProductId =
            // 57", and a ProductId that is not an int gives "ProductId = 0". The filter is set on
            // the DataView bound by BindProductFormulas, so nothing changes until that binding
            // exists.
            if (gridFormulaProducts.ActiveRow?.ListObject is DataRowView lane && gridFormulaProductsDetails.DataSource is DataView formulas)
                formulas.RowFilter = string.Format("ProductId = {0}", lane.Row["ProductId"] is int id ? id : 0);
        }

        private void gridFormulaProductsDetails_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.HideIDColumns();
            e.Layout.AutoSizeGridLayout(PerformAutoSizeType.VisibleRows);
        }

        private void gridFormulaProductsDetails_InitializeRow(object sender, InitializeRowEventArgs e)
        {
        }

        private void gridFormulaProductsDetails_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            // Id columns cannot be activated, except CommissaryUnitId, which stays editable.
            e.Cancel = e.Cell.Column.Key.EndsWith("Id") && e.Cell.Column.Key != "CommissaryUnitId";
        }

        private void gridFormulaProductsDetails_BeforeEnterEditMode(object sender, CancelEventArgs e)
        {
            // Without CanEditMachineLanes, formula rows cannot be edited.
            e.Cancel = !Security.HasPermission(Permission.CanEditMachineLanes);
        }

        private void gridFormulaProductsDetails_AfterCellUpdate(object sender, CellEventArgs e) => EnterEditMode();

        #endregion

        #region History lists (read only)

        private void gridInstallHistory_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.HideIDColumns();
            e.Layout.AutoSizeGridLayout(PerformAutoSizeType.VisibleRows);
        }

        /// <summary>
        /// Both cell activation and selection are cancelled, so the install history can only be
        /// read.
        /// </summary>
        private void gridInstallHistory_BeforeCellActivate(object sender, CancelableCellEventArgs e) => e.Cancel = true;
        private void gridInstallHistory_BeforeSelectChange(object sender, BeforeSelectChangeEventArgs e) => e.Cancel = true;

        private void gridServiceCalls_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.HideIDColumns();
            e.Layout.AutoSizeGridLayout(PerformAutoSizeType.VisibleRows);
        }

        private void gridServiceCalls_BeforeCellActivate(object sender, CancelableCellEventArgs e) => e.Cancel = true;

        /// <summary>
        /// Opens the service call that was double-clicked.
        /// </summary>
        private void gridServiceCalls_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            // Only an int Id opens a form. Each double-click opens a new, non-modal
            // EditServiceCallForm under the same MDI parent, even if one is already open for that
            // call.
            if (e.Cell.Row.Cells["Id"].Value is int serviceCallId)
            {
                var form = new EditServiceCallForm(serviceCallId);
                form.MdiParent = MdiParent;
                form.Show();
            }
        }

        private void gridServiceTasks_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.HideIDColumns();
            e.Layout.AutoSizeGridLayout(PerformAutoSizeType.VisibleRows);
        }

        private void gridServiceTasks_InitializeRow(object sender, InitializeRowEventArgs e)
        {
        }

        private void gridServiceTasks_BeforeCellActivate(object sender, CancelableCellEventArgs e) => e.Cancel = true;

        /// <summary>
        /// The products grid follows the chosen task.
        /// </summary>
        private void gridServiceTasks_AfterRowActivate(object sender, EventArgs e)
        {
            // A DataTable bound to a grid is shown through its DefaultView, so setting that view's
            // filter narrows the products grid to the task's products. SelectedServiceTaskId
            // supplies the id.
            if (gridServiceTasks.ActiveRow != null && gridServiceTaskProducts.DataSource is DataTable products)
                products.DefaultView.RowFilter = string.Format("ServiceTaskId = {0}", SelectedServiceTaskId);
        }

        private void gridServiceTaskProducts_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.HideIDColumns();
            e.Layout.AutoSizeGridLayout(PerformAutoSizeType.VisibleRows);
        }

        private void gridServiceTaskProducts_InitializeRow(object sender, InitializeRowEventArgs e)
        {
        }

        private void gridServiceTaskProducts_BeforeCellActivate(object sender, CancelableCellEventArgs e) => e.Cancel = true;

        #endregion

        #region Fields that only mark the record edited

        /// <summary>
        /// Each of these handlers only marks the record edited. None of them sets a change flag or
        /// writes to the asset row itself.
        /// </summary>
        private void DtpCommsDeviceEffectiveDate_ValueChanged(object sender, EventArgs e) => EnterEditMode();
        private void chkAllowDeviceUpdatesFromDEX_CheckedChanged(object sender, EventArgs e) => EnterEditMode();
        private void chkAllowEmptyLaneSales_CheckedChanged(object sender, EventArgs e) => EnterEditMode();
        private void chkAllowSetupConnection_CheckedChanged(object sender, EventArgs e) => EnterEditMode();
        private void chkCreateOpeningServiceCard_CheckedChanged(object sender, EventArgs e) => EnterEditMode();
        private void chkDropShipNoAutoReq_CheckedChanged(object sender, EventArgs e) => EnterEditMode();
        private void chkEnableDexSmartVending_CheckedChanged(object sender, EventArgs e) => EnterEditMode();
        private void chkEnableSpaceToSales_CheckedChanged(object sender, EventArgs e) => EnterEditMode();
        private void chkExemptFromPropertyTax_CheckedChanged(object sender, EventArgs e) => EnterEditMode();
        private void chkExemptFromPropertyTax_CheckedChanged_1(object sender, EventArgs e) => EnterEditMode();
        private void chkForceDEXMeterUpdate_CheckedChanged(object sender, EventArgs e) => EnterEditMode();
        private void chkIgnoreDexBillsDispensed_CheckedChanged(object sender, EventArgs e) => EnterEditMode();
        private void chkIgnoreDexLaneMeters_CheckedChanged(object sender, EventArgs e) => EnterEditMode();
        private void chkInvoiceDriverFills_CheckedChanged(object sender, EventArgs e) => EnterEditMode();
        private void chkOverrideDexBillsInMultiplier_CheckedChanged(object sender, EventArgs e) => EnterEditMode();
        private void chkSTSGroupLanesByProductID_CheckedChanged(object sender, EventArgs e) => EnterEditMode();
        private void chkSendFullDEXReport_CheckedChanged(object sender, EventArgs e) => EnterEditMode();
        private void chkShowNextFillQty_CheckedChanged(object sender, EventArgs e) => EnterEditMode();
        private void chkUsePrekitting_CheckedChanged(object sender, EventArgs e) => EnterEditMode();
        private void chkUsesResettableDEXMeters_CheckedChanged(object sender, EventArgs e) => EnterEditMode();
        private void chkZeroCollectAtPeriodClose_CheckedChanged(object sender, EventArgs e) => EnterEditMode();
        private void cmbAssetOwner_ValueChanged(object sender, EventArgs e) => EnterEditMode();
        private void cmbBillChangerSet_ValueChanged(object sender, EventArgs e) => EnterEditMode();
        private void cmbCashVarianceType_ValueChanged(object sender, EventArgs e) => EnterEditMode();
        private void cmbDexBillsInMultiplier_ValueChanged(object sender, EventArgs e) => EnterEditMode();
        private void cmbDexCashConfig_ValueChanged(object sender, EventArgs e) => EnterEditMode();
        private void cmbLocation_ValueChanged(object sender, EventArgs e) => EnterEditMode();
        private void cmbProduct_ValueChanged(object sender, EventArgs e) => EnterEditMode();
        /// <summary>
        /// The route combos mark the record edited on typed text as well as on a picked value.
        /// </summary>
        private void cmbProposedRoute_TextChanged(object sender, EventArgs e) => EnterEditMode();
        private void cmbProposedRoute_ValueChanged(object sender, EventArgs e) => EnterEditMode();
        private void cmbRoute_TextChanged(object sender, EventArgs e) => EnterEditMode();
        private void cmbRoute_ValueChanged(object sender, EventArgs e) => EnterEditMode();
        private void cmbRoute2_TextChanged(object sender, EventArgs e) => EnterEditMode();
        private void cmbRoute2_ValueChanged(object sender, EventArgs e) => EnterEditMode();
        private void curPurchaseCost_ValueChanged(object sender, EventArgs e) => EnterEditMode();
        private void curPurchaseCostOcs_ValueChanged(object sender, EventArgs e) => EnterEditMode();
        private void dtpPurchaseDate_ValueChanged(object sender, EventArgs e) => EnterEditMode();
        private void dtpPurchaseDateOcs_ValueChanged(object sender, EventArgs e) => EnterEditMode();
        private void numCashMeter_ValueChanged(object sender, EventArgs e) => EnterEditMode();
        private void numPhysicalColumns_ValueChanged(object sender, EventArgs e) => EnterEditMode();
        private void numPrice_ValueChanged(object sender, EventArgs e) => EnterEditMode();
        private void txtCashlessModelNumber_ValueChanged(object sender, EventArgs e) => EnterEditMode();
        private void txtCashlessSerialNumber_ValueChanged(object sender, EventArgs e) => EnterEditMode();
        private void txtChangerModelNumber_ValueChanged(object sender, EventArgs e) => EnterEditMode();
        private void txtChangerSerialNumber_ValueChanged(object sender, EventArgs e) => EnterEditMode();
        private void txtPar_TextChanged(object sender, EventArgs e) => EnterEditMode();
        private void txtValidatorModelNumber_ValueChanged(object sender, EventArgs e) => EnterEditMode();
        private void txtValidatorSerialNumber_ValueChanged(object sender, EventArgs e) => EnterEditMode();

        #endregion
    }
}
