/*
 * Gathers sales tax report criteria (region, warehouse, account, route, state, date range, tax
 * filter text, sort option and sales channel checkboxes), fetches the report through the web
 * service proxy and hands its line items to the base report form. Overrides of BaseReportForm
 * supply the data, the data source name, the report path and the parameters. The lists cascade:
 * choosing a region reloads warehouses and clears accounts, and choosing a warehouse loads routes.
 * Accounts load only on their first drop-down after a reset. Each cascade handler also marks the
 * criteria valid or invalid.
 */
using Microsoft.Reporting.WinForms;
using Cytatra.VendSys.Model.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.Reports
{
    public partial class SalesTaxReportForm : BaseReportForm
    {
        public SalesTaxReportForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Regions and states are filled first; SetupInterface runs last so that for the OCS
        /// interface type it overrides the designer's default of all three channel boxes checked.
        /// </summary>
        private void SalesTaxReportForm_Load(object sender, EventArgs e)
        {
            LoadRegions();
            cmbState.Load(true);
            SetupInterface();
        }

        protected override object GetReportData()
        {
            // An unselected warehouse or account is sent as 0 and a null state as an empty string,
            // while region and route IDs are passed as they stand. The sort value is the chosen
            // option's DataValue from the designer: 1 by default (CheckedIndex 0), or 2 if the
            // second option is picked.
            reportData = ClientProxy.Instance.GetSalesTaxReport(cmbRegion.RegionId, 
                                                                (cmbWarehouse.SelectedItem != null) ? cmbWarehouse.WarehouseId : 0,
                                                                (cmbAccount.SelectedItem != null) ? cmbAccount.AccountId : 0,
                                                                dateRange.FromDate,
                                                                dateRange.ToDate,
                                                                cmbRoute.RouteId,
                                                                (int)optOrderBy.Value,
                                                                ((cmbState.Value == null) ? "" : cmbState.Value.ToString()),
                                                                txtTaxFilter.Text,
                                                                chkIncludeVending.Checked,
                                                                chkIncludeMarkets.Checked,
                                                                chkIncludeOCS.Checked);

            // The raw service result is wrapped in SalesTaxReport, and only its LineItems become
            // the report data.
            return new SalesTaxReport(reportData).LineItems;
        }

        /// <summary>
        /// Must match the ReportDataSource name registered in the designer, or the RDLC dataset
        /// would not bind to the line items.
        /// </summary>
        protected override string GetReportDataSourceName()
        {
            return "Cytatra_VendSys_Reports_SalesTaxReportLineItem";
        }

        protected override string GetReportPath()
        {
            return "rdlc\\SalesTaxReport.rdlc";
        }

        /// <summary>
        /// Parameters carry the combos' display text and the date range's report strings, not IDs.
        /// State, tax filter, sort option and channel flags are not passed as parameters.
        /// </summary>
        protected override IEnumerable<ReportParameter> GetReportParameters()
        {
            return new List<ReportParameter>() { new ReportParameter("Region", cmbRegion.Text),
                new ReportParameter("Warehouse", cmbWarehouse.Text),
                new ReportParameter("Account", cmbAccount.Text),
                new ReportParameter("Route", cmbRoute.Text),
                new ReportParameter("From", dateRange.FromDateReportString),
                new ReportParameter("To", dateRange.ToDateReportString) };
        }

        protected override void SetReportDataSource(object dataSource)
        {
            SalesTaxReportLineItemBindingSource.DataSource = dataSource;
        }

        private void LoadRegions()
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                // Any load failure is wrapped with a context message and displayed, and the
                // finally block restores the cursor either way.
                cmbRegion.Load(false, true);
            }
            catch (Exception ex)
            {
                ErrorHandler.Display(new ApplicationException("Error loading regions", ex));
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// A null DataSource is the signal cmbAccount_DropDown checks, so the next drop-down
        /// reloads accounts for the newly chosen region.
        /// </summary>
        private void ResetAccounts()
        {
            cmbAccount.DataSource = null;
            cmbAccount.Text = "(All)";
        }

        private void LoadWarehouses(int regionId)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                cmbWarehouse.Load(regionId, false, false, true);
                // The combo is enabled only after a load that did not throw.
                cmbWarehouse.Enabled = true;
            }
            catch (Exception ex)
            {
                ErrorHandler.Display(new ApplicationException("Error loading warehouses", ex));
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs before the list opens, so accounts are fetched lazily and only once per region
        /// until ResetAccounts clears them.
        /// </summary>
        private void cmbAccount_DropDown(object sender, CancelEventArgs e)
        {
            if (cmbAccount.DataSource == null)
            {
                LoadAccounts(cmbRegion.RegionId);
            }
        }

        private void LoadAccounts(int regionId)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                cmbAccount.LoadFromRegion(regionId, false, true);
                cmbAccount.Enabled = true;
            }
            catch (Exception ex)
            {
                ErrorHandler.Display(new ApplicationException("Error loading accounts", ex));
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void LoadRoutes(int warehouseId)
        {
            // The route list uses both the current region and warehouse selections. The work runs
            // through the proxy's PerformOperation with the form cursor and an error message.
            ClientProxy.Instance.PerformOperation(
                delegate
                {
                    cmbRoute.LoadFromRegionWarehouse(cmbRegion.RegionId, cmbWarehouse.WarehouseId, false, true, false);
                    cmbRoute.Enabled = true;
                }, Cursor, "Error loading routes");
        }

        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            // With no warehouse, the route is cleared and disabled and the criteria are marked
            // invalid.
            if (cmbWarehouse.SelectedItem != null)
            {
                LoadRoutes(cmbWarehouse.WarehouseId);
                SetCriteriaValid(true);
            }
            else
            {
                cmbRoute.Value = null;
                cmbRoute.Enabled = false;
                SetCriteriaValid(false);
            }
        }

        private void cmbRegion_ValueChanged(object sender, EventArgs e)
        {
            // A new region reloads warehouses and resets accounts. Clearing the region disables
            // and empties the warehouse combo and marks the criteria invalid.
            if (cmbRegion.SelectedItem != null)
            {
                LoadWarehouses(cmbRegion.RegionId);
                ResetAccounts();
                SetCriteriaValid(true);
            }
            else
            {
                cmbWarehouse.Enabled = false;
                cmbWarehouse.Value = null;
                SetCriteriaValid(false);
            }
        }
        private void SetupInterface()
        {
            // For the OCS interface type, only OCS sales are included, and all three channel boxes
            // are hidden so the user cannot change this.
            if (Security.GetInterfaceType() == InterfaceStructureType.OCS)
            {
                chkIncludeOCS.Checked = true;
                chkIncludeOCS.Visible = false;
                chkIncludeVending.Checked = false;
                chkIncludeVending.Visible = false;
                chkIncludeMarkets.Checked = false;
                chkIncludeMarkets.Visible = false;
            }
        }
    }
}
