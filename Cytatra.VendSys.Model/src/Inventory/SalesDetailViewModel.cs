/*
 * Backs one row of a sales grid. It wraps the underlying detail in DetailRow beside display fields
 * for quantities, package price, deposits, promotions, lot and temperature, plus an Image for the
 * delete control. BackorderQty is computed from OrderQty and InvoicedQty and treats a missing
 * invoiced quantity as nothing invoiced, unlike DetailModel. The promotion fields mark bonus and
 * parent items and link a bonus line to its parents' detail ids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;


namespace Cytatra.VendSys.Model.Inventory
{
    public class SalesDetailViewModel
    {
        public InvTransferModel.DetailModel DetailRow { get; set; }
        public int? AccountProductOrderIndex { get; set; }
        public string Number { get; set; }
        public string Description { get; set; }
        public object Package { get; set; }
        public int? QtyAvailable { get; set; }
        public int? OrderQty { get; set; }
        public int? Qty { get; set; }
        public decimal? PackagePrice { get; set; }
        public decimal? ExtendedPrice { get; set; }
        /// <summary>
        /// PackagePriceChanged is a plain flag, and nothing in this class sets it when PackagePrice
        /// changes.
        /// </summary>
        public bool PackagePriceChanged { get; set; }
        public int? InvoicedQty { get; set; }
        public int? BackorderQty
        {
            get
            {
                if (OrderQty == null)
                    return null;

                // A null InvoicedQty counts as zero. For example, OrderQty 8 with no invoiced
                // quantity gives 8 here, where DetailModel.BackorderQty would give null. OrderQty
                // 8 with InvoicedQty 10 gives 0.
                return Math.Max(0, OrderQty.Value - InvoicedQty.GetValueOrDefault());
            }
        }
        public bool Deleted { get; set; }
        public bool IsDeposit { get; set; }
        public string DepositRefundDescription { get; set; }
        public int? DepositProductId { get; set; }
        public bool Locked { get; set; }
        public bool IsPromotionBonusItem { get; set; }
        public bool IsPromotionParentItem { get; set; }
        /// <summary>
        /// The list is never created here, so it stays null unless a caller assigns one.
        /// </summary>
        public List<int> PromotionParentInvTransferDetailIds { get; set; }
        public bool IsPromoPrice { get; set; }
        public int PromotionId { get; set; }
        public bool PromotionRemoveOnly { get; set; }
        public int InvTransferDetailId { get; set; }
        public string ProductLot { get; set; }
        public decimal? ProductTemp { get; set; }
        public bool TrackByLot { get; set; }
        public bool TrackTemperature { get; set; }
        /// <summary>
        /// Delete holds a System.Drawing image, so this model depends on the System.Drawing
        /// library.
        /// </summary>
        public Image Delete { get; set; }

    }
}
