/*
 * Holds an order confirmation line; Date drops the time of day, and Total multiplies Cost by
 * UnitsOrdered.
 */
namespace Cytatra.VendSys.Model {
    using System;

    public class OrderConfirmationModel {
        private DateTime _date;
        public string ProductId { get; set; }
        public string Description { get; set; }
        public DateTime Date { get { return _date.Date; } set { _date = value; } }
        public int UnitsOrdered { get; set; }
        public decimal Cost { get; set; }
        /// <summary>
        /// Computed on each read: for example, Cost 2.50 with 4 units gives 10.00.
        /// </summary>
        public decimal Total { get { return Cost * UnitsOrdered; } }
    }
}
