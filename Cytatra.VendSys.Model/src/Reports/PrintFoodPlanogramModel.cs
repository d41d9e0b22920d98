/*
 * Carries one food planogram product between the service and the print form. Every property is a
 * data member with no Name or Order set, so the wire names are the property names and the
 * serializer orders the members alphabetically. Renaming any property changes the contract that
 * both ends must share. One row either uses the single FillDay and FillQty pair or fills the
 * grouped day properties, which run from day one to day twenty-eight.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Reports
{
    /// <summary>
    /// A product of a food planogram: the service returns one row for each fill day (FillDay, FillQty); the print form folds them into the 28 day columns of one row per product.
    /// </summary>
    [DataContract]
    public class PrintFoodPlanogramModel
    {
        /// <summary>
        /// The product number and name identify which product a row belongs to, in both the
        /// single-day shape and the folded shape.
        /// </summary>
        [DataMember]
        public string ProductNumber { get; set; }
        [DataMember]
        public string Product { get; set; }
        /// <summary>
        /// RotationStartDate is a non-nullable DateTime, so a row that never sets it carries
        /// DateTime.MinValue rather than null.
        /// </summary>
        [DataMember]
        public DateTime RotationStartDate { get; set; }
        /// <summary>
        /// FillDay is a plain int, so an unset day reads as 0. FillQty is nullable, which keeps "no
        /// quantity" apart from a quantity of 0.
        /// </summary>
        [DataMember]
        public int FillDay { get; set; }
        [DataMember]
        public int? FillQty { get; set; }
        /// <summary>
        /// Each day has three properties: a text value, the day's date held as a string, and a
        /// nullable fill quantity. Because the date is text and not a DateTime, its format is
        /// whatever the code that fills it writes.
        /// </summary>
        [DataMember]
        public string DayOne { get; set; }
        [DataMember]
        public string DayOneDate { get; set; }
        /// <summary>
        /// Null here means the day has no quantity, which is distinct from a fill of 0 on that day.
        /// </summary>
        [DataMember]
        public int? DayOneFillQty { get; set; }
        [DataMember]
        public string DayTwo { get; set; }
        [DataMember]
        public string DayTwoDate { get; set; }
        [DataMember]
        public int? DayTwoFillQty { get; set; }
        [DataMember]
        public string DayThree { get; set; }
        [DataMember]
        public string DayThreeDate { get; set; }
        [DataMember]
        public int? DayThreeFillQty { get; set; }
        [DataMember]
        public string DayFour { get; set; }
        [DataMember]
        public string DayFourDate { get; set; }
        [DataMember]
        public int? DayFourFillQty { get; set; }
        [DataMember]
        public string DayFive { get; set; }
        [DataMember]
        public string DayFiveDate { get; set; }
        [DataMember]
        public int? DayFiveFillQty { get; set; }
        [DataMember]
        public string DaySix { get; set; }
        [DataMember]
        public string DaySixDate { get; set; }
        [DataMember]
        public int? DaySixFillQty { get; set; }
        [DataMember]
        public string DaySeven { get; set; }
        [DataMember]
        public string DaySevenDate { get; set; }
        [DataMember]
        public int? DaySevenFillQty { get; set; }
        /// <summary>
        /// The names spell the day number in words, so day eight is DayEight and day twenty-one is
        /// DayTwentyOne. Any code that picks a property by day number must match these exact
        /// spellings.
        /// </summary>
        [DataMember]
        public string DayEight { get; set; }
        [DataMember]
        public string DayEightDate { get; set; }
        [DataMember]
        public int? DayEightFillQty { get; set; }
        [DataMember]
        public string DayNine { get; set; }
        [DataMember]
        public string DayNineDate { get; set; }
        [DataMember]
        public int? DayNineFillQty { get; set; }
        [DataMember]
        public string DayTen { get; set; }
        [DataMember]
        public string DayTenDate { get; set; }
        [DataMember]
        public int? DayTenFillQty { get; set; }
        [DataMember]
        public string DayEleven { get; set; }
        [DataMember]
        public string DayElevenDate { get; set; }
        [DataMember]
        public int? DayElevenFillQty { get; set; }
        [DataMember]
        public string DayTwelve { get; set; }
        [DataMember]
        public string DayTwelveDate { get; set; }
        [DataMember]
        public int? DayTwelveFillQty { get; set; }
        [DataMember]
        public string DayThirteen { get; set; }
        [DataMember]
        public string DayThirteenDate { get; set; }
        [DataMember]
        public int? DayThirteenFillQty { get; set; }
        [DataMember]
        public string DayFourteen { get; set; }
        [DataMember]
        public string DayFourteenDate { get; set; }
        [DataMember]
        public int? DayFourteenFillQty { get; set; }
        [DataMember]
        public string DayFifteen { get; set; }
        [DataMember]
        public string DayFifteenDate { get; set; }
        [DataMember]
        public int? DayFifteenFillQty { get; set; }
        [DataMember]
        public string DaySixteen { get; set; }
        [DataMember]
        public string DaySixteenDate { get; set; }
        [DataMember]
        public int? DaySixteenFillQty { get; set; }
        [DataMember]
        public string DaySeventeen { get; set; }
        [DataMember]
        public string DaySeventeenDate { get; set; }
        [DataMember]
        public int? DaySeventeenFillQty { get; set; }
        [DataMember]
        public string DayEighteen { get; set; }
        [DataMember]
        public string DayEighteenDate { get; set; }
        [DataMember]
        public int? DayEighteenFillQty { get; set; }
        [DataMember]
        public string DayNineteen { get; set; }
        [DataMember]
        public string DayNineteenDate { get; set; }
        [DataMember]
        public int? DayNineteenFillQty { get; set; }
        [DataMember]
        public string DayTwenty { get; set; }
        [DataMember]
        public string DayTwentyDate { get; set; }
        [DataMember]
        public int? DayTwentyFillQty { get; set; }
        [DataMember]
        public string DayTwentyOne { get; set; }
        [DataMember]
        public string DayTwentyOneDate { get; set; }
        [DataMember]
        public int? DayTwentyOneFillQty { get; set; }
        [DataMember]
        public string DayTwentyTwo { get; set; }
        [DataMember]
        public string DayTwentyTwoDate { get; set; }
        [DataMember]
        public int? DayTwentyTwoFillQty { get; set; }
        [DataMember]
        public string DayTwentyThree { get; set; }
        [DataMember]
        public string DayTwentyThreeDate { get; set; }
        [DataMember]
        public int? DayTwentyThreeFillQty { get; set; }
        [DataMember]
        public string DayTwentyFour { get; set; }
        [DataMember]
        public string DayTwentyFourDate { get; set; }
        [DataMember]
        public int? DayTwentyFourFillQty { get; set; }
        [DataMember]
        public string DayTwentyFive { get; set; }
        [DataMember]
        public string DayTwentyFiveDate { get; set; }
        [DataMember]
        public int? DayTwentyFiveFillQty { get; set; }
        [DataMember]
        public string DayTwentySix { get; set; }
        [DataMember]
        public string DayTwentySixDate { get; set; }
        [DataMember]
        public int? DayTwentySixFillQty { get; set; }
        [DataMember]
        public string DayTwentySeven { get; set; }
        [DataMember]
        public string DayTwentySevenDate { get; set; }
        [DataMember]
        public int? DayTwentySevenFillQty { get; set; }
        /// <summary>
        /// Day twenty-eight is the last group, so one row has room for exactly 28 days and nothing
        /// beyond that.
        /// </summary>
        [DataMember]
        public string DayTwentyEight { get; set; }
        [DataMember]
        public string DayTwentyEightDate { get; set; }
        [DataMember]
        public int? DayTwentyEightFillQty { get; set; }
    }
}
