/*
 * Sends purchase transactions to QuickBooks Online as purchase orders and checks that a vendor
 * exists. DoPurchaseExport walks the export's transaction table. For each row not marked Failed,
 * it finds the vendor whose CompanyName equals the account number. It then resolves every row of
 * the export's second table to an item, looking first in the qbItems cache, then querying, and
 * otherwise creating a service item. Finally it adds a purchase order built from those lines. Each
 * recorded failure is a ReturnValue tagged with the first header row's Source, Destination and
 * TransferType.
 */
using Intuit.Ipp.Core;
using Intuit.Ipp.Data;
using Intuit.Ipp.DataService;
using Intuit.Ipp.QueryFilter;
using Cytatra.VendSys.Model.Enums;
using System;
using System.Data;
using System.Linq;

namespace Cytatra.VendSys.Integration.Integrators
{
    public partial class QuickBooksOnlineIntegrator
    {
        /// <summary>
        /// Exports each transaction row as a purchase order, finding the vendor and creating
        /// missing items in the same way as the sales exports; one transaction's failure does not
        /// stop the others.
        /// </summary>
        private IntegrationResult DoPurchaseExport(IExport export)
        {
            ServiceContext qboServiceContext = GetQboServiceContext();

            // Only the first row of the first table is read; its Source, Destination and
            // TransferType label every ReturnValue of this export.
            System.Data.DataRow inHeader = export.Data.Tables[0].Rows[0];

            // Starts as a success; only the two catch blocks set Succeeded to false.
            IntegrationResult intResult = new IntegrationResult(true);

            DataService dataService = new DataService(qboServiceContext);

            // Declared outside the loop so the catch below can report the id of the row being
            // handled.
            int id = 0;
            var rows = export.TransactionTable.Rows;
            for (int i = 0, cnt = rows.Count; i < cnt; i++)
            {
                var dbo = rows[i];
                try
                {
                    id = (int)dbo["Id"];

                    // Rows already marked Failed are skipped without adding any ReturnValue.
                    if ((ExportStatus)dbo["ExportStatusId"] != ExportStatus.Failed)
                    {
                        QueryService<Intuit.Ipp.Data.Vendor> qvs = new QueryService<Intuit.Ipp.Data.Vendor>(qboServiceContext);
                        // The value is escaped before it goes into the query text, and this
                        // escaped form also appears in the not-found message.
                        string accountNumber = EscapeQueryValue(dbo.Field<string>("AccountNumber"));
                        // Vendors are matched on CompanyName equal to the account number, as
                        // customers are.
                        Intuit.Ipp.Data.Vendor vendor = qvs.ExecuteIdsQuery("Select * From Vendor Where CompanyName='" + accountNumber + "' StartPosition 1 MaxResults 1").FirstOrDefault();

                        if (vendor == null)
                        {
                            // A missing vendor adds a failed ReturnValue and moves on to the next
                            // row, but Succeeded is left as it was.
                            intResult.ReturnValues.Add(new ReturnValue(id, false, "Vendor '" + accountNumber + "' not found", (string)inHeader["Source"], (string)inHeader["Destination"], (string)inHeader["TransferType"]));
                            continue;
                        }

                        //start add line items
                        QueryService<Intuit.Ipp.Data.Item> itemQuery = new QueryService<Intuit.Ipp.Data.Item>(qboServiceContext);
                        // Sized to the second table's row count; the same rows make the lines of
                        // every purchase order in this export.
                        Intuit.Ipp.Data.Line[] lines = new Intuit.Ipp.Data.Line[export.Data.Tables[1].Rows.Count];
                        int lineNum = 0;
                        bool itemFailed = false;
                        foreach (System.Data.DataRow row in export.Data.Tables[1].Rows)
                        {
                            string itemName = row.Field<string>("Item");
                            int? qty = row.Field<int?>("Qty");
                            decimal? amount = row.Field<decimal?>("Amount");
                            string comment = row.Field<string>("Description");

                            //caching item lookups to use later
                            Intuit.Ipp.Data.Item item = qbItems.Where(it => it.Name == itemName).FirstOrDefault();
                            // On a cache miss the item is queried by name, and a found item is
                            // kept in qbItems so later lines and transactions skip the query.
                            if (item == null)
                            {
                                item = itemQuery.ExecuteIdsQuery("Select * From Item Where Name='" + EscapeQueryValue(itemName) + "' StartPosition 1 MaxResults 1").FirstOrDefault();
                                if (item != null && !qbItems.Any(it => it.Name == itemName))
                                {
                                    qbItems.Add(item);
                                }
                            }

                            //item not found
                            if (item == null)
                            {
                                //create item
                                Intuit.Ipp.Data.Item newItem = new Intuit.Ipp.Data.Item();
                                newItem.Name = itemName;
                                newItem.Type = ItemTypeEnum.Service;
                                newItem.TypeSpecified = true;
                                //look up expense account
                                QueryService<Intuit.Ipp.Data.Account> accountQuery = new QueryService<Intuit.Ipp.Data.Account>(qboServiceContext);
                                // A new item is a Service item whose expense account is the
                                // account named 'Cost of Goods Sold', or else the first account of
                                // that type.
                                Intuit.Ipp.Data.Account account = accountQuery.ExecuteIdsQuery("Select * From Account Where Name='Cost of Goods Sold' StartPosition 1 MaxResults 1").FirstOrDefault();
                                if (account == null)
                                {
                                    //look up first cost of goods sold account
                                    account = accountQuery.ExecuteIdsQuery("Select * From Account Where AccountType='Cost of Goods Sold' StartPosition 1 MaxResults 1").FirstOrDefault();
                                }
                                newItem.ExpenseAccountRef = new ReferenceType() { name = account.Name, Value = account.Id };
                                try
                                {
                                    // The created item, carrying the Id QuickBooks assigns, is
                                    // cached for later lines.
                                    item = dataService.Add(newItem);
                                    qbItems.Add(item);
                                }
                                catch (Exception ex)
                                {
                                    intResult.ReturnValues.Add(new ReturnValue(id, false, "Error adding item '" + itemName + "' (" + GetQuickBooksErrorMessage(ex) + ")", (string)inHeader["Source"], (string)inHeader["Destination"], (string)inHeader["TransferType"]));
                                    intResult.Succeeded = false;
                                    // A failed add stops building this order: the break leaves the
                                    // item loop, and itemFailed sends the outer loop on to the
                                    // next transaction without adding an order.
                                    itemFailed = true;
                                    break;
                                }
                            }

                            // lineNum counts from 1; it both numbers the line and places it in
                            // lines at lineNum - 1.
                            lineNum = lineNum + 1;
                            Intuit.Ipp.Data.Line newLine = new Intuit.Ipp.Data.Line();

                            newLine.LineNum = lineNum.ToString();
                            newLine.Description = comment;
                            newLine.Amount = amount.GetValueOrDefault();
                            // A null amount is sent as 0 with AmountSpecified false.
                            newLine.AmountSpecified = amount.HasValue;
                            newLine.DetailType = LineDetailTypeEnum.ItemBasedExpenseLineDetail;
                            newLine.DetailTypeSpecified = true;

                            ItemBasedExpenseLineDetail newDetail = new ItemBasedExpenseLineDetail();
                            newDetail.ItemRef = new ReferenceType() { name = item.Name, Value = item.Id };
                            // The unit price is amount divided by quantity: amount 30 and qty 4
                            // give 7.5. A zero quantity gives 0, and a null quantity gives a null
                            // price through the lifted operators.
                            newDetail.AnyIntuitObject = qty != 0 ? amount / qty : (decimal)0;
                            newDetail.ItemElementName = ItemChoiceType.UnitPrice;
                            // A null quantity is sent as 0 with QtySpecified false.
                            newDetail.Qty = qty != null ? (decimal)qty : 0;
                            newDetail.QtySpecified = qty.HasValue;
                            newLine.AnyIntuitObject = newDetail;

                            lines[lineNum - 1] = newLine;
                        }
                        //end add line items
                        if (itemFailed) continue;

                        Intuit.Ipp.Data.PurchaseOrder newOrder = new Intuit.Ipp.Data.PurchaseOrder();
                        newOrder.DocNumber = dbo.Field<string>("RefNumber");
                        // Field<DateTime> needs a non-null InvoiceDate; a null value throws, and
                        // the catch below reports it for this row.
                        newOrder.TxnDate = dbo.Field<DateTime>("InvoiceDate");
                        newOrder.TxnDateSpecified = true;
                        // The vendor is referenced by its Id, with its DisplayName as the name.
                        newOrder.VendorRef = new ReferenceType() { name = vendor.DisplayName, Value = vendor.Id };
                        newOrder.Line = lines;

                        // The returned order is not kept, and a successful row adds no
                        // ReturnValue.
                        dataService.Add(newOrder);
                    }
                }
                catch (Exception ex)
                {
                    // Any other exception fails the whole result and records the QuickBooks
                    // message for this row; the loop then goes on with the next transaction.
                    intResult.Succeeded = false;
                    intResult.ReturnValues.Add(new ReturnValue(id, false, GetQuickBooksErrorMessage(ex), (string)inHeader["Source"], (string)inHeader["Destination"], (string)inHeader["TransferType"]));
                }
            }

            return intResult;
        }

        /// <summary>
        /// Checks that a vendor with this company name exists, in the same way as ValidateAccount.
        /// </summary>
        public bool ValidateVendor(string vendorID, out string errorMessage)
        {
            // errorMessage stays empty when the vendor is found.
            errorMessage = String.Empty;

            try
            {
                ServiceContext qboServiceContext = GetQboServiceContext();
                QueryService<Intuit.Ipp.Data.Vendor> qs = new QueryService<Intuit.Ipp.Data.Vendor>(qboServiceContext);

                // The escaped id is also what the not-found message shows.
                vendorID = EscapeQueryValue(vendorID);
                Intuit.Ipp.Data.Vendor vendor = qs.ExecuteIdsQuery("Select * From Vendor Where CompanyName='" + vendorID + "' StartPosition 1 MaxResults 1").FirstOrDefault();

                if (vendor == null)
                {
                    errorMessage = "Vendor '" + vendorID + "' not found";
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                // Errors from the service context or the query become a false result instead of
                // being thrown.
                errorMessage = GetQuickBooksErrorMessage(ex);
                return false;
            }
        }
    }
}
