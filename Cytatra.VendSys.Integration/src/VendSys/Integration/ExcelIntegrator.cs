using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Cytatra.VendSys.Integration
{
	public class ExcelIntegrator : IIntegrator
	{
		/// <summary>
		/// Gets the name of the integrator.
		/// </summary>
		/// <value>The name of the integrator.</value>
		public string Name { get { return "Microsoft Excel"; } }

		/// <summary>
		/// Gets or sets a value indicating whether to show exceptions in the user interface.
		/// </summary>
		/// <value><c>true</c> if exceptions will be shown in the interface; otherwise, <c>false</c>.</value>
		public bool ShowExceptions { get; set; }

		/// <summary>
		/// Executes the export.
		/// </summary>
		/// <param name="export">The export.</param>
		/// <returns>
		/// true if the export succeeded, otherwise false
		/// </returns>
		public IntegrationResult DoExport(IExport export)
		{
			// The data set goes to Excel in one step, so progress is reported once as step 1 of 1
			// and the result is always a success.
			ExcelHelper.ExportToExcel(export.Data, new Form(), excel_InitializeLayoutEventHandler);

			if (OnExportProgressChanged != null)
			{
				OnExportProgressChanged(new ExportProgressEventArgs(1, 1, "Worksheet 1", new List<ReturnValue>()));
			}
			return new IntegrationResult(true);
		}

		/// <summary>
		/// Handler for excel export initialize layout.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="InitializeLayoutEventArgs"/> object.</param>
		private void excel_InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e)
		{
			// Hides the Id columns and sets the formats, alignment and column widths of the grid
			// before its contents are exported.
			GridHelper.HideIDColumns(e.Layout);
			GridHelper.FormatGridColumns((UltraGrid)e.Layout.Grid);
			GridHelper.FormatGridAlignment((UltraGrid)e.Layout.Grid);
			GridHelper.AutoSizeGrid((UltraGrid)e.Layout.Grid, PerformAutoSizeType.VisibleRows);
		}

		/// <summary>
		/// Gets or sets the on export progress handler.
		/// </summary>
		/// <value>The on export progress handler.</value>
		public event ExportProgressEventHandler OnExportProgressChanged;

		public bool CanValidateAccounts
		{
			get { return false; }
		}

		public bool CanValidateVendors
		{
			get { return false; }
		}

		public bool ValidateAccount(string customerID, out string errorMessage)
		{
			// Account checks are not supported here; CanValidateAccounts returns false so that
			// callers skip this method.
			throw new System.NotSupportedException();
		}

		public bool ValidateVendor(string vendorID, out string errorMessage)
		{
			throw new System.NotSupportedException();
		}

		public bool ValidateData(int id, IExport export)
		{
			return true;
		}
	}
}
