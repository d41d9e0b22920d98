/*
 * Lets the user pick a region, warehouse, account, route, date, include option, period type and
 * parent/child grouping, then fetches and shows the ten-period route sales report. The region
 * selection drives the warehouse list, the warehouse drives the route list, and accounts load
 * lazily on drop-down. GetReportData calls the service, builds the export column headers from the
 * returned period bounds and keeps the line items. SetReportDataSource binds the returned model
 * and its line items to the two binding sources the report viewer reads.
 */
using System;
using System.Collections.Generic;
using Cytatra.VendSys.Model.Reports;
using System.Windows.Forms;
using Cytatra.VendSys.WebServiceProxy;
using Microsoft.Reporting.WinForms;
using Cytatra.QuameZo.Core;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Enums;
using ClientProxy = Cytatra.VendSys.WebServiceProxy.ClientProxy;

namespace Cytatra.VendSys.Reports
{
	public partial class TenPeriodRouteSalesReportForm : BaseReportForm
	{
		public TenPeriodRouteSalesReportForm()
		{
			InitializeComponent();
		}

		private void TenPeriodRouteSalesReportForm_Load(object sender, EventArgs e)
		{
			ClientProxy.TryCatch(LoadRegions, Cursor, "Error loading regions");
			// Index 1 of cmbParent and index 0 of cmbChild match the items the designer marks as
			// checked.
			cmbParent.SelectedIndex = 1;
			cmbChild.SelectedIndex = 0;
			// Runs after the defaults are set, so its override of the include option takes effect
			// last.
			SetupInterface();
		}

		private void cmbRegion_ValueChanged(object sender, EventArgs e)
		{
			// Clearing the list makes cmbAccount_BeforeDropDown reload accounts for the new region
			// on the next drop-down.
			cmbAccount.DataSource = null;
			if(cmbRegion.SelectedItem != null)
			{
				//load warehouses
				ClientProxy.TryCatch(LoadWarehouses, Cursor, "Error loading warehouses");
			}
			else
			{
				// With no region, the warehouse list is disabled and the criteria are marked
				// invalid.
				cmbWarehouse.Enabled = false;
				SetCriteriaValid(false);
			}
		}

		private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
		{
			// Criteria validity follows the warehouse selection; when one is selected, validity is
			// set to true again after the route load call returns.
			SetCriteriaValid(cmbWarehouse.SelectedItem != null);

			if(cmbWarehouse.SelectedItem != null)
			{

				//load routes
				LoadRoutes(cmbWarehouse.WarehouseId);
				SetCriteriaValid(true);
			}
			else
			{
				// With no warehouse, the route selection is cleared and the route list is locked.
				cmbRoute.Value = null;
				cmbRoute.Enabled = false;
				SetCriteriaValid(false);
			}
		}

		private void LoadRegions()
		{
			cmbRegion.Load(false);
		}

		private void LoadWarehouses()
		{
            cmbWarehouse.Load(cmbRegion.RegionId, false, false, true);

			cmbWarehouse.Enabled = true;
			// If the reloaded list has no selection, the criteria stay invalid until a warehouse
			// is chosen.
			SetCriteriaValid(cmbWarehouse.SelectedItem != null);
		}

        private void LoadAccounts(int regionId)
        {
            try
            {
                // The wait cursor is restored in the finally block even when loading throws; the
                // failure is shown wrapped with a message.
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
            ClientProxy.Instance.PerformOperation(() =>
            {
                // Reads both the region and the warehouse from the combos.
                cmbRoute.LoadFromRegionWarehouse(cmbRegion.RegionId, cmbWarehouse.WarehouseId, false, true, false);
                cmbRoute.Enabled = true;
            }, Cursor, "Error loading routes");
        }

		protected override object GetReportData()
		{
		    // Each cast needs a selected item; the designer gives every option an int DataValue
		    // from 0 to 4.
		    var data =
		        ClientProxy.Instance.Get10PeriodRouteSalesReport(cmbRegion.RegionId, cmbWarehouse.WarehouseId,
		            cmbAccount.AccountId,  cmbRoute.RouteId, 0, dtpToDate.Date,
		            (int)optIncludeOption.Value, (int)optPeriodType.Value,(int)cmbParent.Value, (int)cmbChild.Value);

			// Headers are rebuilt on each fetch, and keys must be unique or Add throws.
			exportColumnHeaders = new Dictionary<string, Type>();
			
			exportColumnHeaders.Add(cmbParent.Text, typeof(string));
			// The trailing space keeps the keys distinct when both combos show the same text, e.g.
			// "Route" and "Route ".
			exportColumnHeaders.Add(cmbChild.Text + " ", typeof(string));

			// Columns run from period 10 down to period 1; Join puts a space between each part, so
			// start "A" and end "B" give "A  -  B".
			exportColumnHeaders.Add(string.Join(" ", data.Period10Start, " - ", data.Period10End), typeof(decimal));
			exportColumnHeaders.Add(string.Join(" ", data.Period9Start, " - ", data.Period9End), typeof(decimal));
			exportColumnHeaders.Add(string.Join(" ", data.Period8Start, " - ", data.Period8End), typeof(decimal));
			exportColumnHeaders.Add(string.Join(" ", data.Period7Start, " - ", data.Period7End), typeof(decimal));
			exportColumnHeaders.Add(string.Join(" ", data.Period6Start, " - ", data.Period6End), typeof(decimal));
			exportColumnHeaders.Add(string.Join(" ", data.Period5Start, " - ", data.Period5End), typeof(decimal));
			exportColumnHeaders.Add(string.Join(" ", data.Period4Start, " - ", data.Period4End), typeof(decimal));
			exportColumnHeaders.Add(string.Join(" ", data.Period3Start, " - ", data.Period3End), typeof(decimal));
			exportColumnHeaders.Add(string.Join(" ", data.Period2Start, " - ", data.Period2End), typeof(decimal));
			exportColumnHeaders.Add(string.Join(" ", data.Period1Start, " - ", data.Period1End), typeof(decimal));

			enumerableData = data.LineItems;

			return data;
		}

		protected override string GetReportDataSourceName()
		{
		    return "TenPeriodRouteSalesModel";
		}

		protected override string GetReportPath()
		{
		    return @"rdlc\TenPeriodRouteSalesReport.rdlc";
		}

		protected override IEnumerable<ReportParameter> GetReportParameters()
		{
		    // Parameter names must match those the report definition declares.
		    return new List<ReportParameter>
		    {
		        new ReportParameter("Region", cmbRegion.Text),
		        new ReportParameter("Warehouse", cmbWarehouse.Text),
		        new ReportParameter("Account",cmbAccount.Text),
		        new ReportParameter("Route", cmbRoute.Text),
				new ReportParameter("AsAtDate", dtpToDate.Date.ToShortDateString()),
		        new ReportParameter("IncludeOption", optIncludeOption.CheckedItem.DisplayText),
		        new ReportParameter("PeriodType", optPeriodType.CheckedItem.DisplayText),
				new ReportParameter("GroupByParent", cmbParent.Text),
				new ReportParameter("GroupByChild", cmbChild.Text)
		    };
		}

		protected override void SetReportDataSource(object dataSource)
		{
			// The cast expects the object returned by GetReportData.
			var data = (TenPeriodRouteSalesModel)dataSource;

			TenPeriodRouteSalesModelBindingSource.DataSource = data;
			// Fills the second of the two named report data sources the designer registers.
			TenPeriodRouteSalesLineItemModelBindingSource.DataSource = data.LineItems;
		}

		private void cmbAccount_BeforeDropDown(object sender, System.ComponentModel.CancelEventArgs e)
		{
            // Accounts load on the first drop-down after each region change, because a region
            // change clears the loaded list.
            if (cmbAccount.DataSource == null)
                LoadAccounts(cmbRegion.RegionId);
		}

	    private void topPanel_Paint(object sender, PaintEventArgs e)
	    {
		    
	    }

		private void SetupInterface()
		{
            // For a Single interface, the include option is fixed at 2 and hidden with its label,
            // so requests always send 2.
            if (Core.Security.GetInterfaceType() == InterfaceStructureType.Single)
		    {
			    optIncludeOption.Value = 2;
			    optIncludeOption.Visible = false;
			    lblInclude.Visible = false;
		    }
		}
	}
}
