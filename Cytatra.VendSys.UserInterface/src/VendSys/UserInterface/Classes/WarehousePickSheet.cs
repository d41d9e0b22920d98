/*
 * Turns a DataSet of pick sheets into objects for printing. Each row of table 0 becomes a
 * WarehousePickSheet, and its items come from that row's child rows through the first child
 * relation of the table. A product filter can be pushed to every sheet, and it then shapes each
 * sheet's visible line items and quantity totals.
 */
using Cytatra.VendSys.Core.Barcodes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Cytatra.VendSys.UserInterface.Classes
{
    public class WarehousePickSheetList : List<WarehousePickSheet>
    {
        public WarehousePickSheetList(DataSet dsPicks)
        {
            foreach (DataRow dr in dsPicks.Tables[0].Rows)
            {
                this.Add(new WarehousePickSheet(dr));
            }
        }

        /// <summary>
        /// Write-only. It copies the same filter to every sheet already in the list, and sheets
        /// added later keep their own filter.
        /// </summary>
        public string FilterProduct
        {
            set
            {
                foreach (WarehousePickSheet pickSheet in this)
                {
                    pickSheet.FilterProduct = value;
                }
            }
        }
    }

    public class WarehousePickSheet
    {
        #region Properties

        public int Id { get; set; }
        public byte[] BarcodeImage { get; set; }
        public string Warehouse { get; set; }
        public string Section { get; set; }
        public string Route { get; set; }
        public string AccountNumber { get; set; }
        public string AccountName { get; set; }
        public string Location { get; set; }
        public string Address { get; set; }
        public DateTime DeliveryDate { get; set; }
        public bool IsInvoice { get; set; }

        /// <summary>
        /// These totals add up only the filtered LineItems, so they change with FilterProduct and
        /// leave out items with no pick quantity.
        /// </summary>
        public int OrderQty
        {
            get { return LineItems.Sum(l => l.OrderQty); }
        }
        
        /// <summary>
        /// Counts null on-hand quantities as zero, so it never returns null despite the nullable
        /// type.
        /// </summary>
        public int? QtyOnHand
        {
            get { return LineItems.Sum(l => l.QtyOnHand ?? 0); }
        }

        public int PickQty
        {
            get { return LineItems.Sum(l => l.PickQty); }
        }

        public string FilterProduct { get; set; }
        
        private List<WarehousePickSheetItem> items;
        /// <summary>
        /// Returns the unfiltered items, including those with zero PickQty.
        /// </summary>
        public List<WarehousePickSheetItem> GetItems()
        {
            return items;
        }
        /// <summary>
        /// Each read builds a new list of items whose Description exactly equals FilterProduct, or
        /// all items when the filter is null or empty, and whose PickQty is positive. Edits to that
        /// list do not reach the stored items, while the setter replaces them entirely.
        /// </summary>
        public List<WarehousePickSheetItem> LineItems
        {
            get { return items.Where(i => (i.Description == FilterProduct || String.IsNullOrEmpty(FilterProduct)) && i.PickQty > 0).ToList(); }
            set { items = value; }
        }
        #endregion

        public WarehousePickSheet(DataRow dr)
        {
            Id = dr.Field<int>("Id");
            // The barcode encodes the sheet Id as decimal text.
            BarcodeImage = new BarcodeHelper().GetBarcodeByteArray(Id.ToString());
            Warehouse = dr.Field<string>("Warehouse");
            Section = dr.Field<string>("Section");
            Route = dr.Field<string>("Route");
            AccountNumber = dr.Field<string>("AccountNumber");
            AccountName = dr.Field<string>("AccountName");
            Location = dr.Field<string>("Location");
            Address = dr.Field<string>("Address");
            DeliveryDate = dr.Field<DateTime>("DeliveryDate");
            IsInvoice = dr.Field<bool>("IsInvoice");

            items = new List<WarehousePickSheetItem>();
            // Table 0 must have at least one child relation, and the first one links a sheet to
            // its items.
            foreach (DataRow itemRow in dr.GetChildRows(dr.Table.ChildRelations[0]))
            {
                items.Add(new WarehousePickSheetItem() {
                    PickSheetId = this.Id,
                    InvTransferDetailId = itemRow.Field<int>("InvTransferDetailId"),
                    ProductNumber = itemRow.Field<string>("ProductNumber"),
                    Description = itemRow.Field<string>("Description"),
                    OrderQty = itemRow.Field<int>("OrderQty"),
                    InvoicedQty = itemRow.Field<int?>("InvoicedQty"),
                    QtyOnHand = itemRow.Field<int?>("QtyOnHand"),
                    PickQty = itemRow.Field<int>("PickQty")
                });
            }
        }
    }

    public class WarehousePickSheetItem
    {
        public int PickSheetId { get; set; }
        public int InvTransferDetailId { get; set; }
        public string ProductNumber { get; set; }
        public string Description { get; set; }
        public int OrderQty { get; set; }
        public int? InvoicedQty { get; set; }
        public int? QtyOnHand { get; set; }
        public int PickQty { get; set; }
    }
}
