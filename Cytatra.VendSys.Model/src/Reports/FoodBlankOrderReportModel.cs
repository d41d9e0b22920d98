/*
 * Holds one product's row of a food blank order report for a route and account. The location and
 * asset ids are optional, and there is a date slot for each weekday from Monday to Sunday.
 */
using System;

namespace Cytatra.VendSys.Model.Reports
{
    public class FoodBlankOrderReportModel
    {
        #region Public Properties

        public int ProductId { get; set; }

        public string ProductDescription { get; set; }

        public string ProductNumber { get; set; }

        public int RouteId { get; set; }

        public string OrderFor { get; set; }

        public int AccountId { get; set; }

        public int? LocationId { get; set; }

        public int? AssetId { get; set; }

        /// <summary>
        /// Each day's date is nullable, so any day may be left empty.
        /// </summary>
        public DateTime? MondayDate { get; set; }

        public DateTime? TuesdayDate { get; set; }

        public DateTime? WednesdayDate { get; set; }

        public DateTime? ThursdayDate { get; set; }

        public DateTime? FridayDate { get; set; }

        public DateTime? SaturdayDate { get; set; }

        public DateTime? SundayDate { get; set; }
        #endregion
    }
}
