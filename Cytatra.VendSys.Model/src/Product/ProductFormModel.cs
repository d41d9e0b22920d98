/*
 * Gathers a product and its related lists for editing, and flattens several of those lists into
 * XML strings for saving. Each Get...Xml method wraps its rows in a root element, writes one
 * short-tagged element per row, and returns "<root></root>" when the list is null. Booleans come
 * out as "1"/"0" in the package XML but as "True"/"False" in the supplier and warehouse XML.
 * Free-text values pass through SecurityElement.Escape, numbers are written unescaped, and null
 * values become empty elements.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;

namespace Cytatra.VendSys.Model.Product
{
    public class ProductFormModel
    {
        #region "Getters"

        public ProductModel Product { get; set; }
        public BindingList<PackageModel> Packages { get; set; }
        public BindingList<ProductPackageModel> ProductPackages { get; set; }
        public BindingList<ProductBarcodeModel> ProductBarcodes { get; set; }
        public IList<ProductWarehousesModel> Warehouses { get; set; }
        public IList<Inventory.WarehouseSectionModel> WarehouseSections { get;set;}
        public BindingList<ProductSuppliersModel> Suppliers { get; set; }
        public BindingList<ProductCommissaryIngredientModel> CommissaryIngredients { get; set; }
        public BindingList<ProductCommissaryLaborTaskModel> CommissaryLaborTasks { get; set; }
        public BindingList<BrandModel> Brands { get; set; }
        public BindingList<ProductFamilyEnabledModel> Families { get; set; }
        public BindingList<ProductModel> DepositProducts { get; set; }
        public bool AllowPackUnitOfOne { get; set; }
        #endregion

        #region Serialized lists for saving 

        public string GetPackagesXml()
        {
            // Starting the buffer with the opening tag means the closing tag appended after the
            // loop always pairs with it, even for a null list.
            StringBuilder xml = new StringBuilder("<root>");

            if (this.ProductPackages != null)
            {
                foreach (ProductPackageModel row in this.ProductPackages)
                {
                    // A null Id or Contains_PackageId formats as empty text, giving for example
                    // <id></id>; the three bools are mapped to "1" or "0" by hand.
                    xml.AppendFormat("<pp><id>{0}</id><packageId>{1}</packageId><units>{2}</units><contains_PackageId>{3}</contains_PackageId><active>{4}</active><isDefault>{5}</isDefault><hideFromCustomer>{6}</hideFromCustomer></pp>",
                        row.Id,
                        row.PackageId,
                        row.Units,
                        row.Contains_PackageId,
                        row.Active ? "1" : "0",
                        row.Default ? "1" : "0",
                        row.HideFromCustomer ? "1" : "0");
                }
            }


            xml.Append("</root>");

            return xml.ToString();
        }

        public string GetBarcodesXml()
        {
            StringBuilder xml = new StringBuilder("<root>");

            if (this.ProductBarcodes != null)
            {
                foreach (ProductBarcodeModel row in this.ProductBarcodes)
                {
                    // The barcode is the only escaped value: SecurityElement.Escape turns
                    // characters such as & and < into entities, so "A&B" is written as A&amp;B,
                    // and a null barcode gives an empty element. IsDeleted keeps its default
                    // formatting, not the 1/0 mapping used for packages.
                    xml.AppendFormat("<b><productId>{0}</productId><productPackageId>{1}</productPackageId><barcode>{2}</barcode><isDeleted>{3}</isDeleted></b>",
                        row.ProductId,
                        row.ProductPackageId,
                        System.Security.SecurityElement.Escape(row.Barcode),
                        row.IsDeleted);
                }
            }


            xml.Append("</root>");

            return xml.ToString();
        }

        /// <summary>
        /// Active and IsPreferred are bool and are formatted with default ToString, so they come
        /// out as "True"/"False", not "1"/"0" as in the package XML. Null UnitPrice or rebate
        /// values become empty elements. Decimals use the invariant culture, so 1.25 stays "1.25"
        /// under a comma-decimal culture.
        /// </summary>
        public string GetSupplierProductsXml()
        {
            StringBuilder xml = new StringBuilder("<root>");

            if (this.Suppliers != null)
            {
                // The row's ProductId and the display-only Warehouse and Supplier names are not
                // written; each element carries WarehouseId, SupplierId and ProductPackageId
                // instead.
                foreach (ProductSuppliersModel row in this.Suppliers)
                {
                    xml.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, "<sp><warehouseId>{0}</warehouseId><supplierId>{1}</supplierId><supplierProductCode>{2}</supplierProductCode><productPackageId>{3}</productPackageId><price>{4}</price><active>{5}</active><isPreferred>{6}</isPreferred><safetyDays>{7}</safetyDays><supplierRebatePercent>{8}</supplierRebatePercent><supplierRebateAmount>{9}</supplierRebateAmount></sp>",
                        row.WarehouseId,
                        row.SupplierId,
                        System.Security.SecurityElement.Escape(row.SupplierProductCode),
                        row.ProductPackageId,
                        row.UnitPrice,
                        row.Active,
                        row.IsPreferred,
                        row.SafetyDays,
                        row.SupplierRebatePercent,
                        row.SupplierRebateAmount);
                }
            }


            xml.Append("</root>");

            return xml.ToString();
        }

        public string GetWarehouseProductsXml()
        {
            StringBuilder xml = new StringBuilder("<root>");

            if (this.Warehouses != null)
            {
                foreach (ProductWarehousesModel row in this.Warehouses)
                {
                    // Invariant culture keeps a dot separator in DefaultPrice and Cost; null
                    // prices, section id or Par give empty elements, and the four flags come out
                    // as True/False. Location is escaped as free text, and DateAdded is formatted
                    // by International.FormatUSDateTime, not by this format string.
                    xml.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, "<wp><warehouseId>{0}</warehouseId><defaultPrice>{1}</defaultPrice><cost>{2}</cost><active>{3}</active><canBePurchased>{4}</canBePurchased><canBeRequisitioned>{5}</canBeRequisitioned><availableForOCS>{6}</availableForOCS><productPackageId>{7}</productPackageId><warehouseSectionId>{8}</warehouseSectionId><location>{9}</location><dateAdded>{10}</dateAdded><par>{11}</par></wp>",
                        row.WarehouseId,
                        row.DefaultPrice,
                        row.Cost,
                        row.Active,
                        row.CanBePurchased,
                        row.CanBeRequisitioned,
                        row.AvailableForOCS,
                        row.ProductPackageId,
                        row.WarehouseSectionId,
                        System.Security.SecurityElement.Escape(row.Location),
                       Cytatra.VendSys.Core.International.FormatUSDateTime(row.DateAdded),
                       row.Par);
                }
            }

            xml.Append("</root>");

            return xml.ToString();
        }

        public string GetCommissaryIngredientsXml()
        {
            StringBuilder xml = new StringBuilder("<root>");

            if (this.CommissaryIngredients != null)
            {
                // Rows whose IngredientProductId is null are skipped, so three rows with one unset
                // ingredient yield two ip elements; the rest use the invariant culture.
                foreach (ProductCommissaryIngredientModel row in this.CommissaryIngredients.Where(ci => ci.IngredientProductId.HasValue))
                {
                    xml.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, "<ip><productId>{0}</productId><qty>{1}</qty><wastePercent>{2}</wastePercent><active>{3}</active></ip>",
                        row.IngredientProductId,
                        row.QtyRequired,
                        row.WastePercent,
                        row.Active);
                }
            }


            xml.Append("</root>");

            return xml.ToString();
        }

        public string GetCommissaryLaborTasksXml()
        {
            StringBuilder xml = new StringBuilder("<root>");

            if (this.CommissaryLaborTasks != null)
            {
                // Rows without a LaborTaskId are skipped, as with unset ingredients.
                foreach (ProductCommissaryLaborTaskModel row in this.CommissaryLaborTasks.Where(lt => lt.LaborTaskId.HasValue))
                {
                    // No format provider is passed, unlike the ingredient XML, so any
                    // culture-sensitive value here follows the current culture.
                    xml.AppendFormat("<lt><laborTaskId>{0}</laborTaskId><isVariable>{1}</isVariable><timeRequired>{2}</timeRequired><active>{3}</active></lt>",
                        row.LaborTaskId,
                        row.IsVariable,
                        row.TimeRequired,
                        row.Active);
                }
            }


            xml.Append("</root>");

            return xml.ToString();
        }

        public string GetProductFamiliesXml()
        {
            StringBuilder xml = new StringBuilder("<root>");

            if (this.Families != null)
            {
                // Only families with Enabled set are written, by Id alone: with families 4 and 7
                // where only 7 is enabled, the result is
                // <root><pf><familyId>7</familyId></pf></root>.
                foreach (ProductFamilyEnabledModel row in this.Families.Where(f => f.Enabled))
                {
                    xml.AppendFormat("<pf><familyId>{0}</familyId></pf>", row.Id);
                }
            }

            xml.Append("</root>");

            return xml.ToString();
        }
		#endregion

	}

}
