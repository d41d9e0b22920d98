/*
 * Lets the user pick a region, route, model category and year, fetches the asset list for those
 * criteria on a background thread, and shows it in a grid filtered by the Find text.
 * AssetCenterForm_Load fills the combos while IsBinding holds CheckCriteria off, so Load is
 * enabled only once region, route and category all have values. A Load click runs LoadAssets,
 * which reads the criteria on the UI thread and starts GetAssetCenter on a worker. The worker
 * stores the result in assets and hands control back through DoOnUIThread to AssetCenterLoaded,
 * which resets the controls and calls FilterAssets to bind a filtered, sorted copy. Activating a
 * row keeps selectedAsset in step with the grid for Service Call, and link clicks and
 * double-clicks raise EventBroker events instead of opening editors here.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Core.Events;
using Cytatra.VendSys.Model.Asset;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Resources;
using Cytatra.VendSys.UserInterface.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using WebService = Cytatra.VendSys.WebServiceProxy.ClientProxy;

namespace Cytatra.VendSys.UserInterface
{
  public class AssetCenterForm : BaseBlankForm
  {
    /// <summary>
    /// ParameterizedThreadStart passes a single object, so the criteria that LoadAssets reads are
    /// bundled into this one instance for GetAssetCenter.
    /// </summary>
    private class AssetCenterParam
    {
      internal int RegionId { get; set; }
      internal int RouteId { get; set; }
      internal int Year { get; set; }
      internal int ModelCategoryId { get; set; }
      internal int? SelectedAssetId { get; set; }
    }

    /// <summary>
    /// These grid column keys are shared by InitializeLayout, InitializeRow and ClickCell. They
    /// must equal AssetCenterModel property names, because the columns come from binding lists of
    /// that type, and the Cells[...] and Columns[...] lookups use them.
    /// </summary>
    private const string ASSET_NUMBER = "AssetNumber";
    private const string ACCOUNT_NAME = "AccountName";
    private const string LAST_RESTOCK = "LastRestock";
    private const string LAST_RESTOCK_ID = "LastRestockId";

    #region Members

    /// <summary>
    /// Holds the most recent worker started by LoadAssets, so a later load can stop it before
    /// starting another.
    /// </summary>
    private Thread loadThread;
    /// <summary>
    /// Holds the full list from the last load, or null after a failed one. FilterAssets builds the
    /// grid rows from it without changing it, so clearing the Find text brings every asset back.
    /// </summary>
    private List<AssetCenterModel> assets;
    /// <summary>
    /// Stays false until the first AssetCenterLoaded call and is never reset afterwards.
    /// </summary>
    private bool assetsLoaded;
    /// <summary>
    /// Holds the row object of the active grid row, or null when no data row is active.
    /// </summary>
    private AssetCenterModel selectedAsset;

    #endregion Members

    #region Properties

    /// <summary>
    /// Indicates whether we are populating form from settings file.
    /// </summary>
    private bool IsBinding { get; set; }

    #endregion Properties

    #region Constructors

    /// <summary>
    /// Launch form without any criteria
    /// </summary>
    public AssetCenterForm()
    {
      // Required for Windows Form Designer support
      InitializeComponent();
    }

    #endregion Constructors

    #region Event handling code

    #region Form events

    private void AssetCenterForm_Load(object sender, EventArgs e)
    {
      // IsBinding holds CheckCriteria off while the combos are filled, because selecting a region
      // raises ValueChanged, which reloads routes and would otherwise check the criteria against
      // half-loaded combos.
      IsBinding = true;
      // TryLoadRoutes, which is triggered through the region change, and TryLoadModelCategories
      // both reach CheckCriteria here, and both return early until IsBinding is cleared below.
      WebService.TryCatch(TryLoadRegions, Cursor, Strings.ErrorLoadingRegions);
      WebService.TryCatch(TryLoadModelCategories, Cursor, Strings.ErrorLoadingModelCategories);
      LoadYears();

      IsBinding = false;
      // This is the single criteria check once all three combos have their first values.
      CheckCriteria();
    }

    private void LoadYears()
    {
      // Only the year part of the current local date is used.
      var currYear = DateTime.Now;

      // Offers the current year and the four before it, newest first, so a current year of Y lists
      // Y, Y-1 … Y-4 and index 0 selects Y.
      for (int counter = 0; counter < 5; counter++)
      {
        //Sets Years in Combo Box for years that may be have Year To Date Stats
        cmbYTDFromYear.Items.Add(currYear.Year - counter);
      }
      // LoadAssets reads the year back with int.Parse on the combo text, so index 0 makes the
      // current year Y the default.
      cmbYTDFromYear.SelectedIndex = 0;
    }

    #region Load routes

    private void TryLoadRegions()
    {
      cmbRegion.Load(false, true);
      // When this changes the selection, cmbRegion_ValueChanged reloads the routes for the chosen
      // region.
      cmbRegion.SelectSingleRecordOrAll();
    }

    private void TryLoadRoutes()
    {
      // Routes depend on the region, so every region change reloads the route list and reselects.
      cmbRoute.LoadFromRegion(cmbRegion.RegionId, false, true);
      cmbRoute.SelectSingleRecordOrAll();
      // Runs after the route is chosen, so Load reflects the new region and route pair. During
      // form load it returns at once.
      CheckCriteria();
    }

    #endregion Load routes

    #region Load model categories

    private void TryLoadModelCategories()
    {
      cmbModelCategory.Load(true, false);
      cmbModelCategory.SelectSingleRecordOrAll();
      CheckCriteria();
    }

    #endregion Load model categories

    #endregion
    #region Control events

    /// <summary>
    /// The region drives the route list, so CheckCriteria is reached through TryLoadRoutes rather
    /// than called directly.
    /// </summary>
    private void cmbRegion_ValueChanged(object sender, EventArgs e)
    {
      TryLoadRoutes();
    }

    private void cmbRoute_ValueChanged(object sender, EventArgs e)
    {
      CheckCriteria();
    }

    /// <summary>
    /// Load menu and button should only be enabled if all the relevant criteria are selected.
    /// </summary>
    private void CheckCriteria()
    {
      // Skipped while IsBinding is set; AssetCenterForm_Load runs the check itself afterwards.
      if (IsBinding)
        return;

      // Load needs a region, a route and a category; the year is not checked because LoadYears
      // always selects one.
      if (cmbRegion.Value != null && cmbRoute.Value != null && cmbModelCategory.Value != null)
        mniLoad.Enabled = true;
      else
        mniLoad.Enabled = false;
    }

    /// <summary>
    /// Starts a background load for the current combo values. It does nothing when region, route or
    /// category is missing, which is the same test CheckCriteria uses to enable Load.
    /// </summary>
    private void LoadAssets(int? selectedAssetId)
    {
      if (cmbRegion.Value != null &&
        cmbRoute.Value != null &&
        cmbModelCategory.Value != null)
      {
        // The label has the same location and size as the grid, so it covers the grid area until
        // AssetCenterLoaded hides it.
        lblLoading.Visible = true;
        lblLoading.BringToFront();

        // A running load is stopped before a new one starts, so that an older request cannot write
        // its list to assets after the newer one.
        if (loadThread != null && loadThread.ThreadState == ThreadState.Running)
        {
          try
          {
            loadThread.Abort();
            // Join blocks the UI thread until the aborted worker has finished, before loadThread
            // is replaced.
            loadThread.Join();
          }
          catch (ThreadAbortException) { }
        }

        // The criteria are read here on the UI thread and handed to the worker, which then never
        // touches the controls.
        var param = new AssetCenterParam()
        {
          RegionId = cmbRegion.RegionId,
          RouteId = cmbRoute.RouteId,
          ModelCategoryId = cmbModelCategory.ModelCategoryId,
          SelectedAssetId = selectedAssetId,
          Year = int.Parse(cmbYTDFromYear.Text)
        };
        // A new Thread is created for each load, and Start passes param as the object argument of
        // GetAssetCenter.
        loadThread = new Thread(new ParameterizedThreadStart(GetAssetCenter));
        loadThread.Start(param);
      }
    }

    /// <summary>
    /// Runs on the worker thread and touches no control. It fetches the list for the captured
    /// criteria and reports every outcome back on the UI thread through DoOnUIThread.
    /// </summary>
    private void GetAssetCenter(object parameter)
    {
      var param = (AssetCenterParam)parameter;

      try
      {
        // assets is written on the worker thread; the grid only reads it later, through
        // AssetCenterLoaded on the UI thread.
        assets = WebService.Instance.GetAssetCenter(param.RegionId, param.RouteId, param.Year, param.ModelCategoryId);
        // Reached only when the service call returns. AssetCenterLoaded(true) then binds the new
        // list.
        DoOnUIThread(new Action<bool>(AssetCenterLoaded), true);
      }
      catch (ThreadAbortException) { }
      catch (Exception e)
      {
        // Clearing assets makes FilterAssets skip binding after the failure.
        assets = null;
        // The error is shown first, and the form is then reset by the AssetCenterLoaded(false)
        // call below.
        DoOnUIThread(new Action<Exception>(HandleException), e);
        // Also runs after a failure so that the loading label is hidden and Load is enabled again.
        DoOnUIThread(new Action<bool>(AssetCenterLoaded), false);
      }
    }

    /// <summary>
    /// Runs on the UI thread after each load attempt. On success it enables the grid and export; on
    /// failure it clears the grid and disables the items that need a row.
    /// </summary>
    private void AssetCenterLoaded(bool success)
    {
      Cursor = Cursors.Default;
      lblLoading.Visible = false;
      // Set on both success and failure; FilterAssets and export check it before using the list.
      assetsLoaded = true;

      txtFindAsset.Enabled = true;
      chkIncludeInactive.Enabled = true;

      mniLoad.Enabled = true;

      // The grid caption is hidden again after every load.
      gridAssets.DisplayLayout.CaptionVisible = DefaultableBoolean.False;

      if (success)
      {
        txtFindAsset.Enabled = true;
        gridAssets.Enabled = true;
        mniExport.Enabled = true;
        txtFindAsset.Focus();
      }
      else
      {
        mniReports.Enabled = false;
        // Service Call is disabled because the grid is about to be cleared; on success
        // gridAssets_AfterRowActivate decides its state instead.
        mniServiceCall.Enabled = false;
        txtFindAsset.Enabled = false;
        // Unbinding drops the previous result, so rows from an older load are not left in view
        // after the error.
        gridAssets.DataSource = null;
        gridAssets.Enabled = false;
        mniExport.Enabled = false;
      }

      // Runs on both paths so the grid reflects the current Find text straight after a load.
      FilterAssets();
    }

    /// <summary>
    /// Rebuilds the grid rows from assets using the Find text. Example: the text "12" keeps asset
    /// "A120", because the asset number contains it, and device "12-7", because the device number
    /// starts with it. It drops a row whose only match would be device "312".
    /// </summary>
    private void FilterAssets()
    {
      if (assetsLoaded && assets != null)
      {
        // All fields are matched against a lowered copy, so "ab" finds account "Abbey"; the
        // device number is matched only as a prefix.
        string filterExpression = txtFindAsset.Text.ToLower();

        // An empty Find box matches every asset, because every string contains and starts with the
        // empty string. The rows are then sorted by AssetNumber, whatever order the service
        // returned them in.
        var filteredAssets = assets.Where(a => a.AssetNumber.ToLower().Contains(filterExpression) ||
          a.CommsDeviceNumber.ToLower().StartsWith(filterExpression) ||
          a.AccountName.ToLower().Contains(filterExpression) ||
          a.ShortDescription.ToLower().Contains(filterExpression)).OrderBy(a => a.AssetNumber).ToList();

        // Clearing the active row before rebinding means activating the first row afterwards
        // raises AfterRowActivate, which refreshes selectedAsset and the Service Call item.
        gridAssets.ActiveRow = null;
        gridAssets.DataSource = filteredAssets;
        if (filteredAssets.Count > 0)
          gridAssets.ActiveRow = gridAssets.Rows.First();
        else
        {
          gridAssets.ActiveRow = null;
          // With no matching rows, the detail is cleared instead of showing the last asset.
          AssetCenterDetailLoaded(null, false);
        }
      }
    }

    private void LoadAssetCenterDetail(int assetId)
    {
    }

    private void AssetCenterDetailLoaded(object result, bool success)
    {
    }

    /// <summary>
    /// The worker passes this method to DoOnUIThread, so ErrorHandler.Display runs on the UI
    /// thread.
    /// </summary>
    private void HandleException(Exception ex)
    {
      ErrorHandler.Display(ex);
    }

    #endregion Control events

    /// <summary>
    /// Open the Asset Center editor form
    /// </summary>
    /// <param name="assetId">Asset Id of selected item</param>
    private void EditAsset(int assetId)
    {
      // The form does not open the editor itself. It raises EditAsset through EventBroker, with
      // this form as sender and the asset id as argument.
      EventBroker.FireEvent(EventType.EditAsset, new EventParameter(this, assetId));
    }

    private void EditAccount(int accountId)
    {
      // Follows the same pattern as EditAsset, keyed by the account id taken from the row's model.
      EventBroker.FireEvent(EventType.EditAccount, new EventParameter(this, accountId));
    }

    private void EditRestock(int restockId)
    {
      // Called from gridAssets_ClickCell only when the row's LastRestockId has a value.
      EventBroker.FireEvent(EventType.EditRestock, new EventParameter(this, restockId));
    }

    #endregion Event handling code

    #region Menu Item Events

    /// <summary>
    /// Raises CreateServiceCall for the active asset. The account id is the main argument, and the
    /// asset id and a ByWarehouse value of false go as named pairs.
    /// </summary>
    private void mniServiceCall_Click(object sender, EventArgs e)
    {
      if (gridAssets.ActiveRow != null)
      {
        // selectedAsset is the object set in gridAssets_AfterRowActivate for the active row.
        var parameter = new KeyValuePair<string, object>("AssetId", selectedAsset.Id);
        var byWarehouse = new KeyValuePair<string, object>("ByWarehouse", false);
        EventBroker.FireEvent(EventType.CreateServiceCall, new EventParameter(this, selectedAsset.AccountId, parameter, byWarehouse));
      }
    }

    private void mniNewAsset_Click(object sender, EventArgs e)
    {
      // Id 0 asks the asset editor for a new record.
      EventBroker.FireEvent(EventType.EditAsset, new EventParameter(this, 0));
    }

    /// <summary>
    /// A category change reruns the criteria check, as region and route changes do.
    /// </summary>
    private void cmbModelCategory_ValueChanged(object sender, EventArgs e)
    {
      CheckCriteria();
    }

    /// <summary>
    /// Load is enabled only by CheckCriteria or AssetCenterLoaded; LoadAssets repeats the criteria
    /// test before starting the worker.
    /// </summary>
    private void mniLoad_Click(object sender, EventArgs e)
    {
      LoadAssets(null);
    }

    private void mniExport_Click(object sender, EventArgs e)
    {
      // Export works only after at least one load has finished.
      if (assetsLoaded)
        ExcelHelper.ExportGrid(gridAssets, "Asset Center");
    }

    #endregion

    /// <summary>
    /// The year is not part of CheckCriteria's test, but the check still runs so that Load's state
    /// is refreshed.
    /// </summary>
    private void cmbYTDFromYear_ValueChanged(object sender, EventArgs e)
    {
      CheckCriteria();
    }

    private void chkIncludeInactive_CheckedChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Filters on every change of the Find text over the list already in memory, so no new request
    /// is made.
    /// </summary>
    private void txtFindAsset_ValueChanged(object sender, EventArgs e)
    {
      FilterAssets();
    }

    /// <summary>
    /// The column keys are the model's property names, so nameof keeps them in step with
    /// AssetCenterModel. The string constants cover the columns that InitializeRow and ClickCell
    /// also use.
    /// </summary>
    private void gridAssets_InitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
      var band = e.Layout.Bands[0];

      band.ColHeaderLines = 2;
      // These ids stay in the rows for clicks and double-clicks but are not shown.
      GridHelper.HideColumn(band, "Id");
      GridHelper.HideColumn(band, "AccountId");
      GridHelper.HideColumn(band, "RouteId");
      GridHelper.HideColumn(band, LAST_RESTOCK_ID);

      // If any account has a location, show the LocationNumber column
      if (assets.Any(acm => !string.IsNullOrEmpty(acm.LocationNumber)))
        band.ShowColumnIfExists("LocationNumber");
      else
        band.HideColumnIfExists("LocationNumber");

      // Rename all columns
      band.RenameColumn(ASSET_NUMBER, "Asset #");
      band.RenameColumn(nameof(AssetCenterModel.CommsDeviceNumber), "Device #");
      band.RenameColumn(nameof(AssetCenterModel.ModelCategory), "Category");
      band.RenameColumn(nameof(AssetCenterModel.ShortDescription), "Model");
      band.RenameColumn(nameof(AssetCenterModel.AccountNumber), "Account #");
      band.RenameColumn(ACCOUNT_NAME, "Account");
      // The "\n" splits the header across the two header lines set by ColHeaderLines.
      band.RenameColumn(LAST_RESTOCK, "Last\nRestock");
      band.RenameColumn("LocationNumber", "Location\nNumber");
      band.RenameColumn(nameof(AssetCenterModel.TodaySales), "Today\nSales");
      band.RenameColumn(nameof(AssetCenterModel.YesterdaySales), "Y-day\nSales");
      band.RenameColumn(nameof(AssetCenterModel.WtdSales), "WTD\nSales");
      band.RenameColumn(nameof(AssetCenterModel.MtdSales), "MTD\nSales");
      band.RenameColumn(nameof(AssetCenterModel.YtdSales), "YTD\nSales");

      // Hide sales columns if the user doesn't have permissions
      if (!Security.HasPermission(Permission.ViewAssetSales))
      {
        // The sales columns are renamed before this point, so their captions are set either way.
        // Hiding them changes only what is shown, not the bound data.
        band.HideColumn(nameof(AssetCenterModel.TodaySales));
        band.HideColumn(nameof(AssetCenterModel.YesterdaySales));
        band.HideColumn(nameof(AssetCenterModel.WtdSales));
        band.HideColumn(nameof(AssetCenterModel.MtdSales));
        band.HideColumn(nameof(AssetCenterModel.YtdSales));
      }

      band.RenameColumn(nameof(AssetCenterModel.LastCoins), "Last\nCoins");
      band.RenameColumn(nameof(AssetCenterModel.LastBills), "Last\nBills");
      band.RenameColumn(nameof(AssetCenterModel.LastCashless), "Last\nCard");
      band.RenameColumn(nameof(AssetCenterModel.LastConnection), "Last\nConnect");
      band.RenameColumn(nameof(AssetCenterModel.LastDex), "Last\nDEX");
      band.RenameColumn(nameof(AssetCenterModel.LastSale), "Last\nSale");

      // Fix some columns
      band.Columns[ASSET_NUMBER].Header.Fixed = true;
      // Fixed headers keep Asset # and Account in view when scrolling sideways, which relies on
      // UseFixedHeaders being set true in InitializeComponent.
      band.Columns[ACCOUNT_NAME].Header.Fixed = true;

      // Hide the date picker on Date columns
      band.HideDateTimeDropdown(nameof(AssetCenterModel.LastRestock));

      // Set up the column fixed widths and format
      band.SetColumnFixedWidths();
      gridAssets.FormatGridColumns();
      // Column widths are fitted to the rows currently on screen, not to the whole list.
      gridAssets.AutoSizeGrid(PerformAutoSizeType.VisibleRows);
    }

    private void gridAssets_InitializeRow(object sender, InitializeRowEventArgs e)
    {
      // Blue underlined cells mark the three columns that gridAssets_ClickCell opens as links.
      var assetNumberAppearance = e.Row.Cells[ASSET_NUMBER].Appearance;
      assetNumberAppearance.ForeColor = Color.Blue;
      assetNumberAppearance.FontData.Underline = DefaultableBoolean.True;

      var accountAppearance = e.Row.Cells[ACCOUNT_NAME].Appearance;
      accountAppearance.ForeColor = Color.Blue;
      accountAppearance.FontData.Underline = DefaultableBoolean.True;

      var lastRestockAppearance = e.Row.Cells[LAST_RESTOCK].Appearance;
      lastRestockAppearance.ForeColor = Color.Blue;
      lastRestockAppearance.FontData.Underline = DefaultableBoolean.True;
    }

    private void gridAssets_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
    {
      if (e.Cell.Row.IsDataRow)
      {
        // Reads the hidden Id column; group-by rows are excluded by IsDataRow.
        int selectedAssetId = (int)e.Cell.Row.Cells["Id"].Value;
        this.EditAsset(selectedAssetId);
      }
    }

    private void gridAssets_AfterRowActivate(object sender, EventArgs e)
    {
      if (gridAssets.ActiveRow != null && gridAssets.ActiveRow.IsDataRow)
      {
        // The grid is bound to AssetCenterModel lists, so the active row's ListObject is the asset
        // behind it.
        selectedAsset = gridAssets.ActiveRow.ListObject as AssetCenterModel;
        // Called for each activated data row, including the first row that FilterAssets activates
        // after every filter change.
        LoadAssetCenterDetail(selectedAsset.Id);
        mniServiceCall.Enabled = true;
      }
      else
      {
        // Group-by rows, and having no active row, clear the selection and disable Service Call.
        selectedAsset = null;
        mniServiceCall.Enabled = false;
      }
    }

    private void gridAssets_ClickCell(object sender, ClickCellEventArgs e)
    {
      var model = e.Cell.Row.ListObject as AssetCenterModel;
      // A single click on a link column opens the matching record; clicks on other columns do
      // nothing here.
      if (e.Cell.Column.Key == ASSET_NUMBER)
        EditAsset(model.Id);
      else if (e.Cell.Column.Key == ACCOUNT_NAME)
        EditAccount(model.AccountId);
      else if (e.Cell.Column.Key == LAST_RESTOCK)
      {
        // Assets with no restock have no LastRestockId, and the restock link then does nothing.
        if (model.LastRestockId.HasValue)
          EditRestock(model.LastRestockId.Value);
      }
    }

    #region Windows Form Designer generated code

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.MenuStrip mainMenu;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
    private System.Windows.Forms.ToolStripMenuItem mniNewAsset;
    private System.Windows.Forms.ToolStripMenuItem mniReports;
    private System.Windows.Forms.ToolStripMenuItem mniServiceCall;
    private System.Windows.Forms.ToolStripMenuItem mniLoad;
    private System.Windows.Forms.ToolStripMenuItem mniExport;
    private System.Windows.Forms.SplitContainer splitContainer1;
    private System.Windows.Forms.Panel leftTopPanel;
    private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbYTDFromYear;
    private Infragistics.Win.Misc.UltraLabel ultraLabel8;
    private Cytatra.VendSys.UserControls.RouteComboBox cmbRoute;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFindAsset;
    private Infragistics.Win.Misc.UltraLabel ultraLabel2;
    private Infragistics.Win.Misc.UltraLabel ultraLabel6;
    private Infragistics.Win.Misc.UltraLabel ultraLabel1;
    private Cytatra.VendSys.UserControls.RegionComboBox cmbRegion;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncludeInactive;
    private Cytatra.VendSys.UserControls.ModelCategoryComboEditor cmbModelCategory;
    private Infragistics.Win.Misc.UltraLabel ultraLabel3;
    private Cytatra.VendSys.UserControls.CustomListGrid gridAssets;
    private Infragistics.Win.Misc.UltraLabel lblLoading;
    private System.Windows.Forms.Panel leftPanel;

    /// <summary>
    /// Disposes the components created by the designer, then lets the base Form dispose of its
    /// child controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout: the menu strip on top and a split container whose second panel is
    /// collapsed. Its left panel holds the criteria strip docked at the top, with the grid and the
    /// loading label below it sharing the same bounds. Load, Export, Service Call and Reports start
    /// disabled, as do the Find box and the hidden Show inactive box.
    /// </summary>
    private void InitializeComponent()
    {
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AssetCenterForm));
      this.mainMenu = new System.Windows.Forms.MenuStrip();
      this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
      this.mniNewAsset = new System.Windows.Forms.ToolStripMenuItem();
      this.mniReports = new System.Windows.Forms.ToolStripMenuItem();
      this.mniServiceCall = new System.Windows.Forms.ToolStripMenuItem();
      this.mniLoad = new System.Windows.Forms.ToolStripMenuItem();
      this.mniExport = new System.Windows.Forms.ToolStripMenuItem();
      this.splitContainer1 = new System.Windows.Forms.SplitContainer();
      this.leftPanel = new System.Windows.Forms.Panel();
      this.leftTopPanel = new System.Windows.Forms.Panel();
      this.cmbModelCategory = new Cytatra.VendSys.UserControls.ModelCategoryComboEditor();
      this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
      this.cmbYTDFromYear = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
      this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
      this.cmbRoute = new Cytatra.VendSys.UserControls.RouteComboBox();
      this.txtFindAsset = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
      this.cmbRegion = new Cytatra.VendSys.UserControls.RegionComboBox();
      this.chkIncludeInactive = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.lblLoading = new Infragistics.Win.Misc.UltraLabel();
      this.gridAssets = new Cytatra.VendSys.UserControls.CustomListGrid();
      this.mainMenu.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
      this.splitContainer1.Panel1.SuspendLayout();
      this.splitContainer1.SuspendLayout();
      this.leftPanel.SuspendLayout();
      this.leftTopPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.cmbModelCategory)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbYTDFromYear)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtFindAsset)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkIncludeInactive)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridAssets)).BeginInit();
      this.SuspendLayout();
      // 
      // mainMenu
      // 
      this.mainMenu.AllowMerge = false;
      this.mainMenu.AutoSize = false;
      this.mainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.toolStripMenuItem1,
        this.mniReports,
        this.mniServiceCall,
        this.mniLoad,
        this.mniExport});
      this.mainMenu.Location = new System.Drawing.Point(0, 0);
      this.mainMenu.Name = "mainMenu";
      this.mainMenu.Size = new System.Drawing.Size(1191, 24);
      this.mainMenu.TabIndex = 2;
      this.mainMenu.Text = "menuStrip1";
      // 
      // toolStripMenuItem1
      // 
      this.toolStripMenuItem1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.mniNewAsset});
      this.toolStripMenuItem1.Image = Properties.Resources.newrecord;
      this.toolStripMenuItem1.Name = "toolStripMenuItem1";
      this.toolStripMenuItem1.Size = new System.Drawing.Size(59, 20);
      this.toolStripMenuItem1.Text = "New";
      // 
      // mniNewAsset
      // 
      this.mniNewAsset.Image = Properties.Resources.vendingmachine;
      this.mniNewAsset.Name = "mniNewAsset";
      this.mniNewAsset.Size = new System.Drawing.Size(102, 22);
      this.mniNewAsset.Text = "Asset";
      this.mniNewAsset.Click += new System.EventHandler(this.mniNewAsset_Click);
      // 
      // mniReports
      // 
      this.mniReports.Enabled = false;
      this.mniReports.Image = Properties.Resources.reports;
      this.mniReports.Name = "mniReports";
      this.mniReports.Size = new System.Drawing.Size(75, 20);
      this.mniReports.Text = "Reports";
      // 
      // mniServiceCall
      // 
      this.mniServiceCall.Enabled = false;
      this.mniServiceCall.Image = Properties.Resources.servicecall;
      this.mniServiceCall.Name = "mniServiceCall";
      this.mniServiceCall.Size = new System.Drawing.Size(95, 20);
      this.mniServiceCall.Text = "Service Call";
      this.mniServiceCall.Click += new System.EventHandler(this.mniServiceCall_Click);
      // 
      // mniLoad
      // 
      this.mniLoad.Enabled = false;
      this.mniLoad.Image = Properties.Resources.refresh16;
      this.mniLoad.Name = "mniLoad";
      this.mniLoad.Size = new System.Drawing.Size(61, 20);
      this.mniLoad.Text = "Load";
      this.mniLoad.Click += new System.EventHandler(this.mniLoad_Click);
      // 
      // mniExport
      // 
      this.mniExport.Enabled = false;
      this.mniExport.Image = Properties.Resources.excel16;
      this.mniExport.Name = "mniExport";
      this.mniExport.Size = new System.Drawing.Size(68, 20);
      this.mniExport.Text = "Export";
      this.mniExport.Click += new System.EventHandler(this.mniExport_Click);
      // 
      // splitContainer1
      // 
      this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.splitContainer1.Location = new System.Drawing.Point(0, 24);
      this.splitContainer1.Name = "splitContainer1";
      // 
      // splitContainer1.Panel1
      // 
      this.splitContainer1.Panel1.Controls.Add(this.leftPanel);
      // 
      // splitContainer1.Panel2
      // 
      this.splitContainer1.Panel2.Enabled = false;
      this.splitContainer1.Panel2Collapsed = true;
      this.splitContainer1.Panel2MinSize = 0;
      this.splitContainer1.Size = new System.Drawing.Size(1191, 599);
      this.splitContainer1.SplitterDistance = 1162;
      this.splitContainer1.TabIndex = 3;
      // 
      // leftPanel
      // 
      this.leftPanel.Controls.Add(this.leftTopPanel);
      this.leftPanel.Controls.Add(this.lblLoading);
      this.leftPanel.Controls.Add(this.gridAssets);
      this.leftPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.leftPanel.Location = new System.Drawing.Point(0, 0);
      this.leftPanel.Name = "leftPanel";
      this.leftPanel.Size = new System.Drawing.Size(1189, 597);
      this.leftPanel.TabIndex = 4;
      // 
      // leftTopPanel
      // 
      this.leftTopPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.leftTopPanel.Controls.Add(this.cmbModelCategory);
      this.leftTopPanel.Controls.Add(this.ultraLabel3);
      this.leftTopPanel.Controls.Add(this.cmbYTDFromYear);
      this.leftTopPanel.Controls.Add(this.ultraLabel8);
      this.leftTopPanel.Controls.Add(this.cmbRoute);
      this.leftTopPanel.Controls.Add(this.txtFindAsset);
      this.leftTopPanel.Controls.Add(this.ultraLabel2);
      this.leftTopPanel.Controls.Add(this.ultraLabel6);
      this.leftTopPanel.Controls.Add(this.ultraLabel1);
      this.leftTopPanel.Controls.Add(this.cmbRegion);
      this.leftTopPanel.Controls.Add(this.chkIncludeInactive);
      this.leftTopPanel.Dock = System.Windows.Forms.DockStyle.Top;
      this.leftTopPanel.Location = new System.Drawing.Point(0, 0);
      this.leftTopPanel.Name = "leftTopPanel";
      this.leftTopPanel.Size = new System.Drawing.Size(1189, 80);
      this.leftTopPanel.TabIndex = 1;
      // 
      // cmbModelCategory
      // 
      appearance1.BackColor = System.Drawing.Color.White;
      this.cmbModelCategory.Appearance = appearance1;
      this.cmbModelCategory.BackColor = System.Drawing.Color.White;
      this.cmbModelCategory.IntValue = 0;
      this.cmbModelCategory.Item = null;
      this.cmbModelCategory.LoadOnDemand = false;
      this.cmbModelCategory.Location = new System.Drawing.Point(80, 53);
      this.cmbModelCategory.Name = "cmbModelCategory";
      this.cmbModelCategory.Size = new System.Drawing.Size(190, 21);
      this.cmbModelCategory.TabIndex = 29;
      this.cmbModelCategory.Text = "0";
      this.cmbModelCategory.ValueChanged += new System.EventHandler(this.cmbModelCategory_ValueChanged);
      // 
      // ultraLabel3
      // 
      appearance2.TextHAlignAsString = "Left";
      appearance2.TextVAlignAsString = "Middle";
      this.ultraLabel3.Appearance = appearance2;
      this.ultraLabel3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.ultraLabel3.Location = new System.Drawing.Point(12, 53);
      this.ultraLabel3.Name = "ultraLabel3";
      this.ultraLabel3.Size = new System.Drawing.Size(62, 21);
      this.ultraLabel3.TabIndex = 28;
      this.ultraLabel3.Text = "Category:";
      // 
      // cmbYTDFromYear
      // 
      this.cmbYTDFromYear.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
      this.cmbYTDFromYear.Location = new System.Drawing.Point(322, 7);
      this.cmbYTDFromYear.Name = "cmbYTDFromYear";
      this.cmbYTDFromYear.Size = new System.Drawing.Size(99, 21);
      this.cmbYTDFromYear.TabIndex = 27;
      this.cmbYTDFromYear.ValueChanged += new System.EventHandler(this.cmbYTDFromYear_ValueChanged);
      // 
      // ultraLabel8
      // 
      appearance3.TextHAlignAsString = "Right";
      appearance3.TextVAlignAsString = "Middle";
      this.ultraLabel8.Appearance = appearance3;
      this.ultraLabel8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.ultraLabel8.Location = new System.Drawing.Point(276, 7);
      this.ultraLabel8.Name = "ultraLabel8";
      this.ultraLabel8.Size = new System.Drawing.Size(40, 21);
      this.ultraLabel8.TabIndex = 26;
      this.ultraLabel8.Text = "Year:";
      // 
      // cmbRoute
      // 
      appearance4.BackColor = System.Drawing.Color.White;
      this.cmbRoute.Appearance = appearance4;
      this.cmbRoute.BackColor = System.Drawing.Color.White;
      this.cmbRoute.IntValue = 0;
      this.cmbRoute.Item = null;
      this.cmbRoute.LoadOnDemand = false;
      this.cmbRoute.Location = new System.Drawing.Point(80, 30);
      this.cmbRoute.Name = "cmbRoute";
      this.cmbRoute.SelectSingleRoute = false;
      this.cmbRoute.Size = new System.Drawing.Size(190, 21);
      this.cmbRoute.TabIndex = 5;
      this.cmbRoute.Text = "0";
      this.cmbRoute.ValueChanged += new System.EventHandler(this.cmbRoute_ValueChanged);
      // 
      // txtFindAsset
      // 
      this.txtFindAsset.Enabled = false;
      this.txtFindAsset.Location = new System.Drawing.Point(322, 53);
      this.txtFindAsset.Name = "txtFindAsset";
      this.txtFindAsset.Size = new System.Drawing.Size(190, 21);
      this.txtFindAsset.TabIndex = 3;
      this.txtFindAsset.ValueChanged += new System.EventHandler(this.txtFindAsset_ValueChanged);
      // 
      // ultraLabel2
      // 
      appearance5.TextHAlignAsString = "Right";
      appearance5.TextVAlignAsString = "Middle";
      this.ultraLabel2.Appearance = appearance5;
      this.ultraLabel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.ultraLabel2.Location = new System.Drawing.Point(276, 53);
      this.ultraLabel2.Name = "ultraLabel2";
      this.ultraLabel2.Size = new System.Drawing.Size(40, 21);
      this.ultraLabel2.TabIndex = 2;
      this.ultraLabel2.Text = "Find:";
      // 
      // ultraLabel6
      // 
      appearance6.TextHAlignAsString = "Left";
      appearance6.TextVAlignAsString = "Middle";
      this.ultraLabel6.Appearance = appearance6;
      this.ultraLabel6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.ultraLabel6.Location = new System.Drawing.Point(12, 30);
      this.ultraLabel6.Name = "ultraLabel6";
      this.ultraLabel6.Size = new System.Drawing.Size(50, 21);
      this.ultraLabel6.TabIndex = 1;
      this.ultraLabel6.Text = "Route:";
      // 
      // ultraLabel1
      // 
      appearance7.TextHAlignAsString = "Left";
      appearance7.TextVAlignAsString = "Middle";
      this.ultraLabel1.Appearance = appearance7;
      this.ultraLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.ultraLabel1.Location = new System.Drawing.Point(12, 7);
      this.ultraLabel1.Name = "ultraLabel1";
      this.ultraLabel1.Size = new System.Drawing.Size(43, 21);
      this.ultraLabel1.TabIndex = 1;
      this.ultraLabel1.Text = "Region:";
      // 
      // cmbRegion
      // 
      appearance8.BackColor = System.Drawing.Color.White;
      this.cmbRegion.Appearance = appearance8;
      this.cmbRegion.BackColor = System.Drawing.Color.White;
      this.cmbRegion.IntValue = 0;
      this.cmbRegion.Item = null;
      this.cmbRegion.LoadOnDemand = false;
      this.cmbRegion.Location = new System.Drawing.Point(80, 7);
      this.cmbRegion.Name = "cmbRegion";
      this.cmbRegion.Size = new System.Drawing.Size(190, 21);
      this.cmbRegion.TabIndex = 0;
      this.cmbRegion.Text = "0";
      this.cmbRegion.ValueChanged += new System.EventHandler(this.cmbRegion_ValueChanged);
      // 
      // chkIncludeInactive
      // 
      this.chkIncludeInactive.Enabled = false;
      this.chkIncludeInactive.Location = new System.Drawing.Point(322, 32);
      this.chkIncludeInactive.Name = "chkIncludeInactive";
      this.chkIncludeInactive.Size = new System.Drawing.Size(94, 17);
      this.chkIncludeInactive.TabIndex = 4;
      this.chkIncludeInactive.Text = "Show inactive";
      this.chkIncludeInactive.Visible = false;
      this.chkIncludeInactive.CheckedChanged += new System.EventHandler(this.chkIncludeInactive_CheckedChanged);
      // 
      // lblLoading
      // 
      this.lblLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
        | System.Windows.Forms.AnchorStyles.Left)
        | System.Windows.Forms.AnchorStyles.Right)));
      appearance9.AlphaLevel = ((short)(20));
      appearance9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      appearance9.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
      appearance9.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
      appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop20;
      appearance9.ForegroundAlpha = Infragistics.Win.Alpha.Opaque;
      appearance9.TextHAlignAsString = "Center";
      appearance9.TextVAlignAsString = "Middle";
      this.lblLoading.Appearance = appearance9;
      this.lblLoading.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblLoading.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblLoading.Location = new System.Drawing.Point(0, 80);
      this.lblLoading.Name = "lblLoading";
      this.lblLoading.Size = new System.Drawing.Size(1189, 517);
      this.lblLoading.TabIndex = 3;
      this.lblLoading.Text = "Loading assets ...";
      this.lblLoading.Visible = false;
      // 
      // gridAssets
      // 
      this.gridAssets.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
        | System.Windows.Forms.AnchorStyles.Left)
        | System.Windows.Forms.AnchorStyles.Right)));
      appearance10.BackColor = System.Drawing.SystemColors.Window;
      appearance10.BorderColor = System.Drawing.SystemColors.InactiveCaption;
      this.gridAssets.DisplayLayout.Appearance = appearance10;
      this.gridAssets.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      this.gridAssets.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      appearance11.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance11.BorderColor = System.Drawing.SystemColors.Window;
      this.gridAssets.DisplayLayout.GroupByBox.Appearance = appearance11;
      appearance12.ForeColor = System.Drawing.SystemColors.GrayText;
      this.gridAssets.DisplayLayout.GroupByBox.BandLabelAppearance = appearance12;
      this.gridAssets.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      appearance13.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance13.BackColor2 = System.Drawing.SystemColors.Control;
      appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance13.ForeColor = System.Drawing.SystemColors.GrayText;
      this.gridAssets.DisplayLayout.GroupByBox.PromptAppearance = appearance13;
      this.gridAssets.DisplayLayout.MaxColScrollRegions = 1;
      this.gridAssets.DisplayLayout.MaxRowScrollRegions = 1;
      appearance14.BackColor = System.Drawing.SystemColors.Window;
      appearance14.ForeColor = System.Drawing.SystemColors.ControlText;
      this.gridAssets.DisplayLayout.Override.ActiveCellAppearance = appearance14;
      appearance15.BackColor = System.Drawing.SystemColors.Highlight;
      appearance15.ForeColor = System.Drawing.SystemColors.HighlightText;
      this.gridAssets.DisplayLayout.Override.ActiveRowAppearance = appearance15;
      this.gridAssets.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
      this.gridAssets.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
      appearance16.BackColor = System.Drawing.SystemColors.Window;
      this.gridAssets.DisplayLayout.Override.CardAreaAppearance = appearance16;
      appearance17.BorderColor = System.Drawing.Color.Silver;
      appearance17.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
      this.gridAssets.DisplayLayout.Override.CellAppearance = appearance17;
      this.gridAssets.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
      this.gridAssets.DisplayLayout.Override.CellPadding = 0;
      appearance18.BackColor = System.Drawing.SystemColors.Control;
      appearance18.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance18.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
      appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance18.BorderColor = System.Drawing.SystemColors.Window;
      this.gridAssets.DisplayLayout.Override.GroupByRowAppearance = appearance18;
      appearance19.TextHAlignAsString = "Left";
      this.gridAssets.DisplayLayout.Override.HeaderAppearance = appearance19;
      this.gridAssets.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      this.gridAssets.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
      appearance20.BackColor = System.Drawing.SystemColors.Window;
      appearance20.BorderColor = System.Drawing.Color.Silver;
      this.gridAssets.DisplayLayout.Override.RowAppearance = appearance20;
      this.gridAssets.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      appearance21.BackColor = System.Drawing.SystemColors.ControlLight;
      this.gridAssets.DisplayLayout.Override.TemplateAddRowAppearance = appearance21;
      this.gridAssets.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.gridAssets.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.gridAssets.DisplayLayout.UseFixedHeaders = true;
      this.gridAssets.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
      this.gridAssets.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
      this.gridAssets.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.gridAssets.Location = new System.Drawing.Point(0, 80);
      this.gridAssets.Name = "gridAssets";
      this.gridAssets.ReadOnly = true;
      this.gridAssets.Size = new System.Drawing.Size(1189, 517);
      this.gridAssets.TabIndex = 2;
      this.gridAssets.Text = "customListGrid1";
      this.gridAssets.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridAssets_InitializeLayout);
      this.gridAssets.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridAssets_InitializeRow);
      this.gridAssets.AfterRowActivate += new System.EventHandler(this.gridAssets_AfterRowActivate);
      this.gridAssets.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridAssets_ClickCell);
      this.gridAssets.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.gridAssets_DoubleClickCell);
      // 
      // AssetCenterForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.ClientSize = new System.Drawing.Size(1191, 623);
      this.Controls.Add(this.splitContainer1);
      this.Controls.Add(this.mainMenu);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "AssetCenterForm";
      this.Text = "Asset Center";
      this.Load += new System.EventHandler(this.AssetCenterForm_Load);
      this.mainMenu.ResumeLayout(false);
      this.mainMenu.PerformLayout();
      this.splitContainer1.Panel1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
      this.splitContainer1.ResumeLayout(false);
      this.leftPanel.ResumeLayout(false);
      this.leftTopPanel.ResumeLayout(false);
      this.leftTopPanel.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.cmbModelCategory)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbYTDFromYear)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtFindAsset)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkIncludeInactive)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridAssets)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion
  }
}
