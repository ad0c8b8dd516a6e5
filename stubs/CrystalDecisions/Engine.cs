// Stands in for CrystalDecisions.CrystalReports.Engine (Crystal Reports runtime, not served by any package registry).
// Only the members the program uses. There is no .rpt layout and no renderer: a report keeps the data sources and
// parameter values handed to it; the viewer stand-in (CrystalReportViewer) shows them and PrintToPrinter prints them
// as a plain listing. Tables, sections and parameter fields, which a real report reads from its .rpt, come into
// being when first named; a generated report class's Parameter_<Name> properties give the parameters their names.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : Component
    {
        public ReportDocument()
        {
            Database = new Database();
            DataDefinition = new DataDefinition();
            ReportDefinition = new ReportDefinition();
            PrintOptions = new PrintOptions();
            // Each Parameter_X getter of a generated class reads ParameterFields[i]: that field is named X.
            foreach (var p in GetType().GetProperties().Where(x => x.Name.StartsWith("Parameter_") && x.PropertyType == typeof(IParameterField)))
                ((ParameterFieldDefinition)p.GetValue(this)).Name = p.Name.Substring("Parameter_".Length);
        }

        public Database Database { get; private set; }
        public DataDefinition DataDefinition { get; private set; }
        public ReportDefinition ReportDefinition { get; private set; }
        public PrintOptions PrintOptions { get; private set; }

        public void SetParameterValue(int index, object value)
        {
            DataDefinition.ParameterFields[index].Value = value;
        }

        public void SetParameterValue(string name, object value)
        {
            DataDefinition.ParameterFields[name].Value = value;
        }

        /// <summary>Prints the parameters and every table's rows as a plain listing on PrintOptions.PrinterName
        /// (the default printer when empty). The page range is not applied: every page is printed.</summary>
        public void PrintToPrinter(int nCopies, bool collated, int startPageN, int endPageN)
        {
            var lines = new List<string> { GetType().Name };
            lines.AddRange(DataDefinition.ParameterFields.Select(p => p.Name + ": " + p.Value));
            foreach (var table in Database.Tables)
            {
                lines.Add("");
                lines.Add(table.Name);
                var dt = table.DataSource as DataTable;
                if (dt == null) continue;
                lines.Add(string.Join(" | ", dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName)));
                lines.AddRange(dt.Rows.Cast<DataRow>().Select(r => string.Join(" | ", r.ItemArray)));
            }
            using (var doc = new PrintDocument())
            using (var font = new Font("Arial", 9))
            {
                if (!string.IsNullOrEmpty(PrintOptions.PrinterName)) doc.PrinterSettings.PrinterName = PrintOptions.PrinterName;
                doc.PrinterSettings.Copies = (short)nCopies;
                doc.PrinterSettings.Collate = collated;
                int line = 0;
                doc.PrintPage += (s, e) =>
                {
                    float y = e.MarginBounds.Top, h = font.GetHeight(e.Graphics);
                    for (; line < lines.Count && y + h <= e.MarginBounds.Bottom; line++, y += h)
                        e.Graphics.DrawString(lines[line], font, Brushes.Black, e.MarginBounds.Left, y);
                    e.HasMorePages = line < lines.Count;
                };
                doc.Print();
            }
        }
    }

    public class ReportClass : ReportDocument
    {
        public virtual string ResourceName { get; set; }
        public virtual bool NewGenerator { get; set; }
        public virtual string FullResourceName { get; set; }
    }

    public class Database
    {
        public Database() { Tables = new Tables(); }
        public Tables Tables { get; private set; }
    }

    public class Tables : IEnumerable<Table>
    {
        readonly List<Table> items = new List<Table>();

        public Table this[string name]
        {
            get
            {
                var t = items.FirstOrDefault(x => string.Equals(x.Name, name, StringComparison.OrdinalIgnoreCase));
                if (t == null) items.Add(t = new Table(name));
                return t;
            }
        }

        public IEnumerator<Table> GetEnumerator() { return items.GetEnumerator(); }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class Table
    {
        public Table(string name) { Name = name; }
        public string Name { get; private set; }
        /// <summary>The DataTable (or DataSet, list) last handed to SetDataSource.</summary>
        public object DataSource { get; private set; }
        public void SetDataSource(object val) { DataSource = val; }
    }

    public class PrintOptions
    {
        public string PrinterName { get; set; }
    }

    public class ReportDefinition
    {
        public ReportDefinition() { Sections = new Sections(); }
        public Sections Sections { get; private set; }
    }

    public class Sections
    {
        readonly List<Section> items = new List<Section>();

        public Section this[int index]
        {
            get
            {
                while (items.Count <= index) items.Add(new Section("Section" + (items.Count + 1)));
                return items[index];
            }
        }
    }

    public class Section
    {
        public Section(string name) { Name = name; }
        public string Name { get; private set; }
    }

    public class DataDefinition
    {
        public DataDefinition() { ParameterFields = new ParameterFieldDefinitions(); }
        public ParameterFieldDefinitions ParameterFields { get; private set; }
    }

    public class ParameterFieldDefinitions : IEnumerable<ParameterFieldDefinition>
    {
        readonly List<ParameterFieldDefinition> items = new List<ParameterFieldDefinition>();

        public ParameterFieldDefinition this[int index]
        {
            get
            {
                while (items.Count <= index) items.Add(new ParameterFieldDefinition { Name = "Parameter" + items.Count });
                return items[index];
            }
        }

        public ParameterFieldDefinition this[string name]
        {
            get
            {
                var p = items.FirstOrDefault(x => string.Equals(x.Name, name, StringComparison.OrdinalIgnoreCase));
                if (p == null) items.Add(p = new ParameterFieldDefinition { Name = name });
                return p;
            }
        }

        public IEnumerator<ParameterFieldDefinition> GetEnumerator() { return items.GetEnumerator(); }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class ParameterFieldDefinition : IParameterField
    {
        public string Name { get; set; }
        public object Value { get; set; }
    }
}
