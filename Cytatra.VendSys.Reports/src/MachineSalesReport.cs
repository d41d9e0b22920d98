/*
 * Turns the first table of a DataSet into typed sales line items, one per row and in row order.
 * The report constructor walks the rows and passes each to the line-item constructor. That
 * constructor maps the Lane, Product, Price, Day, Qty and Value columns to properties, turning
 * database nulls into C# nulls.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Microsoft.Reporting.WinForms;

using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.Reports
{
    public class MachineSalesReport
    {
        public List<MachineSalesReportLineItem> LineItems = new List<MachineSalesReportLineItem>();

        public MachineSalesReport(System.Data.DataSet ds)
        {
            // Only the first table is read, and a table with no rows leaves LineItems empty.
            foreach (System.Data.DataRow d in ds.Tables[0].Rows)
            {
                LineItems.Add(new MachineSalesReportLineItem(d));
            }
        }
    }

    public class MachineSalesReportLineItem
    {
        private string lane;
        private string product;
        private decimal? price;
        private DateTime day;
        private int? qty;
        private decimal? value;

        public string Lane
        {
            get { return lane; }
            set { lane = value; }
        }
        public string Product
        {
            get { return product; }
            set { product = value; }
        }
        public decimal? Price
        {
            get { return price; }
            set { price = value; }
        }
        public DateTime Day
        {
            get { return day; }
            set { day = value; }
        }
        public int? Qty
        {
            get { return qty; }
            set { qty = value; }
        }
        public decimal? Value
        {
            get { return value; }
            // The setter's implicit value parameter hides the field of the same name, so
            // this.value is needed to reach the field.
            set { this.value = value; }
        }

        public MachineSalesReportLineItem(System.Data.DataRow dr)
        {
            Lane = dr.IsNull("Lane") ? null : (string)dr["Lane"];
            Product = dr.IsNull("Product") ? null : (string)dr["Product"];
            // Unboxing to decimal? needs the column to hold a decimal, so a double Price would
            // throw.
            Price = dr.IsNull("Price") ? (decimal?)null : (decimal?)dr["Price"];
            // Day has no null check, so every row must hold a value here.
            Day = (DateTime)dr["Day"];
            Qty = dr.IsNull("Qty") ? (int?)null : (int?)dr["Qty"];
            Value = dr.IsNull("Value") ? (decimal?)null : (decimal?)dr["Value"];
        }
    }
}
