/*
 * Sends sales invoices and sales credits to Sage X3 as CSV files over SFTP. DoExport sends only
 * those two export types to DoSalesInvoiceExport and returns NotSupported for every other type.
 * That method writes one CSV file per transaction row not yet marked Exported into the temp folder
 * and uploads it using connection values read from Settings. It records each failure in the shared
 * IntegrationResult and raises OnExportProgressChanged after every row. The export's Data must
 * already be loaded, because the first row of table 0 supplies the Source, Destination and
 * TransferType attached to error entries.
 */
using Cytatra.VendSys.Integration.Errors;
using Cytatra.VendSys.Model.Enums;
using static Cytatra.VendSys.Core.Security;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Data;
using Renci.SshNet;

namespace Cytatra.VendSys.Integration.Integrators
{
    public class SageX3Integrator : IIntegrator
    {
        /// <summary>
        /// Settings keys for the SFTP connection; each property below throws ApplicationException
        /// when its key is absent, so a missing entry surfaces during the upload step.
        /// </summary>
        private const string SFTP_SERVER_SETTING = "SageX3.sftp.server";
        private const string SFTP_PORT_SETTING = "SageX3.sftp.port";
        private const string SFTP_USERNAME_SETTING = "SageX3.sftp.username";
        private const string SFTP_PASSWORD_SETTING = "SageX3.sftp.password";
        private const string SFTP_REMOTEPATH_SETTING = "SageX3.sftp.remotepath";

        private string SFtpServer
        {
            get
            {
                if (!Settings.ContainsKey(SFTP_SERVER_SETTING))
                {
                    throw new ApplicationException("SFTP settings not configured, please contact QuameZo support");
                }

                return Settings[SFTP_SERVER_SETTING];
            }
        }

        private int SFtpPort
        {
            get
            {
                if (!Settings.ContainsKey(SFTP_PORT_SETTING))
                {
                    throw new ApplicationException("SFTP settings not configured, please contact QuameZo support");
                }

                // int.Parse throws FormatException when the stored port is not numeric.
                return int.Parse(Settings[SFTP_PORT_SETTING]);
            }
        }

        private string SFtpUsername
        {
            get
            {
                if (!Settings.ContainsKey(SFTP_USERNAME_SETTING))
                {
                    throw new ApplicationException("SFTP settings not configured, please contact QuameZo support");
                }

                return Settings[SFTP_USERNAME_SETTING];
            }
        }

        private string SFtpPassword
        {
            get
            {
                if (!Settings.ContainsKey(SFTP_PASSWORD_SETTING))
                {
                    throw new ApplicationException("SFTP settings not configured, please contact QuameZo support");
                }

                return Settings[SFTP_PASSWORD_SETTING];
            }
        }

        /// <summary>
        /// Concatenated directly with the file name, so the value needs a trailing separator.
        /// </summary>
        private string SFtpRemotePath
        {
            get
            {
                if (!Settings.ContainsKey(SFTP_REMOTEPATH_SETTING))
                {
                    throw new ApplicationException("SFTP settings not configured, please contact QuameZo support");
                }

                return Settings[SFTP_REMOTEPATH_SETTING];
            }
        }

        #region IIntegration Members

        public string Name
        {
            get { return "Sage X3"; }
        }

        public bool ShowExceptions { get; set; }

        public event ExportProgressEventHandler OnExportProgressChanged;

        public IntegrationResult DoExport(IExport export)
        {
            // Starts as succeeded; it is passed by reference so DoSalesInvoiceExport adds its
            // entries to this same object.
            var result = new IntegrationResult(true);

            // Never updated in this method, so an error entry built by the catch below carries id
            // 0.
            var exportId = 0; // default no export

            // Read outside the try, so a missing table or row throws to the caller instead of
            // becoming a failed result.
            var dr = export.Data.Tables[0].Rows[0];

            try
            {
                switch (export.ExportType)
                {
                    case Model.Enums.ExportType.CommissionAllocation:
                        return IntegrationResult.NotSupported;
                    case Model.Enums.ExportType.GeneralLedger:
                        return IntegrationResult.NotSupported;
                    case Model.Enums.ExportType.PurchaseCredit:
                        return IntegrationResult.NotSupported;
                    case Model.Enums.ExportType.PurchaseInvoice:
                        return IntegrationResult.NotSupported;
                    case Model.Enums.ExportType.RouteAssetRentalAllocation:
                        return IntegrationResult.NotSupported;
                    case Model.Enums.ExportType.RouteRoyaltyAllocation:
                        return IntegrationResult.NotSupported;
                    case Model.Enums.ExportType.SalesInvoice:
                    case Model.Enums.ExportType.SalesCredit:
                        // Invoices and credits share one path; the credit distinction is not
                        // written to the CSV, only the sign of the line values is.
                        return DoSalesInvoiceExport(export, ref result);
                    default:
                        return IntegrationResult.NotSupported;
                }
            }
            catch (Exception ex)
            {
                // The error form is shown only when ShowExceptions is set; otherwise the result is
                // always the non-retry failure below.
                var dialogResult = DialogResult.None;

                if (ShowExceptions)
                { dialogResult = IntegratorErrorForm.Display(ex); }

                // If the user chooses Retry, returns a different failed result that carries only
                // the message.
                if (dialogResult == DialogResult.Retry)
                { return new IntegrationResult(false, true, ex.Message); }

                // Otherwise returns one failed entry that uses header-row fields; the string casts
                // throw if any of them is DBNull.
                return new IntegrationResult(false)
                {
                    ReturnValues = 
                    { 
                        new ReturnValue
                        (
                            exportId,
                            false,
                            ex.Message,
                            (string)dr["Source"],
                            (string)dr["Destination"],
                            (string)dr["TransferType"]
                        )
                    }
                };
            }
        }

        /// <summary>
        /// Handles each transaction row independently, so one failed row does not stop the rest.
        /// </summary>
        private IntegrationResult DoSalesInvoiceExport(IExport export, ref IntegrationResult result)
        {
            // Resets the flag, so an earlier success state in the shared result does not carry
            // over.
            result.Succeeded = true;
            var exportId = 0;
            // The row count is taken once and also serves as the progress total.
            var numInvs = export.TransactionTable.Rows.Count;

            var dr = export.Data.Tables[0].Rows[0];

            for (var rec = 0; rec < numInvs; rec++)
            {
                var tranRow = export.TransactionTable.Rows[rec];
                // Set before the try so the catch reports the id of the row that failed.
                exportId = (int)tranRow["Id"];

                try
                {
                    // Rows already marked Exported are skipped but still raise a progress event.
                    if ((ExportStatus)tranRow["ExportStatusId"] != ExportStatus.Exported)
                    {
                        //generate CSV file for export

                        var customerId = tranRow.Field<string>("AccountNumber").Replace("'", "\\'");
                        // The invoice number goes unquoted into the header line and also into the
                        // file name.
                        var invNumber = tranRow.Field<string>("RefNumber");
                        // An eight-digit year, month, day string, used in the header line and the
                        // file name.
                        var invDate = tranRow.Field<DateTime>("InvoiceDate").ToString("yyyyMMdd");

                        var salesInv = new StringBuilder();

                        // Fixed header field values; every file gets the same site, sales type,
                        // currency and invoice type.
                        var recType = "V";
                        var site = "KF101";
                        var salesType = "1";
                        var currency = "USD";
                        var invType = "0";


                        // Header record: V, site, sales type, invoice number, customer, currency,
                        // date, invoice type.
                        salesInv.AppendLine($"{recType},{site},{salesType},{invNumber},{customerId},{currency},{invDate},{invType}");

                        // Writes every row of table 1 into each invoice file, without filtering by
                        // the current transaction row.
                        foreach (DataRow detRow in export.Data.Tables[1].Rows)
                        {
                            var itemNumber = detRow.Field<string>("Item");
                            var qty = detRow.Field<int?>("Qty");
                            var amount = detRow.Field<decimal?>("Amount");
                            // With qty 0 the raw amount is used; otherwise the amount is divided
                            // by qty and rounded to two places, with null qty counting as 1. For
                            // example, 10.00 over qty 3 gives 3.33, and a null amount with qty 2
                            // gives 0.
                            var unitPrice = qty == 0 ? amount : Math.Round(amount.GetValueOrDefault() / (qty ?? 1), 2);

                            var itemDesc = detRow.Field<string>("Description");
                            // Standard CSV quoting: wraps the field in quotes and doubles any
                            // inner quote. Throws if Description is null.
                            if (itemDesc.Contains("\"") || itemDesc.Contains(","))
                            {
                                itemDesc = "\"" + itemDesc.Replace("\"", "\"\"") + "\"";
                            }

                            var transCode = "D";
                            var unitOfMeasure = "EA"; // this value is the factory standard and seems to work in most situations.  will need adjustment if it does not

                            // Detail record: D, item, description, unit of measure, qty, unit
                            // price, then two fixed zero fields; a null qty or price prints as an
                            // empty field.
                            salesInv.AppendLine(string.Format("{0},{1},{2},{3},{4},{5},0,0", transCode, itemNumber, itemDesc, unitOfMeasure, qty, unitPrice));
                        }

                        var exportContent = salesInv.ToString();

                        var exportFilenameTemplate = "QuameZoInvoice-{0}-{1}.csv";
                        // An invoice with the same number and date produces the same name and
                        // replaces both the temp file and the remote file.
                        var exportFilename = string.Format(exportFilenameTemplate, invNumber, invDate);

                        // Generate full path of csv file
                        var exportFilePath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), exportFilename);

                        // Overwrites any existing temp file, then uploads it over SFTP; the temp
                        // file is not deleted afterwards.
                        File.WriteAllText(exportFilePath, exportContent);

                        //upload file to FTP
                        UploadToFTP(SFtpServer, SFtpPort, SFtpRemotePath, SFtpUsername, SFtpPassword, exportFilePath);
                    }
                }
                catch (Exception ex)
                {
                    // Marks the whole run failed, records this row's id and message, then moves on
                    // to the next row.
                    result.Succeeded = false;
                    result.ReturnValues.Add
                    (
                    new ReturnValue
                    (
                    exportId,
                    false,
                    ex.Message,
                        (string)dr["Source"],
                        (string)dr["Destination"],
                        (string)dr["TransferType"]
                    )
                   );
                }

                // Raised after each row, whether it succeeded, failed or was skipped; rec is
                // zero-based, so the last event reports numInvs - 1 of numInvs.
                if (OnExportProgressChanged != null)
                {
                    OnExportProgressChanged
                    (
                        new ExportProgressEventArgs
                        (
                            rec,
                            numInvs,
                            (string)tranRow[export.DescriptionColumn],
                            result.ReturnValues
                        )
                    );
                }
            }

            // The same object the caller passed by reference.
            return result;
        }


        public bool CanValidateAccounts
        {
            // Callers must not call ValidateAccount, which throws.
            get { return false; }
        }

        public bool ValidateAccount(string customerID, out string errorMessage)
        {
            throw new NotSupportedException();
        }

        public bool CanValidateVendors
        {
            get { return false; }
        }

        public bool ValidateVendor(string vendorID, out string errorMessage)
        {
            throw new NotSupportedException();
        }

        public bool ValidateData(int id, IExport export) 
        {
            // No checks are made; every export is accepted.
            return true;
        }

        private void UploadToFTP(string server, int port, string remotePath, string username, string password, string exportFilename)
        {
            var fi = new FileInfo(exportFilename);
            // Plain concatenation: a remote path "/in/" and file "a.csv" give "/in/a.csv", but
            // "/in" would give "/ina.csv".
            var uploadfileUrl = remotePath + fi.Name;

            // Connects with password authentication through SSH.NET; the using block disposes the
            // client even when the upload throws.
            using (var client = new SftpClient(new PasswordConnectionInfo(server, port, username, password)))
            {
                // Connection or authentication failures throw here and are caught by the per-row
                // handler in DoSalesInvoiceExport.
                client.Connect();

                using (var fileStream = File.OpenRead(exportFilename))
                {
                    client.UploadFile(fileStream, uploadfileUrl);
                }

                client.Disconnect();
            }
        }

        #endregion
    }
}
