/*
 * Event handling for the commission form's rate tabs: a default location rate, one tab per model
 * category, one tab per machine, and a grid of commission deductions. Selecting a category or
 * machine tab commits pending edits on the previous tab's commission. It then makes sure the model
 * holds a commission and one rate per product group for the new tab, binds the editors to that
 * commission, and enables controls from its Active and single-rate flags. The
 * refreshingModelCategoryTab, refreshingMachineTab and IsBinding flags are set around each refresh
 * so that events raised by rebinding do not start another refresh. User edits in these handlers
 * mostly end in EnterEditMode. The deduction grid hides deduction types already in use from its
 * drop-down, and deletes rows whose type is set to id 0.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;

using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Commission;
using Cytatra.VendSys.Reports;
using Cytatra.VendSys.Resources;
using Cytatra.VendSys.UserControls;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace Cytatra.VendSys.UserInterface
{
    public partial class CommissionForm : BaseDataForm
    {
        #region Data Entry Controls

        #region Default Controls

        /// <summary>
        /// Refreshes the enabled state before entering edit mode, so the editors match the new
        /// choice as soon as it is made.
        /// </summary>
        private void optLocationRateOption_ValueChanged(object sender, EventArgs e)
        {
            RefreshLocationRateOption();
            EnterEditMode();
        }

        /// <summary>
        /// Value is unboxed straight to bool, so it must hold a boolean. True enables the two
        /// single-rate editors and disables the per-product-group panel; false does the reverse.
        /// Exactly one of the two ways of entering rates is editable at a time.
        /// </summary>
        private void RefreshLocationRateOption()
        {
            if ((bool)optLocationRateOption.Value)
            {
                numLocationPercentRate.Enabled = true;
                numLocationPervendRate.Enabled = true;
                locationFillPanel.Enabled = false;
            }
            else
            {
                numLocationPercentRate.Enabled = false;
                numLocationPervendRate.Enabled = false;
                locationFillPanel.Enabled = true;
            }
        }

        /// <summary>
        /// The location grid has its own event but uses the same cell-activation rule as the model
        /// category and machine rate grids.
        /// </summary>
        private void gridLocationRates_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            OnRatesGridBeforeCellActivate(e);
        }

        /// <summary>
        /// Apply and Apply All share RateApply and RateApplyAll with the other two rate grids. Each
        /// call passes this tab's grid and its own percent and pervend editors.
        /// </summary>
        private void btnLocationApply_Click(object sender, EventArgs e)
        {
            RateApply(gridLocationRates, numPercentLocationGrid, numPervendLocationGrid);
        }

        private void btnLocationApplyAll_Click(object sender, EventArgs e)
        {
            RateApplyAll(gridLocationRates, numPercentLocationGrid, numPervendLocationGrid);
        }

        /// <summary>
        /// Selecting the whole value on entry means the first key typed replaces the number instead
        /// of adding to it.
        /// </summary>
        private void numPercentLocationGrid_Enter(object sender, EventArgs e)
        {
            numPercentLocationGrid.SelectAll();
        }

        private void numPervendLocationGrid_Enter(object sender, EventArgs e)
        {
            numPervendLocationGrid.SelectAll();
        }

        /// <summary>
        /// These handlers only change the form's edit state; the bound values themselves are not
        /// touched here.
        /// </summary>
        private void optLocationSalesType_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void numLocationPercentRate_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void numLocationPervendRate_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void gridLocationRates_AfterCellUpdate(object sender, CellEventArgs e)
        {
            EnterEditMode();
        }

        private void numLocationGrossSalesMultiplier_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        #endregion

        #region Model Category Controls

        /// <summary>
        /// Maps the selected tab's Key, a ModelCategory value, to its id through the first matching
        /// asset location. First throws if no asset location has that category, so every tab key
        /// must match one.
        /// </summary>
        private int SelectedModelCategoryId
        {
            get
            {
                var selectedModelCategory = tabModelCategories.SelectedTab.Key;
                return model.AssetLocations.First(al => al.ModelCategory == selectedModelCategory).ModelCategoryId;
            }
        }

        /// <summary>
        /// Looked up again on every access, with no caching. After AddNewModelCategoryCommission
        /// adds a commission, the next read returns the new object. SingleOrDefault throws if two
        /// commissions share the category id.
        /// </summary>
        private CommissionModel.LocationCommission SelectedModelCategoryCommission
        {
            get { return model.LocationCommissions.SingleOrDefault(lc => lc.ModelCategoryId == SelectedModelCategoryId); }
        }

        /// <summary>
        /// Makes sure the selected category has a commission, then brings its rates in line with
        /// model.Rates, matched by ProductGroupId. Example: model.Rates has groups 1, 2 and 3, and
        /// the commission has rates for 1 and 3. A rate for group 2 is added with the default
        /// percent and pervend values, while 1 and 3 keep their rates and only have their
        /// descriptions refreshed. Rates for groups missing from model.Rates are left alone.
        /// </summary>
        private void AddNewModelCategoryCommission()
        {
            // A new commission starts inactive, on sales type 1, with a single rate and a
            // multiplier of 1.0. Its tab therefore shows in normal weight with its editors
            // disabled until Active is ticked.
            if (SelectedModelCategoryCommission == null)
            {
                model.LocationCommissions.Add(new CommissionModel.LocationCommission
                {
                    ModelCategoryId = SelectedModelCategoryId,
                    Id = GetNextLocationCommissionId(),
                    SalesTypeId = 1,
                    UseSingleRate = true,
                    Active = false,
                    GrossSalesMultiplier = 1.0M
                });
            }

            // Taken after the possible Add, so the property now resolves to the commission that is
            // sure to exist. ToList fixes the set before new rates are appended to the same model
            // list.
            var existingRates = model.LocationCommissionRates.Where(r => r.LocationCommissionId == SelectedModelCategoryCommission.Id).ToList();

            foreach (var rate in model.Rates)
            {
                // SingleOrDefault throws if the commission already has two rates for the same
                // product group.
                var existingRate = existingRates.SingleOrDefault(lr => lr.ProductGroupId == rate.ProductGroupId);
                if (existingRate == null)
                {
                    model.LocationCommissionRates.Add(new CommissionModel.LocationCommissionRate
                    {
                        LocationCommissionId = SelectedModelCategoryCommission.Id,
                        ProductGroupId = rate.ProductGroupId,
                        Description = rate.Description,
                        PercentRate = rate.PercentRate,
                        PervendRate = rate.PervendRate
                    });
                }
                else
                {
                    // Only the description is synced. Percent and pervend values the user has
                    // already edited are kept.
                    existingRate.Description = rate.Description;
                }
            }
        }

        /// <summary>
        /// doDataBinding is true when the tab changes and false when only the Active check box
        /// changed. In the false case the existing bindings already point at the right commission.
        /// </summary>
        private void RefreshModelCategoryTab(bool doDataBinding)
        {
            // Both flags stay set until the end of the method. This keeps
            // chkModelCategoryActive_CheckedChanged, which fires when the check box is rebound,
            // from refreshing the tab again.
            refreshingModelCategoryTab = true;
            IsBinding = true;
            // The grid is detached before rates are added to the model list. It is bound again
            // only when the commission is active; an inactive commission leaves the grid empty.
            gridModelCategoryRates.DataSource = null;
            AddNewModelCategoryCommission();

            if (doDataBinding)
            {
                Binder.BindOptionSet(optModelCategoryRateOption, SelectedModelCategoryCommission, "UseSingleRate");
                Binder.BindOptionSet(optModelCategorySalesType, SelectedModelCategoryCommission, "SalesTypeId");

                Binder.BindCheckBox(chkModelCategoryActive, SelectedModelCategoryCommission, "Active");
                Binder.BindNumericEditor(numModelCategoryPercentRate, SelectedModelCategoryCommission, "PercentRate");
                Binder.BindNumericEditor(numModelCategoryPervendRate, SelectedModelCategoryCommission, "PervendRate");
                Binder.BindNumericEditor(numModelGrossSalesMultiplier, SelectedModelCategoryCommission, "GrossSalesMultiplier");
            }


            // Read after binding. On a tab change this is the commission's stored Active value; on
            // a check box change it is the value the user just set.
            if (chkModelCategoryActive.Checked)
            {
                // Active categories are shown in bold, so the tab strip shows at a glance which
                // categories carry their own commission.
                tabModelCategories.SelectedTab.Appearance.FontData.Bold = DefaultableBoolean.True;

                optModelCategoryRateOption.Enabled = true;
                optModelCategorySalesType.Enabled = true;
                numModelGrossSalesMultiplier.Enabled = true;
                // The single-rate editors and the fill panel are left to
                // RefreshModelCategoryRateOption here, so they follow the rate option. In the
                // inactive branch they are all disabled regardless of it.
                RefreshModelCategoryRateOption();
                BindModelCategoryRatesGrid();
            }
            else
            {
                tabModelCategories.SelectedTab.Appearance.FontData.Bold = DefaultableBoolean.False;

                numModelCategoryPercentRate.Enabled = false;
                numModelCategoryPervendRate.Enabled = false;
                optModelCategoryRateOption.Enabled = false;
                optModelCategorySalesType.Enabled = false;
                numModelGrossSalesMultiplier.Enabled = false;
                // Disabling the panel here overrides the rate option, so nothing in the rates area
                // can be edited while the commission is inactive.
                modelCategoryFillPanel.Enabled = false;
            }

            refreshingModelCategoryTab = false;
            IsBinding = false;
        }

        private void BindModelCategoryRatesGrid()
        {
            // Shows only the selected commission's rates, ordered by description. ToList hands the
            // grid a separate list, but its items are the model's own rate objects, so edits in
            // the grid reach the model.
            gridModelCategoryRates.DataSource = model.LocationCommissionRates
                .Where(r => r.LocationCommissionId == SelectedModelCategoryCommission.Id)
                .OrderBy(r => r.Description).ToList();
        }

        private void gridModelCategoryRates_KeyDown(object sender, KeyEventArgs e)
        {
            HandleGridKeyDown(gridModelCategoryRates, sender, e);
        }

        private void gridModelCategoryRates_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            OnRatesGridInitializeLayout(e);
        }

        private void gridModelCategoryRates_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            OnRatesGridBeforeCellActivate(e);
        }

        private void gridModelCategoryRates_AfterCellUpdate(object sender, CellEventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// Runs EndCurrentEdit on the previous commission before rebinding. Values still pending in
        /// the bound editors are pushed into the commission being left instead of being lost or
        /// written to the newly selected one.
        /// </summary>
        private void tabModelCategories_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            var previousModelTab = e.PreviousSelectedTab;
            // PreviousSelectedTab is null on the first selection, and then there is nothing to
            // commit. The key lookup mirrors SelectedModelCategoryId, so an unmatched key throws
            // here as well.
            var previousModelCommission = previousModelTab == null ? null : model.LocationCommissions.SingleOrDefault(lc => lc.ModelCategoryId == model.AssetLocations.First(al => al.ModelCategory == previousModelTab.Key).ModelCategoryId);
            if (previousModelCommission != null)
            {
                BindingContext[previousModelCommission].EndCurrentEdit();
            }
            
            // Full rebind, because every editor must now point at the newly selected category's
            // commission.
            RefreshModelCategoryTab(true);
        }

        /// <summary>
        /// During a refresh the check box changes because of binding, so only the icon is updated.
        /// A user toggle re-evaluates the enabled state without rebinding and marks the form as
        /// edited.
        /// </summary>
        private void chkModelCategoryActive_CheckedChanged(object sender, EventArgs e)
        {
            if (!refreshingModelCategoryTab)
            {
                RefreshModelCategoryTab(false);
                EnterEditMode();
            }

            // Runs in both cases, so the tab icon also follows Active values loaded by binding.
            RefreshModelCategoryTabIcon();
        }

        private void optModelCategoryRateOption_ValueChanged(object sender, EventArgs e)
        {
            RefreshModelCategoryRateOption();
            EnterEditMode();
        }

        private void optModelCategorySalesType_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// Same rule as RefreshLocationRateOption, applied to the model category editors and panel.
        /// </summary>
        private void RefreshModelCategoryRateOption()
        {
            if ((bool)optModelCategoryRateOption.Value)
            {
                numModelCategoryPercentRate.Enabled = true;
                numModelCategoryPervendRate.Enabled = true;
                modelCategoryFillPanel.Enabled = false;
            }
            else
            {
                numModelCategoryPercentRate.Enabled = false;
                numModelCategoryPervendRate.Enabled = false;
                modelCategoryFillPanel.Enabled = true;
            }
        }

        /// <summary>
        /// Apply and Apply All use this tab's grid and its own pair of percent and pervend editors.
        /// </summary>
        private void btnModelCategoryApply_Click(object sender, EventArgs e)
        {
            RateApply(gridModelCategoryRates, numPercentModelCategoryGrid, numPervendModelCategoryGrid);
        }

        private void btnModelCategoryApplyAll_Click(object sender, EventArgs e)
        {
            RateApplyAll(gridModelCategoryRates, numPercentModelCategoryGrid, numPervendModelCategoryGrid);
        }

        private void numPercentModelCategoryGrid_Enter(object sender, EventArgs e)
        {
            numPercentModelCategoryGrid.SelectAll();
        }

        private void numPervendModelCategoryGrid_Enter(object sender, EventArgs e)
        {
            numPervendModelCategoryGrid.SelectAll();
        }

        private void numModelCategoryPercentRate_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void numModelCategoryPervendRate_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void numModelGrossSalesMultiplier_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        #endregion

        #region Asset Controls

        /// <summary>
        /// Same lookup as SelectedModelCategoryId, with tab keys matched against AssetNumber. First
        /// throws when no asset location carries the key.
        /// </summary>
        private int SelectedAssetId
        {
            get
            {
                var selectedAsset = tabMachines.SelectedTab.Key;
                return model.AssetLocations.First(al => al.AssetNumber == selectedAsset).AssetId;
            }
        }

        /// <summary>
        /// Resolved afresh on every read, like SelectedModelCategoryCommission. Commissions are
        /// matched by AssetId instead of category id, and SingleOrDefault throws on duplicates.
        /// </summary>
        private CommissionModel.LocationCommission SelectedMachineCommission
        {
            get { return model.LocationCommissions.SingleOrDefault(lc => lc.AssetId == SelectedAssetId); }
        }

        /// <summary>
        /// Same steps as AddNewModelCategoryCommission, for the selected machine. If there is no
        /// commission, a new inactive one with default values is added. Then a rate is added for
        /// each product group missing from the commission, and only the descriptions of existing
        /// rates are refreshed.
        /// </summary>
        private void AddNewAssetCommission()
        {
            if (SelectedMachineCommission == null)
            {
                model.LocationCommissions.Add(new CommissionModel.LocationCommission
                {
                    AssetId = SelectedAssetId,
                    Id = GetNextLocationCommissionId(),
                    SalesTypeId = 1,
                    UseSingleRate = true,
                    Active = false,
                    GrossSalesMultiplier = 1.0M
                });
            }

            // Evaluated after the possible Add, so it always finds the machine's commission. The
            // snapshot is taken before new rates are appended.
            var existingRates = model.LocationCommissionRates.Where(r => r.LocationCommissionId == SelectedMachineCommission.Id).ToList();

            foreach (var rate in model.Rates)
            {
                var existingRate = existingRates.SingleOrDefault(lr => lr.ProductGroupId == rate.ProductGroupId);
                if (existingRate == null)
                {
                    model.LocationCommissionRates.Add(new CommissionModel.LocationCommissionRate
                    {
                        LocationCommissionId = SelectedMachineCommission.Id,
                        ProductGroupId = rate.ProductGroupId,
                        Description = rate.Description,
                        PercentRate = rate.PercentRate,
                        PervendRate = rate.PervendRate
                    });
                }
                else
                {
                    existingRate.Description = rate.Description;
                }
            }
        }

        /// <summary>
        /// Mirrors RefreshModelCategoryTab for the machine controls. Pass true after a tab change
        /// so the editors bind to the new machine's commission, and false when only Active changed.
        /// </summary>
        private void RefreshMachineTab(bool doDataBinding)
        {
            refreshingMachineTab = true;
            IsBinding = true;
            // The grid stays detached unless the commission turns out to be active below.
            gridMachineRates.DataSource = null;
            AddNewAssetCommission();
            
            if (doDataBinding)
            {
                Binder.BindOptionSet(optMachineRateOption, SelectedMachineCommission, "UseSingleRate");
                Binder.BindOptionSet(optMachineSalesType, SelectedMachineCommission, "SalesTypeId");

                Binder.BindCheckBox(chkMachineActive, SelectedMachineCommission, "Active");
                Binder.BindNumericEditor(numMachinePercentRate, SelectedMachineCommission, "PercentRate");
                Binder.BindNumericEditor(numMachinePervendRate, SelectedMachineCommission, "PervendRate");
                Binder.BindNumericEditor(numMachineGrossSalesMultiplier, SelectedMachineCommission, "GrossSalesMultiplier");
            }
            

            // Active machines get a bold tab and enabled controls. For inactive ones every editor
            // and the fill panel are disabled, whatever the rate option says.
            if (chkMachineActive.Checked)
            {
                tabMachines.SelectedTab.Appearance.FontData.Bold = DefaultableBoolean.True;

                optMachineRateOption.Enabled = true;
                optMachineSalesType.Enabled = true;
                numMachineGrossSalesMultiplier.Enabled = true;
                RefreshMachineRateOption();
                BindMachineRatesGrid();
            }
            else
            {
                tabMachines.SelectedTab.Appearance.FontData.Bold = DefaultableBoolean.False;

                numMachinePercentRate.Enabled = false;
                numMachinePervendRate.Enabled = false;
                optMachineRateOption.Enabled = false;
                optMachineSalesType.Enabled = false;
                numMachineGrossSalesMultiplier.Enabled = false;
                machineFillPanel.Enabled = false;
            }

            refreshingMachineTab = false;
            IsBinding = false;
        }

        /// <summary>
        /// Lists the selected machine's rates by description; the grid edits the model's rate
        /// objects directly.
        /// </summary>
        private void BindMachineRatesGrid()
        {
            gridMachineRates.DataSource = model.LocationCommissionRates
                .Where(r => r.LocationCommissionId == SelectedMachineCommission.Id)
                .OrderBy(r => r.Description).ToList();
        }

        private void gridMachineRates_KeyDown(object sender, KeyEventArgs e)
        {
            HandleGridKeyDown(gridMachineRates, sender, e);
        }

        private void gridMachineRates_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            OnRatesGridInitializeLayout(e);
        }

        private void gridMachineRates_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            OnRatesGridBeforeCellActivate(e);
        }

        private void gridMachineRates_AfterCellUpdate(object sender, CellEventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// Commits pending edits to the machine commission being left, then rebinds to the new
        /// machine. A null previous tab, as on the first selection, skips the commit.
        /// </summary>
        private void tabMachines_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            var previousMachineTab = e.PreviousSelectedTab;
            var previousMachineCommission = previousMachineTab == null ? null : model.LocationCommissions.SingleOrDefault(lc => lc.AssetId == model.AssetLocations.First(al => al.AssetNumber == previousMachineTab.Key).AssetId);
            if (previousMachineCommission != null)
            {
                BindingContext[previousMachineCommission].EndCurrentEdit();
            }
            
            RefreshMachineTab(true);
        }

        /// <summary>
        /// The refreshingMachineTab guard prevents a second refresh while RefreshMachineTab is
        /// rebinding this check box.
        /// </summary>
        private void chkMachineActive_CheckedChanged(object sender, EventArgs e)
        {
            if (!refreshingMachineTab)
            {
                RefreshMachineTab(false);
                EnterEditMode();
            }

            RefreshMachineTabIcon();
        }

        private void optMachineRateOption_ValueChanged(object sender, EventArgs e)
        {
            RefreshMachineRateOption();
            EnterEditMode();
        }

        private void optMachineSalesType_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// True enables the single-rate editors and disables the fill panel; false does the
        /// reverse. The value must be a boolean.
        /// </summary>
        private void RefreshMachineRateOption()
        {
            if ((bool)optMachineRateOption.Value)
            {
                numMachinePercentRate.Enabled = true;
                numMachinePervendRate.Enabled = true;
                machineFillPanel.Enabled = false;
            }
            else
            {
                numMachinePercentRate.Enabled = false;
                numMachinePervendRate.Enabled = false;
                machineFillPanel.Enabled = true;
            }
        }

        /// <summary>
        /// Uses the same shared helpers as the location and model category tabs, with this tab's
        /// grid and editors.
        /// </summary>
        private void btnMachineApply_Click(object sender, EventArgs e)
        {
            RateApply(gridMachineRates, numPercentMachineGrid, numPervendMachineGrid);
        }

        private void btnMachineApplyAll_Click(object sender, EventArgs e)
        {
            RateApplyAll(gridMachineRates, numPercentMachineGrid, numPervendMachineGrid);
        }

        private void numPercentMachineGrid_Enter(object sender, EventArgs e)
        {
            numPercentMachineGrid.SelectAll();
        }

        private void numPervendMachineGrid_Enter(object sender, EventArgs e)
        {
            numPervendMachineGrid.SelectAll();
        }

        private void numMachinePercentRate_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void numMachinePervendRate_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void numMachineGrossSalesMultiplier_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        #endregion

        #region Surcharge Controls

        /// <summary>
        /// Only marks the form as edited; the value itself reaches the model through whatever the
        /// control is bound to.
        /// </summary>
        private void optSurchargeDeductedFromCommission_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        #endregion

        #region Card Deduction Controls

        private void optCardDeductionFromCommission_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        #endregion

        #region Commission Deductions Controls

        /// <summary>
        /// Limits the grid to deduction type, expiry date and current charge, and gives the columns
        /// readable captions. The charge column is styled so it cannot go negative. The type column
        /// becomes a drop-down list that shows each deduction's Description and stores its Id.
        /// </summary>
        private void gridCommissionDeductions_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];

            GridHelper.KeepNamedColumnsInBand(band, "CommissionDeductionId", "CurrentChargeExpiryDate", "CurrentCharge");
            GridHelper.RenameColumn(band, "CommissionDeductionId", "Deduction Type");
            GridHelper.RenameColumn(band, "CurrentChargeExpiryDate", "Current Charge Expiry Date");
            GridHelper.RenameColumn(band, "CurrentCharge", "Current Charge");

            // DropDownList limits the column to values in its value list, so a deduction type
            // cannot be typed in freely.
            band.Columns["CommissionDeductionId"].Style = ColumnStyle.DropDownList;
            band.Columns["CurrentCharge"].Style = ColumnStyle.CurrencyNonNegative;

            // A new drop-down is built each time the grid's layout is initialized.
            UltraDropDown deductionDropDown = new UltraDropDown
            {
                DisplayMember = "Description",
                ValueMember = "Id"
            };
            // The handler is attached before DataSource is set, so it is in place when the
            // drop-down lays out its columns.
            deductionDropDown.InitializeLayout += CommissionDeductionUltraDropdown_InitializeLayout;
            deductionDropDown.DataSource = model.CommissionDeductions;
            band.Columns["CommissionDeductionId"].ValueList = deductionDropDown;
        }

        /// <summary>
        /// Hides the Id and Active columns so that only the remaining columns, such as the
        /// description, show in the open list.
        /// </summary>
        private void CommissionDeductionUltraDropdown_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            band.Columns["Id"].Hidden = true;
            band.Columns["Active"].Hidden = true;
        }

        /// <summary>
        /// Before the list opens, any deduction type already chosen on some row with a non-zero id
        /// is hidden. This stops the same type from being picked twice. Rows still at the
        /// placeholder id 0 do not hide anything.
        /// </summary>
        private void gridCommissionDeductions_BeforeCellListDropDown(object sender, CancelableCellEventArgs e)
        {
            if (e.Cell.Column.Key != "CommissionDeductionId") 
                return;

            // The drop-down's own rows are used, so hiding them changes only what the list shows
            // and not model.CommissionDeductions.
            var rows = (e.Cell.ValueListResolved as UltraDropDown).Layouts.Grid.Rows;
            
            foreach (var ccd in model.CommissionCommissionDeductions.Where(c => c.CommissionDeductionId != 0))
            {
                // Each list row's ListObject is read as a CommissionDeductionModel and matched on
                // Id; a type missing from the list is simply skipped.
                var existingRow = rows.SingleOrDefault(r => (r.ListObject as CommissionDeductionModel).Id == ccd.CommissionDeductionId);
                if (existingRow != null)
                {
                    existingRow.Hidden = true;
                }
            }
        }

        /// <summary>
        /// Undoes the hiding done before the list opened, so the next drop-down starts from the
        /// full list. It then deletes the row if the id 0 entry was chosen.
        /// </summary>
        private void gridCommissionDeductions_AfterCellListCloseUp(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key != "CommissionDeductionId") 
                return;

            foreach (var row in (e.Cell.ValueListResolved as UltraDropDown).Layouts.Grid.Rows)
            {
                row.Hidden = false;
            }

            if (((e.Cell.Column.ValueList as UltraDropDown).SelectedRow.ListObject as CommissionDeductionModel).Id == 0)
            {// <None> has been chosen
                // Passing false deletes the row without a confirmation prompt. The handler then
                // calls EnterEditMode, so the removal counts as an edit.
                e.Cell.Row.Delete(false);
                EnterEditMode();
            }
        }

        /// <summary>
        /// Also deletes a row whose type ends up as 0 through a cell update, not just through the
        /// list. The as int? test matches only a boxed int equal to 0, so a null value leaves the
        /// row in place.
        /// </summary>
        private void gridCommissionDeductions_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "CommissionDeductionId" && e.Cell.Value as int? == 0)
            {
                e.Cell.Row.Delete(false);
            }
        }

        /// <summary>
        /// A new row starts with type 0, an expiry of today and a zero charge, so every cell holds
        /// a value of its column's type from the start.
        /// </summary>
        private void gridCommissionDeductions_AfterRowInsert(object sender, RowEventArgs e)
        {
            e.Row.Cells["CommissionDeductionId"].Value = 0;
            e.Row.Cells["CurrentChargeExpiryDate"].Value = DateTime.Today;
            e.Row.Cells["CurrentCharge"].Value = 0.0m;
        }

        #endregion

        #endregion
    }
}
