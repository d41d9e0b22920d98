/*
 * Gathers region, warehouse, route, account, model category, date range and waste filters and
 * supplies a machine waste report to its base report form. On load it fills regions and model
 * categories and applies any saved criteria. Choosing a region loads its warehouses and clears
 * accounts, and choosing a warehouse loads its routes. Accounts load only when the account list
 * drops down with no data source. GetReportData sends the filters to the service proxy and wraps
 * the result as line items, which SetReportDataSource puts into the binding source the embedded
 * report reads.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.WebServiceProxy;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Cytatra.VendSys.Reports
{
  public partial class MachineWasteReportForm : BaseReportForm
  {
    public MachineWasteReportForm()
    {
      //Required for Windows Form Designer support
      this.InitializeComponent();
    }
		#region Constructors
		public MachineWasteReportForm(Model.ReportCriteria criteria) : this()
		{
			Criteria = criteria;
		}
		#endregion

		#region Event Handlers
		private void MachineWasteReportForm_Load(object sender, EventArgs e)
		{
			LoadRegions();
			LoadModelCategories();
			if (Criteria != null)
			{

				// Applies the saved region first so the account list is loaded for that region.
				LoadCriteria(this);
				if (Criteria.AccountId.HasValue)
				{
					// On reopening with saved criteria that include an account, the account list
					// is loaded for the saved region so LoadCriteria can select it; otherwise accounts load
					// lazily on first drop-down.
					LoadAccounts(cmbRegion.RegionId);
				}
			}
			
			// Runs whether or not Criteria is set, so with saved criteria LoadCriteria is called
			// twice, the second time after any account list has been filled.
			LoadCriteria(this);
		}
		#endregion

    #region Abstract Methods
    protected override object GetReportData()
    {
        // Keeps the raw result in reportData; the waste threshold is not passed here and reaches
        // the report only as a parameter.
        this.reportData = ClientProxy.Instance.GetMachineWasteReport(cmbRegion.RegionId, cmbWarehouse.WarehouseId, cmbRoute.RouteId, 
            cmbAccount.AccountId, cmbModelCategory.ModelCategoryId,dateRange.FromDate, dateRange.ToDate);
        return new MachineWasteReport(this.reportData).LineItems;
    }
    protected override string GetReportDataSourceName()
		{
			return "MachineWasteReportLineItem";
		}
    protected override string GetReportPath()
    {
        return @"rdlc\MachineWasteReport.rdlc";
    }
    protected override IEnumerable<Microsoft.Reporting.WinForms.ReportParameter> GetReportParameters()
    {
				// A combo with empty text is shown on the report as "(All)", so an unselected
				// warehouse prints as "(All)" rather than a blank.
				return new List<Microsoft.Reporting.WinForms.ReportParameter>()
				{
					new Microsoft.Reporting.WinForms.ReportParameter("Warehouse", (cmbWarehouse.Text.Equals("") ? "(All)" : cmbWarehouse.Text)),
					new Microsoft.Reporting.WinForms.ReportParameter("Route", (cmbRoute.Text.Equals("") ? "(All)" : cmbRoute.Text)),
					new Microsoft.Reporting.WinForms.ReportParameter("Account", (cmbAccount.Text.Equals("") ? "(All)" : cmbAccount.Text)),
					new Microsoft.Reporting.WinForms.ReportParameter("ModelCategory", (cmbModelCategory.Text.Equals("") ? "(All)" : cmbModelCategory.Text)),
					new Microsoft.Reporting.WinForms.ReportParameter("From", dateRange.FromDateReportString),
					new Microsoft.Reporting.WinForms.ReportParameter("To", dateRange.ToDateReportString),
                    new Microsoft.Reporting.WinForms.ReportParameter("Waste", numWaste.Text)
                };

		}
    protected override void SetReportDataSource(object dataSource)
		{
			// The binding source is the value of the report data source, so the viewer reads the
			// line items set here.
			this.BindingSource.DataSource = dataSource;
		}
		#endregion
		#region Methods
		private void LoadRegions()
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
 				// Display Existing regions
 				cmbRegion.Load(false, true);
 			}
 			catch (Exception e)
 			{
 				ErrorHandler.Display(new ApplicationException("Error loading regions", e));
 			}
 			finally
 			{
 				this.Cursor = Cursors.Default;
 			}
 		}

		private void LoadModelCategories()
		{
			ClientProxy.Instance.PerformOperation(
				() =>
				{
					cmbModelCategory.Load(true, false);
				},
				this.Cursor,
				"Error loading model categories");
		}

		private void LoadWarehouses(int regionId)
		{
			ClientProxy.Instance.PerformOperation(
				() =>
				{
					cmbWarehouse.Load(regionId, false, false, false);
					// The warehouse list is enabled only once its load has run inside the
					// operation.
					cmbWarehouse.Enabled = true;
				},
				this.Cursor,
				"Error loading warehouses");
		}
		private void LoadAccounts(int regionId)
		{
			ClientProxy.Instance.PerformOperation(
				() =>
				{
					// Load exclude deactivated accounts
					cmbAccount.LoadFromRegion(regionId, false, true);
					cmbAccount.Enabled = true;
				},
				this.Cursor,
				"Error loading accounts");
		}

		private void LoadRoutes(int regionId, int warehouseId)
		{
			ClientProxy.Instance.PerformOperation(
				() =>
				{
					cmbRoute.LoadFromRegionWarehouse(cmbRegion.RegionId, cmbWarehouse.WarehouseId, false, true, false);
					cmbRoute.Enabled = true;
				},
				this.Cursor,
				"Error loading routes");
		}


		private void ResetAccounts()
		{
			// A null data source is what makes cmbAccount_DropDown reload accounts for the newly
			// chosen region on the next drop-down.
			this.cmbAccount.DataSource = null;
			this.cmbAccount.Text = "(All)";
		}
		#endregion

		private void cmbAccount_DropDown(object sender, CancelEventArgs e)
		{
			// Accounts are fetched once per region; later drop-downs reuse the list until
			// ResetAccounts clears it.
			if (this.cmbAccount.DataSource == null)
			{
				this.LoadAccounts(cmbRegion.RegionId);
			}
		}

		private void cmbRegion_ValueChanged(object sender, EventArgs e)
		{
			if (this.cmbRegion.SelectedItem != null)
			{
				this.LoadWarehouses(cmbRegion.RegionId);
				this.ResetAccounts();
				this.SetCriteriaValid(true);  // set appropriate for the report
			}
			else
			{
				// With no region the warehouse is cleared and disabled, and the criteria are
				// marked invalid so the report cannot run.
				this.cmbWarehouse.Value = null;
				this.cmbWarehouse.Enabled = false;
                this.SetCriteriaValid(false); // set appropriate for the report
			}

		}

		private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
		{
			if (this.cmbWarehouse.SelectedItem != null)
			{
				LoadRoutes(cmbRegion.RegionId, cmbWarehouse.WarehouseId);
			}
			else
			{
				// With no warehouse the route is cleared and disabled until a warehouse is chosen
				// again.
				this.cmbRoute.Value = null;
				this.cmbRoute.Enabled = false;
			}

		}

    
  }
}
