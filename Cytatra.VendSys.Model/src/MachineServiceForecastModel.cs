/*
 * Holds a machine's service forecast: schedule, notes and device details, a list of forecast days
 * and a list of products with five quantity columns.
 */
namespace Cytatra.VendSys.Model {
    using System;
    using System.Collections.Generic;

    public class MachineServiceForecastModel {

        /// <summary>
        /// Sales and Fills are nullable, so a day can carry a date with no figures.
        /// </summary>
        public class ForecastDay {
            public int Number { get; set; }
            public DateTime ServiceDate { get; set; }
            public decimal? Sales { get; set; }
            public int? Fills { get; set; }
        }

        public class ForecastProduct {
            public int ProductId { get; set; }
            public string Product { get; set; }
            public int Lanes { get; set; }
            public int Par { get; set; }
            /// <summary>
            /// Unlike ForecastDay, Today and Qty1 to Qty5 cannot be null; unset values read as
            /// zero.
            /// </summary>
            public int Today { get; set; }
            public int Qty1 { get; set; }
            public int Qty2 { get; set; }
            public int Qty3 { get; set; }
            public int Qty4 { get; set; }
            public int Qty5 { get; set; }
        }

        public string Schedule { get; set; }
        public string Notes { get; set; }
        public string DeviceType { get; set; }
        public string CommsDeviceNumber { get; set; }
        public DateTime? LastConnection { get; set; }
        public DateTime? LastCollect { get; set; }
        public List<ForecastDay> Days { get; set; }
        public List<ForecastProduct> Products { get; set; }
    }
}
