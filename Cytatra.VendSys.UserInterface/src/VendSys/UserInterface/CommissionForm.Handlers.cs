/*
 * Event handlers for a commission editing form. Most control change events only call
 * EnterEditMode. The rest keep the defaults rates grid, the rate-option controls, the tab icons
 * and the per-location commission overrides in step with the shared model. Selecting a Location,
 * ModelCategory or Machine tab rebuilds its sub-tabs from the model's names. RefreshLocationTab
 * first makes sure a LocationCommission exists for the selected location, with one rate per
 * default product group, and only then binds the controls to it. While that refresh runs, the
 * IsBinding and refreshingLocationTab flags are raised so that change events fired by rebinding do
 * not count as user edits or start a second refresh.
 */
namespace Cytatra.VendSys.UserInterface
{
    using Infragistics.Win;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinTabControl;
    using Cytatra.VendSys.Core;
    using static Cytatra.VendSys.Model.Commission.CommissionModel;
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;
    using System.Data;

    public partial class CommissionForm
    {
        #region Defaults Tab

        #region Rates Grid

        /// <summary>
        /// Copies the values of the two grid-level editors onto every row of the defaults rates
        /// grid.
        /// </summary>
        private void btnApplyAll_Click(object sender, EventArgs e)
        {
            RateApplyAll(gridRates, numPercentGrid, numPervendGrid);
        }

        /// <summary>
        /// Visits every row in grid.Rows, not just the selected ones, and calls EnterEditMode once
        /// after the loop rather than once per row. With 12 rows and the editors at 5 and 0.10, all
        /// 12 rows end with PercentRate 5 and PervendRate 0.10.
        /// </summary>
        private void RateApplyAll(UltraGrid grid, UltraNumericEditor percentEditor, UltraNumericEditor pervendEditor)
        {
            foreach (UltraGridRow row in grid.Rows)
            {
                this.SetRateForGridCell(row, percentEditor, pervendEditor);
            }
            EnterEditMode();
        }

        /// <summary>
        /// An editor holding DBNull writes null into the cell, which clears that rate on the row.
        /// Any other value is unboxed as decimal, so the editor must hold a boxed decimal. Each
        /// column is handled on its own, so one editor can clear its rate while the other sets one.
        /// </summary>
        private void SetRateForGridCell(UltraGridRow row, UltraNumericEditor percentEditor, UltraNumericEditor pervendEditor)
        {
            decimal? percentRate = null;
            if (percentEditor.Value != DBNull.Value)
            {
                percentRate = (decimal)percentEditor.Value;
            }
            row.Cells["PercentRate"].Value = percentRate;

            decimal? pervendRate = null;
            if (pervendEditor.Value != DBNull.Value)
            {
                pervendRate = (decimal)pervendEditor.Value;
            }
            row.Cells["PervendRate"].Value = pervendRate;
            // Redraws the row so the new cell values show at once.
            row.Refresh();
        }

        private void grdRates_CurrentCellChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Any committed cell edit in the rates grid marks the form as edited.
        /// </summary>
        private void gridRates_AfterCellUpdate(object sender, CellEventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// Scans the selected cells and shows their rates in the grid-level editors only when the
        /// selection agrees. The first non-null rate in each column becomes the reference, nulls
        /// are ignored, and any later non-null value that differs sets the mixed flag. For example,
        /// rows with percent 5, null and 5 show 5, while rows with 5 and 7 count as mixed. Several
        /// cells from the same row are read repeatedly, which cannot change the outcome.
        /// </summary>
        private void grdRates_SelectionChanged(object sender, EventArgs e)
        {
            decimal? percentRate = null;
            decimal? pervendRate = null;
            bool mixedPercentRate = false;
            bool mixedPervendRate = false;

            foreach (UltraGridCell cell in gridRates.Selected.Cells)
            {
                CommissionRate rate = cell.Row.ListObject as CommissionRate;
                decimal? rowPercentRate = rate.PercentRate;
                decimal? rowPervendRate = rate.PervendRate;
                if (!percentRate.HasValue && rowPercentRate.HasValue)
                {
                    percentRate = rowPercentRate;
                }
                if (!pervendRate.HasValue && rowPervendRate.HasValue)
                {
                    pervendRate = rowPervendRate;
                }
                if (percentRate.HasValue && rowPercentRate.HasValue)
                {
                    if (percentRate.Value != rowPercentRate.Value)
                    {
                        mixedPercentRate = true;
                    }
                }
                if (pervendRate.HasValue && rowPervendRate.HasValue)
                {
                    if (pervendRate.Value != rowPervendRate.Value)
                    {
                        mixedPervendRate = true;
                    }
                }
            }

            // When the rates are mixed, the editor is left unchanged rather than cleared.
            if (!mixedPercentRate)
            {
                // Only values from 0 to 100 inclusive are pushed, so an out-of-range rate also
                // leaves the editor's earlier value in place.
                if (percentRate.HasValue && percentRate.Value >= 0 && percentRate.Value <= 100)
                {
                    numPercentGrid.Value = percentRate;
                }
            }
            if (!mixedPervendRate)
            {
                if (pervendRate.HasValue && pervendRate.Value >= 0 && pervendRate.Value <= 100)
                {
                    numPervendGrid.Value = pervendRate;
                }
            }
            // The Apply button is enabled exactly when at least one cell is selected.
            if (gridRates.Selected.Cells.Count > 0)
            {
                btnApply.Enabled = true;
            }
            else
            {
                btnApply.Enabled = false;
            }
        }

        /// <summary>
        /// Tells the user the value is invalid. ThrowException false stops the grid from rethrowing
        /// the error after the handler returns, and Cancel true cancels the operation that failed.
        /// </summary>
        private void grdRates_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            System.Windows.Forms.MessageBox.Show("The value entered is not valid.");
            e.ThrowException = false;
            e.Cancel = true;
        }

        /// <summary>
        /// Rebinding also fires value-change events, so only changes made outside binding mark the
        /// form as edited.
        /// </summary>
        private void grdRates_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!IsBinding)
            {
                EnterEditMode();
            }
        }

        /// <summary>
        /// Key handling is left to GridHelper so every rates grid behaves the same way.
        /// </summary>
        private void HandleGridKeyDown(UltraGrid grid, object sender, KeyEventArgs e)
        {
            GridHelper.KeyDown(grid, sender, e);
        }
        #endregion

        /// <summary>
        /// Changing the start date flags every default rate as modified, not only the rates the
        /// user edited.
        /// </summary>
        private void dtpFrom_ValueChanged(object sender, EventArgs e)
        {
            foreach (CommissionRate rate in model.Rates)
            {
                rate.IsModified = true;
            }
            EnterEditMode();
        }

        private void txtSurchargePercent_TextChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void txtSurchageAmount_TextChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void cmbSurchargeAccount_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// Besides marking the edit, this updates the Notes tab icon so that it tracks whether any
        /// notes are present.
        /// </summary>
        private void txtNotes_TextChanged(object sender, EventArgs e)
        {
            EnterEditMode();
            RefreshNotesTab();
        }

        /// <summary>
        /// Enter handlers select the whole contents so that typing replaces the old value instead
        /// of adding to it.
        /// </summary>
        private void txtSurchargePercent_Enter(object sender, EventArgs e)
        {
            this.txtSurchargePercent.SelectAll();
        }

        private void txtSurchargeAmount_Enter(object sender, EventArgs e)
        {
            this.txtSurchargeAmount.SelectAll();
        }

        private void cmbExemptMachines_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        #endregion

        private void chkExcludeDeposits_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// Surcharge accounts are loaded on demand the first time the list drops down, but only
        /// while surchargeAccountsLoaded is false.
        /// </summary>
        private void cmbSurchargeAccount_BeforeDropDown(object sender, CancelEventArgs e)
        {
            if (!surchargeAccountsLoaded)
            {
                LoadSurchargeAccounts();
            }
        }

        /// <summary>
        /// Typing into the combo also starts the load. It is skipped during binding so that values
        /// set by code do not trigger it.
        /// </summary>
        private void cmbSurchargeAccount_TextChanged(object sender, EventArgs e)
        {
            if (!surchargeAccountsLoaded && !IsBinding)
            {
                LoadSurchargeAccounts();
            }
        }

        /// <summary>
        /// UpdateRateOption runs before EnterEditMode so the controls are enabled to match the new
        /// mode before the form is marked edited.
        /// </summary>
        private void optRateOption_ValueChanged(object sender, EventArgs e)
        {
            UpdateRateOption();
            EnterEditMode();
        }

        /// <summary>
        /// A true value selects single-rate mode. That enables the two single-rate editors and
        /// disables the grid together with its editors and Apply buttons; false reverses every one
        /// of these. The cast requires the option set to hold a boxed bool. In grid mode Apply is
        /// enabled here regardless of selection, until grdRates_SelectionChanged next sets it from
        /// the selection.
        /// </summary>
        private void UpdateRateOption()
        {
            if ((bool)optRateOption.Value)
            {
                numPercentRate.Enabled = true;
                numPervendRate.Enabled = true;
                numPercentGrid.Enabled = false;
                numPervendGrid.Enabled = false;
                btnApply.Enabled = false;
                btnApplyAll.Enabled = false;
                gridRates.Enabled = false;
            }
            else
            {
                numPercentRate.Enabled = false;
                numPervendRate.Enabled = false;
                numPercentGrid.Enabled = true;
                numPervendGrid.Enabled = true;
                btnApply.Enabled = true;
                btnApplyAll.Enabled = true;
                gridRates.Enabled = true;
            }
        }

        private void optSalesType_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void numPercentRate_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void numPervendRate_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void cmbRoundingType_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void chkReportCommissionableOnly_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void cmbReportType_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void optPayableType_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void txtCardDeductionPercent_TextChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void txtCardDeductionPerVend_TextChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void txtCardDeductionFixed_TextChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void chkDeductRefunds_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void chkDeductWaste_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void txtWeeklyMachineExemption_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void txtMonthlyMachineHurdle_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void txtMonthlyHurdle_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void txtMonthlyGuarantee_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void txtPerMachineGuarantee_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// Selects the whole contents on entry so typing replaces the value.
        /// </summary>
        private void txtWeeklyMachineExemption_Enter(object sender, EventArgs e)
        {
            this.txtWeeklyMachineExemption.SelectAll();
        }

        private void numServiceStop_Enter(object sender, EventArgs e)
        {
            this.numServiceStop.SelectAll();
        }

        private void numServiceStop_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void txtMonthlyMachineHurdle_Enter(object sender, EventArgs e)
        {
            this.txtMonthlyMachineHurdle.SelectAll();
        }

        private void txtMonthlyHurdle_Enter(object sender, EventArgs e)
        {
            this.txtMonthlyHurdle.SelectAll();
        }

        private void txtMonthlyGuarantee_Enter(object sender, EventArgs e)
        {
            this.txtMonthlyGuarantee.SelectAll();
        }

        private void txtPerMachineGuarantee_Enter(object sender, EventArgs e)
        {
            this.txtPerMachineGuarantee.SelectAll();
        }

        private void txtSurchargePercent_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void numGrossSalesMultiplier_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void numGrossSalesMultiplier_Enter(object sender, EventArgs e)
        {
            this.numGrossSalesMultiplier.SelectAll();
        }

        private void cmbCommissionGroup_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void cmbPaymentType_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// The Notes tab shows image 1 whenever the notes contain any non-whitespace text.
        /// Whitespace-only notes count as empty and remove the image.
        /// </summary>
        private void RefreshNotesTab()
        {
            UltraTab tab = tabRates.Tabs["Notes"];
            if (!string.IsNullOrWhiteSpace(txtNotes.Text))
            {
                tab.Appearance.Image = images.Images[1];
                tab.Appearance.ImageHAlign = HAlign.Left;
                tab.Appearance.ImageVAlign = VAlign.Middle;
            }
            else
            {
                tab.Appearance.Image = null;
            }
        }

        /// <summary>
        /// Builds the sub-tabs for the Location, ModelCategory or Machine tab, but only when the
        /// selected tab's Tag is null. Each sub-tab is keyed and captioned by a name taken from the
        /// model. Its id comes from the first AssetLocation with that name, so every name must
        /// appear in AssetLocations or First throws. A sub-tab is bold when an active commission
        /// exists for that id.
        /// </summary>
        private void tabRates_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            if (e.Tab.Tag == null)
            {
                switch (e.Tab.Key)
                {
                    case "Location":
                        // Clearing first stops a repeat visit from adding duplicate sub-tabs.
                        this.tabLocations.Tabs.Clear();
                        foreach (string location in model.LocationNames)
                        {
                            UltraTab tab = this.tabLocations.Tabs.Add(location, location);
                            int locationId = model.AssetLocations.First(a => a.Location == location).LocationId;
                            if (model.LocationCommissions.Any(lc => lc.LocationId == locationId && lc.Active))
                            {
                                tab.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                            }
                            else
                            {
                                tab.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
                            }
                        }
                        // Binds the location controls to whichever location sub-tab is selected,
                        // creating its commission if needed.
                        RefreshLocationTab(true);
                        break;
                    // Same pattern as Location, but keyed by model category and matched on
                    // ModelCategoryId.
                    case "ModelCategory":
                        this.tabModelCategories.Tabs.Clear();
                        foreach(string modelCat in model.ModelCategoryNames)
                        {
                            UltraTab tab = this.tabModelCategories.Tabs.Add(modelCat, modelCat);
                            int modelCategoryId = model.AssetLocations.First(a => a.ModelCategory == modelCat).ModelCategoryId;
                            if (model.LocationCommissions.Any(lc => lc.ModelCategoryId == modelCategoryId && lc.Active))
                            {
                                tab.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                            }else
                            {
                                tab.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
                            }
                        }
                        RefreshModelCategoryTab(true);
                        break;
                    // Same pattern again, keyed by asset number and matched on AssetId.
                    case "Machine":
                        this.tabMachines.Tabs.Clear();
                        foreach (string machine in model.MachineNames)
                        {
                            UltraTab tab = this.tabMachines.Tabs.Add(machine, machine);
                            int assetId = model.AssetLocations.First(a => a.AssetNumber == machine).AssetId;
                            if (model.LocationCommissions.Any(lc => lc.AssetId == assetId && lc.Active))
                            {
                                tab.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                            }
                            else
                            {
                                tab.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
                            }
                        }
                        RefreshMachineTab(true);
                        break;
                }
            }
        }

        /// <summary>
        /// Brings all three override-tab icons up to date with the model in one call.
        /// </summary>
        private void RefreshTabIcons()
        {
            RefreshLocationTabIcon();
            RefreshModelCategoryTabIcon();
            RefreshMachineTabIcon();
        }

        /// <summary>
        /// Commissions in LocationCommissions are told apart by which id is set. The Machine tab
        /// shows image 1 when any active commission has an AssetId.
        /// </summary>
        private void RefreshMachineTabIcon()
        {
            UltraTab tab = this.tabRates.Tabs["Machine"];
            if (model.LocationCommissions.Any(lc => lc.Active && lc.AssetId != null))
            {
                tab.Appearance.Image = images.Images[1];
                tab.Appearance.ImageHAlign = HAlign.Left;
                tab.Appearance.ImageVAlign = VAlign.Middle;
            }
            else
            {
                tab.Appearance.Image = null;
            }
        }

        /// <summary>
        /// Shows the icon when any active commission has a ModelCategoryId.
        /// </summary>
        private void RefreshModelCategoryTabIcon()
        {
            UltraTab tab = this.tabRates.Tabs["ModelCategory"];
            if(model.LocationCommissions.Any(lc => lc.Active && lc.ModelCategoryId != null))
            {
                tab.Appearance.Image = images.Images[1];
                tab.Appearance.ImageHAlign = HAlign.Left;
                tab.Appearance.ImageVAlign = VAlign.Middle;
            }
            else
            {
                tab.Appearance.Image = null;
            }
        }

        /// <summary>
        /// Shows the icon when any active commission has a LocationId.
        /// </summary>
        private void RefreshLocationTabIcon()
        {
            UltraTab tab = this.tabRates.Tabs["Location"];
            if(model.LocationCommissions.Any(lc => lc.Active && lc.LocationId != null))
            {
                tab.Appearance.Image = images.Images[1];
                tab.Appearance.ImageHAlign = HAlign.Left;
                tab.Appearance.ImageVAlign = VAlign.Middle;
            }
            else
            {
                tab.Appearance.Image = null;
            }
        }

        /// <summary>
        /// Maps the selected location sub-tab's key, which is the location name, back to its id
        /// through the first matching AssetLocation. A sub-tab must be selected.
        /// </summary>
        private int SelectedLocationId {
            get
            {
                string selectedLocation = this.tabLocations.SelectedTab.Key;
                return model.AssetLocations.First((AssetLocation al) => al.Location == selectedLocation).LocationId;
            }
        }

        /// <summary>
        /// Returns null when the location has no commission yet. SingleOrDefault throws if two
        /// commissions share the LocationId, so at most one per location may exist. Each access
        /// runs the SelectedLocationId lookup again.
        /// </summary>
        private LocationCommission SelectedLocationCommission
        {
            get
            {
                return model.LocationCommissions.SingleOrDefault(lc => lc.LocationId == SelectedLocationId);
            }
        }

        /// <summary>
        /// Makes sure the selected location has a commission and a rate row for each default
        /// product group. A new commission starts inactive, in single-rate mode, with sales type 1,
        /// a multiplier of 1.0 and a temporary negative id.
        /// </summary>
        private void AddNewLocationCommission()
        {
            if (SelectedLocationCommission == null)
            {
                model.LocationCommissions.Add(new LocationCommission()
                {
                    LocationId = SelectedLocationId,
                    Id = GetNextLocationCommissionId(),
                    SalesTypeId = 1,
                    UseSingleRate = true,
                    Active = false,
                    GrossSalesMultiplier = 1.0m
                });
            }

            // Takes a snapshot of the location's existing rates before any are added.
            var locationRates = model.LocationCommissionRates.Where(r => r.LocationCommissionId == SelectedLocationCommission.Id).ToList();
            // A missing product group is copied from the defaults with its current rates. An
            // existing one keeps its own rates and only takes the default's description. With
            // defaults A and B and a location that has only A, B is added at the default rates
            // while A keeps its own percent.
            foreach (var rate in model.Rates)
            {
                var locationRate = locationRates.SingleOrDefault(lr => lr.ProductGroupId == rate.ProductGroupId);
                if (locationRate == null)
                {
                    model.LocationCommissionRates.Add(new LocationCommissionRate()
                    {
                        LocationCommissionId = SelectedLocationCommission.Id,
                        ProductGroupId = rate.ProductGroupId,
                        Description = rate.Description,
                        PercentRate = rate.PercentRate,
                        PervendRate = rate.PervendRate
                    });
                }
                else
                {
                    locationRate.Description = rate.Description;
                }
            }
        }

        /// <summary>
        /// Rebuilds the location panel for the selected sub-tab. Both flags stay raised throughout
        /// so the change events fired by binding and enabling are ignored. doDataBinding is false
        /// when called from the Active checkbox, since the controls are already bound to the same
        /// commission.
        /// </summary>
        private void RefreshLocationTab(bool doDataBinding)
        {
            refreshingLocationTab = true;
            this.IsBinding = true;

            // The grid is detached before the commission and its rates are created, and is
            // reattached only in the active branch.
            this.gridLocationRates.DataSource = null;
            AddNewLocationCommission();

            if (doDataBinding)
            {
                Binder.BindOptionSet(optLocationRateOption, SelectedLocationCommission, "UseSingleRate");
                Binder.BindOptionSet(optLocationSalesType, SelectedLocationCommission, "SalesTypeId");
                Binder.BindCheckBox(chkLocationActive, SelectedLocationCommission, "Active");
                Binder.BindNumericEditor(numLocationPercentRate, SelectedLocationCommission, "PercentRate");
                Binder.BindNumericEditor(numLocationPervendRate, SelectedLocationCommission, "PervendRate");
                Binder.BindNumericEditor(numLocationGrossSalesMultiplier, SelectedLocationCommission, "GrossSalesMultiplier");
            }

            // The checkbox is read rather than the model. After binding it shows the commission's
            // Active value, and after a user click it shows the new choice.
            if (chkLocationActive.Checked == true)
            {
                this.tabLocations.SelectedTab.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                this.optLocationRateOption.Enabled = true;
                this.optLocationSalesType.Enabled = true;
                this.numLocationGrossSalesMultiplier.Enabled = true;
                RefreshLocationRateOption();
                BindLocationRatesGrid();
            }
            else
            {
                this.tabLocations.SelectedTab.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
                this.numLocationPercentRate.Enabled = false;
                this.numLocationPervendRate.Enabled = false;
                this.optLocationRateOption.Enabled = false;
                this.optLocationSalesType.Enabled = false;
                this.numLocationGrossSalesMultiplier.Enabled = false;
                this.locationFillPanel.Enabled = false;
            }
            refreshingLocationTab = false;
            this.IsBinding = false;
        }

        /// <summary>
        /// Shows only the rates of the selected commission, sorted by description. ToList builds a
        /// new list on every call, so the grid holds a filtered snapshot of the rate objects.
        /// </summary>
        private void BindLocationRatesGrid()
        {
            this.gridLocationRates.DataSource =
                model.LocationCommissionRates
                    .Where(r => r.LocationCommissionId == SelectedLocationCommission.Id)
                    .OrderBy(r => r.Description).ToList();
        }

        private void gridLocationRates_KeyDown(object sender, KeyEventArgs e)
        {
            HandleGridKeyDown(gridLocationRates, sender, e);
        }

        /// <summary>
        /// Uses the same layout setup as the other rates grids.
        /// </summary>
        private void gridLocationRates_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            OnRatesGridInitializeLayout(e);
        }

        /// <summary>
        /// Before the controls are rebound, EndCurrentEdit pushes any pending edits in the bound
        /// controls into the commission of the tab being left. Without it, a value typed just
        /// before switching could be lost. The step is skipped when there was no previous tab or
        /// that location has no commission.
        /// </summary>
        private void tabLocations_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            if (e.PreviousSelectedTab != null)
            {
                string previousLocation = e.PreviousSelectedTab.Key;
                int previousLocationId = model.AssetLocations.First((AssetLocation al) => al.Location == previousLocation).LocationId;
                LocationCommission previousCommission = model.LocationCommissions.SingleOrDefault(lc => lc.LocationId == previousLocationId);
                if (previousCommission != null)
                {
                    this.BindingContext[previousCommission].EndCurrentEdit();
                }
            }
            RefreshLocationTab(true);
        }

        /// <summary>
        /// A user click re-runs the refresh without rebinding and marks the form as edited. A
        /// change caused by the refresh itself is ignored, but the Location tab icon is refreshed
        /// in both cases.
        /// </summary>
        private void chkLocationActive_CheckedChanged(object sender, EventArgs e)
        {
            if (!refreshingLocationTab)
            {
                RefreshLocationTab(false);
                EnterEditMode();
            }
            RefreshLocationTabIcon();
        }

        /// <summary>
        /// Gives unsaved commissions negative ids that count down, so they never collide with
        /// positive ids. Min over an empty nullable sequence is null, which gives -1. Ids {12, 30}
        /// also give -1, ids {5, -1} give -2, and ids {-3} give -4.
        /// </summary>
        private int GetNextLocationCommissionId()
        {
            int? minId = model.LocationCommissions.Select(lc => lc.Id as int?).Min();
            return (minId ?? 1) > 0 ? -1 : (int)minId - 1;
        }
    }
}
