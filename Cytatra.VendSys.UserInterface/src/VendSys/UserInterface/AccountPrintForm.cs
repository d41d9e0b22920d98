/*
 * Flattens an account data set, plus display strings supplied by the caller, into one printable
 * AccountPrintout object that holds contact and machine lists. The data-set constructor does all
 * the reading and formatting: one Account row gives the header fields, and every AccountContact
 * and Assets row becomes one list entry. On load, the form marks its criteria valid and calls
 * LoadReport. The overrides supply the object, data source name and report path, and they bind the
 * printout and its two lists to the designer's binding sources.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Cytatra.QuameZo.Core;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.UserInterface.Classes;

namespace Cytatra.VendSys.UserInterface
{
	public partial class AccountPrintForm : Cytatra.VendSys.Reports.BaseReportForm
	{
		/// <summary>
		/// Stays null unless the data-set constructor ran.
		/// </summary>
		AccountPrintout printout;

		/// <summary>
		/// The data-set constructor chains here, so the designer's binding sources and report
		/// viewer exist before the printout is built.
		/// </summary>
		public AccountPrintForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The string arguments are copied into the printout as given; only the data-set columns
		/// are formatted here.
		/// </summary>
		public AccountPrintForm(DataSet dsAccount, string region, 
                                string vendingTax, string propertyTax, string category, 
                                string managementCompany, string managementRefNumber, string billingAccount,
				string route, string pricingGroup, string backOrderOption, string masterInvoiceTerms, string autoRenew)
			: this()
		{
            // Only the first Account row is read; an empty table throws here, and every column
            // read below must exist in the data set.
            DataRow accountRow = dsAccount.Tables["Account"].Rows[0];
			printout = new AccountPrintout()
			{
				AccountNumber = accountRow["AccountNumber"].ToString(),
				AccountName = accountRow["AccountName"].ToString(),
				Address = $"{accountRow["Address1"]} {accountRow["Address2"]}",
				CityStateZip = $"{accountRow["City"]} {accountRow["State"]} {accountRow["ZipCode"]}",
				BillingAddress = $"{accountRow["BillingAddress1"]} {accountRow["BillingAddress2"]}",
				BillingCityStateZip = $"{accountRow["BillingCity"]} {accountRow["BillingState"]} {accountRow["BillingZipCode"]}",
                Region = region,
                VendingTax = vendingTax,
                PropertyTax = propertyTax,
                Category = category,
                ManagementCompany = managementCompany,
                ManagementRefNumber = managementRefNumber,
                BillingAccount = billingAccount,
				DateCreated = accountRow.Field<DateTime>("DateCreated"),
				DateUpdated = accountRow.Field<DateTime?>("DateUpdated"),
				UserUpdatedBy = accountRow["User_UpdatedBy"].ToString(),
				HasContract = accountRow.Field<bool>("HasContract"),
				ContractStartDate = accountRow.Field<DateTime?>("ContractStartDate"),
				ContractEndDate = accountRow.Field<DateTime?>("ContractEndDate"),
				AutoRenew = autoRenew,
				HasCustomer = accountRow.Field<bool>("HasCustomer"),
				Route = route,
				AccountPricingGroup = pricingGroup,
				OcsTax = string.Empty,
				BackorderOption = backOrderOption,
				GroupIntoMasterInvoice = ((bool)accountRow["UsesMasterInvoice"]) == true ? "Yes" : "No",
				MasterInvoiceTerms = masterInvoiceTerms,
				DeliverySchedule = accountRow["OCSDeliverySchedule"].ToString(),
				InvoiceDelivery = accountRow.Field<bool>("PrintInvoicePc") == true ? "Postal" : accountRow.Field<bool>("EmailInvoicePc") == true ? "Email" : "None",
				EmailAddress = accountRow["OCSInvoiceEmailRecipients"].ToString(),
				OnSitePrintout = accountRow.Field<bool>("PrintInvoiceHandheld") == false && accountRow.Field<bool>("PrintDeliveryNoteHandheld")==false ? "None" : accountRow.Field<bool>("PrintInvoiceHandheld") == true ? "Invoice" : "Delivery Slip",					
				Contacts = new List<AccountContactPrintout>(),
				Machines = new List<AccountMachinePrintout>()
			};

			// Contacts keep the table's row order; an empty table leaves the list empty, not null.
			foreach (DataRow contactRow in dsAccount.Tables["AccountContact"].Rows)
			{
				printout.Contacts.Add(
					new AccountContactPrintout()
					{
						FullName = contactRow["FullName"].ToString(),
						Role = contactRow["Role"].ToString(),
						OfficePhone = $"{contactRow["OfficePhone"]} {(contactRow.IsNull("OfficePhoneExt") ? string.Empty : "x" + contactRow["OfficePhoneExt"]?.ToString())}",
						CellPhone = contactRow["CellPhone"].ToString(),
						Fax = contactRow["Fax"].ToString(),
						EmailAddress = contactRow["EmailAddress"].ToString(),
                        IsCommmissionPayee =  contactRow.Field<bool>("IsCommissionPayee") == true ? "Yes" : string.Empty
					}
				);
			}

			foreach (DataRow machineRow in dsAccount.Tables["Assets"].Rows)
			{
				printout.Machines.Add(
					new AccountMachinePrintout() 
					{
					  AssetNumber = machineRow["Asset"].ToString(),
					  Model = machineRow["Model"].ToString(),					  
					  Category = machineRow["Category"].ToString(),          
					  Location = machineRow["Location"].ToString(),
                      Route = machineRow["Route"].ToString(),
										  Owner = machineRow["Owner"].ToString(),
					  SerialNumber = machineRow["Serial #"].ToString()						  
					}
				);
			}


		}

		/// <summary>
		/// Criteria are marked valid first because the printout is fully built before the form
		/// shows.
		/// </summary>
		private void AccountPrintForm_Load(object sender, EventArgs e)
		{
			SetCriteriaValid(true);
			LoadReport();
		}

		protected override object GetReportData()
		{
			return printout;
		}

		/// <summary>
		/// Must match the data source name the designer registers for the report, or the report
		/// finds no data for the account fields.
		/// </summary>
		protected override string GetReportDataSourceName()
		{
			return "Cytatra_QuameZo_UserInterface_Classes_AccountPrintout";
		}

		protected override string GetReportPath()
		{
			return @"rdlc\AccountPrintout.rdlc";
		}		

		/// <summary>
		/// The argument is ignored; all three binding sources are filled from the printout built in
		/// the constructor, so the parameterless constructor leaves them unbound.
		/// </summary>
		protected override void SetReportDataSource(object dataSource)
		{
			AccountPrintoutBindingSource.DataSource = printout;
			// The report's machine and contact tables bind to the printout's own lists, not to
			// copies.
			AccountMachinePrintoutBindingSource.DataSource = printout.Machines;
            AccountContactPrintoutBindingSource.DataSource = printout.Contacts;
		}
	}
}
