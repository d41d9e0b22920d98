/*
 * Builds a list of line items from the first table of a DataSet, one item per row and in row
 * order. Each item copies its route, product, par, cost and retail value from the row's columns of
 * those names. The report is filled entirely in its constructor, and LineItems stays public and
 * changeable afterwards.
 */
using System.Collections.Generic;
using System.Data;
using Cytatra.VendSys.Model;

namespace Cytatra.VendSys.Reports
{
    public class RouteMachineInventoryReport 
    {        
        public List<RouteMachineInventoryReportLineItem> LineItems = new List<RouteMachineInventoryReportLineItem>();
        public RouteMachineInventoryReport(DataSet ds)
        {
            // Only Tables[0] is read, so other tables are ignored, and an empty table leaves
            // LineItems empty.
            foreach (DataRow d in ds.Tables[0].Rows)
            {
                LineItems.Add(new RouteMachineInventoryReportLineItem(d));
            }
        }               
    }

    public class RouteMachineInventoryReportLineItem
    {
        private string route;
        private string product;        
        private int par; 
        private decimal costValue;
        private decimal retailValue;        

        public string Route
        {
            get { return route; }
            set { route = value; }
        }
        public string Product
        {
            get { return product; }
            set { product = value; }
        }
        public int Par
        {
            get { return par; }
            set { par = value; }
        }
        public decimal CostValue
        {
            get { return costValue;}
            set { costValue = value; }
        }
        public decimal RetailValue
        {
            get { return retailValue; }
            set { retailValue = value; }
        }

        public RouteMachineInventoryReportLineItem(DataRow dr)
        {
            // A direct cast throws if a value is DBNull or of another type, such as a null Par or
            // a double CostValue. A missing column also throws.
            route = (string)dr["Route"];
            product = (string)dr["Product"];            
            par = (int)dr["Par"];
            costValue = (decimal)dr["CostValue"];
            retailValue =(decimal)dr["RetailValue"];
            
        }
    }
}
