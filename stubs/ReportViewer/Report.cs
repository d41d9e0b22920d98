// Stand-in for Microsoft.Reporting.WinForms report objects (LocalReport, ServerReport, ReportDataSource,
// ReportParameter, rendering): keeps what it is given and renders the definition's tables (or, with no
// definition loaded, every data source) as plain text.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;

namespace Microsoft.Reporting.WinForms
{
    /// <summary>A failure while the local report is laid out from its data.</summary>
    public class LocalProcessingException : Exception
    {
        public LocalProcessingException(string message, Exception innerException) : base(message, innerException) { }
    }

    public enum ProcessingMode { Local, Remote }
    public enum DisplayMode { Normal, PrintLayout }
    public enum ZoomMode { Percent, FullPage, PageWidth }
    public enum Severity { Warning, Error }

    public class Warning
    {
        public string Code { get; set; }
        public string Message { get; set; }
        public Severity Severity { get; set; }
    }

    public class ReportParameter
    {
        public ReportParameter() { Values = new StringCollection(); Visible = true; }
        public ReportParameter(string name) : this() { Name = name; }
        public ReportParameter(string name, string value) : this(name) { Values.Add(value); }
        public ReportParameter(string name, string value, bool visible) : this(name, value) { Visible = visible; }
        public ReportParameter(string name, string[] values) : this(name) { Values.AddRange(values); }
        public ReportParameter(string name, string[] values, bool visible) : this(name, values) { Visible = visible; }

        public string Name { get; set; }
        public StringCollection Values { get; private set; }
        public bool Visible { get; set; }
    }

    public partial class ReportDataSource
    {
        public ReportDataSource() { }
        public ReportDataSource(string name) { Name = name; }
        public ReportDataSource(string name, object dataSourceValue) { Name = name; Value = dataSourceValue; }
        public ReportDataSource(string name, DataTable dataSourceValue) { Name = name; Value = dataSourceValue; }
        public ReportDataSource(string name, IEnumerable dataSourceValue) { Name = name; Value = dataSourceValue; }

        public string Name { get; set; }
        public object Value { get; set; }

        /// <summary>Column names and rows as text, from a DataTable, DataView, DataSet (first table), BindingSource or list of objects.</summary>
        internal List<string[]> GetRows(out string[] columns)
        {
            object v = Value;
            ITypedList typed = null;
            if (v is System.Windows.Forms.BindingSource)
            {
                var bs = (System.Windows.Forms.BindingSource)v;
                typed = bs;
                v = bs.DataSource == null ? null : bs.List;
            }
            if (v is DataSet) v = ((DataSet)v).Tables.Count > 0 ? ((DataSet)v).Tables[0] : null;
            if (v is DataTable) v = ((DataTable)v).DefaultView;
            var rows = new List<string[]>();
            columns = new string[0];
            if (v is IListSource) v = ((IListSource)v).GetList();
            var list = v as IEnumerable;
            if (list == null) return rows;
            if (v is ITypedList) typed = (ITypedList)v;
            PropertyDescriptorCollection props = typed != null ? typed.GetItemProperties(null) : null;
            foreach (object item in list)
            {
                if (props == null) props = TypeDescriptor.GetProperties(item);
                rows.Add(props.Cast<PropertyDescriptor>().Select(p => Convert.ToString(p.GetValue(item))).ToArray());
            }
            if (props != null) columns = props.Cast<PropertyDescriptor>().Select(p => p.Name).ToArray();
            return rows;
        }
    }

    public class ReportDataSourceCollection : Collection<ReportDataSource>
    {
        public ReportDataSource this[string name] { get { return this.FirstOrDefault(d => d.Name == name); } }
    }

    public class ReportParameterInfo
    {
        public string Name { get; internal set; }
        public IList<string> Values { get; internal set; }
        public bool Visible { get; internal set; }
    }

    public class SubreportProcessingEventArgs : EventArgs
    {
        internal SubreportProcessingEventArgs(string reportPath, IList<ReportParameterInfo> parameters)
        {
            ReportPath = reportPath;
            Parameters = parameters;
            DataSources = new ReportDataSourceCollection();
            DataSourceNames = new List<string>();
        }

        public string ReportPath { get; private set; }
        public IList<ReportParameterInfo> Parameters { get; private set; }
        public IList<string> DataSourceNames { get; private set; }
        public ReportDataSourceCollection DataSources { get; private set; }
    }

    public delegate void SubreportProcessingEventHandler(object sender, SubreportProcessingEventArgs e);

    public abstract class Report
    {
        protected readonly Dictionary<string, ReportParameter> parameters = new Dictionary<string, ReportParameter>();

        public string DisplayName { get; set; }

        public void SetParameters(ReportParameter parameter)
        {
            SetParameters(new[] { parameter });
        }

        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            if (parameters == null) return;
            foreach (ReportParameter p in parameters)
            {
                CheckParameter(p.Name);
                this.parameters[p.Name] = p;
            }
        }

        internal virtual void CheckParameter(string name) { }

        /// <summary>
        /// Returns only the parameters passed to SetParameters, with the values given. The real
        /// LocalReport.GetParameters lists every parameter the definition declares, set or not,
        /// with its data type, prompt and defaults.
        /// </summary>
        public IList<ReportParameterInfo> GetParameters()
        {
            return parameters.Values.Select(p => new ReportParameterInfo { Name = p.Name, Values = p.Values.Cast<string>().ToList(), Visible = p.Visible }).ToList();
        }
    }

    /// <summary>
    /// Only holds the server address, path and token. Unlike the real ServerReport, it never
    /// contacts a report server and has no rendering.
    /// </summary>
    public class ServerReport : Report
    {
        public string BearerToken { get; set; }
        public Uri ReportServerUrl { get; set; }
        public string ReportPath { get; set; }
    }

    public class LocalReport : Report
    {
        private string reportPath;
        private string reportEmbeddedResource;
        private string reportDefinition;
        private Definition definition;
        private readonly Dictionary<string, string> subreportDefinitions = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public LocalReport()
        {
            DataSources = new ReportDataSourceCollection();
        }

        public event SubreportProcessingEventHandler SubreportProcessing;

        public ReportDataSourceCollection DataSources { get; private set; }
        public bool EnableExternalImages { get; set; }
        public bool EnableHyperlinks { get; set; }

        /// <summary>The report definition (RDLC text) last loaded, if any.</summary>
        public string ReportDefinition
        {
            get { return reportDefinition; }
            private set { reportDefinition = value; definition = null; }
        }

        public string ReportPath
        {
            get { return reportPath; }
            set { reportPath = value; if (!string.IsNullOrEmpty(value)) reportEmbeddedResource = null; }
        }

        public string ReportEmbeddedResource
        {
            get { return reportEmbeddedResource; }
            set { reportEmbeddedResource = value; if (!string.IsNullOrEmpty(value)) reportPath = null; }
        }

        public void LoadReportDefinition(Stream report)
        {
            using (var reader = new StreamReader(report))
                LoadReportDefinition(reader);
        }

        public void LoadReportDefinition(TextReader report)
        {
            ReportDefinition = report.ReadToEnd();
        }

        public void LoadSubreportDefinition(string reportName, Stream report)
        {
            using (var reader = new StreamReader(report))
                subreportDefinitions[reportName] = reader.ReadToEnd();
        }

        /// <summary>
        /// Does nothing here, unlike the real Refresh, which reprocesses the report. Each render in
        /// this stub already lays out the tables again from the current data sources.
        /// </summary>
        public void Refresh() { }

        /// <summary>The loaded definition, parsed; null when none is loaded.</summary>
        internal Definition Definition
        {
            get
            {
                if (definition == null && !string.IsNullOrEmpty(reportDefinition)) definition = Definition.Parse(reportDefinition);
                return definition;
            }
        }

        /// <summary>Like the report viewer, refuses a parameter that the loaded definition does not declare.</summary>
        internal override void CheckParameter(string name)
        {
            if (Definition != null && !Definition.Parameters.Contains(name))
                throw new LocalProcessingException("An error occurred during local report processing.",
                    new ArgumentException(string.Format("An attempt was made to set a report parameter '{0}' that is not defined in this report.", name)));
        }

        internal string Name
        {
            get
            {
                string name = DisplayName ?? reportEmbeddedResource ?? reportPath ?? "Report";
                if (name.EndsWith(".rdlc", StringComparison.OrdinalIgnoreCase)) name = name.Substring(0, name.Length - 5);
                return name.Substring(name.LastIndexOfAny(new[] { '.', '\\', '/' }) + 1);
            }
        }

        /// <summary>
        /// The report's tables: with a definition loaded, its tables, each of the rows of the data source
        /// its data set names, then its sub-reports' tables (their data sources asked for through
        /// SubreportProcessing); with none, every data source with all its columns.
        /// </summary>
        internal List<ReportTable> Tables(List<Warning> warnings)
        {
            Definition d;
            try
            {
                d = Definition;
            }
            catch (LocalProcessingException ex)
            {
                throw new LocalProcessingException("An error occurred during local report processing.", ex);
            }
            // With no definition loaded, this stub lists every data source with all its columns.
            // The real LocalReport fails instead, because it cannot process a report whose
            // definition has not been specified.
            if (d == null)
            {
                var all = new List<ReportTable>();
                foreach (ReportDataSource ds in DataSources)
                {
                    string[] columns;
                    List<string[]> rows = ds.GetRows(out columns);
                    all.Add(new ReportTable { Name = ds.Name, Columns = columns, Rows = rows.Where(r => r.Length == columns.Length && r.Length > 0).ToList() });
                }
                return all;
            }
            List<ReportTable> tables;
            try
            {
                tables = d.Lay(DataSources, parameters, warnings);
            }
            catch (LocalProcessingException ex)
            {
                throw new LocalProcessingException("An error occurred during local report processing.", ex);
            }
            foreach (DefinitionSubreport s in d.Subreports)
            {
                Definition sub = SubreportDefinition(s.ReportName);
                if (sub == null)
                {
                    warnings.Add(new Warning { Code = "rsErrorLoadingSubreport", Severity = Severity.Warning, Message = string.Format("The definition of the subreport '{0}' cannot be found.", s.ReportName) });
                    continue;
                }
                // Sub-report parameter expressions are evaluated with no current row, so a field
                // reference gives an empty string, and each sub-report is processed only once. The
                // real processing evaluates these expressions in the sub-report's data scope, once
                // for each instance.
                var subParameters = s.Parameters.Select(p => new ReportParameterInfo { Name = p.Key, Values = new List<string> { Definition.Evaluate(p.Value, f => null, parameters) }, Visible = true }).ToList();
                var e = new SubreportProcessingEventArgs(s.ReportName, subParameters);
                foreach (string name in sub.DataSets.Keys) e.DataSourceNames.Add(name);
                OnSubreportProcessing(e);
                try
                {
                    var values = subParameters.ToDictionary(p => p.Name, p => new ReportParameter(p.Name, p.Values.ToArray()));
                    tables.AddRange(sub.Lay(e.DataSources, values, warnings));
                }
                catch (LocalProcessingException ex)
                {
                    warnings.Add(new Warning { Code = "rsErrorExecutingSubreport", Severity = Severity.Warning, Message = string.Format("The subreport '{0}' could not be shown: {1}", s.Name, ex.Message) });
                }
            }
            return tables;
        }

        /// <summary>A sub-report's definition: given by LoadSubreportDefinition, else the resource of its name beside the report's own.</summary>
        private Definition SubreportDefinition(string reportName)
        {
            string text;
            if (!subreportDefinitions.TryGetValue(reportName, out text) && !string.IsNullOrEmpty(reportEmbeddedResource))
            {
                string main = reportEmbeddedResource.EndsWith(".rdlc", StringComparison.OrdinalIgnoreCase) ? reportEmbeddedResource.Substring(0, reportEmbeddedResource.Length - 5) : reportEmbeddedResource;
                string name = main.Substring(0, main.LastIndexOf('.') + 1) + reportName + ".rdlc";
                foreach (System.Reflection.Assembly a in AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic))
                {
                    if (!a.GetManifestResourceNames().Contains(reportEmbeddedResource)) continue;
                    using (Stream s = a.GetManifestResourceStream(name))
                        if (s != null) text = new StreamReader(s).ReadToEnd();
                    break;
                }
            }
            return text == null ? null : Definition.Parse(text);
        }

        /// <summary>The parameters shown: with a definition, those it declares and does not hide, in its order.</summary>
        internal IEnumerable<ReportParameter> ShownParameters()
        {
            Definition d = Definition;
            return d == null ? parameters.Values : d.Parameters.Where(p => parameters.ContainsKey(p) && !d.HiddenParameters.Contains(p)).Select(p => parameters[p]);
        }

        /// <summary>The report as text lines: its name, its parameters, then each table's name, columns and rows.</summary>
        internal List<string> ToLines(List<Warning> warnings)
        {
            var lines = new List<string> { Name, "" };
            foreach (ReportParameter p in ShownParameters())
                lines.Add(p.Name + ": " + string.Join(", ", p.Values.Cast<string>()));
            foreach (ReportTable table in Tables(warnings))
            {
                lines.Add("");
                lines.Add(table.Name);
                lines.Add(string.Join("\t", table.Columns));
                lines.AddRange(table.Rows.Select(r => string.Join("\t", r)));
            }
            return lines;
        }

        public byte[] Render(string format)
        {
            string mimeType, encoding, extension;
            string[] streams;
            Warning[] warnings;
            return Render(format, null, out mimeType, out encoding, out extension, out streams, out warnings);
        }

        /// <summary>Renders "PDF" as a plain one-column PDF of the text lines; every other format as tab-separated text.</summary>
        public byte[] Render(string format, string deviceInfo, out string mimeType, out string encoding, out string fileNameExtension, out string[] streams, out Warning[] warnings)
        {
            // deviceInfo is ignored here, whereas the real renderer reads page size, margins and
            // other settings from it.
            streams = new string[0];
            encoding = "utf-8";
            var found = new List<Warning>();
            List<string> lines = ToLines(found);
            warnings = found.ToArray();
            if (string.Equals(format, "PDF", StringComparison.OrdinalIgnoreCase))
            {
                mimeType = "application/pdf";
                fileNameExtension = "pdf";
                return PlainPdf.Write(lines);
            }
            // Any format other than PDF, including names the real LocalReport would reject, gives
            // UTF-8 tab-separated text here. For names starting with Excel, the MIME type and
            // extension say xls, but the bytes are still that text, not a workbook.
            bool excel = format != null && format.StartsWith("Excel", StringComparison.OrdinalIgnoreCase);
            mimeType = excel ? "application/vnd.ms-excel" : "text/plain";
            fileNameExtension = excel ? "xls" : "txt";
            return Encoding.UTF8.GetBytes(string.Join(Environment.NewLine, lines));
        }

        internal void OnSubreportProcessing(SubreportProcessingEventArgs e)
        {
            SubreportProcessing?.Invoke(this, e);
        }
    }

    /// <summary>Writes text lines as a minimal PDF, 60 lines a page, Courier 9 pt.</summary>
    internal static class PlainPdf
    {
        public static byte[] Write(List<string> lines)
        {
            var pages = new List<List<string>>();
            for (int i = 0; i < Math.Max(1, lines.Count); i += 60)
                pages.Add(lines.Skip(i).Take(60).ToList());
            var objects = new List<string>
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [" + string.Join(" ", pages.Select((p, i) => (4 + 2 * i) + " 0 R")) + "] /Count " + pages.Count + " >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Courier >>",
            };
            foreach (List<string> page in pages)
            {
                var sb = new StringBuilder("BT /F1 9 Tf 11 TL 36 806 Td\n");
                foreach (string line in page)
                    sb.Append('(').Append(line.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)").Replace("\t", "    ")).Append(") '\n");
                sb.Append("ET");
                int contentObj = objects.Count + 2;
                objects.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents " + contentObj + " 0 R >>");
                objects.Add("<< /Length " + Encoding.ASCII.GetByteCount(sb.ToString()) + " >>\nstream\n" + sb + "\nendstream");
            }
            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (int i = 0; i < objects.Count; i++)
            {
                offsets.Add(Encoding.ASCII.GetByteCount(pdf.ToString()));
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n");
            }
            int xref = Encoding.ASCII.GetByteCount(pdf.ToString());
            pdf.Append("xref\n0 ").Append(objects.Count + 1).Append("\n0000000000 65535 f \n");
            foreach (int o in offsets) pdf.Append(o.ToString("D10")).Append(" 00000 n \n");
            pdf.Append("trailer\n<< /Size ").Append(objects.Count + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            return Encoding.ASCII.GetBytes(pdf.ToString());
        }
    }
}
