/*
 * Reports whether an order was placed, its order id, and any error message.
 */
namespace Cytatra.VendSys.Model.API {

    public class SalesOrderConfirmation {
        public bool OrderPlaced { get; set; }
        public int OrderId { get; set; }
        public string ErrorMessage { get; set; }
    }
}
