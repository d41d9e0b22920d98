/*
 * Holds the criteria and grouping of a custom sales report together with its result lines.
 * CustomSalesReport carries the on-screen selections as plain properties, and SetLineItems turns
 * the rows of a DataSet's first table into CustomSalesReportLineItem objects. Each line item reads
 * its columns by name through two helpers that accept an absent column, so a result set that
 * leaves out a column still loads.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Cytatra.VendSys.Reports
{
    /// <summary>
    /// The custom sales report as printed: the filters and grouping chosen on screen, and a line
    /// per row of the report's first table.
    /// </summary>
    public class CustomSalesReport
    {
        /// <summary>
        /// The six grouping levels are kept as numbers, each with a display name in the matching
        /// GroupName property.
        /// </summary>
        public int Group1 { get; set; }
        public int Group2 { get; set; }
        public int Group3 { get; set; }
        public int Group4 { get; set; }
        public int Group5 { get; set; }
        public int Group6 { get; set; }
        public string GroupName1 { get; set; }
        public string GroupName2 { get; set; }
        public string GroupName3 { get; set; }
        public string GroupName4 { get; set; }
        public string GroupName5 { get; set; }
        public string GroupName6 { get; set; }
        public string Region { get; set; }
        public string Warehouse { get; set; }
        public string Account { get; set; }
        public string Route { get; set; }
        public string Asset { get; set; }
        public string ModelCategory { get; set; }
        public string ProductCategory { get; set; }
        public string ProductGroup { get; set; }
        public string Product { get; set; }
        /// <summary>
        /// The dates and the yes/no options below are kept as text, as they were set.
        /// </summary>
        public string FromDate { get; set; }
        public string ToDate { get; set; }
        public string AccountCategory { get; set; }
        public string UsdaComplianceLevel { get; set; }
        public string NutritionalGroup { get; set; }
        public string OnlyFitPickSelectProducts { get; set; }
        public string IncludeWaste { get; set; }
        public string IncludeVending { get; set; }
        public string IncludeMarkets { get; set; }
        public string IncludeOCS { get; set; }
        public string Location { get; set; }
        public string TransactionCategory { get; set; }
        public string ShowSalesGLAccount { get; set; }

        /// <summary>
        /// This is a public field rather than a property, and it starts empty until SetLineItems
        /// runs.
        /// </summary>
        public List<CustomSalesReportLineItem> LineItems = new List<CustomSalesReportLineItem>();

        /// <summary>
        /// Replaces the line items with one per row of the first table.
        /// </summary>
        public void SetLineItems(DataSet ds)
        {
            // Clearing first means a second call replaces the lines instead of adding to them.
            // Rows in any table after the first are ignored.
            LineItems.Clear();
            foreach (DataRow d in ds.Tables[0].Rows)
            {
                LineItems.Add(new CustomSalesReportLineItem(d));
            }
        }
    }

    /// <summary>
    /// Row of the custom sales report: the values of the six grouping levels, then the sales figures.
    /// Text columns of the row are read as text; a column the report did not return is left empty.
    /// </summary>
    public class CustomSalesReportLineItem
    {
        public string Group1 { get; set; }
        public string Group2 { get; set; }
        public string Group3 { get; set; }
        public string Group4 { get; set; }
        public string Group5 { get; set; }
        public string Group6 { get; set; }
        public string AccountNumber { get; set; }
        public string Type { get; set; }
        public string Location { get; set; }
        public string SalesGLAccountNumber { get; set; }
        public decimal Qty { get; set; }
        public decimal Sales { get; set; }
        public decimal Waste { get; set; }
        public decimal Meter { get; set; }

        public CustomSalesReportLineItem(DataRow dr)
        {
            Group1 = Text(dr, "Group1");
            Group2 = Text(dr, "Group2");
            Group3 = Text(dr, "Group3");
            Group4 = Text(dr, "Group4");
            Group5 = Text(dr, "Group5");
            Group6 = Text(dr, "Group6");
            // The column name contains a space and a '#', so it must match the result column
            // exactly.
            AccountNumber = Text(dr, "Account #");
            Type = Text(dr, "Type");
            Location = Text(dr, "Location");
            SalesGLAccountNumber = Text(dr, "SalesGLAccountNumber");
            // The figure columns go through Number, so a missing or null figure reads as 0 and
            // never as an error.
            Qty = Number(dr, "Qty");
            Sales = Number(dr, "Sales");
            Waste = Number(dr, "Waste");
            Meter = Number(dr, "Meter");
        }

        private static string Text(DataRow dr, string column)
        {
            // A missing column gives an empty string. A database null also becomes empty, because
            // DBNull converts to an empty string.
            return dr.Table.Columns.Contains(column) ? dr[column].ToString() : string.Empty;
        }

        private static decimal Number(DataRow dr, string column)
        {
            // The column check comes first, so IsNull is never asked about a column that does not
            // exist. Convert.ToDecimal still throws if the column holds text that is not a number.
            return dr.Table.Columns.Contains(column) && !dr.IsNull(column) ? Convert.ToDecimal(dr[column]) : 0;
        }
    }
}
