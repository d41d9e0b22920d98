/*
 * Holds order history lines in Details with up to five nullable delivery dates kept in separately
 * numbered properties rather than a list.
 */
using System.Collections.Generic;
using System;

namespace Cytatra.VendSys.Model
{
    public class FoodOrderHistoryModel
    {
        public List<FoodOrderHistoryDetailModel> Details { get; set; }
        public int? SelectedAssetId { get; set; }
        public int? SelectedLocationId { get; set; }
        public DateTime? DeliveryDate1 { get; set; }
        public DateTime? DeliveryDate2 { get; set; }
        public DateTime? DeliveryDate3 { get; set; }
        public DateTime? DeliveryDate4 { get; set; }
        public DateTime? DeliveryDate5 { get; set; }
        public string OrderFor { get; set; }
    }
}
