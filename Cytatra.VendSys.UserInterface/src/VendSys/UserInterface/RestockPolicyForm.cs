/*
 * Edits restock policies. The left grid lists policies fetched through ClientProxy, and activating
 * a row loads that policy and binds its fields to the checkboxes, numeric editors and product
 * grid. Any control change goes through EnterEditMode, which locks the policy list until the edit
 * is saved or cancelled. The ValidateRecord and SaveRecord overrides then send the policy back,
 * and either invoke a caller-supplied callback or reload the list and reselect the saved row. The
 * isNew and IsBinding flags keep row activation and binding from counting as user edits.
 * ToggleTracker stops each number editor and its track bar from updating each other in a loop.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.UserInterface.Classes;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Resources;
using Cytatra.VendSys.Model.Dynamic;
using Cytatra.VendSys.WebServiceProxy;
using System.ComponentModel;

namespace Cytatra.VendSys.UserInterface
{
    public partial class RestockPolicyForm : BaseDataForm
    {
        /// <summary>
        /// True while a freshly created policy is being edited; grdPolicies_AfterRowActivate checks
        /// it so that row activation does not replace the unsaved record.
        /// </summary>
        private bool isNew;
        /// <summary>
        /// Tells the Load handler what to show first: -1 (the default from the parameterless
        /// constructor) only lists policies, 0 starts a new policy, and any positive id selects
        /// that policy's row.
        /// </summary>
        private int restockPolicyId = -1;
        /// <summary>
        /// Re-entrancy guard shared by both editor/track-bar pairs: while one handler writes to its
        /// partner control, the partner's ValueChanged handler sees the flag and returns at once.
        /// </summary>
        private bool ToggleTracker;
        /// <summary>
        /// When set, a successful save invokes this callback and closes the form instead of
        /// reloading the list.
        /// </summary>
        private Classes.DataSavedEventHandler onRestockPolicySaved;
        /// <summary>
        /// Backs grdPolicies; it is replaced by a new list on each reload, so row indexes in the
        /// grid follow this list's order.
        /// </summary>
        private BindingList<RestockPolicyModel> restockPolicies = new BindingList<RestockPolicyModel>();

        /// <summary>
        /// The policy currently bound to the detail controls; null until a load succeeds.
        /// </summary>
        private RestockPolicyModel SelectedRestockPolicy { get; set; }

        #region Constructors

        /// <summary>
        /// The form opens standalone with no preselected policy and no save callback.
        /// </summary>
        public RestockPolicyForm()
        {
            InitializeComponent();
            AuditButtonVisible = true;
        }

        /// <summary>
        /// Does nothing when no policy has been loaded.
        /// </summary>
        protected override void OnAudit()
        {
            if (SelectedRestockPolicy == null)
            {
                return;
            }
            ShowAuditHistory("RestockPolicy", SelectedRestockPolicy.Id);
        }

        /// <summary>
        /// Chains to the parameterless constructor, so InitializeComponent runs before the id and
        /// callback are stored.
        /// </summary>
        public RestockPolicyForm(int restockPolicyId, DataSavedEventHandler onRestockPolicySaved) : this()
        {
            this.restockPolicyId = restockPolicyId;
            this.onRestockPolicySaved = onRestockPolicySaved;
        }

        #endregion Constructors

        #region Events

        /// <summary>
        /// Loads the list, puts the form in search mode with the detail controls disabled, and then
        /// applies restockPolicyId.
        /// </summary>
        private void RestockPolicyForm_Load(object sender, EventArgs e)
        {
            ClientProxy.TryCatch(TryLoadRestockPolicies, Cursor, "Error loading promotions");
            SearchButtonVisible = false;
            DeleteButtonVisible = false;
            EnterSearchMode();

            // The order matters: OnNew clears the active row while isNew is still false, and only
            // after that is isNew set, so later row activations leave the new record alone.
            if (restockPolicyId == 0)
            {
                OnNew();
                isNew = true;
            }
            else if (restockPolicyId > 0)
            {
                // select loaded restock policy in grid
                RestockPolicyModel restockPolicy = restockPolicies.SingleOrDefault(s => s.Id == restockPolicyId);
                // A missing id gives an index of -1, and then nothing is selected.
                int loadedIndex = restockPolicies.IndexOf(restockPolicy);
                // Setting ActiveRow lets grdPolicies_AfterRowActivate load the record.
                // SingleOrDefault above would throw if two policies shared the same Id.
                if (loadedIndex >= 0)
                {
                    grdPolicies.ActiveRow = grdPolicies.Rows[loadedIndex];
                }
            }
            // Without the permission the New button is hidden, even though EnterSearchMode has
            // just enabled it.
            if (!Security.HasPermission(Permission.RestockPolicy))
            {
                NewButtonEnabled = false;
                NewButtonVisible = false;
            }
        }

        /// <summary>
        /// The checkbox decides whether inactive policies are fetched. Rebinding the grid to a new
        /// list drops any earlier row selection.
        /// </summary>
        private void TryLoadRestockPolicies()
        {
            restockPolicies = new BindingList<RestockPolicyModel>(ClientProxy.Instance.GetRestockPolicies(chkIncludeInactive.Checked));
            grdPolicies.DataSource = restockPolicies;
        }

        /// <summary>
        /// Fetches one policy by id and binds every detail control to it. OnNew passes id 0 along
        /// this same path to get a new record.
        /// </summary>
        private void LoadRestockPolicy(int id)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Cleared first so that a failed fetch leaves no earlier policy in place; the
            // exception goes up to LoadRecord, which displays it.
            SelectedRestockPolicy = null;
            SelectedRestockPolicy = ClientProxy.Instance.GetRestockPolicy(id);

            // bind controls.
            grdProducts.DataSource = SelectedRestockPolicy.Products;
            Binder.BindGrid(grdProducts, SelectedRestockPolicy.Products, 
                           new string[] { "Product", "Machines", "Lanes", "AveragePar", 
                                          "PackageSize", "MinimumServiceQty", "MinimumServicePercentOfPar", 
                                          "PackageSizePercentThreshold", "MinimumServiceSafetyDays" });
            // details
            Binder.BindTextEditor(txtCode, SelectedRestockPolicy, "Code");
            Binder.BindTextEditor(txtDescription, SelectedRestockPolicy, "Description");
            Binder.BindCheckBox(chkActive, SelectedRestockPolicy, "Active");
            Binder.BindNumericEditor(txtNoForecastOverRemotePercent, SelectedRestockPolicy, "NoForecastOverRemotePercent");
            Binder.BindCheckBox(chkAddForecastToRemoteDexMeters, SelectedRestockPolicy, "AddForecastToRemoteDexMeters");
            Binder.BindCheckEditor(chkMachineFillPercent, SelectedRestockPolicy, "UseMachineFillPercent");
            Binder.BindNumericEditor(numMachineFillPercent, SelectedRestockPolicy, "MachineFillPercent");
            Binder.BindCheckEditor(chkCashInMachine, SelectedRestockPolicy, "UseCashInMachine");
            Binder.BindCurrencyEditor(curCashInMachine, SelectedRestockPolicy, "CashInMachine");
            Binder.BindCheckEditor(chkMachinesWithEmptyLanes, SelectedRestockPolicy, "UseEmptyLanes");
            Binder.BindNumericEditor(numEmptyLaneThreshold, SelectedRestockPolicy, "EmptyLaneThreshold");
            Binder.BindCheckEditor(chkMachinesWithSoldoutItems, SelectedRestockPolicy, "UseSoldoutItems");
            Binder.BindNumericEditor(numSoldoutItemsThreshold, SelectedRestockPolicy, "SoldoutItemsThreshold");
            Binder.BindCheckEditor(chkMinimumItemsToPick, SelectedRestockPolicy, "UseMinimumItemsToPick");
            Binder.BindNumericEditor(numMinimumItemsToPick, SelectedRestockPolicy, "MinimumItemsToPick");
            Binder.BindCheckEditor(chkServiceWholeAccount, SelectedRestockPolicy, "ServiceWholeAccount");
            Binder.BindCheckEditor(chkUseRestockPointAsEmpty, SelectedRestockPolicy, "UseRestockPointAsEmpty");

            // top up stuff.
            Binder.BindCheckEditor(chkAlwaysTopUp, SelectedRestockPolicy, "AlwaysTopUp");
            Binder.BindNumericEditor(numAlwaysTopUpThreshold, SelectedRestockPolicy, "TopUpThreshold");

            // Binding ends in view mode, so fields are shown but not editable until the user
            // changes something.
            EnterViewMode();

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// With the checkbox cleared, only rows whose IsProductGroup is true stay visible and the
        /// ProductGroup column is hidden. With it checked, the filter is removed so every row
        /// shows, along with the ProductGroup column.
        /// </summary>
        private void ToggleShowSKUs()
        {
            UltraGridBand band = grdProducts.DisplayLayout.Bands[0];
            ColumnFilter filter = band.ColumnFilters["IsProductGroup"];
            FilterCondition condition = null;

            // Conditions are cleared on every call, so toggling never adds a second copy of the
            // filter.
            filter.ClearFilterConditions();

            if (!chkShowProductSKUs.Checked)
            {
                condition = new FilterCondition(FilterComparisionOperator.Equals, true);
                filter.FilterConditions.Add(condition);

                // hide product group column
                band.Columns["ProductGroup"].Hidden = true;
            }
            else
            {
                // show product group column
                band.Columns["ProductGroup"].Hidden = false;
            }

            // This is to make sure that the column eties(Product, ProductGroup) the width is fixed with certain width and refresh.
            GridHelper.SetColumnFixedWidths(band);
            band.Columns["Product"].ResetMaxWidth();
            band.Columns["ProductGroup"].ResetMaxWidth();

            GridHelper.AutoSizeGrid(grdProducts, PerformAutoSizeType.None);
            grdProducts.Refresh();
        }

        #region Grid Events

        /// <summary>
        /// Leaves Code, Description and Active on display. Description is renamed to show as
        /// "Policy" but is still addressed by its key, as the next lines do.
        /// </summary>
        private void grdPolicies_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            // Policy headers take a single line, unlike the three-line product headers.
            band.ColHeaderLines = 1;

            GridHelper.KeepNamedColumnsInBand(band, new string[] { "Description", "Code", "Active" });

            GridHelper.RenameColumnIfExists(band, "Description", "Policy");

            GridHelper.SetColumnFixedWidths(band);
            band.Columns["Description"].ResetMaxWidth();
            // format columns
            GridHelper.FormatGridColumns(grdPolicies, false);
            GridHelper.AutoSizeGrid(grdPolicies, PerformAutoSizeType.VisibleRows);
        }

        /// <summary>
        /// Reads the Id cell, so Id must stay in the band's data even though only three columns are
        /// kept for display. A null active row (as OnNew sets) loads nothing.
        /// </summary>
        private void grdPolicies_AfterRowActivate(object sender, EventArgs e)
        {
            if (grdPolicies.ActiveRow != null && !isNew)
            {
                // load restock policy
                LoadRecord(grdPolicies.ActiveRow.Cells["Id"].Value);
            }
        }

        /// <summary>
        /// Runs each time grdProducts gets a data source, so column layout and the SKU filter are
        /// applied again for each loaded policy.
        /// </summary>
        private void grdProducts_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];

            // Three header lines fit the longest captions below, for example "Min\nService\n% of
            // Par", which has two line breaks.
            band.ColHeaderLines = 3;

            // Ensure only required columns are displayed
            GridHelper.KeepNamedColumnsInBand(band, new string[] { "ProductGroup", "Product", "Machines", "Lanes",
                                                                            "AveragePar", "PackageSize",
                                                                            "MinimumServiceQty", "MinimumServicePercentOfPar",
                                                                            "PackageSizePercentThreshold", "MinimumServiceSafetyDays" });
            // Rename columns
            GridHelper.RenameColumnIfExists(band, "ProductGroup", "Product Group");
            GridHelper.RenameColumnIfExists(band, "Machines", "Machines");
            GridHelper.RenameColumnIfExists(band, "AveragePar", "Avg\nPar");
            GridHelper.RenameColumnIfExists(band, "PackageSize", "Pick\nMultiple");
            GridHelper.RenameColumnIfExists(band, "MinimumServiceQty", "Restock\nPoint");
            GridHelper.RenameColumnIfExists(band, "MinimumServicePercentOfPar", "Min\nService\n% of Par");
            GridHelper.RenameColumnIfExists(band, "PackageSizePercentThreshold", "Pkg Size\n%\nThreshold");
            GridHelper.RenameColumnIfExists(band, "MinimumServiceSafetyDays", "Safety\nDays");

            // format columns
            GridHelper.FormatGridColumns(grdProducts, false);
            // Shows one decimal place, so an average par of 12.34 appears as 12.3.
            band.Columns["AveragePar"].Format = "N1";

            band.Columns["PackageSize"].Header.ToolTipText = Strings.ProductParamaterToolTip_PackageSize;
            band.Columns["MinimumServiceQty"].Header.ToolTipText = Strings.ProductParamaterToolTip_MinimumServiceQty;
            band.Columns["MinimumServicePercentOfPar"].Header.ToolTipText = Strings.ProductParamaterToolTip_MinimumServicePercentOfPar;
            band.Columns["PackageSizePercentThreshold"].Header.ToolTipText = Strings.ProductParamaterToolTip_PackageSizePercentThreshold;
            band.Columns["MinimumServiceSafetyDays"].Header.ToolTipText = Strings.ProductParamaterToolTip_MinimumServiceSafetyDays;

            // Applies the current SKU checkbox state to the new layout.
            ToggleShowSKUs();
        }

        private void grdProducts_AfterCellUpdate(object sender, CellEventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// Blocks activation of the five descriptive columns. Only PackageSize, MinimumServiceQty,
        /// MinimumServicePercentOfPar, PackageSizePercentThreshold and MinimumServiceSafetyDays can
        /// be edited.
        /// </summary>
        private void grdProducts_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            if (e.Cell.Column.Key == "ProductGroup" || e.Cell.Column.Key == "Product" ||
                e.Cell.Column.Key == "Machines" || e.Cell.Column.Key == "Lanes" || e.Cell.Column.Key == "AveragePar")
                e.Cancel = true;
        }

        #endregion Grid Events

        #region Control Events

        private void chkActive_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void txtDescription_TextChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void txtCode_TextChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// EnterEditMode runs first because, through EnableControls, it enables the percent editor
        /// again from the new checked state. Unchecking then zeroes both the policy field and the
        /// editor.
        /// </summary>
        private void chkAddForecastToRemoteDexMeters_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();

            if (!chkAddForecastToRemoteDexMeters.Checked)
            {
                txtNoForecastOverRemotePercent.Value = SelectedRestockPolicy.NoForecastOverRemotePercent = 0;
            }
        }

        /// <summary>
        /// Unchecking zeroes the fill percent. Setting the editor fires
        /// numMachineFillPercent_ValueChanged, which also moves the track bar to 0.
        /// </summary>
        private void chkMachineFillPercent_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();

            if (!chkMachineFillPercent.Checked)
            {
                numMachineFillPercent.Value = SelectedRestockPolicy.MachineFillPercent = 0;
            }
        }

        private void txtNoForecastOverRemotePercent_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// Copies the editor value to the track bar. The track bar's own handler then returns
        /// because ToggleTracker is set, so the change stops there.
        /// </summary>
        private void numMachineFillPercent_ValueChanged(object sender, EventArgs e)
        {
            if (!ToggleTracker)
            {
                ToggleTracker = true;

                EnterEditMode();

                trkMachineFillPercent.Value = int.Parse(numMachineFillPercent.Value.ToString());

                ToggleTracker = false;
            }
        }

        /// <summary>
        /// Dragging to 70 sets SelectedRestockPolicy.MachineFillPercent and the editor to 70. The
        /// editor's handler is skipped by the guard.
        /// </summary>
        private void trkMachineFillPercent_ValueChanged(object sender, EventArgs e)
        {
            if (!ToggleTracker)
            {
                ToggleTracker = true;

                EnterEditMode();

                numMachineFillPercent.Value = SelectedRestockPolicy.MachineFillPercent = trkMachineFillPercent.Value;

                ToggleTracker = false;
            }
        }

        /// <summary>
        /// Unchecking zeroes the cash amount. The editor's ValueChanged then moves the track bar to
        /// 0 as well.
        /// </summary>
        private void chkCashInMachine_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();

            if (!chkCashInMachine.Checked)
            {
                curCashInMachine.Value = SelectedRestockPolicy.CashInMachine = 0;
            }
        }

        private void curCashInMachine_ValueChanged(object sender, EventArgs e)
        {
            if (!ToggleTracker)
            {
                ToggleTracker = true;

                EnterEditMode();

                // The currency value is converted to int because the track bar holds whole numbers
                // from 0 to 999.
                trkCashInMachine.Value = (int)curCashInMachine.Value;

                ToggleTracker = false;
            }
        }

        private void trkCashInMachine_ValueChanged(object sender, EventArgs e)
        {
            if (!ToggleTracker)
            {
                ToggleTracker = true;

                EnterEditMode();

                // Writes to the policy and the currency editor together, like the fill-percent
                // pair.
                curCashInMachine.Value = SelectedRestockPolicy.CashInMachine = trkCashInMachine.Value;

                ToggleTracker = false;
            }
        }

        private void chkMachinesWithEmptyLanes_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();

            if (!chkMachinesWithEmptyLanes.Checked)
            {
                numEmptyLaneThreshold.Value = SelectedRestockPolicy.EmptyLaneThreshold = 0;
            }
        }

        private void numEmptyLaneThreshold_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void chkMachinesWithSoldoutItems_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();

            if (!chkMachinesWithSoldoutItems.Checked)
            {
                numSoldoutItemsThreshold.Value = SelectedRestockPolicy.SoldoutItemsThreshold = 0;
            }
        }

        private void numSoldoutItemsThreshold_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void chkMinimumItemsToPick_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();

            if (!chkMinimumItemsToPick.Checked)
            {
                numMinimumItemsToPick.Value = SelectedRestockPolicy.MinimumItemsToPick = 0;
            }
        }

        private void numMinimumItemsToPick_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void chkServiceWholeAccount_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void grdProducts_CellChange(object sender, CellEventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// Refetches the list whenever the filter changes; this clears the current selection in the
        /// grid.
        /// </summary>
        private void chkIncludeInactive_CheckedChanged(object sender, EventArgs e)
        {
            ClientProxy.TryCatch(TryLoadRestockPolicies, Cursor, "Error loading promotions");
        }

        private void chkShowProductSKUs_CheckedChanged(object sender, EventArgs e)
        {
            ToggleShowSKUs();
        }

        private void chkUseRestockPointAsEmpty_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// The threshold is only used when "always add" is off. This line applies even when
        /// EnterEditMode returned early during binding.
        /// </summary>
        private void chkAlwaysTopUp_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();

            numAlwaysTopUpThreshold.Enabled = !chkAlwaysTopUp.Checked;
        }

        private void numAlwaysTopUpThreshold_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        #endregion

        #endregion Events

        #region Overrides

        /// <summary>
        /// Checks run in order and stop at the first failure. Each threshold is checked only while
        /// its checkbox is ticked, so the zero set on unchecking is never checked.
        /// </summary>
        protected override bool ValidateRecord()
        {
            // Validate Data
            if (!Validator.ValidateUltraTextBoxNotEmpty(txtCode, Strings.RestockPolicyForm_CodeCannotBeBlank))
            {
                return false;
            }

            if (!Validator.ValidateUltraTextBoxNotEmpty(txtDescription, Strings.RestockPolicyForm_DescriptionCannotBeBlank))
            {
                return false;
            }

            if (chkMachineFillPercent.Checked && !Validator.ValidateNumericEditorValueNotNull(numMachineFillPercent, Strings.RestockPolicyForm_MachineFillPercentIsRequired))
            {
                return false;
            }

            // Needs 1 to 999 while ticked, so a cash value of 0 fails here even though the editor
            // accepts 0.
            if (chkCashInMachine.Checked && !Validator.ValidateCurrencyEditorValueNotNull(curCashInMachine, 1, 999, Strings.RestockPolicyForm_CashInMachineIsRequired))
            {
                return false;
            }

            if (chkMachinesWithEmptyLanes.Checked && !Validator.ValidateNumericEditorValueNotNull(numEmptyLaneThreshold, Strings.RestockPolicyForm_numEmptyLaneThresholdIsRequired))
            {
                return false;
            }

            if (chkMachinesWithSoldoutItems.Checked && !Validator.ValidateNumericEditorValueNotNull(numSoldoutItemsThreshold, Strings.RestockPolicyForm_SoldOutItemIsRequired))
            {
                return false;
            }

            if (chkMinimumItemsToPick.Checked && !Validator.ValidateNumericEditorValueNotNull(numMinimumItemsToPick, Strings.RestockPolicyForm_MinimumItemsToPickIsRequired))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// The server's returned Id replaces the local one, which gives a new policy its real id.
        /// </summary>
        protected override void SaveRecord()
        {
            SelectedRestockPolicy.Id = ClientProxy.Instance.SaveRestockPolicy(SelectedRestockPolicy);
            // Cleared before reselecting so that grdPolicies_AfterRowActivate loads the saved
            // policy again.
            isNew = false;

            if (onRestockPolicySaved != null)
            {
                onRestockPolicySaved(this, new DataSavedEventArgs(SelectedRestockPolicy));
                // In callback mode the list is not reloaded; the form is marked to close.
                ShouldClose = true;
            }
            else
            {
                // reload promotions grid
                ClientProxy.TryCatch(TryLoadRestockPolicies, Cursor, "Error loading promotions");

                SearchButtonVisible = false;
                DeleteButtonVisible = false;
                EnterSearchMode();

                // select saved restock policy in grid
                int savedIndex = restockPolicies.IndexOf(restockPolicies.SingleOrDefault(s => s.Id == SelectedRestockPolicy.Id));
                // A saved policy missing from the reloaded list (for example, an inactive one
                // while inactive policies are hidden) leaves no row selected.
                if (savedIndex >= 0)
                {
                    grdPolicies.ActiveRow = grdPolicies.Rows[savedIndex];
                }
            }
        }

        /// <summary>
        /// Loads a new record through id 0, then switches to edit mode and clears the policy row,
        /// which has no entry for an unsaved policy.
        /// </summary>
        protected override void OnNew()
        {
            LoadRecord(0);
            EnterEditMode();
            grdPolicies.ActiveRow = null;
        }

        /// <summary>
        /// Every control handler calls this. The permission check keeps read-only users in view
        /// mode, and the IsBinding check stops values set during binding from counting as edits.
        /// </summary>
        protected override void EnterEditMode()
        {
            if (!Security.HasPermission(Permission.RestockPolicy))
            {
                return;
            }
            if (IsBinding)
            {
                return;
            }

            // The policy list and filter are locked so the user cannot switch policies in the
            // middle of an edit.
            grdPolicies.Enabled = false;
            chkIncludeInactive.Enabled = false;

            // enable fields for editing
            EnableControls(true);
            NewButtonEnabled = false;

            base.EnterEditMode();
        }

        /// <summary>
        /// Controls are enabled first so the base view mode starts from a known state. The policy
        /// list is then unlocked again.
        /// </summary>
        protected override void EnterViewMode()
        {
            // make sure all controls are enabled before disabling
            EnableControls(true);

            base.EnterViewMode();

            // enable fields for editing
            grdPolicies.Enabled = true;
            chkIncludeInactive.Enabled = true;

            NewButtonEnabled = Security.HasPermission(Permission.RestockPolicy);
        }

        /// <summary>
        /// Disables all detail controls, since no policy is loaded yet.
        /// </summary>
        protected override void EnterSearchMode()
        {
            base.EnterSearchMode();
            EnableControls(false);
            NewButtonEnabled = true;
        }

        /// <summary>
        /// The key must be a boxed int; any other type makes the cast throw, and that exception is
        /// caught and shown like a failed fetch. Returns false in that case.
        /// </summary>
        public override bool LoadRecord(object key)
        {
            try
            {
                LoadRestockPolicy((int)key);
            }
            catch (Exception ex)
            {
                ErrorHandler.Display(ex);
                return false;
            }
            finally
            {
                // Needed here else the appropriate events are not fired
                IsBinding = false;
            }

            return true;
        }

        /// <summary>
        /// Discards edits by fetching the current policy again by its Id, and leaves new-record
        /// mode.
        /// </summary>
        protected override void OnCancel()
        {
            base.OnCancel();
            LoadRecord(SelectedRestockPolicy.Id);
            isNew = false;
        }

        #endregion Overrides

        #region Methods

        /// <summary>
        /// Each dependent editor or track bar is enabled only when enable is true and its checkbox
        /// is ticked. The top-up threshold works the other way and is enabled only when
        /// chkAlwaysTopUp is cleared.
        /// </summary>
        private void EnableControls(bool enable)
        {
            chkActive.Enabled = enable;
            txtDescription.Enabled = enable;
            txtCode.Enabled = enable;
            txtNoForecastOverRemotePercent.Enabled = enable && chkAddForecastToRemoteDexMeters.Checked;
            chkAddForecastToRemoteDexMeters.Enabled = enable;

            chkMachineFillPercent.Enabled = enable;
            numMachineFillPercent.Enabled = enable && chkMachineFillPercent.Checked;

            chkCashInMachine.Enabled = enable;
            curCashInMachine.Enabled = enable && chkCashInMachine.Checked;

            chkMachinesWithEmptyLanes.Enabled = enable;
            numEmptyLaneThreshold.Enabled = enable && chkMachinesWithEmptyLanes.Checked;

            chkMachinesWithSoldoutItems.Enabled = enable;
            numSoldoutItemsThreshold.Enabled = enable && chkMachinesWithSoldoutItems.Checked;

            chkMinimumItemsToPick.Enabled = enable;
            numMinimumItemsToPick.Enabled = enable && chkMinimumItemsToPick.Checked;

            chkServiceWholeAccount.Enabled = enable;

            chkUseRestockPointAsEmpty.Enabled = enable;

            grdProducts.Enabled = enable;
            chkShowProductSKUs.Enabled = enable;

            trkMachineFillPercent.Enabled = enable && chkMachineFillPercent.Checked;
            trkCashInMachine.Enabled = enable && chkCashInMachine.Checked;

            // top up parameters.
            numAlwaysTopUpThreshold.Enabled = enable && !chkAlwaysTopUp.Checked;
            chkAlwaysTopUp.Enabled = enable;
        }

        /// <summary>
        /// Replaces the grid's own error handling with a warning box and keeps the cell in edit
        /// mode, so the user can correct the entry there.
        /// </summary>
        private void grdProducts_CellDataError(object sender, CellDataErrorEventArgs e)
        {
            e.RaiseErrorEvent = false;
            e.StayInEditMode = true;

            MessageBox.Show(Strings.ValueNotValidNumber, Strings.ValidationError, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        #endregion

        /// <summary>
        /// Key handling for the product grid is handed to GridHelper.
        /// </summary>
        private void grdProducts_KeyDown(object sender, KeyEventArgs e)
        {
            GridHelper.KeyDown(grdProducts, sender, e);
        }
    }
}
