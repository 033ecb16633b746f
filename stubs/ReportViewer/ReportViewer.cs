// Stand-in for Microsoft.Reporting.WinForms: the report viewer is a renderer that no registry
// serves, so this plain control loads the named .rdlc from the program's resources and shows the
// report's parameters and, for each data set it declares, its fields' values row by row, as text.
// Only the members the program calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public enum ZoomMode { Percent, PageWidth, FullPage }

    public class ReportParameter
    {
        public ReportParameter(string name, string value) { Name = name; Value = value; }
        public string Name { get; set; }
        public string Value { get; set; }
    }

    public class ReportDataSource
    {
        public ReportDataSource() { }
        public ReportDataSource(string name, object value) { Name = name; Value = value; }
        public string Name { get; set; }
        /// <summary>A DataTable, a BindingSource or any list of rows.</summary>
        public object Value { get; set; }
    }

    public class LocalReport
    {
        public string ReportEmbeddedResource { get; set; }
        public List<ReportDataSource> DataSources { get; } = new List<ReportDataSource>();
        internal readonly List<ReportParameter> Parameters = new List<ReportParameter>();

        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            foreach (ReportParameter p in parameters)
            {
                Parameters.RemoveAll(x => x.Name == p.Name);
                Parameters.Add(p);
            }
        }

        /// <summary>The .rdlc text from whichever loaded assembly embeds it; a missing one is an error.</summary>
        internal string LoadDefinition()
        {
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (a.IsDynamic) continue;
                Stream s = a.GetManifestResourceStream(ReportEmbeddedResource ?? "");
                if (s != null) using (StreamReader r = new StreamReader(s)) return r.ReadToEnd();
            }
            throw new InvalidOperationException("The report definition '" + ReportEmbeddedResource + "' has not been specified");
        }
    }

    public class ReportViewer : UserControl
    {
        private readonly TextBox view = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill };

        public ReportViewer() { Controls.Add(view); }

        public LocalReport LocalReport { get; } = new LocalReport();
        public ZoomMode ZoomMode { get; set; }
        public int ZoomPercent { get; set; } = 100;

        /// <summary>The text shown: the report's name, its parameters, then each data source's rows.</summary>
        public string ReportText { get { return view.Text; } }

        /// <summary>
        /// Loads the definition, refuses a parameter it does not declare (as the real viewer does),
        /// then lists the parameters and, for each data set, its fields' values row by row.
        /// </summary>
        public void RefreshReport()
        {
            StringBuilder sb = new StringBuilder();
            try
            {
                XDocument report = XDocument.Parse(LocalReport.LoadDefinition());
                XNamespace ns = report.Root.Name.Namespace;
                List<string> declared = report.Descendants(ns + "ReportParameter").Select(p => (string)p.Attribute("Name")).ToList();
                foreach (ReportParameter p in LocalReport.Parameters)
                {
                    if (!declared.Contains(p.Name))
                        throw new InvalidOperationException("An attempt was made to set a report parameter '" + p.Name + "' that is not defined in this report.");
                    sb.AppendLine(p.Name + ": " + p.Value);
                }
                foreach (XElement set in report.Descendants(ns + "DataSet"))
                {
                    string name = (string)set.Attribute("Name");
                    ReportDataSource source = LocalReport.DataSources.LastOrDefault(d => d.Name == name);
                    if (source == null) throw new InvalidOperationException("A data source instance has not been supplied for the data source '" + name + "'.");
                    List<string> fields = set.Descendants(ns + "Field").Select(f => (string)f.Attribute("Name")).ToList();
                    sb.AppendLine("[" + name + "] " + string.Join("\t", fields));
                    IList rows = source.Value is IListSource ? ((IListSource)source.Value).GetList() : source.Value as IList;
                    foreach (object row in rows ?? new object[0])
                    {
                        PropertyDescriptorCollection props = TypeDescriptor.GetProperties(row);
                        sb.AppendLine(string.Join("\t", fields.Select(f => props.Find(f, true) == null ? "" : Convert.ToString(props.Find(f, true).GetValue(row)))));
                    }
                }
            }
            catch (Exception ex)
            {
                sb.Insert(0, ex.Message + Environment.NewLine);
            }
            view.Text = sb.ToString();
        }
    }
}
