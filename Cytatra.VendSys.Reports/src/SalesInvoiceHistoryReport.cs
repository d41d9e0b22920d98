/*
 * Loads sales invoice history rows from the first table of a query result into typed line items,
 * one per row. Most columns are cast directly and must be non-null, and the transfer date arrives
 * already as text. The order id becomes an empty string when null, standard cost and gross margin
 * become zero when null, and the sales category and rep become null.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Cytatra.VendSys.Reports
{
    public class SalesInvoiceHistoryReport
    {
        public List<SalesInvoiceHistoryReportLineItem> LineItems = new List<SalesInvoiceHistoryReportLineItem>();

        public SalesInvoiceHistoryReport(DataSet ds)
        {
            foreach (DataRow d in ds.Tables[0].Rows)
            {
                LineItems.Add(new SalesInvoiceHistoryReportLineItem(d));
            }
        }
    }

    // ReSharper disable once InconsistentNaming
    public class SalesInvoiceHistoryReportLineItem
    {
        public string Customer { get; set; }
        public string ID { get; set; }
        public string InvoiceNumber { get; set; }
        public string OrderId { get; set; }
        public string TransferType { get; set; }
        public string TransferDate { get; set; }
        public string Category { get; set; }
        public string ProductGroup { get; set; }
        public string ProductNumber { get; set; }
        public string Product { get; set; }
        public string Package { get; set; }
        public int Qty { get; set; }
        public int UnitsQty { get; set; }
        public decimal Price { get; set; }
        public decimal TotalPrice { get; set; }
        public decimal TotalCost { get; set; }
        public decimal StandardCost { get; set; }
        public decimal GrossMargin { get; set; }
        public string SalesCategory { get; set; }
        public string SalesRep { get; set; }
        

        public SalesInvoiceHistoryReportLineItem(DataRow dr)
        {
            ID = (string)dr["ID"];
            TransferType = (string)dr["Type"];
            TransferDate = (string)dr["TransferDate"];
            Customer = (string)dr["Customer"];
            InvoiceNumber = (string)dr["Invoice #"];
            // Order ID is the only directly cast text column allowed to be null, and it yields an
            // empty string rather than null.
            OrderId = dr.IsNull("Order ID") ? "" : (string)dr["Order ID"];
            Category = (string)dr["Category"];
            ProductGroup = (string)dr["ProductGroup"];
            ProductNumber = (string)dr["Product #"];
            Product = (string)dr["ProductDescription"];
            Package = (string)dr["Package"];
            Qty = (int)dr["Qty"];
            UnitsQty = (int)dr["UnitsQty"];
            Price = (decimal)dr["Price"];
            // TotalPrice and TotalCost are filled from the ProductSales and ProductCost columns,
            // under different names.
            TotalPrice = (decimal)dr["ProductSales"];
            TotalCost = (decimal)dr["ProductCost"];
            // Null defaults to 0, so a missing standard cost or margin looks the same in the
            // output as a real zero.
            StandardCost = dr.Field<decimal?>("StandardCost") ?? 0;
            GrossMargin = dr.Field<decimal?>("GrossMargin") ?? 0;
            SalesCategory = dr.Field<string>("Sales Category");
            SalesRep = dr.Field<string>("Sales Rep");
        }
    }
}
