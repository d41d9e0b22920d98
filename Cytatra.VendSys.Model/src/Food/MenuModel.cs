/*
 * Holds a menu with its rotation, audit fields and product list, and turns the products into two
 * XML strings. GetMenuProductsXml writes one element per product with its supplier, active flag
 * and dates. GetMenuProductSupplyXml writes one element for each supply day of each product. Both
 * methods read Products, so it must be set before either is called.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;

namespace Cytatra.VendSys.Model.Food
{
    public class MenuModel
    {
        public int Id { get; set; }
        public string Description { get; set; }

        public int RotationLengthWeeks { get; set; }
        public DateTime RotationStartDate { get; set; }
        public bool Active { get; set; }

        public string UserCreatedBy { get; set; }
        public DateTime DateCreated { get; set; }
        public string UserUpdatedBy { get; set; }
        public DateTime? DateUpdated { get; set; }

        public int? WarehouseId { get; set; }
        /// <summary>
        /// The two food order dates are typed object, so no date type is enforced and callers must
        /// cast.
        /// </summary>
        public object EarliestFoodOrderDate { get; set; }
        public object LatestFoodOrderDate { get; set; }

        public BindingList<MenuProductModel> Products { get; set; }

        /// <summary>
        /// This list holds SupplyDayModel items, unlike MenuProductModel.SupplyDays, which holds
        /// plain short day values. Neither XML method reads this list.
        /// </summary>
        public List<SupplyDayModel> SupplyDays { get; set; }

        public string GetMenuProductsXml()
        {
            StringBuilder detailsXml = new StringBuilder("<root>");
            foreach (MenuProductModel mp in this.Products)
            {
                // Active becomes 1 or 0. A null SupplierId or date formats as empty text, and
                // dates use the current culture's default format. For example, product 12 with
                // supplier 3, active and no dates gives
                // <mp><id>12</id><supplierid>3</supplierid><active>1</active><availDate></availDate><closeDate></closeDate></mp>.
                detailsXml.AppendFormat("<mp><id>{0}</id><supplierid>{1}</supplierid><active>{2}</active><availDate>{3}</availDate><closeDate>{4}</closeDate></mp>",
                    mp.ProductId,
                    mp.SupplierId,
                    mp.Active ? "1" : "0",
                    mp.AvailableFromDate,
                    mp.CloseOutDate);
            }
            detailsXml.Append("</root>");

            return detailsXml.ToString();
        }

        public string GetMenuProductSupplyXml()
        {
            StringBuilder xml = new StringBuilder("<root>");
            foreach (MenuProductModel mp in this.Products)
            {
                // Writes one element for each day. For example, product 7 with days 1 and 3 gives
                // two sd elements, while a product with an empty list adds nothing.
                foreach (short day in mp.SupplyDays)
                {
                    xml.AppendFormat("<sd><id>{0}</id><day>{1}</day></sd>", mp.ProductId, day);
                }
            }
            xml.Append("</root>");

            return xml.ToString();
        }
    }
}
