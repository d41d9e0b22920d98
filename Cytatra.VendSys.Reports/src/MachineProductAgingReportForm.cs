/*
 * Builds a machine product aging report from region, warehouse, route and shelf-life criteria.
 * Loading the form fills the region combo; choosing a region loads its warehouses and marks the
 * criteria valid, and choosing a warehouse loads routes for that region and warehouse, so the
 * combos fill in that order. GetReportData asks the web service proxy for the report with the
 * selected ids, using 0 for an unselected warehouse or route, and returns its line items.
 * SetReportDataSource binds those items to the binding source that the report viewer's local
 * report reads, and GetReportParameters supplies the criteria text, a cutoff date and localized
 * labels.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Resources;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.Reports
{
    public partial class MachineProductAgingReportForm : BaseReportForm
    {
        /// <summary>
        /// Option 1 uses the threshold editor's value, which the designer limits to 0 to 99 and
        /// starts at 7; every other option gives 0, so no days are subtracted from the cutoff.
        /// </summary>
        private int ShelfLifeDays =>
            (int)this.optShelfLifeOption.Value == 1
                ? (int)this.numShelfLifeThreshold.Value
                : 0;

        public MachineProductAgingReportForm()
        {
            this.InitializeComponent();
        }

        private void MachineProductAgingReportForm_Load(Object sender, EventArgs e)
        {
            this.LoadRegions();
        }

        /// <summary>
        /// The threshold editor is enabled only while option 1 is chosen, because ShelfLifeDays
        /// ignores it otherwise.
        /// </summary>
        private void optShelfLifeOption_ValueChanged(Object sender, EventArgs e)
        {
            if ((int)this.optShelfLifeOption.Value == 1)
            {
                this.numShelfLifeThreshold.Enabled = true;
            }
            else
            {
                this.numShelfLifeThreshold.Enabled = false;
            }
        }

        protected override Object GetReportData()
        {
            // The raw result is kept in the inherited reportData field before it is wrapped, so
            // other code reading that field sees the latest fetch.
            reportData =
                ClientProxy.Instance.GetMachineProductAgingReport(this.cmbRegion.RegionId,
                                                                   this.cmbWarehouse.SelectedItem != null
                                                                       ? this.cmbWarehouse.WarehouseId
                                                                       : 0,
                                                                   this.cmbRoute.SelectedItem != null
                                                                       ? this.cmbRoute.RouteId
                                                                       : 0,
                                                                   this.ShelfLifeDays);
            return new MachineProductAgingReport(this.reportData).LineItems;
        }

        /// <summary>
        /// The name returned here is the short type name and differs from the name the designer
        /// gives the viewer's data source.
        /// </summary>
        protected override String GetReportDataSourceName()
        {
            return "MachineProductAgingReportLineItem";
        }

        protected override String GetReportPath()
        {
            return @"rdlc\MachineProductAgingReport.rdlc";
        }

        protected override IEnumerable<ReportParameter> GetReportParameters()
        {
            // The cutoff is today minus ShelfLifeDays: with option 1 and a threshold of 7, a
            // report run on the 20th of a month gets the 13th; with option 0 it gets today.
            var paramList = new List<ReportParameter>
                                {
                                    new ReportParameter("Region", this.cmbRegion.Text),
                                    new ReportParameter(
                                        "Warehouse",
                                        this.cmbWarehouse.Text),
                                    new ReportParameter("Route", this.cmbRoute.Text),
                                    new ReportParameter(
                                        "SpoiledCutoffDate",
                                        DateTime.Today.AddDays(-ShelfLifeDays).ToShortDateString()),
                                };

            // Every heading in the report layout comes from localized resource strings, so the
            // printed labels follow the application's language.
            paramList.Add(new ReportParameter("Label_Title", Strings.MachineProductAgingReport));
            paramList.Add(new ReportParameter("Label_Region", Strings.Region));
            paramList.Add(new ReportParameter("Label_Warehouse", Strings.Warehouse));
            paramList.Add(new ReportParameter("Label_Route", Strings.Route));
            paramList.Add(new ReportParameter("Label_ProductsSpoiledBy", Strings.ProductsSpoiledBy));
            paramList.Add(new ReportParameter("Label_AccountNumber", Strings.AccountNumberColumn));
            paramList.Add(new ReportParameter("Label_Account", Strings.Account));
            paramList.Add(new ReportParameter("Label_AssetNumber", Strings.AssetNumber));
            paramList.Add(new ReportParameter("Label_Location", Strings.Location));
            paramList.Add(new ReportParameter("Label_Model", Strings.Model));
            paramList.Add(new ReportParameter("Label_Lane", Strings.Lane));
            paramList.Add(new ReportParameter("Label_Product", Strings.Product));
            paramList.Add(new ReportParameter("Label_Par", Strings.Par));
            paramList.Add(new ReportParameter("Label_ShelfLifeDays", Strings.ShelfLifeDays));
            paramList.Add(new ReportParameter("Label_CutoffFillDate", Strings.CutoffFillDate));
            paramList.Add(new ReportParameter("Label_QtySpoiled", Strings.QtySpoiled));
            paramList.Add(new ReportParameter("Label_ReportPrinted", Strings.ReportPrinted));
            paramList.Add(new ReportParameter("Label_Page", Strings.Page));
            paramList.Add(new ReportParameter("Label_Of", Strings.Of));
            // The date format and print time use the application's own international formats, not
            // the report's defaults.
            paramList.Add(new ReportParameter("DateFormat", International.ShortDateFormat));
            paramList.Add(
                new ReportParameter(
                    "ReportTime",
                    DateTime.Now.ToString(International.ShortDateAndTimeFormat)));

            return paramList;
        }

        protected override void SetReportDataSource(Object dataSource)
        {
            this.MachineProductAgingReportLineItemBindingSource.DataSource = dataSource;
        }

        private void cmbWarehouse_ValueChanged(Object sender, EventArgs e)
        {
            // With no warehouse selected, the route combo is cleared and disabled so a stale route
            // cannot be sent with the report request.
            if (this.cmbWarehouse.SelectedItem != null)
            {
                this.LoadRoutes(this.cmbRegion.RegionId, this.cmbWarehouse.WarehouseId);
            }
            else
            {
                this.cmbRoute.Enabled = false;
                this.cmbRoute.Value = null;
            }
        }

        private void LoadRegions()
        {
            this.cmbRegion.Load(false, false);
        }

        private void LoadWarehouses(Int32 regionId)
        {
            try
            {
                // A failure here is shown through ErrorHandler rather than thrown, and the
                // warehouse combo is enabled only if loading succeeds.
                this.cmbWarehouse.Load(regionId, false, false, true);

                this.cmbWarehouse.Enabled = true;
            }
            catch (Exception ex)
            {
                ErrorHandler.Display(
                    new ApplicationException(
                        "Error loading warehouses",
                        ex));
            }
        }

        private void LoadRoutes(
            Int32 regionId,
            Int32 warehouseId)
        {
            try
            {
                // The wait cursor is reset in the finally block, so it is restored even when route
                // loading throws.
                this.Cursor = Cursors.WaitCursor;

                // The route list is filtered by the current region and warehouse combo values,
                // read directly from the combos.
                this.cmbRoute.LoadFromRegionWarehouse(
                    this.cmbRegion.RegionId,
                    this.cmbWarehouse.WarehouseId,
                    false,
                    true,
                    false);

                this.cmbRoute.Enabled = true;
            }
            catch (Exception ex)
            {
                ErrorHandler.Display(
                    new ApplicationException(
                        "Error loading routes",
                        ex));
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void cmbRegion_ValueChanged(
            object sender,
            EventArgs e)
        {
            // Only a selected region makes the criteria valid; clearing it also clears and
            // disables the warehouse combo.
            if (this.cmbRegion.SelectedItem != null)
            {
                this.LoadWarehouses(this.cmbRegion.RegionId);
                this.SetCriteriaValid(valid: true);
            }
            else
            {
                this.cmbWarehouse.Value = null;
                this.cmbWarehouse.Enabled = false;
                this.SetCriteriaValid(valid: false);
            }
        }
    }
}
