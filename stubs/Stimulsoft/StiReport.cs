// A stand-in for the Stimulsoft report engine, not the real engine.
// It holds what the program gives a report: registered data (RegData), variables (report["name"] = value),
// and the pages, bands and components the program builds or a report file describes. It does not lay out
// or draw a report. Render walks each data band's rows and raises StiText.BeforePrint; Show opens a plain
// window with the registered data and the variables; Print prints them as plain text lines; ExportDocument
// writes them as plain text (not PDF) and says so in its first line. These three render first unless Render
// has run since the last RegData, Load or Compile. Design only says that the designer is not part of the
// stand-in. Load reads the stand-in's own XML report file (format in StiReportFile.cs).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;

namespace Stimulsoft.Report
{
    public class StiReport
    {
        public StiReport()
        {
            Pages = new StiPagesCollection(this);
            Pages.Add(new StiPage());
            Dictionary = new StiDictionary(this);
            DataStore = new StiDataStore();
        }

        /// <summary>A report variable; setting a name the report does not hold adds it. Unknown names read null.</summary>
        public object this[string name]
        {
            get { return Dictionary.Variables[name]; }
            set { Dictionary.Variables[name] = value; }
        }

        public StiDictionary Dictionary { get; private set; }

        public StiPagesCollection Pages { get; private set; }

        /// <summary>The data registered with RegData, by name.</summary>
        public StiDataStore DataStore { get; private set; }

        public List<StiDataSource> DataSources
        {
            get { return Dictionary.DataSources; }
        }

        /// <summary>The report itself once Compile has run; null before.</summary>
        public StiReport CompiledReport { get; private set; }

        public string ReportName { get; internal set; }

        public StiReportUnitType ReportUnit { get; set; }

        public StiReportLanguageType ScriptLanguage { get; set; }

        internal string FileName { get; private set; }

        /// <summary>Set by Render; new data, a Load or a Compile clear it.</summary>
        private bool rendered;

        public void RegData(string name, DataTable dataTable)
        {
            DataStore.Add(name, dataTable);
            rendered = false;
        }

        public void RegData(DataTable dataTable)
        {
            RegData(dataTable.TableName, dataTable);
        }

        public void RegData(DataSet dataSet)
        {
            foreach (DataTable table in dataSet.Tables)
                RegData(table.TableName, table);
        }

        /// <summary>Replaces pages, variables, data sources and name with those of the file; registered data stays.</summary>
        public void Load(string path)
        {
            Stimulsoft.Base.StiReportFile.Read(this, path);
            FileName = path;
            CompiledReport = null;
            rendered = false;
        }

        /// <summary>There is no script to compile: the report becomes its own compiled report.</summary>
        public void Compile()
        {
            CompiledReport = this;
            rendered = false;
        }

        public void Render()
        {
            Stimulsoft.Report.Engine.StiRenderer.Render(this);
            rendered = true;
        }

        public void Show()
        {
            RenderOnce();
            new Stimulsoft.Report.Viewer.StiViewerForm(this).Show();
        }

        /// <summary>Prints the report's plain text after the print dialog.</summary>
        public void Print()
        {
            Print(true, null);
        }

        public void Print(bool showPrintDialog, PrinterSettings printerSettings)
        {
            RenderOnce();
            Stimulsoft.Report.Print.StiPrinter.Print(this, showPrintDialog, printerSettings);
        }

        public void Design()
        {
            Stimulsoft.Report.Design.StiDesignerNotice.Show(this);
        }

        /// <summary>Writes the report's plain text (whatever the format asked for) to the stream, left open.</summary>
        public void ExportDocument(StiExportFormat format, Stream stream, Stimulsoft.Report.Export.StiPdfExportSettings settings)
        {
            RenderOnce();
            Stimulsoft.Report.Export.StiTextExport.Write(this, format, stream);
        }

        private void RenderOnce()
        {
            if (!rendered) Render();
        }

        /// <summary>The first component of that name on any page, or null.</summary>
        public StiComponent GetComponentByName(string name)
        {
            foreach (StiPage page in Pages)
            {
                StiComponent found = Find(page, name);
                if (found != null) return found;
            }
            return null;
        }

        private static StiComponent Find(StiComponent component, string name)
        {
            if (component.Name == name) return component;
            StiContainer container = component as StiContainer;
            if (container == null) return null;
            foreach (StiComponent child in container.Components)
            {
                StiComponent found = Find(child, name);
                if (found != null) return found;
            }
            return null;
        }
    }

    /// <summary>The report's pages; a page added here belongs to the report.</summary>
    public class StiPagesCollection : IEnumerable
    {
        private readonly List<StiPage> pages = new List<StiPage>();
        private readonly StiReport report;

        internal StiPagesCollection(StiReport report)
        {
            this.report = report;
        }

        public int Count
        {
            get { return pages.Count; }
        }

        public StiPage this[int index]
        {
            get { return pages[index]; }
        }

        public void Add(StiPage page)
        {
            page.OwnerReport = report;
            pages.Add(page);
        }

        internal void Clear()
        {
            pages.Clear();
        }

        public IEnumerator GetEnumerator()
        {
            return pages.GetEnumerator();
        }
    }

    /// <summary>The data registered with a report, by name, in the order registered.</summary>
    public class StiDataStore
    {
        private readonly List<KeyValuePair<string, DataTable>> items = new List<KeyValuePair<string, DataTable>>();

        public void Clear()
        {
            items.Clear();
        }

        internal void Add(string name, DataTable table)
        {
            int index = items.FindIndex(item => item.Key == name);
            if (index >= 0)
                items[index] = new KeyValuePair<string, DataTable>(name, table);
            else
                items.Add(new KeyValuePair<string, DataTable>(name, table));
        }

        internal DataTable Find(string name)
        {
            foreach (KeyValuePair<string, DataTable> item in items)
                if (item.Key == name) return item.Value;
            return null;
        }

        internal IEnumerable<KeyValuePair<string, DataTable>> Items
        {
            get { return items; }
        }
    }

    public enum StiExportFormat
    {
        Pdf
    }

    public enum StiReportUnitType
    {
        Centimeters
    }

    public enum StiReportLanguageType
    {
        CSharp
    }
}
