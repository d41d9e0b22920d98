/*
 * Builds the lines of an inventory transfer sheet from a data set's Product, ProductCategory,
 * ProductPackage and WarehouseSection tables. Only products with a non-zero quantity become lines.
 * Each line is joined by Id to its category, package and warehouse section descriptions. The
 * optional Number, ProductTemp and ProductLot columns are used when the Product table has them;
 * otherwise those values are left empty or null.
 */
namespace Cytatra.VendSys.UserInterface
{
    using System;
    using System.Collections.Generic;
    using System.Data;

    public class InvTransferSheet
    {
        public List<InvTransferSheetLineItem> LineItems = new List<InvTransferSheetLineItem>();

        public InvTransferSheet(DataSet dsInvTransfer)
        {
            DataTable dtProducts = dsInvTransfer.Tables["Product"];
            DataTable dtCategories = dsInvTransfer.Tables["ProductCategory"];
            DataTable dtPackages = dsInvTransfer.Tables["ProductPackage"];
            DataTable dtWarehouseSections = dsInvTransfer.Tables["WarehouseSection"];

            // Rows.Find needs a primary key, so Id is set as the key on each lookup table that has
            // none; a key that is already set is kept.
            if (dtCategories.PrimaryKey.Length == 0)
                dtCategories.PrimaryKey = new DataColumn[] { dtCategories.Columns["Id"] };

            if (dtPackages.PrimaryKey.Length == 0)
                dtPackages.PrimaryKey = new DataColumn[] { dtPackages.Columns["Id"] };

            if (dtWarehouseSections.PrimaryKey.Length == 0)
                dtWarehouseSections.PrimaryKey = new DataColumn[] { dtWarehouseSections.Columns["Id"] };

            // The Select filter runs in the table itself, so a null Qty is skipped rather than
            // treated as zero.
            foreach (DataRow product in dtProducts.Select("Qty is not null and Qty <> 0"))
            {
                //Only include products that actually have a non-zero qty in the worksheet
                bool numberColumnExists = false;
                if (dtProducts.Columns.Contains("Number"))
                {
                    numberColumnExists = true;
                }

                bool includeTemperatureColumn = false;
                if (dtProducts.Columns.Contains("ProductTemp"))
                {
                    includeTemperatureColumn = true;
                }

                bool includeLotNumberColumn = false;
                if (dtProducts.Columns.Contains("ProductLot"))
                {
                    includeLotNumberColumn = true;
                }

                if (!product.IsNull("Qty") && (int)product["Qty"] != 0)
                {
                    // If a category Id has no row, Find returns null and the indexer throws, so
                    // every listed product needs a matching category. A missing warehouse section
                    // or package falls back to an empty string instead.
                    string category = (string)dtCategories.Rows.Find(product["ProductCategoryId"])["Description"];

                    string warehouseSection = dtWarehouseSections.Rows.Find(product["WarehouseSectionId"]) == null ? "" :
                        (string)dtWarehouseSections.Rows.Find(product["WarehouseSectionId"])["Description"];

                    DataRow packageRow = dtPackages.Rows.Find(product["ProductPackageId"]);

                    string package = "";

                    if (packageRow != null)
                    {
                        package = (string)packageRow["Description"];
                    }

                    // Group, Number, Description and Location go through ToString, so a DBNull
                    // becomes an empty string. Cost and ExtendedCost are cast directly and must be
                    // non-null decimals.
                    LineItems.Add(new InvTransferSheetLineItem(category, product["Group"].ToString(), numberColumnExists ? product["Number"].ToString() : "",
                        product["Description"].ToString(), package, (int)product["Qty"], (decimal)product["Cost"],
                        (decimal)product["ExtendedCost"], warehouseSection, product["Location"].ToString(),
                        includeTemperatureColumn && !Convert.IsDBNull(product["ProductTemp"]) ? (decimal)product["ProductTemp"] : (decimal?)null,
                        includeLotNumberColumn && !Convert.IsDBNull(product["ProductLot"]) ? (string)product["ProductLot"] : null));
                }
            }
        }
    }
}
