/*
 * Shows a custom sales report as a grid, filtered by a cascade of region, warehouse, route,
 * account, machine, location and product combos, and grouped by up to six levels. When the form is
 * shown, LoadCombos fills every filter and sets default groupings and a one-month date range, and
 * saved criteria are then applied over them. Changing a parent combo reloads its children through
 * the ValueChanged handlers, and each reload resets the child's selection. GetReportData sends
 * every filter value to the server in one request. ReportGridInitializeLayout then shows, hides
 * and renames columns from the groupings and checkboxes, and stores the groupings in fields that
 * PrintGrid reads later.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Requests;
using Cytatra.VendSys.Resources;
using Cytatra.VendSys.Reports.Classes;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.Reports
{
    /// <summary>
    /// The overrides below are how BaseReportForm fetches, lays out and prints this report.
    /// topPanel, fillPanel, reportGrid and reportViewer come from the base form; this class adds
    /// only the filters and the shaping of the grid.
    /// </summary>
    public class CustomSalesReportForm : BaseReportForm
    {
        #region Constants...
        /// <summary>
        /// Column keys in band 0 of the returned data. Each key is looked up by name, so a column
        /// renamed on the server must also be renamed here. GROUP1 to GROUP6 match the six GroupBy
        /// levels in order.
        /// </summary>
        private const string GROUP1_COL = "Group1";
        private const string GROUP2_COL = "Group2";
        private const string GROUP3_COL = "Group3";
        private const string GROUP4_COL = "Group4";
        private const string GROUP5_COL = "Group5";
        private const string GROUP6_COL = "Group6";
        private const string WASTE_COL = "Waste";
        private const string SALES_GL_ACCOUNT_NUMBER_COL = "SalesGLAccountNumber";
        private const string TYPE_COL = "Type";
        private const string LOCATION_COL = "Location";
        /// <summary>
        /// This key contains a space and a hash sign, and it must match the data column exactly.
        /// </summary>
        private const string ACCOUNT_NUMBER_COL = "Account #";
        private const string METER_COL = "Meter";
        #endregion

        #region Fields...
        /// <summary>
        /// Holds the data set from the most recent GetReportData call, which replaces it on each
        /// fetch.
        /// </summary>
        private DataSet dsReport;
        /// <summary>
        /// Grouping Ids for levels 1 to 6, captured at layout time. A value of 0 means no grouping
        /// at that level, and it is also the value before the first layout.
        /// </summary>
        private int group1;
        private int group2;
        private int group3;
        private int group4;
        private int group5;
        private int group6;
        /// <summary>
        /// Display text of each grouping combo, captured together with the Ids. It is used as the
        /// GroupN column header and passed to the printed report, and it stays null until the first
        /// layout.
        /// </summary>
        private string groupName1;
        private string groupName2;
        private string groupName3;
        private string groupName4;
        private string groupName5;
        private string groupName6;
        #endregion

        #region Constructors...
        public CustomSalesReportForm()
        {
            InitializeComponent();
            // With the grid display chosen, results appear in reportGrid, and
            // ReportGridInitializeLayout below decides which of its columns are visible.
            ReportType = ReportDisplayType.Grid;
        }

        /// <summary>
        /// Chains to the parameterless constructor, so the controls exist and the grid display is
        /// set before Criteria is assigned.
        /// </summary>
        public CustomSalesReportForm(ReportCriteria param)
            : this()
        {
            // Criteria is only stored here, because the filter combos are not loaded until the
            // Shown handler runs.
            Criteria = param;
        }
        #endregion 

        /// <summary>
        /// Builds the request from every filter control and keeps the result in dsReport. A
        /// grouping combo whose Value is null or not an int throws here, because every GroupBy
        /// combo is cast to int.
        /// </summary>
        protected override object GetReportData()
        {
            // The call is synchronous, and its result is both stored and returned. Every Id comes
            // from the current selection of its control, so the request reflects what is on screen
            // at the moment of the call. LocationId is read through SelectedLocation, which
            // depends on RefreshLocations having selected an item.
            dsReport = ClientProxy.Instance.GetCustomSalesReport(new GetCustomSalesReportRequest
            {
                RegionId = cmbRegion.RegionId,
                WarehouseId = cmbWarehouse.WarehouseId, 
                AccountId = cmbAccount.AccountId, 
                RouteId = cmbRoute.RouteId, 
                AssetId = cmbAsset.AssetId, 
                ModelCategoryId = cmbModelCategory.ModelCategoryId,
                ProductCategoryId = cmbProductCategory.ProductCategoryId,
                ProductGroupId = cmbProductGroup.ProductGroupId,
                ProductId = cmbProduct.ProductId,
                FromDate = dateRange.FromDate,
                ToDate = dateRange.ToDate,
                GroupBy1 = (int)cmbGroupBy1.Value,
                GroupBy2 = (int)cmbGroupBy2.Value,
                GroupBy3 = (int)cmbGroupBy3.Value,
                GroupBy4 = (int)cmbGroupBy4.Value,
                GroupBy5 = (int)cmbGroupBy5.Value,
                GroupBy6 = (int)cmbGroupBy6.Value,
                AccountCategoryId = cmbAccountCategory.AccountCategoryId,
                UsdaComplianceLevelId = cmbUsdaComplianceLevel.Id,
                NutritionalGroupId = cmbNutritionalGroup.Id,
                OnlyFitPickSelectProducts = chkOnlyFitPickSelectProducts.Checked,
                IncludeWaste = chkIncludeWaste.Checked,
                IncludeVending = chkIncludeVending.Checked,
                IncludeMarkets = chkIncludeMarkets.Checked,
                LocationId = cmbLocation.SelectedLocation.Id,
                IncludeOCS = chkIncludeOCS.Checked,
                InvTransferCategoryId = cmbTransferCategory.InvTransferCategoryId,
                ShowSalesGLAccount = chkShowSalesGLAccount.Checked,
            });

            return dsReport;
        }

        #region Overrides...
        protected override string ExportFilename
        {
            // Base name used for files exported from this report.
            get { return "CustomSalesReport"; }
        }
        #endregion 

        #region Report Grid Events...
        protected override void ReportGridInitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // The base layout runs first, so the show, hide and rename steps below override
            // whatever it set.
            base.ReportGridInitializeLayout(sender, e);

            // Every column change below applies only to band 0, the top-level band of the returned
            // data.
            var band = e.Layout.Bands[0];

            // The grouping choices are copied into fields at layout time, and PrintGrid reads
            // these fields rather than the combos. A print therefore labels groups as they were
            // when the grid was last laid out, even if the user has changed the combos since.
            group1 = (int) cmbGroupBy1.Value;
            group2 = (int) cmbGroupBy2.Value;
            group3 = (int) cmbGroupBy3.Value;
            group4 = (int) cmbGroupBy4.Value;
            group5 = (int) cmbGroupBy5.Value;
            group6 = (int) cmbGroupBy6.Value;

            // The names are read from the combos' Text at the same moment as the Ids, so each name
            // belongs to the Id captured with it.
            groupName1 = cmbGroupBy1.Text;
            groupName2 = cmbGroupBy2.Text;
            groupName3 = cmbGroupBy3.Text;
            groupName4 = cmbGroupBy4.Text;
            groupName5 = cmbGroupBy5.Text;
            groupName6 = cmbGroupBy6.Text;

            // Each GroupN column is shown and renamed to the chosen grouping's text when its level
            // is not 0; a level of 0 means no grouping, and its column is hidden.
            if (group1 != 0)
            {
                // Hidden is cleared explicitly, so the column shows whatever the base layout set.
                // Example with the defaults 3, 5, 11, 0, 0, 0: Group1 to Group3 show under their
                // combo texts, and Group4 to Group6 are hidden.
                band.Columns[GROUP1_COL].Hidden = false;
                GridHelper.RenameColumn(band, GROUP1_COL, groupName1);
            }
            else
                GridHelper.HideColumn(band, GROUP1_COL);

            if (group2 != 0)
            {
                band.Columns[GROUP2_COL].Hidden = false;
                GridHelper.RenameColumn(band, GROUP2_COL, groupName2);
            }
            else
                GridHelper.HideColumn(band, GROUP2_COL);

            if (group3 != 0)
            {
                band.Columns[GROUP3_COL].Hidden = false;
                GridHelper.RenameColumn(band, GROUP3_COL, groupName3);
            }
            else
                GridHelper.HideColumn(band, GROUP3_COL);

            if (group4 != 0)
            {
                band.Columns[GROUP4_COL].Hidden = false;
                GridHelper.RenameColumn(band, GROUP4_COL, groupName4);
            }
            else
                GridHelper.HideColumn(band, GROUP4_COL);

            if (group5 != 0)
            {
                band.Columns[GROUP5_COL].Hidden = false;
                GridHelper.RenameColumn(band, GROUP5_COL, groupName5);
            }
            else
                GridHelper.HideColumn(band, GROUP5_COL);

            if (group6 != 0)
            {
                band.Columns[GROUP6_COL].Hidden = false;
                GridHelper.RenameColumn(band, GROUP6_COL, groupName6);
            }
            else
                GridHelper.HideColumn(band, GROUP6_COL);

            // The Waste column is hidden when waste is excluded from the request; when it is
            // included, the column keeps whatever state the base layout gave it.
            if (!chkIncludeWaste.Checked)
                GridHelper.HideColumn(band, WASTE_COL);

            // Showing the Sales GL account also renames the column header for display.
            if (!chkShowSalesGLAccount.Checked)
                GridHelper.HideColumn(band, SALES_GL_ACCOUNT_NUMBER_COL);
            else
            {
                band.Columns[SALES_GL_ACCOUNT_NUMBER_COL].Hidden = false;
                GridHelper.RenameColumn(band, SALES_GL_ACCOUNT_NUMBER_COL, "Sales GL Account");
            }

            // Type and Location columns show only when some grouping level has Id 5, and a level
            // with Id 5 is the default for the second level. Any grouping Id sent to the server is
            // checked here by its number, so renumbering group Ids means changing these
            // comparisons too.
            if (group1 != 5 && group2 != 5 && group3 != 5 && group4 != 5 && group5 != 5 && group6 != 5)
            {
                // Example: with groupings 3, 11, 0, 0, 0, 0 there is no 5, so Type and Location
                // are both hidden while Account # stays visible.
                GridHelper.HideColumn(band, TYPE_COL);
                GridHelper.HideColumn(band, LOCATION_COL);
            }
            else
            {
                band.Columns[TYPE_COL].Hidden = false;
                band.Columns[LOCATION_COL].Hidden = false;
            }

            // The Account # column shows only when some grouping level has Id 3, which is the
            // default for the first level.
            if (group1 != 3 && group2 != 3 && group3 != 3 && group4 != 3 && group5 != 3 && group6 != 3)
                GridHelper.HideColumn(band, ACCOUNT_NUMBER_COL);
            else
                band.Columns[ACCOUNT_NUMBER_COL].Hidden = false;

            // The Meter column gets no band summary, even though the base layout may have added
            // one.
            GridHelper.RemoveBandSummary(band, METER_COL);

            // Autosizing runs last so that widths are measured against the final set of visible
            // columns and their renamed headers.
            GridHelper.AutoSizeGrid(ReportGrid, PerformAutoSizeType.VisibleRows);
        }
        #endregion 

        #region Form Events...
        /// <summary>
        /// Filters load in Shown rather than the constructor, so load errors are reported through
        /// TryCatch after the form is visible.
        /// </summary>
        private void CustomSalesReportForm_Shown(object sender, EventArgs e)
        {
            ClientProxy.TryCatch(LoadCombos, Cursor, "Error loading filters");

            //Sensible default
            dateRange.FromDate = DateTime.Today.AddMonths(-1);
            // Both ends of the range come from DateTime.Today, which has no time of day. AddMonths
            // keeps the day number where it can and clamps it otherwise, so on the 31st the range
            // starts on the last day of a shorter previous month.
            dateRange.ToDate = DateTime.Today;

            // Saved criteria are applied after the defaults, so they replace the one-month default
            // range and the default groupings.
            LoadCriteria(this);
        }
        #endregion

        #region Combo Events and Methods...
        private void LoadCombos()
        {
            cmbRegion.Load(false, true);

            cmbProductCategory.Load(false, true);
            // Selecting a product category can raise its ValueChanged and reload the product
            // groups. The explicit RefreshProductGroups call below repeats that load for the
            // settled category, so it does not depend on the event firing.
            cmbProductCategory.SelectSingleRecordOrAll();

            cmbModelCategory.Load(true, false);
            cmbModelCategory.SelectSingleRecordOrAll();

            cmbAccountCategory.Load(false, true);
            cmbAccountCategory.SelectSingleRecordOrAll();

            cmbTransferCategory.Load(false, true, false, true, true, true);
            cmbTransferCategory.SelectSingleRecordOrAll();

            cmbUsdaComplianceLevel.Load();
            cmbNutritionalGroup.Load(false, true);

            // These refreshes run before any region is selected, so they read whatever RegionId
            // the region combo reports with no selection. If the final region selection changes
            // the value, the cascade reloads them.
            RefreshWarehouses();
            RefreshRoutes();
            RefreshAccounts();
            RefreshMachines();
            // The refresh order follows the filter hierarchy: warehouses and accounts follow
            // region, routes follow warehouse, machines follow route and account, locations follow
            // account, and products follow product group. Each Refresh reads the parent combo's
            // current value, so a parent must be loaded before its children.
            RefreshProductGroups(cmbProductCategory.ProductCategoryId);
            // Products are refreshed for whichever product group the previous line left selected.
            RefreshProducts(cmbProductGroup.ProductGroupId);
            // Locations follow the account that RefreshAccounts selected above, which is index 0.
            RefreshLocations();
            
            // Each grouping combo gets its own list from a separate call, so the six do not share
            // a list, and a selection in one does not move another.
            cmbGroupBy1.DataSource = ClientProxy.Instance.GetCustomSalesReportGroups();
            cmbGroupBy2.DataSource = ClientProxy.Instance.GetCustomSalesReportGroups();
            cmbGroupBy3.DataSource = ClientProxy.Instance.GetCustomSalesReportGroups();
            cmbGroupBy4.DataSource = ClientProxy.Instance.GetCustomSalesReportGroups();
            cmbGroupBy5.DataSource = ClientProxy.Instance.GetCustomSalesReportGroups();
            cmbGroupBy6.DataSource = ClientProxy.Instance.GetCustomSalesReportGroups();
            
            // Default groupings: levels 1 to 3 take Ids 3, 5 and 11, and levels 4 to 6 take 0,
            // meaning none. With these defaults the Account # column and the Type and Location
            // columns are shown.
            cmbGroupBy1.Value = 3;
            cmbGroupBy2.Value = 5;
            cmbGroupBy3.Value = 11;
            cmbGroupBy4.Value = 0;
            cmbGroupBy5.Value = 0;
            cmbGroupBy6.Value = 0;

            // Region is selected last. Its ValueChanged handler refreshes warehouses and accounts
            // and marks the criteria valid, so this must come after the dependent combos and group
            // lists exist.
            cmbRegion.SelectSingleRecordOrAll();
        }

        private void cmbProductCategory_ValueChanged(object sender, EventArgs e)
        {
            // Only product groups are reloaded here. Products are refreshed in turn only if the
            // product group value then changes.
            RefreshProductGroups(cmbProductCategory.ProductCategoryId);
        }

        private void RefreshProductGroups(int productCategoryId)
        {
            // PerformOperation runs the delegate with the form's Cursor and an error text for a
            // failed load. Every Refresh method in this class uses the same wrapper and enables
            // its combo before loading it.
            ClientProxy.Instance.PerformOperation(delegate
            {
                cmbProductGroup.Enabled = true;
                cmbProductGroup.Load(false, true, productCategoryId);
            }, Cursor, Strings.ErrorLoadingProductGroups);
        }

        private void cmbProductGroup_ValueChanged(object sender, EventArgs e)
        {
            RefreshProducts(cmbProductGroup.ProductGroupId);
        }

        private void RefreshWarehouses()
        {
            ClientProxy.Instance.PerformOperation(delegate
            {
                cmbWarehouse.Enabled = true;
                // Warehouses are filtered by the current region. Unlike the other child combos,
                // the warehouse selection uses SelectSingleRecordOrAll rather than index 0.
                cmbWarehouse.Load(cmbRegion.RegionId, false, false, true);
                cmbWarehouse.SelectSingleRecordOrAll();
            }, Cursor, Strings.ErrorLoadingWarehouses);
        }

        private void RefreshProducts(int productGroupId)
        {
            ClientProxy.Instance.PerformOperation(delegate
            {
                cmbProduct.Enabled = true;
                // Products are filtered by product group only, so the product category reaches
                // products only through the group combo.
                cmbProduct.LoadProductsByProductGroup(productGroupId, true);
            }, Cursor, Strings.ErrorLoadingProducts);
        }

        /// <summary>
        /// A region change reloads warehouses and accounts. Their own ValueChanged handlers then
        /// cascade further, to routes, machines and locations.
        /// </summary>
        private void cmbRegion_ValueChanged(object sender, EventArgs e)
        {
            RefreshWarehouses();
            RefreshAccounts();
            // In this class SetCriteriaValid is called only from this handler, so the criteria
            // become valid once the region value has changed at least once.
            SetCriteriaValid(true);
        }

        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            // The route reload selects index 0. If that changes the route value,
            // cmbRoute_ValueChanged then reloads the machines.
            RefreshRoutes();
        }

        private void RefreshAccounts()
        {
            ClientProxy.Instance.PerformOperation(delegate
            {
                cmbAccount.Enabled = true;
                // Accounts depend only on the region, not on the warehouse or the route.
                cmbAccount.LoadFromRegion(cmbRegion.RegionId, false, true);
                // Index 0 is selected after each reload, so a child filter resets whenever its
                // parent changes.
                cmbAccount.SelectedIndex = 0;
            }, Cursor, Strings.ErrorLoadingAccounts);
        }

        private void cmbAccount_ValueChanged(object sender, EventArgs e)
        {
            // Machines and locations are both filtered by account, so an account change reloads
            // both. A region change can therefore reach the machine list twice, once through the
            // account and once through the warehouse and route.
            RefreshMachines();
            RefreshLocations();
        }

        private void RefreshRoutes()
        {
            ClientProxy.Instance.PerformOperation(delegate
            {
                cmbRoute.Enabled = true;
                // Routes are filtered by both region and warehouse, and both values are read from
                // their combos at call time.
                cmbRoute.LoadFromRegionWarehouse(cmbRegion.RegionId, cmbWarehouse.WarehouseId, false, true, false);
                cmbRoute.SelectedIndex = 0;
            }, Cursor, Strings.ErrorLoadingRoutes);
        }

        private void RefreshMachines()
        {
            ClientProxy.Instance.PerformOperation(delegate
            {
                cmbAsset.Enabled = true;
                cmbAsset.LoadFromRouteAccount(cmbRoute.RouteId, false, false, true, cmbAccount.AccountId, false);
                // The machine list depends on both route and account, so it is refreshed from
                // either handler.
                cmbAsset.SelectFirstRow();
            }, Cursor, Strings.ErrorLoadingAssets);
        }

        private void RefreshLocations()
        {
            ClientProxy.Instance.PerformOperation(delegate
            {
                cmbLocation.Enabled = true;
                // Locations are filtered by the current account only. Index 0 is selected so that
                // SelectedLocation is set before GetReportData reads its Id.
                cmbLocation.Load(cmbAccount.AccountId, false, true);
                cmbLocation.SelectedIndex = 0;
            }, Cursor, Strings.ErrorLoadingLocations);
        }

        private void cmbRoute_ValueChanged(object sender, EventArgs e)
        {
            RefreshMachines();
        }
        #endregion

        #region Print
        /// <summary>
        /// Builds the printable report from the grouping fields saved at layout time and from the
        /// current text of each filter, with Yes or No for each checkbox. Printing before the grid
        /// has been laid out leaves the group fields at their default of 0 and the group names
        /// null.
        /// </summary>
        protected override void PrintGrid()
        {
            // Filters are passed as display text, not Ids, so the printed header shows what the
            // user saw. The dates use the range editor's report-string form.
            var report = new CustomSalesReport
            {
                // Filters
                Group1 = group1,
                Group2 = group2,
                Group3 = group3,
                Group4 = group4,
                Group5 = group5,
                Group6 = group6,
                GroupName1 = groupName1,
                GroupName2 = groupName2,
                GroupName3 = groupName3,
                GroupName4 = groupName4,
                GroupName5 = groupName5,
                GroupName6 = groupName6,
                Region = cmbRegion.Text,
                Warehouse = cmbWarehouse.Text,
                Account = cmbAccount.Text,
                Route = cmbRoute.Text,
                Asset = cmbAsset.Text,
                ModelCategory = cmbModelCategory.Text,
                ProductCategory = cmbProductCategory.Text,
                ProductGroup = cmbProductGroup.Text,
                Product = cmbProduct.Text,
                FromDate = dateRange.FromDateReportString,
                ToDate = dateRange.ToDateReportString,
                AccountCategory = cmbAccountCategory.Text,
                UsdaComplianceLevel = cmbUsdaComplianceLevel.Text,
                NutritionalGroup = cmbNutritionalGroup.Text,
                OnlyFitPickSelectProducts = chkOnlyFitPickSelectProducts.Checked ? Strings.Yes : Strings.No,
                IncludeWaste = chkIncludeWaste.Checked ? Strings.Yes : Strings.No,
                IncludeVending = chkIncludeVending.Checked ? Strings.Yes : Strings.No,
                IncludeMarkets = chkIncludeMarkets.Checked ? Strings.Yes : Strings.No,
                IncludeOCS = chkIncludeOCS.Checked ? Strings.Yes : Strings.No,
                Location = cmbLocation.Text,
                TransactionCategory = cmbTransferCategory.Text,
                ShowSalesGLAccount = chkShowSalesGLAccount.Checked ? Strings.Yes : Strings.No
            };

            //Lineitems
            report.SetLineItems(reportData);

            // The print form opens under the same MDI parent as this form. It is shown without
            // blocking, so this form stays usable while it is open.
            var frm = new CustomSalesReportPrintForm(report) { MdiParent = MdiParent };
            frm.Show();
        }
        #endregion 

        #region Windows Form Designer generated code
        /// <summary>
        /// InitializeComponent never assigns components, so it stays null, and Dispose only
        /// forwards to the base.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private UltraLabel lblRegion;
        private AccountComboBox cmbAccount;
        private RegionComboBox cmbRegion;
        private WarehouseCombo cmbWarehouse;
        private UltraLabel lblWarehouse;
        private UltraLabel lblAccount;
        private ProductComboBox cmbProduct;
        private AssetComboBox cmbAsset;
        private RouteComboBox cmbRoute;
        private UltraLabel lblRoute;
        private UltraLabel lblMachine;
        private UltraLabel lblProduct;
        private ProductCategoryComboEditor cmbProductCategory;
        private UltraLabel lblProductCategory;
        private ProductGroupComboEditor cmbProductGroup;
        private UltraLabel lblProductGroup;
        /// <summary>
        /// Each grouping combo is a drop-down list with ValueMember Id and DisplayMember
        /// Description. Value is therefore the grouping Id that is cast to int elsewhere, and Text
        /// is the description used as a column header.
        /// </summary>
        private UltraComboEditor cmbGroupBy3;
        private UltraComboEditor cmbGroupBy2;
        private UltraComboEditor cmbGroupBy1;
        private UltraLabel ultraLabel2;
        private UltraLabel ultraLabel1;
        private UltraLabel lblGroup1;
        private ModelCategoryComboEditor cmbModelCategory;
        private UltraLabel lblMachineType;
        private DateRangeEditor dateRange;
        private AccountCategoryComboBox cmbAccountCategory;
        private UsdaComplianceLevelComboBox cmbUsdaComplianceLevel;
        private UltraLabel ultraLabel4;
        private UltraLabel ultraLabel3;
        private NutritionalGroupComboBox cmbNutritionalGroup;
        private UltraLabel ultraLabel5;
        private UltraCheckEditor chkIncludeWaste;
        private UltraCheckEditor chkOnlyFitPickSelectProducts;
        private UltraComboEditor cmbGroupBy4;
        private UltraLabel ultraLabel6;
        /// <summary>
        /// The markets, vending and OCS checkboxes start checked. Waste,
        /// chkOnlyFitPickSelectProducts and the Sales GL option start unchecked.
        /// </summary>
        private UltraCheckEditor chkIncludeMarkets;
        private UltraCheckEditor chkIncludeVending;
        private UltraLabel lblLocation;
        private LocationComboBox cmbLocation;
        private UltraLabel lblGroup6;
        private UltraComboEditor cmbGroupBy6;
        private UltraComboEditor cmbGroupBy5;
        private UltraLabel lblGroup5;
        private UltraCheckEditor chkIncludeOCS;
        private UltraLabel lblTransferCategory;
        private InvTransferCategoryComboBox cmbTransferCategory;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Drawing.Printing.PrintDocument printDocument2;
        private UltraCheckEditor chkShowSalesGLAccount;

        /// <summary>
        /// Disposes the component container when there is one, then lets the base form release the
        /// rest.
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
        /// Builds the filter controls and the grid appearance from the form's resources. It wires
        /// the ValueChanged handlers for region, warehouse, route, account, product category and
        /// product group, and the Shown handler; no other events are wired here. The grid is
        /// read-only, allows row filtering, sorts by several columns from header clicks and uses
        /// the OutlookGroupBy view. Each SetChildIndex call with 0 moves a control to the front, so
        /// the last control set ends up on top.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomSalesReportForm));
            this.lblRegion = new UltraLabel();
            this.lblWarehouse = new UltraLabel();
            this.lblAccount = new UltraLabel();
            this.lblRoute = new UltraLabel();
            this.lblMachine = new UltraLabel();
            this.lblProduct = new UltraLabel();
            this.lblProductCategory = new UltraLabel();
            this.lblProductGroup = new UltraLabel();
            this.lblGroup1 = new UltraLabel();
            this.ultraLabel1 = new UltraLabel();
            this.ultraLabel2 = new UltraLabel();
            this.cmbGroupBy1 = new UltraComboEditor();
            this.cmbGroupBy2 = new UltraComboEditor();
            this.cmbGroupBy3 = new UltraComboEditor();
            this.lblMachineType = new UltraLabel();
            this.cmbModelCategory = new ModelCategoryComboEditor();
            this.cmbProductGroup = new ProductGroupComboEditor();
            this.cmbProductCategory = new ProductCategoryComboEditor();
            this.cmbAccount = new AccountComboBox();
            this.cmbAsset = new AssetComboBox();
            this.cmbProduct = new ProductComboBox();
            this.cmbRoute = new RouteComboBox();
            this.cmbRegion = new RegionComboBox();
            this.cmbWarehouse = new WarehouseCombo();
            this.dateRange = new DateRangeEditor();
            this.cmbUsdaComplianceLevel = new UsdaComplianceLevelComboBox();
            this.ultraLabel3 = new UltraLabel();
            this.cmbAccountCategory = new AccountCategoryComboBox();
            this.ultraLabel4 = new UltraLabel();
            this.cmbNutritionalGroup = new NutritionalGroupComboBox();
            this.ultraLabel5 = new UltraLabel();
            this.chkOnlyFitPickSelectProducts = new UltraCheckEditor();
            this.chkIncludeWaste = new UltraCheckEditor();
            this.ultraLabel6 = new UltraLabel();
            this.cmbGroupBy4 = new UltraComboEditor();
            this.chkIncludeMarkets = new UltraCheckEditor();
            this.chkIncludeVending = new UltraCheckEditor();
            this.cmbLocation = new LocationComboBox();
            this.lblLocation = new UltraLabel();
            this.cmbGroupBy5 = new UltraComboEditor();
            this.lblGroup5 = new UltraLabel();
            this.cmbGroupBy6 = new UltraComboEditor();
            this.lblGroup6 = new UltraLabel();
            this.chkIncludeOCS = new UltraCheckEditor();
            this.cmbTransferCategory = new InvTransferCategoryComboBox();
            this.lblTransferCategory = new UltraLabel();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDocument2 = new System.Drawing.Printing.PrintDocument();
            this.chkShowSalesGLAccount = new UltraCheckEditor();
            this.topPanel.SuspendLayout();
            this.fillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGroupBy1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGroupBy2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGroupBy3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbModelCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProductGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProductCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAsset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUsdaComplianceLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccountCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNutritionalGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOnlyFitPickSelectProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeWaste)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGroupBy4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeMarkets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeVending)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGroupBy5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGroupBy6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeOCS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTransferCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowSalesGLAccount)).BeginInit();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.chkShowSalesGLAccount);
            this.topPanel.Controls.Add(this.lblTransferCategory);
            this.topPanel.Controls.Add(this.cmbTransferCategory);
            this.topPanel.Controls.Add(this.chkIncludeOCS);
            this.topPanel.Controls.Add(this.lblGroup6);
            this.topPanel.Controls.Add(this.cmbGroupBy6);
            this.topPanel.Controls.Add(this.cmbGroupBy5);
            this.topPanel.Controls.Add(this.lblGroup5);
            this.topPanel.Controls.Add(this.lblLocation);
            this.topPanel.Controls.Add(this.cmbLocation);
            this.topPanel.Controls.Add(this.chkIncludeMarkets);
            this.topPanel.Controls.Add(this.chkIncludeWaste);
            this.topPanel.Controls.Add(this.chkIncludeVending);
            this.topPanel.Controls.Add(this.chkOnlyFitPickSelectProducts);
            this.topPanel.Controls.Add(this.cmbNutritionalGroup);
            this.topPanel.Controls.Add(this.cmbAccountCategory);
            this.topPanel.Controls.Add(this.cmbUsdaComplianceLevel);
            this.topPanel.Controls.Add(this.dateRange);
            this.topPanel.Controls.Add(this.cmbModelCategory);
            this.topPanel.Controls.Add(this.cmbGroupBy4);
            this.topPanel.Controls.Add(this.cmbGroupBy3);
            this.topPanel.Controls.Add(this.cmbGroupBy2);
            this.topPanel.Controls.Add(this.cmbGroupBy1);
            this.topPanel.Controls.Add(this.cmbProductGroup);
            this.topPanel.Controls.Add(this.cmbProductCategory);
            this.topPanel.Controls.Add(this.cmbAccount);
            this.topPanel.Controls.Add(this.cmbAsset);
            this.topPanel.Controls.Add(this.cmbProduct);
            this.topPanel.Controls.Add(this.cmbRoute);
            this.topPanel.Controls.Add(this.lblRegion);
            this.topPanel.Controls.Add(this.cmbRegion);
            this.topPanel.Controls.Add(this.cmbWarehouse);
            this.topPanel.Controls.Add(this.lblWarehouse);
            this.topPanel.Controls.Add(this.ultraLabel4);
            this.topPanel.Controls.Add(this.lblAccount);
            this.topPanel.Controls.Add(this.lblRoute);
            this.topPanel.Controls.Add(this.lblMachineType);
            this.topPanel.Controls.Add(this.ultraLabel6);
            this.topPanel.Controls.Add(this.lblMachine);
            this.topPanel.Controls.Add(this.ultraLabel2);
            this.topPanel.Controls.Add(this.ultraLabel1);
            this.topPanel.Controls.Add(this.lblGroup1);
            this.topPanel.Controls.Add(this.lblProductCategory);
            this.topPanel.Controls.Add(this.lblProductGroup);
            this.topPanel.Controls.Add(this.ultraLabel5);
            this.topPanel.Controls.Add(this.ultraLabel3);
            this.topPanel.Controls.Add(this.lblProduct);
            resources.ApplyResources(this.topPanel, "topPanel");
            this.topPanel.Controls.SetChildIndex(this.lblProduct, 0);
            this.topPanel.Controls.SetChildIndex(this.ultraLabel3, 0);
            this.topPanel.Controls.SetChildIndex(this.ultraLabel5, 0);
            this.topPanel.Controls.SetChildIndex(this.lblProductGroup, 0);
            this.topPanel.Controls.SetChildIndex(this.lblProductCategory, 0);
            this.topPanel.Controls.SetChildIndex(this.lblGroup1, 0);
            this.topPanel.Controls.SetChildIndex(this.ultraLabel1, 0);
            this.topPanel.Controls.SetChildIndex(this.ultraLabel2, 0);
            this.topPanel.Controls.SetChildIndex(this.lblMachine, 0);
            this.topPanel.Controls.SetChildIndex(this.ultraLabel6, 0);
            this.topPanel.Controls.SetChildIndex(this.lblMachineType, 0);
            this.topPanel.Controls.SetChildIndex(this.lblRoute, 0);
            this.topPanel.Controls.SetChildIndex(this.lblAccount, 0);
            this.topPanel.Controls.SetChildIndex(this.ultraLabel4, 0);
            this.topPanel.Controls.SetChildIndex(this.lblWarehouse, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbWarehouse, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbRegion, 0);
            this.topPanel.Controls.SetChildIndex(this.lblRegion, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbRoute, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbProduct, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbAsset, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbAccount, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbProductCategory, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbProductGroup, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbGroupBy1, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbGroupBy2, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbGroupBy3, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbGroupBy4, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbModelCategory, 0);
            this.topPanel.Controls.SetChildIndex(this.dateRange, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbUsdaComplianceLevel, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbAccountCategory, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbNutritionalGroup, 0);
            this.topPanel.Controls.SetChildIndex(this.chkOnlyFitPickSelectProducts, 0);
            this.topPanel.Controls.SetChildIndex(this.chkIncludeVending, 0);
            this.topPanel.Controls.SetChildIndex(this.chkIncludeWaste, 0);
            this.topPanel.Controls.SetChildIndex(this.chkIncludeMarkets, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbLocation, 0);
            this.topPanel.Controls.SetChildIndex(this.lblLocation, 0);
            this.topPanel.Controls.SetChildIndex(this.lblGroup5, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbGroupBy5, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbGroupBy6, 0);
            this.topPanel.Controls.SetChildIndex(this.lblGroup6, 0);
            this.topPanel.Controls.SetChildIndex(this.chkIncludeOCS, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbTransferCategory, 0);
            this.topPanel.Controls.SetChildIndex(this.lblTransferCategory, 0);
            this.topPanel.Controls.SetChildIndex(this.chkShowSalesGLAccount, 0);
            // 
            // fillPanel
            // 
            resources.ApplyResources(this.fillPanel, "fillPanel");
            // 
            // reportGrid
            // 
            appearance1.BackColor = SystemColors.Window;
            appearance1.BorderColor = SystemColors.InactiveCaption;
            this.reportGrid.DisplayLayout.Appearance = appearance1;
            this.reportGrid.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            this.reportGrid.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.ColumnChooserEnabled = DefaultableBoolean.True;
            this.reportGrid.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            this.reportGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.reportGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance2.BackColor = SystemColors.Window;
            appearance2.ForeColor = SystemColors.ControlText;
            this.reportGrid.DisplayLayout.Override.ActiveCellAppearance = appearance2;
            appearance3.BackColor = SystemColors.Highlight;
            appearance3.ForeColor = SystemColors.HighlightText;
            this.reportGrid.DisplayLayout.Override.ActiveRowAppearance = appearance3;
            this.reportGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.reportGrid.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True;
            this.reportGrid.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            this.reportGrid.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance4.BackColor = SystemColors.Window;
            this.reportGrid.DisplayLayout.Override.CardAreaAppearance = appearance4;
            appearance5.BorderColor = Color.Silver;
            appearance5.TextTrimming = TextTrimming.EllipsisCharacter;
            this.reportGrid.DisplayLayout.Override.CellAppearance = appearance5;
            this.reportGrid.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            this.reportGrid.DisplayLayout.Override.CellPadding = 0;
            appearance6.BackColor = SystemColors.Control;
            appearance6.BackColor2 = SystemColors.ControlDark;
            appearance6.BackGradientAlignment = GradientAlignment.Element;
            appearance6.BackGradientStyle = GradientStyle.Vertical;
            appearance6.BorderColor = SystemColors.Window;
            this.reportGrid.DisplayLayout.Override.GroupByRowAppearance = appearance6;
            resources.ApplyResources(appearance7, "appearance41");
            this.reportGrid.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.reportGrid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            this.reportGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance8.BackColor = SystemColors.Window;
            appearance8.BorderColor = Color.Silver;
            this.reportGrid.DisplayLayout.Override.RowAppearance = appearance8;
            this.reportGrid.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            appearance9.BackColor = SystemColors.ControlLight;
            this.reportGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
            this.reportGrid.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            this.reportGrid.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.reportGrid.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            resources.ApplyResources(this.reportGrid, "reportGrid");
            // 
            // reportViewer
            // 
            this.reportViewer.ServerReport.BearerToken = null;
            resources.ApplyResources(this.reportViewer, "reportViewer");
            // 
            // lblRegion
            // 
            resources.ApplyResources(appearance10, "appearance17");
            this.lblRegion.Appearance = appearance10;
            resources.ApplyResources(this.lblRegion, "lblRegion");
            this.lblRegion.Name = "lblRegion";
            // 
            // lblWarehouse
            // 
            resources.ApplyResources(appearance11, "appearance20");
            this.lblWarehouse.Appearance = appearance11;
            resources.ApplyResources(this.lblWarehouse, "lblWarehouse");
            this.lblWarehouse.Name = "lblWarehouse";
            // 
            // lblAccount
            // 
            resources.ApplyResources(appearance12, "appearance22");
            this.lblAccount.Appearance = appearance12;
            resources.ApplyResources(this.lblAccount, "lblAccount");
            this.lblAccount.Name = "lblAccount";
            // 
            // lblRoute
            // 
            resources.ApplyResources(appearance13, "appearance23");
            this.lblRoute.Appearance = appearance13;
            resources.ApplyResources(this.lblRoute, "lblRoute");
            this.lblRoute.Name = "lblRoute";
            // 
            // lblMachine
            // 
            resources.ApplyResources(appearance14, "appearance26");
            this.lblMachine.Appearance = appearance14;
            resources.ApplyResources(this.lblMachine, "lblMachine");
            this.lblMachine.Name = "lblMachine";
            // 
            // lblProduct
            // 
            resources.ApplyResources(appearance15, "appearance34");
            this.lblProduct.Appearance = appearance15;
            resources.ApplyResources(this.lblProduct, "lblProduct");
            this.lblProduct.Name = "lblProduct";
            // 
            // lblProductCategory
            // 
            resources.ApplyResources(appearance16, "appearance30");
            this.lblProductCategory.Appearance = appearance16;
            resources.ApplyResources(this.lblProductCategory, "lblProductCategory");
            this.lblProductCategory.Name = "lblProductCategory";
            // 
            // lblProductGroup
            // 
            resources.ApplyResources(appearance17, "appearance31");
            this.lblProductGroup.Appearance = appearance17;
            resources.ApplyResources(this.lblProductGroup, "lblProductGroup");
            this.lblProductGroup.Name = "lblProductGroup";
            // 
            // lblGroup1
            // 
            resources.ApplyResources(appearance18, "appearance29");
            this.lblGroup1.Appearance = appearance18;
            resources.ApplyResources(this.lblGroup1, "lblGroup1");
            this.lblGroup1.Name = "lblGroup1";
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(appearance19, "appearance28");
            this.ultraLabel1.Appearance = appearance19;
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.ultraLabel1.Name = "ultraLabel1";
            // 
            // ultraLabel2
            // 
            resources.ApplyResources(appearance20, "appearance27");
            this.ultraLabel2.Appearance = appearance20;
            resources.ApplyResources(this.ultraLabel2, "ultraLabel2");
            this.ultraLabel2.Name = "ultraLabel2";
            // 
            // cmbGroupBy1
            // 
            this.cmbGroupBy1.DisplayMember = "Description";
            this.cmbGroupBy1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            resources.ApplyResources(this.cmbGroupBy1, "cmbGroupBy1");
            this.cmbGroupBy1.Name = "cmbGroupBy1";
            this.cmbGroupBy1.SortStyle = ValueListSortStyle.Ascending;
            this.cmbGroupBy1.ValueMember = "Id";
            // 
            // cmbGroupBy2
            // 
            this.cmbGroupBy2.DisplayMember = "Description";
            this.cmbGroupBy2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            resources.ApplyResources(this.cmbGroupBy2, "cmbGroupBy2");
            this.cmbGroupBy2.Name = "cmbGroupBy2";
            this.cmbGroupBy2.SortStyle = ValueListSortStyle.Ascending;
            this.cmbGroupBy2.ValueMember = "Id";
            // 
            // cmbGroupBy3
            // 
            this.cmbGroupBy3.DisplayMember = "Description";
            this.cmbGroupBy3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            resources.ApplyResources(this.cmbGroupBy3, "cmbGroupBy3");
            this.cmbGroupBy3.Name = "cmbGroupBy3";
            this.cmbGroupBy3.SortStyle = ValueListSortStyle.Ascending;
            this.cmbGroupBy3.ValueMember = "Id";
            // 
            // lblMachineType
            // 
            resources.ApplyResources(appearance21, "appearance24");
            this.lblMachineType.Appearance = appearance21;
            resources.ApplyResources(this.lblMachineType, "lblMachineType");
            this.lblMachineType.Name = "lblMachineType";
            // 
            // cmbModelCategory
            // 
            appearance22.BackColor = Color.White;
            this.cmbModelCategory.Appearance = appearance22;
            this.cmbModelCategory.BackColor = Color.White;
            this.cmbModelCategory.IntValue = 0;
            this.cmbModelCategory.Item = null;
            this.cmbModelCategory.LoadOnDemand = true;
            resources.ApplyResources(this.cmbModelCategory, "cmbModelCategory");
            this.cmbModelCategory.Name = "cmbModelCategory";
            // 
            // cmbProductGroup
            // 
            appearance23.BackColor = Color.White;
            this.cmbProductGroup.Appearance = appearance23;
            this.cmbProductGroup.BackColor = Color.White;
            this.cmbProductGroup.IntValue = 0;
            this.cmbProductGroup.Item = null;
            this.cmbProductGroup.LoadOnDemand = true;
            resources.ApplyResources(this.cmbProductGroup, "cmbProductGroup");
            this.cmbProductGroup.Name = "cmbProductGroup";
            this.cmbProductGroup.ValueChanged += new EventHandler(this.cmbProductGroup_ValueChanged);
            // 
            // cmbProductCategory
            // 
            appearance24.BackColor = Color.White;
            this.cmbProductCategory.Appearance = appearance24;
            this.cmbProductCategory.BackColor = Color.White;
            this.cmbProductCategory.IntValue = 0;
            this.cmbProductCategory.Item = null;
            this.cmbProductCategory.LoadOnDemand = true;
            resources.ApplyResources(this.cmbProductCategory, "cmbProductCategory");
            this.cmbProductCategory.Name = "cmbProductCategory";
            this.cmbProductCategory.ValueChanged += new EventHandler(this.cmbProductCategory_ValueChanged);
            // 
            // cmbAccount
            // 
            appearance25.BackColor = Color.White;
            this.cmbAccount.Appearance = appearance25;
            this.cmbAccount.BackColor = Color.White;
            this.cmbAccount.IntValue = 0;
            this.cmbAccount.Item = null;
            this.cmbAccount.LoadOnDemand = true;
            resources.ApplyResources(this.cmbAccount, "cmbAccount");
            this.cmbAccount.Name = "cmbAccount";
            this.cmbAccount.ValueChanged += new EventHandler(this.cmbAccount_ValueChanged);
            // 
            // cmbAsset
            // 
            this.cmbAsset.AllowNull = DefaultableBoolean.True;
            this.cmbAsset.DisplayMember = "Description";
            this.cmbAsset.LoadOnDemand = true;
            resources.ApplyResources(this.cmbAsset, "cmbAsset");
            this.cmbAsset.Name = "cmbAsset";
            this.cmbAsset.ValueMember = "Id";
            // 
            // cmbProduct
            // 
            appearance26.BackColor = Color.White;
            this.cmbProduct.Appearance = appearance26;
            this.cmbProduct.BackColor = Color.White;
            this.cmbProduct.IntValue = 0;
            this.cmbProduct.Item = null;
            appearance27.ImageHAlign = HAlign.Right;
            this.cmbProduct.ItemAppearance = appearance27;
            this.cmbProduct.LoadOnDemand = true;
            resources.ApplyResources(this.cmbProduct, "cmbProduct");
            this.cmbProduct.Name = "cmbProduct";
            // 
            // cmbRoute
            // 
            appearance28.BackColor = Color.White;
            this.cmbRoute.Appearance = appearance28;
            this.cmbRoute.BackColor = Color.White;
            this.cmbRoute.IntValue = 0;
            this.cmbRoute.Item = null;
            this.cmbRoute.LoadOnDemand = true;
            resources.ApplyResources(this.cmbRoute, "cmbRoute");
            this.cmbRoute.Name = "cmbRoute";
            this.cmbRoute.SelectSingleRoute = false;
            this.cmbRoute.ValueChanged += new EventHandler(this.cmbRoute_ValueChanged);
            // 
            // cmbRegion
            // 
            appearance29.BackColor = Color.White;
            this.cmbRegion.Appearance = appearance29;
            this.cmbRegion.BackColor = Color.White;
            this.cmbRegion.IntValue = 0;
            this.cmbRegion.Item = null;
            this.cmbRegion.LoadOnDemand = false;
            resources.ApplyResources(this.cmbRegion, "cmbRegion");
            this.cmbRegion.Name = "cmbRegion";
            this.cmbRegion.ValueChanged += new EventHandler(this.cmbRegion_ValueChanged);
            // 
            // cmbWarehouse
            // 
            appearance30.BackColor = Color.White;
            this.cmbWarehouse.Appearance = appearance30;
            this.cmbWarehouse.BackColor = Color.White;
            this.cmbWarehouse.DisplayMember = "Description";
            this.cmbWarehouse.IntValue = 0;
            this.cmbWarehouse.Item = null;
            this.cmbWarehouse.LoadOnDemand = true;
            resources.ApplyResources(this.cmbWarehouse, "cmbWarehouse");
            this.cmbWarehouse.Name = "cmbWarehouse";
            this.cmbWarehouse.SelectSingleWarehouse = false;
            this.cmbWarehouse.ValueMember = "Id";
            this.cmbWarehouse.ValueChanged += new EventHandler(this.cmbWarehouse_ValueChanged);
            // 
            // dateRange
            // 
            this.dateRange.FromDateVisibility = true;
            resources.ApplyResources(this.dateRange, "dateRange");
            this.dateRange.Name = "dateRange";
            this.dateRange.PeriodId = null;
            this.dateRange.SuppressEvents = false;
            // 
            // cmbUsdaComplianceLevel
            // 
            appearance31.BackColor = Color.White;
            this.cmbUsdaComplianceLevel.Appearance = appearance31;
            this.cmbUsdaComplianceLevel.BackColor = Color.White;
            this.cmbUsdaComplianceLevel.IntValue = 0;
            this.cmbUsdaComplianceLevel.Item = null;
            this.cmbUsdaComplianceLevel.LoadOnDemand = true;
            resources.ApplyResources(this.cmbUsdaComplianceLevel, "cmbUsdaComplianceLevel");
            this.cmbUsdaComplianceLevel.Name = "cmbUsdaComplianceLevel";
            // 
            // ultraLabel3
            // 
            resources.ApplyResources(appearance32, "appearance33");
            this.ultraLabel3.Appearance = appearance32;
            resources.ApplyResources(this.ultraLabel3, "ultraLabel3");
            this.ultraLabel3.Name = "ultraLabel3";
            // 
            // cmbAccountCategory
            // 
            appearance33.BackColor = Color.White;
            this.cmbAccountCategory.Appearance = appearance33;
            this.cmbAccountCategory.BackColor = Color.White;
            this.cmbAccountCategory.IntValue = 0;
            this.cmbAccountCategory.Item = null;
            this.cmbAccountCategory.LoadOnDemand = true;
            resources.ApplyResources(this.cmbAccountCategory, "cmbAccountCategory");
            this.cmbAccountCategory.Name = "cmbAccountCategory";
            // 
            // ultraLabel4
            // 
            resources.ApplyResources(appearance34, "appearance21");
            this.ultraLabel4.Appearance = appearance34;
            resources.ApplyResources(this.ultraLabel4, "ultraLabel4");
            this.ultraLabel4.Name = "ultraLabel4";
            // 
            // cmbNutritionalGroup
            // 
            appearance35.BackColor = Color.White;
            this.cmbNutritionalGroup.Appearance = appearance35;
            this.cmbNutritionalGroup.BackColor = Color.White;
            this.cmbNutritionalGroup.IntValue = 0;
            this.cmbNutritionalGroup.Item = null;
            this.cmbNutritionalGroup.LoadOnDemand = true;
            resources.ApplyResources(this.cmbNutritionalGroup, "cmbNutritionalGroup");
            this.cmbNutritionalGroup.Name = "cmbNutritionalGroup";
            // 
            // ultraLabel5
            // 
            resources.ApplyResources(appearance36, "appearance32");
            this.ultraLabel5.Appearance = appearance36;
            resources.ApplyResources(this.ultraLabel5, "ultraLabel5");
            this.ultraLabel5.Name = "ultraLabel5";
            // 
            // chkOnlyFitPickSelectProducts
            // 
            resources.ApplyResources(this.chkOnlyFitPickSelectProducts, "chkOnlyFitPickSelectProducts");
            this.chkOnlyFitPickSelectProducts.Name = "chkOnlyFitPickSelectProducts";
            // 
            // chkIncludeWaste
            // 
            resources.ApplyResources(this.chkIncludeWaste, "chkIncludeWaste");
            this.chkIncludeWaste.Name = "chkIncludeWaste";
            // 
            // ultraLabel6
            // 
            resources.ApplyResources(appearance37, "appearance25");
            this.ultraLabel6.Appearance = appearance37;
            resources.ApplyResources(this.ultraLabel6, "ultraLabel6");
            this.ultraLabel6.Name = "ultraLabel6";
            // 
            // cmbGroupBy4
            // 
            this.cmbGroupBy4.DisplayMember = "Description";
            this.cmbGroupBy4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            resources.ApplyResources(this.cmbGroupBy4, "cmbGroupBy4");
            this.cmbGroupBy4.Name = "cmbGroupBy4";
            this.cmbGroupBy4.SortStyle = ValueListSortStyle.Ascending;
            this.cmbGroupBy4.ValueMember = "Id";
            // 
            // chkIncludeMarkets
            // 
            this.chkIncludeMarkets.Checked = true;
            this.chkIncludeMarkets.CheckState = CheckState.Checked;
            resources.ApplyResources(this.chkIncludeMarkets, "chkIncludeMarkets");
            this.chkIncludeMarkets.Name = "chkIncludeMarkets";
            // 
            // chkIncludeVending
            // 
            this.chkIncludeVending.Checked = true;
            this.chkIncludeVending.CheckState = CheckState.Checked;
            resources.ApplyResources(this.chkIncludeVending, "chkIncludeVending");
            this.chkIncludeVending.Name = "chkIncludeVending";
            // 
            // cmbLocation
            // 
            this.cmbLocation.AllowAddNew = true;
            appearance38.BackColor = Color.White;
            this.cmbLocation.Appearance = appearance38;
            this.cmbLocation.BackColor = Color.White;
            this.cmbLocation.DisplayMember = "DisplayDescription";
            this.cmbLocation.IntValue = 0;
            this.cmbLocation.Item = null;
            this.cmbLocation.LoadOnDemand = false;
            resources.ApplyResources(this.cmbLocation, "cmbLocation");
            this.cmbLocation.Name = "cmbLocation";
            this.cmbLocation.ValueMember = "Id";
            // 
            // lblLocation
            // 
            resources.ApplyResources(appearance39, "appearance5");
            this.lblLocation.Appearance = appearance39;
            resources.ApplyResources(this.lblLocation, "lblLocation");
            this.lblLocation.Name = "lblLocation";
            // 
            // cmbGroupBy5
            // 
            this.cmbGroupBy5.DisplayMember = "Description";
            this.cmbGroupBy5.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            resources.ApplyResources(this.cmbGroupBy5, "cmbGroupBy5");
            this.cmbGroupBy5.Name = "cmbGroupBy5";
            this.cmbGroupBy5.SortStyle = ValueListSortStyle.Ascending;
            this.cmbGroupBy5.ValueMember = "Id";
            // 
            // lblGroup5
            // 
            resources.ApplyResources(appearance40, "appearance4");
            this.lblGroup5.Appearance = appearance40;
            resources.ApplyResources(this.lblGroup5, "lblGroup5");
            this.lblGroup5.Name = "lblGroup5";
            // 
            // cmbGroupBy6
            // 
            this.cmbGroupBy6.DisplayMember = "Description";
            this.cmbGroupBy6.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            resources.ApplyResources(this.cmbGroupBy6, "cmbGroupBy6");
            this.cmbGroupBy6.Name = "cmbGroupBy6";
            this.cmbGroupBy6.SortStyle = ValueListSortStyle.Ascending;
            this.cmbGroupBy6.ValueMember = "Id";
            // 
            // lblGroup6
            // 
            resources.ApplyResources(appearance41, "appearance3");
            this.lblGroup6.Appearance = appearance41;
            resources.ApplyResources(this.lblGroup6, "lblGroup6");
            this.lblGroup6.Name = "lblGroup6";
            // 
            // chkIncludeOCS
            // 
            this.chkIncludeOCS.Checked = true;
            this.chkIncludeOCS.CheckState = CheckState.Checked;
            resources.ApplyResources(this.chkIncludeOCS, "chkIncludeOCS");
            this.chkIncludeOCS.Name = "chkIncludeOCS";
            // 
            // cmbTransferCategory
            // 
            resources.ApplyResources(this.cmbTransferCategory, "cmbTransferCategory");
            appearance42.BackColor = Color.White;
            this.cmbTransferCategory.Appearance = appearance42;
            this.cmbTransferCategory.BackColor = Color.White;
            this.cmbTransferCategory.IntValue = 0;
            this.cmbTransferCategory.Item = null;
            this.cmbTransferCategory.LoadOnDemand = true;
            this.cmbTransferCategory.Name = "cmbTransferCategory";
            // 
            // lblTransferCategory
            // 
            resources.ApplyResources(appearance43, "appearance1");
            this.lblTransferCategory.Appearance = appearance43;
            resources.ApplyResources(this.lblTransferCategory, "lblTransferCategory");
            this.lblTransferCategory.Name = "lblTransferCategory";
            // 
            // chkShowSalesGLAccount
            // 
            resources.ApplyResources(this.chkShowSalesGLAccount, "chkShowSalesGLAccount");
            this.chkShowSalesGLAccount.Name = "chkShowSalesGLAccount";
            // 
            // CustomSalesReportForm
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "CustomSalesReportForm";
            this.Shown += new EventHandler(this.CustomSalesReportForm_Shown);
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.fillPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGroupBy1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGroupBy2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGroupBy3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbModelCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProductGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProductCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAsset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUsdaComplianceLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccountCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNutritionalGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOnlyFitPickSelectProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeWaste)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGroupBy4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeMarkets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeVending)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGroupBy5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGroupBy6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeOCS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTransferCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowSalesGLAccount)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
