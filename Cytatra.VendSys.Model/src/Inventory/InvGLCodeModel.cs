/*
 * Describes a GL code and how it may be used: which documents show it, whether it is taxable or a
 * percent of sales, its tax class and linked product. It also carries a per-transfer Value that
 * InvTransferModel.GetGlCodesXml serializes.
 */
using System;

namespace Cytatra.VendSys.Model.Inventory
{
    public class InvGLCodeModel
    {
        public int Id { get; set; }
        public string Description { get; set; }
        public bool ShowOnPurchaseInvoice { get; set; }
        public bool ShowOnSalesInvoice { get; set; }
        public bool ShowOnAdjustment { get; set; }
        public bool Active { get; set; }
        /// <summary>
        /// Despite the Id suffix, this property is typed as the InvGLCodeType enum.
        /// </summary>
        public Enums.InvGLCodeType InvGLCodeTypeId { get; set; }
        public bool IsTaxable { get; set; }
        public bool IsBasedOnPercentOfSales { get; set; }
        public decimal? PercentRate { get; set; }
        public bool AllowCostAdjustments { get; set; }
        /// <summary>
        /// RegionsXml is kept as raw XML text, and nothing in this class parses it.
        /// </summary>
        public string RegionsXml { get; set; }
        public bool HasLinkedProduct { get; set; }
        public string ProductNumber { get; set; }
        public int? ProductGroupId { get; set; }
        public int? TaxClassId { get; set; }
        public DateTime? TaxClassEffective { get; set; }
        public decimal? StoredTax { get; set; }
        /// <summary>
        /// GetGlCodesXml writes only the codes whose Value is non-null, so leaving Value null
        /// leaves the code out of the saved XML.
        /// </summary>
        public decimal? Value { get; set; }
    }
}
