/*
 * Loads purchasing-history rows from the first table of a query result into typed line items, one
 * per row and in row order. Text columns are checked against DBNull before casting, so missing
 * text becomes null. The transfer date is stored as a short date string. The quantity, price and
 * cost columns are unboxed directly and must be non-null, with exactly int or decimal type. The
 * trailing supplier and payment columns are read through Field<T>, which maps DBNull to null.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Cytatra.QuameZo.Core;
using Cytatra.VendSys.Model;

namespace Cytatra.VendSys.Reports
{
    public class PurchasingHistoryReport
    {
        public List<PurchasingHistoryReportLineItem> LineItems = new List<PurchasingHistoryReportLineItem>();

        public PurchasingHistoryReport(DataSet ds)
        {
            foreach (DataRow d in ds.Tables[0].Rows)
            {
                LineItems.Add(new PurchasingHistoryReportLineItem(d));
            }
        }
    }

    // ReSharper disable once InconsistentNaming
    public class PurchasingHistoryReportLineItem
    {
        public string Supplier { get; set; }
        public string TransferNumber { get; set; }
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
        public decimal StandardCost { get; set; }

        public decimal? SupplierPrice { get; set; }
        public string SupplierPackage { get; set; }
        public decimal? Diff { get; set; }
        public string PaidStatus { get; set; }
        public DateTime? PaymentDate { get; set; }
        public string GLAccountNumber { get; set; }

        public PurchasingHistoryReportLineItem(DataRow dr)
        {
            Supplier = dr["Supplier"] == DBNull.Value ? null : (string)dr["Supplier"];
            // Several column keys differ from the property names, such as Trans# and Type, so
            // renaming a query column means changing these keys.
            TransferNumber = dr["Trans#"] == DBNull.Value ? null : (string)dr["Trans#"];
            TransferType = dr["Type"] == DBNull.Value ? null : (string)dr["Type"];
            // ToShortDateString follows the current thread culture, so the same date can render
            // differently on differently configured servers.
            TransferDate = dr["TransferDate"] == DBNull.Value ? null : ((DateTime)dr["TransferDate"]).ToShortDateString();
            Category = dr["Category"] == DBNull.Value ? null : (string)dr["Category"];
            ProductGroup = dr["ProductGroup"] == DBNull.Value ? null : (string)dr["ProductGroup"];
            Category = dr["Category"] == DBNull.Value ? null : (string)dr["Category"];
            ProductNumber = dr["Product#"] == DBNull.Value ? null : (string)dr["Product#"];
            Product = dr["ProductDescription"] == DBNull.Value ? null : (string)dr["ProductDescription"];
            Package = dr["Package"] == DBNull.Value ? null : (string)dr["Package"];
            // Unlike the text columns above, these have no DBNull check, so a null quantity, price
            // or cost throws InvalidCastException.
            Qty = (int)dr["Qty"];
            UnitsQty = (int)dr["UnitsQty"];
            Price = (decimal)dr["Price"];
            TotalPrice = (decimal)dr["TotalPrice"];
            StandardCost = (decimal)dr["StandardCost"];
            SupplierPrice = dr.Field<decimal?>("SupplierPrice");
            SupplierPackage = dr.Field<string>("SupplierPackage");
            Diff = dr.Field<decimal?>("Diff");
            PaidStatus = dr.Field<string>("PaidStatus");
            PaymentDate = dr.Field<DateTime?>("PaymentDate");
            GLAccountNumber = dr.Field<string>("GLAccountNumber");
        }
    }
}
