/*
 * A summary row for a menu list. It holds a nullable id, the description, the rotation start and
 * length in weeks, an active flag and the earliest food order date.
 */
using System;

namespace Cytatra.VendSys.Model.Food
{
    public class MenuListItemModel
    {
        public int? Id { get; set; }
        public string Description { get; set; }
        public DateTime RotationStartDate { get; set; }
        public int RotationLengthWeeks { get; set; }
        public bool Active { get; set; }
        public DateTime EarliestFoodOrderDate { get; set; }
    }
}
