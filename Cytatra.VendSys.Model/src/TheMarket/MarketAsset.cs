/*
 * Describes a single asset at a market, with its numbers, kiosk id, serial, model details, owning
 * account, location, route, install date and flags.
 */
using System;

namespace Cytatra.VendSys.Model.TheMarket
{
    public class MarketAsset
    {
        public int AssetId { get; set; }
        public string AssetNumber { get; set; }
        public string KioskId { get; set; }
        public string SerialNumber { get; set; }
        public string ModelCategory { get; set; }
        public string Model { get; set; }
        public int AccountId { get; set; }
        public string AccountNumber { get; set; }
        public string AccountName { get; set; }
        public string Location { get; set; }
        public int RouteId { get; set; }
        public string Route { get; set; }
        public DateTime InstallDate { get; set; }
        public bool Active { get; set; }
        /// <summary>
        /// Together with AssetId, Active and KioskId, this is one of the fields Market.AssetsXml
        /// writes out.
        /// </summary>
        public bool IsCashKiosk { get; set; }
    }
}
