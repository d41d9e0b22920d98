// Stand-in for the VendSys back-end server: the operations of the accounting exports and their setups whose answers
// the generic ones cannot give (the one setup record a save replaces, the program setup's phases with their steps, the
// export batches made from the general ledger entries, commissions, royalties or rentals of a region and period). Each
// works from the data set's tables.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Model.Imports;
using Cytatra.VendSys.Model.Integration;
using Cytatra.VendSys.WebServiceProxy.ServiceRef;

namespace VendSysServer
{
    public static partial class DataService
    {
        /// <summary>The QuickBooks setup is one record: a save replaces its values.</summary>
        static object SaveQuickbooksSetup(object[] args)
        {
            var table = Table("QuickbooksSetup");
            var row = table.Rows.Count > 0 ? table.Rows[0] : table.Rows.Add();
            foreach (var value in ModelValues((QuickbooksSetupModel)args[1]).Where(v => table.Columns.Contains(v.Key)))
                row[value.Key] = value.Value ?? DBNull.Value;
            return null;
        }

        /// <summary>The setup phases in order, each with its steps (SetupStep rows naming it) by step number.</summary>
        static SetupStatusModel GetSetupStatus(object[] args)
        {
            return new SetupStatusModel
            {
                Phases = Rows("SetupPhase").OrderBy(r => Value<int>(r, "Id")).Select(r =>
                {
                    var phase = (SetupPhase)ToModel(typeof(SetupPhase), r);
                    phase.Steps = Rows("SetupStep").Where(s => Value<int>(s, "SetupPhaseId") == phase.Id).OrderBy(s => Value<int>(s, "StepNumber"))
                        .Select(s => (SetupStep)ToModel(typeof(SetupStep), s)).ToList();
                    return phase;
                }).ToList()
            };
        }

        /// <summary>Whether the setup is shown at start, kept for the calling user.</summary>
        static object UpdateSetupStatusVisibility(object[] args)
        {
            foreach (var user in Rows("User").Where(r => string.Equals(Value<string>(r, "Username"), ((SecurityInfo)args[0]).Username, StringComparison.OrdinalIgnoreCase)))
                user["DontShowSetupAtStartup"] = args[1];
            return null;
        }

        /// <summary>The batches of the export type (its &lt;type&gt;Export table) of the region, period and warehouse (0: any),
        /// after the new batch (Id 0) to create.</summary>
        static DataTable GetExportBatches(object[] args)
        {
            var batches = Table(Named((ExportType)(int)args[1]) + "Export");
            var criteria = new[] { "RegionId", "PeriodId", "WarehouseId" };
            var answer = batches.Clone();
            if (!answer.Columns.Contains("Id")) answer.Columns.Add("Id", typeof(int));
            if (!answer.Columns.Contains("BatchNumber")) answer.Columns.Add("BatchNumber", typeof(string));
            var head = answer.NewRow();
            head["Id"] = 0;
            head["BatchNumber"] = "(New Batch)";
            answer.Rows.Add(head);
            // A batch made for a whole region (no warehouse) is listed under each of its warehouses.
            foreach (var row in batches.Rows.Cast<DataRow>().Where(r => criteria.Select((c, i) => (int)args[i + 2] <= 0 || r.IsNull(c) || Value<int>(r, c) == (int)args[i + 2]).All(m => m)))
                answer.ImportRow(row);
            return answer;
        }

        /// <summary>
        /// A general ledger batch: table 0 the batch (GeneralLedgerExport), 1 its entries (GeneralLedgerExport_1, the batch's
        /// child rows), 2 the export statuses (GeneralLedgerExport_2).
        /// </summary>
        static DataSet GetGeneralLedgerExport(object[] args) => ExportBatch(ExportType.GeneralLedger, args, 0, "Date", "Ledger");

        /// <summary>A commission batch of the warehouse's (none: the region's) bills: 2 their lines (CommissionExport_2), 3 the statuses.</summary>
        static DataSet GetCommissionExport(object[] args) =>
            ExportBatch(ExportType.Commission, args, (int?)args[6] ?? 0, "Date", "Commissions", "Accounts Payable", "Commission_CommissionDetail", "ExportBillId");

        /// <summary>A route royalty batch of invoices: 2 their lines (RouteRoyaltyExport_2), 3 the statuses.</summary>
        static DataSet GetRouteRoyaltyExport(object[] args) =>
            ExportBatch(ExportType.RouteRoyalty, args, 0, "InvoiceDate", "Royalties", "Accounts Payable", "Rental_RentalDetail", "ExportInvoiceId");

        /// <summary>A route asset rental batch of invoices: 2 their lines (RouteAssetRentalExport_2), 3 the statuses.</summary>
        static DataSet GetRouteAssetRentalExport(object[] args) =>
            ExportBatch(ExportType.RouteAssetRental, args, 0, "InvoiceDate", "Rentals", "Accounts Receivable", "Rental_RentalDetail", "ExportInvoiceId");

        /// <summary>
        /// A batch of the export type: table 0 the batch (&lt;type&gt;Export), 1 its records (&lt;type&gt;Export_1, the batch's child
        /// rows), then the data file's further &lt;type&gt;Export_n tables: the records' lines (naming their record by the line
        /// column, under the relation given) and the export statuses. Batch 0 makes a new batch (its number given or the type's
        /// initials and its id, to the destination given) of the region's (and warehouse's) records dated in the period that no
        /// batch holds yet.
        /// </summary>
        static DataSet ExportBatch(ExportType type, object[] args, int warehouseId, string dateColumn, string description, string destination = null, string relation = null, string lineColumn = null)
        {
            int batchId = (int)args[1], regionId = (int)args[4], periodId = (int)args[5];
            var name = Named(type) + "Export";
            var batches = Table(name);
            var entries = Table(name + "_1");
            if (batchId == 0)
            {
                var period = Rows("Period").First(r => Value<int>(r, "Id") == periodId);
                var values = new Dictionary<string, object>
                {
                    { "Date", DateTime.Today }, { "RegionId", regionId }, { "PeriodId", periodId }, { "WarehouseId", warehouseId > 0 ? (object)warehouseId : null },
                    { "Source", "QuameZo" }, { "Description", description + " " + period["Description"] },
                };
                if (destination != null)
                {
                    values["Destination"] = destination;
                    values["TransferType"] = Regex.Replace(Named(type), "(?<=.)(?=[A-Z])", " ");
                }
                batchId = (int)Store(batches, values, null);
                batches.Rows.Cast<DataRow>().Single(r => Value<int>(r, "Id") == batchId)["BatchNumber"] = (bool)args[2] || string.IsNullOrEmpty((string)args[3]) ? Regex.Replace(Named(type), "[^A-Z]", "") + "-" + batchId : (string)args[3];
                foreach (var entry in entries.Rows.Cast<DataRow>().Where(r => r.IsNull("ExportBatchId") && (regionId <= 0 || Value<int>(r, "RegionId") == regionId)
                    && (warehouseId <= 0 || Value<int>(r, "WarehouseId") == warehouseId)
                    && Value<DateTime>(r, dateColumn) >= (DateTime)period["FromDate"] && Value<DateTime>(r, dateColumn) < (DateTime)period["ToDate"]))
                    entry["ExportBatchId"] = batchId;
            }
            var records = entries.Rows.Cast<DataRow>().Where(r => Value<int>(r, "ExportBatchId") == batchId).Select(r => Value<int>(r, "Id")).ToList();
            var set = (DataSet)Answer(typeof(DataSet), batches, batches.Rows.Cast<DataRow>().Where(r => Value<int>(r, "Id") == batchId).ToArray(), name,
                (r, t) => t == entries ? Value<int>(r, "ExportBatchId") == batchId : Value(r, "ExportBatchId", batchId) == batchId
                    && (relation == null || !t.Columns.Contains(lineColumn) || records.Contains(Value<int>(r, lineColumn))), new string[0]);
            set.Relations.Add("ExportBatch_Entries", set.Tables[0].Columns["Id"], set.Tables[1].Columns["ExportBatchId"], false);
            if (relation != null) set.Relations.Add(relation, set.Tables[1].Columns["Id"], set.Tables[2].Columns[lineColumn], false);
            return set;
        }

        /// <summary>The first name the enum declares for the value: Mono's ToString can give an alias (ExportType 1 as Journals).</summary>
        static string Named(Enum value)
        {
            return value.GetType().GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static).First(f => Equals(f.GetValue(null), value)).Name;
        }

        /// <summary>An exported record's status and message, in the entries of its export type.</summary>
        static object UpdateExportStatus(object[] args)
        {
            foreach (var row in Rows(Named((ExportType)args[2]) + "Export_1").Where(r => Value<int>(r, "Id") == (int)args[3]))
            {
                row["ExportStatusId"] = (int)(ExportStatus)args[4];
                row["ErrorMessage"] = args[5] ?? DBNull.Value;
            }
            return null;
        }

        /// <summary>The GL codes (the inactive ones too when asked) with their types (InvGLCode_1); a flag a code leaves
        /// unset is false.</summary>
        static DataSet GetInvGLCodes(object[] args)
        {
            var table = Table("InvGLCode");
            var set = (DataSet)Answer(typeof(DataSet), table, table.Rows.Cast<DataRow>().Where(r => (bool)args[1] || Value(r, "Active", true)).ToArray(),
                "InvGLCode", (r, t) => true, (bool)args[2] ? new[] { "includeAll" } : new string[0]);
            foreach (var row in set.Tables[0].Rows.Cast<DataRow>())
                foreach (var column in set.Tables[0].Columns.Cast<DataColumn>().Where(c => c.DataType == typeof(bool) && row.IsNull(c)))
                    row[column] = false;
            return set;
        }

        /// <summary>A row a region (the active ones) with the code's account number there.</summary>
        static DataSet GetInvGLCodeRegions(object[] args)
        {
            var answer = new DataTable("InvGLCodeRegion");
            answer.Columns.Add("InvGLCodeId", typeof(int));
            answer.Columns.Add("RegionId", typeof(int));
            answer.Columns.Add("Region", typeof(string));
            answer.Columns.Add("GLAccountNumber", typeof(string));
            foreach (var region in Rows("Region").Where(r => Value(r, "Active", true)))
                answer.Rows.Add(args[1], region["Id"], region["Description"], Rows("InvGLCodeRegion").Where(r => Value<int>(r, "InvGLCodeId") == (int)args[1]
                    && Value<int>(r, "RegionId") == Value<int>(region, "Id")).Select(r => r["GLAccountNumber"]).FirstOrDefault() ?? DBNull.Value);
            var set = new DataSet("NewDataSet");
            set.Tables.Add(answer);
            return set;
        }

        /// <summary>The code's values as its InvGLCode row (a new one for id 0), and each region's account number of its
        /// regions XML (&lt;NewDataSet&gt;&lt;InvGLCodeRegion&gt;&lt;RegionId&gt;..) as its InvGLCodeRegion row.</summary>
        static int SaveInvGLCodeRegion(object[] args)
        {
            var code = (Cytatra.VendSys.Model.Inventory.InvGLCodeModel)args[1];
            var values = ModelValues(code);
            values.Remove("RegionsXml");
            var id = (int)Store(Table("InvGLCode"), values, code);
            var regions = Table("InvGLCodeRegion");
            var document = new System.Xml.XmlDocument();
            document.LoadXml(code.RegionsXml);
            foreach (System.Xml.XmlNode region in document.DocumentElement.ChildNodes)
            {
                var regionId = int.Parse(region["RegionId"].InnerText);
                var row = regions.Rows.Cast<DataRow>().FirstOrDefault(r => Value<int>(r, "InvGLCodeId") == id && Value<int>(r, "RegionId") == regionId)
                    ?? regions.Rows.Add(regions.NewRow().ItemArray);
                row["InvGLCodeId"] = id;
                row["RegionId"] = regionId;
                row["GLAccountNumber"] = (object)region["GLAccountNumber"]?.InnerText ?? DBNull.Value;
            }
            return id;
        }

        /// <summary>
        /// The transfers to confirm (OpenInvTransfer) of the region, warehouse and type (0: any) dated in the range: open
        /// ones when unconfirmed are asked for, confirmed ones when confirmed are, each as far as exported or not is asked
        /// for, and voided ones only with the deleted.
        /// </summary>
        static DataSet GetOpenInvTransfers(object[] args)
        {
            var table = Table("OpenInvTransfer");
            var criteria = new[] { "RegionId", "WarehouseId", "TransferTypeId" };
            DateTime from = ((DateTime)args[4]).Date, to = ((DateTime)args[5]).Date;
            bool confirmed = (bool)args[6], unconfirmed = (bool)args[7], exported = (bool)args[8], unexported = (bool)args[9], deleted = (bool)args[10];
            var answer = table.Clone();
            foreach (var row in table.Rows.Cast<DataRow>().Where(r => criteria.Select((c, i) => (int)args[i + 1] <= 0 || Value<int>(r, c) == (int)args[i + 1]).All(m => m)
                && Value<DateTime>(r, "Date").Date >= from && Value<DateTime>(r, "Date").Date <= to))
            {
                var status = (TransferStatus)Value<int>(row, "TransferStatusId");
                var isExported = Value<string>(row, "Exported") == "Yes";
                if ((status == TransferStatus.Open ? unconfirmed : status == TransferStatus.Voided ? deleted : confirmed) && (isExported ? exported : unexported))
                    answer.ImportRow(row);
            }
            var set = new DataSet("NewDataSet");
            set.Tables.Add(answer);
            return set;
        }

        /// <summary>A transfer's new status, on the transfer and on its row to confirm.</summary>
        static object UpdateInvTransferStatus(object[] args)
        {
            var status = (TransferStatus)args[2];
            foreach (var row in Rows("InvTransfer").Concat(Rows("OpenInvTransfer")).Where(r => Value<int>(r, "Id") == (int)args[1]))
            {
                row["TransferStatusId"] = (int)status;
                if (row.Table.Columns.Contains("Status")) row["Status"] = Named(status);
            }
            return null;
        }

        /// <summary>When a transfer was exported (marked exported) and e-mailed, each date given.</summary>
        static object UpdateInvTransferEmailExportDates(object[] args)
        {
            var transfers = Table("OpenInvTransfer");
            foreach (var column in new[] { "ExportDate", "EmailDate" }.Where(c => !transfers.Columns.Contains(c))) transfers.Columns.Add(column, typeof(DateTime));
            foreach (var row in Rows("OpenInvTransfer").Where(r => Value<int>(r, "Id") == (int)args[1]))
            {
                if (args[2] != null) { row["ExportDate"] = args[2]; row["Exported"] = "Yes"; }
                if (args[3] != null) { row["EmailDate"] = args[3]; row["EmailFlag"] = true; }
            }
            return null;
        }
    }
}
