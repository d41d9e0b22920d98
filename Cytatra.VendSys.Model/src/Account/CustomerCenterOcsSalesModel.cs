/*
 * Groups two independent lists of sales rows, each holding one of the nested row types. The class
 * creates neither list, so both stay null until assigned.
 */
using System;
using System.Collections.Generic;

namespace Cytatra.VendSys.Model.Account
{
    public class CustomerCenterOcsSalesModel
    {
        public List<PeriodSaleModel> PeriodSales { get; set; }
        public List<ProductSaleModel> ProductSales { get; set; }

        /// <summary>
        /// One row per product, with a decimal for each period column. No totals are computed here,
        /// and the columns are not checked against each other.
        /// </summary>
        public class PeriodSaleModel
        {
            public string Number { get; set; }
            public string Product { get; set; }
            public decimal LastYearSales { get; set; }
            public decimal YTDSales { get; set; }
            public decimal MTDSales { get; set; }
            public decimal WTDSales { get; set; }
        }

        /// <summary>
        /// Every figure is stored as given. TotalQty is not summed from Packages and Singles, and
        /// MarginPercent is not derived from Sales and Cost. LastDeliveryDate cannot be null and
        /// reads DateTime.MinValue when unset.
        /// </summary>
        public class ProductSaleModel
        {
            public string Number { get; set; }
            public string Product { get; set; }
            public string Package { get; set; }
            public int Deliveries { get; set; }
            public int Packages { get; set; }
            public int Singles { get; set; }
            public int TotalQty { get; set; }
            public decimal Sales { get; set; }
            public decimal Cost { get; set; }
            public decimal MarginPercent { get; set; }
            public int LastDeliveryQty { get; set; }
            public DateTime LastDeliveryDate { get; set; }
        }
    }
}
