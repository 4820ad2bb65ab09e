/*
 * Reads rows from the first worksheet of an Excel workbook and turns them into SQL text that is
 * sent in batches. ImportWorkbook starts Excel through COM interop and opens the path typed in
 * FilePathText. It then walks down the rows from row 2 and appends the 20 cells of each row to the
 * running SqlCode string. Every BatchSize rows, and once more at the end if rows are still
 * waiting, BuildAndRunBatch closes the text, runs it and returns a fresh header to keep appending
 * to. Excel is closed and quit on both the success path and the failure path.
 */
using System;
using System.Windows.Forms;
using RALNOBEX.Controls;
using Excel = Microsoft.Office.Interop.Excel;

namespace RALNOBEX.SystemForms
{
    public partial class FormUpdateLists : FormControl
    {
        private System.ComponentModel.IContainer Components;
        private BtnControl BrowseButton;
        private BtnControl UpdateButton;
        private LabelControl FilePathLabel;
        /// <summary>
        /// Its Text is the workbook path that ImportWorkbook passes to Workbooks.Open.
        /// </summary>
        private TextControl FilePathText;
        private LabelControl ColumnLabel1;
        private TextControl ColumnText1;
        private TextControl ColumnText2;
        private LabelControl ColumnLabel2;
        private TextControl ColumnText3;
        private LabelControl ColumnLabel3;
        private TextControl ColumnText4;
        private LabelControl ColumnLabel4;
        private LabelControl ColumnLabel5;
        private TextControl ColumnText5;
        private GBoxControl DetailsGroupBox;
        private TextControl ColumnText6;
        private LabelControl ColumnLabel6;
        private TextControl ColumnText7;
        private LabelControl ColumnLabel7;
        private TextControl ColumnText8;
        private LabelControl ColumnLabel8;
        private GBoxControl SecondGroupBox;
        private LabelControl ColumnLabel9;
        private LabelControl ColumnLabel10;
        private LabelControl ColumnLabel11;
        private TextControl ColumnText9;
        private TextControl ColumnText10;
        private TextControl ColumnText11;
        private LabelControl ColumnLabel12;
        private LabelControl ColumnLabel13;
        private TextControl ColumnText12;
        private TextControl ColumnText13;
        private LabelControl ColumnLabel14;
        private LabelControl ColumnLabel15;
        private TextControl ColumnText14;
        private TextControl ColumnText15;
        private LabelControl ColumnLabel16;
        private TextControl ColumnText16;
        private LabelControl ColumnLabel17;
        private TextControl ColumnText17;
        private LabelControl ColumnLabel18;
        private TextControl ColumnText18;
        private LabelControl ColumnLabel19;
        private TextControl ColumnText19;
        private TextControl ColumnText20;
        private LabelControl ColumnLabel20;
        private TextControl ColumnText21;
        private LabelControl ColumnLabel21;
        private TabControl MainTabControl;
        private TabPage UpdateTab;
        private TabPage LogTab;
        private LabelControl ColumnLabel22;
        private TextControl ColumnText22;
        private LabelControl ColumnLabel23;
        private TextControl ColumnText23;
        private Label StatusLabel;
        private LabelControl ColumnLabel24;
        private LabelControl ColumnLabel25;
        private TextControl ColumnText24;
        private TextControl ColumnText25;
        private LabelControl ColumnLabel26;
        private TextControl ColumnText26;
        private LabelControl ColumnLabel27;
        private TextControl ColumnText27;
        private LinkLabel HelpLinkLabel;
        private LabelControl ColumnLabel28;
        private TextControl ColumnText28;
        /// <summary>
        /// Number of rows sent in each batch. Partition is tested with ==, so a value of 0 or less
        /// never matches once Partition reaches 1; every row then stays in one batch that is sent
        /// only when the stop row is reached.
        /// </summary>
        private int BatchSize = 1000;

        public FormUpdateLists()
        {
            InitializeComponent();
            this.Text = EZInstance.SoftwareName;
            // The update tab caption is two EZInstance texts joined by a StringDecryptor string.
            UpdateTab.Text = EZInstance.GetTextString(659)+StringDecryptor.Get(-1796540553)+ EZInstance.GetTextString(1712);
            LogTab.Text = EZInstance.GetTextString(1882);
        }

        /// <summary>
        /// Returns true once the stop row is reached and any pending batch has been run. Returns
        /// false if Excel cannot be started or if any step inside the main try throws. Batches
        /// already run by BuildAndRunBatch before a failure stay run; nothing here undoes them.
        /// </summary>
        private bool ImportWorkbook()
        {
            Excel._Application xlapp;
            // Any exception while creating the Excel application, such as when Excel is not
            // installed, becomes null here, so the check below shows text 229 and returns false.
            try
            {
                xlapp = new Excel.Application();
            }
            catch
            {
                xlapp = null;
            }

            if (xlapp == null)
            {
                MessageBox.Show(EZInstance.GetTextString(229), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            string SqlCode = string.Empty;
            bool HaveData = true;
            // Index is incremented before the first read, so the first row read is row 2 and row 1
            // is never read.
            int Index = 1;
            // Counts the rows added since the last flush, including the row that ends the loop.
            // That is why the end check tests for 1 instead of 0.
            int Partition = 0;
            Array myvalues = null;
            // Starts empty so the catch can tell whether any row had been turned into text before
            // the failure. It keeps the value from the last row that was built.
            object Code = string.Empty;

            try
            {
                Excel.Workbook workbook;
                Excel.Sheets sheets;
                Excel._Worksheet worksheet;

                workbook = xlapp.Workbooks.Open(FilePathText.Text, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                sheets = workbook.Sheets;
                worksheet = (Excel._Worksheet)sheets.get_Item(1);

                // Header for the first batch. BuildAndRunBatch rebuilds the same five pieces after
                // each run, so the two lists must stay in step.
                SqlCode = StringDecryptor.Get(-1796212235);
                SqlCode += StringDecryptor.Get(-1796540563);
                SqlCode += StringDecryptor.Get(-1796540522);
                SqlCode += StringDecryptor.Get(-1796541394);
                SqlCode += StringDecryptor.Get(-1796541272);

                while (HaveData)
                {
                    Index ++;
                    Partition ++;

                    // The range runs from one StringDecryptor column prefix to another on the
                    // current row. For a multi-cell range, Value gives a 1-based two-dimensional
                    // array read as (1, column). The code reads up to column 20, so a narrower
                    // range makes GetValue throw and the method returns false.
                    Excel.Range range = worksheet.get_Range(StringDecryptor.Get(-1796262037)+Index, StringDecryptor.Get(-1796284130)+Index);
                    myvalues = (Array)range.Cells.Value;

                    // A row ends the import when its first or second cell is null or only
                    // whitespace. Example with BatchSize 1000 and 2500 data rows: batches run at
                    // rows 1000 and 2000. The blank row then brings Partition to 501, so the last
                    // 500 rows run here. With exactly 2000 rows, the blank row makes Partition 1
                    // and nothing runs. If row 2 is blank, nothing runs at all.
                    if (myvalues.GetValue(1,1) == null || string.IsNullOrEmpty(myvalues.GetValue(1,1).ToString().Trim()) || myvalues.GetValue(1,2) == null || string.IsNullOrEmpty(myvalues.GetValue(1,2).ToString().Trim()))
                    {
                        if (Partition != 1)
                        {
                            // The returned header is dropped because the loop ends here.
                            BuildAndRunBatch(SqlCode);
                        }
                        HaveData = false;
                        break;
                    }

                    // The first two columns are required, so they are always wrapped without a
                    // default. The trimmed cell text has every occurrence of one StringDecryptor
                    // string replaced by another, and it is framed by a leading string and by the
                    // same string that Replace searches for.
                    Code = StringDecryptor.Get(-1796434079)+myvalues.GetValue(1,1).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136))+StringDecryptor.Get(-1796290806);
                    object NameEN = StringDecryptor.Get(-1796434079)+myvalues.GetValue(1,2).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136))+StringDecryptor.Get(-1796290806);
                    // Columns 3 to 18 are optional. An empty or whitespace cell becomes the fixed
                    // string -1796339596; otherwise it is wrapped exactly like Code.
                    object NameLC = myvalues.GetValue(1,3) == null || string.IsNullOrEmpty(myvalues.GetValue(1,3).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079)+myvalues.GetValue(1,3).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136))+StringDecryptor.Get(-1796290806);
                    object NameBackup = myvalues.GetValue(1,4) == null || string.IsNullOrEmpty(myvalues.GetValue(1,4).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079)+myvalues.GetValue(1,4).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136))+StringDecryptor.Get(-1796290806);
                    object Name = myvalues.GetValue(1,5) == null || string.IsNullOrEmpty(myvalues.GetValue(1,5).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079)+myvalues.GetValue(1,5).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136))+StringDecryptor.Get(-1796290806);
                    object Name2 = myvalues.GetValue(1,6) == null || string.IsNullOrEmpty(myvalues.GetValue(1,6).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079)+myvalues.GetValue(1,6).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136))+StringDecryptor.Get(-1796290806);
                    object Name3 = myvalues.GetValue(1,7) == null || string.IsNullOrEmpty(myvalues.GetValue(1,7).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079)+myvalues.GetValue(1,7).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136))+StringDecryptor.Get(-1796290806);
                    object IParentID = myvalues.GetValue(1,8) == null || string.IsNullOrEmpty(myvalues.GetValue(1,8).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079)+myvalues.GetValue(1,8).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136))+StringDecryptor.Get(-1796290806);
                    object IBaseQty = myvalues.GetValue(1,9) == null || string.IsNullOrEmpty(myvalues.GetValue(1,9).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079)+myvalues.GetValue(1,9).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136))+StringDecryptor.Get(-1796290806);
                    object IUnit1 = myvalues.GetValue(1,10) == null || string.IsNullOrEmpty(myvalues.GetValue(1,10).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079)+myvalues.GetValue(1,10).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136))+StringDecryptor.Get(-1796290806);
                    object IUnit2 = myvalues.GetValue(1,11) == null || string.IsNullOrEmpty(myvalues.GetValue(1,11).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079)+myvalues.GetValue(1,11).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136))+StringDecryptor.Get(-1796290806);
                    object IUnit3 = myvalues.GetValue(1,12) == null || string.IsNullOrEmpty(myvalues.GetValue(1,12).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079)+myvalues.GetValue(1,12).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136))+StringDecryptor.Get(-1796290806);
                    object IU1Qty = myvalues.GetValue(1,13) == null || string.IsNullOrEmpty(myvalues.GetValue(1,13).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079)+myvalues.GetValue(1,13).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136))+StringDecryptor.Get(-1796290806);
                    object IU2Qty = myvalues.GetValue(1,14) == null || string.IsNullOrEmpty(myvalues.GetValue(1,14).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079)+myvalues.GetValue(1,14).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136))+StringDecryptor.Get(-1796290806);
                    object IU3Qty = myvalues.GetValue(1,15) == null || string.IsNullOrEmpty(myvalues.GetValue(1,15).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079)+myvalues.GetValue(1,15).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136))+StringDecryptor.Get(-1796290806);
                    object ILOTShelfLifeYear = myvalues.GetValue(1,16) == null || string.IsNullOrEmpty(myvalues.GetValue(1,16).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079)+myvalues.GetValue(1,16).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136))+StringDecryptor.Get(-1796290806);
                    object ISortedNo = myvalues.GetValue(1,17) == null || string.IsNullOrEmpty(myvalues.GetValue(1,17).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079)+myvalues.GetValue(1,17).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136))+StringDecryptor.Get(-1796290806);
                    object INew = myvalues.GetValue(1,18) == null || string.IsNullOrEmpty(myvalues.GetValue(1,18).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079)+myvalues.GetValue(1,18).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136))+StringDecryptor.Get(-1796290806);
                    // Columns 19 and 20 have their own default strings in place of the one used by
                    // columns 3 to 18.
                    object INotShowInTreeView = myvalues.GetValue(1,19) == null || string.IsNullOrEmpty(myvalues.GetValue(1,19).ToString().Trim()) ? StringDecryptor.Get(-1796541059) : StringDecryptor.Get(-1796434079)+myvalues.GetValue(1,19).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136))+StringDecryptor.Get(-1796290806);
                    object IShowFocusOnImportInvoice = myvalues.GetValue(1,20) == null || string.IsNullOrEmpty(myvalues.GetValue(1,20).ToString().Trim()) ? StringDecryptor.Get(-1796541073) : StringDecryptor.Get(-1796434079)+myvalues.GetValue(1,20).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136))+StringDecryptor.Get(-1796290806);

                    // Starts the text for this row before the values are added.
                    SqlCode += StringDecryptor.Get(-1796541086);

                    // The twenty values are appended in sheet column order, separated by the same
                    // string and closed by another. This order must match the header built above
                    // and in BuildAndRunBatch.
                    SqlCode += Code+StringDecryptor.Get(-1796308180)+NameEN+StringDecryptor.Get(-1796308180)+NameLC+StringDecryptor.Get(-1796308180)+NameBackup+StringDecryptor.Get(-1796308180)+Name+StringDecryptor.Get(-1796308180)+Name2+StringDecryptor.Get(-1796308180)+Name3+StringDecryptor.Get(-1796308180)+IParentID+StringDecryptor.Get(-1796308180)+IBaseQty+StringDecryptor.Get(-1796308180)+IUnit1+StringDecryptor.Get(-1796308180)+IUnit2+StringDecryptor.Get(-1796308180)+IUnit3+StringDecryptor.Get(-1796308180)+IU1Qty+StringDecryptor.Get(-1796308180)+IU2Qty+StringDecryptor.Get(-1796308180)+IU3Qty+StringDecryptor.Get(-1796308180)+ILOTShelfLifeYear+StringDecryptor.Get(-1796308180)+ISortedNo+StringDecryptor.Get(-1796308180)+INew+StringDecryptor.Get(-1796308180)+INotShowInTreeView+StringDecryptor.Get(-1796308180)+IShowFocusOnImportInvoice+StringDecryptor.Get(-1796286286);

                    // Flushes after every BatchSize rows. Partition restarts at 0, and SqlCode
                    // becomes the fresh header from BuildAndRunBatch, so the next row starts a new
                    // batch.
                    if (Partition == BatchSize) 
                    {
                        Partition = 0;
                        SqlCode = BuildAndRunBatch(SqlCode);
                    }
                }
            }

            catch
            {
                // The message appears only if at least one row had been built. In that case
                // myvalues has also been assigned, so GetValue here has an array to read. It shows
                // the row number Index and the first cell of the last row read. If the failure
                // came before any row was built, the method returns false without a message.
                if (!string.IsNullOrEmpty(Code.ToString()))
                {
                    MessageBox.Show(EZInstance.GetTextString(230)+StringDecryptor.Get(-1796285374)+Index+StringDecryptor.Get(-1796541880)+EZInstance.GetTextString(231)+StringDecryptor.Get(-1796285374)+myvalues.GetValue(1,1)+StringDecryptor.Get(-1796297751), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                // Errors while closing are ignored so that the method still returns false.
                try
                {
                    xlapp.Workbooks.Close();
                    xlapp.Quit();
                }
                catch
                {
                }
                return false;
            }

            // Reached only after the loop breaks on the stop row. It closes the workbooks and ends
            // the Excel process started above.
            xlapp.Workbooks.Close();
            xlapp.Quit();

            return true;
        }

        /// <summary>
        /// Appends seven closing strings to the batch text that was built, runs the whole string as
        /// one command, and returns a new header for the next batch. The text passed in is not
        /// kept. Both callers are inside ImportWorkbook's try, so an exception thrown here ends the
        /// import through that catch.
        /// </summary>
        private string BuildAndRunBatch(string NewInsert)
        {
            NewInsert += StringDecryptor.Get(-1796541887);

            NewInsert += StringDecryptor.Get(-1796314838);

            NewInsert += StringDecryptor.Get(-1796541907);

            NewInsert += StringDecryptor.Get(-1796314654);

            NewInsert += StringDecryptor.Get(-1796541773);

            NewInsert += StringDecryptor.Get(-1796541545);

            NewInsert += StringDecryptor.Get(-1796542277);

            // The whole batch, header and rows and closing text, is sent in one call.
            NorvaVel.NorvaVel.RunSQLCommand(NewInsert);

            // The same five header pieces ImportWorkbook uses at the start, so every later batch
            // begins the same way as the first one.
            NewInsert = StringDecryptor.Get(-1796212235);
            NewInsert += StringDecryptor.Get(-1796540563);
            NewInsert += StringDecryptor.Get(-1796540522);
            NewInsert += StringDecryptor.Get(-1796541394);
            NewInsert += StringDecryptor.Get(-1796541272);

            return NewInsert;
        }
    }
}
