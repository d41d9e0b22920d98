/*
 * Runs one export through each integrator the factory hands out and checks what reached that
 * integrator's host: QuickBooks desktop and online, Dynamics GP through eConnect, Sage, Sage X3
 * over SFTP, and a spreadsheet file. A class fixture runs before the first test. It writes the
 * sales transfers and a ledger batch to an XML data file and starts the in-process back-end
 * service on the configured port. Exports read their data from that service. Hosts with static
 * state are reset or refilled at the start of the test that uses them.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.ServiceModel;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Integration;
using Cytatra.VendSys.Integration.Exports;
using Cytatra.VendSys.Integration.Integrators;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.WebServiceProxy;
using Intuit.Ipp.Core;
using Microsoft.Dynamics.GP.eConnect;
using QBFC8Lib;
using Sage.Peachtree.API;
using VendSysServer;
using Xunit;

namespace Integration.Tests
{
    /// <summary>
    /// The back-end stand-in, hosted in this process on the port of App.config, with the data the
    /// exports and the integrators' setups are read from: one sales transfer (two lines), one whose
    /// lines total less than zero, and one general ledger batch.
    /// </summary>
    public class BackEnd : IDisposable
    {
        /// <summary>
        /// These are the transfer ids SalesTransfer loads: 41 has two lines, and 42 has one line
        /// totalling below zero.
        /// </summary>
        public const int TransferId = 41;
        public const int NegativeTransferId = 42;
        readonly ServiceHost host;

        public BackEnd()
        {
            // The static company id and settings are set before the host starts. The settings
            // start with only the route salesperson entry, and the Sage X3 test adds its own.
            Security.CompanyID = "SAMPLE";
            Security.Settings = new Dictionary<string, string> { { "Quickbooks.route.salesperson", "0" } };
            var data = new DataSet("VendSys");
            // Each Row call adds one row to the named table, and these setup rows give each
            // integrator its connection details.
            Row(data, "QuickbooksSetup", new
            {
                AppID = "integ", AppName = "VendSys", QbFile = @"C:\Company\vending.qbw", Country = "US", QbXMLMajorVersion = (short)8,
                QbXMLMinorVersion = (short)0, ENConnectionType = "ctLocalQBD", ENOpenMode = "omDontCare", ENRqOnError = "roeContinue",
                RealmId = "9130", OAuthToken = "access", OAuthTokenExpiresAt = DateTime.Now.AddHours(1),
                OAuthRefreshToken = "refresh", OAuthRefreshTokenExpiresAt = DateTime.Now.AddDays(30)
            });
            Row(data, "DynamicsSetup", new { eConnectConnectionString = "Data Source=127.0.0.1;Initial Catalog=VEND" });
            Row(data, "SageSetup", new { ApplicationId = "integ-app", ServerName = "SAGE01", CompanyName = "Bellwether Vending" });
            // This is the invoice header of the main transfer; its reference number, date and
            // account number reappear in the integrators' checks.
            Row(data, "InvTransferQuickbooksExport", new
            {
                Id = 7, InvTransferId = TransferId, ExportStatusId = (int)ExportStatus.New, AccountNumber = "ACME", RefNumber = "INV-1001",
                InvoiceDate = new DateTime(2026, 12, 1), UseAddress = false, Address1 = "", Address2 = "", City = "", State = "", ZipCode = "",
                Memo = "December", PONumber = "PO-77", SalesPersonId = (string)null, Class = (string)null, BatchNumber = "B-12",
                CommentId = (string)null, TerritoryId = (string)null, Description = "Route 5 to ACME", APAccountRef = "Accounts Payable",
                Source = "Route 5", Destination = "ACME", TransferType = "Sale"
            });
            Row(data, "InvTransferQuickbooksExport_1", new { InvTransferId = TransferId, Item = "COLA12", Description = "Cola 12oz", Qty = 24, Amount = 18.00m, Tax = 1.44m, ItemClass = (string)null });
            Row(data, "InvTransferQuickbooksExport_1", new { InvTransferId = TransferId, Item = "CHIPS", Description = "Chips", Qty = 10, Amount = 12.50m, Tax = 0m, ItemClass = (string)null });
            // This header lacks several columns that the first header has, so Row leaves them
            // DBNull.
            Row(data, "InvTransferQuickbooksExport", new
            {
                Id = 8, InvTransferId = NegativeTransferId, ExportStatusId = (int)ExportStatus.New, AccountNumber = "ACME", RefNumber = "INV-1002",
                InvoiceDate = new DateTime(2026, 12, 2), UseAddress = false, Memo = "", PONumber = "", Source = "Route 5", Destination = "ACME", TransferType = "Sale"
            });
            // A quantity of -2 for -1.50 makes the total negative, so QuickBooks gets a credit
            // memo whose line carries 2 and 1.5.
            Row(data, "InvTransferQuickbooksExport_1", new { InvTransferId = NegativeTransferId, Item = "COLA12", Description = "Cola 12oz", Qty = -2, Amount = -1.50m, Tax = 0m, ItemClass = (string)null });
            // Ledger batch 3 holds one entry of 12.50 and is read by the spreadsheet test.
            Row(data, "GeneralLedgerExport", new { Id = 3, ExportBatchId = 3, BatchNumber = "GL-2026-12", Date = new DateTime(2026, 12, 31), Source = "VendSys", Destination = "Ledger", TransferType = "GL" });
            Row(data, "GeneralLedgerExport_1", new { ExportBatchId = 3, Id = 70, ExportStatusId = (int)ExportStatus.New, EntryNumber = "JE-70", Description = "Cash over/short", Amount = 12.50m });
            Row(data, "GeneralLedgerExport_2", new { ExportBatchId = 3, Id = 70, ExportStatusId = (int)ExportStatus.New });

            var dataFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "IntegrationData.xml");
            // Writing the schema with the data keeps column types such as decimal and DateTime
            // when the file is read back.
            data.WriteXml(dataFile, XmlWriteMode.WriteSchema);
            // The port is read from App.config under the key that ClientProxy.ServerPortSetting
            // holds.
            host = VendSysHost.Start(int.Parse(ConfigurationManager.AppSettings[ClientProxy.ServerPortSetting]), dataFile);
        }

        /// <summary>Adds a row holding the object's properties, making the table and its columns when missing.</summary>
        static void Row(DataSet data, string table, object values)
        {
            // A column is typed from the first row that brings its property and is added only when
            // missing, so a later row with fewer properties leaves the rest DBNull.
            var properties = values.GetType().GetProperties();
            var t = data.Tables[table] ?? data.Tables.Add(table);
            foreach (var p in properties.Where(p => !t.Columns.Contains(p.Name))) t.Columns.Add(p.Name, p.PropertyType);
            var row = t.NewRow();
            // A DataRow will not take null, so null property values are stored as DBNull.
            foreach (var p in properties) row[p.Name] = p.GetValue(values) ?? DBNull.Value;
            t.Rows.Add(row);
        }

        public void Dispose()
        {
            // Stops the service once the last test of the class has run.
            host.Close();
        }
    }

    /// <summary>
    /// One export through each integrator IntegratorFactory hands out, checked at its host's stand-in.
    /// </summary>
    public class IntegratorTests : IClassFixture<BackEnd>
    {
        /// <summary>
        /// xUnit creates one BackEnd before the first test and disposes it after the last; the
        /// parameter is taken only so that this happens.
        /// </summary>
        public IntegratorTests(BackEnd backEnd)
        {
        }

        static IntegrationResult Export<T>(IExport export) where T : IIntegrator
        {
            // Single throws unless the factory hands out exactly one integrator of type T.
            return IntegratorFactory.GetIntegrators().OfType<T>().Single().DoExport(export);
        }

        static SalesInvoiceExport SalesTransfer(int transferId = BackEnd.TransferId)
        {
            var export = new SalesInvoiceExport(false);
            // Loads the transfer's header and lines from the back-end service.
            export.GetData(transferId);
            return export;
        }

        [Fact]
        public void QuickBooksDesktopReceivesTheSalesInvoice()
        {
            // The host records every request sent, and resetting clears those left by earlier
            // tests.
            QuickBooksHost.Reset();

            var result = Export<QuickbooksIntegrator>(SalesTransfer());

            Assert.True(result.Succeeded);
            var invoice = Assert.IsType<IInvoiceAdd>(Assert.Single(QuickBooksHost.Sent));
            Assert.Equal("ACME", invoice.CustomerRef.FullName.GetValue());
            // The lines keep the transfer's order.
            Assert.Equal(new[] { "COLA12", "CHIPS" }, invoice.ORInvoiceLineAddList.Select(l => l.InvoiceLineAdd.ItemRef.FullName.GetValue()));
        }

        [Fact]
        public void SalesInvoiceTotallingBelowZeroGoesOutAsACredit()
        {
            QuickBooksHost.Reset();

            var result = Export<QuickbooksIntegrator>(SalesTransfer(BackEnd.NegativeTransferId));

            Assert.True(result.Succeeded);
            var credit = Assert.IsType<ICreditMemoAdd>(Assert.Single(QuickBooksHost.Sent));
            var line = Assert.Single(credit.ORCreditMemoLineAddList).CreditMemoLineAdd;
            Assert.Equal(2d, line.Quantity.GetValue());
            Assert.Equal(1.5d, line.Amount.GetValue());
        }

        [Fact]
        public void QuickBooksOnlineReceivesTheSalesInvoice()
        {
            QuickBooksOnlineHost.Reset();
            // The invoice must point at this stored customer's Id.
            var customer = QuickBooksOnlineHost.Store(new Intuit.Ipp.Data.Customer { CompanyName = "ACME", DisplayName = "Acme Vending" });

            var result = Export<QuickBooksOnlineIntegrator>(SalesTransfer());

            // On failure, the message lists every error the integrator returned.
            Assert.True(result.Succeeded, string.Join("; ", result.ReturnValues.Select(r => r.ErrorMessage)));
            var invoice = Assert.Single(QuickBooksOnlineHost.Added.OfType<Intuit.Ipp.Data.Invoice>());
            Assert.Equal(customer.Id, invoice.CustomerRef.Value);
            Assert.Equal("INV-1001", invoice.DocNumber);
            Assert.Equal(2, invoice.Line.Length);
        }

        [Fact]
        public void DynamicsReceivesTheSalesDocument()
        {
            eConnectHost.Reset();
            // eConnect_EntryPoint throws for a sales document whose customer number is not in this
            // set.
            eConnectHost.Customers.Add("ACME");

            var result = Export<DynamicsIntegrator>(SalesTransfer());

            Assert.True(result.Succeeded, string.Join("; ", result.ReturnValues.Select(r => r.ErrorMessage)));
            var document = Assert.Single(eConnectHost.Documents);
            // These checks look for element text in the XML document as it was sent.
            Assert.Contains("<SOPNUMBE>INV-1001</SOPNUMBE>", document);
            Assert.Contains("<CUSTNMBR>ACME</CUSTNMBR>", document);
        }

        [Fact]
        public void SageReceivesTheSalesInvoice()
        {
            var company = new SageHost.CompanyData("SAGE01", "Bellwether Vending", @"C:\Sage\Bellwether");
            var sales = new Account { ID = "40000" };
            company.Customers.Add(new Customer { ID = "ACME", Name = "Acme Vending" });
            // Both items point at the sales account's key.
            company.InventoryItems.Add(new StockItem { ID = "COLA12", SalesAccountReference = sales.Key });
            company.InventoryItems.Add(new NonStockItem { ID = "CHIPS", SalesAccountReference = sales.Key });
            // Clearing first leaves this company as the only one that can be found.
            SageHost.Companies.Clear();
            SageHost.Companies.Add(company);

            var result = Export<SageIntegrator>(SalesTransfer());

            Assert.True(result.Succeeded, string.Join("; ", result.ReturnValues.Select(r => r.ErrorMessage)));
            var invoice = Assert.IsType<SalesInvoice>(Assert.Single(company.Saved));
            Assert.Equal("INV-1001", invoice.ReferenceNumber);
            Assert.Equal(new[] { 18.00m, 12.50m }, invoice.SalesLines.Select(l => l.Amount));
        }

        [Fact]
        public void SageSavesNoInvoiceWhenALineItemIsMissing()
        {
            var company = new SageHost.CompanyData("SAGE01", "Bellwether Vending", @"C:\Sage\Bellwether");
            company.Customers.Add(new Customer { ID = "ACME", Name = "Acme Vending" });
            // Only the cola item exists here, so with the chips line unmatched nothing may be
            // saved.
            company.InventoryItems.Add(new StockItem { ID = "COLA12", SalesAccountReference = new Account { ID = "40000" }.Key });
            SageHost.Companies.Clear();
            SageHost.Companies.Add(company);
            new SageIntegrator().CloseSession(); // the open company is shared; open this one

            var result = Export<SageIntegrator>(SalesTransfer());
            // Closing again makes the next Sage test open its own company.
            new SageIntegrator().CloseSession();

            Assert.False(result.Succeeded);
            Assert.Empty(company.Saved);
        }

        [Fact]
        public void SageX3ReceivesTheInvoiceFileOverSftp()
        {
            // Disposing the server stops sshd and removes its user and folder.
            using (var sftp = new LocalSftpServer())
            {
                Security.Settings["SageX3.sftp.server"] = "127.0.0.1";
                Security.Settings["SageX3.sftp.port"] = sftp.Port.ToString();
                Security.Settings["SageX3.sftp.username"] = sftp.User;
                Security.Settings["SageX3.sftp.password"] = sftp.Password;
                // Points the integrator at the local server; these entries stay in the static
                // settings afterwards.
                Security.Settings["SageX3.sftp.remotepath"] = sftp.Folder + "/";

                var result = Export<SageX3Integrator>(SalesTransfer());

                Assert.True(result.Succeeded, string.Join("; ", result.ReturnValues.Select(r => r.ErrorMessage)));
                // The file is named from the reference number and the invoice date written as
                // yyyyMMdd.
                var csv = File.ReadAllLines(Path.Combine(sftp.Folder, "QuameZoInvoice-INV-1001-20261201.csv"));
                Assert.Equal("V,KF101,1,INV-1001,ACME,USD,20261201,0", csv[0]);
                // 0.75 is the unit price: 18.00 over 24.
                Assert.Equal("D,COLA12,Cola 12oz,EA,24,0.75,0,0", csv[1]);
            }
        }

        [Fact]
        public void ExcelExportWritesTheBatchToAWorkbook()
        {
            var export = new GeneralLedgerExport();
            // Loads ledger batch 3 from the back end.
            export.GetExportData(3, false, "GL-2026-12", 1, 1);
            // Files already present are noted so that only the one this export writes is picked
            // out.
            var before = Directory.GetFiles(Path.GetTempPath(), "NewDataSet *.xml");

            var result = Export<ExcelIntegrator>(export);

            Assert.True(result.Succeeded);
            // Exactly one new file must hold the batch number, and it is deleted afterwards.
            var workbook = Assert.Single(Directory.GetFiles(Path.GetTempPath(), "NewDataSet *.xml").Except(before),
                file => File.ReadAllText(file).Contains("GL-2026-12"));
            File.Delete(workbook);
        }
    }
}
