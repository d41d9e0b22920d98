/*
 * Builds a printable sales invoice from a two-table DataSet. The first row of table 0 supplies the
 * company, account, delivery, email and payment fields, and each row of table 1 becomes a line
 * item. The discount is computed once in the constructor from the loaded line items. PaymentType
 * and AmountReceived work out their display text from the payment fields and line items each time
 * they are read.
 */
using Cytatra.VendSys.Core;
using static Cytatra.VendSys.Core.Security;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.UserControls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Cytatra.VendSys.UserInterface.Classes
{
    public class SalesInvoice
    {
        #region Properties

        public string CompanyName { get; set; }
        public string CompanyOfficePhone { get; set; }
        public string CompanyAddress1 { get; set; }
        public string CompanyAddress2 { get; set; }
        public string CompanyCityStateZip { get; set; }
        public byte[] CompanyLogo { get; set; }
        public int Id { get; set; }
        public string InvoiceNumber { get; set; }
        public string OrderNumber { get; set; }
        public DateTime InvoiceDate { get; set; }
        public string AccountNumber { get; set; }
        public string AccountName { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string CityStateZip { get; set; }
        public string BillingAddress1 { get; set; }
        public string BillingAddress2 { get; set; }
        public string BillingCityStateZip { get; set; }
        public string DeliveryDriver { get; set; }
        public DateTime DeliveryDate { get; set; }
        public string DeliveryInstructions { get; set; }
        public bool SendEmail { get; set; }
        public string EmailRecipients { get; set; }
        public string EmailSender { get; set; }
        public byte[] Signature { get; set; }
        public int? OrderId { get; set; }
        public decimal DiscountPercent { get; set; }
        public decimal Discount { get; set; }
        public string PaymentTerms { get; set; }
        public string Location { get; set; }

        /// <summary>
        /// Returns a localized label. It is cash when payment was received and the check number is
        /// null, empty or whitespace, check when a check number is present, and charged to account
        /// when no payment was received.
        /// </summary>
        public string PaymentType
        {
            get
            {
                if (PaymentReceived)
                {
                    if (String.IsNullOrWhiteSpace(CheckNumber))
                        return Cytatra.VendSys.Resources.Strings.Cash;
                    return Cytatra.VendSys.Resources.Strings.Check;
                }
                return Cytatra.VendSys.Resources.Strings.ChargedToAccount;
            }
        }

        /// <summary>
        /// Empty unless payment was received. An amount entered by the driver is shown as a plain
        /// number with two decimals; otherwise the amount is rebuilt from the line items, with null
        /// totals and taxes counted as zero. Example: totals 100.00 and 50.00 with tax 12.00 and
        /// Discount 15.00 give 147.00, formatted as currency for the current culture.
        /// </summary>
        public string AmountReceived
        {
            get
            {
                if (PaymentReceived)
                {
                    if (InvoiceAmountDriverReceived.HasValue)
                        return InvoiceAmountDriverReceived.Value.ToString("N2");
                    return (LineItems.Sum(l => (l.TotalPrice ?? 0) + (l.Tax ?? 0)) - Discount).ToString("C");
                }
                return String.Empty;
            }
        }

        public decimal? InvoiceAmountDriverReceived { get; set; }
        public bool PaymentReceived { get; set; }
        public string CheckNumber { get; set; }
        public string SignatureName { get; set; }
        public bool SendEmailDeliveryNote { get; set; }
        public string EmailRecipientsDeliveryNote { get; set; }
        /// <summary>
        /// Filled by the constructor. AmountReceived reads the list on each call, but Discount is
        /// not recalculated when the list changes.
        /// </summary>
        public List<SalesInvoiceLineItem> LineItems { get; set; }

        #endregion

        /// <summary>
        /// Row 0 of table 0 must exist or the indexer throws, and columns read as non-nullable
        /// types must not hold nulls.
        /// </summary>
        public SalesInvoice(DataSet ds, TransferType transferType)
        {
            LineItems = new List<SalesInvoiceLineItem>();

            DataRow dr = ds.Tables[0].Rows[0];
            CompanyName = dr.Field<string>("CompanyName");
            CompanyOfficePhone = dr.Field<string>("CompanyOfficePhone");
            CompanyAddress1 = dr.Field<string>("CompanyAddress1");
            CompanyAddress2 = dr.Field<string>("CompanyAddress2");
            CompanyCityStateZip = dr.Field<string>("CompanyCityStateZip");
            // Falls back to Company.Logo when the row has no logo.
            CompanyLogo = dr.IsNull("Logo") ? Company.Logo : dr.Field<byte[]>("Logo");
            Id = dr.Field<int>("Id");
            InvoiceNumber = dr.Field<string>("InvoiceNumber");
            OrderNumber = dr.Field<string>("OrderNumber");
            InvoiceDate = dr.Field<DateTime>("InvoiceDate");
            AccountNumber = dr.Field<string>("AccountNumber");
            AccountName = dr.Field<string>("AccountName");
            Address1 = dr.Field<string>("Address1");
            Address2 = dr.Field<string>("Address2");
            CityStateZip = dr.Field<string>("CityStateZip");
            BillingAddress1 = dr.Field<string>("BillingAddress1");
            BillingAddress2 = dr.Field<string>("BillingAddress2");
            BillingCityStateZip = dr.Field<string>("BillingCityStateZip");
            DeliveryDriver = dr.Field<string>("DeliveryDriver");
            DeliveryDate = dr.Field<DateTime>("DeliveryDate");
            DeliveryInstructions = dr.Field<string>("DeliveryInstructions");
            SendEmail = dr.Field<bool>("SendEmail");
            EmailRecipients = dr.Field<string>("EmailRecipients");
            EmailSender = dr.Field<string>("EmailSender");
            Signature = dr.Field<byte[]>("Signature");
            OrderId = dr.Field<int?>("OrderId");
            if (!OrderId.HasValue) //pre-solidification sales invoices do not have this ID
                OrderId = 0;
            DiscountPercent = dr.Field<decimal>("DiscountPercent");
            PaymentTerms = dr.Field<string>("PaymentTerms");
            Location = dr.Field<string>("Location");
            PaymentReceived = dr.Field<bool>("PaymentReceived");
            CheckNumber = dr.Field<string>("CheckNumber");
            SignatureName = dr.Field<string>("SignatureName");
            SendEmailDeliveryNote = dr.Field<bool>("SendEmailDeliveryNote");
            EmailRecipientsDeliveryNote = dr.Field<string>("EmailRecipientsDeliveryNote");
            InvoiceAmountDriverReceived = dr.Field<decimal?>("InvoiceAmountDriverReceived");

            // Adds the rows in table order, so the printed items follow the order of the query.
            foreach (DataRow itemRow in ds.Tables[1].Rows)
            {
                SalesInvoiceLineItem lineItem = new SalesInvoiceLineItem()
                {
                    Qty = itemRow.Field<int?>("Qty"),
                    BackorderQty = itemRow.Field<int?>("BackorderQty"),
                    ItemNumber = itemRow.Field<string>("ItemNumber"),
                    Description = itemRow.Field<string>("Description"),
                    UnitPrice = itemRow.Field<decimal?>("UnitPrice"),
                    TotalPrice = itemRow.Field<decimal?>("TotalPrice"),
                    Tax = itemRow.Field<decimal?>("Tax"),
                    NotDiscountable = itemRow.Field<bool>("NotDiscountable")
                };
                LineItems.Add(lineItem);
            }

            // Builds the discount base only from lines not flagged NotDiscountable, and leaves tax
            // out of it. Example: DiscountPercent 10 with discountable totals 80.00 and 43.40
            // gives 123.40 * 10 / 100 = 12.34.
            decimal subTotal = LineItems.Where(li => !li.NotDiscountable).Sum(d => d.TotalPrice ?? 0);
            Discount = MathHelper.Round((DiscountPercent * subTotal) / 100, 2);
        }
    }

    public class SalesInvoiceLineItem
    {
        public int? Qty { get; set; }
        public int? BackorderQty { get; set; }
        public string ItemNumber { get; set; }
        public string Description { get; set; }
        public decimal? UnitPrice { get; set; }
        public decimal? TotalPrice { get; set; }
        public decimal? Tax { get; set; }
        public bool NotDiscountable { get; set; }
    }
}
