// A stand-in for the Stimulsoft report engine, not the real engine: the report's dictionary,
// its variables and its data sources.
using System.Collections.Generic;
using System.Data;

namespace Stimulsoft.Report.Dictionary
{
    public class StiDictionary
    {
        private readonly StiReport report;

        internal StiDictionary(StiReport report)
        {
            this.report = report;
            Variables = new StiVariablesCollection();
            DataSources = new List<StiDataSource>();
        }

        public StiVariablesCollection Variables { get; private set; }

        public List<StiDataSource> DataSources { get; private set; }

        /// <summary>Adds a data source for each registered data name that has none yet.</summary>
        public void Synchronize()
        {
            foreach (KeyValuePair<string, DataTable> item in report.DataStore.Items)
                if (!DataSources.Exists(source => source.Name == item.Key))
                    DataSources.Add(new StiDataSource(report, item.Key));
        }
    }

    /// <summary>The report's variables by name, in the order first set.</summary>
    public class StiVariablesCollection
    {
        private readonly List<KeyValuePair<string, object>> items = new List<KeyValuePair<string, object>>();

        public bool Contains(string name)
        {
            return items.FindIndex(item => item.Key == name) >= 0;
        }

        internal object this[string name]
        {
            get
            {
                int index = items.FindIndex(item => item.Key == name);
                return index >= 0 ? items[index].Value : null;
            }
            set
            {
                int index = items.FindIndex(item => item.Key == name);
                if (index >= 0)
                    items[index] = new KeyValuePair<string, object>(name, value);
                else
                    items.Add(new KeyValuePair<string, object>(name, value));
            }
        }

        internal void Clear()
        {
            items.Clear();
        }

        internal IEnumerable<KeyValuePair<string, object>> Items
        {
            get { return items; }
        }
    }

    /// <summary>A named data source; its table is the data registered under that name.</summary>
    public class StiDataSource
    {
        private readonly StiReport report;

        internal StiDataSource(StiReport report, string name)
        {
            this.report = report;
            Name = name;
        }

        internal string Name { get; private set; }

        /// <summary>The row the report is at while it renders.</summary>
        internal int Position { get; set; }

        public DataTable DataTable
        {
            get { return report.DataStore.Find(Name); }
        }

        /// <summary>The column's value in the current row; null when there is no row.</summary>
        public object this[string column]
        {
            get
            {
                DataTable table = DataTable;
                if (table == null || Position >= table.Rows.Count) return null;
                return table.Rows[Position][column];
            }
        }
    }
}
