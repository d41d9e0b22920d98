/*
 * Edits the markets of one region, loading and saving them through the ClientProxy web service.
 * When the form loads it fetches regions and market providers. Choosing a region loads that
 * region's accounts and then its markets into one BindingList, which backs both the market grid
 * and the bound editors. Activating a market row binds its assets to the lower grid and sets which
 * editors are enabled. Any editor change switches the form into edit mode. The account, location
 * and asset combos form a chain: choosing an account reloads its locations, and the asset choices
 * need both an account and a location. The overrides of the BaseDataForm hooks create, validate,
 * save, cancel and delete the market in the active row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Core.Events;
using Cytatra.VendSys.Model.TheMarket;
using Cytatra.VendSys.Reports;
using Cytatra.VendSys.Resources;
using Cytatra.VendSys.WebServiceProxy;
using Cytatra.VendSys.UserControls;
using Infragistics.Win;

namespace Cytatra.VendSys.UserInterface
{
  /// <summary>
  /// This screen edits the markets of one region. Search mode disables the editors, view mode shows
  /// a selected market, and edit mode begins on the first change and holds until save or cancel.
  /// </summary>
  public class MicromarketForm : BaseDataForm
  {
    /// <summary>
    /// Holds every market shown in grdMicromarkets and bound to the editors. LoadMarkets replaces
    /// it with a new instance, and LoadRecord and CancelRecord add and remove rows directly on it.
    /// </summary>
    private BindingList<Cytatra.VendSys.Model.TheMarket.Market> markets;
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Shows the assets of the current market. Only the Active, KioskId and IsCashKiosk cells
    /// accept editing.
    /// </summary>
    private Cytatra.VendSys.UserControls.CustomListGrid gridAssets;
    /// <summary>
    /// Read-only list of markets: its designer settings disallow update, delete and add-new, and
    /// its BeforeCellActivate handler cancels every cell activation.
    /// </summary>
    private Cytatra.VendSys.UserControls.CustomListGrid grdMicromarkets;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor txtMarketNumber;
    private Infragistics.Win.Misc.UltraLabel lblMarketNumber;
    private Infragistics.Win.Misc.UltraLabel lblProducts;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncludeInactive;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkActive;
    private Infragistics.Win.Misc.UltraButton btnAddAsset;
    /// <summary>
    /// Picker for an asset to attach. Its choices are loaded only when both an account and a
    /// location are selected.
    /// </summary>
    private Cytatra.VendSys.UserControls.AssetComboBox cmbAsset;
    private Infragistics.Win.Misc.UltraLabel lblCannotbechanged;
    private Infragistics.Win.Misc.UltraLabel lblCreditCardFeeAmount;
    private Infragistics.Win.Misc.UltraLabel lblCreditCardFeePercent;
    private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor curCreditCardFeeAmount;
    private Infragistics.Win.UltraWinEditors.UltraNumericEditor curCreditCardFeePercent;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkApplyCreditCardFeeToAccountTopups;
    private Infragistics.Win.Misc.UltraLabel lblDateCreated;
    private Infragistics.Win.Misc.UltraLabel lblDateCreatedLabel;
    private Cytatra.VendSys.UserControls.LocationComboBox cmbLocation;
    private Infragistics.Win.Misc.UltraLabel lblAccount;
    private Cytatra.VendSys.UserControls.AccountComboBox cmbAccount;
    private Infragistics.Win.Misc.UltraLabel lblLocation;
    private System.Windows.Forms.Label lblRegion;
    private Cytatra.VendSys.UserControls.RegionComboBox cmbRegion;
    private Infragistics.Win.Misc.UltraLabel lblMarketProvider;
    private Cytatra.VendSys.UserControls.BaseAutoSuggestComboBox cmbMarketProvider;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkHasPriceTags;

    /// <summary>
    /// The market in the active grid row, or null when no row is active.
    /// </summary>
    private Market Current
    {
      // The row object is cast with as, so this also returns null if the row holds something other
      // than a Market. OnAudit, SaveRecord and btnAddAsset_Click dereference the result without
      // checking it, so they need an active row.
      get { return this.grdMicromarkets.ActiveRow == null ? null : this.grdMicromarkets.ActiveRow.ListObject as Market; }
    }

    /// <summary>
    /// Builds the designer controls first. The audit button is made visible here, but only the mode
    /// methods decide whether it is enabled.
    /// </summary>
    public MicromarketForm()
    {
      this.InitializeComponent();
      this.AuditButtonVisible = true;
    }

    private void Micromarket_Load(object sender, EventArgs e)
    {
      // The form loads from the web service, not a dataset, and hides the search button because
      // the region combo does the filtering.
      this.DontUseDataSet = true;
      // InitializeComponent sets SearchButtonVisible to true, and the Load event runs after it, so
      // this line is the setting that holds.
      this.SearchButtonVisible = false;

      // Each load is wrapped separately, so a failure loading providers does not stop the regions
      // from loading.
      ClientProxy.TryCatch(LoadRegions, this.Cursor, Strings.ErrorLoadingRegions);
      ClientProxy.TryCatch(LoadMarketProviders, this.Cursor, Strings.ErrorLoadingMarketProviders);
    }

    private void LoadRegions()
    {
      // Loading regions is the only step here; accounts and markets wait until
      // cmbRegion_ValueChanged sees a selected region.
      this.cmbRegion.Load(false, true);
    }

    private void LoadMarketProviders()
    {
      // Providers are fetched once for each form load and are not filtered by region. The combo
      // shows Description and stores Id, which LoadMarkets binds to MarketProviderId.
      this.cmbMarketProvider.DataSource = ClientProxy.Instance.GetMarketProviders();
      this.cmbMarketProvider.DataBind();
    }

    private void LoadAccounts()
    {
      // With no region selected, the account combo is not reloaded and keeps whatever items it
      // already had.
      if (this.cmbRegion.SelectedItem != null)
      {
        this.cmbAccount.LoadFromRegion(this.cmbRegion.RegionId, false, false);
      }     
    }

    private void LoadMarkets()
    {
      // With no region selected, 0 is passed as the region id.
      int regionId = this.cmbRegion.SelectedItem == null ? 0 : this.cmbRegion.RegionId;
      // Each load builds a new list, so all editor bindings below must be set up again against it.
      this.markets = new BindingList<Market>(ClientProxy.Instance.GetMarkets(this.chkIncludeInactive.Checked, regionId));
      this.grdMicromarkets.DataSource = this.markets;
      // Each binding names a Market property as a string, so renaming a property on Market
      // requires the matching string here to change too.
      Binder.BindTextEditor(this.txtMarketNumber, this.markets, "MarketNumber");
      Binder.BindCheckEditor(this.chkActive, this.markets, "Active");
      Binder.BindUltraLabel(this.lblDateCreated, this.markets, "DateCreated");
      Binder.BindCurrencyEditor(this.curCreditCardFeeAmount, this.markets, "CreditCardFeeAmount");
      Binder.BindNumericEditor(this.curCreditCardFeePercent, this.markets, "CreditCardFeePercent");
      Binder.BindCheckEditor(this.chkApplyCreditCardFeeToAccountTopups, this.markets, "ApplyCreditCardFeeToAccountTopups");
      Binder.BindCheckEditor(this.chkHasPriceTags, this.markets, "HasPriceTags");
      Binder.BindComboEditor(this.cmbAccount, this.markets, "MarketAccountId");
      Binder.BindComboEditor(this.cmbLocation, this.markets, "LocationId");
      Binder.BindComboEditor(this.cmbMarketProvider, this.markets, "MarketProviderId");

      // The active row after rebinding decides the mode. For example, a region with no markets
      // leaves no active row, and search mode then disables every editor.
      if (this.grdMicromarkets.ActiveRow != null)
      {
        this.EnterViewMode();
      }
      else
      {
        this.EnterSearchMode();
      }
    }

    /// <summary>
    /// Only reachable while the audit button is enabled, which EnterViewMode allows only when
    /// Current?.Id &gt; 0, so Current is non-null here when reached from the button.
    /// </summary>
    protected override void OnAudit()
    {
      // Audit history is looked up by the "Market" entity name and the current market's id.
      ShowAuditHistory(new[] { "Market" }, this.Current.Id);
    }

    protected override void EnterSearchMode()
    {
      this.chkActive.Enabled = false;
      this.txtMarketNumber.Enabled = false;
      this.curCreditCardFeeAmount.Enabled = false;
      this.curCreditCardFeePercent.Enabled = false;
      this.chkApplyCreditCardFeeToAccountTopups.Enabled = false;
      this.chkHasPriceTags.Enabled = false;
      this.gridAssets.Enabled = false;
      this.btnAddAsset.Enabled = false;
      this.cmbAsset.Enabled = false;
      // Clearing the picker keeps an asset chosen for one market from being added to another.
      this.cmbAsset.Value = null;
      this.cmbAccount.Enabled = false;
      this.cmbLocation.Enabled = false;
      this.cmbMarketProvider.Enabled = false;

      this.DeleteButtonEnabled = false;
      this.AuditButtonEnabled = false;
      
      this.grdMicromarkets.Enabled = true;
      this.chkIncludeInactive.Enabled = true;
      this.cmbRegion.Enabled = true;

      base.EnterSearchMode();
    }

    protected override void EnterViewMode()
    {
      this.chkActive.Enabled = true;
      this.cmbAsset.Enabled = true;
      this.gridAssets.Enabled = true;
      // The market number stays read-only for existing markets. Only LoadRecord enables it, for a
      // market that is new.
      this.txtMarketNumber.Enabled = false;
      this.grdMicromarkets.Enabled = true;
      this.chkIncludeInactive.Enabled = true;
      this.cmbRegion.Enabled = true;
      this.curCreditCardFeeAmount.Enabled = true;
      this.curCreditCardFeePercent.Enabled = true;
      this.chkHasPriceTags.Enabled = true;
      this.chkApplyCreditCardFeeToAccountTopups.Enabled = true;
      this.cmbMarketProvider.Enabled = true;
      // Only saved markets, with Id greater than 0, can be audited or deleted. A new unsaved row
      // has Id 0.
      this.AuditButtonEnabled = this.Current?.Id > 0;
      this.DeleteButtonEnabled = this.Current?.Id > 0;
      // View mode locks account and location. AfterRowActivate unlocks them again when the market
      // has no assets.
      this.cmbAccount.Enabled = false;
      this.cmbLocation.Enabled = false;

      base.EnterViewMode();
    }

    /// <summary>
    /// Every change handler calls this, so it runs on each keystroke or toggle. It leaves
    /// txtMarketNumber, cmbAccount and cmbLocation as they were, so a new market keeps them
    /// editable and a market with assets keeps them locked.
    /// </summary>
    protected override void EnterEditMode()
    {
      this.chkActive.Enabled = true;
      this.gridAssets.Enabled = true;
      this.cmbAsset.Enabled = true;
      this.curCreditCardFeeAmount.Enabled = true;
      this.curCreditCardFeePercent.Enabled = true;
      this.chkHasPriceTags.Enabled = true;
      this.chkApplyCreditCardFeeToAccountTopups.Enabled = true;
      this.cmbMarketProvider.Enabled = true;
      this.AuditButtonEnabled = false;
      this.DeleteButtonEnabled = false;
      // While editing, the market list, inactive filter and region are disabled, so the current
      // row cannot change under unsaved edits.
      this.grdMicromarkets.Enabled = false;
      this.chkIncludeInactive.Enabled = false;
      this.cmbRegion.Enabled = false;

      base.EnterEditMode();
    }

    /// <summary>
    /// The fee fields are not checked here. Their editors limit input instead: the amount to 0
    /// through 9.99 and the percent to 0 through 100.
    /// </summary>
    protected override bool ValidateRecord()
    {
      // Checks run in field order and stop at the first failure, so only one message is shown at a
      // time.
      if (!Validator.ValidateUltraTextBoxNotEmpty(this.txtMarketNumber, "Market Number is required"))
      {
        return false;
      }

      if (!Validator.ValidateComboEditorItemNotNull(this.cmbAccount, "Account is required"))
      {
        return false;
      }

      if (!Validator.ValidateComboEditorItemNotNull(this.cmbLocation, "Location is required"))
      {
        return false;
      }

      if (!Validator.ValidateComboEditorItemNotNull(this.cmbMarketProvider, "Market provider is required"))
      {
        return false;
      }

      return true;
    }

    protected override void SaveRecord()
    {
      // The id returned by the save replaces the local one. A new market goes from Id 0 to its
      // stored id, which enables audit and delete for it.
      this.Current.Id = ClientProxy.Instance.SaveMarket(Current);

      // The grid shows the Account text, so it is copied from the combo after saving to show the
      // chosen account's name.
      this.Current.Account = this.cmbAccount.Text;

      // markets.Count() is evaluated again on each pass, so the loop bound shrinks as rows are
      // removed.
      for (int i = 0; i < markets.Count(); i++)
      {
        Market market = this.markets[i];

        // When inactive markets are hidden, a market saved as inactive, for example by a delete,
        // is dropped from the visible list.
        if (!this.chkIncludeInactive.Checked && market.Active == false)
        {
          markets.Remove(market);
        }
      }

      // When the last visible market has been removed, the list is reloaded and the asset grid
      // cleared, so no stale rows remain.
      if (markets.Count() == 0)
      {
        this.LoadMarkets();
        this.gridAssets.DataSource = null;
      }
    }

    /// <summary>
    /// A non-null key must be a boxed int, because it is unboxed directly before the try block is
    /// entered.
    /// </summary>
    public override bool LoadRecord(object key)
    {
      // A key of 0 means "create a new market". Any other key, or null, does nothing here and
      // still reports success.
      if (key != null && (int)key == 0)
      {
        try
        {
          // The new market starts with an empty Assets list. When the row is activated,
          // AfterRowActivate therefore sees zero assets and leaves account and location unlocked.
          // Its provider, account and location start unset, so ValidateRecord rejects it until all
          // three are chosen.
          Market market = new Market
          {
            Id = 0,
            MarketNumber = string.Empty,
            Account = string.Empty,
            Active = true,
            DateCreated = DateTime.Now,
            Assets = new BindingList<MarketAsset>() 
          };

          markets.Add(market);
          // The new market was appended last; its row is found by that list index, as the grid
          // may be sorted. Activation runs AfterRowActivate, which enters view mode, so the
          // number, account and location editors are enabled only after this line.
          this.grdMicromarkets.ActiveRow = this.grdMicromarkets.Rows.GetRowWithListIndex(this.markets.Count - 1);

          this.txtMarketNumber.Enabled = true;
          this.cmbAccount.Enabled = true;
          this.cmbLocation.Enabled = true;
          this.txtMarketNumber.Focus();
          this.txtMarketNumber.SelectAll();
        }
        catch (Exception ex)
        {
          ErrorHandler.Display(ex);
          // The error has already been shown to the user; returning false reports that no new
          // record was created.
          return false;
        }
      }

      return true;
    }

    protected override void CancelRecord()
    {
      // A market with Id 0 has never been saved. Cancelling removes it from the list instead of
      // keeping an empty row, and the reload below then discards unsaved edits to saved markets.
      if (this.Current != null && this.Current.Id == 0)
      {
        this.markets.Remove(this.Current);

        if (this.markets.Count > 0)
        {
          // This activates the last grid row by display position. LoadRecord, in contrast, looks
          // the row up by list index.
          this.grdMicromarkets.ActiveRow = this.grdMicromarkets.Rows[this.grdMicromarkets.Rows.Count - 1];
        }
      }

      // Clears any asset picked for the cancelled market.
      this.cmbAsset.SelectedRow = null;

      // The reload also drops assets that were added in memory to a saved market but never saved.
      ClientProxy.TryCatch(this.LoadMarkets, this.Cursor, "Error loading markets");
    }

    protected override void DeleteRecord()
    {
      if (MessageBox.Show("Are you sure you want to delete this market?", "Confirm deletion", MessageBoxButtons.YesNo) ==
          DialogResult.Yes)
      {
        // Deleting a market is a soft delete. It is marked inactive and saved through the normal
        // save path, so the record stays available for audit.
        Current.Active = false;
        base.OnSave();
      }
    }

    /// <summary>
    /// Hides every Market property except the number, account and active flag. Column widths are
    /// then sized to the visible rows.
    /// </summary>
    private void grdMicromarkets_InitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
      UltraGridBand band = e.Layout.Bands[0];
      GridHelper.KeepNamedColumnsInBand(band, "MarketNumber", "Account", "Active");
      GridHelper.RenameColumnIfExists(band, "MarketNumber", "Market Number");
      GridHelper.SetColumnFixedWidth(band, "Active");
      GridHelper.AutoSizeGridLayout(e.Layout, PerformAutoSizeType.VisibleRows);
    }

    /// <summary>
    /// Limits the asset grid to seven columns and renames the headers. Widths are fixed, then the
    /// maximum width is lifted on the named columns so their text can widen.
    /// </summary>
    private void gridAssets_InitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
      UltraGridBand band = e.Layout.Bands[0];
      GridHelper.KeepNamedColumnsInBand(band, "AssetNumber", "KioskId", "SerialNumber", "ModelCategory", "Model",
        "Active", "IsCashKiosk");
      GridHelper.RenameColumnIfExists(band, "AssetNumber", "Asset #");
      GridHelper.RenameColumnIfExists(band, "KioskId", "Kiosk Id");
      GridHelper.RenameColumnIfExists(band, "SerialNumber", "Serial #");
      GridHelper.RenameColumnIfExists(band, "ModelCategory", "Category");
      GridHelper.RenameColumnIfExists(band, "IsCashKiosk", "Is Cash?");
      GridHelper.SetColumnFixedWidths(band);
      band.Columns["KioskId"].ResetMaxWidth();
      band.Columns["AccountName"].ResetMaxWidth();
      band.Columns["Location"].ResetMaxWidth();
      band.Columns["AssetNumber"].ResetMaxWidth();
      GridHelper.AutoSizeGridLayout(e.Layout, PerformAutoSizeType.VisibleRows);
    }

    /// <summary>
    /// The asset grid is bound to Current.Assets, the same list object that SaveRecord passes to
    /// SaveMarket along with the rest of the market.
    /// </summary>
    private void grdMicromarkets_AfterRowActivate(object sender, EventArgs e)
    {
      if (this.Current != null)
      {
        Binder.BindGrid(this.gridAssets, this.Current.Assets, "AssetNumber", "SerialNumber", "ModelCategory", "Model",
          "Active", "KioskId", "IsCashKiosk");
        this.EnterViewMode();

        // A market's account and location can be changed only while it has no assets attached.
        // Once a kiosk is on it, both stay locked.
        if (this.Current.Assets.Count > 0)
        {
          this.cmbAccount.Enabled = false;
          this.cmbLocation.Enabled = false;
        }
        else
        {
          this.cmbAccount.Enabled = true;
          this.cmbLocation.Enabled = true;
        }
      }
      else
      {
        // When no row is active, the asset grid is cleared and the form returns to search mode.
        this.gridAssets.DataSource = null;
        this.EnterSearchMode();
      }
    }

    private void gridAssets_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
    {
      // This assumes every asset row holds an int in its AssetId cell. It raises an event to open
      // that asset's record.
      int assetId = (int)e.Cell.Row.Cells["AssetId"].Value;
      // The form passes itself as the event source, together with the asset id, to whatever
      // handles OpenAsset.
      EventBroker.FireEvent(EventType.OpenAsset, new EventParameter(this, assetId));
    }
    
    private void grdMicromarkets_BeforeCellActivate(object sender, CancelableCellEventArgs e)
    {
      // Every cell activation is cancelled, so the market grid only selects rows. All market edits
      // go through the editors bound below it.
      e.Cancel = true;
    }

    private void gridAssets_CellDataError(object sender, CellDataErrorEventArgs e)
    {
      // Shown when a typed value cannot be stored in an asset cell. Setting RaiseErrorEvent to
      // false stops the grid from also raising its own Error event.
      MessageBox.Show(this, "Please select a valid machine", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
      e.RaiseErrorEvent = false;
    }

    private void gridAssets_BeforeCellActivate(object sender, CancelableCellEventArgs e)
    {
      // Only the Active, KioskId and IsCashKiosk columns of an attached asset may be edited.
      // Activating one of them counts as a change and switches the form into edit mode.
      if (e.Cell.Column.Key != "Active" && e.Cell.Column.Key != "KioskId" && e.Cell.Column.Key != "IsCashKiosk")
      {
        e.Cancel = true;
      }
      else
      {
        // Edit mode begins as soon as an editable cell is activated, even if its value is never
        // changed.
        this.EnterEditMode();
      }
    }

    /// <summary>
    /// Reloads from the service with the same region, replacing the list and its selection. The
    /// checkbox is disabled in edit mode, so unsaved edits are not lost this way.
    /// </summary>
    private void chkIncludeInactive_CheckedChanged(object sender, EventArgs e)
    {
      ClientProxy.TryCatch(LoadMarkets, this.Cursor, Strings.ErrorLoadingMarkets);
    }

    /// <summary>
    /// Like the other editor handlers below, this only switches modes; the new value reaches the
    /// Market only through the bindings set up in LoadMarkets.
    /// </summary>
    private void chkActive_CheckedChanged(object sender, EventArgs e)
    {
      this.EnterEditMode();
    }

    private void txtMarketNumber_ValueChanged(object sender, EventArgs e)
    {
      this.EnterEditMode();
    }

    private void curCreditCardFeeAmount_ValueChanged(object sender, EventArgs e)
    {
      this.EnterEditMode();
    }

    private void curCreditCardFeePercent_ValueChanged(object sender, EventArgs e)
    {
      this.EnterEditMode();
    }

    private void chkApplyCreditCardFeeToAccountTopups_CheckedChanged(object sender, EventArgs e)
    {
      this.EnterEditMode();
    }

    private void btnAddAsset_Click(object sender, EventArgs e)
    {
      // The button is enabled only while the picker has a value, and this guard also covers a
      // click with no row selected.
      if (this.cmbAsset.SelectedRow != null)
      {
        // Assets are matched by AssetId, so the same kiosk can be attached to a market only once.
        // A repeat is refused with a warning instead of being added.
        if (this.Current.Assets.FirstOrDefault(a => a.AssetId == this.cmbAsset.AssetId) == null)
        {
          // KioskId is left at its default. The user fills it in afterwards through the editable
          // KioskId cell in the asset grid.
          this.Current.Assets.Add(new MarketAsset
          {
            AssetId = this.cmbAsset.AssetId,
            AssetNumber = this.cmbAsset.Number,
            ModelCategory = this.cmbAsset.ModelCategory,
            SerialNumber = string.Empty,
            Active = true
          });

          // Adding an asset is an unsaved change. The grid is refreshed to show the new row, and
          // account and location are locked because the market now has an asset.
          this.EnterEditMode();
          this.gridAssets.Refresh();
          // Clearing the picker means a repeated click has nothing to add.
          this.cmbAsset.SelectedRow = null;
          // This matches the rule in AfterRowActivate: a market with assets keeps its account and
          // location.
          this.cmbAccount.Enabled = false;
          this.cmbLocation.Enabled = false;
        }
        else
        {
          MessageBox.Show(this, "Asset already exists on this market", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
      }
    }

    /// <summary>
    /// The mode methods set btnAddAsset's enabled state only in search mode. In other modes it
    /// follows this handler: it is enabled exactly when the picker holds a value.
    /// </summary>
    private void cmbAsset_ValueChanged(object sender, EventArgs e)
    {
      if (this.cmbAsset.Value != null)
      {
        this.btnAddAsset.Enabled = true;
      }
      else
      {
        this.btnAddAsset.Enabled = false;
      }
    }

    private void cmbAccount_ValueChanged(object sender, EventArgs e)
    {
      // Picking an account reloads its locations. Clearing it also clears the asset choices,
      // because assets depend on both account and location.
      if (this.cmbAccount.SelectedItem != null)
      {
        ClientProxy.TryCatch(LoadLocations, this.Cursor, Strings.ErrorLoadingLocations);
      }
      else
      {
        RefreshAssets();
      }
    }

    /// <summary>
    /// Runs inside TryCatch from cmbAccount_ValueChanged, so a failure to load locations shows
    /// Strings.ErrorLoadingLocations.
    /// </summary>
    private void LoadLocations()
    {
      this.cmbLocation.Load(this.cmbAccount.AccountId, false, false);
      // The location choices have just been replaced, so the asset choices are rebuilt to match.
      this.RefreshAssets();

      if (this.cmbAccount.SelectedItem != null && this.cmbLocation.SelectedItem != null)
      {
        ClientProxy.TryCatch(LoadAssets, this.Cursor, Strings.ErrorLoadingAssets);
      }
    }

    private void cmbRegion_ValueChanged(object sender, EventArgs e)
    {
      // Accounts are loaded before markets, so the account combo has its items when the market
      // bindings are applied.
      if (this.cmbRegion.SelectedItem != null)
      {
        ClientProxy.TryCatch(LoadAccounts, this.Cursor, Strings.ErrorLoadingAccounts);
        ClientProxy.TryCatch(LoadMarkets, this.Cursor, Strings.ErrorLoadingMarkets);
      }
    }

    private void cmbMarketProvider_ValueChanged(object sender, EventArgs e)
    {
      this.EnterEditMode();
    }

    /// <summary>
    /// A location change refreshes the asset choices but, unlike the other editors, does not itself
    /// enter edit mode.
    /// </summary>
    private void cmbLocation_ValueChanged(object sender, EventArgs e)
    {
      this.RefreshAssets();
    }

    private void RefreshAssets()
    {
      // Asset choices are loaded only when both an account and a location are chosen. Otherwise
      // the picker is emptied so no asset from a previous selection can be added.
      if (this.cmbAccount.SelectedItem != null && this.cmbLocation.SelectedItem != null)
      {
        ClientProxy.TryCatch(LoadAssets, this.Cursor, Strings.ErrorLoadingAssets);
      }
      else
      {
        this.cmbAsset.DataSource = null;
        this.cmbAsset.SelectedRow = null;
      }
    }

    private void LoadAssets()
    {
      // Callers check that both an account and a location are selected before calling this, so
      // SelectedLocation is set here.
      this.cmbAsset.LoadFromRouteAccount(0, false, false, false, this.cmbAccount.AccountId, false, this.cmbLocation.SelectedLocation.Id);
      // This cap is applied after each load, so the dropdown shows at most 25 rows at a time.
      this.cmbAsset.MaxDropDownItems = 25;
    }

    private void chkHasPriceTags_CheckedChanged(object sender, EventArgs e)
    {
      this.EnterEditMode();
    }

    protected override void Dispose(bool disposing)
    {
      // Disposes the designer container only when called from Dispose(), not from a finalizer.
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout. It wires every event handler in this form. It also sets the editor limits:
    /// market numbers up to 40 characters, a fee amount of 0 through 9.99 (decimal 999 with scale
    /// 2) and a fee percent of 0 through 100 with an nn.nn mask. The market grid is read-only,
    /// while the asset grid allows updating and deleting rows but not adding them.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MicromarketForm));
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
      Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
      this.gridAssets = new Cytatra.VendSys.UserControls.CustomListGrid();
      this.grdMicromarkets = new Cytatra.VendSys.UserControls.CustomListGrid();
      this.txtMarketNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.lblMarketNumber = new Infragistics.Win.Misc.UltraLabel();
      this.lblProducts = new Infragistics.Win.Misc.UltraLabel();
      this.chkIncludeInactive = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.chkActive = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.btnAddAsset = new Infragistics.Win.Misc.UltraButton();
      this.cmbAsset = new Cytatra.VendSys.UserControls.AssetComboBox();
      this.lblCannotbechanged = new Infragistics.Win.Misc.UltraLabel();
      this.lblCreditCardFeeAmount = new Infragistics.Win.Misc.UltraLabel();
      this.lblCreditCardFeePercent = new Infragistics.Win.Misc.UltraLabel();
      this.curCreditCardFeeAmount = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
      this.curCreditCardFeePercent = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
      this.chkApplyCreditCardFeeToAccountTopups = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.lblDateCreated = new Infragistics.Win.Misc.UltraLabel();
      this.lblDateCreatedLabel = new Infragistics.Win.Misc.UltraLabel();
      this.cmbLocation = new Cytatra.VendSys.UserControls.LocationComboBox();
      this.lblAccount = new Infragistics.Win.Misc.UltraLabel();
      this.cmbAccount = new Cytatra.VendSys.UserControls.AccountComboBox();
      this.lblLocation = new Infragistics.Win.Misc.UltraLabel();
      this.lblRegion = new System.Windows.Forms.Label();
      this.cmbRegion = new Cytatra.VendSys.UserControls.RegionComboBox();
      this.lblMarketProvider = new Infragistics.Win.Misc.UltraLabel();
      this.cmbMarketProvider = new Cytatra.VendSys.UserControls.BaseAutoSuggestComboBox();
      this.chkHasPriceTags = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      ((System.ComponentModel.ISupportInitialize)(this.gridAssets)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.grdMicromarkets)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtMarketNumber)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkIncludeInactive)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkActive)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbAsset)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.curCreditCardFeeAmount)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.curCreditCardFeePercent)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkApplyCreditCardFeeToAccountTopups)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbLocation)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbAccount)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbMarketProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkHasPriceTags)).BeginInit();
      this.SuspendLayout();
      // 
      // btnCancel
      // 
      resources.ApplyResources(this.btnCancel, "btnCancel");
      // 
      // btnSave
      // 
      resources.ApplyResources(this.btnSave, "btnSave");
      // 
      // lblUserUpdate
      // 
      resources.ApplyResources(this.lblUserUpdate, "lblUserUpdate");
      // 
      // images
      // 
      this.images.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("images.ImageStream")));
      this.images.Images.SetKeyName(0, "shell32.dll_I0011_0409.ico");
      // 
      // gridAssets
      // 
      resources.ApplyResources(this.gridAssets, "gridAssets");
      appearance1.BackColor = System.Drawing.Color.FromArgb(242, 250, 241);
      appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
      this.gridAssets.DisplayLayout.Appearance = appearance1;
      this.gridAssets.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
      this.gridAssets.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      this.gridAssets.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance2.BorderColor = System.Drawing.SystemColors.Window;
      this.gridAssets.DisplayLayout.GroupByBox.Appearance = appearance2;
      appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
      this.gridAssets.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
      this.gridAssets.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance4.BackColor2 = System.Drawing.SystemColors.Control;
      appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
      appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
      this.gridAssets.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
      this.gridAssets.DisplayLayout.MaxColScrollRegions = 1;
      this.gridAssets.DisplayLayout.MaxRowScrollRegions = 1;
      appearance5.BackColor = System.Drawing.SystemColors.Window;
      appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
      this.gridAssets.DisplayLayout.Override.ActiveCellAppearance = appearance5;
      appearance6.BackColor = System.Drawing.SystemColors.Highlight;
      appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
      this.gridAssets.DisplayLayout.Override.ActiveRowAppearance = appearance6;
      this.gridAssets.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
      this.gridAssets.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
      this.gridAssets.DisplayLayout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.All;
      this.gridAssets.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
      this.gridAssets.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
      this.gridAssets.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
      this.gridAssets.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
      this.gridAssets.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
      appearance7.BackColor = System.Drawing.SystemColors.Window;
      this.gridAssets.DisplayLayout.Override.CardAreaAppearance = appearance7;
      appearance8.BorderColor = System.Drawing.Color.Silver;
      appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
      this.gridAssets.DisplayLayout.Override.CellAppearance = appearance8;
      this.gridAssets.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
      this.gridAssets.DisplayLayout.Override.CellPadding = 0;
      appearance9.BackColor = System.Drawing.SystemColors.Control;
      appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
      appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
      appearance9.BorderColor = System.Drawing.SystemColors.Window;
      this.gridAssets.DisplayLayout.Override.GroupByRowAppearance = appearance9;
      resources.ApplyResources(appearance10, "appearance10");
      this.gridAssets.DisplayLayout.Override.HeaderAppearance = appearance10;
      this.gridAssets.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      this.gridAssets.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
      appearance11.BackColor = System.Drawing.SystemColors.Window;
      appearance11.BorderColor = System.Drawing.Color.Silver;
      this.gridAssets.DisplayLayout.Override.RowAppearance = appearance11;
      this.gridAssets.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
      this.gridAssets.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
      this.gridAssets.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
      this.gridAssets.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
      this.gridAssets.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
      this.gridAssets.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.None;
      this.gridAssets.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
      appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
      this.gridAssets.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
      this.gridAssets.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.gridAssets.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.gridAssets.Name = "gridAssets";
      this.gridAssets.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridAssets_InitializeLayout);
      this.gridAssets.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.gridAssets_BeforeCellActivate);
      this.gridAssets.CellDataError += new Infragistics.Win.UltraWinGrid.CellDataErrorEventHandler(this.gridAssets_CellDataError);
      this.gridAssets.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.gridAssets_DoubleClickCell);
      // 
      // grdMicromarkets
      // 
      resources.ApplyResources(this.grdMicromarkets, "grdMicromarkets");
      appearance13.BackColor = System.Drawing.Color.FromArgb(242, 250, 241);
      appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
      this.grdMicromarkets.DisplayLayout.Appearance = appearance13;
      this.grdMicromarkets.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
      this.grdMicromarkets.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      this.grdMicromarkets.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance14.BorderColor = System.Drawing.SystemColors.Window;
      this.grdMicromarkets.DisplayLayout.GroupByBox.Appearance = appearance14;
      appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
      this.grdMicromarkets.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
      this.grdMicromarkets.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance16.BackColor2 = System.Drawing.SystemColors.Control;
      appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
      appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
      this.grdMicromarkets.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
      this.grdMicromarkets.DisplayLayout.MaxColScrollRegions = 1;
      this.grdMicromarkets.DisplayLayout.MaxRowScrollRegions = 1;
      appearance17.BackColor = System.Drawing.SystemColors.Window;
      appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
      this.grdMicromarkets.DisplayLayout.Override.ActiveCellAppearance = appearance17;
      appearance18.BackColor = System.Drawing.SystemColors.Highlight;
      appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
      this.grdMicromarkets.DisplayLayout.Override.ActiveRowAppearance = appearance18;
      this.grdMicromarkets.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
      this.grdMicromarkets.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
      this.grdMicromarkets.DisplayLayout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.All;
      this.grdMicromarkets.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
      this.grdMicromarkets.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
      this.grdMicromarkets.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
      this.grdMicromarkets.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
      this.grdMicromarkets.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
      appearance19.BackColor = System.Drawing.SystemColors.Window;
      this.grdMicromarkets.DisplayLayout.Override.CardAreaAppearance = appearance19;
      appearance20.BorderColor = System.Drawing.Color.Silver;
      appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
      this.grdMicromarkets.DisplayLayout.Override.CellAppearance = appearance20;
      this.grdMicromarkets.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
      this.grdMicromarkets.DisplayLayout.Override.CellPadding = 0;
      appearance21.BackColor = System.Drawing.SystemColors.Control;
      appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
      appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
      appearance21.BorderColor = System.Drawing.SystemColors.Window;
      this.grdMicromarkets.DisplayLayout.Override.GroupByRowAppearance = appearance21;
      resources.ApplyResources(appearance22, "appearance22");
      this.grdMicromarkets.DisplayLayout.Override.HeaderAppearance = appearance22;
      this.grdMicromarkets.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      this.grdMicromarkets.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
      appearance23.BackColor = System.Drawing.SystemColors.Window;
      appearance23.BorderColor = System.Drawing.Color.Silver;
      this.grdMicromarkets.DisplayLayout.Override.RowAppearance = appearance23;
      this.grdMicromarkets.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      this.grdMicromarkets.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
      this.grdMicromarkets.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
      this.grdMicromarkets.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
      this.grdMicromarkets.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
      this.grdMicromarkets.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.None;
      this.grdMicromarkets.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
      appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
      this.grdMicromarkets.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
      this.grdMicromarkets.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.grdMicromarkets.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.grdMicromarkets.Name = "grdMicromarkets";
      this.grdMicromarkets.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdMicromarkets_InitializeLayout);
      this.grdMicromarkets.AfterRowActivate += new System.EventHandler(this.grdMicromarkets_AfterRowActivate);
      this.grdMicromarkets.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.grdMicromarkets_BeforeCellActivate);
      // 
      // txtMarketNumber
      // 
      resources.ApplyResources(this.txtMarketNumber, "txtMarketNumber");
      this.txtMarketNumber.MaxLength = 40;
      this.txtMarketNumber.Name = "txtMarketNumber";
      this.txtMarketNumber.ValueChanged += new System.EventHandler(this.txtMarketNumber_ValueChanged);
      // 
      // lblMarketNumber
      // 
      resources.ApplyResources(appearance25, "appearance25");
      this.lblMarketNumber.Appearance = appearance25;
      resources.ApplyResources(this.lblMarketNumber, "lblMarketNumber");
      this.lblMarketNumber.Name = "lblMarketNumber";
      // 
      // lblProducts
      // 
      resources.ApplyResources(appearance26, "appearance26");
      this.lblProducts.Appearance = appearance26;
      resources.ApplyResources(this.lblProducts, "lblProducts");
      this.lblProducts.Name = "lblProducts";
      // 
      // chkIncludeInactive
      // 
      resources.ApplyResources(appearance27, "appearance27");
      this.chkIncludeInactive.Appearance = appearance27;
      resources.ApplyResources(this.chkIncludeInactive, "chkIncludeInactive");
      this.chkIncludeInactive.Name = "chkIncludeInactive";
      this.chkIncludeInactive.CheckedChanged += new System.EventHandler(this.chkIncludeInactive_CheckedChanged);
      // 
      // chkActive
      // 
      resources.ApplyResources(appearance28, "appearance28");
      this.chkActive.Appearance = appearance28;
      this.chkActive.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
      resources.ApplyResources(this.chkActive, "chkActive");
      this.chkActive.Name = "chkActive";
      this.chkActive.CheckedChanged += new System.EventHandler(this.chkActive_CheckedChanged);
      // 
      // btnAddAsset
      // 
      resources.ApplyResources(this.btnAddAsset, "btnAddAsset");
      this.btnAddAsset.Name = "btnAddAsset";
      this.btnAddAsset.Click += new System.EventHandler(this.btnAddAsset_Click);
      // 
      // cmbAsset
      // 
      resources.ApplyResources(this.cmbAsset, "cmbAsset");
      appearance29.BackColor = System.Drawing.Color.White;
      this.cmbAsset.Appearance = appearance29;
      appearance30.BackColor = System.Drawing.SystemColors.Window;
      appearance30.BorderColor = System.Drawing.SystemColors.InactiveCaption;
      this.cmbAsset.DisplayLayout.Appearance = appearance30;
      this.cmbAsset.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      this.cmbAsset.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      appearance31.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance31.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance31.BorderColor = System.Drawing.SystemColors.Window;
      this.cmbAsset.DisplayLayout.GroupByBox.Appearance = appearance31;
      appearance32.ForeColor = System.Drawing.SystemColors.GrayText;
      this.cmbAsset.DisplayLayout.GroupByBox.BandLabelAppearance = appearance32;
      this.cmbAsset.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      appearance33.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance33.BackColor2 = System.Drawing.SystemColors.Control;
      appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
      appearance33.ForeColor = System.Drawing.SystemColors.GrayText;
      this.cmbAsset.DisplayLayout.GroupByBox.PromptAppearance = appearance33;
      this.cmbAsset.DisplayLayout.MaxColScrollRegions = 1;
      this.cmbAsset.DisplayLayout.MaxRowScrollRegions = 1;
      appearance34.BackColor = System.Drawing.SystemColors.Window;
      appearance34.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cmbAsset.DisplayLayout.Override.ActiveCellAppearance = appearance34;
      appearance35.BackColor = System.Drawing.SystemColors.Highlight;
      appearance35.ForeColor = System.Drawing.SystemColors.HighlightText;
      this.cmbAsset.DisplayLayout.Override.ActiveRowAppearance = appearance35;
      this.cmbAsset.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
      this.cmbAsset.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
      appearance36.BackColor = System.Drawing.SystemColors.Window;
      this.cmbAsset.DisplayLayout.Override.CardAreaAppearance = appearance36;
      appearance37.BorderColor = System.Drawing.Color.Silver;
      appearance37.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
      this.cmbAsset.DisplayLayout.Override.CellAppearance = appearance37;
      this.cmbAsset.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
      this.cmbAsset.DisplayLayout.Override.CellPadding = 0;
      appearance38.BackColor = System.Drawing.SystemColors.Control;
      appearance38.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance38.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
      appearance38.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
      appearance38.BorderColor = System.Drawing.SystemColors.Window;
      this.cmbAsset.DisplayLayout.Override.GroupByRowAppearance = appearance38;
      resources.ApplyResources(appearance39, "appearance39");
      this.cmbAsset.DisplayLayout.Override.HeaderAppearance = appearance39;
      this.cmbAsset.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      this.cmbAsset.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
      appearance40.BackColor = System.Drawing.SystemColors.Window;
      appearance40.BorderColor = System.Drawing.Color.Silver;
      this.cmbAsset.DisplayLayout.Override.RowAppearance = appearance40;
      this.cmbAsset.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      appearance41.BackColor = System.Drawing.SystemColors.ControlLight;
      this.cmbAsset.DisplayLayout.Override.TemplateAddRowAppearance = appearance41;
      this.cmbAsset.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.cmbAsset.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.cmbAsset.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
      this.cmbAsset.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
      this.cmbAsset.LoadOnDemand = false;
      this.cmbAsset.Name = "cmbAsset";
      this.cmbAsset.ValueChanged += new System.EventHandler(this.cmbAsset_ValueChanged);
      // 
      // lblCannotbechanged
      // 
      resources.ApplyResources(this.lblCannotbechanged, "lblCannotbechanged");
      this.lblCannotbechanged.Name = "lblCannotbechanged";
      // 
      // lblCreditCardFeeAmount
      // 
      resources.ApplyResources(this.lblCreditCardFeeAmount, "lblCreditCardFeeAmount");
      resources.ApplyResources(appearance42, "appearance42");
      this.lblCreditCardFeeAmount.Appearance = appearance42;
      this.lblCreditCardFeeAmount.Name = "lblCreditCardFeeAmount";
      // 
      // lblCreditCardFeePercent
      // 
      resources.ApplyResources(this.lblCreditCardFeePercent, "lblCreditCardFeePercent");
      resources.ApplyResources(appearance43, "appearance43");
      this.lblCreditCardFeePercent.Appearance = appearance43;
      this.lblCreditCardFeePercent.Name = "lblCreditCardFeePercent";
      // 
      // curCreditCardFeeAmount
      // 
      resources.ApplyResources(this.curCreditCardFeeAmount, "curCreditCardFeeAmount");
      this.curCreditCardFeeAmount.MaskInput = "{currency:1.2}";
      this.curCreditCardFeeAmount.MaxValue = new decimal(new int[] { 999, 0, 0, 131072 });
      this.curCreditCardFeeAmount.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
      this.curCreditCardFeeAmount.Name = "curCreditCardFeeAmount";
      this.curCreditCardFeeAmount.ValueChanged += new System.EventHandler(this.curCreditCardFeeAmount_ValueChanged);
      // 
      // curCreditCardFeePercent
      // 
      resources.ApplyResources(this.curCreditCardFeePercent, "curCreditCardFeePercent");
      this.curCreditCardFeePercent.MaskInput = "nn.nn";
      this.curCreditCardFeePercent.MaxValue = 100;
      this.curCreditCardFeePercent.MinValue = 0;
      this.curCreditCardFeePercent.Name = "curCreditCardFeePercent";
      this.curCreditCardFeePercent.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
      this.curCreditCardFeePercent.ValueChanged += new System.EventHandler(this.curCreditCardFeePercent_ValueChanged);
      // 
      // chkApplyCreditCardFeeToAccountTopups
      // 
      resources.ApplyResources(this.chkApplyCreditCardFeeToAccountTopups, "chkApplyCreditCardFeeToAccountTopups");
      resources.ApplyResources(appearance44, "appearance44");
      this.chkApplyCreditCardFeeToAccountTopups.Appearance = appearance44;
      this.chkApplyCreditCardFeeToAccountTopups.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.chkApplyCreditCardFeeToAccountTopups.Name = "chkApplyCreditCardFeeToAccountTopups";
      this.chkApplyCreditCardFeeToAccountTopups.CheckedChanged += new System.EventHandler(this.chkApplyCreditCardFeeToAccountTopups_CheckedChanged);
      // 
      // lblDateCreated
      // 
      resources.ApplyResources(this.lblDateCreated, "lblDateCreated");
      this.lblDateCreated.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.InsetSoft;
      this.lblDateCreated.Name = "lblDateCreated";
      // 
      // lblDateCreatedLabel
      // 
      resources.ApplyResources(this.lblDateCreatedLabel, "lblDateCreatedLabel");
      resources.ApplyResources(appearance45, "appearance45");
      this.lblDateCreatedLabel.Appearance = appearance45;
      this.lblDateCreatedLabel.Name = "lblDateCreatedLabel";
      // 
      // cmbLocation
      // 
      this.cmbLocation.AllowAddNew = true;
      resources.ApplyResources(this.cmbLocation, "cmbLocation");
      appearance46.BackColor = System.Drawing.Color.White;
      this.cmbLocation.Appearance = appearance46;
      this.cmbLocation.BackColor = System.Drawing.Color.White;
      this.cmbLocation.DisplayMember = "Description";
      this.cmbLocation.IntValue = 0;
      this.cmbLocation.Item = null;
      this.cmbLocation.LoadOnDemand = false;
      this.cmbLocation.Name = "cmbLocation";
      this.cmbLocation.ValueMember = "Id";
      this.cmbLocation.ValueChanged += new System.EventHandler(this.cmbLocation_ValueChanged);
      // 
      // lblAccount
      // 
      resources.ApplyResources(appearance47, "appearance47");
      this.lblAccount.Appearance = appearance47;
      resources.ApplyResources(this.lblAccount, "lblAccount");
      this.lblAccount.Name = "lblAccount";
      // 
      // cmbAccount
      // 
      resources.ApplyResources(this.cmbAccount, "cmbAccount");
      appearance48.BackColor = System.Drawing.Color.White;
      this.cmbAccount.Appearance = appearance48;
      this.cmbAccount.BackColor = System.Drawing.Color.White;
      this.cmbAccount.IntValue = 0;
      this.cmbAccount.Item = null;
      this.cmbAccount.LoadOnDemand = false;
      this.cmbAccount.Name = "cmbAccount";
      this.cmbAccount.ValueChanged += new System.EventHandler(this.cmbAccount_ValueChanged);
      // 
      // lblLocation
      // 
      resources.ApplyResources(appearance49, "appearance49");
      this.lblLocation.Appearance = appearance49;
      resources.ApplyResources(this.lblLocation, "lblLocation");
      this.lblLocation.Name = "lblLocation";
      // 
      // lblRegion
      // 
      resources.ApplyResources(this.lblRegion, "lblRegion");
      this.lblRegion.Name = "lblRegion";
      // 
      // cmbRegion
      // 
      appearance50.BackColor = System.Drawing.Color.White;
      this.cmbRegion.Appearance = appearance50;
      this.cmbRegion.BackColor = System.Drawing.Color.White;
      this.cmbRegion.IntValue = 0;
      this.cmbRegion.Item = null;
      this.cmbRegion.LoadOnDemand = false;
      resources.ApplyResources(this.cmbRegion, "cmbRegion");
      this.cmbRegion.Name = "cmbRegion";
      this.cmbRegion.ValueChanged += new System.EventHandler(this.cmbRegion_ValueChanged);
      // 
      // lblMarketProvider
      // 
      resources.ApplyResources(appearance51, "appearance51");
      this.lblMarketProvider.Appearance = appearance51;
      resources.ApplyResources(this.lblMarketProvider, "lblMarketProvider");
      this.lblMarketProvider.Name = "lblMarketProvider";
      // 
      // cmbMarketProvider
      // 
      resources.ApplyResources(this.cmbMarketProvider, "cmbMarketProvider");
      appearance52.BackColor = System.Drawing.Color.White;
      this.cmbMarketProvider.Appearance = appearance52;
      this.cmbMarketProvider.BackColor = System.Drawing.Color.White;
      this.cmbMarketProvider.DisplayMember = "Description";
      this.cmbMarketProvider.IntValue = 0;
      this.cmbMarketProvider.Item = null;
      this.cmbMarketProvider.LoadOnDemand = false;
      this.cmbMarketProvider.Name = "cmbMarketProvider";
      this.cmbMarketProvider.ValueMember = "Id";
      this.cmbMarketProvider.ValueChanged += new System.EventHandler(this.cmbMarketProvider_ValueChanged);
      // 
      // chkHasPriceTags
      // 
      resources.ApplyResources(this.chkHasPriceTags, "chkHasPriceTags");
      resources.ApplyResources(appearance53, "appearance53");
      this.chkHasPriceTags.Appearance = appearance53;
      this.chkHasPriceTags.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.chkHasPriceTags.Name = "chkHasPriceTags";
      this.chkHasPriceTags.CheckedChanged += new System.EventHandler(this.chkHasPriceTags_CheckedChanged);
      // 
      // MicromarketForm
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.cmbMarketProvider);
      this.Controls.Add(this.lblMarketProvider);
      this.Controls.Add(this.cmbRegion);
      this.Controls.Add(this.lblRegion);
      this.Controls.Add(this.cmbLocation);
      this.Controls.Add(this.lblAccount);
      this.Controls.Add(this.cmbAccount);
      this.Controls.Add(this.lblLocation);
      this.Controls.Add(this.lblDateCreated);
      this.Controls.Add(this.curCreditCardFeePercent);
      this.Controls.Add(this.curCreditCardFeeAmount);
      this.Controls.Add(this.lblDateCreatedLabel);
      this.Controls.Add(this.lblCannotbechanged);
      this.Controls.Add(this.cmbAsset);
      this.Controls.Add(this.btnAddAsset);
      this.Controls.Add(this.chkHasPriceTags);
      this.Controls.Add(this.chkApplyCreditCardFeeToAccountTopups);
      this.Controls.Add(this.chkActive);
      this.Controls.Add(this.chkIncludeInactive);
      this.Controls.Add(this.gridAssets);
      this.Controls.Add(this.grdMicromarkets);
      this.Controls.Add(this.txtMarketNumber);
      this.Controls.Add(this.lblCreditCardFeePercent);
      this.Controls.Add(this.lblCreditCardFeeAmount);
      this.Controls.Add(this.lblMarketNumber);
      this.Controls.Add(this.lblProducts);
      this.DeleteButtonVisible = true;
      this.Name = "MicromarketForm";
      this.NewButtonVisible = true;
      this.SearchButtonVisible = true;
      this.Load += new System.EventHandler(this.Micromarket_Load);
      this.Controls.SetChildIndex(this.btnSave, 0);
      this.Controls.SetChildIndex(this.btnCancel, 0);
      this.Controls.SetChildIndex(this.lblUserUpdate, 0);
      this.Controls.SetChildIndex(this.lblProducts, 0);
      this.Controls.SetChildIndex(this.lblMarketNumber, 0);
      this.Controls.SetChildIndex(this.lblCreditCardFeeAmount, 0);
      this.Controls.SetChildIndex(this.lblCreditCardFeePercent, 0);
      this.Controls.SetChildIndex(this.txtMarketNumber, 0);
      this.Controls.SetChildIndex(this.grdMicromarkets, 0);
      this.Controls.SetChildIndex(this.gridAssets, 0);
      this.Controls.SetChildIndex(this.chkIncludeInactive, 0);
      this.Controls.SetChildIndex(this.chkActive, 0);
      this.Controls.SetChildIndex(this.chkApplyCreditCardFeeToAccountTopups, 0);
      this.Controls.SetChildIndex(this.chkHasPriceTags, 0);
      this.Controls.SetChildIndex(this.btnAddAsset, 0);
      this.Controls.SetChildIndex(this.cmbAsset, 0);
      this.Controls.SetChildIndex(this.lblCannotbechanged, 0);
      this.Controls.SetChildIndex(this.lblDateCreatedLabel, 0);
      this.Controls.SetChildIndex(this.curCreditCardFeeAmount, 0);
      this.Controls.SetChildIndex(this.curCreditCardFeePercent, 0);
      this.Controls.SetChildIndex(this.lblDateCreated, 0);
      this.Controls.SetChildIndex(this.lblLocation, 0);
      this.Controls.SetChildIndex(this.cmbAccount, 0);
      this.Controls.SetChildIndex(this.lblAccount, 0);
      this.Controls.SetChildIndex(this.cmbLocation, 0);
      this.Controls.SetChildIndex(this.lblRegion, 0);
      this.Controls.SetChildIndex(this.cmbRegion, 0);
      this.Controls.SetChildIndex(this.lblMarketProvider, 0);
      this.Controls.SetChildIndex(this.cmbMarketProvider, 0);
      ((System.ComponentModel.ISupportInitialize)(this.gridAssets)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.grdMicromarkets)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtMarketNumber)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkIncludeInactive)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkActive)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbAsset)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.curCreditCardFeeAmount)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.curCreditCardFeePercent)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkApplyCreditCardFeeToAccountTopups)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbLocation)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbAccount)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbMarketProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkHasPriceTags)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
