/*
 * Lets a user find the machines, OCS accounts and pricing groups that hold one product, tick some
 * of them, and replace that product with another in a single server call. Choosing a product group
 * loads the product list, and choosing a product marks the criteria valid so a report can run.
 * GetReportData asks the server for matching rows using the current combo and checkbox values, and
 * after a report loads the replacement list and check-all links are enabled. Pressing Apply
 * commits the ticked boxes to the grid's DataTable, asks for confirmation and options, and builds
 * one XML id list per row type from reportData's first table. It then sends those lists to
 * DoBulkProductSwap and reloads the report.
 */
namespace Cytatra.VendSys.UserInterface
{
    using System;
    using System.Text;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Collections.Generic;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinEditors;
    using Cytatra.QuameZo.Core;
    using Cytatra.VendSys.Core;
    using Cytatra.VendSys.Core.Events;
    using Cytatra.VendSys.WebServiceProxy;
    using Cytatra.VendSys.Model;
    using Cytatra.VendSys.Model.Enums;
    using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

    /// <summary>
    /// Lists the machines, OCS accounts and pricing groups that stock the chosen product. Ticked
    /// rows are sent in one call to swap that product for another.
    /// </summary>
    public class BulkProductSwapForm : Reports.BaseReportForm
    {
        /// <summary>
        /// DataTable.Select expressions. The Type literals must match the Type values returned by
        /// GetBulkProductSwap exactly, or the rows are silently not counted or sent. The keyword
        /// case of And does not matter.
        /// </summary>
        private const string ASSET_FILTER = "Apply = True And Type = 'Asset'";
        private const string ACCOUNT_FILTER = "Apply = True and Type = 'Account'";
        private const string PRICING_GROUP_FILTER = "Apply = True and Type = 'Pricing Group'";

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraLabel lblProduct;
        private UserControls.ProductGroupComboEditor cmbProductGroup;
        private Infragistics.Win.Misc.UltraLabel lblProductGroup;
        private UserControls.ProductComboBox cmbProduct;
        private Infragistics.Win.Misc.UltraButton btnApply;
        private UserControls.ProductComboBox cmbNewProduct;
        private Infragistics.Win.Misc.UltraLabel lblReplaceWith;
        private LinkLabel lnkUncheckAll;
        private LinkLabel lnkCheckAll;
        private UserControls.RouteComboBox cmbRoute;
        private Infragistics.Win.Misc.UltraLabel lblRoute;
        private UserControls.WarehouseCombo cmbWarehouse;
        private Infragistics.Win.Misc.UltraLabel lblWarehouse;
        /// <summary>
        /// Together with chkIncludeMarkets and chkIncludeVending, this flag is read by
        /// GetReportData each time a report runs. SetupInterface hides all three for location users
        /// and fixes their values.
        /// </summary>
        private UltraCheckEditor chkIncludeOCS;
        private UltraCheckEditor chkIncludeMarkets;
        private UltraCheckEditor chkIncludeVending;
        /// <summary>
        /// Sent to the server with the swap. It also decides whether the server's not-updated count
        /// is shown.
        /// </summary>
        private UltraCheckEditor chkExcludeMachinesWithNewProduct;

        public BulkProductSwapForm()
        {
            // Must run first, because the lines below overwrite grid settings that the designer
            // code assigns, such as its OutlookGroupBy view style.
            InitializeComponent();

            ReportType = Reports.BaseReportForm.ReportDisplayType.Grid;
            
            // The designer sets AllowUpdate to False. It is turned back on here so the Apply
            // column can be ticked, and BeforeCellActivate limits editing to that column.
            reportGrid.DisplayLayout.ViewStyleBand = ViewStyleBand.Vertical;
            reportGrid.DisplayLayout.Override.ColumnAutoSizeMode = ColumnAutoSizeMode.AllRowsInBand;
            reportGrid.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.False;
            reportGrid.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.True;
            // Rows cannot be selected, so a click only activates a cell, and BeforeCellActivate
            // lets that happen only in Apply.
            reportGrid.DisplayLayout.Override.SelectTypeRow = SelectType.None;
        }

        private void BulkProductSwapForm_Load(object sender, EventArgs e)
        {
            //load combos and setup interface
            ClientProxy.TryCatch(LoadProductGroups, Cursor, "Error loading product groups");
            ClientProxy.TryCatch(LoadWarehouses, Cursor, "Error loading warehouses");
            // Runs after the combos load, so the hidden checkboxes are set before any report is
            // requested.
            SetupInterface();
        }

        private void LoadProductGroups()
        {
            cmbProductGroup.Load(false, false, 0);
        }

        private void LoadWarehouses()
        {
            cmbWarehouse.Load(false);
            cmbWarehouse.Enabled = true;
            cmbWarehouse.SelectSingleRecordOrAll();
        }

        private void LoadRoutes()
        {
            cmbRoute.LoadFromRegion(0, false, true);
            cmbRoute.Enabled = true;
            cmbRoute.SelectSingleRecordOrAll();
        }

        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            // Routes are reloaded each time the warehouse changes.
            ClientProxy.TryCatch(LoadRoutes, Cursor, "Error loading routes");
        }

        private void cmbProductGroup_ValueChanged(object sender, EventArgs e)
        {
            // Changing the group reloads the product list, so any earlier product choice no longer
            // counts as valid criteria.
            SetCriteriaValid(false);
            // When the group is cleared, the product combo is disabled but keeps its old items.
            // Criteria were already marked invalid above.
            if (cmbProductGroup.SelectedItem != null)
            {
                ClientProxy.Instance.PerformOperation(() =>
                {
                    cmbProduct.LoadProductsByProductGroup(cmbProductGroup.ProductGroupId, false);
                    cmbProduct.Enabled = true;
                }, Cursor, "Error loading products");
            }
            else
            {
                cmbProduct.Enabled = false;
            }
        }

        private void cmbProduct_ValueChanged(object sender, EventArgs e)
        {
            // The report can run only once a product to replace is chosen.
            SetCriteriaValid(cmbProduct.SelectedItem != null);
        }

        protected override object GetReportData()
        {
            // Values are read when the call is made, so changing a combo after a report has loaded
            // has no effect until the next run.
            return ClientProxy.Instance.GetBulkProductSwap(cmbProduct.ProductId, cmbRoute.RouteId, cmbWarehouse.WarehouseId, chkIncludeVending.Checked, chkIncludeMarkets.Checked, chkIncludeOCS.Checked);
        }

        protected override void ReportGridInitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // All layout below applies to the first band only, and the column keys must match the
            // column names in the returned table.
            var band = e.Layout.Bands[0];

            //hide ID columns
            GridHelper.HideIDColumns(e.Layout);

            //rename columns
            GridHelper.RenameColumn(band, "IsUsdaCompliant", "USDA?");
            // The lines below still index these columns by their original keys, so the renames
            // change only the header text the user sees.
            GridHelper.RenameColumn(band, "OnlyFitPickSelectProductsAllowed", "FitPick?");
            GridHelper.RenameColumn(band, "CurrentQty", "On-Hand Qty");

            //configure checkbox columns
            band.Columns["IsUsdaCompliant"].Style = ColumnStyle.CheckBox;
            // Centers the USDA image that ReportGridInitializeRow assigns as the cell background.
            band.Columns["IsUsdaCompliant"].CellAppearance.ImageHAlign = HAlign.Center;
            band.Columns["OnlyFitPickSelectProductsAllowed"].Style = ColumnStyle.CheckBox;
            band.Columns["OnlyFitPickSelectProductsAllowed"].CellAppearance.ImageHAlign = HAlign.Center;

            //set fixed widths for numeric columns
            GridHelper.SetColumnFixedWidth(band, "Account #");
            // These four columns keep a fixed width, while AllRowsInBand autosizing applies to the
            // rest.
            GridHelper.SetColumnFixedWidth(band, "Asset #");
            GridHelper.SetColumnFixedWidth(band, "Lanes");
            GridHelper.SetColumnFixedWidth(band, "Apply");

            //set ordinal positions
            band.Columns["Type"].Header.VisiblePosition = 0;
            band.Columns["Account #"].Header.VisiblePosition = 1;
            band.Columns["Account"].Header.VisiblePosition = 2;
            band.Columns["Location"].Header.VisiblePosition = 3;
            band.Columns["Asset #"].Header.VisiblePosition = 4;
            band.Columns["Category"].Header.VisiblePosition = 5;
            band.Columns["Model"].Header.VisiblePosition = 6;
            band.Columns["Lanes"].Header.VisiblePosition = 7;
            band.Columns["CurrentQty"].Header.VisiblePosition = 8;
            band.Columns["Apply"].Header.VisiblePosition = 9;
            band.Columns["IsUsdaCompliant"].Header.VisiblePosition = 10;
            band.Columns["OnlyFitPickSelectProductsAllowed"].Header.VisiblePosition = 11;

            // The base is called after these settings, so any layout work it does is applied on
            // top of them.
            base.ReportGridInitializeLayout(sender, e);
        }

        protected override void ReportGridInitializeRow(object sender, InitializeRowEventArgs e)
        {
            // show usda or fitpick images on machines that require them
            if ((bool)e.Row.Cells["IsUsdaCompliant"].Value) e.Row.Cells["IsUsdaCompliant"].Appearance.ImageBackground = Properties.Resources.usda16;
            // The image is drawn behind the checkbox only when the flag is true, so machines
            // without the requirement show a plain unchecked box.
            if ((bool)e.Row.Cells["OnlyFitPickSelectProductsAllowed"].Value) e.Row.Cells["OnlyFitPickSelectProductsAllowed"].Appearance.ImageBackground = Properties.Resources.fitpick16;

            base.ReportGridInitializeRow(sender, e);
        }

        protected override void ReportGridBeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            // Cancels activation of every cell except Apply, so no other data can be edited in the
            // grid.
            if (e.Cell.Column.Key != "Apply") e.Cancel = true;
        }

        protected override void ReportGridAfterCellUpdate(object sender, CellEventArgs e)
        {
            // Only the Apply column can be edited, so this runs after a tick changes. The result
            // depends only on the replacement combo.
            EnableApplyButton();
        }

        protected override void ReportGridBeforeSelectChange(object sender, BeforeSelectChangeEventArgs e)
        {
            // Leaves every selection change uncancelled.
            e.Cancel = false;
        }

        protected override void ReportLoaded()
        {
            // The replacement list, the check-all links and the Apply button's inputs are enabled
            // only after a report exists, since there are no rows to act on before then.
            cmbNewProduct.LoadProducts(false, false, false, false);
            // The replacement list loads only once a report exists. Before that, Apply cannot be
            // enabled through the combo.
            cmbNewProduct.Enabled = true;
            lnkCheckAll.Enabled = true;
            lnkUncheckAll.Enabled = true;
        }

        protected override void ReportGridDoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            // Non-data rows, such as group-by or header rows, are ignored.
            if (e.Cell.Row.IsDataRow)
            {
                // The grid is bound to a DataTable, so each data row's ListObject is a
                // DataRowView.
                var row = ((DataRowView)e.Cell.Row.ListObject).Row;
                // "Id" means an asset or an account depending on Type. Pricing group rows raise no
                // event.
                if (row.Field<string>("Type") == "Asset")
                {
                    // The form itself is passed as the event source, along with the row's id, so
                    // listeners elsewhere can open that asset.
                    EventBroker.FireEvent(EventType.AssetSelected, new EventParameter(this, row.Field<int>("Id")));
                }
                else if (row.Field<string>("Type") == "Account")
                {
                    EventBroker.FireEvent(EventType.AccountSelected, new EventParameter(this, row.Field<int>("Id")));
                }
            }
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            // A ProductId of 0 is treated as no product selected, even when an item is showing.
            if (cmbNewProduct.SelectedItem != null && cmbNewProduct.ProductId != 0)
            {
                // The swap itself runs through DoBulkProductSwap, which adds its own
                // confirmations.
                DoBulkProductSwap();
            }
        }

        private void DoBulkProductSwap()
        {
            // Each count method commits pending grid edits first, so these numbers match what the
            // user sees ticked.
            var countOfAssets = GetCountOfAssetsToApply();
            var countOfAccounts = GetCountOfAccountsToApply();
            var countOfPricingGroups = GetCountOfPricingGroupsToApply();
            // These counts are taken before the USDA and FitPick questions, so the machine count
            // can include machines that are skipped later.
            var message = $"Are you sure you want to replace {cmbProduct.Description} with {cmbNewProduct.Description} in {countOfAssets} machines, {countOfAccounts} OCS accounts and {countOfPricingGroups} pricing groups?";
            // Answering No ends the method, so nothing is sent and the grid is left as it is.
            var result = MessageBox.Show(this, message, "Confirm Product Swap", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            
            if (result == DialogResult.Yes)
            {
                //determine if planograms should be updated
                var updateDefaultPlanograms = false;
                // Asked only when machines are being changed and the user may edit default
                // planograms. Otherwise default planograms are left alone.
                if (Security.HasPermission(Permission.DefaultPlanogramEditing) && countOfAssets > 0)
                {
                    // Declining here, or lacking the permission, sends false for
                    // updateDefaultPlanograms.
                    var result2 = MessageBox.Show(this, $"Replace {cmbProduct.Description} with {cmbNewProduct.Description} in all default planograms?", "Default Planograms", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result2 == DialogResult.Yes) updateDefaultPlanograms = true;
                }

                // determine if product is to stay on sell-thru
                var sellThru = true;
                // With no ticked machines the question is skipped, and sellThru stays true. For
                // example, a swap of only two accounts still sends true.
                if (countOfAssets > 0)
                {
                    var result3 = MessageBox.Show(this, $"Leave {cmbProduct.Description} to sell through (yes), or pull it and replace it with {cmbNewProduct.Description} (no)?", "Sell-through", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    // Yes keeps the old product to sell through, and No sends false so it is
                    // pulled.
                    sellThru = result3 == DialogResult.Yes;
                }

                //determine if there are any USDA or FitPick machines
                var usdaMachines = new List<string>();
                var fitPickMachines = new List<string>();
                var skipUsdaMachines = false;
                var skipFitPickMachines = false;
                // Every ticked machine row is checked here, but a machine is flagged only when the
                // replacement product lacks the property the machine requires. Machines are
                // tracked by their "Asset #" text, and the skip step below matches on that same
                // text.
                var selectedRows = reportData.Tables[0].Select(ASSET_FILTER);
                // For example, with ticked machines 101 (USDA) and 102 (not USDA) and a
                // replacement that is not USDA compliant, usdaMachines becomes ["101"].
                foreach (DataRow dr in selectedRows)
                {
                    var isUsdaMachine = dr.Field<bool>("IsUsdaCompliant");
                    var isFitPickMachine = dr.Field<bool>("OnlyFitPickSelectProductsAllowed");
                    // The asset number is stored so it can be shown in the prompt and matched in
                    // the skip step.
                    if (isUsdaMachine && !cmbNewProduct.IsUsdaCompliant) usdaMachines.Add(dr.Field<string>("Asset #"));
                    if (isFitPickMachine && !cmbNewProduct.IsFitPickSelect) fitPickMachines.Add(dr.Field<string>("Asset #"));
                }

                //ask if these machines should be skipped
                if (usdaMachines.Count > 0) skipUsdaMachines = Validator.ShowYesNoQuestion(this, "USDA Compliance", $"{cmbNewProduct.Description} is not USDA compliant, but machines {string.Join(",", usdaMachines)} require USDA compliant products only. Skip these machines?");
                if (fitPickMachines.Count > 0) skipFitPickMachines = Validator.ShowYesNoQuestion(this, "FitPick SELECT", $"{cmbNewProduct.Description} is not a FitPick Select product, but machines {string.Join(",", fitPickMachines)} require them. Skip these machines?");
                
                //do the work
                ClientProxy.Instance.PerformOperation(() =>
                {
                    //setup the id xml files
                    var assetsXml = new StringBuilder("<root>");
                    // The ticked rows are selected again rather than reusing selectedRows. The
                    // modal prompts above keep the grid from being edited in between.
                    foreach (DataRow dr in reportData.Tables[0].Select(ASSET_FILTER))
                    {
                        // A row is skipped by its "Asset #" value, not its Id. If two ticked rows
                        // share an asset number, one match skips both.
                        if (skipUsdaMachines && usdaMachines.Contains(dr.Field<string>("Asset #"))) continue;
                        if (skipFitPickMachines && fitPickMachines.Contains(dr.Field<string>("Asset #"))) continue;
                        // Ids come from int fields, so the formatted values need no XML escaping.
                        assetsXml.AppendFormat("<machine><id>{0}</id></machine>", dr.Field<int>("Id"));
                    }
                    assetsXml.Append("</root>");

                    var accountsXml = new StringBuilder("<root>");
                    // Account and pricing group rows get no USDA or FitPick check, so every ticked
                    // row of these types is sent.
                    foreach (DataRow dr in reportData.Tables[0].Select(ACCOUNT_FILTER))
                    {
                        accountsXml.AppendFormat("<account><id>{0}</id></account>", dr.Field<int>("Id"));
                    }
                    accountsXml.Append("</root>");

                    var pricingGroupsXml = new StringBuilder("<root>");
                    foreach (DataRow dr in reportData.Tables[0].Select(PRICING_GROUP_FILTER))
                    {
                        pricingGroupsXml.AppendFormat("<pricingGroup><id>{0}</id></pricingGroup>", dr.Field<int>("Id"));
                    }
                    pricingGroupsXml.Append("</root>");
                    
                    //do it
                    var countNotUpdated = ClientProxy.Instance.DoBulkProductSwap(cmbProduct.ProductId, cmbNewProduct.ProductId, assetsXml.ToString(), accountsXml.ToString(), pricingGroupsXml.ToString(), updateDefaultPlanograms, sellThru, chkExcludeMachinesWithNewProduct.Checked);
                    // The server's not-updated count is reported only when the exclude option was
                    // sent. Otherwise a success message is shown whatever the count.
                    if (chkExcludeMachinesWithNewProduct.Checked && countNotUpdated > 0)
                    {
                        // The count and the replacement combo's text are passed as format
                        // arguments to a resource string.
                        MessageBox.Show(this, string.Format(Resources.Strings.BulkProductSwap_MachinesNotUpdatedMessage, countNotUpdated, cmbNewProduct.Text), Resources.Strings.BulkProductSwap_MachinesNotUpdatedCaption);
                    }
                    else
                    {
                        MessageBox.Show(this, Resources.Strings.BulkProductSwap_Successful, Resources.Strings.Success);
                    }
                    // Reloads from the server so the grid shows the post-swap state instead of the
                    // rows just applied.
                    LoadReport();
                }, Cursor, "Error applying bulk product swap");
            }
        }

        private void cmbNewProduct_ValueChanged(object sender, EventArgs e)
        {
            EnableApplyButton();
        }

        private void EnableApplyButton()
        {
            // Depends only on a replacement being chosen. Having no ticked rows still allows a
            // swap with zero counts.
            btnApply.Enabled = cmbNewProduct.SelectedItem != null;
        }

        private int GetCountOfAssetsToApply()
        {
            // UpdateData commits any Apply cell still being edited to the bound DataTable. Without
            // it, a box ticked just before clicking Apply would be missed by Select.
            reportGrid.UpdateData();
            return reportData.Tables[0].Select(ASSET_FILTER).Length;
        }

        private int GetCountOfAccountsToApply()
        {
            // Each count method commits edits on its own, so any of them can be called alone and
            // still see the latest ticks.
            reportGrid.UpdateData();
            return reportData.Tables[0].Select(ACCOUNT_FILTER).Length;
        }

        private int GetCountOfPricingGroupsToApply()
        {
            reportGrid.UpdateData();
            return reportData.Tables[0].Select(PRICING_GROUP_FILTER).Length;
        }

        private void lnkCheckAll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The rows are set directly in the DataTable, so Refresh is needed to repaint the
            // checkboxes.
            foreach (DataRow dr in reportData.Tables[0].Rows)
            {
                // Every row is ticked, whatever its Type, including machines that may later be
                // skipped by the USDA or FitPick questions.
                dr["Apply"] = true;
            }
            reportGrid.Refresh();
        }

        private void lnkUncheckAll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            foreach (DataRow dr in reportData.Tables[0].Rows)
            {
                // Clears Apply on every row. Counts taken afterwards are zero until rows are
                // ticked again.
                dr["Apply"] = false;
            }
            reportGrid.Refresh();
        }

        /// <summary>
        /// Runs from the Load handler after the combos load, so these values are in place before
        /// the first report request.
        /// </summary>
        private void SetupInterface()
        {
            // location reps should not be asked whether to update other interfaces
            if (Security.GetInterfaceType() == InterfaceStructureType.Location)
            {
                // Hidden checkboxes are still read by GetReportData. For location users the
                // request always includes OCS and excludes vending and markets.
                chkIncludeOCS.Visible = false;
                chkIncludeOCS.Checked = true;
                chkIncludeVending.Visible = false;
                chkIncludeVending.Checked = false;
                chkIncludeMarkets.Visible = false;
                chkIncludeMarkets.Checked = false;
            }
        }

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            // components may be null when no designer component was added to it. The base Dispose
            // runs in either case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout. Each control's BeginInit is matched by an EndInit, and the
        /// event handlers the form relies on (ValueChanged, Click, LinkClicked and Load) are
        /// attached here.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BulkProductSwapForm));
            this.cmbProductGroup = new Cytatra.VendSys.UserControls.ProductGroupComboEditor();
            this.cmbProduct = new Cytatra.VendSys.UserControls.ProductComboBox();
            this.lblProductGroup = new Infragistics.Win.Misc.UltraLabel();
            this.lblProduct = new Infragistics.Win.Misc.UltraLabel();
            this.lblReplaceWith = new Infragistics.Win.Misc.UltraLabel();
            this.cmbNewProduct = new Cytatra.VendSys.UserControls.ProductComboBox();
            this.btnApply = new Infragistics.Win.Misc.UltraButton();
            this.lnkUncheckAll = new System.Windows.Forms.LinkLabel();
            this.lnkCheckAll = new System.Windows.Forms.LinkLabel();
            this.lblRoute = new Infragistics.Win.Misc.UltraLabel();
            this.cmbRoute = new Cytatra.VendSys.UserControls.RouteComboBox();
            this.cmbWarehouse = new Cytatra.VendSys.UserControls.WarehouseCombo();
            this.lblWarehouse = new Infragistics.Win.Misc.UltraLabel();
            this.chkIncludeOCS = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkIncludeMarkets = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkIncludeVending = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkExcludeMachinesWithNewProduct = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.topPanel.SuspendLayout();
            this.fillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProductGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNewProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeOCS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeMarkets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeVending)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExcludeMachinesWithNewProduct)).BeginInit();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.chkExcludeMachinesWithNewProduct);
            this.topPanel.Controls.Add(this.chkIncludeOCS);
            this.topPanel.Controls.Add(this.chkIncludeMarkets);
            this.topPanel.Controls.Add(this.chkIncludeVending);
            this.topPanel.Controls.Add(this.cmbWarehouse);
            this.topPanel.Controls.Add(this.cmbRoute);
            this.topPanel.Controls.Add(this.lblWarehouse);
            this.topPanel.Controls.Add(this.lblRoute);
            this.topPanel.Controls.Add(this.lnkUncheckAll);
            this.topPanel.Controls.Add(this.lnkCheckAll);
            this.topPanel.Controls.Add(this.btnApply);
            this.topPanel.Controls.Add(this.cmbNewProduct);
            this.topPanel.Controls.Add(this.lblReplaceWith);
            this.topPanel.Controls.Add(this.lblProduct);
            this.topPanel.Controls.Add(this.cmbProductGroup);
            this.topPanel.Controls.Add(this.lblProductGroup);
            this.topPanel.Controls.Add(this.cmbProduct);
            resources.ApplyResources(this.topPanel, "topPanel");
            this.topPanel.Controls.SetChildIndex(this.cmbProduct, 0);
            this.topPanel.Controls.SetChildIndex(this.lblProductGroup, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbProductGroup, 0);
            this.topPanel.Controls.SetChildIndex(this.lblProduct, 0);
            this.topPanel.Controls.SetChildIndex(this.lblReplaceWith, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbNewProduct, 0);
            this.topPanel.Controls.SetChildIndex(this.btnApply, 0);
            this.topPanel.Controls.SetChildIndex(this.lnkCheckAll, 0);
            this.topPanel.Controls.SetChildIndex(this.lnkUncheckAll, 0);
            this.topPanel.Controls.SetChildIndex(this.lblRoute, 0);
            this.topPanel.Controls.SetChildIndex(this.lblWarehouse, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbRoute, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbWarehouse, 0);
            this.topPanel.Controls.SetChildIndex(this.chkIncludeVending, 0);
            this.topPanel.Controls.SetChildIndex(this.chkIncludeMarkets, 0);
            this.topPanel.Controls.SetChildIndex(this.chkIncludeOCS, 0);
            this.topPanel.Controls.SetChildIndex(this.chkExcludeMachinesWithNewProduct, 0);
            // 
            // fillPanel
            // 
            resources.ApplyResources(this.fillPanel, "fillPanel");
            // 
            // reportGrid
            // 
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.reportGrid.DisplayLayout.Appearance = appearance8;
            this.reportGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.reportGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.reportGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.ColumnChooserEnabled = Infragistics.Win.DefaultableBoolean.True;
            this.reportGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.reportGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.reportGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            appearance9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.reportGrid.DisplayLayout.Override.ActiveCellAppearance = appearance9;
            appearance10.BackColor = System.Drawing.SystemColors.Highlight;
            appearance10.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.reportGrid.DisplayLayout.Override.ActiveRowAppearance = appearance10;
            this.reportGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.reportGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.reportGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            this.reportGrid.DisplayLayout.Override.CardAreaAppearance = appearance11;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            appearance12.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.reportGrid.DisplayLayout.Override.CellAppearance = appearance12;
            this.reportGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.reportGrid.DisplayLayout.Override.CellPadding = 0;
            appearance13.BackColor = System.Drawing.SystemColors.Control;
            appearance13.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance13.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance13.BorderColor = System.Drawing.SystemColors.Window;
            this.reportGrid.DisplayLayout.Override.GroupByRowAppearance = appearance13;
            resources.ApplyResources(appearance28, "appearance19");
            this.reportGrid.DisplayLayout.Override.HeaderAppearance = appearance28;
            this.reportGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.reportGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance29.BackColor = System.Drawing.SystemColors.Window;
            appearance29.BorderColor = System.Drawing.Color.Silver;
            this.reportGrid.DisplayLayout.Override.RowAppearance = appearance29;
            this.reportGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance30.BackColor = System.Drawing.SystemColors.ControlLight;
            this.reportGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance30;
            this.reportGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.reportGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.reportGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            resources.ApplyResources(this.reportGrid, "reportGrid");
            // 
            // reportViewer
            // 
            this.reportViewer.ServerReport.BearerToken = null;
            resources.ApplyResources(this.reportViewer, "reportViewer");
            // 
            // cmbProductGroup
            // 
            appearance15.BackColor = System.Drawing.Color.White;
            this.cmbProductGroup.Appearance = appearance15;
            this.cmbProductGroup.BackColor = System.Drawing.Color.White;
            this.cmbProductGroup.IntValue = 0;
            this.cmbProductGroup.Item = null;
            this.cmbProductGroup.LoadOnDemand = false;
            resources.ApplyResources(this.cmbProductGroup, "cmbProductGroup");
            this.cmbProductGroup.Name = "cmbProductGroup";
            this.cmbProductGroup.ValueChanged += new System.EventHandler(this.cmbProductGroup_ValueChanged);
            // 
            // cmbProduct
            // 
            appearance16.BackColor = System.Drawing.Color.White;
            this.cmbProduct.Appearance = appearance16;
            this.cmbProduct.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.cmbProduct, "cmbProduct");
            this.cmbProduct.IntValue = 0;
            this.cmbProduct.Item = null;
            appearance17.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.cmbProduct.ItemAppearance = appearance17;
            this.cmbProduct.LoadOnDemand = false;
            this.cmbProduct.Name = "cmbProduct";
            this.cmbProduct.ValueChanged += new System.EventHandler(this.cmbProduct_ValueChanged);
            // 
            // lblProductGroup
            // 
            resources.ApplyResources(appearance18, "appearance10");
            this.lblProductGroup.Appearance = appearance18;
            resources.ApplyResources(this.lblProductGroup, "lblProductGroup");
            this.lblProductGroup.Name = "lblProductGroup";
            // 
            // lblProduct
            // 
            resources.ApplyResources(appearance19, "appearance8");
            this.lblProduct.Appearance = appearance19;
            resources.ApplyResources(this.lblProduct, "lblProduct");
            this.lblProduct.Name = "lblProduct";
            // 
            // lblReplaceWith
            // 
            resources.ApplyResources(appearance20, "appearance7");
            this.lblReplaceWith.Appearance = appearance20;
            resources.ApplyResources(this.lblReplaceWith, "lblReplaceWith");
            this.lblReplaceWith.Name = "lblReplaceWith";
            // 
            // cmbNewProduct
            // 
            appearance21.BackColor = System.Drawing.Color.White;
            this.cmbNewProduct.Appearance = appearance21;
            this.cmbNewProduct.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.cmbNewProduct, "cmbNewProduct");
            this.cmbNewProduct.IntValue = 0;
            this.cmbNewProduct.Item = null;
            appearance22.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.cmbNewProduct.ItemAppearance = appearance22;
            this.cmbNewProduct.LoadOnDemand = false;
            this.cmbNewProduct.Name = "cmbNewProduct";
            this.cmbNewProduct.ValueChanged += new System.EventHandler(this.cmbNewProduct_ValueChanged);
            // 
            // btnApply
            // 
            resources.ApplyResources(this.btnApply, "btnApply");
            this.btnApply.Name = "btnApply";
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // lnkUncheckAll
            // 
            resources.ApplyResources(this.lnkUncheckAll, "lnkUncheckAll");
            this.lnkUncheckAll.Name = "lnkUncheckAll";
            this.lnkUncheckAll.TabStop = true;
            this.lnkUncheckAll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkUncheckAll_LinkClicked);
            // 
            // lnkCheckAll
            // 
            resources.ApplyResources(this.lnkCheckAll, "lnkCheckAll");
            this.lnkCheckAll.Name = "lnkCheckAll";
            this.lnkCheckAll.TabStop = true;
            this.lnkCheckAll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCheckAll_LinkClicked);
            // 
            // lblRoute
            // 
            resources.ApplyResources(appearance23, "appearance4");
            this.lblRoute.Appearance = appearance23;
            resources.ApplyResources(this.lblRoute, "lblRoute");
            this.lblRoute.Name = "lblRoute";
            // 
            // cmbRoute
            // 
            this.cmbRoute.SelectSingleRoute = false;
            appearance24.BackColor = System.Drawing.Color.White;
            this.cmbRoute.Appearance = appearance24;
            this.cmbRoute.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.cmbRoute, "cmbRoute");
            this.cmbRoute.IntValue = 0;
            this.cmbRoute.Item = null;
            this.cmbRoute.LoadOnDemand = false;
            this.cmbRoute.Name = "cmbRoute";
            // 
            // cmbWarehouse
            // 
            this.cmbWarehouse.SelectSingleWarehouse = false;
            appearance25.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.Appearance = appearance25;
            this.cmbWarehouse.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.IntValue = 0;
            this.cmbWarehouse.Item = null;
            this.cmbWarehouse.LoadOnDemand = false;
            resources.ApplyResources(this.cmbWarehouse, "cmbWarehouse");
            this.cmbWarehouse.Name = "cmbWarehouse";
            this.cmbWarehouse.ValueChanged += new System.EventHandler(this.cmbWarehouse_ValueChanged);
            // 
            // lblWarehouse
            // 
            resources.ApplyResources(appearance26, "appearance3");
            this.lblWarehouse.Appearance = appearance26;
            resources.ApplyResources(this.lblWarehouse, "lblWarehouse");
            this.lblWarehouse.Name = "lblWarehouse";
            // 
            // chkIncludeOCS
            // 
            this.chkIncludeOCS.Checked = true;
            this.chkIncludeOCS.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.chkIncludeOCS, "chkIncludeOCS");
            this.chkIncludeOCS.Name = "chkIncludeOCS";
            // 
            // chkIncludeMarkets
            // 
            this.chkIncludeMarkets.Checked = true;
            this.chkIncludeMarkets.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.chkIncludeMarkets, "chkIncludeMarkets");
            this.chkIncludeMarkets.Name = "chkIncludeMarkets";
            // 
            // chkIncludeVending
            // 
            this.chkIncludeVending.Checked = true;
            this.chkIncludeVending.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.chkIncludeVending, "chkIncludeVending");
            this.chkIncludeVending.Name = "chkIncludeVending";
            // 
            // chkExcludeMachinesWithNewProduct
            // 
            this.chkExcludeMachinesWithNewProduct.Checked = true;
            this.chkExcludeMachinesWithNewProduct.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.chkExcludeMachinesWithNewProduct, "chkExcludeMachinesWithNewProduct");
            this.chkExcludeMachinesWithNewProduct.Name = "chkExcludeMachinesWithNewProduct";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "BulkProductSwapForm";
            this.Load += new System.EventHandler(this.BulkProductSwapForm_Load);
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.fillPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProductGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNewProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeOCS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeMarkets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeVending)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExcludeMachinesWithNewProduct)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
