/*
 * Converts the first table of a DataSet into a list of typed sales tax line items, one per row,
 * kept in row order. SalesTaxReport walks the rows and passes each one to the
 * SalesTaxReportLineItem constructor, which copies the named columns into properties.
 */
using System.Collections.Generic;
using System.Data;


namespace Cytatra.VendSys.Reports
{
    public class SalesTaxReport
    {
        /// <summary>
        /// Starts empty, so a table with no rows gives an empty list rather than null.
        /// </summary>
        public List<SalesTaxReportLineItem> LineItems = new List<SalesTaxReportLineItem>();
        public SalesTaxReport(DataSet ds)
        {
            // Only the first table is read, and any other tables in the set are ignored; a set
            // with no tables throws here.
            foreach (DataRow d in ds.Tables[0].Rows)
            {
                LineItems.Add(new SalesTaxReportLineItem(d));
            }
        }

    }

    public class SalesTaxReportLineItem
    {
        public string Region { get; set; }
        public string TaxCode { get; set; }
        public string TaxCodeDescription { get; set; }
        public string TaxClass { get; set; }
        public decimal VendSales { get; set; }
        public decimal OcsSales { get; set; }
        public decimal MarketSales { get; set; }
        public int UnitQty { get; set; }
        public decimal Cost { get; set; }
        public string NoRate { get; set; }
        public string TaxMethod { get; set; }
        public decimal TaxBase { get; set; }
        public decimal Threshold { get; set; }
        public decimal TaxRate { get; set; }
        public decimal UnitRate { get; set; }
        public decimal TaxableSales { get; set; }
        public decimal NonTaxableSales { get; set; }
        public decimal NTDeposits { get; set; }
        public decimal Tax { get; set; }

        /// <summary>
        /// Every named column must exist, or Field throws ArgumentException. String columns come
        /// back null for DBNull, but the decimal and int columns throw InvalidCastException on
        /// DBNull. Field unboxes directly, so each column's stored type must match exactly; an int
        /// column read as decimal also fails.
        /// </summary>
        public SalesTaxReportLineItem(DataRow dr)
        {
            Region = dr.Field<string>("Region");
            TaxCode = dr.Field<string>("TaxCode");
            TaxCodeDescription = dr.Field<string>("TaxCodeDescription");
            TaxClass = dr.Field<string>("TaxClass");
            VendSales = dr.Field<decimal>("VendSales");
            OcsSales = dr.Field<decimal>("OcsSales");
            MarketSales = dr.Field<decimal>("MarketSales");
            UnitQty = dr.Field<int>("UnitQty");
            Cost = dr.Field<decimal>("Cost");
            NoRate = dr.Field<string>("NoRate");
            TaxMethod = dr.Field<string>("TaxMethod");
            TaxBase = dr.Field<decimal>("TaxBase");
            Threshold = dr.Field<decimal>("Threshold");
            TaxRate = dr.Field<decimal>("TaxRate");
            UnitRate = dr.Field<decimal>("UnitRate");
            TaxableSales = dr.Field<decimal>("TaxableSales");
            NonTaxableSales = dr.Field<decimal>("NonTaxableSales");
            NTDeposits = dr.Field<decimal>("NTDeposits");
            Tax = dr.Field<decimal>("Tax");
        }
    }
}
