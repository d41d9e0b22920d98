/*
 * Builds a schedule report from the first table of a query result, one line item per row, and a
 * visitation report loaded the same way. After all rows are loaded, the first row's DayInSchedule
 * is taken as the current cycle day for every row. Each row's week entries are then rotated so the
 * current week comes first, and four date-range labels are computed from the start of that week.
 * With no rows, the rotation is skipped and the labels stay null.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Cytatra.VendSys.Reports
{
    public class MachineScheduleReport
    {
        public string Week1Span { get; set; }
        public string Week2Span { get; set; }
        public string Week3Span { get; set; }
        public string Week4Span { get; set; }
        public List<MachineScheduleReportLineItem> LineItems = new List<MachineScheduleReportLineItem>();
        public MachineScheduleReport(DataSet ds)
        {
            foreach(DataRow d in ds.Tables[0].Rows)
            {
                LineItems.Add(new MachineScheduleReportLineItem(d));
            }
            if(LineItems.Count > 0)
            {
                // Only the first row's day is read, and every row is rotated by this same value.
                int dayNum = LineItems[0].DayInSchedule;
                foreach(MachineScheduleReportLineItem msr in LineItems)
                {
                    // NumWeeks is read once here, before any swap; one-week rows match no case and
                    // are left unchanged.
                    switch(msr.NumWeeks)
                    {
                        case 2:
                            // Days 7–13 of a fourteen-day cycle are the second week, so the two
                            // entries swap to put it first; dayNum 9 gives 9 % 14 = 9 and swaps,
                            // while dayNum 16 gives 2 and does not.
                            if(dayNum%14 > 6)
                            {
                                string tempWeek = msr.Week1;
                                msr.Week1 = msr.Week2;
                                msr.Week2 = tempWeek;
                            }
                            break;
                        case 3:
                            // Third week of a 21-day cycle (remainder 14–20): the order becomes
                            // old Week3, Week1, Week2, keeping the cycle's sequence but starting
                            // at the current week.
                            if (dayNum % 21 > 13)
                            {
                                string tempWeek = msr.Week3;
                                msr.Week3 = msr.Week2;
                                msr.Week2 = msr.Week1;
                                msr.Week1 = tempWeek;
                            }
                            else if (dayNum % 21 > 6)
                            {
                                // Second week (remainder 7–13): the order becomes old Week2,
                                // Week3, Week1; for example, dayNum 30 gives 30 % 21 = 9 and lands
                                // here.
                                string tempWeek = msr.Week2;
                                msr.Week2 = msr.Week3;
                                msr.Week3 = msr.Week1;
                                msr.Week1 = tempWeek;
                            }
                            break;
                        case 4:
                            // Unlike the two- and three-week cases, these tests compare dayNum
                            // itself with no remainder, so any value above 20 takes this branch;
                            // the order becomes old Week4, Week1, Week2, Week3.
                            if (dayNum > 20)
                            {
                                string tempWeek = msr.Week4;
                                msr.Week4 = msr.Week3;
                                msr.Week3 = msr.Week2;
                                msr.Week2 = msr.Week1;
                                msr.Week1 = tempWeek;
                            }
                            else if (dayNum > 13)
                            {
                                // Days 14–20: two swaps exchange Week1 with Week3 and Week2 with
                                // Week4, giving old Week3, Week4, Week1, Week2.
                                string tempWeek = msr.Week3;
                                msr.Week3 = msr.Week1;
                                msr.Week1 = tempWeek;
                                tempWeek = msr.Week4;
                                msr.Week4 = msr.Week2;
                                msr.Week2 = tempWeek;
                            }
                            else if (dayNum > 6)
                            {
                                // Days 7–13: a one-step rotation gives old Week2, Week3, Week4,
                                // Week1; days 0–6 match no branch and keep the stored order.
                                string tempWeek = msr.Week2;
                                msr.Week2 = msr.Week3;
                                msr.Week3 = msr.Week4;
                                msr.Week4 = msr.Week1;
                                msr.Week1 = tempWeek;
                            }
                            break;
                    }
                }
                // The current week starts dayNum % 7 days before today, so dayNum 9 backs up two
                // days; the four labels then cover consecutive seven-day ranges that match the
                // rotated week columns.
                DateTime weekStart = DateTime.Today.AddDays(-(dayNum % 7));
                Week1Span = weekStart.ToString("MM/dd") + " - " + weekStart.AddDays(6).ToString("MM/dd");
                Week2Span = weekStart.AddDays(7).ToString("MM/dd") + " - " + weekStart.AddDays(13).ToString("MM/dd");
                Week3Span = weekStart.AddDays(14).ToString("MM/dd") + " - " + weekStart.AddDays(20).ToString("MM/dd");
                Week4Span = weekStart.AddDays(21).ToString("MM/dd") + " - " + weekStart.AddDays(27).ToString("MM/dd");
            }
        }
    }

    public class MachineScheduleReportLineItem
    {
        #region Private Fields
        private string region;
        private string warehouse;
        private string route;
        private string accountNumber;
        private string accountName;
        private string address;
        private string assetNumber;
        private string model;
        private string week1;
        private string week2;
        private string week3;
        private string week4;
        private string location;
        #endregion

        #region Setter/Getter Methods
        public string Region
        {
            get { return region; }
            set { region = value; }
        }
        public string Warehouse
        {
            get { return warehouse; }
            set { warehouse = value; }
        }
        public string Route
        {
            get { return route; }
            set { route = value; }
        }
        public string AccountNumber
        {
            get { return accountNumber; }
            set { accountNumber = value; }
        }
        public string AccountName
        {
            get { return accountName; }
            set { accountName = value; }
        }
        public string Address
        {
            get { return address; }
            set { address = value; }
        }
        public string AssetNumber
        {
            get { return assetNumber; }
            set { assetNumber = value; }
        }
        public string Model
        {
            get { return model; }
            set { model = value; }
        }
        public DateTime? LastCollect { get; set; }
        public string Week1
        {
            get { return week1; }
            set { week1 = value; }
        }
        public string Week2
        {
            get { return week2; }
            set { week2 = value; }
        }
        public string Week3
        {
            get { return week3; }
            set { week3 = value; }
        }
        public string Week4
        {
            get { return week4; }
            set { week4 = value; }
        }
        public string Location
        {
            get { return location; }
            set { location = value; }
        }
        /// <summary>
        /// Position in the schedule cycle; the rotation treats 0–6 as the first week, 7–13 as the
        /// second, and so on.
        /// </summary>
        public int DayInSchedule { get; set; }
        public int NumWeeks
        {
            get
            {
                // Counts up to the first empty entry from Week2 onward, and Week1 is never
                // checked, so a row counts at least one week; Week2 "A", Week3 "", Week4 "B" gives
                // 2.
                return String.IsNullOrEmpty(Week2) ? 1
                     : String.IsNullOrEmpty(Week3) ? 2
                     : String.IsNullOrEmpty(Week4) ? 3
                     : 4;
            }
        }
        public DateTime? LastEndCountDate { get; set; }
        #endregion

        #region Constructors
        public MachineScheduleReportLineItem(DataRow dr)
        {
            // Direct string casts throw InvalidCastException if any of these columns holds DBNull,
            // so the query has to supply a value, possibly empty, for each.
            region = (string)dr["Region"];
            warehouse = (string)dr["Warehouse"];
            route = (string)dr["Route"];
            accountNumber = (string)dr["AccountNumber"];
            accountName = (string)dr["AccountName"];
            address = (string)dr["Address"];
            assetNumber = (string)dr["AssetNumber"];
            model = (string)dr["Model"];
            week1 = (string)dr["Week1"];
            week2 = (string)dr["Week2"];
            week3 = (string)dr["Week3"];
            week4 = (string)dr["Week4"];
            location = (string)dr["Location"];
            // Field<DateTime?> maps DBNull to null, while Field<int> on DayInSchedule throws if
            // that column is null.
            LastCollect = dr.Field<DateTime?>("LastCollect");
            DayInSchedule = dr.Field<int>("DayInSchedule");
            LastEndCountDate = dr.Field<DateTime?>("LastEndCountDate");
        }
        #endregion
    }


    public class MachineVisitationReport
    {
        public List<MachineVisitationReportLineItem> LineItems = new List<MachineVisitationReportLineItem>();

        public MachineVisitationReport(DataSet ds)
        {
            foreach (DataRow d in ds.Tables[0].Rows)
            {
                LineItems.Add(new MachineVisitationReportLineItem(d));
            }
        }
    }
}
