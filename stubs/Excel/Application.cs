// A stand-in for Microsoft.Office.Interop.Excel, not Excel: the application and its open workbooks.
// There is no Excel process and no window; Visible and DisplayAlerts are only kept.
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Excel
{
    public class _Application
    {
        public _Application()
        {
            Workbooks = new Workbooks(this);
            SheetsInNewWorkbook = 1;
            DisplayAlerts = true;
        }

        public Workbooks Workbooks { get; private set; }

        /// <summary>How many sheets Workbooks.Add gives a new workbook.</summary>
        public int SheetsInNewWorkbook { get; set; }

        public bool DisplayAlerts { get; set; }

        public bool Visible { get; set; }

        /// <summary>Closes every workbook without saving.</summary>
        public void Quit()
        {
            Workbooks.Close();
        }
    }

    public class Application : _Application
    {
    }

    public class ApplicationClass : Application
    {
    }

    /// <summary>The application's open workbooks.</summary>
    public class Workbooks
    {
        private readonly List<_Workbook> items = new List<_Workbook>();
        private readonly _Application application;

        internal Workbooks(_Application application)
        {
            this.application = application;
        }

        /// <summary>A new workbook of SheetsInNewWorkbook empty sheets; a template is not used.</summary>
        public Workbook Add(object Template = null)
        {
            Workbook workbook = new Workbook(this);
            for (int i = 0; i < application.SheetsInNewWorkbook; i++)
                workbook.Sheets.AddSheet();
            items.Add(workbook);
            return workbook;
        }

        /// <summary>Opens a file in the stand-in's plain text format (see Workbook.cs); the other options are not used.</summary>
        public Workbook Open(string Filename, params object[] options)
        {
            Workbook workbook = new Workbook(this);
            WorkbookFile.Read(workbook, Filename);
            items.Add(workbook);
            return workbook;
        }

        /// <summary>Closes every workbook without saving.</summary>
        public void Close()
        {
            items.Clear();
        }

        internal void Remove(_Workbook workbook)
        {
            items.Remove(workbook);
        }
    }
}
