/*
 * Builds the lines of a warehouse inventory transfer sheet from either a data set or an
 * InvTransferModel. Both constructors first add product lines, joined to their category and
 * package descriptions. They then add one "GL Code" line for each GL entry with a non-zero value,
 * carrying that value as the extended cost. Every line receives the logo and image passed to the
 * constructor. The two sources use slightly different rules to choose which products to list and
 * which number to show.
 */
namespace Cytatra.VendSys.UserInterface
{
    using Cytatra.VendSys.Core;
    using Cytatra.VendSys.Core.Extensions;
    using Cytatra.VendSys.Model.Enums;
    using Cytatra.VendSys.Model.Inventory;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System;
    using System.Drawing;

    public class WarehouseInvTransferSheet
    {
        public List<WarehouseInvTransferSheetLineItem> LineItems = new List<WarehouseInvTransferSheetLineItem>();

        /// <summary>
        /// The first row of table 0 supplies TransferTypeId, so the data set needs at least one
        /// table with one row. The int value is cast to TransferType.
        /// </summary>
        public WarehouseInvTransferSheet(DataSet dsInvTransfer, Image logo, byte[] image)
        {
            DataTable dtProducts = dsInvTransfer.Tables["Product"];
            DataTable dtCategories = dsInvTransfer.Tables["ProductCategory"];
            DataTable dtPackages = dsInvTransfer.Tables["ProductPackage"];
            var invTransferType = (TransferType)Convert.ToInt32(dsInvTransfer.Tables[0].Rows[0]["TransferTypeId"]);

            // Rows.Find below needs Id as the primary key on the category and package tables; a
            // key that is already set is kept.
            if (dtCategories.PrimaryKey.Length == 0)
                dtCategories.PrimaryKey = new DataColumn[] { dtCategories.Columns["Id"] };

            if (dtPackages.PrimaryKey.Length == 0)
                dtPackages.PrimaryKey = new DataColumn[] { dtPackages.Columns["Id"] };

            foreach (DataRow product in dtProducts.Rows)
            {
                var productClassId = product.Field<string>("ProductClassId");
                var accountProductOrderIndex = product.Field<int?>("AccountProductOrderIndex");
                // Null order and delivery quantities count as zero, so a product with both null is
                // listed only because of its class or its order index.
                int orderQty = product.Field<int?>("OrderQty") ?? 0;
                int deliveryQty = product.Field<int?>("Qty") ?? 0;
                // A product is listed when it is ordered, delivered, of class "N", or has an order
                // index. For example, OrderQty null, Qty 0 and class "N" is still listed.
                if (orderQty != 0 || productClassId == "N" || accountProductOrderIndex != null || deliveryQty != 0)
                {
                    // A category Id with no matching row makes the indexer throw on null; a
                    // missing package only leaves the package empty.
                    string category = (string)dtCategories.Rows.Find(product["ProductCategoryId"])["Description"];
                    DataRow packageRow = dtPackages.Rows.Find(product["ProductPackageId"]);
                    string package = string.Empty;

                    if (packageRow != null)
                        package = (string)packageRow["Description"];

                    var groupNumber = product.Field<string>("Group");
                    var productNumber = product.Field<string>("Number");
                    var supplierproductNumber = product.Field<string>("SupplierProductCode");
                    // The supplier's product code replaces the product number only when IsPurchase
                    // holds for the transfer type and the code is non-empty.
                    if (invTransferType.IsPurchase() && !string.IsNullOrEmpty(supplierproductNumber))
                    {
                        productNumber = supplierproductNumber;
                    }
                    var description = product.Field<string>("Description");
                    int? invoicedQty = product.Field<int?>("InvoicedQty");
                    int? backorderQty = product.Field<int?>("BackorderQty");
                    // Null cost and extended cost become zero, while invoiced and backorder
                    // quantities are passed on as null.
                    decimal cost = product.Field<decimal?>("Cost") ?? 0.0m;
                    decimal extendedCost = product.Field<decimal?>("ExtendedCost") ?? 0.0m;

                    LineItems.Add(new WarehouseInvTransferSheetLineItem(category, groupNumber,
                                                                        productNumber, description,
                                                                        package, deliveryQty,
                                                                        orderQty, invoicedQty, backorderQty,
                                                                        cost, extendedCost, logo, image));
                }
            }

            // The GLCodes table is optional. When it exists, only rows with a non-null, non-zero
            // Value become lines, using the GLCode text as the description and zero for the
            // quantities and cost.
            if (dsInvTransfer.Tables.Contains("GLCodes"))
            {
                foreach (DataRow saleGl in dsInvTransfer.Tables["GLCodes"].Select("Value is not null and Value <> 0"))
                {
                    LineItems.Add(new WarehouseInvTransferSheetLineItem("GL Code", "", "",
                        saleGl["GLCode"].ToString(), "", 0, 0, 0, 0, 0.0m, (decimal)saleGl["Value"], logo, image));
                }
            }
        }

        public WarehouseInvTransferSheet(InvTransferModel invTransfer, Image logo, byte[] image)
        {
            // Deleted details drop out; the others are listed when delivered, ordered, or of
            // class "N" with an order index.
            foreach (var detail in invTransfer.Details.Where(d => !d.Deleted && ((d.Qty != null && d.Qty != 0)
                                                               || (d.OrderQty != null && (d.OrderQty != 0
                                                                                          || (d.ProductClassId == "N" && d.AccountProductOrderIndex != null))))))
            {
                // Single throws when no category matches or more than one does; an empty category
                // list gives an empty category instead. For purchase order, goods receipt and
                // purchase order letter transfers, a non-empty supplier code is shown as the
                // number. Otherwise the setting "no.product.number.on.empty.supplier" set to "1"
                // blanks the number, and any other value shows the product number. A package is
                // looked up only when a package Id is set.
                LineItems.Add(new WarehouseInvTransferSheetLineItem(invTransfer.ProductCategories.Count > 0 ? invTransfer.ProductCategories.Single(pc => pc.Id == detail.ProductCategoryId).Description : string.Empty,
                                                                    detail.Group,
                                                                    !string.IsNullOrEmpty(detail.SupplierProductCode) && (invTransfer.TransferType == TransferType.PurchaseOrder ||
                                                                                                                          invTransfer.TransferType == TransferType.GoodsReceipt ||
                                                                                                                          invTransfer.TransferType == TransferType.PurchaseOrderLetter)
                                                                        ? detail.SupplierProductCode : Security.GetSetting("no.product.number.on.empty.supplier") == "1" ? "" : detail.Number.ToString(),
                                                                    detail.Description,
                                                                    detail.ProductPackageId.HasValue ? invTransfer.ProductPackages.Single(pp => pp.Id == detail.ProductPackageId.Value).Description : string.Empty,
                                                                    detail.Qty ?? 0,
                                                                    detail.OrderQty, detail.InvoicedQty, detail.BackorderQty,
                                                                    detail.Cost, detail.ExtendedCost, logo, image));
            }

            // GL entries with a null or zero value are skipped. The rest use their description and
            // value, with zero quantities and cost.
            foreach (var saleGl in invTransfer.GLCodes.Where(gl => gl.Value != null && gl.Value != 0))
            {
                LineItems.Add(new WarehouseInvTransferSheetLineItem("GL Code", "", "", saleGl.Description, "", 0, 0, 0, 0,
                                                                    0.0m, (decimal)saleGl.Value, logo, image));
            }
        }
    }
}
