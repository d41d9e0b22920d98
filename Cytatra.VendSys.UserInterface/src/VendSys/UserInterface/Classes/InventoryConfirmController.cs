/*
 * Confirms an inventory transfer by optionally exporting it through an integrator, optionally
 * emailing the sales invoice, and then marking it confirmed. ConfirmTransfer either hands its
 * response to ExportTransfer by reference or records that master-invoice accounts are skipped, so
 * all integration results collect in one list. ShouldEmail then gates the email step.
 * ExportTransfer picks a purchase or sales export by transfer type, validates and sends it, and
 * writes an audit record plus the export date on success. It turns one specific COM failure into a
 * message box, and email failures are shown to the user without stopping confirmation.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Cytatra.VendSys.Integration;
using Cytatra.VendSys.Integration.Exports;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Reports;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserInterface.Classes
{
    public class InventoryConfirmController
    {
        /// <summary>
        /// The status becomes Confirmed and Success becomes true whenever no exception escapes,
        /// even if validation failed or the export reported errors. Callers must read
        /// IntegrationResults to learn the export outcome.
        /// </summary>
        public ConfirmTransactionsResponse ConfirmTransfer(int transferId, TransferType transferType, int? masterInvTransferId, bool sendEmail, bool usesMasterInvoice, bool doExport, IIntegrator integrator)
        {
            var result = new ConfirmTransactionsResponse
            {
                IntegrationResults = new List<IntegrationResult>(),
                Success = false
            };

            if (doExport)
            {
                // Export goes through ExportTransfer unless the account uses master invoicing, but
                // customer adjustments are sent there even then.
                if (!usesMasterInvoice || transferType == TransferType.CustomerAdjustment)
                {
                    ExportTransfer(transferId, transferType, masterInvTransferId, usesMasterInvoice, integrator, ref result);
                }
                else
                {
                    // For master-invoice accounts no export is attempted. The purchase export is
                    // loaded only to read Source, Destination and TransferType from its first row,
                    // which must exist.
                    var export = new PurchaseInvoiceExport(transferType == TransferType.VendorPurchaseReturn);
                    export.GetData(transferId);

                    var exportRow = export.Data.Tables[0].Rows[0];

                    result.IntegrationResults.Add(new IntegrationResult(true)
                    {
                        Succeeded = false,
                        Retry = false,
                        ReturnValues = new List<ReturnValue>
                        {
                             new ReturnValue(transferId, false, "Not exported (account uses master invoicing, only master invoices are exported)", (string)exportRow["Source"], (string)exportRow["Destination"], (string)exportRow["TransferType"])
                        }
                    });
                }
            }

            //email invoices if required: the invoice must be a sales invoice or sales return that is not part of a master invoice,
            //or an adjustment
            if (ShouldEmail(transferType, masterInvTransferId, sendEmail, usesMasterInvoice))
            {
                try
                {
                    // The audit record and email date are written only after SendEmail returns. A
                    // throw from any of these three calls lands in the catch and is shown, not
                    // rethrown.
                    SalesInvoicePrintForm.SendEmail(transferType, transferId, false, false);

                    var audit = new SaveAuditModel
                    {
                        TableName = "InvTransfer",
                        Operation = "U",
                        RecordId1 = transferId,
                        StringParam1 = "Email"
                    };

                    ClientProxy.Instance.SaveAudit(audit);
                    // Here the export date argument is null and the email date is the current
                    // local time. ExportTransfer passes them the other way round.
                    ClientProxy.Instance.UpdateInvTransferEmailExportDates(transferId, null, System.DateTime.Now);
                }
                catch (Exception ex)
                {
                    MessageBox.Show($"Error sending sales invoice #{transferId} email ({ex.Message})", "Email Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            // Runs even when export or email failed, but is skipped if an exception escapes
            // ExportTransfer.
            ClientProxy.Instance.UpdateInvTransferStatus(transferId, TransferStatus.Confirmed);

            result.Success = true;

            return result;
        }

        /// <summary>
        /// True only when sendEmail is set and one of two cases holds. Either the type is a sales
        /// invoice or return with no master invoice transfer id on an account without master
        /// invoicing, or the type is a customer adjustment. For example, a sales invoice with
        /// masterInvTransferId 12 gives false, while an adjustment on a master-invoice account
        /// gives true.
        /// </summary>
        public static bool ShouldEmail(TransferType transferType, int? masterInvTransferId, bool sendEmail, bool usesMasterInvoice)
        {
            return sendEmail &&
                    (((transferType == TransferType.CustomerSalesInvoice || transferType == TransferType.CustomerSalesReturn) && (masterInvTransferId == null)) ||
                       transferType == TransferType.CustomerAdjustment) && (!usesMasterInvoice || transferType == TransferType.CustomerAdjustment);

        }

        /// <summary>
        /// Works on the caller's response when one is given and otherwise on a new one, and returns
        /// that same object. ConfirmTransfer ignores the return value and sees the changes through
        /// the shared reference.
        /// </summary>
        internal ConfirmTransactionsResponse ExportTransfer(int transferId, TransferType transferType, int? masterInvTransferId, bool usesMasterInvoice, IIntegrator integrator, ref ConfirmTransactionsResponse inResponse)
        {
            var confirmResult = new ConfirmTransactionsResponse
            {
                IntegrationResults = new List<IntegrationResult>(),
                Success = false
            };

            if (inResponse != null)
            {
                confirmResult = inResponse;
            }

            // The flag is set before validation and export and remains false on the integrator
            // after this method returns.
            integrator.ShowExceptions = false;

            // Set only in the two branches that call DoExport. It decides whether a result is
            // reported after the branches.
            var isExport = false;

            IntegrationResult result = null;

            #region decide is export or user copy

            // Vendor purchase invoices and returns are exported whatever usesMasterInvoice says.
            // The constructor flag is true only for a return.
            if (transferType == TransferType.VendorPurchaseInvoice || transferType == TransferType.VendorPurchaseReturn)
            {
                isExport = true;
                var export = new PurchaseInvoiceExport(transferType == TransferType.VendorPurchaseReturn);
                export.GetData(transferId);
                try
                {
                    // A failed validation returns at once with Success false, before any export or
                    // audit, so nothing is recorded for that attempt.
                    if (!integrator.ValidateData(transferId, export))
                    {
                        //return here, as it is quite easy to resolve most data validation problems and return and complete
                        confirmResult.Success = false;
                        return confirmResult;
                    }

                    result = integrator.DoExport(export);

                    // Only this purchase path stores the first return value's error message in the
                    // audit. The sales path records just success or failure.
                    var audit = new SaveAuditModel
                    {
                        TableName = "InvTransfer",
                        Operation = "U",
                        RecordId1 = transferId,
                        StringParam1 = "Export",
                        StringParam2 = (result.Succeeded ? "Success" : "Failed"),
                        StringParam3 = (result.ReturnValues.Count > 0) ? result.ReturnValues.First().ErrorMessage : null
                    };

                    ClientProxy.Instance.SaveAudit(audit);


                    if (result.Succeeded)
                    {
                        ClientProxy.Instance.UpdateInvTransferEmailExportDates(transferId, System.DateTime.Now, null);
                    }

                }
                catch (COMException ex)
                {
                    // Only a COM error whose text contains this identifier is handled, with a
                    // message and an unsuccessful return. Other COM errors and all non-COM
                    // exceptions propagate to the caller.
                    if (ex.ToString().Contains("BF97F9A2-A475-4F26-9B5B-3A14F02D9824"))
                    {
                        MessageBox.Show("The QuickBooks integration failed, ensure that the QBFC API is installed and try again.", "QuickBooks", MessageBoxButtons.OK);
                        confirmResult.Success = false;
                        return confirmResult;
                    }
                    throw;
                }
            }
            else if (((transferType == TransferType.CustomerSalesInvoice || transferType == TransferType.CustomerSalesReturn) && !usesMasterInvoice) ||
                        transferType == TransferType.CustomerAdjustment && usesMasterInvoice)
            {
                // && binds before ||, so sales invoices and returns reach here only without master
                // invoicing, and adjustments only with it. An adjustment on an account without
                // master invoicing matches no branch and adds no result entry.
                isExport = true;
                var export = new SalesInvoiceExport(transferType == TransferType.CustomerSalesReturn);
                export.GetData(transferId);
                try
                {
                    //check account validation
                    if (!integrator.ValidateData(transferId, export))
                    {
                        //return here, as it is quite easy to resolve most data validation problems and return and complete
                        confirmResult.Success = false;
                        return confirmResult;
                    }

                    result = integrator.DoExport(export);

                    var audit = new SaveAuditModel
                    {
                        TableName = "InvTransfer",
                        Operation = "U",
                        RecordId1 = transferId,
                        StringParam1 = "Export",
                        StringParam2 = (result.Succeeded ? "Success" : "Failed")
                    };

                    ClientProxy.Instance.SaveAudit(audit);

                    if (result.Succeeded)
                    {
                        ClientProxy.Instance.UpdateInvTransferEmailExportDates(transferId, System.DateTime.Now, null);
                    }

                }
                catch (COMException ex)
                {
                    if (ex.ToString().Contains("BF97F9A2-A475-4F26-9B5B-3A14F02D9824"))
                    {
                        MessageBox.Show("The QuickBooks integration failed, ensure that the QBFC API is installed and try again.", "QuickBooks", MessageBoxButtons.OK);
                        confirmResult.Success = false;
                        return confirmResult;
                    }
                    throw;
                }

            }
            else if (usesMasterInvoice) //uses master invoice, don't send, just log
            {
                // Reached for master-invoice accounts whose type matched neither branch above.
                // Only a not-exported entry is added, and isExport stays false.
                var export = new PurchaseInvoiceExport(transferType == TransferType.VendorPurchaseReturn);
                export.GetData(transferId);

                var exportRow = export.Data.Tables[0].Rows[0];

                confirmResult.IntegrationResults.Add(new IntegrationResult(true)
                {
                    Succeeded = false,
                    Retry = false,
                    ReturnValues = new List<ReturnValue>
                    {
                         new ReturnValue(transferId, false, "Not exported (account uses master invoicing, only master invoices are exported)", (string)exportRow["Source"], (string)exportRow["Destination"], (string)exportRow["TransferType"])
                    }
                });
            }

            #endregion

            //the returned result object will be used
            if (isExport)
            {
                // Every path that sets isExport either assigns result from DoExport or returns
                // first, so result has been assigned here.
                if (result.Succeeded)
                {

                    // On success the integrator's own result is replaced by a built entry with the
                    // message Success. Its Source, Destination and TransferType come from the
                    // purchase export's first row whatever the transfer type.
                    var export = new PurchaseInvoiceExport(transferType == TransferType.VendorPurchaseReturn);
                    export.GetData(transferId);

                    //build a response manually to display a slightly different message
                    System.Data.DataRow exportRow = export.Data.Tables[0].Rows[0];
                    confirmResult.IntegrationResults.Add(new IntegrationResult(true)
                    {
                        ReturnValues = new List<ReturnValue>
                        {
                            new ReturnValue(transferId, true, "Success", (string)exportRow["Source"], (string)exportRow["Destination"], (string)exportRow["TransferType"])
                        }
                    });
                }
                else
                {
                    //just copy the result, as we have errors
                    confirmResult.IntegrationResults.Add(result);
                    // The integrator's result is added as it is. On the success path Success is
                    // left unchanged.
                    confirmResult.Success = false;
                }
            }

            return confirmResult;
        }

        /// <summary>
        /// Outcome handed back to the caller. Both methods above create the results list before
        /// adding to it.
        /// </summary>
        public class ConfirmTransactionsResponse
        {
            public bool Success { get; set; }
            public List<IntegrationResult> IntegrationResults { get; set; }
        }
    }
}
