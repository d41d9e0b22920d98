/*
 * Holds one cash entry for a service, with the asset and account it belongs to and the counted
 * amounts. It has no behavior of its own.
 */
using System;

namespace Cytatra.VendSys.UserInterface.Classes
{
    public class EnterCash
    {
        public int ServiceIdentifier { get; set; }
        public string AssetNumber { get; set; }
        public string Type { get; set; }
        public string AccountNumber { get; set; }
        public string AccountName { get; set; }
        public string Location { get; set; }
        /// <summary>
        /// Every count and amount from BagNumber down is nullable, so a value not yet entered stays
        /// null rather than zero.
        /// </summary>
        public int? BagNumber { get; set; }
        public DateTime? DateCounted { get; set; }
        public decimal? Coins { get; set; }
        public decimal? Bills { get; set; }
        public decimal? CoinRefunds { get; set; }
        public decimal? BillRefunds { get; set; }
        public decimal? CardSales { get; set; }
        public int? Coupons { get; set; }
        public int? Tokens { get; set; }
    }
}
