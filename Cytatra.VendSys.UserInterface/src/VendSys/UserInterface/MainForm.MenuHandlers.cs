/*
 * Handles the main MDI window's menus: tidying the menu tree once items have been hidden, opening
 * child forms, switching the logged-in company, and one click handler per menu command.
 * CleanupMenus hides submenus left with no available entries; HideRedundantSplitters reads
 * Available, so items that CleanupMenus hides drop out of its separator checks. Most click
 * handlers create a new form and hand it to ShowForm, which makes it an MDI child, hooks its
 * closing events and records its use. The two closing hooks share the lastChildWindowState field.
 * FormClosing stores a child's state when the main form closes its children, and FormClosed passes
 * it as the default when it sets the next active child's state from the registry. Switching
 * company closes the children, clears the query cache, logs out and logs back in under the chosen
 * license.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Design;
using System.Drawing.Printing;
using System.Security.Cryptography;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;

using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.WebServiceProxy;
using Cytatra.VendSys.Reports;
using Cytatra.VendSys.Core.Events;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.UserInterface.Controllers;


namespace Cytatra.VendSys.UserInterface
{
    public partial class MainForm : Form, IEventListener
    {
        #region Internals

        private void CleanupMenus()
        {
            CleanupMenu(mainMenu.Items);
        }

        /// <summary>
        /// Walks one level of a menu collection and recurses into each submenu that has dropdown
        /// items, except an item whose Text is exactly "&amp;Window", which is neither hidden nor
        /// descended into at any depth. An item is hidden when none of its children are available
        /// non-separators. An item is judged before its own children are cleaned, so a submenu
        /// whose only child is an empty submenu survives its own check. The owner test below
        /// catches that case one level later, once the child is hidden.
        /// </summary>
        private void CleanupMenu(ToolStripItemCollection menus)
        {
            foreach (ToolStripItem item in menus)
            {
                // Leaf items and separators are skipped, so only menu items with at least one
                // dropdown entry can be hidden by this pass; a submenu with zero entries stays as
                // it is.
                if (item is ToolStripMenuItem && ((ToolStripMenuItem)item).DropDownItems.Count > 0 && item.Text != "&Window")
                {
                    ToolStripMenuItem menuItem = (ToolStripMenuItem)item;
                    if (!HasChildMenus(menuItem))
                        menuItem.Visible = false;
                    // Trace with A > B > C, where C is hidden. When the loop reaches B, B has no
                    // available children and is hidden. A is B's owner, so if B was A's only
                    // non-separator entry, HasChildMenus(A) is now false and A is hidden too. Only
                    // the immediate owner is re-checked, not ancestors further up.
                    if (menuItem.OwnerItem is ToolStripMenuItem && !HasChildMenus((ToolStripMenuItem)menuItem.OwnerItem))
                        menuItem.OwnerItem.Visible = false;
                    // Recursion happens after the hide decisions and even when menuItem was just
                    // hidden, so deeper owners still get their own re-check.
                    if (menuItem.DropDownItems.Count > 0)
                        CleanupMenu(menuItem.DropDownItems);
                }
            }
        }

        /// <summary>
        /// Removes separators that would show at the end of a dropdown or directly after another
        /// separator. Only the direct entries of top-level menu items are examined; separators in
        /// nested submenus are left as they are. The visible list is a snapshot taken once, using
        /// Available, so items already hidden are excluded and later hides don't shift indices in
        /// it.
        /// </summary>
        private void HideRedundantSplitters()
        {
            foreach (ToolStripItem item in mainMenu.Items)
            {
                // Only look at top level menu items
                if (item.OwnerItem == null && item is ToolStripMenuItem)
                {
                    ToolStripMenuItem tsmi = (ToolStripMenuItem)item;
                    var visibleList = new List<ToolStripItem>();
                    for(int i = 0; i < tsmi.DropDownItems.Count; i++)
                    {
                        var dropDownItem = tsmi.DropDownItems[i];
                        if(dropDownItem.Available)
                        {
                            visibleList.Add(dropDownItem);
                        }
                    }
                    // Go through the visible list of items found and hide redundant menu splitters
                    for (int i = visibleList.Count - 1; i >= 0; i--)
                    {
                        ToolStripItem currentItem = visibleList[i];
                        if (currentItem is ToolStripSeparator)
                        {
                            // This is the last item in the list and it is a menu split
                            if (i == visibleList.Count - 1)
                            {
                                currentItem.Visible = false;
                            }
                            // If this is a menu split and the one just before it is also
                            // a menu split we can hide it because it is redundant
                            if(i > 0 && visibleList[i -1] is ToolStripSeparator)
                            {
                                currentItem.Visible = false;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns true as soon as one dropdown entry is an available non-separator. A menu with no
        /// entries, only separators or only hidden items counts as empty. Available is read rather
        /// than Visible because Visible reports false for items whose dropdown isn't open, which
        /// would make menus look empty while closed.
        /// </summary>
        private bool HasChildMenus(ToolStripMenuItem menu)
        {
            foreach (ToolStripItem item in menu.DropDownItems)
                if (!(item is ToolStripSeparator) && item.Available)
                    return true;

            return false;
        }

        /// <summary>
        /// Opens any form as an MDI child of this window. The form is centered, parented, hooked to
        /// the two closing handlers and shown; afterwards its caption goes to
        /// ClientProxy.RecordFormUsageStatistics. An exception from any of these steps is shown
        /// through ErrorHandler rather than thrown back to the menu. That includes the statistics
        /// call, which runs after the form is already visible. The finally block restores the
        /// cursor in every case.
        /// </summary>
        public void ShowForm(Form frm)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.MdiParent = this;
                // Each of these handlers removes itself from the form on its first call, so it
                // runs at most once per form shown here.
                frm.FormClosing += Frm_FormClosing;
                frm.FormClosed += Frm_FormClosed;
                frm.Show();
                
                // Uses frm.Text as it stands after Show, so the statistic is keyed by the form's
                // caption, not by its type.
                ClientProxy.Instance.RecordFormUsageStatistics(frm.Text);
            }
            catch (Exception ex)
            {
                ErrorHandler.Display(ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void Frm_FormClosed(object sender, FormClosedEventArgs e)
        {
            ((Form)sender).FormClosed -= Frm_FormClosed;

            // Only a remaining child that can be maximized and isn't modal is adjusted. When no
            // child is left, ActiveMdiChild is null and nothing changes. lastChildWindowState is
            // passed to GetRegistryWindowState as the default state.
            if (ActiveMdiChild != null && ActiveMdiChild.MaximizeBox && !ActiveMdiChild.Modal)
                ActiveMdiChild.WindowState = GetRegistryWindowState(lastChildWindowState);
        }

        /// <summary>
        /// Reads DefaultWindowState under the UserInterface key of HKEY_CURRENT_USER through
        /// RegHelper.GetCreateString, passing defState's name as the default. The string must name
        /// a FormWindowState member. For "Maximized", Enum.Parse returns FormWindowState.Maximized,
        /// while a string naming no member makes Enum.Parse throw ArgumentException.
        /// </summary>
        private FormWindowState GetRegistryWindowState(FormWindowState defState)
        {
            string state = RegHelper.GetCreateString("HKEY_CURRENT_USER", "UserInterface", "DefaultWindowState", defState.ToString());
            return (FormWindowState)Enum.Parse(typeof(FormWindowState), state);
        }

        /// <summary>
        /// Runs before a child closes. The state is captured only when the close comes from the MDI
        /// parent closing its children (CloseReason.MdiFormClosing), so a child closed on its own
        /// leaves lastChildWindowState unchanged. The handler detaches itself on its first call,
        /// whatever the reason.
        /// </summary>
        private void Frm_FormClosing(object sender, FormClosingEventArgs e)
        {
            Form frm = (Form)sender;
            frm.FormClosing -= Frm_FormClosing;

            if (e.CloseReason == CloseReason.MdiFormClosing)
                lastChildWindowState = frm.WindowState;
        }

        #endregion Internals

        /// <summary>
        /// Switches the session to the company whose CompanyLicense is stored in the clicked item's
        /// Tag. In order, it closes the children after confirmation, clears the query cache and
        /// licenses the company if it has no CompanyID. It then confirms and records a version if
        /// none is known, logs out, changes the company in Security, clears the proxy credential
        /// and logs in again. Any prompt answered with something other than Yes ends the method at
        /// that point.
        /// </summary>
        private void companyMenu_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem mni = (ToolStripMenuItem)sender;

            // The confirmation appears only when children are open. Yes asks each child to close;
            // No or Cancel return at once and leave every form open.
            if (MdiChildren.Length > 0)
            {
                if (MessageBox.Show(this, "Changing companies will close all open child forms without saving changes, continue?", "Confirm company change", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    foreach (Form frm in MdiChildren)
                        frm.Close();
                }
                else
                    return;
            }

            // The cache is cleared whether or not every child actually closed.
            QueryCache.InvalidateAll();
            
            // A child can cancel its own close from FormClosing, so the count is checked again
            // here rather than assumed to be zero. Any child left open sends control to the error
            // message at the end.
            if (MdiChildren.Length == 0)
            {
                CompanyLicense compLicense = (CompanyLicense)mni.Tag;

                // A license with no CompanyID goes through LoginForm.DoLicenseCompany, which
                // receives compLicense by ref and may replace it. The later steps use whatever it
                // holds afterwards, and a false result abandons the switch.
                if (String.IsNullOrEmpty(compLicense.CompanyID))
                    if (!LoginForm.DoLicenseCompany(ref compLicense, configManager, this))
                        return;

                // check to see if the company version is unknown, if so display the logged in version
                if (compLicense.Version == "Unknown" || String.IsNullOrEmpty(compLicense.Version))
                {
                    //  prompt the user if they wish to proceed
                    if (MessageBox.Show(this, String.Format("The VendSys version for company {0} is unknown, proceed in current version {1}?",
                                                            compLicense.CompanyName,
                                                            Utility.VendSysVersion), "Version unknown", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3) == DialogResult.Yes)
                    {
                        // On Yes, the company is recorded as running the logged-in version. The
                        // license object is updated, then the config entry for the company name,
                        // and SaveChanges persists it. The dialog's default button is Button3
                        // (Cancel), so pressing Enter abandons the switch instead.
                        compLicense.Version = Utility.VendSysVersion;
                        configManager.UpdateCompanyVersion(compLicense.CompanyName, compLicense.Version);
                        configManager.SaveChanges();
                    }
                    else
                        return;
                }

                // Everything from logout to re-login sits inside one try. A failure in
                // ChangeCompany, ClearCredential or the login call is shown through ErrorHandler
                // and leaves the company check marks unchanged.
                try
                {
                    try
                    {
                        // A logout failure gets its own message box but does not stop the switch;
                        // the session is still changed and re-established below.
                        ClientProxy.Instance.DoLogout();
                    }
                    catch (Exception logoutException)
                    {
                        MessageBox.Show(String.Format("Error logging out ({0})", logoutException.Message), "Logout error");
                    }

                    // Security switches to the new license before the credential is cleared and
                    // before ReLogin is called. The username and password already held in
                    // Security.User are reused for the new login.
                    Security.ChangeCompany(compLicense);
                    ClientProxy.Instance.ClearCredential();

                    // LoginForm.HandleUserLogin receives the result of ClientProxy.ReLogin, the
                    // stored credentials, the license, configManager and this form. This form's
                    // own HandleUserLogin(true) runs only when that call returns true.
                    if (LoginForm.HandleUserLogin(ClientProxy.Instance.ReLogin(), Security.User.Username, Security.User.Password, compLicense, configManager, this))
                    {
                        HandleUserLogin(true);

                        // update the menu text and check it
                        currentCompanyMenuItem.Checked = false;
                        // Moves the check mark from the previous company item to the clicked one;
                        // currentCompanyMenuItem is the field that remembers which item holds it.
                        currentCompanyMenuItem = mni;
                        mni.Checked = true;

                        // The caption becomes "CompanyName (Version)". A company whose version was
                        // just filled in from Utility.VendSysVersion therefore shows that version
                        // in brackets.
                        mni.Text = String.Format("{0} ({1})", compLicense.CompanyName, compLicense.Version);
                    }
                    else  // can't log in. close for now
                    {
                        // By this point the old session has been logged out and its credential
                        // cleared, so a failed re-login closes the main form.
                        this.Close();
                    }
                }
                catch (Exception ex)
                {
                    ErrorHandler.Display(ex);
                }
            }
            else
            {
                // Reached only when at least one child refused to close after Yes was chosen. The
                // company stays unchanged, although the cache has already been cleared.
                MessageBox.Show("Not all child forms could be closed.  Please close the remaining open forms manually and try again.", "Could not close forms", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        private void addCompanyLicenseMenu_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Not implemented");
        }

        private void mniAccounts_Click(object sender, EventArgs e)
        {
            // Like most handlers below, this builds a new form on every click, so repeated clicks
            // open separate instances through ShowForm.
            ShowForm(new AccountForm());
        }

        private void mniUsers_Click(object sender, EventArgs e)
        {
            ShowForm(new UsersForm());
        }

        private void mniRegions_Click(object sender, EventArgs e)
        {
            ShowForm(new RegionForm());
        }

        private void mniAssets_Click(object sender, EventArgs e)
        {
            ShowForm(new AssetForm());
        }

        private void mniContainers_Click(object sender, EventArgs e)
        {
            ShowForm(new ContainerForm());
        }

        private void mniUnitsOfMeasure_Click(object sender, EventArgs e)
        {
            ShowForm(new UnitOfMeasureForm());
        }

        private void mniProductGroups_Click(object sender, EventArgs e)
        {
            ShowForm(new ProductGroupForm());
        }

        private void mniConnectionLog_Click(object sender, EventArgs e)
        {
            ShowForm(new ConnectionLogForm());
        }

        private void mniServiceMachines_Click(object sender, EventArgs e)
        {
            ShowForm(new MachineServiceForm());
        }

        private void mniWarehouses_Click(object sender, EventArgs e)
        {
            ShowForm(new WarehouseForm());
        }

        private void mniManufacturers_Click(object sender, EventArgs e)
        {
            ShowForm(new ManufacturerForm());
        }

        private void mniModels_Click(object sender, EventArgs e)
        {
            ShowForm(new ModelForm());
        }

        private void mniProducts_Click(object sender, EventArgs e)
        {
            ShowForm(new ProductForm());
        }

        private void mniAppRoles_Click(object sender, EventArgs e)
        {
            ShowForm(new ApplicationRoleForm());
        }

        private void mniTaxCodes_Click(object sender, EventArgs e)
        {
            ShowForm(new TaxCodeForm());
        }

        private void mniRoutes_Click(object sender, EventArgs e)
        {
            ShowForm(new RouteForm());
        }

        private void mniMachineProfit_Click(object sender, EventArgs e)
        {
            ShowForm(new MachineProfitReportForm());
        }

        private void mniCommissionReport_Click(object sender, EventArgs e)
        {
            // The commission report opens through its ShowCommissionReport helper rather than
            // ShowForm, with null as its argument.
            ShowCommissionReport(null);
        }

        private void mniWarehouseProducts_Click(object sender, EventArgs e)
        {
            ShowForm(new WarehouseProductsForm());
        }

        private void mniMachineMeterEntry_Click(object sender, EventArgs e)
        {
            ShowForm(new MachineCashMeterEntryForm());
        }

        private void mniAssetListingReport_Click(object sender, EventArgs e)
        {
            ShowForm(new AssetListingReportForm());
        }

        private void mniRouteMachineInventoryReport_Click(object sender, EventArgs e)
        {
            ShowForm(new RouteMachineInventoryReportForm());
        }

        private void mniConnectionGrid_Click(object sender, EventArgs e)
        {
            ShowForm(new ConnectionGridReportForm());
        }

        private void mniServiceAdjustments_Click(object sender, EventArgs e)
        {
            ShowForm(new ServiceAdjustmentsForm());
        }

        private void mniMachineSalesReport_Click(object sender, EventArgs e)
        {
            ShowForm(new MachineSalesReportForm());
        }

        private void mniCashCollection_Click(object sender, EventArgs e)
        {
            ShowForm(new CashCollectionReportForm());
        }

        private void mniEnterCash_Click(object sender, EventArgs e)
        {
            // The frmEnterCash field is passed by ref, so ShowSingletonForm can both read and
            // assign it. No form is created in this handler itself.
            ShowSingletonForm<EnterCashForm>(ref frmEnterCash);
        }

        private void mniEnterServiceCards_Click(object sender, EventArgs e)
        {
            ShowForm(new EnterServiceCardsForm());
        }

        private void mniProductSalesReport_Click(object sender, EventArgs e)
        {
            ShowForm(new ProductSalesReportForm());
        }

        private void mniCashBagAuditReport_Click(object sender, EventArgs e)
        {
            ShowForm(new CashBagAuditReportForm());
        }

        private void mniMachineWasteReport_Click(object sender, EventArgs e)
        {
            ShowForm(new MachineWasteReportForm());
        }

        private void mniSalesTaxReport_Click(object sender, EventArgs e)
        {
            ShowForm(new SalesTaxReportForm());
        }

        private void mniCashVarianceHistoryReport_Click(object sender, EventArgs e)
        {
            ShowCashVarianceHistoryReport(null);
        }

        private void mniCashBags_Click(object sender, EventArgs e)
        {
            ShowForm(new CashBagsForm());
        }

        private void mniMachineScheduleReport_Click(object sender, EventArgs e)
        {
            ShowForm(new MachineScheduleReportForm());
        }

        private void mniRouteDriverLogin_Click(object sender, EventArgs e)
        {
            ShowForm(new RouteDriverLoginForm());
        }

        private void mniServiceCardReport_Click(object sender, EventArgs e)
        {
            ShowForm(new ServiceCardStatusReportForm());
        }

        private void mniServiceCardDetailReport_Click(object sender, EventArgs e)
        {
            ShowForm(new ServiceCardDetailReportForm());
        }

        private void mniRouteRequisition_Click(object sender, EventArgs e)
        {
            // The null is cast to DataSet to select the RouteInvTransferForm constructor overload
            // that takes a DataSet. The four route handlers differ only in TransferType and in the
            // menu caption passed along.
            ShowForm(new RouteInvTransferForm((DataSet)null, TransferType.RouteRequisition, mniRouteRequisition.Text));
        }

        private void mniRouteReturn_Click(object sender, EventArgs e)
        {
            ShowForm(new RouteInvTransferForm((DataSet)null, TransferType.RouteReturn, mniRouteReturn.Text));
        }

        private void mniRouteWaste_Click(object sender, EventArgs e)
        {
            ShowForm(new RouteInvTransferForm((DataSet)null, TransferType.RouteWaste, mniRouteWaste.Text));
        }

        private void mniRouteTransfer_Click(object sender, EventArgs e)
        {
            ShowForm(new RouteInvTransferForm((DataSet)null, TransferType.RouteTransfer, mniRouteTransfer.Text));
        }

        private void mniPurchaseOrder_Click(object sender, EventArgs e)
        {
            // A new InventoryController is created for each click and not kept afterwards. The
            // owner form, TransferType, 0 and the menu caption go to ShowWarehouseTransaction; the
            // other purchase, sales and warehouse handlers follow the same pattern.
            InventoryController controller = new InventoryController();
            controller.ShowWarehouseTransaction(this, TransferType.PurchaseOrder, 0, mniPurchaseOrder.Text);
        }

        private void mniPurchaseCredit_Click(object sender, EventArgs e)
        {
            InventoryController controller = new InventoryController();
            controller.ShowWarehouseTransaction(this, TransferType.PurchaseCredit, 0, mniPurchaseCredit.Text);
        }

        private void mniPurchaseInvoice_Click(object sender, EventArgs e)
        {
            InventoryController controller = new InventoryController();
            controller.ShowWarehouseTransaction(this, TransferType.PurchaseInvoice, 0, mniPurchaseInvoice.Text);
        }

        private void mniAssetOwners_Click(object sender, EventArgs e)
        {
            ShowForm(new AssetOwnerForm());
        }

        private void mniModelCategories_Click(object sender, EventArgs e)
        {
            ShowForm(new ModelCategoryForm());
        }

        private void mniSuppliers_Click(object sender, EventArgs e)
        {
            ShowForm(new SupplierForm());
        }

        private void mniSupplierProducts_Click(object sender, EventArgs e)
        {
            ShowForm(new SupplierProductsForm());
        }

        private void mniDataExport_Click(object sender, EventArgs e)
        {
            ShowForm(new DataExportForm());
        }

        private void mniGLAccounts_Click(object sender, EventArgs e)
        {
            ShowForm(new GLAccountRegionForm());
        }

        private void mniConfirmInventoryTransactions_Click(object sender, EventArgs e)
        {
            ShowForm(new ConfirmInventoryTransactionsForm());
        }

        private void mniCloseFinancialPeriod_Click(object sender, EventArgs e)
        {
            ShowForm(new CloseFinancialPeriodForm());
        }

        private void mniCustomSalesReport_Click(object sender, EventArgs e)
        {
            ShowCustomSalesReport(null);
        }

        private void mniDataQuery_Click(object sender, EventArgs e)
        {
            ShowForm(new DataQueryReportForm());
        }

        private void mniGLCodes_Click(object sender, EventArgs e)
        {
            ShowForm(new InventoryGLCodeRegionForm());
        }

        /// <summary>
        /// Activates the main window and raises it to the front when it is first displayed.
        /// </summary>
        private void MainForm_Shown(object sender, EventArgs e)
        {
            this.Activate();
            this.BringToFront();
        }

        private void mniInventoryAdjustment_Click(object sender, EventArgs e)
        {
            InventoryController controller = new InventoryController();
            controller.ShowWarehouseTransaction(this, TransferType.WarehouseAdjustment, 0, mniInventoryAdjustment.Text);
        }

        private void mniWarehouseVariance_Click(object sender, EventArgs e)
        {
            // The two variance handlers share StockCountVariancePrintForm and differ only in
            // TransferType and caption.
            ShowForm(new StockCountVariancePrintForm(TransferType.WarehouseCount, mniWarehouseVariance.Text));
        }

        private void mniRouteVariance_Click(object sender, EventArgs e)
        {
            ShowForm(new StockCountVariancePrintForm(TransferType.RouteCount, mniRouteVariance.Text));
        }

        private void mniMachineRec_Click(object sender, EventArgs e)
        {
            ShowForm(new MachineReconciliationForm());
        }

        private void mniRouteRec_Click(object sender, EventArgs e)
        {
            ShowForm(new RouteReconciliationForm());
        }

        private void mniWarehouseRec_Click(object sender, EventArgs e)
        {
            ShowForm(new WarehouseReconciliationForm());
        }

        private void mniWasteRec_Click(object sender, EventArgs e)
        {
            ShowForm(new WasteReconciliationForm());
        }

        private void mniCommissionReconciliation_Click(object sender, EventArgs e)
        {
            ShowCommissionReconciliationReport(null);
        }

        private void mniAccountPricingGroups_Click(object sender, EventArgs e)
        {
            ShowForm(new AccountPricingGroupForm());
        }

        private void mniAccountGroupProducts_Click(object sender, EventArgs e)
        {
            ShowForm(new AccountGroupProductsForm());
        }

        private void mniSalesOrder_Click(object sender, EventArgs e)
        {
            InventoryController controller = new InventoryController();
            controller.ShowWarehouseTransaction(this, TransferType.SaleOrder, 0, mniSalesOrder.Text);
        }

        private void mniSalesInvoice_Click(object sender, EventArgs e)
        {
            InventoryController controller = new InventoryController();
            controller.ShowWarehouseTransaction(this, TransferType.SaleInvoice, 0, mniSalesInvoice.Text);
        }

        private void mniSalesCredit_Click(object sender, EventArgs e)
        {
            InventoryController controller = new InventoryController();
            controller.ShowWarehouseTransaction(this, TransferType.SaleCredit, 0, mniSalesCredit.Text);
        }

        private void mniWarehouseSections_Click(object sender, EventArgs e)
        {
            ShowForm(new WarehouseSectionForm());
        }

        private void mniTransactionListing_Click(object sender, EventArgs e)
        {
            ShowForm(new TransactionListingReportForm());
        }

        private void mniPriceAnalysis_Click(object sender, EventArgs e)
        {
            ShowForm(new PriceAnalysisReportForm());
        }

        private void mniCashVariance_Click(object sender, EventArgs e)
        {
            ShowForm(new CashVarianceReportForm());
        }

        private void mniRouteStockCountReport_Click(object sender, EventArgs e)
        {
            // The caption comes from mniRouteStockCount, not from the item that raised the click;
            // the warehouse handler below does the same with mniWarehouseStockCount.
            ShowForm(new StockCountReportForm(mniRouteStockCount.Text, TransferType.RouteCount));
        }

        private void mniWarehouseStockCountReport_Click(object sender, EventArgs e)
        {
            ShowForm(new StockCountReportForm(mniWarehouseStockCount.Text, TransferType.WarehouseCount));
        }

        private void mniAccountCategories_Click(object sender, EventArgs e)
        {
            ShowForm(new AccountCategoryForm());
        }

        private void mniAccountReview_Click(object sender, EventArgs e)
        {
            // Unlike the other report helpers, which receive null from the menu,
            // ShowAccountReviewReport is given a freshly constructed ReportCriteria.
            ShowAccountReviewReport(new ReportCriteria());
        }

        private void mniRouteResultsReview_Click(object sender, EventArgs e)
        {
            ShowForm(new RouteResultsReviewReportForm());
        }

        private void mniHolidays_Click(object sender, EventArgs e)
        {
            ShowForm(new HolidayForm());
        }

        private void mniManufactured_Click(object sender, EventArgs e)
        {
            InventoryController controller = new InventoryController();
            controller.ShowWarehouseTransaction(this, TransferType.WarehouseManufacturing, 0, mniManufactured.Text);
        }

        private void mniWarehouseTransfer_Click(object sender, EventArgs e)
        {
            InventoryController controller = new InventoryController();
            controller.ShowWarehouseTransaction(this, TransferType.WarehouseTransfer, 0, mniWarehouseTransfer.Text);
        }

        private void mniAccountClosedDays_Click(object sender, EventArgs e)
        {
            ShowForm(new AccountClosedDaysForm());
        }

        private void mniCashHolding_Click(object sender, EventArgs e)
        {
            ShowForm(new CashHoldingReportForm());
        }

        private void mniMachineVisitation_Click(object sender, EventArgs e)
        {
            ShowForm(new MachineVisitationReportForm());
        }

        private void mniCompanyInfo_Click(object sender, EventArgs e)
        {
            ShowForm(new CompanyInfoForm());
        }

        private void mniPurchasingHistory_Click(object sender, EventArgs e)
        {
            ShowForm(new PurchasingHistoryReportForm());
        }

        private void mniProductCategories_Click(object sender, EventArgs e)
        {
            ShowForm(new ProductCategoryForm());
        }

        private void mniAccountSubsidy_Click(object sender, EventArgs e)
        {
            ShowAccountSubsidyReport(null);
        }

        private void mniDefaultPlanograms_Click(object sender, EventArgs e)
        {
            ShowForm(new DefaultPlanogramForm());
        }

        private void mniRoutePlanner_Click(object sender, EventArgs e)
        {
            ShowForm(new RoutePlannerForm());
        }

        private void mniAssetProductSalesAnalysis_Click(object sender, EventArgs e)
        {
            ShowForm(new MachineProductSalesAnalysisForm());
        }

        private void mniCloseWeeklyPeriod_Click(object sender, EventArgs e)
        {
            ShowForm(new CloseWeeklyPeriodForm());
        }

        private void mniPackages_Click(object sender, EventArgs e)
        {
            ShowForm(new PackageMaintenanceForm());
        }

        private void mniRouteMapping_Click(object sender, EventArgs e)
        {
            ShowForm(new RouteMapForm());
        }

        private void mniRouteGPSTracking_Click(object sender, EventArgs e)
        {
            ShowForm(new RouteGPSTrackingForm());
        }

        private void mniCustomReports_Click(object sender, EventArgs e)
        {
            ShowForm(new CustomReportForm());
        }

        /// <summary>
        /// The help commands hand off entirely to HelpManager and don't touch any child form.
        /// </summary>
        private void mniVendSysHelp_Click(object sender, EventArgs e)
        {
            HelpManager.ShowVendSysHelp();
        }
        
        private void mniContactUs_Click(object sender, EventArgs e)
        {
            HelpManager.ShowContactUs();
        }

        private void mniAbout_Click(object sender, EventArgs e)
        {
            AboutForm aboutForm = new AboutForm();
            // Opens modally with ShowDialog, owned by this form and bypassing ShowForm. The About
            // box is therefore not an MDI child, and no usage statistic is recorded for it.
            aboutForm.ShowDialog(this);
        }

        private void mniVendSysInstallFiles_Click(object sender, EventArgs e)
        {
            HelpManager.ShowVendSysInstallFiles();
        }

        private void mniRemoteSupport_Click(object sender, EventArgs e)
        {
            HelpManager.ShowRemoteSupport();
        }

        private void mniForums_Click(object sender, EventArgs e)
        {
            HelpManager.LaunchForums();
        }

        private void mniModelCategoryProductCategories_Click(object sender, EventArgs e)
        {
            ShowForm(new ModelCategoryProductCategoryForm());
        }

        private void mniCommissionManagement_Click(object sender, EventArgs e)
        {
            ShowCommissionManagement(null);
        }

        private void mniFinancialPeriods_Click(object sender, EventArgs e)
        {
            ShowForm(new FinancialPeriodForm());
        }

        private void mniServiceTasks_Click(object sender, EventArgs e)
        {
            ShowForm(new ServiceTasksForm());
        }

        private void mniServiceTaskModelCategories_Click(object sender, EventArgs e)
        {
            ShowForm(new ServiceTaskModelCategoryForm());
        }

        private void mniWarehouseAdjustmentsReport_Click(object sender, EventArgs e)
        {
            ShowForm(new WarehouseAdjustmentReportForm());
        }

        private void mniSalesInvoiceHistory_Click(object sender, EventArgs e)
        {
            ShowForm(new SalesInvoiceHistoryReportForm());
        }

        private void machineMeterSalesReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowForm(new MachineMeterSalesReportForm());
        }

        private void mniPlanogramOptimization_Click(object sender, EventArgs e)
        {
            ShowForm(new PlanogramOptimizationForm());
        }

        private void mniMachineServiceDetail_Click(object sender, EventArgs e)
        {
            ShowForm(new MachineServiceDetailReportForm());
        }

        private void mniForecastingReview_Click(object sender, EventArgs e)
        {
            ShowForm(new ForecastingReviewReportForm());
        }

        private void mniMachineProductAgingReport_Click(object sender, EventArgs e)
        {
            ShowForm(new MachineProductAgingReportForm());
        }

        private void mniMachineInventoryTurnoverReport_Click(object sender, EventArgs e)
        {
            ShowForm(new MachineInventoryTurnoverReportForm());
        }

        private void mniCashSummary_Click(object sender, EventArgs e)
        {
            ShowForm(new CashSummaryReportForm());
        }

        private void mniServiceCalls_Click(object sender, EventArgs e)
        {
            ShowForm(new ServiceCallForm());
        }

        private void mniChangePassword_Click(object sender, EventArgs e)
        {
            ShowForm(new ChangePasswordForm());
        }

        private void mniCashlessSalesReport_Click(object sender, EventArgs e)
        {
            // Opens through its own helper with null, like the commission, cash variance history,
            // custom sales, subsidy and commission management handlers.
            ShowCashlessSalesReport(null);
        }

        private void mniProductUsageAudit_Click(object sender, EventArgs e)
        {
            ShowForm(new ProductUsageAuditReportForm());
        }

        private void mniClearCache_Click(object sender, EventArgs e)
        {
            // Clears the same QueryCache that a company switch clears, then confirms to the user.
            QueryCache.InvalidateAll();
            MessageBox.Show(this, "Local data cache cleared succesfully.", "Success");
        }

        private void mniCacheStatus_Click(object sender, EventArgs e)
        {
            // Shows whatever text QueryCache.GetStatus returns, unchanged.
            MessageBox.Show(this, QueryCache.GetStatus(), "Local Cache Status");
        }

        private void mniMachineParOptimizer_Click(object sender, EventArgs e)
        {
            ShowForm(new MachineParOptimizerForm());
        }

        private void mniBulkProductSwap_Click(object sender, EventArgs e)
        {
            ShowForm(new BulkProductSwapForm());
        }

        private void mniQuickBooksSetup_Click(object sender, EventArgs e)
        {
            ShowForm(new QuickbooksSetupForm());
        }

        private void mniProcessSalesOrders_Click(object sender, EventArgs e)
        {
            ShowForm(new ProcessSalesOrdersForm());
        }

        private void mniVendSysSetup_Click(object sender, EventArgs e)
        {
            // Uses the same singleton pattern as the enter-cash handler, with the frmVendSysSetup
            // field and QuameZoSetupForm.
            ShowSingletonForm<QuameZoSetupForm>(ref frmVendSysSetup);
        }

        private void mniRescheduleStops_Click(object sender, EventArgs e)
        {
            ShowForm(new RescheduleStopsForm());
        }

        private void mniBillChangerSets_Click(object sender, EventArgs e)
        {
            ShowForm(new BillChangerSetForm());
        }

        private void mniBillChangerLoadSheetReport_Click(object sender, EventArgs e)
        {
            ShowForm(new BillChangerLoadSheetReportForm());
        }

        private void mniBillChangerDriverCheckoutReport_Click(object sender, EventArgs e)
        {
            ShowForm(new BillChangerDriverCheckoutReportForm());
        }

        private void mniBillChangerTagsReport_Click(object sender, EventArgs e)
        {
            ShowForm(new BillChangerTagsReportForm());
        }

        private void mniBillChangerCollectsReport_Click(object sender, EventArgs e)
        {
            ShowForm(new BillChangerCollectsReportForm());
        }

        private void mniPurchasingPlanner_Click(object sender, EventArgs e)
        {
            ShowForm(new PurchasingPlannerForm());
        }

        private void mniLaborRates_Click(object sender, EventArgs e)
        {
            ShowForm(new LaborRatesForm());
        }

        private void mniLaborTasks_Click(object sender, EventArgs e)
        {
            ShowForm(new LaborTasksForm());
        }

        private void mniTransactionCategories_Click(object sender, EventArgs e)
        {
            ShowForm(new InvTransferCategoryForm());
        }

        private void mniDrivingRoutes_Click(object sender, EventArgs e)
        {
            ShowForm(new DrivingRoutesForm());
        }

        private void mniFoodMenus_Click(object sender, EventArgs e)
        {
            ShowForm(new FoodMenuForm());
        }

        private void mniIssueFood_Click(object sender, EventArgs e)
        {
            ShowForm(new IssueFoodForm());
        }

        private void mniFoodItems_Click(object sender, EventArgs e)
        {
            ShowForm(new FoodItemsForm());
        }

        private void mniCommissaryProduction_Click(object sender, EventArgs e)
        {
            // Opens a new CommissaryProductionForm on each click through ShowForm, so its use is
            // recorded under that form's caption.
            ShowForm(new CommissaryProductionForm());
        }
    }
}
