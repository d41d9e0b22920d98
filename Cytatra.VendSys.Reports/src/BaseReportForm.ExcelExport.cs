/*
 * Exports the current report to an .xls file that the user picks, and is triggered by the "Export"
 * toolbar command. ExportToExcel first checks that the grid or the report viewer holds data. It
 * then picks a path by which view is visible: the viewer's report becomes a workbook built by the
 * client application proxy, while the grid exports itself. Both paths suggest a file name from the
 * form title and current time, and confirm success with a message.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Documents.Excel;
using Infragistics.Win;
using Microsoft.Reporting.WinForms;
using Ninject;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.UserControls;
using Workbook = Infragistics.Documents.Excel.Workbook;
using Cytatra.VendSys.WebServiceProxy;
using Cytatra.VendSys.Reports.Interfaces;
using Cytatra.VendSys.Shared;
using Infragistics.Win.UltraWinToolbars;

namespace Cytatra.VendSys.Reports
{
	/// <summary>
	/// Summary description for BaseReportForm.
	/// </summary>
	public partial class BaseReportForm : MDIFormNoMenu, IBaseReportForm
	{
		#region declaré modulaire

		#endregion

		#region déclaration
		#endregion

		#region Startup
		#endregion

		#region load

		#endregion

		#region Help
		#endregion

		#region Exit
		#endregion

		#region Form Style
		#endregion

		#region Export

		public void ExportToExcel()
		{
			// A report counts as generated when the grid has a data source or the local report has
			// at least one data source; otherwise an error is shown and nothing is exported.
			if (reportGrid.DataSource != null || reportViewer.LocalReport.DataSources.Count > 0)
			{
				// Visibility of the viewer, not which control holds data, chooses the exporter.
				if (reportViewer.Visible)
				{
					RunSaveFileDialog();
				}
				else
				{
					ExportUltraGridToExcel();
				}
			}
			else
			{
				ErrorHandler.Display(new System.ApplicationException("You must first generate a report before you may export it."));
			}
		}

		#endregion Export		

		#region Print
		#endregion

		#region display


		void ExportUltraGridToExcel()
		{
			Cursor = Cursors.WaitCursor;

			using (SaveFileDialog saveReportDlg = new SaveFileDialog())
			{
				saveReportDlg.Filter = "Excel files (*.xls)|*.xls";
				// The hh pattern gives a 12-hour clock, so 15:30 appears as 03-30; the timestamp
				// has no dot, so ChangeExtension just appends .xls.
				saveReportDlg.FileName = Path.ChangeExtension(String.Concat(this.Text, "-", DateTime.Now.ToString("ddMMyyyy-hh-mm")), "xls");
				if (saveReportDlg.ShowDialog() == DialogResult.OK)
				{
					reportGrid.ExportForm(saveReportDlg.FileName, this, true);
					MessageDialog.ShowInformationMessage("Report exported to Excel.", "Success");
				}
			}
			
			this.Cursor = Cursors.Default;
		}


		/// <summary>
		/// Displays the save report dialog.
		/// </summary>
		private void RunSaveFileDialog()
		{
			this.Cursor = Cursors.WaitCursor;

			try
			{
				using (SaveFileDialog saveFileDialog = new SaveFileDialog())
				{
					saveFileDialog.RestoreDirectory = true;
					saveFileDialog.FileName = Path.ChangeExtension(String.Concat(this.Text, "-", DateTime.Now.ToString("ddMMyyyy-hh-mm")), "xls");
					saveFileDialog.AddExtension = true;
					saveFileDialog.DefaultExt = ".xls";
					saveFileDialog.Filter = "Excel Files|*.xls";

					// Process save file dialog box results
					if (saveFileDialog.ShowDialog() == DialogResult.OK)
					{
						// Any failure while building the workbook from the local report and
						// BeforeExportDataSet, or while saving it, is shown by the catch below.
						Workbook book = ClientApplicationProxy.Instance.GetReportAsWorkbook(reportViewer.LocalReport, BeforeExportDataSet());
						book.Save(saveFileDialog.FileName);

						MessageDialog.ShowInformationMessage("Report exported to Excel.", "Success");
					}
				}
			}
			catch (Exception ex)
			{
				ErrorHandler.Display(ex);
			}
			finally
			{
				// The cursor is restored whether the export succeeded, was cancelled or failed.
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Called when [global tool click] is clicked.
		/// </summary>
		/// <param name="tagCommand">The tag command.</param>
		protected override void OnGlobalToolClick(string tagCommand)
		{
			switch (tagCommand)
			{
				case "Export":
					ExportToExcel();
					break;

			}

			// The base handler runs for every command, Export included.
			base.OnGlobalToolClick(tagCommand);
		}


		
		#endregion

	}
}
