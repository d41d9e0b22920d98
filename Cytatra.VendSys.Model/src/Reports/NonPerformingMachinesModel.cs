/*
 * Holds one asset row of a non-performing machines report. It records the asset, type and model,
 * location, account, route, collect count, days and weekly average sales.
 */
using Cytatra.VendSys.Resources;
using System;

namespace Cytatra.VendSys.Model.Reports
{
    public class NonPerformingMachinesModel
    {
        // Public Properties
        public string AssetNumber { get; set; }

        public string Type { get; set; }

        public string Model { get; set; }

        public string Location { get; set; }

        public string AccountNumber { get; set; }

        public string AccountName { get; set; }

        public string Route { get; set; }

        public int Collects { get; set; }

        public int Days { get; set; }

        public decimal WeeklyAverageSales { get; set; }
    }
}
