/*
 * Holds one inventory transfer: its header fields, its detail lines and the lookup lists an editor
 * needs. It turns the parts to be saved into XML strings. GetDetailsXml writes DetailsToSave and
 * GetInvTransferPromotionXml writes InvTransferPromotions, and both return an empty root for a
 * master invoice. GetGlCodesXml writes every GL code that has a Value, whatever the transfer type.
 * The XML is built by string formatting, with only description and lot text escaped. ShallowCopy
 * makes a new object whose list, object and array properties point to the same instances as the
 * original.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security;
using System.Text;

using Cytatra.VendSys.Model.Account;
using Cytatra.VendSys.Model.Inventory;
using Cytatra.VendSys.Model.Promotions;
using Cytatra.VendSys.Resources;

namespace Cytatra.VendSys.Model.Inventory
{
    public class InvTransferModel
    {

        #region Properties

        public int Id { get; set; }
        public DateTime TransferDate { get; set; }
        /// <summary>
        /// TransferType gates two of the XML writers: for MasterInvoice, GetDetailsXml and
        /// GetInvTransferPromotionXml skip their lists entirely.
        /// </summary>
        public Enums.TransferType TransferType { get; set; }
        public Enums.TransferStatus TransferStatus { get; set; }
        public int? AccountId { get; set; }
        public int? SupplierId { get; set; }
        public int? Source_WarehouseId { get; set; }
        public int? Dest_WarehouseId { get; set; }
        public int? Source_RouteId { get; set; }
        public int? Dest_RouteId { get; set; }
        public DateTime DateCreated { get; set; }
        public DateTime DeliveryDate { get; set; }
        /// <summary>
        /// The date the transaction's prices are taken at: an account price applies when this
        /// falls within its ValidFrom to ValidTo.
        /// </summary>
        public DateTime SettlementDate { get; set; }
        public string DeliveryInstructions { get; set; }
        public bool EmailFlag { get; set; }
        public string PurchaseManager { get; set; }
        public string PurchaseManagerEmailAddress { get; set; }
        public string InvoiceNumber { get; set; }
        public int? OrderId { get; set; }
        public int InventoryType { get; set; }
        public int? InvGLCodeId { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string Address3 { get; set; }
        public string WarehouseAddress1 { get; set; }
        public string WarehouseAddress2 { get; set; }
        public string WarehouseAddress3 { get; set; }
        public string CheckNumber { get; set; }

        public bool UseCategories { get; set; }
        public byte[] Signature { get; set; }
        public bool PaymentReceived { get; set; }
        public bool EmailOcsInvoice { get; set; }
        public string PONumber { get; set; }
        public string Notes { get; set; }
        public int? Source_SectionId { get; set; }
        public int? Dest_SectionId { get; set; }
        public int? InvTransferCategoryId { get; set; }
        public string AccountNotes { get; set; }
        /// <summary>
        /// DiscountPercent and Discount are stored side by side, and nothing in this class derives
        /// one from the other.
        /// </summary>
        public decimal DiscountPercent { get; set; }
        public decimal Discount { get; set; }
        public decimal GLTaxRate { get; set; }
        public string PaymentTerms { get; set; }
        public decimal MinimumOrderValue { get; set; }        
        public bool NoDeliveryChargeForMinimumOrder { get; set; }        
        /// <summary>
        /// The time of day is kept as a TimeSpan apart from TransferDate, which is a full DateTime.
        /// </summary>
        public TimeSpan TransferTime { get; set; }
        public DateTime? ReceivedDateTime { get; set; }
        public int? LocationId { get; set; }
        public int? SupplierAccountId { get; set; }
        public bool HasDocuments { get; set; }
        public int? FoodProductionLineId { get; set; }
        public DateTime? ProductionDate { get; set; }
        public int? Manufactured_InvTransferId { get; set; }
        public int? MenuId { get; set; }
        public bool IsPartialInventory { get; set; }
        public int? AssetTaskPlanId { get; set; }
        public int? Requisition_InvTransferId { get; set; }
        public bool UpdateRequisitionDate { get; set; }
        public bool SentToSupplier { get; set; }
        public int? PeriodId { get; set; }
        public DateTime? DateExported { get; set; }
        public DateTime? PaymentDate { get; set; }
        public bool IsRecount { get; set; }
        public int? MasterInvTransferId { get; set; }
        public string ArProcessNote { get; set; }
        public bool InvoiceUsesOrderPrice { get; set; }

        public List<ProductCategoryModel> ProductCategories { get; set; }
        public List<DetailModel> Details { get; set; }
        /// <summary>
        /// DetailsToSave must be set before GetDetailsXml is called on a transfer that is not a
        /// master invoice, because that method iterates it with no null check. The other two XML
        /// methods accept a null list.
        /// </summary>
        public List<DetailSaveModel> DetailsToSave { get; set; }
        public List<ProductPackageModel> ProductPackages { get; set; }
        public List<RecipeModel> Recipes { get; set; }
        public List<SourceModel> Sources { get; set; }
        public List<DestinationModel> Destinations { get; set; }
        public List<TransferTypeModel> TransferTypes { get; set; }
        public List<TransferStatusModel> TransferStatuses { get; set; }
        public SupplierModel Supplier { get; set; }
        public AccountModel Account { get; set; }
        public List<InvGLCodeModel> GLCodes { get; set; }
        public List<OrderModel> Orders { get; set; }
        public List<AccountPriceModel> AccountPrices { get; set; }
        public List<WarehouseSectionModel> WarehouseSections { get; set; }
        public List<InvTransferCategoryModel> TransferCategories { get; set; }
        public List<ProductFamilyDetailModel> ProductFamilyDetails { get; set; }
        public List<InvTransferPromotionModel> InvTransferPromotions { get; set; }
        public List<SupplierAccountModel> SupplierAccounts { get; set; }
        public List<Promotion> Promotions { get; set; }

        /// <summary>
        /// SubTotal is a stored value, and nothing here computes it from Details.
        /// </summary>
        public decimal SubTotal { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Writes each DetailSaveModel as one itd element with its children in a fixed order. Null
        /// nullable numbers become empty elements, because a null format argument renders as an
        /// empty string. Bools render as True or False, except Deleted, which is written as 1 or 0.
        /// </summary>
        public string GetDetailsXml()
        {
            if (this.TransferType != Enums.TransferType.MasterInvoice)
            {
                StringBuilder xml = new StringBuilder("<root>");

                foreach (DetailSaveModel detail in this.DetailsToSave)
                {
                    xml.AppendFormat("<itd><id>{0}</id>", detail.Id);
                    xml.AppendFormat("<pp>{0}</pp>", detail.ProductPackageId);
                    xml.AppendFormat("<oqty>{0}</oqty>", detail.OrderQty);
                    xml.AppendFormat("<qty>{0}</qty>", detail.Qty);
                    // Decimals are formatted with the invariant culture, so the decimal separator
                    // does not depend on the thread culture.
                    xml.AppendFormat(CultureInfo.InvariantCulture, "<extCost>{0}</extCost>", detail.ExtendedCost);
                    xml.AppendFormat("<eachQty>{0}</eachQty>", detail.EachQty);
                    // SecurityElement.Escape turns the XML special characters into entities, so a
                    // description like "A&B <x>" cannot break the markup. A null description gives
                    // an empty element.
                    xml.AppendFormat("<descr>{0}</descr>", System.Security.SecurityElement.Escape(detail.Description));
                    xml.AppendFormat("<recipeId>{0}</recipeId>", detail.Recipe_ProductId);
                    xml.AppendFormat("<detailId>{0}</detailId>", detail.InvTransferDetailId);
                    xml.AppendFormat("<itemOrder>{0}</itemOrder>", detail.ItemOrder);
                    xml.AppendFormat("<deleted>{0}</deleted>", (detail.Deleted) ? 1 : 0);
                    xml.AppendFormat("<isDepositReturn>{0}</isDepositReturn>", detail.IsDepositReturn);
                    xml.AppendFormat("<productLot>{0}</productLot>", System.Security.SecurityElement.Escape(detail.ProductLot));

                    // A temperature element is left out entirely when the reading is null, so "no
                    // reading" shows as a missing element, not as an empty one.
                    if (detail.ProductTemp != null)
                        xml.AppendFormat(CultureInfo.InvariantCulture, "<productTemp>{0}</productTemp>", detail.ProductTemp);

                    if (detail.ProductReceivedTemp != null)
                        xml.AppendFormat(CultureInfo.InvariantCulture, "<productReceivedTemp>{0}</productReceivedTemp>", detail.ProductReceivedTemp);

                    if (detail.ProductInterimTemp != null)
                        xml.AppendFormat(CultureInfo.InvariantCulture, "<productInterimTemp>{0}</productInterimTemp>", detail.ProductInterimTemp);

                    xml.AppendFormat("<noDiscount>{0}</noDiscount>", detail.NotDiscountable);
                    xml.Append("</itd>");
                }

                xml.Append("</root>");

                return xml.ToString();
            }

            // A master invoice never reads DetailsToSave and always yields an empty root.
            return "<root></root>";
        }

        /// <summary>
        /// Writes each InvTransferPromotionModel as one promotion element. A null
        /// InvTransferPromotions list gives "&lt;root&gt;&lt;/root&gt;", the same result a master
        /// invoice gives.
        /// </summary>
        public string GetInvTransferPromotionXml()
        {
            if (this.TransferType != Enums.TransferType.MasterInvoice)
            {
                StringBuilder xml = new StringBuilder("<root>");

                if (this.InvTransferPromotions != null)
                {
                    foreach (InvTransferPromotionModel invTransferPromotion in this.InvTransferPromotions)
                    {
                        xml.AppendFormat("<promotion><detailId>{0}</detailId>", invTransferPromotion.InvTransferDetailId);
                        xml.AppendFormat("<promoId>{0}</promoId>", invTransferPromotion.PromotionId);
                        xml.AppendFormat("<parentDetailId>{0}</parentDetailId>", invTransferPromotion.Parent_InvTransferDetailId);
                        // IsPromotionPricing is written as True or False, unlike the 1 or 0 used
                        // for deleted in GetDetailsXml.
                        xml.AppendFormat("<isPromoPricing>{0}</isPromoPricing>", invTransferPromotion.IsPromotionPricing);
                        xml.Append("</promotion>");
                    }
                }

                xml.Append("</root>");

                return xml.ToString();
            }

            return "<root></root>";
        }

        /// <summary>
        /// Unlike the other two XML writers, this one does not check TransferType, so GL codes are
        /// written for master invoices too.
        /// </summary>
        public string GetGlCodesXml()
        {
            StringBuilder xml = new StringBuilder("<root>");

            if (this.GLCodes != null)
            {
                // Codes with a null Value are skipped, so the output lists only the codes that
                // were given an amount.
                foreach (InvGLCodeModel gl in this.GLCodes.Where(gl => gl.Value != null))
                {
                    // The invariant culture keeps the decimal point fixed. For example, Id 4,
                    // Value 12.50 and a null PercentRate give
                    // <gl><InvGLCodeId>4</InvGLCodeId><Value>12.50</Value><PercentRate></PercentRate></gl>.
                    xml.AppendFormat(CultureInfo.InvariantCulture, "<gl><InvGLCodeId>{0}</InvGLCodeId><Value>{1}</Value><PercentRate>{2}</PercentRate></gl>",
                        gl.Id, gl.Value, gl.PercentRate);
                }
            }

            xml.Append("</root>");

            return xml.ToString();
        }

        /// <summary>
        /// MemberwiseClone copies value-type fields and only the references of the rest. The copy
        /// therefore shares every list, Supplier, Account and the Signature array with the
        /// original, and adding to a list through either object changes both.
        /// </summary>
        public InvTransferModel ShallowCopy()
        {
            return (InvTransferModel)this.MemberwiseClone();
        }

        #endregion

        #region Nested classes
        public class ProductCategoryModel
        {
            public int Id { get; set; }
            public string Description { get; set; }
        }

        /// <summary>
        /// Holds the subset of a detail line that GetDetailsXml writes, one XML element per
        /// property.
        /// </summary>
        public class DetailSaveModel
        {
            public int Id { get; set; }
            public int? ProductPackageId { get; set; }
            public int? OrderQty { get; set; }
            public int? Qty { get; set; }
            public decimal? ExtendedCost { get; set; }
            public int? EachQty { get; set; }
            public string Description { get; set; }
            public int? Recipe_ProductId { get; set; }
            public int? InvTransferDetailId { get; set; }
            public int ItemOrder { get; set; }
            public bool Deleted { get; set; }
            public bool IsDepositReturn { get; set; }
            public string ProductLot { get; set; }
            /// <summary>
            /// The three temperature fields are optional, and GetDetailsXml writes each one only
            /// when it has a value.
            /// </summary>
            public decimal? ProductTemp { get; set; }
            public decimal? ProductReceivedTemp { get; set; }
            public decimal? ProductInterimTemp { get; set; }           
            public bool NotDiscountable { get; set; }
        }

        /// <summary>
        /// Holds the full detail line as loaded for display and editing, including product,
        /// pricing, tax, deposit, lot and temperature fields. The grid view models wrap it in their
        /// DetailRow.
        /// </summary>
        public class DetailModel
        {
            public int Id { get; set; }
            public string Location { get; set; }
            public string Group { get; set; }
            public string Number { get; set; }
            public string Description { get; set; }
            public int? Recipe_ProductId { get; set; }
            public string WarehouseLocation { get; set; }
            public int? Par { get; set; }
            public decimal? StoredTax { get; set; }
            public bool IsFoodItem { get; set; }
            public DateTime ExpiryDate { get; set; }
            public int? ProductCategoryId { get; set; }
            public int? ProductPackageId { get; set; }
            public int? OrderQty { get; set; }
            public int? Qty { get; set; }
            public decimal? Cost { get; set; }
            public decimal? ExtendedCost { get; set; }
            public int? PackageId { get; set; }
            public int Units { get; set; }
            public int? InvTransferDetailId { get; set; }
            public int? EachQty { get; set; }
            public int WarehouseSectionId { get; set; }
            public string SupplierProductCode { get; set; }
            public int? InvoicedQty { get; set; }
            public bool IsAccountProduct { get; set; }
            public string ProductClassId { get; set; }
            public decimal? Tax { get; set; }
            public decimal Deposit { get; set; }
            public bool NotDiscountable { get; set; }
            public decimal RecyclingFee { get; set; }
            public int? InvoiceItemOrder { get; set; }
            public bool IsDeposit { get; set; }
            public bool IsDepositReturn { get; set; }
            public string DepositRefundDescription { get; set; }
            public int? DepositProductId { get; set; }
            public int? BrandId { get; set; }
            public int ProductGroupId { get; set; }
            public bool Deleted { get; set; }
            public int LocationId { get; set; }
            public decimal TaxRate { get; set; }
            public string ProductLot { get; set; }
            public decimal? ProductTemp { get; set; }
            public decimal? ProductReceivedTemp { get; set; }
            public decimal? ProductInterimTemp { get; set; }
            public bool TrackByLot { get; set; }
            public bool TrackTemperature { get; set; }
            public string GLAccountNumber { get; set; }

            public decimal OriginalCost { get; set; }
            public int OriginalUnits { get; set; }

            /// <summary>
            /// The number of units still to be invoiced for a particular product if the product
            /// was not supplied in the full amount ordered. Effectively, this value is the
            /// OrderQty - InvoicedQty, never less than zero.
            /// </summary>
            public int? BackorderQty
            {
                get
                {
                    if ((InvoicedQty == null) || (OrderQty == null))
                        return null;

                    // For example, OrderQty 10 and InvoicedQty 4 give 6, while OrderQty 10 and
                    // InvoicedQty 12 give 0. SalesDetailViewModel instead treats a null
                    // InvoicedQty as 0.
                    return Math.Max(0, OrderQty.Value - InvoicedQty.Value);
                }
            }
            public int ItemOrder { get; set; }
            public int? AccountProductOrderIndex { get; set; }
            public bool IsOneOffPurchase { get; set; }
            public bool UnevenUsage { get; set; }
        }

        public class ProductPackageModel
        {
            public int Id { get; set; }
            public int ProductId { get; set; }
            public int PackageId { get; set; }
            public string Description { get; set; }
            public int Units { get; set; }
        }

        public class RecipeModel
        {
            public int RecipeId { get; set; }
            public int IngredientId { get; set; }
            public string Description { get; set; }
        }

        /// <summary>
        /// SourceModel and DestinationModel have the same shape, so code that fills one can fill
        /// the other the same way.
        /// </summary>
        public class SourceModel
        {
            public int Id { get; set; }
            public string Description { get; set; }
            public bool HasInventorySections { get; set; }
            public bool HasAccounts { get; set; }
        }

        public class DestinationModel
        {
            public int Id { get; set; }
            public string Description { get; set; }
            public bool HasInventorySections { get; set; }
            public bool HasAccounts { get; set; }
        }

        /// <summary>
        /// Holds one account price entry for a product, optionally tied to a package.
        /// SettlementDate on the transfer is compared with ValidFrom and ValidTo.
        /// </summary>
        public class AccountPriceModel
        {
            public int? Id { get; set; }
            public int ProductId { get; set; }
            public int? ProductPackageId { get; set; }
            public int PackageUnits { get; set; }
            public int MinimumUnits { get; set; }
            public Enums.PriceType PriceType { get; set; }
            public decimal WarehousePrice { get; set; }
            public int WarehouseUnits { get; set; }
            public decimal Price { get; set; }
            public decimal UnitPrice { get; set; }
            public DateTime ValidFrom { get; set; }
            public DateTime ValidTo { get; set; }
        }

        /// <summary>
        /// Wraps only a nullable order Id, which is enough to fill the Orders list.
        /// </summary>
        public class OrderModel
        {
            public int? Id { get; set; }
        }

        public class ProductFamilyDetailModel
        {
            public int ProductFamilyId { get; set; }
            public int ProductId { get; set; }
        }
        #endregion
    }
}
