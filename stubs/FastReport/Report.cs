// Plain stand-in of the FastReport report engine: the members the forms call. It reads from a
// report file (.frx XML) only its parameters (<Parameter Name="..."/>) and the names of the data
// sources it prints (<TableDataSource Name="..."/>), prepares plain text pages from the registered
// tables and the parameter values, and "prints" them to a text file named after the printer in the
// temp folder, since no printer exists here.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using FastReport.Data;

namespace FastReport
{
    public class Report
    {
        private readonly List<string> dataSourceNames = new List<string>();
        private readonly List<KeyValuePair<string, DataTable>> data = new List<KeyValuePair<string, DataTable>>();

        public string FileName { get; private set; } = "";
        public ParameterCollection Parameters { get; } = new ParameterCollection();
        public PrintSettings PrintSettings { get; } = new PrintSettings();

        /// <summary>The pages Prepare made, as plain text.</summary>
        public List<string> PreparedPages { get; } = new List<string>();

        /// <summary>Reads the report's parameters and data source names; a Windows path is taken as written.</summary>
        public void Load(string fileName)
        {
            FileName = fileName.Replace('\\', Path.DirectorySeparatorChar);
            var xml = new XmlDocument();
            xml.Load(FileName);
            Parameters.Clear();
            dataSourceNames.Clear();
            foreach (XmlElement element in xml.GetElementsByTagName("*"))
            {
                var name = element.GetAttribute("Name");
                if (name == "") continue;
                if (element.LocalName == "Parameter") Parameters.Add(new Parameter(name));
                else if (element.LocalName.EndsWith("DataSource")) dataSourceNames.Add(name);
            }
        }

        /// <summary>Sets a parameter the report defines; one it doesn't define is refused.</summary>
        public void SetParameterValue(string complexName, object value)
        {
            var parameter = Parameters.FindByName(complexName) ?? throw new ArgumentException("Parameter '" + complexName + "' is not defined in the report.");
            parameter.Value = value;
        }

        public void RegisterData(DataTable data, string name)
        {
            this.data.RemoveAll(d => d.Key == name);
            this.data.Add(new KeyValuePair<string, DataTable>(name, data));
        }

        /// <summary>
        /// Makes one page per data source the report prints (all registered ones when it names none),
        /// each headed by the report's name and its parameter values.
        /// </summary>
        public bool Prepare()
        {
            PreparedPages.Clear();
            var header = new StringBuilder(Path.GetFileNameWithoutExtension(FileName)).AppendLine();
            foreach (var p in Parameters) header.AppendLine(p.Name + ": " + p.Value);
            var sources = dataSourceNames.Count == 0 ? data : data.Where(d => dataSourceNames.Contains(d.Key)).ToList();
            foreach (var source in sources)
            {
                var page = new StringBuilder(header.ToString()).AppendLine().AppendLine("[" + source.Key + "]");
                var columns = source.Value.Columns.Cast<DataColumn>().ToList();
                page.AppendLine(string.Join(" | ", columns.Select(c => c.ColumnName)));
                foreach (DataRow row in source.Value.Rows)
                    if (row.RowState != DataRowState.Deleted)
                        page.AppendLine(string.Join(" | ", columns.Select(c => Convert.ToString(row[c]))));
                PreparedPages.Add(page.ToString());
            }
            if (PreparedPages.Count == 0) PreparedPages.Add(header.ToString());
            return true;
        }

        /// <summary>Writes the prepared pages (prepared now when not yet), Copies times, to the printer's file.</summary>
        public void Print()
        {
            if (PreparedPages.Count == 0) Prepare();
            var text = string.Join("\f", Enumerable.Repeat(string.Join("\f", PreparedPages), Math.Max(1, PrintSettings.Copies)));
            File.WriteAllText(PrintFile(PrintSettings.Printer), text, Encoding.UTF8);
        }

        /// <summary>The text file that stands for printer <paramref name="printer"/>.</summary>
        public static string PrintFile(string printer)
        {
            var name = string.IsNullOrEmpty(printer) ? "Printer" : printer;
            foreach (var c in Path.GetInvalidFileNameChars()) name = name.Replace(c, '_');
            return Path.Combine(Path.GetTempPath(), name + ".txt");
        }
    }

    public class PrintSettings
    {
        public string Printer { get; set; } = "";
        public int Copies { get; set; } = 1;
    }
}

namespace FastReport.Data
{
    public class Parameter
    {
        public Parameter(string name) { Name = name; }
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class ParameterCollection : List<Parameter>
    {
        /// <summary>The parameter named <paramref name="name"/>, or null.</summary>
        public Parameter FindByName(string name)
        {
            return Find(p => p.Name == name);
        }
    }
}
