/*
 * Turns the first table of a query result into a list of typed line items, one per row and in row
 * order, each built by copying named columns. Text columns go through ToString, so a DBNull value
 * becomes an empty string. The numeric and date columns are unboxed by direct cast, so each must
 * already hold exactly a short, int or DateTime; a DBNull or differently typed value there throws
 * InvalidCastException.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Cytatra.VendSys.Reports
{
	public class MachineProductAgingReport
    {
		public List<MachineProductAgingReportLineItem> LineItems = new List<MachineProductAgingReportLineItem>();
        public MachineProductAgingReport(DataSet ds)
        {
            foreach (DataRow d in ds.Tables[0].Rows)
            {
                LineItems.Add(new MachineProductAgingReportLineItem(d));
            }
        }
	}

    public class MachineProductAgingReportLineItem
    {
        public string Route { get; private set; }
        public string AccountNumber { get; private set; }
        public string AccountName { get; private set; }
        public string AssetNumber { get; private set; }
        public string Model { get; private set; }
        public string Location { get; private set; }
        public string Lane { get; private set; }
        public string Product { get; private set; }
        public short Par { get; private set; }
        public int ShelfLifeDays { get; private set; }
        public DateTime SpoiledCutoffDate { get; private set; }
        public int UnitsSold { get; private set; }
        public int QtySpoiled { get; private set; }

        public MachineProductAgingReportLineItem(DataRow dr)
        {
            Route = dr["Route"].ToString();
            AccountNumber = dr["AccountNumber"].ToString();
            AccountName = dr["AccountName"].ToString();
            AssetNumber = dr["AssetNumber"].ToString();
            Model = dr["Model"].ToString();
            Location = dr["Location"].ToString();
            Lane = dr["Lane"].ToString();
            Product = dr["Product"].ToString();
            // Unboxing needs the stored type to match exactly, so an int or DBNull in Par throws
            // rather than converting.
            Par = (short)dr["Par"];
            ShelfLifeDays = (int)dr["ShelfLifeDays"];
            SpoiledCutoffDate = (DateTime)dr["SpoiledCutoffDate"];
            UnitsSold = (int)dr["UnitsSold"];
            QtySpoiled = (int)dr["QtySpoiled"];
        }
    }
}
