/*
 * Lists, adds, edits, deletes and imports rows for EZInstance.Subsidiary in a grid with ACC, SBR,
 * MAT and CUR code columns and two amount columns. OnRefresh loads LocalTable through a
 * CDZDataAccess instance, and OnDelete uses the same instance to delete rows by ACC_ID. Add, edit,
 * delete and import each start with the same date check on UserDefined1 and UserDefined2, and stop
 * with an error message when it fails. Import reads the first worksheet of an Excel file row by
 * row and turns each row into SQL literals. It sends them in batches of up to 1000 rows through
 * cdz1_methodAns2, then reloads the grid.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Globalization;

using RALNOBEX.Controls;

using NorvaVel;

using Microsoft.Office.Interop.Excel;

using System.IO;

namespace RALNOBEX.Opening
{
    public class FormCDZ1Lister : RALNOBEX.Controls.FormOpenningLister
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// One instance lives as long as the form and is used both by OnRefresh to load LocalTable
        /// and by OnDelete to delete by ACC_ID.
        /// </summary>
        CDZDataAccess cda = new CDZDataAccess();

        public FormCDZ1Lister() { this.InitializeComponent(); }

        /// <summary>
        /// UserDefined1 and UserDefined2 must hold DateTime values because OnRefresh and the action
        /// handlers unbox them; UserDefined3 is only passed on.
        /// </summary>
        public FormCDZ1Lister(bool pb_CheckDetailMost, bool pb_WithoutParent,
            object poUserDefine1, object poUserDefined2, object poUserDefined3)
            : base(pb_CheckDetailMost, pb_WithoutParent, poUserDefine1, poUserDefined2, poUserDefined3) { this.InitializeComponent(); }

        protected override void OnGenerateColumns()
        {
            // Each entry gives the field name, a header of two text strings joined by a colon, the
            // cell kind, a numeric format (set only for ORG_Amount and LC_Amount), a false flag
            // and a width.
            LocalColNames = new object[][] {
				new object[] {"ACC_ID" ,			this.EZInstance.GetTextString(504) + ":" + this.EZInstance.GetTextString(644, true),
				"Text", null, false, 60},
				new object[] {"ACC_Code",			this.EZInstance.GetTextString(504) + ":" + this.EZInstance.GetTextString(1184, true),
				"Text", null, false, 250},
				new object[] {"SBR_ID",			this.EZInstance.GetTextString(913) + ":" + this.EZInstance.GetTextString(644, true),
				"Text", null, false, 80},
				new object[] {"SBR_Code",			this.EZInstance.GetTextString(913) + ":" + this.EZInstance.GetTextString(1184, true),
				"Text", null, false, 250},
				new object[] {"MAT_Code",			this.EZInstance.GetTextString(913) + ":" + this.EZInstance.GetTextString(334, true),
				"Text", null, false, 40},
				new object[] {"CUR_Code",			this.EZInstance.GetTextString(463) + ":" + this.EZInstance.GetTextString(644, true),
				"Text", null, false, 80},
				new object[] {"CUR_Name",			this.EZInstance.GetTextString(463) + ":" + this.EZInstance.GetTextString(1184, true),
				"Text", null, false, 250},
				new object[] {"ORG_Amount",        this.EZInstance.GetTextString(989) + ":" + this.EZInstance.GetTextString(335, true),
				"Text", EZInstance.TextNumericFormat.Quantity, false, 90},
				new object[] {"LC_Amount",        this.EZInstance.GetTextString(989) + ":" + this.EZInstance.GetTextString(337, true),
				"Text", EZInstance.TextNumericFormat.LocalAmount, false, 110}
			};
            base.OnGenerateColumns();
        }

        protected override void OnRefresh()
        {
            // Both branches make the same call, so a parent row does not change what is loaded:
            // the subsidiary, the day before UserDefined1, and UserDefined3.
            if (LocalParentRow == null)
            {
                LocalTable = cda.GetDataTable(EZInstance.Subsidiary, ((DateTime)this.UserDefined1).AddDays(-1), this.UserDefined3 );
            }
            else
            {
                LocalTable = cda.GetDataTable(EZInstance.Subsidiary, ((DateTime)this.UserDefined1).AddDays(-1), this.UserDefined3);
            }
            base.OnRefresh();
        }

        protected override void OnAdd()
        {
            // Adding goes on only when UserDefined1 equals the enterprise opening date and
            // UserDefined2 is not before that date and is strictly after the enterprise ending
            // date; any other case shows text string 26 and returns. OnEdit, OnDelete and OnImport
            // repeat this check.
            if ((DateTime)this.UserDefined1 != EZInstance.OpeningDateOfEnterprise ||
       (DateTime)this.UserDefined2 < EZInstance.OpeningDateOfEnterprise ||
       (DateTime)this.UserDefined2 <= EZInstance.EndingDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The editor gets the same three user-defined values and is set before base.OnAdd
            // runs.
            LocalFormEditor = new FormCDZ1Editor(this.UserDefined1, this.UserDefined2, this.UserDefined3);
            base.OnAdd();
        }

        protected override void OnEdit()
        {
            if ((DateTime)this.UserDefined1 != EZInstance.OpeningDateOfEnterprise ||
      (DateTime)this.UserDefined2 < EZInstance.OpeningDateOfEnterprise ||
      (DateTime)this.UserDefined2 <= EZInstance.EndingDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // A new editor is built on each edit, with the same three values as in OnAdd.
            LocalFormEditor = new FormCDZ1Editor(this.UserDefined1, this.UserDefined2, this.UserDefined3);
            base.OnEdit();
        }

        protected override void OnDelete()
        {
            if ((DateTime)this.UserDefined1 != EZInstance.OpeningDateOfEnterprise ||
      (DateTime)this.UserDefined2 < EZInstance.OpeningDateOfEnterprise ||
      (DateTime)this.UserDefined2 <= EZInstance.EndingDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Nothing happens without a current row, and the confirmation must be answered Yes
            // before any delete call.
            if (DataGridBrowser.CurrentRow == null) return;

            if (MessageBox.Show(EZInstance.DeleMessage, EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            // With a selection, each selected row is deleted by its ACC_ID and leaves LocalTable
            // only when cda.Delete returns true, so rows that fail to delete stay in the grid.
            // Without a selection, only the current row is handled the same way.
            if ((DataGridBrowser.SelectedRows != null) && (DataGridBrowser.SelectedRows.Count != 0))
            {
                foreach (DataGridViewRow dgvr in DataGridBrowser.SelectedRows)
                {
                    DataRow drow = ((DataRowView)(dgvr.DataBoundItem)).Row;

                    if (cda.Delete(drow["ACC_ID"]))
                                LocalTable.Rows.Remove(drow);
                }
            }
            else
            {
                DataRow drow = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;
           
                if (cda.Delete(drow["ACC_ID"]))
                    LocalTable.Rows.Remove(drow);
            }

            // Commits the removals so LocalTable holds no pending changes afterwards.
            LocalTable.AcceptChanges();
        }
        protected override void OnImport()
        {
            if ((DateTime)this.UserDefined1 != EZInstance.OpeningDateOfEnterprise ||
                (DateTime)this.UserDefined2 < EZInstance.OpeningDateOfEnterprise ||
                (DateTime)this.UserDefined2 <= EZInstance.EndingDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The ShowDialog result is not checked. The import runs only when a file name was
            // chosen and the file exists, so cancelling goes straight to the refresh below.
            OpenFileDialog odFile = new OpenFileDialog();
            odFile.InitialDirectory = string.Empty;
            odFile.Filter = "EXCEL Files (*.xlsx)|*.xlsx|EXCEL Files (*.xls)|*.xls";
            odFile.CheckFileExists = true;
            odFile.ShowDialog();

            if (!(string.IsNullOrEmpty(odFile.FileName)) && File.Exists(odFile.FileName))
            {

                // The current date pattern and number symbols are saved so they can be written
                // back after the import.
                String DP = Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern;
                String DS = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                String GS = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator;
                String NS = Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign;
                int NE = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern;
                String DS2 = Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;
                String GS2 = Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator;
                CultureInfo oldMyCI = Thread.CurrentThread.CurrentCulture;


                // During the import the thread culture is en-US with dd/MM/yyyy dates, '.'
                // decimals, ',' groups and '-' as the negative sign. Both the cell-to-string
                // conversion and ToSqlNumber read CurrentCulture, so a numeric cell holding 1234.5
                // becomes "1234.5" and parses back to 1234.5 whatever the user's own settings are.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
                Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = ".";
                Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = ",";
                Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = "-";
                Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = 1;
                Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = ".";
                Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = ",";

                this.cdz1_methodAns1(odFile.FileName);

                // Writes the saved values back, then puts the saved culture object back as the
                // thread culture.
                Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = DP;
                Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = DS;
                Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = GS;
                Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = NS;
                Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = NE;
                Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = DS2;
                Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = GS2;
                Thread.CurrentThread.CurrentCulture = oldMyCI;
                MessageBox.Show(EZInstance.GetTextString(1732), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // The grid is reloaded even when no file was imported.
            this.OnRefresh();
            base.OnImport();
        }
        /// <summary>
        /// Returns false when the Excel application is null or when a row fails after an account
        /// code was read; otherwise returns true.
        /// </summary>
        private Boolean cdz1_methodAns1(String filename)
        {
            Microsoft.Office.Interop.Excel.Application oXL = new Microsoft.Office.Interop.Excel.ApplicationClass();

            if (oXL == null)
            {
                System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(229), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }


            // Holds the SQL text of the current batch and starts with the fixed SELECT that each
            // batch restarts from.
            string rows = string.Empty;
            Boolean rv = true;
            // The worksheet row number; it is incremented before each read, so row 1 is never read
            // and reading starts at row 2.
            Int32 ri = 1;
            // Counts the rows added since the last batch was sent.
            int rsec = 0;

            Range rrs = null;
            Array obs = null;
            string acc_code = string.Empty;
            string sbr_code = string.Empty;
            string CUR_CODE = string.Empty;
            string ORG_Amount = string.Empty;
            string LC_Amount = string.Empty;
            string ACC_LC_DISTINCT = string.Empty;
            Microsoft.Office.Interop.Excel.Workbook oWB = null;
            Microsoft.Office.Interop.Excel.Sheets oSheets = null;
            Microsoft.Office.Interop.Excel.Worksheet oSheet = null;


            try
            {
                // Opens the workbook with every optional argument left as Type.Missing and reads
                // only its first sheet.
                oWB = (Microsoft.Office.Interop.Excel.Workbook)oXL.Workbooks.Open(filename, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing                                                                            , Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing                                                                          , Type.Missing, Type.Missing, Type.Missing);
                oSheets = oWB.Sheets;
                oSheet = (Microsoft.Office.Interop.Excel.Worksheet)oSheets.get_Item(1);
                rows += "SELECT ";
                rows += " SUB_ID, SUB_Code";
                rows += " FROM SUBSIDIARY";

                ri = 1;
                while(rv == true)
                {
                    ri = ri + 1;
                    rsec = rsec + 1;
                    // Reads columns A to H as one range. The returned array is 1-based, so
                    // GetValue(1, 1) is column A, and only the first six columns are used.
                    rrs = oSheet.get_Range("A" + ri.ToString(), "H" + ri.ToString());
                    obs = (Array)rrs.Cells.get_Value(Type.Missing);


                    // A blank column A ends the import. rsec was already incremented for this
                    // blank row, so 1 means nothing is pending. With 1000 data rows the batch was
                    // sent at row 1000 and the blank row brings rsec to 1, so nothing is resent;
                    // with 1001 rows rsec reaches 2 and the last row is sent.
                    if (obs.GetValue(1, 1) == null || string.IsNullOrEmpty(obs.GetValue(1, 1).ToString().Trim()) == true)
                    {
                        if (rsec != 1)
                        {
                            this.cdz1_methodAns2(rows);
                        }
                        rv = false;
                        break;
                    }

                    // Text cells become N'...' literals with single quotes doubled, so O'B is
                    // written as N'O''B'. Columns A and B are always quoted, and a blank C or D
                    // becomes SQL null.
                    acc_code = "N'" + obs.GetValue(1, 1).ToString().Trim().Replace("'", "''") + "'";
                    sbr_code = "N'" + obs.GetValue(1, 2).ToString().Trim().Replace("'", "''") + "'";
                    CUR_CODE = obs.GetValue(1, 3) == null || string.IsNullOrEmpty(obs.GetValue(1, 3).ToString().Trim()) ? "null" : "N'" + obs.GetValue(1, 3).ToString().Trim().Replace("'", "''") + "'";
                    ORG_Amount = obs.GetValue(1, 4) == null || string.IsNullOrEmpty(obs.GetValue(1, 4).ToString().Trim()) ? "null" : "N'" + obs.GetValue(1, 4).ToString().Trim().Replace("'", "''") + "'";

                    // Columns E and F go through ToSqlNumber and become unquoted numbers, or 0
                    // when blank.
                    LC_Amount = obs.GetValue(1, 5) == null || string.IsNullOrEmpty(obs.GetValue(1, 5).ToString().Trim()) ? "0" : this.ToSqlNumber(obs.GetValue(1, 5).ToString().Trim());
                    ACC_LC_DISTINCT = obs.GetValue(1, 6) == null || string.IsNullOrEmpty(obs.GetValue(1, 6).ToString().Trim()) ? "0" : this.ToSqlNumber(obs.GetValue(1, 6).ToString().Trim());
                    // Each row adds UNION ALL, then its six values and a trailing '0', joined by
                    // commas in the fixed order of ArrayData.
                    rows += " UNION ALL \n";
                    String [] ArrayData = new String[13];
                    ArrayData[0] = rows;
                    ArrayData[1] = acc_code;
                    ArrayData[2] = ",";
                    ArrayData[3] = sbr_code;
                    ArrayData[4] = ",";
                    ArrayData[5] = CUR_CODE;
                    ArrayData[6] = ",";
                    ArrayData[7] = ORG_Amount;
                    ArrayData[8] = ",";
                    ArrayData[9] = LC_Amount;
                    ArrayData[10] = ",";
                    ArrayData[11] = ACC_LC_DISTINCT;
                    ArrayData[12] = ",'0'";
                    rows = String.Concat(ArrayData);
                    // Every 1000 rows the batch is sent and rows comes back as the fresh SELECT,
                    // so each statement carries at most 1000 data rows.
                    if (rsec == 1000)
                    {
                        rsec = 0;
                        rows = this.cdz1_methodAns2(rows);
                    }


                }


            }
            catch
            {
                // Errors from any step in the try block land here. The message with the row number
                // and the false return happen only once an account code has been read; before
                // that, control falls through to the normal close and the method returns true.
                if (!string.IsNullOrEmpty(acc_code.ToString()))
                {
                    System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(230) + "\r\nRow " + ri.ToString() + ".", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    oXL.Workbooks.Close();
                    oXL.Quit();
                    return false;
                }
            }

            // On the normal path, closes the workbooks and quits Excel; the error path above does
            // the same before it returns.
            oXL.Workbooks.Close();
            oXL.Quit();


            return true;
        }
        /// <summary>
        /// Parses with the current culture, allowing whitespace, sign, decimal point, exponent and
        /// group separators, and writes the result in invariant form. During the import "1,234.50"
        /// gives "1234.50", and text that does not parse gives "0".
        /// </summary>
        private string ToSqlNumber(string value)
        {
            decimal number;
            if (decimal.TryParse(value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out number))
                return number.ToString(CultureInfo.InvariantCulture);
            return "0";
        }
        /// <summary>
        /// Ends the batch by aliasing it as T1, joining it to SUBSIDIARY, CURRENCY and ACCOUNT and
        /// filtering on EZInstance.Subsidiary, then runs it through
        /// NorvaVel.NorvaVel.RunSQLCommand. Returns the starting SELECT so the caller's next batch
        /// begins afresh.
        /// </summary>
        private string cdz1_methodAns2(string rows)
        {
            rows += " AS T1 ";
            // Currency codes are compared with a case- and accent-insensitive collation.
            rows = rows + "LEFT JOIN SUBSIDIARY AS T2 ON T2.SUB_Code = T1" + ".CUR_Code"
                + " INNER JOIN CURRENCY as t3 on t2.SUB_ID = t3.SUB_ID and t3.CUR_Code COLLATE SQL_Latin1_General_CP1_CI_AI = t1.CUR_Code COLLATE SQL_Latin1_General_CP1_CI_AI"
                + " INNER JOIN ACCOUNT AS T4  ON T4.ACC_Code = T1.ACC_Code"
                + " LEFT JOIN SUBSIDIARY AS T5  ON T5.SUB_Code = T1" + ".SBR_Code"
                + " LEFT JOIN ACCOUNT AS T6  ON T6.ACC_Code = T1.SBR_Code"
                + "  WHERE"
                + " T2.SUB_ID = '" + this.EZInstance.Subsidiary + "'";
            // A row with a null SBR_Code passes all three OR conditions. A row that names one must
            // match an ACCOUNT row, a SUBSIDIARY row of the current subsidiary, and an ACCOUNT row
            // for that code.
            rows += " AND ( T4.ACC_ID IS NOT NULL";
            rows += " OR T1.SBR_Code IS NULL )";
            rows = rows + " AND ( T5.SUB_ID = " + this.EZInstance.Subsidiary + "  OR T1.SBR_Code IS NULL )";
            rows += " AND ( T6.ACC_ID IS NOT NULL OR T1.SBR_Code IS NULL )";
            NorvaVel.NorvaVel.RunSQLCommand(rows);
            rows = "SELECT ";
            rows += " SUB_ID, SUB_Code";
            rows += " FROM SUBSIDIARY";
            return rows;
        }

        /// <summary>
        /// Disposes the designer container when present, then lets the base release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the size, name and caption, uses text string 700 as TextStringID and turns on
        /// ImportFromExcel.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(794, 528);
            this.ImportFromExcel = true;
            this.Name = "FormCDZ1Lister";
            this.Text = "FormCDZ1Lister";
            this.TextStringID = 700;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
