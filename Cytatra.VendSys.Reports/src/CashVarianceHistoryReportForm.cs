/*
 * Gathers the filters for a cash variance report and hands their values to the BaseReportForm
 * overrides that fetch data, name the report and build its parameters. The region, warehouse and
 * route selectors cascade: choosing a region loads warehouses, choosing a warehouse loads routes,
 * and choosing a route or an account loads machines. Clearing a level clears and disables the
 * selector below it. The combo boxes hold the shared state: GetReportData and GetReportParameters
 * read their current selections. After every cascade step, CheckReportCriteria recomputes whether
 * the report may run.
 */
using Microsoft.Reporting.WinForms;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Resources;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.WebServiceProxy;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Cytatra.VendSys.Reports
{
    /// <summary>
    /// The primary form for viewing a cash variance report.
    /// </summary>
    public partial class CashVarianceHistoryReportForm : BaseReportForm
    {
        #region Constructor -----------------------------------------------------------------------------------------------
        /// <summary>
        /// The default constructor for the <see cref="CashVarianceHistoryReportForm"/>
        /// </summary>
        public CashVarianceHistoryReportForm()
        {
            // Builds the controls and wires their handlers, including the Load handler and the
            // value-changed handlers that drive the cascade, so it must run before any control is
            // touched.
            this.InitializeComponent();
        }

        /// <summary>
        /// The constructor for the <see cref="CashVarianceHistoryReportForm"/> to be called from the dashboard.
        /// </summary>
        public CashVarianceHistoryReportForm(ReportCriteria param) : this()
        {
            // Stored for the Load handler, which reads it to decide whether accounts must be
            // loaded early and then applies it through LoadCriteria.
            Criteria = param;
        }
        #endregion

        #region Event Handlers --------------------------------------------------------------------------------------------
        private void CashVarianceHistoryReportForm_Load(object sender, EventArgs e)
        {
            // Regions load first because every later list is filtered by the selected region.
            LoadRegions();
            cmbWarehouse.SelectSingleRecordOrAll();
            cmbRoute.SelectSingleRecordOrAll();
            // All three location types start included, so a fresh form reports on everything.
            chkIncludeVending.Checked = true;
            chkIncludeMarkets.Checked = true;
            chkIncludeBillChangers.Checked = true;

            if (Criteria != null)
            {
                if (Criteria.AccountId.HasValue)
                {
                    // Accounts are normally loaded only when the drop-down opens, but an account
                    // in the criteria needs the list present before LoadCriteria tries to select
                    // it.
                    CheckAndLoadAccounts();
                }
            }

            // Supervisor loading goes through ClientProxy.TryCatch with the form cursor and a
            // resource message, not through a local try/catch as the other loaders do.
            ClientProxy.TryCatch(TryLoadSupervisors, this.Cursor, Strings.ErrorLoadingSupervisors);

            // Criteria are applied only after the lists above are filled, and validity is checked
            // last so it reflects the applied selections.
            LoadCriteria(this);
            CheckReportCriteria();
        }

        /// <summary>
        /// The event handler for the change of the region selection.
        /// </summary>
        private void cmbRegion_ValueChanged(object sender, EventArgs e)
        {
            if (cmbRegion.SelectedItem != null)
            {
                // The new region's warehouses are loaded, and an account list that already exists
                // is reloaded so it matches the region.
                LoadWarehouses(cmbRegion.RegionId);
                // An account list already loaded is reloaded for the new region.
                if (cmbAccount.DataSource != null)
                {
                    LoadAccounts(cmbRegion.RegionId);
                }
            }
            else
            {
                // With no region, the warehouse is cleared and disabled, so it cannot stay
                // selected from another region.
                cmbWarehouse.Value = null;
                cmbWarehouse.Enabled = false;
            }

            CheckReportCriteria();
        }

        /// <summary>
        /// The event handler for the change of the warehouse selection.
        /// </summary>
        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            if (cmbWarehouse.SelectedItem != null)
            {
                // LoadRoutes reads the region and warehouse from the combo boxes themselves, so
                // the arguments passed here do not change its result.
                LoadRoutes(cmbRegion.RegionId, cmbWarehouse.WarehouseId);
            }
            else
            {
                cmbRoute.Value = null;
                cmbRoute.Enabled = false;
            }

            CheckReportCriteria();
        }

        /// <summary>
        /// The event handler for the change of the route
        /// </summary>
        private void cmbRoute_ValueChanged(object sender, EventArgs e)
        {
            if (cmbRoute.SelectedItem != null)
            {
                // Machines depend on both the route and the account, so this handler and the
                // account handler both reload them.
                LoadAssets();
            }
            else
            {
                cmbMachine.Value = null;
                cmbMachine.Enabled = false;
            }

            CheckReportCriteria();
        }

        /// <summary>
        /// The event handler for the change of the account
        /// </summary>
        private void cmbAccount_ValueChanged(object sender, EventArgs e)
        {
            if (cmbAccount.SelectedItem != null)
            {
                LoadAssets();
            }
            else
            {
                cmbMachine.Value = null;
                cmbMachine.Enabled = false;
            }

            CheckReportCriteria();
        }
        #endregion

        #region Methods ---------------------------------------------------------------------------------------------------
        protected override object GetReportData()
        {
            // Unselected warehouse, route and account, and an empty supervisor, are sent as 0. For
            // example, with only a region, warehouse and route chosen, the account and supervisor
            // arguments are both 0. The region and machine values are passed as the controls
            // report them.
            this.reportData = ClientProxy.Instance.GetCashVarianceReport(cmbRegion.RegionId,
                                                                         cmbWarehouse.SelectedItem != null ? cmbWarehouse.WarehouseId : 0,
                                                                         cmbRoute.SelectedItem != null ? cmbRoute.RouteId : 0,
                                                                         cmbAccount.SelectedItem != null ? cmbAccount.AccountId : 0,
                                                                         dateRange.FromDate, dateRange.ToDate,
                                                                         chkIncludeVending.Checked, chkIncludeMarkets.Checked, chkIncludeBillChangers.Checked,
                                                                         cmbMachine.AssetId, cmbRouteSupervisor.UserId.HasValue ? cmbRouteSupervisor.UserId.Value : 0,
                                                                         nudMinimumVariance.Value, nudMaximumVariance.Value);

            // The raw result is kept in reportData, and only the line items, wrapped by
            // CashVarianceReport, are returned for binding.
            return new CashVarianceReport(reportData).LineItems;
        }

        protected override string GetReportDataSourceName()
        {
            return "CashVarianceReportLineItem";
        }

        protected override string GetReportPath()
        {
            return @"rdlc\CashVarianceReport.rdlc";
        }

        protected override IEnumerable<ReportParameter> GetReportParameters()
        {
            // Parameters carry display text rather than ids, so "AssetId" and "SupervisorId"
            // receive the shown names. Booleans become "True" or "False", and decimals are
            // formatted in the current culture.
            var enumerable = new List<ReportParameter>
            {
                new ReportParameter("Region", cmbRegion.Text),
                new ReportParameter("Warehouse", cmbWarehouse.Text),
                new ReportParameter("Route", cmbRoute.Text),
                new ReportParameter("Account", cmbAccount.Text),
                new ReportParameter("From", this.dateRange.FromDateReportString),
                new ReportParameter("To", this.dateRange.ToDateReportString),
                new ReportParameter("IncludeVending", chkIncludeVending.Checked.ToString()),
                new ReportParameter("IncludeMarkets", chkIncludeMarkets.Checked.ToString()),
                new ReportParameter("IncludeBillChangers", chkIncludeBillChangers.Checked.ToString()),
                new ReportParameter("AssetId", cmbMachine.Text),
                new ReportParameter("SupervisorId", cmbRouteSupervisor.Text),
                new ReportParameter("MinimumVariance", nudMinimumVariance.Value.ToString()),
                new ReportParameter("MaximumVariance", nudMaximumVariance.Value.ToString())
            };

            return enumerable;
        }

        protected override void SetReportDataSource(object dataSource)
        {
            // The designer binds this BindingSource to the viewer's report data source, so
            // assigning it is how new line items reach the report.
            this.BindingSource.DataSource = dataSource;
        }

        /// <summary>
        /// Marks the criteria valid when a region, warehouse and route are selected.
        /// </summary>
        private void CheckReportCriteria()
        {
            // Region, warehouse and route are required. Account, machine, supervisor, dates and
            // variance bounds are optional filters.
            SetCriteriaValid(cmbRegion.SelectedItem != null && cmbWarehouse.SelectedItem != null && cmbRoute.SelectedItem != null);
        }
        #endregion

        #region Data Access -----------------------------------------------------------------------------------------------

        /// <summary>
        /// Loads the region select control.
        /// </summary>
        private void LoadRegions()
        {
            try
            {
                // Each loader shows a wait cursor, reports a failure through ErrorHandler instead
                // of throwing, and restores the default cursor in finally, even on error.
                this.Cursor = Cursors.WaitCursor;
                cmbRegion.Load(false, true);
            }
            catch (Exception ex)
            {
                ErrorHandler.Display(new ApplicationException("Error loading regions", ex));
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Loads the warehouse select control.
        /// </summary>
        /// <param name="regionId">The region ID.</param>
        private void LoadWarehouses(int regionId)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                cmbWarehouse.Load(regionId, false, false, true);
                // The control is enabled only after a successful load; if the load throws, its
                // enabled state is left as it was.
                cmbWarehouse.Enabled = true;
            }
            catch (Exception ex)
            {
                ErrorHandler.Display(new ApplicationException("Error loading warehouses", ex));
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Loads the route select control.
        /// </summary>
        /// <param name="regionId">The region ID.</param>
        /// <param name="warehouseId">The warehouse ID.</param>
        private void LoadRoutes(int regionId, int warehouseId)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Routes are filtered by both the selected region and the selected warehouse.
                cmbRoute.LoadFromRegionWarehouse(cmbRegion.RegionId, cmbWarehouse.WarehouseId, false, true, false);
                cmbRoute.Enabled = true;
            }
            catch (Exception ex)
            {
                ErrorHandler.Display(new ApplicationException("Error loading routes", ex));
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }

        /// <summary>
        /// Loads the account select control.
        /// </summary>
        /// <param name="regionId">The region ID.</param>
        private void LoadAccounts(int regionId)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                cmbAccount.LoadFromRegion(regionId, false, true);
                // Enabling here also re-enables the account list after a region reload.
                cmbAccount.Enabled = true;
            }
            catch (Exception ex)
            {
                ErrorHandler.Display(new ApplicationException("Error loading accounts", ex));
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// The event handler for the DropDown of the account select control.
        /// </summary>
        private void cmbAccount_DropDown(object sender, CancelEventArgs e)
        {
            // BeforeDropDown is cancelable, but the event is never cancelled here; it only ensures
            // the list exists before it opens.
            CheckAndLoadAccounts();
        }

        /// <summary>
        /// Checks if accounts are loaded, and loads them if not.
        /// </summary>
        private void CheckAndLoadAccounts()
        {
            // Accounts are loaded only on first need, either when opened or when criteria carry an
            // account; a region change reloads a list already loaded.
            if (cmbAccount.DataSource == null)
            {
                // The first load uses whatever region is selected at that moment; a later region
                // change reloads the list through cmbRegion_ValueChanged.
                LoadAccounts(cmbRegion.RegionId);
            }
        }

        /// <summary>
        /// Loads the asset control.
        /// </summary>
        private void LoadAssets()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The account id is read even when no account is selected, so the machine list
                // follows whatever value cmbAccount reports.
                cmbMachine.LoadFromRouteAccount(cmbRoute.RouteId, false, false, true, cmbAccount.AccountId);
                cmbMachine.Enabled = true;
            }
            catch (Exception ex)
            {
                ErrorHandler.Display(new ApplicationException("Error loading machines", ex));
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void TryLoadSupervisors()
        {
            // The list is loaded without a blank entry, and a single supervisor is selected
            // automatically.
            cmbRouteSupervisor.Load(includeBlankValue: false, selectSingleRecord: true);
            cmbRouteSupervisor.SelectSingleRecordOrAll();
        }
        #endregion
    }
}
