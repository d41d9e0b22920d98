/*
 * Collects region, warehouse, route, bag number and date range criteria, fetches cash bag audit
 * data through the web service proxy, and returns its line items to the base report form for
 * display. The combos form a chain: choosing a region loads its warehouses, and choosing a
 * warehouse loads its routes. In this form only a selected route marks the criteria valid.
 * Clearing the region or warehouse disables the next combo down.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Cytatra.VendSys.Core;
using Microsoft.Reporting.WinForms;
using Infragistics.Win.UltraWinGrid;

namespace Cytatra.VendSys.Reports
{
	public partial class CashBagAuditReportForm : BaseReportForm
	{
		public CashBagAuditReportForm()
			: base()
		{
			InitializeComponent();
		}

		private void CashBagAuditReportForm_Load(object sender, EventArgs e)
		{
			LoadRegions();
			// Starting with no bag number makes the editor show its "(All)" null text, which
			// GetReportData sends as bag number 0.
			numBagNumber.Value = null;
		}

		protected override object GetReportData()
		{
			int bagNumber = 0;
			// Only a boxed int is used, so an empty editor (null) leaves bagNumber at 0; for
			// example, an entry of 42 sends 42, while a cleared editor sends 0.
			if (numBagNumber.Value is int)
			{
				bagNumber = (int)numBagNumber.Value;
			}

			// The raw result goes into the inherited reportData field before being wrapped, so it
			// stays on the form after this call.
			reportData = WebServiceProxy.ClientProxy.Instance.GetCashBagAuditReport(cmbRegion.RegionId, 
                    cmbWarehouse.WarehouseId, cmbRoute.RouteId, bagNumber, dateRange.FromDate, dateRange.ToDate);
            
			return new CashBagAuditReport(reportData).LineItems;
		}

		protected override string GetReportDataSourceName()
		{
			return "CashBagAuditReportLineItem";
		}

		protected override string GetReportPath()
		{
			return "rdlc\\CashBagAuditReport.rdlc";
		}
        protected override IEnumerable<ReportParameter> GetReportParameters()
        {
            var parameters = new List<ReportParameter>();
            parameters.Add(new ReportParameter("Warehouse", cmbWarehouse.Text));
            parameters.Add(new ReportParameter("Route", cmbRoute.Text));
            // Matches the editor's null text, so the printed criteria read "(All)" when no bag is
            // chosen.
            parameters.Add(new ReportParameter("Bag", numBagNumber.Value == null ? "(All)" : numBagNumber.Value.ToString()));
            parameters.Add(new ReportParameter("From", dateRange.FromDateReportString));
            parameters.Add(new ReportParameter("To", dateRange.ToDateReportString));
            return parameters;
        }

		protected override void SetReportDataSource(object dataSource)
		{
			CashBagAuditReportLineItemBindingSource.DataSource = dataSource;
		}

		#region "Private methods"
		private void LoadRegions()
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				cmbRegion.Load(false);
			}
			catch (Exception ex)
			{
				ErrorHandler.Display(new ApplicationException("Error loading regions", ex));
			}
			finally
			{
				// Resetting the cursor in finally restores it even when loading fails and the
				// error is shown.
				this.Cursor = Cursors.Default;
			}
		}

		private void LoadWarehouses(int regionId)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				cmbWarehouse.Load(regionId, false, false, true);
				cmbWarehouse.SelectSingleRecordOrAll();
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

		private void LoadRoutes(int regionId, int warehouseId)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				cmbRoute.LoadFromRegionWarehouse(cmbRegion.RegionId, cmbWarehouse.WarehouseId, false, true, false);
				cmbRoute.SelectSingleRecordOrAll();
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

		private void cmbRegion_ValueChanged(object sender, EventArgs e)
		{
			if (cmbRegion.SelectedItem != null)
			{
				LoadWarehouses(cmbRegion.RegionId);
			}
			else
			{
				cmbWarehouse.Enabled = false;
				// With no region chosen, the report cannot run until a route is selected again.
				SetCriteriaValid(false);
			}
		}

		private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
		{
			if (cmbWarehouse.SelectedItem != null)
			{
				LoadRoutes(cmbRegion.RegionId, cmbWarehouse.WarehouseId);
			}
			else
			{
				SetCriteriaValid(false);
				cmbRoute.Enabled = false;
			}
		}

		private void cmbRoute_ValueChanged(object sender, EventArgs e)
		{
			if (cmbRoute.SelectedItem != null)
			{
				// This is the only place in this form that marks the criteria valid.
				SetCriteriaValid(true);
			}
			else
			{
				SetCriteriaValid(false);
			}
		}

		#endregion
	}
}
