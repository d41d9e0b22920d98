/*
 * Pairs a supply day number with a calendar date.
 */
using System;

namespace Cytatra.VendSys.Model.Food
{
    public class SupplyDayModel
    {
        public short SupplyDay { get; set; }
        public DateTime Day { get; set; }
    }
}
