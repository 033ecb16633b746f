// Stand-in for Microsoft.Reporting.WinForms: the report viewer is a renderer that no registry
// serves, so this plain control loads the named .rdlc from the program's resources and shows the
// report's parameters and each data source's rows as text. Only the members the program calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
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

        public void RefreshReport()
        {
            string definition;
            StringBuilder sb = new StringBuilder();
            try { definition = LocalReport.LoadDefinition(); }
            catch (Exception ex) { view.Text = ex.Message; return; }
            sb.AppendLine(LocalReport.ReportEmbeddedResource + " (" + definition.Length + ")");
            foreach (ReportParameter p in LocalReport.Parameters) sb.AppendLine(p.Name + ": " + p.Value);
            foreach (ReportDataSource ds in LocalReport.DataSources)
            {
                sb.AppendLine("[" + ds.Name + "]");
                IList rows = ds.Value is IListSource ? ((IListSource)ds.Value).GetList() : ds.Value as IList;
                if (rows == null) continue;
                foreach (object row in rows)
                {
                    List<string> cells = new List<string>();
                    foreach (PropertyDescriptor pd in TypeDescriptor.GetProperties(row)) cells.Add(pd.Name + "=" + pd.GetValue(row));
                    sb.AppendLine(string.Join("  ", cells));
                }
            }
            view.Text = sb.ToString();
        }
    }
}
