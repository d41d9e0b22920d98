using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using Newtonsoft.Json;

namespace Cytatra.VendSys.Model.Food
{
    public class FoodOrderModel
    {
        public int RouteId { get; set; }
        public string Route { get; set; }

        public int? AssetId { get; set; }
        public string Menu { get; set; }

        /// <summary>
        /// By default the Server sets the FoodOrderId from the DataBase
        /// By default this is Server Controlled. 
        /// This decision could change in the future to only use a Client created 
        /// Id and have the Server reject the Record if there is a Clash with existing records??
        /// </summary>
        public int? FoodOrderId { get; set;}

        public short FillDay { get; set; }

        public int? FoodOrderStatusId { get; set; }
        public string Status { get; set; }
        public DateTime DeliveryDate { get; set; }

        public string AssetNumber { get; set; }
        public string AccountName { get; set; }
        public string Location { get; set; }
        public int? LocationId { get; set; }
        public bool Editable { get; set; }

        public string ModelCategory { get; set; }
        public string Model { get; set; }

        public int? DaysSinceLastForcedCount { get; set; }

        public int? AccountId { get; set; }

        public int MenuId { get; set; }

        public int? Requisition_InvTransferId { get; set; }
        public int? Manufactured_InvTransferId { get; set; }
        public int? SalesOrder_InvTransferId { get; set; }

        public int? OrderQty { get; set; }
        public int? AdjustedQty { get; set; }

        public bool Include { get; set; }

        public bool ProcessAutoFillManufactured { get; set; }
        public bool ProcessWarehouseTransfer { get; set; }
        public bool ProcessRouteRequisition { get; set; }
        public bool ProcessSalesInvoice { get; set; }

        public DateTime? OrderDate1 { get; set; }
        public string OrderStatus1 { get; set; }
        public DateTime? OrderDate2 { get; set; }
        public string OrderStatus2 { get; set; }
        public DateTime? OrderDate3 { get; set; }
        public string OrderStatus3 { get; set; }

        public DateTime? NextScheduledDate { get; set; }
        public int? NextSalesDays { get; set; }

        public string UserEmail { get; set; }

        public BindingList<FoodOrderDetailModel> Details { get; set; }

        /// <summary>
        /// Builds the save payload. Only rows flagged NeedToSave with a non-zero ProductId are
        /// written. A new row also needs an AdjustedQty, while existing rows are sent even without
        /// one, so a null quantity becomes an empty element such as &lt;aqty&gt;&lt;/aqty&gt;. With
        /// no matching rows the result is &lt;root&gt;&lt;/root&gt;. Throws if Details is null.
        /// </summary>
        public string GetDetailsXml()
        {
            StringBuilder detailsXml = new StringBuilder("<root>");
            foreach (FoodOrderDetailModel detail in Details.Where(d => d.NeedToSave && d.ProductId != 0 && (d.AdjustedQty.HasValue || !d.IsNew)))
            {
                detailsXml.AppendLine("<detail>");
                detailsXml.AppendLine($"    <productId>{detail.ProductId}</productId>");
                detailsXml.AppendLine($"    <oqty>{detail.OrderQty}</oqty>");
                detailsXml.AppendLine($"    <aqty>{detail.AdjustedQty}</aqty>");
                detailsXml.AppendLine("</detail>");
            }
            detailsXml.Append("</root>");

            return detailsXml.ToString();
        }

        /// <summary>
        /// The statuses the order screens set and test through FoodOrderStatusId; the numbers
        /// are those of Enums.FoodOrderStatus (Adjusted, Delivered, Canceled).
        /// </summary>
        public enum OrderStatus
        {
            Modified = 2,
            Received = 3,
            Deleted = 4,
        }

        /// <summary>
        /// A deep copy made through JSON, so that the copy shares no lists with this order.
        /// </summary>
        public FoodOrderModel CloneJson()
        {
            return JsonConvert.DeserializeObject<FoodOrderModel>(JsonConvert.SerializeObject(this));
        }
    }
}
