using System;
using System.Collections.Generic;
using System.Data;

namespace Cytatra.VendSys.Reports
{
    /// <summary>
    /// One commission line per row of the first table: an account's sales, taxes and commission for
    /// a description (location or product line), with the payee's mailing address and the paying
    /// company's name and address for the check.
    /// </summary>
    public class CommissionReport
    {
        public List<CommissionReportLineItem> LineItems = new List<CommissionReportLineItem>();

        /// <summary>
        /// The company logo, shown on the report and on checks.
        /// </summary>
        public byte[] Logo { get; private set; }

        /// <summary>
        /// True when the data was fetched in the check-printing format.
        /// </summary>
        public bool IsCheckPrintout { get; private set; }

        public CommissionReport(DataSet ds, byte[] logo, bool isCheckPrintout)
        {
            Logo = logo;
            IsCheckPrintout = isCheckPrintout;

            foreach (DataRow d in ds.Tables[0].Rows)
            {
                LineItems.Add(new CommissionReportLineItem(d) { Logo = logo });
            }
        }
    }

    /// <summary>
    /// Row of the commission report.
    /// </summary>
    public class CommissionReportLineItem
    {
        public string AccountNumber { get; set; }
        public string AccountName { get; set; }
        public string BillingAccountNumber { get; set; }
        public string CompanyName { get; set; }
        public string Payee { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string Description { get; set; }
        public decimal Qty { get; set; }
        public decimal Sales { get; set; }
        public decimal Taxes { get; set; }
        public decimal Commission { get; set; }
        public string PayerName { get; set; }
        public string PayerStreetAddress { get; set; }
        public string PayerCityStateZip { get; set; }
        public byte[] Logo { get; set; }

        /// <summary>
        /// City, state and zip on one line, e.g. "Springfield, IL 62701".
        /// </summary>
        public string CityStateZip
        {
            get { return string.Format("{0}, {1} {2}", City, State, Zip).Trim(' ', ','); }
        }

        public CommissionReportLineItem()
        {
        }

        public CommissionReportLineItem(DataRow dr)
        {
            AccountNumber = dr["AccountNumber"].ToString();
            AccountName = dr["AccountName"].ToString();
            BillingAccountNumber = dr["BillingAccountNumber"].ToString();
            CompanyName = dr["CompanyName"].ToString();
            Payee = dr["Payee"].ToString();
            Address1 = dr["Address1"].ToString();
            Address2 = dr["Address2"].ToString();
            City = dr["City"].ToString();
            State = dr["State"].ToString();
            Zip = dr["Zip"].ToString();
            Description = dr["Description"].ToString();
            Qty = dr.IsNull("Qty") ? 0 : Convert.ToDecimal(dr["Qty"]);
            Sales = dr.IsNull("Sales") ? 0 : Convert.ToDecimal(dr["Sales"]);
            Taxes = dr.IsNull("Taxes") ? 0 : Convert.ToDecimal(dr["Taxes"]);
            Commission = dr.IsNull("Commission") ? 0 : Convert.ToDecimal(dr["Commission"]);
            PayerName = dr["PayerName"].ToString();
            PayerStreetAddress = dr["PayerStreetAddress"].ToString();
            PayerCityStateZip = dr["PayerCityStateZip"].ToString();
        }

        private static readonly string[] Ones = { "Zero", "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine", "Ten",
            "Eleven", "Twelve", "Thirteen", "Fourteen", "Fifteen", "Sixteen", "Seventeen", "Eighteen", "Nineteen" };
        private static readonly string[] Tens = { "", "", "Twenty", "Thirty", "Forty", "Fifty", "Sixty", "Seventy", "Eighty", "Ninety" };

        /// <summary>
        /// The amount in words as written on a check: the whole dollars in words and the cents as a
        /// fraction, e.g. 1234.5 gives "One Thousand Two Hundred Thirty-Four and 50/100", followed by
        /// " Dollars" when <paramref name="includeDollars"/> is set. A negative amount is written
        /// as its absolute value.
        /// </summary>
        public static string DecimalToWords(decimal amount, bool includeDollars)
        {
            amount = Math.Round(Math.Abs(amount), 2);
            long dollars = (long)Math.Floor(amount);
            int cents = (int)((amount - dollars) * 100);

            string words = string.Format("{0} and {1:00}/100", WholeToWords(dollars), cents);
            return includeDollars ? words + " Dollars" : words;
        }

        private static string WholeToWords(long number)
        {
            if (number < 20) return Ones[number];
            if (number < 100) return Tens[number / 10] + (number % 10 > 0 ? "-" + Ones[number % 10] : "");
            if (number < 1000) return Ones[number / 100] + " Hundred" + (number % 100 > 0 ? " " + WholeToWords(number % 100) : "");

            string[] scales = { "Thousand", "Million", "Billion" };
            long[] sizes = { 1000, 1000000, 1000000000 };
            for (int i = sizes.Length - 1; i >= 0; i--)
            {
                if (number >= sizes[i])
                {
                    return WholeToWords(number / sizes[i]) + " " + scales[i] + (number % sizes[i] > 0 ? " " + WholeToWords(number % sizes[i]) : "");
                }
            }
            return string.Empty;
        }
    }
}
