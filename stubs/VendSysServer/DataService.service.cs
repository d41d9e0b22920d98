// Stand-in for the VendSys back-end server: the operations of the main window's search, the bulk
// product swap, the query writer, bill changer sets and the cashless import, which the generic
// answer of DataService.cs cannot give.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Imports;
using Cytatra.VendSys.Model.Reports;

namespace VendSysServer
{
    public static partial class DataService
    {
        /// <summary>
        /// The accounts, machines, products and routes whose description, name or number holds the text, as the
        /// record types the main window opens (MainForm.HandleGlobalSearchResult).
        /// </summary>
        static List<GlobalSearchResultModel> DoGlobalSearch(object[] args)
        {
            var text = ((string)args[1] ?? "").Trim();
            var found = new List<GlobalSearchResultModel>();
            foreach (var type in new[] { "Account", "Asset", "Product", "Route" })
            {
                var table = data.Tables[type];
                if (table == null || text == "") continue;
                var columns = table.Columns.Cast<DataColumn>().Where(c => c.DataType == typeof(string) && Regex.IsMatch(c.ColumnName, "^(Description|.*Name|.*Number)$")).ToList();
                found.AddRange(table.Rows.Cast<DataRow>().Where(r => columns.Any(c => Convert.ToString(r[c]).IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0))
                    .Select(r => new GlobalSearchResultModel { RecordId = (int)r["Id"], RecordType = type, Description = type + ": " + r["Description"] }));
            }
            return found;
        }

        /// <summary>
        /// Puts the new product in the old one's place in the chosen machines' planograms (their lanes, unless a machine already
        /// has the new product and those are excluded), the chosen accounts' and pricing groups' product lists, and the swap list
        /// (BulkProductSwap) that GetBulkProductSwap reads back. Answers how many machines were not changed.
        /// </summary>
        static int DoBulkProductSwap(object[] args)
        {
            int oldId = (int)args[1], newId = (int)args[2];
            var excludeWithNew = (bool)args[8];
            var product = Table("Product").Rows.Cast<DataRow>().First(r => Equals(r["Id"], newId));
            var notUpdated = 0;
            var swapped = new List<Tuple<string, int>>();
            foreach (var chosen in new[] { Tuple.Create("Asset", (string)args[3], "Asset_1", "AssetId"), Tuple.Create("Account", (string)args[4], "Account_3", "AccountId"),
                Tuple.Create("Pricing Group", (string)args[5], "AccountGroupProduct", "AccountPricingGroupId") })
            {
                var document = new XmlDocument();
                document.LoadXml(chosen.Item2);
                var lines = Table(chosen.Item3);
                foreach (var id in document.DocumentElement.ChildNodes.Cast<XmlNode>().Select(n => int.Parse(n["id"].InnerText)))
                {
                    var owned = lines.Rows.Cast<DataRow>().Where(r => Equals(r[chosen.Item4], id)).ToList();
                    if (chosen.Item1 == "Asset" && excludeWithNew && owned.Any(r => Equals(r["ProductId"], newId)))
                    {
                        notUpdated++;
                        continue;
                    }
                    foreach (var line in owned.Where(r => Equals(r["ProductId"], oldId)))
                    {
                        line["ProductId"] = newId;
                        foreach (var name in new[] { "Product", "Description" }.Where(lines.Columns.Contains)) line[name] = product["Description"];
                        if (lines.Columns.Contains("Number")) line["Number"] = product["Number"];
                    }
                    swapped.Add(Tuple.Create(chosen.Item1, id));
                }
            }
            var list = Table("BulkProductSwap");
            foreach (var row in list.Rows.Cast<DataRow>().Where(r => Equals(r["ProductId"], oldId) && swapped.Contains(Tuple.Create((string)r["Type"], (int)r["Id"]))).ToList())
            {
                if (list.Rows.Cast<DataRow>().Any(r => Equals(r["ProductId"], newId) && Equals(r["Type"], row["Type"]) && Equals(r["Id"], row["Id"]))) list.Rows.Remove(row);
                else row["ProductId"] = newId;
            }
            return notUpdated;
        }

        /// <summary>Each table of the data (not a data set's further tables) with its columns, as a view the query writer can read.</summary>
        static List<QueryWriterView> GetQueryWriterAvailableViews(object[] args)
        {
            return data.Tables.Cast<DataTable>().Where(t => !Regex.IsMatch(t.TableName, "_[0-9]+$")).OrderBy(t => t.TableName)
                .Select(t => new QueryWriterView { ViewName = t.TableName, Columns = t.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToList() }).ToList();
        }

        /// <summary>
        /// A query of the form SELECT columns FROM table [WHERE column = value]: the table's rows (those whose column equals the
        /// value) in the columns named, or all of them for *. Anything else, an unknown table or column, is an error for the screen to show.
        /// </summary>
        static DataSet RunQueryWriter(object[] args)
        {
            var query = Regex.Match((string)args[1] ?? "", @"^\s*select\s+(?<columns>.+?)\s+from\s+\[?(?<table>\w+)\]?(\s+where\s+\[?(?<column>\w+)\]?\s*=\s*(?<value>'[^']*'|[^\s;]+))?\s*;?\s*$",
                RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (!query.Success) throw new System.ServiceModel.FaultException("Only SELECT columns FROM table [WHERE column = value] is understood.");
            var table = data.Tables.Cast<DataTable>().FirstOrDefault(t => string.Equals(t.TableName, query.Groups["table"].Value, StringComparison.OrdinalIgnoreCase));
            if (table == null) throw new System.ServiceModel.FaultException(string.Format("Invalid object name '{0}'.", query.Groups["table"].Value));
            Func<string, DataColumn> column = name =>
            {
                name = Regex.Replace(name.Trim(), @"^(\w+\.)?\[?(.*?)\]?$", "$2");
                return table.Columns.Cast<DataColumn>().FirstOrDefault(c => string.Equals(c.ColumnName, name, StringComparison.OrdinalIgnoreCase))
                    ?? throw new System.ServiceModel.FaultException(string.Format("Invalid column name '{0}'.", name));
            };
            var columns = query.Groups["columns"].Value.Trim() == "*" ? table.Columns.Cast<DataColumn>().ToList() : query.Groups["columns"].Value.Split(',').Select(column).ToList();
            var where = query.Groups["column"].Success ? column(query.Groups["column"].Value) : null;
            var value = query.Groups["value"].Value.Trim('\'');
            var result = new DataTable("Table");
            foreach (var c in columns) result.Columns.Add(c.ColumnName, c.DataType);
            foreach (var row in table.Rows.Cast<DataRow>().Where(r => where == null || string.Equals(Convert.ToString(r[where], System.Globalization.CultureInfo.InvariantCulture), value, StringComparison.OrdinalIgnoreCase)))
                result.Rows.Add(columns.Select(c => row[c]).ToArray());
            var set = new DataSet("NewDataSet");
            set.Tables.Add(result);
            return set;
        }

        /// <summary>
        /// The set of its id (a new one for 0) with its description and flag; its coins (&lt;coin&gt;&lt;code&gt;..&lt;/code&gt;&lt;amount&gt;..&lt;/amount&gt;&lt;/coin&gt;)
        /// replace its BillChangerSetCoin rows, with each coin's description and value, which GetBillChangerSets reads back as CoinAmounts.
        /// </summary>
        static int SaveBillChangerSet(object[] args)
        {
            var id = (int)Store(Table("BillChangerSet"), new Dictionary<string, object> { { "Id", args[1] }, { "Description", args[2] }, { "Active", args[3] } }, null);
            var document = new XmlDocument();
            document.LoadXml((string)args[4]);
            StoreLists("BillChangerSet", new BillChangerSetModel { CoinAmounts = document.DocumentElement.ChildNodes.Cast<XmlNode>().Select(n =>
            {
                var coin = Table("Coin").Rows.Cast<DataRow>().FirstOrDefault(r => Equals(r["Code"], n["code"].InnerText));
                return new BillChangerSetCoinModel { Code = n["code"].InnerText, Amount = int.Parse(n["amount"].InnerText),
                    Description = coin?["Description"] as string, CoinValue = coin != null ? Convert.ToDecimal(coin["CoinValue"]) : 0 };
            }).ToList() }, id);
            return id;
        }

        /// <summary>
        /// Each imported device's period (DeviceNumber, FromTime) replaces the one saved before, else is added; it is matched to the
        /// machine of its asset number and that machine's last service up to the period's end.
        /// </summary>
        static List<CashlessImportResult> SaveCashlessImports(object[] args)
        {
            var results = new List<CashlessImportResult>();
            foreach (var import in (List<CashlessImport>)args[1])
            {
                var asset = Table("Asset").Rows.Cast<DataRow>().FirstOrDefault(r => !string.IsNullOrEmpty(import.AssetNumber) && Equals(Convert.ToString(r["AssetNumber"]), import.AssetNumber.Trim()));
                var service = asset == null ? null : Table("Restock").Rows.Cast<DataRow>().Where(r => Equals(r["AssetId"], asset["Id"]) && (DateTime)r["ServiceDate"] <= import.ToTime)
                    .OrderByDescending(r => (DateTime)r["ServiceDate"]).FirstOrDefault();
                import.AssetId = (int?)asset?["Id"];
                import.VendSysAsset = asset?["Description"] as string;
                import.RestockId = (int?)service?["Id"];
                import.DateServiced = (DateTime?)service?["ServiceDate"];
                var values = ModelValues(import);
                values.Remove("Checked");
                var table = Table("CashlessImport");
                var saved = table.Columns.Contains("DeviceNumber") ? table.Rows.Cast<DataRow>().FirstOrDefault(r => Equals(r["DeviceNumber"], import.DeviceNumber) && Equals(r["FromTime"], import.FromTime)) : null;
                if (saved != null) values["CashlessImportId"] = saved["CashlessImportId"];
                Store(table, values, import, true);
                results.Add(new CashlessImportResult { DeviceNumber = import.DeviceNumber, FromTime = import.FromTime, RestockId = import.RestockId, Success = true });
            }
            return results;
        }

        /// <summary>The imported periods that begin within the dates, only those not applied yet when asked.</summary>
        static List<CashlessImport> GetCashlessImports(object[] args)
        {
            var table = Table("CashlessImport");
            if (!table.Columns.Contains("FromTime")) return new List<CashlessImport>();
            return table.Rows.Cast<DataRow>().Where(r => Matches(r, "fromDate", args[1], table) && Matches(r, "toDate", args[2], table) && (!(bool)args[3] || !Equals(r["IsApplied"], true)))
                .Select(r => (CashlessImport)ToModel(typeof(CashlessImport), r)).ToList();
        }

        static void DeleteCashlessImport(object[] args)
        {
            var import = (CashlessImport)args[1];
            var table = Table("CashlessImport");
            if (table.Columns.Contains("DeviceNumber"))
                table.Rows.Cast<DataRow>().Where(r => Equals(r["DeviceNumber"], import.DeviceNumber) && Equals(r["FromTime"], import.FromTime)).ToList().ForEach(table.Rows.Remove);
        }
    }
}
