/*
 * Builds a printable daily production plan as a flat list of line items bound to an embedded
 * report. Opened with no arguments, the form lets the user pick warehouse, production line, date
 * and account, and GetReportData queries the service. Opened with a ready list, it hides the
 * criteria panel and reports that list without a service call. The needData flag picks the path,
 * and the print button stays disabled until ReportLoaded runs.
 */
using Infragistics.Win.UltraWinGrid;
using Microsoft.Reporting.WinForms;
using Cytatra.VendSys.Model.Food;
using Cytatra.VendSys.Reports;
using System;
using System.Collections.Generic;
using System.Linq;
using Cytatra.VendSys.Model.Commissary;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserInterface
{
    public partial class FoodProductionPlannerPrintForm : BaseReportForm
    {
        /// <summary>
        /// Rows handed to the report, either filled by GetReportData or supplied by the list
        /// constructor.
        /// </summary>
        private List<FoodProductionLineItemModel> model;
        /// <summary>
        /// True means rows are fetched from the service on each GetReportData call; false means the
        /// caller's list is reused.
        /// </summary>
        private bool needData;

        public FoodProductionPlannerPrintForm()
        {
            needData = true;
            InitializeComponent();

            cmbWarehouse.Load(0, includeNullRow: false);
            cmbWarehouse.SelectSingleRecord();

            cmbFoodProductionLine.Load(includeInactive: false, includeAll: false, includeNullRow: true);

            // Accounts depend on the warehouse's region, so this combo stays off until a warehouse
            // is selected.
            cmbAccount.Enabled = false;
        }

        /// <summary>
        /// Runs the parameterless constructor first, so the combos are still loaded, then clears
        /// needData and collapses the criteria panel before loading the report at once.
        /// </summary>
        public FoodProductionPlannerPrintForm(List<FoodProductionLineItemModel> model) : this()
        {
            needData = false;
            this.model = model;
            topPanel.Height = 0;
            LoadReport();
        }

        private void FoodProductionPlannerPrintForm_Load(object sender, EventArgs e)
        {
            PrintReportButton.Visible = true;
            // ReportLoaded enables it once a report has loaded.
            PrintReportButton.Enabled = false;
        }

        #region Events

        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            if ((cmbWarehouse.SelectedItem != null))
            {
                // Accounts come from the selected warehouse's region; clearing the warehouse
                // empties the account list and marks the criteria invalid.
                cmbAccount.LoadFromRegion(cmbWarehouse.RegionId, false, true);
                cmbAccount.Enabled = true;
                SetCriteriaValid(true);
            }
            else
            {
                cmbAccount.DataSource = null;
                cmbAccount.Enabled = false;
                SetCriteriaValid(false);
            }
        }

        private void cmbFoodProductionLine_ValueChanged(object sender, EventArgs e)
        {

        }

        #endregion

        #region Protected Methods

        protected override object GetReportData()
        {
            if (needData)
            {
                model = new List<FoodProductionLineItemModel>();

                foreach (FoodProductionModel line in ClientProxy.Instance.GetFoodProductionPlanner(cmbWarehouse.WarehouseId, dtpProductionDate.Date, dtpProductionDate.Date, dtpProductionDate.Date, 0, cmbAccount.AccountId)
                    .Where(t => t.FoodProductionLineId == (int)cmbFoodProductionLine.Value || (int)cmbFoodProductionLine.Value == 0))
                {
                    // Only details flagged Include become rows, each carrying its line's id,
                    // description and date.
                    foreach (FoodProductionDetailModel item in line.FoodProductionDetails.Where(f => f.Include))
                    {

                        model.Add(new FoodProductionLineItemModel()
                        {
                            FoodProductionLineId = line.FoodProductionLineId,
                            FoodProductionLineDescription = line.FoodProductionLineDescription,
                            ProductionDate = line.ProductionDate,
                            Product = item.ProductDescription,
                            Allergens = item.Allergens,
                            Qty = item.Qty,
                            ProductionOrder = item.ProductionOrder,
                            UseByDate = item.UseByDate == null ? "" : item.UseByDate.ToString(),
                            ProductNumber = item.ProductNumber,
                            PriceCode = item.PriceCode,
                            Price = item.Price,
                            Baskets = item.Baskets
                        });
                    }
                }
            }

            return model;
        }

        protected override string GetReportDataSourceName()
        {
            // Must equal the data source name the designer sets on the report viewer.
            return "Cytatra_QuameZo_Model_Food_FoodProduction";
        }

        protected override string GetReportPath()
        {
            return "rdlc\\FoodProductionPlannerPrintout.rdlc";
        }

        protected override void SetReportDataSource(object dataSource)
        {
            FoodProductionLineItemModelBindingSource.DataSource = dataSource;
            // The binding source ends up bound to the model field whatever argument is passed.
            FoodProductionLineItemModelBindingSource.DataSource = model;
        }

        protected override void ReportLoaded()
        {
            PrintReportButton.Enabled = true;
        }
        #endregion
    }
}
