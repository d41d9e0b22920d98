/*
 * Turns one account's DataSet into a printable product list and shows it in a local report,
 * filtered by the location chosen in the combo. The constructor flattens the account row and
 * product rows once into the master `printout`. Each GetReportData call copies the header into
 * `data` with a location-filtered product list, and SetReportDataSource binds `data` to the two
 * binding sources named in the designer. The `loading` flag stops control events from reloading
 * the report until Load has filled the location combo and run the first LoadReport.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Infragistics.Win.UltraWinEditors;
using Microsoft.Reporting.WinForms;
using Cytatra.VendSys.Reports;
using Cytatra.VendSys.UserInterface.Classes;

namespace Cytatra.VendSys.UserInterface
{
    public partial class AccountProductsPrintForm : BaseReportForm
    {
        /// <summary>
        /// Object bound to the report; it starts as the unfiltered printout and is replaced by a
        /// filtered copy on every GetReportData call.
        /// </summary>
        private AccountProductsPrintout data;
        /// <summary>
        /// Unfiltered master built once in the constructor; GetReportData reads it but never
        /// changes it, so products removed by one filter come back under another.
        /// </summary>
        private AccountProductsPrintout printout;
        private int accountId { get; set; }

        /// <summary>
        /// Stays true until Load has filled the location combo, so events raised while the form is
        /// being set up do not load the report early.
        /// </summary>
        private bool loading = true;

        public AccountProductsPrintForm()
        {
            InitializeComponent();
        }

        public AccountProductsPrintForm(DataSet dsAccount, string route, string pricingGroup, DataTable dtPriceType, int accountId) : this()
        {
            // Only the first Account row is read, so the DataSet must contain Account, Product and
            // ProductPackage tables with at least one account row.
            var drAccount = dsAccount.Tables["Account"].Rows[0];
            var dtProduct = dsAccount.Tables["Product"];
            var dtProductPackage = dsAccount.Tables["ProductPackage"];
            this.accountId = accountId;
            var onSitePrintout = string.Empty;

            // Invoice wins when both handheld flags are set; when neither is set the value is
            // "None".
            if (drAccount.Field<bool>("PrintInvoiceHandheld") || drAccount.Field<bool>("PrintDeliveryNoteHandheld"))
            {
                if (drAccount.Field<bool>("PrintInvoiceHandheld"))
                {
                    onSitePrintout = "Invoice";
                }
                else
                {
                    onSitePrintout = "Delivery Slip";
                }
            }
            else
            {
                onSitePrintout = "None";
            }

            var invoiceDelivery = string.Empty;
            // Produces "Email", "Postal", "Email & Postal", or an empty string when neither flag
            // is set.
            if (drAccount.Field<bool>("EmailInvoicePc"))
            {
                invoiceDelivery = "Email";
            }
            if (drAccount.Field<bool>("PrintInvoicePc"))
            {
                if (!string.IsNullOrEmpty(invoiceDelivery))
                {
                    invoiceDelivery += " & ";
                }

                invoiceDelivery += "Postal";
            }

            // Address is trimmed so a blank Address2 leaves no trailing space; CityStateZip is not
            // trimmed.
            this.printout = new AccountProductsPrintout
            {
                AccountNumber = drAccount["AccountNumber"].ToString(),
                AccountName = drAccount["AccountName"].ToString(),
                Address = $"{drAccount["Address1"]} {drAccount["Address2"]}".Trim(),
                CityStateZip = $"{drAccount["City"]} {drAccount["State"]} {drAccount["ZipCode"]}",
                Route = route,
                AccountPricingGroup = pricingGroup,
                OcsTax = string.Empty,
                OnSitePrintout = onSitePrintout,
                DeliverySchedule = drAccount["OCSDeliverySchedule"].ToString(),
                InvoiceDelivery = invoiceDelivery,
                EmailAddress = drAccount["OcsInvoiceEmailRecipients"].ToString(),
                Products = new List<AccountProductsPrintoutDetail>()
            };

            foreach (DataRow dr in dtProduct.Rows)
            {
                var package = string.Empty;

                if (!dr.IsNull("ProductPackageId"))
                {
                    // Package stays empty when the product has no package id or no package row
                    // matches it.
                    var packages = dtProductPackage.Select($"Id = {dr.Field<int>("ProductPackageId")}");
                    if (packages.Length > 0)
                    {
                        package = packages[0]["Description"].ToString();
                    }
                }

                // A null MinimumOrderQty becomes 1 and a null Price becomes 0. PriceType uses
                // Rows.Find, which needs a primary key on dtPriceType and returns null, so this
                // line throws, when no row matches.
                printout.Products.Add(new AccountProductsPrintoutDetail
                {
                    Category = dr["Category"].ToString(),
                    Number = dr["Number"].ToString(),
                    Product = dr["Description"].ToString(),
                    Package = package,
                    MinQty = dr.IsNull("MinimumOrderQty") ? 1 : (int)dr["MinimumOrderQty"],
                    Price = dr.Field<decimal?>("Price").GetValueOrDefault(),
                    PriceType = dtPriceType.Rows.Find(dr.Field<int>("PriceTypeId"))["Description"].ToString(),
                    StdOrder = dr.Field<int?>("StandardOrderQty"),
                    Par = dr.Field<int?>("Par"),
                    Cost = dr.Field<decimal?>("Cost"),
                    WarehousePrice = dr.Field<decimal?>("WarehousePrice"),
                    CustomerPrice = dr.Field<decimal?>("CustomerPrice"),
                    Margin = dr.Field<decimal?>("Margin"),
                    LocationId = dr.Field<int?>("LocationId")
                });
            }


            data = printout;
        }

        private void AccountProductsPrintForm_Load(object sender, EventArgs e)
        {
            SetCriteriaValid(true);
            // The report reloads through the location and checkbox events, so the manual load
            // button is hidden.
            LoadReportButton.Visible = false;
            LoadReportButton.Enabled = false;
            
            cmbLocation.Load(accountId, false, true);
            // Cleared only after the combo is loaded, so any value change raised by Load causes no
            // reload; the next line then loads the report once.
            loading = false;
           
            LoadReport();
        }

        protected override object GetReportData()
        {
            data = new AccountProductsPrintout
            {
                AccountNumber = printout.AccountNumber,
                AccountName = printout.AccountName,
                Address = printout.Address,
                CityStateZip = printout.CityStateZip,
                Route = printout.Route,
                AccountPricingGroup = printout.AccountPricingGroup,
                OcsTax = printout.OcsTax,
                OnSitePrintout = printout.OnSitePrintout,
                DeliverySchedule = printout.DeliverySchedule,
                InvoiceDelivery = printout.InvoiceDelivery,
                EmailAddress = printout.EmailAddress,
                Products = new List<AccountProductsPrintoutDetail>()
            };

            // Id 0 means no location is selected. The filter then keeps every product. With
            // locations 3, 5 and null on the products, selecting 5 keeps only the product at 5,
            // and products with a null LocationId appear only when no location is selected.
            var locationId = 0;
            if (cmbLocation.SelectedItem != null)
            {
                locationId = cmbLocation.SelectedLocation.Id;
            }

            data.Products = printout.Products.Where(p => p.LocationId == locationId || locationId == 0).ToList();
            return data;
        }

        protected override string GetReportDataSourceName()
        {
            // Yields "Cytatra_VendSys_UserInterface_Classes_AccountProductsPrintout", the name
            // given to the first report data source in the designer.
            return typeof(AccountProductsPrintout).FullName.Replace(".", "_");
        }

        protected override IEnumerable<ReportParameter> GetReportParameters()
        {
            // Report parameters are strings, so the checkbox state is sent as "True" or "False",
            // and combo text of "0" is shown as "(All)".
            return new List<ReportParameter>
            {
                new ReportParameter("HideSensitiveData", chkHideSensitiveData.Checked.ToString()),
                new ReportParameter("Location", cmbLocation.Text == "0" ? "(All)" : cmbLocation.Text)
            };
        }

        protected override string GetReportPath()
        {
            return @"rdlc\AccountProductsPrintout.rdlc";
        }

        protected override void SetReportDataSource(object dataSource)
        {
            // Binds the `data` field instead of the argument. The header goes to the master source
            // and the product list to the detail source.
            AccountProductsPrintoutBindingSource.DataSource = data;
            AccountProductsPrintoutDetailBindingSource.DataSource = data.Products;
        }

        private void cmbLocation_ValueChanged(object sender, EventArgs e)
        {
            // The same guard as in the checkbox handler keeps setup-time changes from loading the
            // report.
            if(!loading)
            {
                LoadReport();
            }
           
        }

        private void chkHideSensitiveData_CheckedChanged(object sender, EventArgs e)
        {
            if(!loading)
            {
                LoadReport();
            }
           
        }
    }
}
