/*
 * Describes a sales order as submitted: requested delivery date, instructions, PO number, the
 * customer it is for, and the ordered products. Each ordered product nests a list of price levels,
 * and each level pairs a minimum order quantity and minimum units with a price. The customer block
 * carries the delivery charge, minimum order, discount and PO settings for the account. The type
 * only holds data, and no pricing or validation runs here.
 */
using System;
using System.Collections.Generic;

namespace Cytatra.VendSys.Model.API {

    public  class SalesOrder {

        /// <summary>
        /// The date is non-nullable, so an unset date is DateTime.MinValue.
        /// </summary>
        public  DateTime  DeliveryRequestedDate { get; set; }
        public  string    DeliveryInstructions  { get; set; }
        public  string    PONumber              { get; set; }
        /// <summary>
        /// No constructor creates this list, so it is null until a caller assigns it; the same
        /// holds for Customer.
        /// </summary>
        public  List<OrderProduct> Products     { get; set; }
        public  CustomerInfo       Customer     { get; set; }

        // *************************
        // * Order Product Details *
        // *************************
        public class OrderProduct {
            public int     ProductId                { get; set; }
            public string  Category                 { get; set; }
            public string  Group                    { get; set; }
            public string  Number                   { get; set; }
            public string  Description              { get; set; }
            /// <summary>
            /// This is null when no specific package is set for the line.
            /// </summary>
            public int?    ProductPackageId         { get; set; }
            public int     ProductPackageUnits      { get; set; }
            public string  ProductPackageDescription  { get; set; }
            public int     StandardOrderQty         { get; set; }
            public int     OrderQty                 { get; set; }
            public decimal Price                    { get; set; }
            public bool    NotDiscountable          { get; set; }
            public int?    LocationId               { get; set; }
            /// <summary>
            /// This list is also null until assigned.
            /// </summary>
            public List<PriceLevel> PriceLevels     { get; set; }
        }

        // ************************
        // * Customer/Order Group *
        // ************************
        public class CustomerInfo {
            public  int      AccountId                    { get; set; }
            public  string   AccountNumber                { get; set; }
            public  string   AccountName                  { get; set; }
            public  int      RouteId                      { get; set; }
            public  string   RouteDescription             { get; set; }
            public  string   DriverName                   { get; set; }
            public  decimal  DeliveryCharge               { get; set; }
            /// <summary>
            /// This rate is kept apart from DeliveryCharge, and null means no percent rate is set.
            /// </summary>
            public  decimal? DeliveryChargePercentRate    { get; set; }
            public  decimal  MinimumOrderValue            { get; set; }
            public  bool     NoDeliveryChargeForMinimumOrder  { get; set; }
            public  decimal  OcsDiscountPercent           { get; set; }
            public  string   StandardPoNumber             { get; set; }
            public  bool     PoNumberRequired             { get; set; }
            public  bool     OneChargePerAccountVisit     { get; set; }
        }

        // ********************
        // * Product Pricelvl *
        // ********************
        public class PriceLevel {
            /// <summary>
            /// Each price level repeats ProductId and ProductPackageId, tying it to one product and
            /// package.
            /// </summary>
            public  int       ProductId           { get; set; }
            public  int?      ProductPackageId    { get; set; }
            public  int       ProductPackageUnits { get; set; }
            public  int       MinimumOrderQty     { get; set; }
            public  int       MinimumUnits        { get; set; }
            public  decimal   Price               { get; set; }
        }
    }
}
