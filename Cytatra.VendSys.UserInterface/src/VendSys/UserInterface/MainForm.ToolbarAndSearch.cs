/*
 * Implements the MainForm toolbar, menu and global-search behaviour, along with version checks and
 * the launch of another installed program version. Version handling works in three steps:
 * VersionMismatch decides whether the user's profile asks for an acceptable different version,
 * GetVendsysExecutable builds the path to that version's executable in a sibling folder, and
 * StartVendsysVersion launches it with the login details. The global search shares the flags
 * inGlobalSearch, globalSearchResultHandled and globalSearchEnterPressed across several combo box
 * events and a timer. Typing restarts the timer, the tick runs TryGlobalSearch to rebind the list,
 * and the first event that picks a result calls HandleGlobalSearchResult. That method raises a
 * selection event and clears the box.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Collections.Generic;
using System.Diagnostics;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Integration;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Core.Events;
using System.Text;
using System.Reflection;
using System.IO;
using Resources = Cytatra.VendSys.UserInterface.Properties.Resources;
using Cytatra.VendSys.WebServiceProxy;
using System.ServiceModel;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.UserInterface.Controllers;
using Cytatra.VendSys.Reports;

namespace Cytatra.VendSys.UserInterface
{
    public partial class MainForm
    {
        #region Methods

        private bool VersionMismatch()
        {
            var thisVersion = ApplicationVersion;
            try
            {
                if (!thisVersion.Equals(Security.User.NewVersion) && !string.IsNullOrEmpty(Security.User.NewVersion))
                {
                    var upgradeVersion = new Version(Security.User.NewVersion);
                    var currentVersion = new Version("1.1.0.0");

                    if (upgradeVersion < currentVersion)
                    {
                        MessageBox.Show(this, string.Format("Your user profile is set to update to version {0}, however this version is no longer supported.  The application will not be updated.  Please contact your system administrator.", Security.User.NewVersion), "Unsupported version", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                    else
                    {
                        return true;
                    }                    
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.Display(ex, true);
                return false;
            }
        }

        private string GetVendsysExecutable(string version)
        {
            var appDir = Directory.GetParent(AppDomain.CurrentDomain.BaseDirectory).Parent;
            return string.Format(@"{0}\{1}\Vendsys.exe", appDir.FullName, version);
        }

        private bool NewVersionExistsLocally(string newVersion)
        {
            return File.Exists(GetVendsysExecutable(newVersion));
        }

        /// <summary>
        /// The version string is always the first argument. The login pairs are added only when
        /// both username and company are non-null, and each is written as key="value" followed by a
        /// space.
        /// </summary>
        private void StartVendsysVersion(string newVersion)
        {
            var arguments = new StringBuilder();
            arguments.AppendFormat("{0} ", newVersion);

            if (username != null && company != null)
            {
                arguments.AppendFormat("username=\"{0}\" ", username);
                // The password is passed as the Base64 text of its ASCII bytes, so the receiving
                // side must Base64-decode it. Any non-ASCII character is encoded as '?'.
                arguments.AppendFormat("password=\"{0}\" ", Convert.ToBase64String(Encoding.ASCII.GetBytes(password)));
                arguments.AppendFormat("trusted=\"{0}\" ", trustedConnection);
                arguments.AppendFormat("company=\"{0}\" ", company);
            }

            Process.Start(GetVendsysExecutable(newVersion), arguments.ToString());
        }

        private void SetTitleBarText()
        {
            var version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            this.Text = string.Format("{0} {1} - {2}",
                                      AppManager.Application.Name,
                                      version,
                                      Security.CompanyName);
        }

        public void ShowPurchaseOrderForm(PurchasingPlannerModel model)
        {
            // The controller is created for a single call. LoadNewPurchaseOrder receives this form
            // and the planner model.
            var controller = new InventoryController();
            controller.LoadNewPurchaseOrder(this, model);
        }

        public void ShowAccountReviewReport(ReportCriteria criteria)
        {
            // Each Show…Report method from here down creates a new form instance on every call
            // from the given criteria and passes it to ShowForm. Repeated calls can therefore open
            // several copies.
            this.ShowForm(new AccountReviewReportForm(criteria));
        }

        public void ShowAccountSubsidyReport(ReportCriteria criteria)
        {
            this.ShowForm(new AccountSubsidyReportForm(criteria));
        }

        public void ShowCashVarianceHistoryReport(ReportCriteria criteria)
        {
            this.ShowForm(new CashVarianceHistoryReportForm(criteria));
        }

        public void ShowCashlessSalesReport(ReportCriteria criteria)
        {
            this.ShowForm(new CashlessSalesReportForm(criteria));
        }

        public void ShowCommissionReport(ReportCriteria criteria)
        {
            this.ShowForm(new CommissionReportForm(criteria));
        }

        public void ShowCommissionManagement(ReportCriteria criteria)
        {
            this.ShowForm(new CommissionManagementForm(criteria));
        }

        public void ShowCommissionReconciliationReport(ReportCriteria criteria)
        {
            this.ShowForm(new CommissionReconciliationReportForm(criteria));
        }

        public void ShowCustomSalesReport(ReportCriteria criteria)
        {
            this.ShowForm(new CustomSalesReportForm(criteria));
        }
        public void ShowMachineInventoryTurnoverReport(ReportCriteria criteria)
        {
            this.ShowForm(new MachineInventoryTurnoverReportForm(criteria));
        }

        public void ShowMachineWasteReport(ReportCriteria criteria)
        {
            this.ShowForm(new MachineWasteReportForm(criteria));
        }

        public void ShowProductSalesReport(ReportCriteria criteria)
        {
            this.ShowForm(new ProductSalesReportForm(criteria));
        }

        public void ShowSalesInvoiceHistoryReport(ReportCriteria criteria)
        {
            this.ShowForm(new SalesInvoiceHistoryReportForm(criteria));
        }

        public void ShowCashVarianceDetailForm(CashVarianceDetailModel model)
        {
            this.ShowForm(new CashVarianceDetailForm(model));
        }

        public void ShowWarehouseProductAuditReport(int productId)
        {
            ShowForm(new WarehouseProductAuditReportForm(productId));
        }

        public void ShowRestockForecastDetailForm(int restockId)
        {
            this.ShowForm(new RestockForecastDetailForm(restockId));
        }

        public void ShowMachineServiceHistoryForm(string assetNumber)
        {
            // Only the asset number is supplied; the constructor's other two arguments are passed
            // as null.
            this.ShowForm(new MachineServiceDetailReportForm(assetNumber, null, null));
        }

        private void mniDock_Click(object sender, EventArgs e)
        {
            // The menu item's text and icon always describe the position the next click will move
            // the toolstrip to, not the current one.
            if (this.mainToolstrip.Dock == DockStyle.Top)
            {
                this.mainToolstrip.Dock = DockStyle.Left;
                this.mniDockLeft.Text = "Dock Top";
                this.mniDockLeft.Image = Properties.Resources.up24;
            }
            else
            {
                this.mainToolstrip.Dock = DockStyle.Top;
                this.mniDockLeft.Text = "Dock Left";
                this.mniDockLeft.Image = Properties.Resources.left24;
            }
        }

        /// <summary>
        /// The field is passed by ref so that a form that was closed and disposed can be replaced
        /// in the caller's field. One open form per field is reused rather than opening a second
        /// copy. Setting WindowState to Normal restores a minimized or maximized instance before it
        /// is brought forward.
        /// </summary>
        private void ShowSingletonForm<T>(ref T singleton) where T : Form, new()
        {
			if (singleton != null && !singleton.IsDisposed)
			{
				singleton.WindowState = FormWindowState.Normal;
				singleton.BringToFront();
			}
			else
			{
				singleton = new T();
				ShowForm(singleton);
			}
        }

        private void toolCustomerCenter_Click(object sender, EventArgs e)
        {
            ShowSingletonForm(ref frmCustomerCenter);
        }

        private void toolMachines_Click(object sender, EventArgs e)
        {
            ShowSingletonForm(ref frmAssetCenter);
        }

        private void toolServicing_Click(object sender, EventArgs e)
        {
            ShowSingletonForm(ref frmServiceMachines);
        }

        private void toolDailyOperations_Click(object sender, EventArgs e)
        {
            ShowSingletonForm(ref frmDailyOperations);
        }

        private void toolCashVariance_Click(object sender, EventArgs e)
        {
            ShowSingletonForm(ref frmCashVariance);
        }

        private void toolProductCenter_Click(object sender, EventArgs e)
        {
            ShowSingletonForm(ref frmProductCenter);
        }

        private void toolServiceCalls_Click(object sender, EventArgs e)
        {
            ShowSingletonForm(ref frmServiceCalls);
        }

        private void toolRouteTracker_Click(object sender, EventArgs e)
        {
            ShowSingletonForm(ref frmRouteTracker);
        }

        private void cmbGlobalSearch_TextChanged(object sender, EventArgs e)
        {
            // Stopping the timer on every keystroke means the search runs only once typing pauses
            // for a full timer interval.
            this.globalSearchTimer.Stop();

            // The search is not rearmed for empty text or while an item is selected, since
            // choosing a list entry also changes the text. It is also not rearmed while
            // TryGlobalSearch is rebinding, because resetting the text there raises this event.
            if (this.inGlobalSearch == false && this.cmbGlobalSearch.Text.Length > 0 && this.cmbGlobalSearch.SelectedItem == null)
            {
                this.globalSearchTimer.Start();
            }
        }

        private void cmbGlobalSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter takes the selected item or, when exactly one result is listed, that single
            // result. If a search is still running, the flag asks TryGlobalSearch to pick a single
            // result once it finishes. Setting e.Handled stops further processing of the key.
            if (e.KeyCode == Keys.Return)
            {
                if (this.cmbGlobalSearch.SelectedIndex >= 0)
                {
                    var result = (GlobalSearchResultModel)this.cmbGlobalSearch.SelectedItem;
                    this.HandleGlobalSearchResult(result);
                }
                else if (this.cmbGlobalSearch.Items.Count == 1)
                {
                    var result = (GlobalSearchResultModel)this.cmbGlobalSearch.Items[0];
                    this.HandleGlobalSearchResult(result);
                }

                if (this.inGlobalSearch == true)
                {
                    this.globalSearchEnterPressed = true;
                }

                e.Handled = true;
            }
        }

        private void cmbGlobalSearch_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Handles a result only when the list is closed, so browsing with the arrow keys while
            // the list is open does not select anything. globalSearchResultHandled prevents a
            // second handling after KeyDown or DropDownClosed has already acted, and
            // inGlobalSearch ignores the index changes caused by rebinding DataSource.
            if (this.cmbGlobalSearch.DroppedDown == false && !this.globalSearchResultHandled && this.cmbGlobalSearch.SelectedIndex >= 0 && !this.inGlobalSearch)
            {
                var result = (GlobalSearchResultModel)this.cmbGlobalSearch.ComboBox.SelectedItem;
                this.HandleGlobalSearchResult(result);
            }
        }

        private void cmbGlobalSearch_DropDownClosed(object sender, EventArgs e)
        {
            try
            {
                // Uses the same guards as SelectedIndexChanged, so a mouse pick is handled once,
                // when the list closes. Any exception is shown through ErrorHandler instead of
                // propagating out of the event.
                if (this.cmbGlobalSearch.SelectedIndex >= 0 && this.cmbGlobalSearch.ComboBox.Items.Count > 0 && !this.globalSearchResultHandled && !this.inGlobalSearch)
                {
                    var result = (GlobalSearchResultModel)this.cmbGlobalSearch.ComboBox.SelectedItem;
                    this.HandleGlobalSearchResult(result);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.Display(ex);
            }
        }

        private void globalSearchTimer_Tick(object sender, EventArgs e)
        {
            // Stopped first so the timer acts as a single-shot delay. It is rearmed only by the
            // next qualifying TextChanged.
            this.globalSearchTimer.Stop();

            if (this.inGlobalSearch == false)
            {
                ClientProxy.TryCatch(this.TryGlobalSearch, Cursor.Current, "Search error [EX]");
            }
        }

        private void TryGlobalSearch()
        {
            // Both flags are set before rebinding. inGlobalSearch mutes the TextChanged and
            // SelectedIndexChanged events that the DataSource change raises, and resetting
            // globalSearchResultHandled lets the new results be handled.
            this.inGlobalSearch = true;
            this.globalSearchResultHandled = false;

            this.cmbGlobalSearch.BeginUpdate();

            try
            {
                var searchText = this.cmbGlobalSearch.Text;

                var searchResults = ClientProxy.Instance.DoGlobalSearch(searchText);

                var combobox = this.cmbGlobalSearch.ComboBox;
                combobox.ValueMember = "RecordId";
                combobox.DisplayMember = "Description";
                // RecordId and Description must match GlobalSearchResultModel properties for the
                // value and display members to bind. The list is opened immediately so the results
                // become visible.
                combobox.DataSource = searchResults;
                combobox.DroppedDown = true;

                // Binding can replace the box's text with the first item's description, so the
                // user's typed text is put back. This runs while inGlobalSearch is still true, so
                // it does not rearm the timer.
                combobox.Text = searchText;

                // The flag is cleared and EndUpdate is called here on success. The finally block
                // then sees the flag as false and does not end the update a second time.
                this.inGlobalSearch = false;

                this.cmbGlobalSearch.EndUpdate();

                // Places the caret at the end of the restored text with nothing selected, so
                // further typing appends to the text instead of replacing it.
                if (combobox.Text.Length > 0)
                {
                    combobox.SelectionStart = combobox.Text.Length;
                    combobox.SelectionLength = 0;
                }

                // Completes an Enter press that came in during the search, but only when exactly
                // one result came back. With zero or several results the flag is simply reset.
                if (this.globalSearchEnterPressed == true)
                {
                    this.globalSearchEnterPressed = false;
                    if (this.cmbGlobalSearch.Items.Count == 1)
                    {
                        var result = (GlobalSearchResultModel)this.cmbGlobalSearch.Items[0];
                        this.HandleGlobalSearchResult(result);
                    }
                }
            }
            catch (ArgumentOutOfRangeException)
            { }
            finally
            {
                // Reached with the flag still set only if something threw before the flag was
                // cleared, including the ignored ArgumentOutOfRangeException. The block clears the
                // flag and balances BeginUpdate in that case.
                if (this.inGlobalSearch)
                {
                    this.inGlobalSearch = false;
                    this.cmbGlobalSearch.EndUpdate();
                }
            }

            this.Cursor = Cursors.Default;
        }

        private void HandleGlobalSearchResult(GlobalSearchResultModel result)
        {
            // A null result, such as an unbound or empty selection, is ignored without setting the
            // handled flag.
            if (result == null)
            {
                return;
            }

            // Set before firing the event so that any combo box event raised meanwhile does not
            // handle the same result again.
            this.globalSearchResultHandled = true;

            // RecordType is matched exactly, including case. Each known type raises its own
            // EventBroker event carrying the record id.
            switch (result.RecordType)
            {
                case "Asset":
                    EventBroker.FireEvent(EventType.AssetSelected, new EventParameter(this, result.RecordId));
                    break;

                case "Account":
                    EventBroker.FireEvent(EventType.AccountSelected, new EventParameter(this, result.RecordId));
                    break;

                case "Product":
                    EventBroker.FireEvent(EventType.ProductSelected, new EventParameter(this, result.RecordId));
                    break;

                case "Inventory":
                    // Inventory results also carry the transfer type and the form name.
                    // TransferTypeId must have a value here, because reading .Value on an empty
                    // nullable throws InvalidOperationException.
                    EventBroker.FireEvent(EventType.InventoryTransferSelected,
                        new EventParameter(this,
                            result.RecordId,
                            new KeyValuePair<string, object>("TransferType", (TransferType)result.TransferTypeId.Value),
                            new KeyValuePair<string, object>("TypeName", result.FormName)));
                    break;

                case "Service":
                    EventBroker.FireEvent(EventType.ServiceCallSelected, new EventParameter(this, result.RecordId));
                    break;

                case "Food":
                    EventBroker.FireEvent(EventType.FoodSaleSelected, new EventParameter(this, result.RecordId));
                    break;

                default:
                    // An unknown type only gets a message, and the search box is still cleared
                    // afterwards.
                    MessageBox.Show(this, string.Format("Search result type {0} is not supported yet", result.RecordType), "Not supported", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;
            }

            ClearGlobalSearchResult();
        }

        private void ClearGlobalSearchResult()
        {
            // Clearing DataSource empties the list before the text is reset. The empty text does
            // not start a search, because TextChanged requires a length greater than zero.
            this.cmbGlobalSearch.ComboBox.DataSource = null;
            this.cmbGlobalSearch.Text = string.Empty;
        }

        private void MainForm_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 clears the box and moves focus to it only for users with the GlobalSearch
            // permission. Without that permission the key is left unhandled.
            if (e.KeyCode == Keys.F3)
            {
                if (Security.HasPermission(Permission.GlobalSearch))
                {
                    this.ClearGlobalSearchResult();
                    this.cmbGlobalSearch.Focus();

                    e.Handled = true;
                }
            }
        }

        private void mniFeedback_ButtonClick(object sender, EventArgs e)
        {
            this.SendFeedback(FeedbackType.Feedback);
        }

        private void mniReportABug_Click(object sender, EventArgs e)
        {
            this.SendFeedback(FeedbackType.Bug);
        }

        private void mniAskAQuestion_Click(object sender, EventArgs e)
        {
            this.SendFeedback(FeedbackType.Question);
        }

        private void mniMakeASuggestion_Click(object sender, EventArgs e)
        {
            this.SendFeedback(FeedbackType.Suggestion);
        }

        private void SendFeedback(FeedbackType feedbackType)
        {
            // The dialog is modal to this form and is disposed when ShowDialog returns.
            using (var feedbackDialog = new FeedbackDialog(feedbackType))
            {
                feedbackDialog.ShowDialog(this);
            }
        }

        /// <summary>
        /// Hides every vending-specific menu item, toolbar button and separator. Only after all
        /// Visible changes are made does it call the same three helpers, in the same order, as
        /// HideOcsExpressOnlyMenus.
        /// </summary>
        private void HideVendingOnlyMenus()
        {
            this.mniModelCategoryProductCategories.Visible = false;
            this.mniBillChangerSets.Visible = false;
            this.mniDefaultPlanograms.Visible = false;
            this.mniMachineMeterEntry.Visible = false;
            this.mniServiceAdjustments.Visible = false;
            this.mniServiceMachines.Visible = false;
            this.mniRescheduleStops.Visible = false;
            this.mniRestockPolicies.Visible = false;
            this.mniCashBags.Visible = false;
            this.mniEnterServiceCards.Visible = false;
            this.mniEnterCash.Visible = false;
            this.mniUpdateRestockPicks.Visible = false;
            this.mniInventory.Visible = false;
            this.mniBillChangers.Visible = false;
            this.mniCommissionReport.Visible = false;
            this.mniCommissionReconciliation.Visible = false;
            this.mniMachineService.Visible = false;
            this.mniRemoteMonitoring.Visible = false;
            this.mniMachineRec.Visible = false;
            this.mniWasteRec.Visible = false;
            this.mniAccountSubsidy.Visible = false;
            this.mniCashlessSalesReport.Visible = false;
            this.mniCustomSalesReport.Visible = false;
            this.mniMachineInventoryTurnoverReport.Visible = false;
            this.mniMachineMeterSalesReport.Visible = false;
            this.mniMachineProfitReport.Visible = false;
            this.mniMachineHourlySalesReport.Visible = false;
            this.mniMachineSalesReport.Visible = false;
            this.mniRouteSalesWithMeterVarianceReport.Visible = false;
            this.mniCommissionManagement.Visible = false;
            this.mniMachineParOptimizer.Visible = false;
            this.mniPlanogramOptimization.Visible = false;
            this.mniRouteResultsReview.Visible = false;
            this.mniAssetProductSalesAnalysis.Visible = false;
            this.mniPriceAnalysis.Visible = false;

            this.toolServiceMachines.Visible = false;
            this.toolDailyOperations.Visible = false;
            this.toolCashVariance.Visible = false;
            this.toolStripSeparator8.Visible = false;
            this.toolStripSeparator9.Visible = false;
            this.toolStripSeparator11.Visible = false;

            this.toolStripMenuItem2.Visible = false;
            this.toolStripMenuItem3.Visible = false;

            CleanupMenus();
            HideRedundantSplitters();
            RefreshCompaniesMenu();
        }

        private void HideOcsExpressOnlyMenus()
        {
            // Hides the four items whose names end in Ocs, then calls the same three helpers in
            // the same order as HideVendingOnlyMenus.
            this.mniOrderEntryOcs.Visible = false;
            this.mniPurchasingOcs.Visible = false;
            this.mniWarehouseOcs.Visible = false;
            this.mniDrivingRoutesOcs.Visible = false;

            CleanupMenus();
            HideRedundantSplitters();
            RefreshCompaniesMenu();
        }

        #endregion Methods
    }
}
