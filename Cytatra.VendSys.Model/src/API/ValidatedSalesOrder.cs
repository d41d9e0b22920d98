/*
 * Holds an order after validation: delivery details, discount and delivery charge settings, priced
 * product lines with tax, order totals, a validity flag and validation messages. GetDetailsXml
 * turns each line with a positive quantity into one itd element inside a root element and returns
 * the result as a string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Cytatra.VendSys.Model.API {

    public class ValidatedSalesOrder {
        public  string   DeliveryInstructions  { get; set; }
        public  DateTime DeliveryRequestedDate { get; set; }
        public  string   PONumber              { get; set; }
        public  int?     LocationId            { get; set; }
        public  decimal  DiscountPercent       { get; set; }
        public  decimal  DeliveryCharge        { get; set; }
        public  decimal? DeliveryChargePercentRate { get; set; }
        public  int?     RouteId               { get; set; }

        public  List<ValidatedOrderProduct> Products { get; set; }

        public  decimal  SalesTax            { get; set; }
        public  decimal  OrderTotal          { get; set; }
        /// <summary>
        /// IsOrderValid and ValidationMessages are plain properties, and nothing here derives them
        /// from the other fields.
        /// </summary>
        public  bool     IsOrderValid        { get; set; }
        public  List<string> ValidationMessages { get; set; }


        /// <summary>
        /// Products must be assigned before calling. When no line has an OrderQty above zero, the
        /// result is an empty root element.
        /// </summary>
        public  string  GetDetailsXml() {
            var xml = new StringBuilder("<root>");

            // Lines with zero or negative OrderQty are left out of the output; for example,
            // quantities 3, 0 and -1 give a single itd element.
            foreach (var p in Products.Where(p => p.OrderQty > 0 )) {
                // Values are formatted with the invariant culture and are not escaped. A null
                // ProductPackageId formats as an empty pp element, and qty, eachQty and deleted
                // are always written as 0.
                xml.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, "<itd><id>{0}</id><pp>{1}</pp><oqty>{2}</oqty><qty>{3}</qty><extCost>{4}</extCost><eachQty>{5}</eachQty><deleted>{6}</deleted></itd>",
                                  p.ProductId, p.ProductPackageId, p.OrderQty, 0, p.ExtendedPrice, 0, 0);
            }
            xml.Append("</root>");
            return xml.ToString();
        }

        // *************************
        // * Order Product Details *
        // *************************
        public class ValidatedOrderProduct {
            public int     ProductId            { get; set; }
            public string  Category             { get; set; }
            public string  Group                { get; set; }
            public string  Number               { get; set; }
            public string  Description          { get; set; }
            public int?    ProductPackageId     { get; set; }
            public string  PackageDescription   { get; set; }
            public int     OrderQty             { get; set; }
            public decimal PackagePrice         { get; set; }
            /// <summary>
            /// This value is written to the XML as the extCost element.
            /// </summary>
            public decimal ExtendedPrice        { get; set; }
            public decimal Tax                  { get; set; }
        }
    }
}
