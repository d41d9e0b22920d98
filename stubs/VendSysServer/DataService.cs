// Stand-in for the VendSys back-end server: answers every IVendSysService operation from the
// tables loaded from the data file, by the operation's name. Get*/Search* read rows (filtered by
// the id arguments), Save*/Add*/Create*/Update* write a row from the model or the arguments,
// Delete* removes rows; DoLogin checks the User table.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Xml;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Inventory;
using Cytatra.VendSys.Model.Responses;
using Cytatra.VendSys.WebServiceProxy.ServiceRef;

namespace VendSysServer
{
    public static partial class DataService
    {
        static DataSet data = new DataSet("VendSys");

        /// <summary>
        /// Loads the data file and every VendSysData.*.xml beside it (one file a group of jobs) as one data set.
        /// </summary>
        public static void Load(string dataFile)
        {
            var loaded = new DataSet("VendSys");
            loaded.ReadXml(dataFile, XmlReadMode.ReadSchema);
            foreach (var file in System.IO.Directory.GetFiles(System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(dataFile)),
                System.IO.Path.GetFileNameWithoutExtension(dataFile) + ".*.xml").OrderBy(f => f, StringComparer.Ordinal))
            {
                var part = new DataSet("VendSys");
                part.ReadXml(file, XmlReadMode.ReadSchema);
                loaded.Merge(part, false, MissingSchemaAction.Add);
            }
            // Stored rows are unchanged, as a database hands them out: a screen's GetChanges(Modified) sees only its own edits.
            loaded.AcceptChanges();
            data = loaded;
        }

        /// <summary>
        /// Called by every operation of the generated service with its name and arguments (the
        /// credential first; out-arguments are written back into args).
        /// </summary>
        public static object Invoke(string operation, object[] args)
        {
            var method = typeof(IVendSysService).GetMethod(operation);
            var parameters = method.GetParameters();
            lock (data)
            {
                // An operation with a handler of its own (a static method of its name taking the arguments, in any of
                // DataService's files) is answered by it.
                var own = typeof(DataService).GetMethod(operation, BindingFlags.Static | BindingFlags.NonPublic, null, new[] { typeof(object[]) }, null);
                if (own != null)
                {
                    try
                    {
                        var answer = own.Invoke(null, new object[] { args });
                        data.AcceptChanges();
                        return answer;
                    }
                    catch (TargetInvocationException e)
                    {
                        System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                        throw;
                    }
                }
                switch (operation)
                {
                    case "DoLogin": return DoLogin((string)args[1], (string)args[2]);
                    case "IsOnline": return true;
                    case "ChangePassword": ChangePassword((SecurityInfo)args[0], (string)args[1], (string)args[2]); return null;
                    case "GetInvTransferRequest": return GetInvTransfer((Cytatra.VendSys.Model.Requests.GetInvTransferRequest)args[1]);
                    case "SaveInvTransferRequest": return SaveInvTransfer(((Cytatra.VendSys.Model.Requests.SaveInvTransferRequest)args[1]).InvTransfer);
                }

                var verb = Regex.Match(operation, "^[A-Z][a-z]+").Value;
                var name = operation.Substring(verb.Length);
                var inputs = parameters.Select((p, i) => new { p, v = args[i] })
                    .Where(a => !a.p.ParameterType.IsByRef && a.p.ParameterType != typeof(SecurityInfo)).ToList();
                var table = FindTable(name, inputs.Select(a => a.p.Name), verb);
                object result = null;

                if (verb == "Get" || verb == "Search")
                {
                    // A request's ids (GetRoutePaymentRequest.RouteId) filter like id arguments.
                    // Its texts (MachineNumber) ask for the rows whose column of that name holds them, its dates (FromDate, ToDate) bound them.
                    var ids = inputs.Where(a => a.v != null && a.p.ParameterType.Name.EndsWith("Request")).SelectMany(a => a.v.GetType().GetProperties()
                        .Where(p => p.Name.EndsWith("Id") && p.Name != "Id" && IsSimple(p.PropertyType) || p.PropertyType == typeof(string) || (Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType) == typeof(DateTime) && Regex.IsMatch(p.Name, "^(From|Start|To|End)(Date|Time)?$"))
                        .Select(p => new { name = char.ToLowerInvariant(p.Name[0]) + p.Name.Substring(1), v = p.GetValue(a.v) }))
                        .Select(f => f.v is string text && text != "" && table != null && table.Columns.Contains(Column(f.name)) ? new { name = f.name + "Search", f.v } : f).ToList();
                    var rows = table == null ? new DataRow[0] : table.Rows.Cast<DataRow>()
                        .Where(r => inputs.All(a => Matches(r, a.p.Name, a.v, table)) && ids.All(f => Matches(r, f.name, f.v, table))).ToArray();
                    var heads = inputs.Where(a => Equals(a.v, true) && Regex.IsMatch(a.p.Name, "^include(All|Null|Blank)")).Select(a => a.p.Name).ToList();
                    // A data set asked for id 0 is the blank record a screen's New fills in.
                    if (table != null && (method.ReturnType == typeof(DataSet) || method.ReturnType == typeof(DataTable)) &&
                        inputs.Any(a => IsKey(table, a.p.Name) && a.v is int id && id <= 0)) heads.Add("new");
                    result = Answer(method.ReturnType, table, rows, EntityName(name), (r, t) => inputs.All(a => Matches(r, a.p.Name, a.v, t)), heads);
                }
                else if (table != null && (verb == "Save" || verb == "Add" || verb == "Create" || verb == "Update"))
                {
                    var models = inputs.Where(a => !IsSimple(a.p.ParameterType) && a.v != null && !(a.v is DataSet)).ToList();
                    var sets = inputs.Where(a => a.v is DataSet).Select(a => (DataSet)a.v).ToList();
                    // A data set of changes (SaveModelProductCategories) writes its first table's rows, by their key.
                    foreach (var row in sets.Where(d => d.Tables.Count > 0).SelectMany(d => d.Tables[0].Rows.Cast<DataRow>()).Where(r => r.RowState != DataRowState.Deleted))
                        result = Store(table, RowValues(row, table), null);
                    // Its further tables' changed rows (a service card's lines) write the data file's <Entity>_1, <Entity>_2... by their key.
                    foreach (var part in sets.SelectMany(d => d.Tables.Cast<DataTable>().Skip(1).Select((t, n) => new { t, to = data.Tables[table.TableName + "_" + (n + 1)] })).Where(p => p.to != null))
                        foreach (var row in part.t.Rows.Cast<DataRow>().Where(r => r.RowState == DataRowState.Modified || r.RowState == DataRowState.Added))
                            Store(part.to, RowValues(row, part.to), null);
                    // A list sent as XML (<root><wp><Id>..</Id>..</wp>..</root>) writes a row an element, its children matching the
                    // table's columns by name; the other arguments (warehouseId) fill their columns.
                    var xml = inputs.FirstOrDefault(a => a.v is string text && text.StartsWith("<root>"));
                    if (xml != null)
                    {
                        var document = new XmlDocument();
                        document.LoadXml((string)xml.v);
                        foreach (XmlNode element in document.DocumentElement.ChildNodes)
                        {
                            var values = inputs.Where(a => a != xml && IsSimple(a.p.ParameterType) && !IsKey(table, a.p.Name)).ToDictionary(a => Column(a.p.Name), a => a.v);
                            foreach (XmlNode field in element.ChildNodes)
                            {
                                var column = table.Columns.Cast<DataColumn>().FirstOrDefault(c => string.Equals(c.ColumnName, field.Name, StringComparison.OrdinalIgnoreCase));
                                if (column != null) values[column.ColumnName] = field.InnerText == "" ? null : Convert.ChangeType(field.InnerText, column.DataType, System.Globalization.CultureInfo.InvariantCulture);
                            }
                            result = Store(table, values, null, true);
                        }
                    }
                    else if (models.Count > 0)
                    {
                        foreach (var model in models)
                            // A form's model (ProductFormModel) saves its record, the model of the entity it carries (Product).
                            foreach (var item in model.v is IList list ? list.Cast<object>() : new[] { model.v.GetType().GetProperty(EntityName(name))?.GetValue(model.v) is object record && !IsSimple(record.GetType()) ? record : model.v })
                            {
                                var id = Store(table, ModelValues(item), item, model.v is IList);
                                StoreLists(table.TableName, item, id);
                                result = method.ReturnType.IsInstanceOfType(item) ? item : id;
                            }
                    }
                    else if (sets.Count == 0 && xml == null && (verb != "Update" || table.Rows.Cast<DataRow>().Any(r => inputs.Any(a => IsKey(table, a.p.Name) && Matches(r, a.p.Name, a.v, table)))))
                    {
                        result = Store(table, inputs.Where(a => IsSimple(a.p.ParameterType))
                            .ToDictionary(a => IsKey(table, a.p.Name) ? Key(table) : Column(a.p.Name), a => a.v), null);
                    }
                }
                else if (table != null && verb == "Delete")
                {
                    var rows = table.Rows.Cast<DataRow>().Where(r => inputs.Any(a => IsKey(table, a.p.Name) && Matches(r, a.p.Name, a.v, table))).ToList();
                    rows.ForEach(table.Rows.Remove);
                    result = rows.Count;
                }
                data.AcceptChanges();

                for (var i = 0; i < parameters.Length; i++)
                {
                    if (parameters[i].ParameterType.IsByRef) args[i] = Default(parameters[i].ParameterType.GetElementType());
                }
                if (method.ReturnType == typeof(void)) return null;
                // A save answering a response (SaveAssetResponse) answers it with the row's id and Success.
                if (result is int && verb != "Delete" && !IsSimple(method.ReturnType) && method.ReturnType.GetConstructor(Type.EmptyTypes) != null)
                {
                    var response = Activator.CreateInstance(method.ReturnType);
                    foreach (var property in method.ReturnType.GetProperties().Where(p => p.CanWrite &&
                        (p.Name == "Success" && p.PropertyType == typeof(bool) || (p.Name == "Id" || p.Name == EntityName(name) + "Id") && p.PropertyType == typeof(int))))
                        property.SetValue(response, property.Name == "Success" ? (object)true : result);
                    result = response;
                }
                return method.ReturnType.IsInstanceOfType(result) ? result : Default(method.ReturnType);
            }
        }

        /// <summary>
        /// The calling user's password becomes the new one when the old one is right.
        /// </summary>
        static void ChangePassword(SecurityInfo client, string oldPassword, string newPassword)
        {
            var user = data.Tables["User"].Rows.Cast<DataRow>().FirstOrDefault(r =>
                string.Equals((string)r["Username"], client.Username, StringComparison.OrdinalIgnoreCase) && (string)r["Password"] == oldPassword);
            if (user == null)
            {
                throw new System.ServiceModel.FaultException("The current password is not right.");
            }
            user["Password"] = newPassword;
        }

        /// <summary>
        /// A transfer (InvTransfer) with its lines (InvTransferDetail): the saved one of the request's id, else a new one
        /// of the request's kind and ids; its lines are the warehouse's products (numbered by their ids) with what was saved for them, its lists
        /// the rows of their tables (ProductCategory, InvGLCode, WarehouseSection...) and the warehouses.
        /// </summary>
        static InvTransferModel GetInvTransfer(Cytatra.VendSys.Model.Requests.GetInvTransferRequest request)
        {
            var saved = Table("InvTransfer").Rows.Cast<DataRow>().FirstOrDefault(r => Equals(r["Id"], request.Id));
            var model = saved != null ? (InvTransferModel)ToModel(typeof(InvTransferModel), saved) : new InvTransferModel { TransferType = request.TransferType ?? 0, TransferStatus = Cytatra.VendSys.Model.Enums.TransferStatus.Open,
                TransferDate = request.Date ?? DateTime.Today, DeliveryDate = request.Date ?? DateTime.Today, SupplierId = request.SupplierId, AccountId = request.AccountId,
                Source_WarehouseId = request.WarehouseId, Source_RouteId = request.RouteId, OrderId = request.OrderId, LocationId = request.LocationId, InvTransferCategoryId = request.InvTransferCategoryId };
            var warehouseId = request.WarehouseId ?? model.Source_WarehouseId ?? model.Dest_WarehouseId;
            var lines = Table("InvTransferDetail").Rows.Cast<DataRow>().Where(r => saved != null && Equals(r["InvTransferId"], model.Id)).ToList();
            var lists = (InvTransferModel)Answer(typeof(InvTransferModel), null, new DataRow[0], "InvTransfer", (r, t) => !t.Columns.Contains("WarehouseId") || Equals(r["WarehouseId"], warehouseId), new string[0]);
            // The warehouse's products, with their saved lines; then the saved lines whose product that warehouse does not list.
            var stocked = data.Tables["WarehouseProduct"].Rows.Cast<DataRow>().Where(r => Equals(r["WarehouseId"], warehouseId) && !Equals(r["Active"], false))
                .Select(r => ((int)r["ProductId"], (string)r["Product"])).ToList();
            model.Details = stocked.Concat(lines.Select(l => (int)l["ProductId"]).Where(p => !stocked.Any(w => w.Item1 == p)).Select(p => (p, ProductName(p)))).Select(r =>
            {
                var line = lines.FirstOrDefault(l => Equals(l["ProductId"], r.Item1));
                var detail = line != null ? (InvTransferModel.DetailModel)ToModel(typeof(InvTransferModel.DetailModel), line) : new InvTransferModel.DetailModel();
                detail.Id = r.Item1;
                detail.Number = Convert.ToString(r.Item1);
                detail.Description = r.Item2;
                detail.Units = 1;
                // The line carries its product's category, group and brand, which the sales screen's promotions read,
                var product = data.Tables["Product"].Rows.Cast<DataRow>().FirstOrDefault(p => Equals(p["Id"], r.Item1));
                foreach (var name in new[] { "ProductCategoryId", "ProductGroupId", "BrandId" }.Where(n => product != null && product.Table.Columns.Contains(n) && !product.IsNull(n)))
                    typeof(InvTransferModel.DetailModel).GetProperty(name).SetValue(detail, product[name]);
                // A line without a saved cost has its product group's (a sale's package price when the account has none of its own).
                var group = data.Tables["ProductGroup"].Rows.Cast<DataRow>().FirstOrDefault(g => product != null && Equals(g["Id"], product["ProductGroupId"]));
                if (detail.Cost == null && group != null && !group.IsNull("Cost")) detail.Cost = Convert.ToDecimal(group["Cost"]);
                return detail;
            }).ToList();
            foreach (var owner in new[] { "Supplier", "Account" })
            {
                var ownerRow = data.Tables[owner].Rows.Cast<DataRow>().FirstOrDefault(r => Equals(r["Id"], owner == "Supplier" ? model.SupplierId : model.AccountId));
                var property = typeof(InvTransferModel).GetProperty(owner);
                if (ownerRow != null) property.SetValue(model, ToModel(property.PropertyType, ownerRow));
            }
            var warehouses = data.Tables["Warehouse"].Rows.Cast<DataRow>();
            model.Sources = warehouses.Select(r => (InvTransferModel.SourceModel)ToModel(typeof(InvTransferModel.SourceModel), r)).ToList();
            model.Destinations = warehouses.Select(r => (InvTransferModel.DestinationModel)ToModel(typeof(InvTransferModel.DestinationModel), r)).ToList();
            foreach (var list in typeof(InvTransferModel).GetProperties().Where(p => p.PropertyType.IsGenericType && p.GetValue(model) == null))
                list.SetValue(model, lists?.GetType().GetProperty(list.Name).GetValue(lists) ?? Activator.CreateInstance(list.PropertyType));
            // The promotions come whole, with their products and accounts, as the promotion screen reads one.
            model.Promotions = model.Promotions.Select(p => GetPromotion(new object[] { null, p.Id })).ToList();
            return model;
        }

        /// <summary>The transfer's simple values as its InvTransfer row, each line to save as an InvTransferDetail row (a deleted one removed).</summary>
        static SaveInvTransferResponse SaveInvTransfer(InvTransferModel transfer)
        {
            var id = (int)Store(Table("InvTransfer"), ModelValues(transfer), transfer);
            var lines = Table("InvTransferDetail");
            // Each line stored answers its new id for the id the screen gave it.
            var relations = new List<SaveInvTransferResponse.DetailIdRelation>();
            foreach (var detail in transfer.DetailsToSave ?? new List<InvTransferModel.DetailSaveModel>())
            {
                var values = ModelValues(detail);
                values["ProductId"] = values["Id"];
                values["InvTransferId"] = id;
                values.Remove("Id");
                if (!detail.Deleted) relations.Add(new SaveInvTransferResponse.DetailIdRelation { OldId = detail.InvTransferDetailId ?? 0, NewId = (int)Store(lines, values, null) });
                else lines.Rows.Cast<DataRow>().Where(r => Equals(r["InvTransferDetailId"], detail.InvTransferDetailId)).ToList().ForEach(lines.Rows.Remove);
            }
            return new SaveInvTransferResponse { Id = id, detailIdRelations = relations };
        }

        /// <summary>A sent row's values of the columns the stored table has.</summary>
        static Dictionary<string, object> RowValues(DataRow row, DataTable into)
        {
            return row.Table.Columns.Cast<DataColumn>().Where(c => into.Columns.Contains(c.ColumnName)).ToDictionary(c => c.ColumnName, c => row.IsNull(c) ? null : row[c]);
        }

        static DataTable Table(string name)
        {
            return data.Tables[name] ?? data.Tables.Add(name);
        }

        /// <summary>The Description (or the column named) of the table's row of the id.</summary>
        static string Description(string table, object id) => Description(table, id, "Description");

        static string Description(string table, object id, string column)
        {
            return Rows(table).Where(r => id != null && Equals(Convert.ToString(r["Id"]), Convert.ToString(id))).Select(r => Value<string>(r, column)).FirstOrDefault();
        }

        /// <summary>
        /// Table 0 the user (no password), 1 the user's permissions, 2 the settings, 3 the company.
        /// </summary>
        static DoLoginResponse DoLogin(string username, string password)
        {
            var users = data.Tables["User"];
            var user = users.Rows.Cast<DataRow>().FirstOrDefault(r =>
                string.Equals((string)r["Username"], username, StringComparison.OrdinalIgnoreCase) && (string)r["Password"] == password);
            if (user == null)
            {
                return new DoLoginResponse { Success = false, ErrorMessage = string.Format("Login failed for user '{0}'.", username) };
            }

            var result = new DataSet("Login");
            var userTable = users.Clone();
            userTable.ImportRow(user);
            userTable.Columns.Remove("Password");
            result.Tables.Add(userTable);
            var permissions = data.Tables["UserPermission"];
            result.Tables.Add(permissions.Clone());
            foreach (var row in permissions.Select("UserId = " + user["Id"])) result.Tables[1].ImportRow(row);
            result.Tables.Add(data.Tables["ProgramSetting"].Copy());
            result.Tables.Add(data.Tables["CompanyInfo"].Copy());
            return new DoLoginResponse { Success = true, LoginDataSet = result };
        }

        /// <summary>
        /// The table an operation works on: the one named by the operation less "By..."/"For..."
        /// and plural. An update of something else (UpdateInvTransferStatus) works on the table its
        /// name begins with or its id argument names; a save of an unknown entity creates its table.
        /// </summary>
        static DataTable FindTable(string name, IEnumerable<string> parameterNames, string verb)
        {
            var entity = EntityName(name);
            if (data.Tables.Contains(entity)) return data.Tables[entity];
            if (verb == "Update")
            {
                for (var candidate = entity; candidate.Length > 0; candidate = Regex.Replace(candidate, "[A-Z][a-z0-9]*$", ""))
                {
                    if (data.Tables.Contains(candidate)) return data.Tables[candidate];
                }
                var owner = parameterNames.Where(p => p.EndsWith("Id")).Select(p => Column(p.Substring(0, p.Length - 2)))
                    .FirstOrDefault(data.Tables.Contains);
                return owner == null ? null : data.Tables[owner];
            }
            return verb == "Save" || verb == "Add" || verb == "Create" ? data.Tables.Add(entity) : null;
        }

        /// <summary>Calls named after what they pick rather than the table they read.</summary>
        static readonly Dictionary<string, string> Aliases = new Dictionary<string, string>
        {
            { "PreviousPeriod", "Period" },
            // The financial periods screen lists and renames the periods the period lists read.
            { "FinancialPeriods", "Period" },
            { "UnitsOfMeasure", "UnitOfMeasure" },
            { "ServiceAdjustments", "Restock" },
            { "ServiceMachine", "Restock" },
            // A model's selections are the selection rows the default planograms answer with (their Selection).
            { "Selections", "DefaultPlanogram_1" },
        };

        static string EntityName(string name)
        {
            name = Regex.Replace(name, "(By|For|With)[A-Z].*$|All$", "");
            if (Aliases.ContainsKey(name)) return Aliases[name];
            if (name.EndsWith("ies")) return name.Substring(0, name.Length - 3) + "y";
            if (Regex.IsMatch(name, "(ss|tus|x|ch|sh)es$")) return name.Substring(0, name.Length - 2);
            if (name.EndsWith("s") && !name.EndsWith("ss")) return name.Substring(0, name.Length - 1);
            return name;
        }

        static string Column(string parameterName)
        {
            return char.ToUpperInvariant(parameterName[0]) + parameterName.Substring(1);
        }

        /// <summary>A table's own key: Id, else &lt;table&gt;Id, else its Code (PriceCode, Coin); a table with none gets &lt;table&gt;Id when first saved.</summary>
        static string Key(DataTable table)
        {
            return table.Columns.Contains("Id") ? "Id" : !table.Columns.Contains(table.TableName + "Id") && table.Columns.Contains("Code") ? "Code" : table.TableName + "Id";
        }

        /// <summary>
        /// "id", "&lt;table&gt;Id" or "&lt;last word of table&gt;Id" is the argument naming a row of the table.
        /// </summary>
        static bool IsKey(DataTable table, string parameterName)
        {
            // periodId names a row of a table whose last word is Period, when no column of that name is there.
            return table.Columns.Contains(Key(table)) &&
                (parameterName == "id" || string.Equals(parameterName, table.TableName + "Id", StringComparison.OrdinalIgnoreCase) ||
                 parameterName.EndsWith("Id") && parameterName.Length > 2 && !table.Columns.Contains(Column(parameterName)) &&
                 table.TableName.EndsWith(Column(parameterName.Substring(0, parameterName.Length - 2))));
        }

        /// <summary>
        /// A row passes when the argument names its key (in a further table, its owner) and equals
        /// it, when the argument names another column and equals it (an id of 0 or less means all;
        /// a flag set true asks for rows with that flag; a from/to date bounds it), and, for
        /// includeInactive false, when the row is active.
        /// </summary>
        static bool Matches(DataRow row, string parameterName, object value, DataTable table)
        {
            // In a further table (Account_3) the id names the owner: its AccountId column.
            var owner = Regex.Match(table.TableName, "^(.+)_[0-9]+$").Groups[1].Value + "Id";
            if (parameterName == "id" && owner != "Id")
                return !table.Columns.Contains(owner) || Equals(Convert.ToString(row[owner]), Convert.ToString(value));
            // A key left null (GetServiceCalls' serviceCallId) asks for every row.
            if (IsKey(table, parameterName)) return value == null || Equals(Convert.ToString(row[Key(table)]), Convert.ToString(value));
            if (parameterName == "includeInactive" && Equals(value, false) && table.Columns.Contains("Active"))
                return !Equals(row["Active"], false);
            var column = Column(parameterName);
            // A search text (SearchAssets' searchCriteria) asks for the rows with a text holding it; a request's text (MachineNumberSearch), its column holding it.
            if (value is string text && text != "" && !table.Columns.Contains(column) && Regex.IsMatch(parameterName, "search|criteria|terms", RegexOptions.IgnoreCase))
            {
                var named = Regex.Replace(column, "Search$", "");
                return table.Columns.Cast<DataColumn>().Any(c => c.DataType == typeof(string) && (c.ColumnName == named || !table.Columns.Contains(named)) &&
                    Convert.ToString(row[c]).IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0);
            }
            // A from/to date naming no column bounds the table's date (Date, else a ...Date, else its first date column).
            if (value is DateTime && !table.Columns.Contains(column) && Regex.IsMatch(parameterName, "^(from|start|to|end)(Date|Time)?$"))
                column = table.Columns.Cast<DataColumn>().Where(c => c.DataType == typeof(DateTime)).OrderBy(c => c.ColumnName == "Date" ? 0 : c.ColumnName.EndsWith("Date") ? 1 : 2).Select(c => c.ColumnName).FirstOrDefault() ?? column;
            if (value == null || !IsSimple(value.GetType()) || Equals(value, false) || !table.Columns.Contains(column)) return true;
            if (value is bool) return Equals(row[column], true);
            // fromDate/startDate ask for rows on or after the date, toDate/endDate on or before it (a date without a time: the whole day).
            if (value is DateTime date && table.Columns[column].DataType == typeof(DateTime) && Regex.IsMatch(parameterName, "^(from|start|to|end)"))
                return row.IsNull(column) || (Regex.IsMatch(parameterName, "^(from|start)") ? (DateTime)row[column] >= date : date.TimeOfDay == TimeSpan.Zero ? (DateTime)row[column] < date.AddDays(1) : (DateTime)row[column] <= date);
            // Another date naming a date column (GetDailyOperationsReport's serviceDate) asks for the rows of that day.
            if (value is DateTime day && table.Columns[column].DataType == typeof(DateTime)) return !row.IsNull(column) && ((DateTime)row[column]).Date == day.Date;
            if (value is Enum) value = Convert.ToInt32(value);
            if (parameterName.EndsWith("Id") && Convert.ToInt64(value) <= 0) return true;
            return Equals(Convert.ToString(row[column]), Convert.ToString(value));
        }

        /// <summary>
        /// Adds the values as a new row (a key of 0 or none gets the next id) or updates the row
        /// with that key; the id is written back to the model. Returns the row's id. A record of a table
        /// without a key that names no row by its ids replaces the table's one record (DynamicsSetup), unless
        /// it is one of a list (append).
        /// </summary>
        static object Store(DataTable table, IDictionary<string, object> values, object model, bool append = false)
        {
            foreach (var value in values.Where(v => !table.Columns.Contains(v.Key)))
            {
                var type = model?.GetType().GetProperty(value.Key)?.PropertyType ?? value.Value?.GetType() ?? typeof(string);
                type = Nullable.GetUnderlyingType(type) ?? type;
                table.Columns.Add(value.Key, type.IsEnum ? typeof(int) : type);
            }
            var key = Key(table);
            // A table keyed by a text of its own (PriceCode's Code) replaces the row of that text (and of the ids given: an owner's), else adds it.
            if (!key.EndsWith("Id") && table.Columns.Contains(key) && table.Columns[key].DataType == typeof(string))
            {
                var code = values.ContainsKey(key) ? Convert.ToString(values[key]) : "";
                var saved = table.Rows.Cast<DataRow>().FirstOrDefault(r => code != "" && string.Equals(Convert.ToString(r[key]), code, StringComparison.OrdinalIgnoreCase) &&
                    values.Where(v => v.Key.EndsWith("Id") && v.Value != null).All(v => Equals(Convert.ToString(r[v.Key]), Convert.ToString(v.Value))));
                if (saved == null) table.Rows.Add(saved = table.NewRow());
                foreach (var value in values) saved[value.Key] = value.Value == null ? DBNull.Value : value.Value is Enum ? Convert.ToInt32(value.Value) : value.Value;
                return code;
            }
            // A table without a key of its own (GLAccountRegion) names a row by its ids: a save updates the row with the same ids.
            // (and keeps doing so once the key column below is added: the second save of a record updates it too).
            var byIds = !table.Columns.Contains(key) || table.Columns[key].ExtendedProperties.Contains("ByIds");
            // A text (SageSetup's ApplicationId) is a value of the record, not an id naming a row.
            var ids = !byIds ? new List<KeyValuePair<string, object>>() : values.Where(v => v.Key.EndsWith("Id") && v.Value != null && !(v.Value is string) && table.Columns.Contains(v.Key)).ToList();
            if (!table.Columns.Contains(key)) table.Columns.Add(key, typeof(int)).ExtendedProperties["ByIds"] = true;
            var id = values.ContainsKey(key) && values[key] != null ? Convert.ToInt32(values[key]) : 0;
            var row = table.Rows.Cast<DataRow>().FirstOrDefault(r => id > 0 && !r.IsNull(key) && Equals(Convert.ToInt32(r[key]), id) ||
                ids.Count > 0 && ids.All(v => Equals(Convert.ToString(r[v.Key]), Convert.ToString(v.Value))) || !append && byIds && ids.Count == 0 && id <= 0 && table.Rows.Count == 1);
            if (row != null && id <= 0 && !row.IsNull(key)) id = Convert.ToInt32(row[key]);
            if (id <= 0) id = table.Rows.Cast<DataRow>().Select(r => r.IsNull(key) ? 0 : Convert.ToInt32(r[key])).DefaultIfEmpty(0).Max() + 1;
            if (row == null)
            {
                row = table.NewRow();
                table.Rows.Add(row);
            }
            foreach (var value in values) row[value.Key] = value.Value == null ? DBNull.Value : value.Value is Enum ? Convert.ToInt32(value.Value) : value.Value;
            row[key] = id;
            var idProperty = model?.GetType().GetProperty(key);
            if (idProperty != null && idProperty.CanWrite && idProperty.PropertyType == typeof(int)) idProperty.SetValue(model, id);
            return id;
        }

        /// <summary>
        /// A saved model's lists of models (a menu's Products) replace the rows of their items' tables (MenuProduct) that name
        /// the model by &lt;entity&gt;Id, and so on down (a phase's steps). A list of a table that lists other things (no such column) is not kept.
        /// </summary>
        static void StoreLists(string entity, object model, object id)
        {
            foreach (var property in model.GetType().GetProperties().Where(p => p.CanRead && p.GetIndexParameters().Length == 0 && ItemType(p.PropertyType) != null))
            {
                var items = ((IEnumerable)property.GetValue(model) ?? new object[0]).Cast<object>().ToList();
                var name = Regex.Replace(ItemType(property.PropertyType).Name, "Model$", "");
                var owner = entity + "Id";
                if (data.Tables.Contains(name) && !data.Tables[name].Columns.Contains(owner) || !data.Tables.Contains(name) && items.Count == 0) continue;
                var table = Table(name);
                if (table.Columns.Contains(owner)) table.Rows.Cast<DataRow>().Where(r => Equals(Convert.ToString(r[owner]), Convert.ToString(id))).ToList().ForEach(table.Rows.Remove);
                foreach (var item in items)
                {
                    var values = ModelValues(item);
                    values[owner] = id;
                    StoreLists(table.TableName, item, Store(table, values, item, true));
                }
            }
        }

        /// <summary>The model's lists left empty, from their items' tables' rows that name it by &lt;entity&gt;Id, and so on down.</summary>
        static void FillLists(object model, string entity, object id)
        {
            foreach (var property in model.GetType().GetProperties().Where(p => p.CanWrite && ItemType(p.PropertyType) != null && p.GetValue(model) == null))
            {
                var itemType = ItemType(property.PropertyType);
                var items = data.Tables[Regex.Replace(itemType.Name, "Model$", "")];
                if (items == null || !items.Columns.Contains(entity + "Id")) continue;
                var list = (IList)Activator.CreateInstance((property.PropertyType.IsInterface ? typeof(List<>) : property.PropertyType.GetGenericTypeDefinition()).MakeGenericType(itemType));
                foreach (var row in items.Rows.Cast<DataRow>().Where(r => Equals(Convert.ToString(r[entity + "Id"]), Convert.ToString(id))))
                {
                    var item = ToModel(itemType, row);
                    if (items.Columns.Contains(Key(items))) FillLists(item, items.TableName, row[Key(items)]);
                    list.Add(item);
                }
                property.SetValue(model, list);
            }
        }

        /// <summary>The item type of a List, IList or BindingList of models, else null.</summary>
        static Type ItemType(Type type)
        {
            return type.IsGenericType && (type.GetGenericTypeDefinition() == typeof(List<>) || type.GetGenericTypeDefinition() == typeof(IList<>) || type.GetGenericTypeDefinition() == typeof(System.ComponentModel.BindingList<>))
                && !IsSimple(type.GetGenericArguments()[0]) ? type.GetGenericArguments()[0] : null;
        }

        static Dictionary<string, object> ModelValues(object model)
        {
            // IsNew is the screen's mark of a record not yet saved, not the record's.
            return model.GetType().GetProperties().Where(p => p.CanRead && p.GetIndexParameters().Length == 0 && IsSimple(p.PropertyType) && p.Name != "IsNew")
                .ToDictionary(p => p.Name, p => p.GetValue(model));
        }

        /// <summary>
        /// The rows as the operation's answer type: a DataSet or DataTable named after the entity,
        /// a list of models, one model, or a count, a flag or the first row's value.
        /// </summary>
        static object Answer(Type type, DataTable table, DataRow[] rows, string entity, Func<DataRow, DataTable, bool> matches, IList<string> heads)
        {
            var answer = table != null ? table.Clone() : new DataTable(entity);
            // A table the data lacks is answered with the columns of a list (Id, Description), so that the caller can read its schema.
            if (table == null) answer.Columns.AddRange(new[] { new DataColumn("Id", typeof(int)), new DataColumn("Description", typeof(string)) });
            // includeNullRow (includeNull, includeBlankValue) heads the list with an empty row, includeAll with "(All)" of id 0;
            // a new record fills the columns every stored row fills (with 0, false, "" or today) and leaves the others empty.
            foreach (var head in heads.OrderBy(h => h == "includeAll"))
            {
                var row = answer.NewRow();
                foreach (var column in answer.Columns.Cast<DataColumn>().Where(c => head == "new" && row.IsNull(c) &&
                    (c.DataType.IsValueType || c.DataType == typeof(string)) && table.Rows.Cast<DataRow>().All(r => !r.IsNull(c.ColumnName))))
                    row[column] = column.DataType == typeof(string) ? "" : column.DataType == typeof(DateTime) ? DateTime.Today : Activator.CreateInstance(column.DataType);
                foreach (var column in answer.Columns.Cast<DataColumn>().Where(c => Regex.IsMatch(c.ColumnName, "^(Description|Name|FullName)$")))
                    row[column] = head == "includeAll" ? "(All)" : "";
                if (head == "includeAll" && answer.Columns.Contains(Key(answer)) && answer.Columns[Key(answer)].DataType != typeof(string)) row[Key(answer)] = 0;
                answer.Rows.Add(row);
            }
            foreach (var row in rows) answer.ImportRow(row);
            rows = answer.Rows.Cast<DataRow>().ToArray();
            answer.TableName = AnswerName(answer);
            if (type == typeof(DataTable)) return answer;
            if (type == typeof(DataSet))
            {
                var set = new DataSet("NewDataSet");
                set.Tables.Add(answer);
                var sources = new Dictionary<DataTable, DataTable> { { table ?? answer, answer } };
                // The data file's tables <Entity>_1, <Entity>_2, ... follow, filtered by the same arguments.
                for (var n = 1; table != null && data.Tables.Contains(table.TableName + "_" + n); n++)
                {
                    var more = data.Tables[table.TableName + "_" + n];
                    var part = more.Clone();
                    part.TableName = AnswerName(more);
                    foreach (var row in more.Rows.Cast<DataRow>().Where(r => matches(r, more))) part.ImportRow(row);
                    // A record's rows that its callers find by a key of their own (a machine's lanes by LaneType and LaneIndex) carry that key
                    // (AnswerKey); a list's rows of several records (every default planogram's lanes) have none.
                    var key = (more.ExtendedProperties["AnswerKey"] as string)?.Split(' ').Select(c => part.Columns[c]).ToArray();
                    if (key != null && part.Rows.Cast<DataRow>().GroupBy(r => string.Join(" ", key.Select(c => r[c]))).All(g => g.Count() == 1)) part.PrimaryKey = key;
                    set.Tables.Add(part);
                    sources[more] = part;
                }
                // The data file's relations between tables of the answer (AccountReviewReport's nested bands) come with it.
                foreach (DataRelation relation in data.Relations)
                {
                    if (sources.TryGetValue(relation.ParentTable, out var parent) && sources.TryGetValue(relation.ChildTable, out var child))
                        set.Relations.Add(relation.RelationName, relation.ParentColumns.Select(c => parent.Columns[c.ColumnName]).ToArray(),
                            relation.ChildColumns.Select(c => child.Columns[c.ColumnName]).ToArray(), false);
                }
                return set;
            }
            var listType = type.IsGenericType ? type.GetGenericArguments()[0] : null;
            if (listType != null && typeof(IEnumerable).IsAssignableFrom(type) && !IsSimple(listType))
            {
                var list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(listType));
                foreach (var row in rows)
                {
                    var item = ToModel(listType, row);
                    if (table != null && table.Columns.Contains(Key(table))) FillLists(item, table.TableName, row[Key(table)]);
                    list.Add(item);
                }
                return list;
            }
            if (type == typeof(int)) return rows.Length;
            if (type == typeof(bool)) return rows.Length > 0;
            if (IsSimple(type)) return rows.Length > 0 && answer.Columns.Count > 0 && !rows[0].IsNull(0) ? rows[0][0] : null;
            var model = rows.Length > 0 && type.GetConstructor(Type.EmptyTypes) != null ? ToModel(type, rows[0]) : null;
            // A form's model (ProductFormModel) carries its record as a model of the entity (Product): the same row.
            foreach (var property in type.GetProperties().Where(p => model != null && p.CanWrite && p.PropertyType.Name == entity + "Model" && p.PropertyType.GetConstructor(Type.EmptyTypes) != null))
                property.SetValue(model, ToModel(property.PropertyType, rows[0]));
            // A model of lists (TaxCodeDetailsModel) answers each list from the table of its items, filtered by the same arguments
            // (the record's own items, where they name it by <entity>Id); a list of a table the data lacks is empty.
            foreach (var property in type.GetProperties().Where(p => p.CanWrite && p.PropertyType.IsGenericType && (p.PropertyType.GetGenericTypeDefinition() == typeof(List<>) || p.PropertyType.GetGenericTypeDefinition() == typeof(IList<>) || p.PropertyType.GetGenericTypeDefinition() == typeof(System.ComponentModel.BindingList<>))))
            {
                var itemType = property.PropertyType.GetGenericArguments()[0];
                var items = data.Tables[Regex.Replace(itemType.Name, "Model$", "")];
                // A list the model's constructor made (PurchasingHistoryGlReport's GlCodeLineItems) is filled while it is empty.
                if (items == null && model == null || IsSimple(itemType) || model != null && (property.GetValue(model) as ICollection)?.Count > 0) continue;
                var list = (IList)Activator.CreateInstance((property.PropertyType.IsInterface ? typeof(List<>) : property.PropertyType.GetGenericTypeDefinition()).MakeGenericType(itemType));
                var owner = entity + "Id";
                foreach (var row in items == null ? new DataRow[0] : items.Rows.Cast<DataRow>().Where(r => items.Columns.Contains(owner) && rows.Length > 0 && table != null
                    ? Equals(Convert.ToString(r[owner]), Convert.ToString(rows[0][Key(table)])) : matches(r, items)))
                {
                    var item = ToModel(itemType, row);
                    if (items.Columns.Contains(Key(items))) FillLists(item, items.TableName, row[Key(items)]);
                    list.Add(item);
                }
                property.SetValue(model = model ?? Activator.CreateInstance(type), list);
            }
            // A model the data has no table for (a setup not yet saved) is a blank one, for the screen to fill in.
            if (model == null && table == null && type.IsClass && type.GetConstructor(Type.EmptyTypes) != null && !typeof(IEnumerable).IsAssignableFrom(type))
            {
                model = Activator.CreateInstance(type);
                foreach (var property in type.GetProperties().Where(p => p.CanWrite && ItemType(p.PropertyType) != null))
                    property.SetValue(model, Activator.CreateInstance((property.PropertyType.IsInterface ? typeof(List<>) : property.PropertyType.GetGenericTypeDefinition()).MakeGenericType(ItemType(property.PropertyType))));
            }
            return model;
        }

        /// <summary>The name the callers read a table under (the data file's AnswerName property), else its own.</summary>
        static string AnswerName(DataTable table)
        {
            return table.ExtendedProperties["AnswerName"] as string ?? table.TableName;
        }

        static object ToModel(Type type, DataRow row)
        {
            var model = Activator.CreateInstance(type);
            foreach (var property in type.GetProperties().Where(p => p.CanWrite && IsSimple(p.PropertyType) && row.Table.Columns.Contains(p.Name)))
            {
                if (row.IsNull(property.Name)) continue;
                var target = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                var value = row[property.Name];
                property.SetValue(model, target.IsInstanceOfType(value) ? value : target.IsEnum ? Enum.ToObject(target, value) : Convert.ChangeType(value, target));
            }
            return model;
        }

        static bool IsSimple(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime) || type == typeof(byte[]) || type == typeof(Guid) || type == typeof(TimeSpan);
        }

        static object Default(Type type)
        {
            return type.IsValueType ? Activator.CreateInstance(type) : null;
        }
    }
}
