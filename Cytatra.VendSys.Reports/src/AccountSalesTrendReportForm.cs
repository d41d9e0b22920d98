/*
 * Collects report criteria and fetches an account sales trend model for the base report form to
 * render. Loading the form fills the region combo, picking a region loads its warehouses, and the
 * criteria are valid only when a warehouse is selected. Period type 4 sends three date ranges, and
 * every other type sends just the as-at date. GetReportData stores the result in model, which
 * ExcelInitializeLayout later reads.
 */
using Infragistics.Win.UltraWinToolTip;
using Microsoft.Reporting.WinForms;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Reports;
using Cytatra.VendSys.WebServiceProxy;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Cytatra.VendSys.Reports
{
	public partial class AccountSalesTrendReportForm : BaseReportForm
	{
		#region Constructors and Destructors

		public AccountSalesTrendReportForm()
		{
			InitializeComponent();
		}

		#endregion

		#region Event Handlers

		private void AccountSalesTrendReportForm_Load(object sender, EventArgs e)
		{
			ClientProxy.TryCatch(LoadRegions, Cursor, "Error loading regions");
		}

		private void cmbRegion_ValueChanged(object sender, EventArgs e)
		{
			if (cmbRegion.SelectedItem != null)
				ClientProxy.TryCatch(LoadWarehouses, Cursor, "Error loading warehouses");
			else
			{
				// With no region selected, the warehouse combo is disabled and the criteria stay
				// invalid until a region is picked again.
				cmbWarehouse.Enabled = false;
				SetCriteriaValid(false);
			}
		}

		private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
		{
			SetCriteriaValid(cmbWarehouse.SelectedItem != null);
		}

		#endregion

		#region Private Methods

		private void LoadRegions()
		{
			cmbRegion.Load(false);
		}

		private void LoadWarehouses()
		{
			cmbWarehouse.Load(cmbRegion.RegionId, false, false, true);
			cmbWarehouse.Enabled = true;
			// The criteria become valid only if the reload left a warehouse selected.
			SetCriteriaValid(cmbWarehouse.SelectedItem != null);
		}

		#endregion

		protected override object GetReportData()
		{
			// For type 4, the as-at date is passed as null. For other types, all six range bounds
			// are null.
			if (( int ) optPeriodType.Value == 4)
			{
                model = ClientProxy.Instance.GetAccountSalesTrendReport(cmbRegion.RegionId, cmbWarehouse.WarehouseId, null, ( int ) optPeriodType.Value, drPeriod1.FromDate, drPeriod1.ToDate, drPeriod2.FromDate,
												   drPeriod2.ToDate, drPeriod3.FromDate, drPeriod3.ToDate);
            }
			else
                model = ClientProxy.Instance.GetAccountSalesTrendReport(cmbRegion.RegionId, cmbWarehouse.WarehouseId, dtpToDate.Date, ( int ) optPeriodType.Value, null, null, null, null, null,
												   null);

            // Line items go to enumerableData while the whole model is returned.
            enumerableData = model.LineItems;
			return model;
		}

		protected override string GetReportDataSourceName()
		{
			return "AccountSalesTrendModel";
		}

		protected override string GetReportPath()
		{
			return "rdlc\\AccountSalesTrendReport.rdlc";
		}

		protected override IEnumerable<ReportParameter> GetReportParameters()
		{
			// AsAtDate comes from dtpToDate for every period type, even type 4, where that editor
			// is disabled.
			return new List<ReportParameter>
			{
				new ReportParameter("Region", cmbRegion.Text),
				new ReportParameter("Warehouse", cmbWarehouse.Text),
				new ReportParameter("AsAtDate", dtpToDate.Date.ToShortDateString()),
				new ReportParameter("PeriodType", optPeriodType.CheckedItem.DisplayText),
				new ReportParameter("SortType", optSortType.Value.ToString())
			};
		}

		protected override void SetReportDataSource(object dataSource)
		{
			var accountSalesTrendModel = ( AccountSalesTrendModel ) dataSource;
			AccountSalesTrendModelBindingSource.DataSource = accountSalesTrendModel;
			AccountSalesTrendLineItemModelBindingSource.DataSource = accountSalesTrendModel.LineItems;
		}

		protected override void ExcelInitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			base.ExcelInitializeLayout(sender, e);
			var layout = e.Layout.Bands[0];
			// The captions come from model, so GetReportData must have run first.
			layout.RenameColumn("Period1", model.Period1);
			layout.RenameColumn("Period2", model.Period2);
			layout.RenameColumn("Period3", model.Period3);
		}

		private void optPeriodType_ValueChanged(object sender, EventArgs e)
		{
			// The nullable cast treats a null value as not type 4, which leaves the ranges
			// disabled and the as-at date enabled.
			var isWeighted = ( int? ) optPeriodType.Value == 4;
			drPeriod1.Enabled = isWeighted;
			lblPeriod1.Enabled = isWeighted;
			drPeriod2.Enabled = isWeighted;
			lblPeriod2.Enabled = isWeighted;
			drPeriod3.Enabled = isWeighted;
			lblPeriod3.Enabled = isWeighted;
			dtpToDate.Enabled = !isWeighted;
			label2.Enabled = !isWeighted;
		}
	}
}
