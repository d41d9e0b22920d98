using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Cytatra.VendSys.WebServiceProxy;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Core;

namespace Cytatra.VendSys.Reports
{
	/// <summary>
	/// Report form used for Product Sales Report
	/// </summary>
	public partial class ProductSalesReportForm : BaseReportForm
	{
		#region Member Variables
		private bool loadingAccounts;
		private bool applyingCriteria;
		#endregion

		#region Constructor(s) and Destructor

		
		/// <summary>
		/// Constructor.
		/// </summary>
		public ProductSalesReportForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Constructor with criteria.
		/// </summary>
		/// <param name="criteria">The criteria to load into the report criteria tab.</param>
		public ProductSalesReportForm(ReportCriteria criteria) : this()
		{
			this.Criteria = criteria;
		}

		#endregion

		#region Event Handlers

		/// <summary>
		/// Handles the load event of the <see cref="ProductSalesReportForm"/> control.
		/// </summary>
		/// <object-sender>The source of the event.</object-sender>
		/// <object-e>The <see cref="EventArgs"/> instance containing the event data.</object-e>
		private void ProductSalesForm_Load(object sender, EventArgs e)
		{
			// Group-bys and regions are loaded first so that LoadCriteria has populated lists to
			// select from.
			LoadGroupBys();
			LoadRegions();
			
			if (this.Criteria != null)
			{
				// The account list is loaded lazily, so a saved account id could not be selected
				// until its list exists. It must be loaded before LoadCriteria applies the saved
				// values.
				if (this.Criteria.AccountId != null)
				{
					this.LoadAccounts(cmbRegion.RegionId);
				}
			}

			try
			{
				this.applyingCriteria = true;
				this.LoadCriteria(this);
			}
			finally
			{
				this.applyingCriteria = false;
			}
		}

		#endregion

		#region Overridden methods

		protected override object GetReportData()
		{
			// An empty selection is sent as 0, so every filter below region is optional. The
			// group-by and sales-option values are cast directly, so both controls must hold a
			// selection.
			this.reportData = ClientProxy.Instance.GetProductSalesReport(cmbRegion.RegionId, 
                    cmbWarehouse.SelectedItem == null ? 0 : cmbWarehouse.WarehouseId, 
                    cmbRoute.SelectedItem == null ? 0 : cmbRoute.RouteId,
                    cmbAccount.SelectedItem == null ? 0 : cmbAccount.AccountId,
                    cmbAsset.SelectedRow == null ? 0 : cmbAsset.AssetId, 
                    dateRange.FromDate, 
                    dateRange.ToDate,
					(int)cmbGroupBy.SelectedValue,
                    (int)optSalesOption.Value);

			// The raw result is kept in reportData, while only the line items are handed to the
			// binding source and report.
			return new ProductSalesReport(this.reportData).LineItems;
		}

		protected override string GetReportDataSourceName()
		{
			// This name must match the dataset name declared in the rdlc file, or the report
			// renders without data.
			return "ProductSalesReportLineItem";
		}

		protected override string GetReportPath()
		{
			return @"rdlc\ProductSalesReport.rdlc";
		}

		protected override IEnumerable<ReportParameter> GetReportParameters()
		{
			return new List<ReportParameter>()
			{
				new ReportParameter("Region", cmbRegion.Text),
				new ReportParameter("Warehouse", cmbWarehouse.Text),
                new ReportParameter("Route", cmbRoute.Text),
				new ReportParameter("Account", cmbAccount.Text),
				new ReportParameter("Machine", cmbAsset.Text),
				new ReportParameter("From", dateRange.FromDateReportString),
				new ReportParameter("To", dateRange.ToDateReportString),
				new ReportParameter("GroupBy", cmbGroupBy.Text)
			};
		}

		protected override void SetReportDataSource(object dataSource)
		{
			this.BindingSource.DataSource = dataSource;
		}

		#endregion

		#region Event Handlers

        /// <summary>
        /// Handles the DropDown event of the cmbAccount control.
        /// </summary>
		private void cmbAccount_DropDown(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// A null DataSource marks the account list as not loaded. ResetAccounts sets it back
			// to null so the next drop-down reloads it for the current region.
			if (cmbAccount.DataSource == null)
			{
				this.LoadAccounts(cmbRegion.RegionId);
			}
		}

        /// <summary>
        /// Handles the BeforeDropDown event of the cmbAsset control.
        /// </summary>
		private void cmbAsset_BeforeDropDown(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// A null DataSource marks the machine list as stale. It is reloaded on first drop-down
			// or typing, using whatever route and account are selected at that moment.
			if (cmbAsset.DataSource == null)
			{
				this.RefreshMachines();
			}
		}

        /// <summary>
        /// Handles the TextChanged event of the cmbAsset control.
        /// </summary>
		private void cmbAsset_TextChanged(object sender, EventArgs e)
		{
			if (cmbAsset.DataSource == null)
			{
				this.RefreshMachines();
			}
		}

        /// <summary>
        /// Handles the ValueChanged event of the cmbRegion control.
        /// </summary>
		private void cmbRegion_ValueChanged(object sender, EventArgs e)
		{
			// Changing region invalidates accounts and machines, so both are cleared. The criteria
			// are only valid while a region is selected.
			if (cmbRegion.SelectedItem != null)
			{
				this.LoadWarehouses(cmbRegion.RegionId);
				// While saved criteria with an account are applied, the account list is loaded for
				// the new region so that the saved account can still be selected.
				if (this.applyingCriteria && this.Criteria != null && this.Criteria.AccountId != null)
				{
					this.LoadAccounts(cmbRegion.RegionId);
				}
				else
				{
					this.ResetAccounts();
				}
				this.SetCriteriaValid(true);
			}
			else
			{
				// Clearing the warehouse also fires its ValueChanged handler, which clears and
				// disables the route in turn.
				cmbWarehouse.Value = null;
				cmbWarehouse.Enabled = false;
				this.SetCriteriaValid(false);
			}
		}

        /// <summary>
        /// Handles the ValueChanged event of the cmbWarehouse control.
        /// </summary>
		private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
		{
			if (cmbWarehouse.SelectedItem != null)
			{
                this.LoadRoutes(cmbRegion.RegionId, cmbWarehouse.WarehouseId);
			}
			else
			{
				cmbRoute.Value = null;
				cmbRoute.Enabled = false;
			}
		}

        /// <summary>
        /// Handles the ValueChanged event of the cmbRoute control.
        /// </summary>
		private void cmbRoute_ValueChanged(object sender, EventArgs e)
		{
			// Machines depend on the route, so any route change discards the loaded machine list.
			this.ResetMachines();
		}

        /// <summary>
        /// Handles the ValueChanged event of the cmbAccount control.
        /// </summary>
		private void cmbAccount_ValueChanged(object sender, EventArgs e)
		{
			// While LoadAccounts is filling the account list, the selection change comes from the
			// load, not the user, so machines are only cleared; otherwise RefreshMachines would
			// query machines on every intermediate value.
			if (!this.loadingAccounts)
			{
				this.RefreshMachines();
			}
			else
			{
				this.ResetMachines();
			}
		}

        #endregion

        #region Helper Methods

        /// <summary>
        /// Loads the group bys.
        /// </summary>
		private void LoadGroupBys()
		{
			cmbGroupBy.Items.Clear();

			// Ids 1 to 3 are the values passed to the report service as the group-by argument; the
			// index 0 default selects "Product".
			var product = new { Id = 1, Description = "Product" };
			var productGroup = new { Id = 2, Description = "Product Group" };
			var productCategory = new { Id = 3, Description = "Product Category" };

			List<object> groupBys = new List<object>();
			groupBys.Add(product);
			groupBys.Add(productGroup);
			groupBys.Add(productCategory);

			cmbGroupBy.DisplayMember = "Description";
			cmbGroupBy.ValueMember = "Id";
			cmbGroupBy.DataSource = groupBys;
			cmbGroupBy.SelectedIndex = 0;
		}

        /// <summary>
        /// Loads the regions.
        /// </summary>
		private void LoadRegions()
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;

				this.cmbRegion.Load(false, true);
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
        /// Loads the warehouses.
        /// </summary>
        /// <param name="regionId">The region id.</param>
		private void LoadWarehouses(int regionId)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;

				this.cmbWarehouse.Load(regionId, false, false, true);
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
        /// Loads the accounts.
        /// </summary>
        /// <param name="regionId">The region id.</param>
		private void LoadAccounts(int regionId)
		{
			try
			{
				// This flag is cleared in the finally block, so a failed load cannot leave
				// cmbAccount_ValueChanged stuck in reset mode.
				this.loadingAccounts = true;

				this.Cursor = Cursors.WaitCursor;
				this.cmbAccount.LoadFromRegion(regionId, false, true);
				cmbAccount.Enabled = true;
			}
			catch (Exception ex)
			{
				ErrorHandler.Display(new ApplicationException("Error loading accounts", ex));
			}
			finally
			{
				this.Cursor = Cursors.Default;
				this.loadingAccounts = false;
			}
		}

        /// <summary>
        /// Loads the routes.
        /// </summary>
        /// <param name="regionId">The region id.</param>
        /// <param name="warehouseId">The warehouse id.</param>
		private void LoadRoutes(int regionId, int warehouseId)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				// This uses the combo values rather than the parameters; callers pass the same
				// values.
				this.cmbRoute.LoadFromRegionWarehouse(cmbRegion.RegionId, cmbWarehouse.WarehouseId, false, true, false);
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
        /// Refreshes the machines combo.
        /// </summary>
		private void RefreshMachines()
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;

				int accountId = 0;
				int routeId = 0;

				// 0 means no account or route filter. For example, with no route selected,
				// machines are loaded for the chosen account only.
				if (cmbAccount.SelectedItem != null) { accountId = cmbAccount.AccountId; }
				if (cmbRoute.SelectedItem != null) { routeId = cmbRoute.RouteId; }

				cmbAsset.LoadFromRouteAccount(routeId, false, false, true, accountId, false);
				cmbAsset.Enabled = true;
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

        /// <summary>
        /// Resets the accounts combo
        /// </summary>
		private void ResetAccounts()
		{
			cmbAccount.DataSource = null;
			// "(All)" is only displayed text; GetReportData still sends 0 because nothing is
			// selected.
			cmbAccount.Text = "(All)";
			this.ResetMachines();
		}

        /// <summary>
        /// Resets the machines combo
        /// </summary>
		private void ResetMachines()
		{
			cmbAsset.DataSource = null;
			cmbAsset.Text = "(All)";
		}

        #endregion
	}
}
