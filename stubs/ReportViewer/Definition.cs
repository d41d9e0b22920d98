// Stand-in for the report definition (RDL/RDLC) processing of Microsoft.Reporting.WinForms: reads a
// definition's data sets and their fields, its parameters, its tables (Tablix: a header row and a
// details row of field values) and its sub-reports, and lays the tables out from the data sources' rows.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    /// <summary>A table of the laid-out report: its name, its column headers and its rows as text.</summary>
    internal class ReportTable
    {
        public string Name;
        public string[] Columns;
        public List<string[]> Rows = new List<string[]>();
    }

    internal class DefinitionTable
    {
        public string Name;
        public string DataSetName;
        public string[] Headers;
        public string[] Values;
    }

    internal class DefinitionSubreport
    {
        public string Name;
        public string ReportName;
        public List<KeyValuePair<string, string>> Parameters = new List<KeyValuePair<string, string>>();
    }

    /// <summary>A parsed report definition.</summary>
    internal class Definition
    {
        /// <summary>Data set name -> (field name -> data field name).</summary>
        public readonly Dictionary<string, Dictionary<string, string>> DataSets = new Dictionary<string, Dictionary<string, string>>(StringComparer.Ordinal);
        public readonly List<string> Parameters = new List<string>();
        /// <summary>The parameters the definition hides from the viewer's parameter area (used only in its body).</summary>
        public readonly HashSet<string> HiddenParameters = new HashSet<string>(StringComparer.Ordinal);
        public readonly List<DefinitionTable> Tables = new List<DefinitionTable>();
        public readonly List<DefinitionSubreport> Subreports = new List<DefinitionSubreport>();

        static IEnumerable<XElement> All(XContainer e, string name) => e.Descendants().Where(d => d.Name.LocalName == name);
        static IEnumerable<XElement> Children(XElement e, string name) => e.Elements().Where(d => d.Name.LocalName == name);
        static string Child(XElement e, string name) => Children(e, name).Select(c => c.Value.Trim()).FirstOrDefault();

        public static Definition Parse(string text)
        {
            XDocument doc;
            try
            {
                doc = XDocument.Parse(text);
            }
            catch (Exception ex)
            {
                throw new LocalProcessingException("The report definition is not valid.", ex);
            }
            if (doc.Root == null || doc.Root.Name.LocalName != "Report")
                throw new LocalProcessingException("The report definition is not valid: its root element is not Report.", null);

            var definition = new Definition();
            foreach (XElement ds in All(doc.Root, "DataSet"))
            {
                var fields = new Dictionary<string, string>(StringComparer.Ordinal);
                foreach (XElement f in All(ds, "Field"))
                    fields[(string)f.Attribute("Name")] = Child(f, "DataField") ?? (string)f.Attribute("Name");
                definition.DataSets[(string)ds.Attribute("Name")] = fields;
            }
            foreach (XElement p in All(doc.Root, "ReportParameter"))
            {
                definition.Parameters.Add((string)p.Attribute("Name"));
                if (string.Equals(Child(p, "Hidden"), "true", StringComparison.OrdinalIgnoreCase)) definition.HiddenParameters.Add((string)p.Attribute("Name"));
            }
            foreach (XElement t in All(doc.Root, "Tablix"))
            {
                List<string[]> rows = All(t, "TablixRow")
                    .Select(r => All(r, "TablixCell").Select(c => All(c, "Value").Select(v => v.Value.Trim()).FirstOrDefault() ?? "").ToArray())
                    .ToList();
                // Only the cell values of TablixRow elements are read. The last row becomes the
                // details row, filled once per data item, and the first row becomes the header
                // when there are two or more. Rows in between, groups, column hierarchies and
                // aggregates are not laid out, unlike the real Tablix processing.
                string[] values = rows.Count > 0 ? rows[rows.Count - 1] : new string[0];
                definition.Tables.Add(new DefinitionTable
                {
                    Name = (string)t.Attribute("Name"),
                    DataSetName = Child(t, "DataSetName"),
                    Values = values,
                    Headers = rows.Count > 1 ? rows[0] : values.Select(v => FieldName(v) ?? v).ToArray()
                });
            }
            foreach (XElement s in All(doc.Root, "Subreport"))
            {
                var sub = new DefinitionSubreport { Name = (string)s.Attribute("Name"), ReportName = Child(s, "ReportName") };
                foreach (XElement p in All(s, "Parameter"))
                    sub.Parameters.Add(new KeyValuePair<string, string>((string)p.Attribute("Name"), Child(p, "Value") ?? ""));
                definition.Subreports.Add(sub);
            }

            foreach (DefinitionTable table in definition.Tables)
            {
                if (table.DataSetName == null || !definition.DataSets.ContainsKey(table.DataSetName))
                    throw new LocalProcessingException(string.Format("The tablix '{0}' refers to the data set '{1}', which the report does not define.", table.Name, table.DataSetName), null);
                foreach (string field in table.Values.Select(FieldName).Where(f => f != null))
                    if (!definition.DataSets[table.DataSetName].ContainsKey(field))
                        throw new LocalProcessingException(string.Format("The Value expression of the tablix '{0}' refers to the field '{1}', which the data set '{2}' does not define.", table.Name, field, table.DataSetName), null);
            }
            return definition;
        }

        /// <summary>The field an expression "=Fields!X.Value" names, or null.</summary>
        public static string FieldName(string expression)
        {
            return Named(expression, "Fields!");
        }

        static string Named(string expression, string collection)
        {
            string e = (expression ?? "").Replace(" ", "");
            if (e.StartsWith("=" + collection, StringComparison.OrdinalIgnoreCase) && e.EndsWith(".Value", StringComparison.OrdinalIgnoreCase))
                return e.Substring(collection.Length + 1, e.Length - collection.Length - 1 - ".Value".Length);
            return null;
        }

        /// <summary>A cell's text: a field's value of the row, a parameter's value, or the literal text.</summary>
        public static string Evaluate(string expression, Func<string, object> field, IDictionary<string, ReportParameter> parameters)
        {
            string name = FieldName(expression);
            if (name != null)
            {
                object value = field(name);
                return value == null || value == DBNull.Value ? "" : Convert.ToString(value);
            }
            name = Named(expression, "Parameters!");
            if (name != null)
            {
                ReportParameter p;
                return parameters.TryGetValue(name, out p) ? string.Join(", ", p.Values.Cast<string>()) : "";
            }
            return expression ?? "";
        }

        /// <summary>Lays out the definition's tables from the data sources, each table from the data set it names.</summary>
        public List<ReportTable> Lay(ReportDataSourceCollection dataSources, IDictionary<string, ReportParameter> parameters, List<Warning> warnings)
        {
            foreach (string name in DataSets.Keys)
                if (dataSources[name] == null)
                    throw new LocalProcessingException(string.Format("A data source instance has not been supplied for the data source '{0}'.", name), null);

            var tables = new List<ReportTable>();
            foreach (DefinitionTable t in Tables)
            {
                var table = new ReportTable { Name = t.Name, Columns = t.Headers };
                Dictionary<string, string> fields = DataSets[t.DataSetName];
                foreach (object item in dataSources[t.DataSetName].Items())
                {
                    PropertyDescriptorCollection props = TypeDescriptor.GetProperties(item);
                    table.Rows.Add(t.Values.Select(v => Evaluate(v, f =>
                    {
                        PropertyDescriptor p = props.Find(fields[f], true);
                        if (p != null) return p.GetValue(item);
                        if (!warnings.Any(w => w.Code == "rsMissingFieldInDataSet" && w.Message.Contains("'" + f + "'")))
                            warnings.Add(new Warning { Code = "rsMissingFieldInDataSet", Severity = Severity.Warning, Message = string.Format("The data set '{0}' contains a definition for the field '{1}', which is missing from the rows of its data source.", t.DataSetName, f) });
                        return null;
                    }, parameters)).ToArray());
                }
                tables.Add(table);
            }
            return tables;
        }
    }

    public partial class ReportDataSource
    {
        /// <summary>The rows: of a DataTable or DataView, of a BindingSource's list, or the items of a list.</summary>
        internal IEnumerable<object> Items()
        {
            object v = Value;
            if (v is System.Windows.Forms.BindingSource)
            {
                var bs = (System.Windows.Forms.BindingSource)v;
                v = bs.DataSource == null || bs.DataSource is Type ? null : bs.List;
            }
            if (v is DataSet) v = ((DataSet)v).Tables.Count > 0 ? ((DataSet)v).Tables[0] : null;
            if (v is DataTable) v = ((DataTable)v).DefaultView;
            if (v is IListSource) v = ((IListSource)v).GetList();
            var list = v as IEnumerable;
            return list == null || v is string ? Enumerable.Empty<object>() : list.Cast<object>();
        }
    }
}
