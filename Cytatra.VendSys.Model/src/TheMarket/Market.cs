/*
 * Describes a market with its route, warehouse, account and location links, its credit card fee
 * settings and a list of assets. Several of the links are nullable ids stored next to display
 * names. The asset list can be turned into an XML string to hand on elsewhere.
 */
using System;
using System.ComponentModel;
using System.Text;

namespace Cytatra.VendSys.Model.TheMarket
{
    public class Market 
    {
        public int Id { get; set; }
        public string MarketNumber { get; set; }
        public DateTime DateCreated { get; set; }

        public int? RouteId { get; set; }
        public int? WarehouseId { get; set; }
        public int? AccountId { get; set; }
        public string Account { get; set; }
        public string Route { get; set; }

        public bool Active { get; set; }
        public decimal CreditCardFeeAmount { get; set; }
        public decimal CreditCardFeePercent { get; set; }
        public bool ApplyCreditCardFeeToAccountTopups { get; set; }
        public int MarketAccountId { get; set; }

        public int LocationId { get; set; }
        public string Location { get; set; }
        public int? MarketProviderId { get; set; }
        public bool HasPriceTags { get; set; }

        /// <summary>
        /// A BindingList raises change notifications when assets are added or removed.
        /// </summary>
        public BindingList<MarketAsset> Assets { get; set; }


        /// <summary>
        /// Builds a root element holding one asset element per entry, with AssetId, Active, KioskId
        /// and IsCashKiosk in that order. The bools are written as True or False, and an empty list
        /// gives just the root tags. Assets must not be null, because the loop reads it directly.
        /// </summary>
        public string AssetsXml()
        {
            var outputXml = new StringBuilder("<root>");

            foreach (var a in Assets)
            {
                outputXml.Append(string.Format(
                    "<asset><id>{0}</id><active>{1}</active><kioskId>{2}</kioskId><isCashKiosk>{3}</isCashKiosk></asset>",
                        a.AssetId,
                        a.Active,
                        a.KioskId,
                        a.IsCashKiosk));
            }
            outputXml.Append("</root>");

            return outputXml.ToString();
        }
    }
}
