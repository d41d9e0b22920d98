/*
 * Turns the first table of a cash-count DataSet into a list of EnterCash objects and hands that
 * list, with region, route and date-range strings, to the inherited report form. The constructor
 * fills the list and the filter fields before the form is shown. On Load, LoadReport is called,
 * and the overrides below supply the list, the data source names, the .rdlc path and the filter
 * strings as report parameters.
 */
using Microsoft.Reporting.WinForms;
using Cytatra.VendSys.Reports;
using Cytatra.VendSys.UserInterface.Classes;
using System;
using System.Collections.Generic;
using System.Data;

namespace Cytatra.VendSys.UserInterface
{
	public partial class EnterCashPrintForm :
		BaseReportForm
	{
		#region MEMBERS
		string region;
		string route;
		string fromDate;
		string toDate;
		#endregion MEMBERS

		#region PROPERTIES
		#endregion PROPERTIES

		#region METHODS

		public EnterCashPrintForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Chains to this() first so the designer controls exist before the fields and data are
		/// set.
		/// </summary>
		public EnterCashPrintForm( string region, string route, string fromDate, string toDate, DataSet dsCash )
			: this()
		{
			this.region = region;
			this.route = route;
			this.fromDate = fromDate;
			this.toDate = toDate;

			var cash = new List<EnterCash>();

			// Only Tables[0] is read, and an empty table yields an empty report. Column names must
			// match exactly; "Svc Id" is read as a non-nullable int, so a DBNull there throws,
			// while the nullable columns become null.
			foreach ( DataRow row in dsCash.Tables[0].Rows )
			{
				cash.Add( new EnterCash
				{
					ServiceIdentifier = row.Field<int>( "Svc Id" ),
					AssetNumber = row.Field<string>( "Asset" ),
					Type = row.Field<string>( "Type" ),
					AccountNumber = row.Field<string>( "Account #" ),
					AccountName = row.Field<string>( "Account" ),
					Location = row.Field<string>( "Location" ),
					BagNumber = row.Field<int?>( "Bag #" ),
					DateCounted = row.Field<DateTime?>( "Counted" ),
					Coins = row.Field<decimal?>( "Coins" ),
					Bills = row.Field<decimal?>( "Bills" ),
					CoinRefunds = row.Field<decimal?>( "CoinRefunds" ),
					BillRefunds = row.Field<decimal?>( "BillRefunds" ),
					CardSales = row.Field<decimal?>( "CardSales" ),
					Coupons = row.Field<int?>( "Coupons" ),
					Tokens = row.Field<int?>( "Tokens" )
				} );
			}

			// GetReportData returns this inherited field as the report's data.
			enumerableData = cash;
		}
		#endregion METHODS

		#region EVENT HANDLERS

		private void EnterCashPrintForm_Load( object sender , EventArgs e )
		{
			LoadReport();
		}

		#endregion EVENT HANDLERS

		#region DYNAMIC REPORT METHODS

		protected override object GetReportData()
		{
			return enumerableData;
		}

		protected override string GetReportDataSourceName()
		{
			return "Cytatra_VendSys_UserInterface_Classes_EnterCash";
		}

		protected override string GetReportPath()
		{
			return "rdlc\\EnterCashReport.rdlc";
		}

		protected override void SetReportDataSource( object dataSource )
		{
			// The "DataSet1" name must match a dataset name in the report definition for the rows
			// to bind.
			reportViewer.LocalReport.DataSources.Add
			(
				new ReportDataSource( "DataSet1" , dataSource )
			);
		}

		protected override IEnumerable<ReportParameter> GetReportParameters()
		{
			// Parameter names must match those declared in the report; the values are the
			// constructor strings, passed as given.
			return new List<ReportParameter>
			{
				new ReportParameter( "Region", region ),
				new ReportParameter( "Route", route ),
				new ReportParameter( "FromDate", fromDate ),
				new ReportParameter( "ToDate", toDate )
			};
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if ( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#endregion DYNAMIC REPORT METHODS
	}
}
