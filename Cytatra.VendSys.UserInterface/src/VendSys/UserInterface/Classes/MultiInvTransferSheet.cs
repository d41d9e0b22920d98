/*
 * Flattens several inventory transfer data sets into one list of sheet line items. For each data
 * set the constructor reads the header row and works out source and destination labels from which
 * warehouse and route ids are set. It then makes sure the lookup tables have a primary key and
 * adds one item per product row with a nonzero quantity, resolving category, package and warehouse
 * section descriptions by id. Items keep the order of the data sets and, within each one, the
 * order Select returns.
 */
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using Cytatra.VendSys.Model.Enums;
using DataRowExtensions = System.Data.DataRowExtensions;

namespace Cytatra.VendSys.UserInterface.Classes
{
    public class MultiInvTransferSheet
    {
        /// <summary>
        /// Filled only by the constructor. Its starting capacity is the number of data sets, though
        /// each set can add many items.
        /// </summary>
        public List<MultiInvTransferSheetLineItem> LineItems { get; set; }

        public MultiInvTransferSheet(IList<DataSet> dsInvTransfers)
        {
            LineItems = new List<MultiInvTransferSheetLineItem>(dsInvTransfers.Count);

            foreach (var dsInvTransfer in dsInvTransfers)
            {
                // Each data set needs InvTransfer, Product, ProductCategory, ProductPackage and
                // WarehouseSection tables, and only the first InvTransfer row is read. Source and
                // Destination tables are also needed when a label is looked up below.
                var invTransferRow = dsInvTransfer.Tables["InvTransfer"].Rows[0];
                var dtLineItems = dsInvTransfer.Tables["Product"];
                var dtProductCategories = dsInvTransfer.Tables["ProductCategory"];
                var dtProductPackages = dsInvTransfer.Tables["ProductPackage"];
                var dtWarehouseSections = dsInvTransfer.Tables["WarehouseSection"];

                // TransferDate and Id must be non-null, or Field throws.
                var transferDate = DataRowExtensions.Field<DateTime>(invTransferRow, "TransferDate");
                var transferId = DataRowExtensions.Field<int>(invTransferRow, "Id");
                // The enum name gets a space between each lower-case letter and a following
                // capital, so CustomerSalesInvoice becomes "Customer Sales Invoice". A byte with
                // no named member yields its number as text.
                var transferType = Regex.Replace(((TransferType)DataRowExtensions.Field<byte>(invTransferRow, "TransferTypeId")).ToString(), "([a-z])([A-Z])", "$1 $2");

                // These four labels stay empty when neither id pairing below matches, for example
                // when only route ids are set.
                var transferQtyType = "";
                var transferQty = "";
                var transferQtyTypePrefix = "";
                var transferQtyPrefix = "";

                //source warehouse id is filled when not a usage
                var source_warehouseId = DataRowExtensions.Field<int?>(invTransferRow, "Source_WarehouseId");

                //source route is only set when a usage, but cannot be null in all other scenarios
                var source_routeId = DataRowExtensions.Field<int?>(invTransferRow, "Source_RouteId");

                //destination warehouse id is filled for bic transactions
                var dest_warehouseId = DataRowExtensions.Field<int?>(invTransferRow, "Dest_WarehouseId");

                //dest route is filled when not going to a bic
                var dest_routeId = DataRowExtensions.Field<int?>(invTransferRow, "Dest_RouteId");

                //source to be warehouse if from warehouse, or route if from usage
                if (source_warehouseId != null && dest_routeId != null)
                {
                    // Rows.Find needs a primary key on Source and Destination and returns null for
                    // an absent id, and Field then throws on the null row.
                    transferQtyTypePrefix = "Warehouse: ";
                    transferQtyType = DataRowExtensions.Field<string>(dsInvTransfer.Tables["Source"].Rows.Find(source_warehouseId), "Description");

                    transferQtyPrefix = "Route: ";
                    transferQty = DataRowExtensions.Field<string>(dsInvTransfer.Tables["Destination"].Rows.Find(dest_routeId), "Description");
                }
                else if (source_routeId != null && dest_warehouseId != null)
                {
                    // The warehouse-to-route test runs first, so a header with all four ids set
                    // takes that branch, not this one.
                    transferQtyTypePrefix = "Route: ";
                    transferQtyType = DataRowExtensions.Field<string>(dsInvTransfer.Tables["Source"].Rows.Find(source_routeId), "Description");

                    transferQtyPrefix = "Warehouse: ";
                    transferQty = DataRowExtensions.Field<string>(dsInvTransfer.Tables["Destination"].Rows.Find(dest_warehouseId), "Description");
                }

                // Find below needs a primary key, so Id is set as the key when the table arrived
                // without one.
                if (dtProductCategories.PrimaryKey.Length == 0)
                {
                    dtProductCategories.PrimaryKey = new[] { dtProductCategories.Columns["Id"] };
                }

                if (dtProductPackages.PrimaryKey.Length == 0)
                {
                    dtProductPackages.PrimaryKey = new[] { dtProductPackages.Columns["Id"] };
                }

                if (dtWarehouseSections.PrimaryKey.Length == 0)
                {
                    dtWarehouseSections.PrimaryKey = new[] { dtWarehouseSections.Columns["Id"] };
                }

                // Select drops null and zero quantities, and the test inside repeats that check,
                // so every selected row is added. Qty must be an int column for the cast below.
                foreach (var row in dtLineItems.Select("Qty is not null and Qty <> 0"))
                {
                    // showNumber depends only on the table's columns, so it is the same for every
                    // row. Without a Number column each item gets an empty number.
                    bool showNumber = false;

                    if (dtLineItems.Columns.Contains("Number"))
                    {
                        showNumber = true;
                    }

                    if (!row.IsNull("Qty") && (int)row["Qty"] != 0)
                    {
                        // A missing category row throws when indexed. A missing section gives an
                        // empty string, and that section is found twice, once for the null test
                        // and once for its description.
                        var productCategory = (string)dtProductCategories.Rows.Find(row["ProductCategoryId"])["Description"];
                        var warehouseSection = dtWarehouseSections.Rows.Find(row["WarehouseSectionId"]) == null ? "" : (string)dtWarehouseSections.Rows.Find(row["WarehouseSectionId"])["Description"];

                        // A missing package row leaves the package as an empty string.
                        var productPackageRow = dtProductPackages.Rows.Find(row["ProductPackageId"]);
                        var productPackage = "";

                        if (productPackageRow != null)
                        {
                            productPackage = (string)productPackageRow["Description"];
                        }

                        // Qty, Cost and ExtendedCost are cast directly, so they must be non-null
                        // int and decimal values. Group, Number, Description and Location go
                        // through ToString, which turns DBNull into an empty string.
                        // warehouseSection is passed in two argument positions.
                        LineItems.Add(new MultiInvTransferSheetLineItem(
                            productCategory,
                            row["Group"].ToString(),
                            showNumber ? row["Number"].ToString() : "",
                            row["Description"].ToString(),
                            productPackage,
                            (int)row["Qty"],
                            (decimal)row["Cost"],
                            (decimal)row["ExtendedCost"],
                            warehouseSection,
                            row["Location"].ToString(),
                            transferDate,
                            transferType,
                            transferId,
                            transferQtyType,
                            transferQty,
                            transferQtyTypePrefix,
                            transferQtyPrefix,
                            warehouseSection));

                    }

                }
            }
        }
    }
}
