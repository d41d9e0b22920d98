/*
 * Builds a per-route daily operations summary from a DataSet. The outer constructor walks the rows
 * of the first table and turns each one into a RouteLevel, whose constructor copies named columns
 * into typed properties. Column names and types must match the query result exactly, because
 * Field<T> casts each value by name. Properties read as non-nullable types need a value in every
 * row, while nullable ones turn DBNull into null.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Cytatra.VendSys.Model.Reports
{
    public class DailyOperationsReport
    {
        /// <summary>
        /// Only Tables[0] is read, so any later tables are ignored; a DataSet with no tables throws
        /// here. Routes keep the table's row order, and an empty table gives an empty list rather
        /// than null.
        /// </summary>
        public DailyOperationsReport(DataSet ds)
        {
            this.Routes = new List<RouteLevel>();

            foreach (DataRow routeDs in ds.Tables[0].Rows)
            {
                this.Routes.Add(new RouteLevel(routeDs));
            }
        }

        public List<RouteLevel> Routes { get; set; }

        public class RouteLevel
        {
            /// <summary>
            /// Each column is read by name, and a missing column throws. A DBNull in a column read
            /// as a non-nullable type, such as Id, Stops or PhotoCount, throws InvalidCastException
            /// rather than yielding zero.
            /// </summary>
            public RouteLevel(DataRow row)
            {
                this.Id = row.Field<int>("Id");
                this.Route = row.Field<string>("Route");
                this.Driver = row.Field<string>("Driver");
                this.Stops = row.Field<int>("Stops");
                this.CompletedStops = row.Field<int>("CompletedStops");
                this.MissedStops = row.Field<int>("MissedStops");
                this.CompletedPercent = row.Field<decimal>("CompletedPercent");
                this.MeteredSales = row.Field<decimal?>("MeteredSales");
                this.MeterVariance = row.Field<decimal?>("MeterVariance");
                this.CashExpected = row.Field<decimal?>("CashExpected");
                this.CashVariance = row.Field<decimal?>("CashVariance");
                this.CashCounted = row.Field<decimal?>("CashCounted");
                this.CardSales = row.Field<decimal?>("CardSales");
                this.CouponsTokens = row.Field<decimal?>("CouponsTokens");
                this.CashAdjustments = row.Field<decimal?>("CashAdjustments");
                this.MetersNotEntered = row.Field<int>("MetersNotEntered");
                this.DexReportsRead = row.Field<int>("DexReportsRead");
                this.MachinesNotDexed = row.Field<int>("MachinesNotDexed");
                this.ForecastFills = row.Field<int?>("ForecastFills");
                this.Fills = row.Field<int?>("Fills");
                this.Returns = row.Field<int?>("Returns");
                this.Waste = row.Field<int?>("Waste");
                this.SoldoutLanes = row.Field<int?>("SoldoutLanes");
                this.AverageDepletionPercent = row.Field<decimal?>("AverageDepletionPercent");
                this.AverageEndFullPercent = row.Field<decimal?>("AverageEndFullPercent");
                this.Warnings = row.Field<int?>("Warnings");
                this.DEXEvents = row.Field<int?>("DEXEvents");
                this.PhotoCount = row.Field<int>("PhotoCount");
                // Unlike the other columns, the login and sync column names contain spaces, so any
                // change to the query must keep these exact strings.
                this.LoginTime = row.Field<DateTime?>("Login Time");
                this.SyncTime = row.Field<DateTime?>("Sync Time");
                this.PickedQty = row.Field<int?>("PickedQty");
            }

            
            public int Id { get; set; }

            public string Route { get; set; }

            public string Driver { get; set; }

            public int Stops { get; set; }

            public int CompletedStops { get; set; }

            public int MissedStops { get; set; }

            /// <summary>
            /// Taken as given from the row, not computed here from CompletedStops and Stops.
            /// </summary>
            public decimal CompletedPercent { get; set; }

            public decimal? MeteredSales { get; set; }

            public decimal? MeterVariance { get; set; }

            public decimal? CashExpected { get; set; }

            public decimal? CashVariance { get; set; }

            public decimal? CashCounted { get; set; }

            public decimal? CardSales { get; set; }

            public decimal? CouponsTokens { get; set; }

            public decimal? CashAdjustments { get; set; }

            /// <summary>
            /// This and the next two counts are non-nullable ints, so their columns must hold a
            /// value in every row.
            /// </summary>
            public int MetersNotEntered { get; set; }

            public int DexReportsRead { get; set; }

            public int MachinesNotDexed { get; set; }

            public int? ForecastFills { get; set; }

            public int? Fills { get; set; }

            public int? Returns { get; set; }

            public int? Waste { get; set; }
            
            public int? SoldoutLanes { get; set; }
            
            public decimal? AverageDepletionPercent { get; set; }
            
            public decimal? AverageEndFullPercent { get; set; }
            
            public int? Warnings { get; set; }

            public int? DEXEvents { get; set; }

            public int PhotoCount { get; set; }

            public DateTime? LoginTime { get; set; }

            public DateTime? SyncTime { get; set; }

            public int? PickedQty { get; set; }
        }
    }
}
