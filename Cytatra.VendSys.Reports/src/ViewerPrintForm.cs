namespace Cytatra.VendSys.Reports
{
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;

	using Microsoft.Reporting.WinForms;

	/// <summary>
	/// Print form that shows its report in the viewer as soon as it opens: the report definition embedded under its name, with its
	/// rows bound through one binding source under the data source name the definition reads.
	/// </summary>
	public abstract class ViewerPrintForm : BaseReportForm
	{
		private readonly string reportName;
		private readonly string dataSourceName;
		private IContainer components;
		private BindingSource BindingSource;

		/// <param name="itemType">The type of the line items the rows are, or null for rows of a table.</param>
		protected ViewerPrintForm(string reportName, string dataSourceName, Type itemType, string text)
		{
			this.reportName = reportName;
			this.dataSourceName = dataSourceName;
			components = new Container();
			BindingSource = new BindingSource(components);
			if (itemType != null) BindingSource.DataSource = itemType;
			reportViewer.LocalReport.DataSources.Add(new ReportDataSource(dataSourceName, (object)BindingSource));
			reportViewer.LocalReport.ReportEmbeddedResource = "Cytatra.VendSys.Reports.rdlc." + reportName + ".rdlc";
			Name = GetType().Name;
			Text = text;
			Load += new EventHandler(ViewerPrintForm_Load);
		}

		private void ViewerPrintForm_Load(object sender, EventArgs e)
		{
			// The report loads as soon as the form opens, so the manual load button is hidden.
			LoadReportButton.Visible = false;
			LoadReport();
		}

		protected override string GetReportDataSourceName()
		{
			return dataSourceName;
		}

		protected override string GetReportPath()
		{
			return "rdlc\\" + reportName + ".rdlc";
		}

		protected override void SetReportDataSource(object dataSource)
		{
			BindingSource.DataSource = dataSource;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
