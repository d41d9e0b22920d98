/*
 * Holds one line of a warehouse inventory transfer sheet, including the logo and image printed
 * with it.
 */
namespace Cytatra.VendSys.UserInterface
{
    using System.Drawing;

    public class WarehouseInvTransferSheetLineItem
    {
        public string Category { get; set; }

        public string Group { get; set; }

        public string Number { get; set; }

        public string Description { get; set; }

        public string Package { get; set; }

        /// <summary>
        /// The delivered quantity is never null; the sheet builders turn a missing quantity into
        /// zero.
        /// </summary>
        public int Qty { get; set; }

        /// <summary>
        /// Order, invoiced and backorder quantities can be null when the source has no value, so a
        /// blank can be told apart from zero. GL code lines pass zero for them.
        /// </summary>
        public int? OrderQty { get; set; }

        public int? InvoicedQty { get; set; }

        public int? BackorderQty { get; set; }

        public decimal? Cost { get; set; }

        public decimal? ExtCost { get; set; }

        /// <summary>
        /// Each line holds the logo both as an Image and as a byte array, as passed to the sheet
        /// constructor; nothing here checks that the two match.
        /// </summary>
        public Image Logo { get; set; }
        public byte[] LogoImage { get; set; }

        public WarehouseInvTransferSheetLineItem(string category, string group, string number, string description,
                                                 string package, int qty, int? orderQty, int? invoicedQty, int? backorderQty,
                                                 decimal? cost, decimal? extCost,
                                                 Image logo, byte[] logoImage)
        {
            this.Category = category;
            this.Group = group;
            this.Number = number;
            this.Description = description;
            this.Package = package;
            this.Qty = qty;
            this.OrderQty = orderQty;
            this.InvoicedQty = invoicedQty;
            this.BackorderQty = backorderQty;
            this.Cost = cost;
            this.ExtCost = extCost;
            this.Logo = logo;
            this.LogoImage = logoImage;
        }
    }
}
