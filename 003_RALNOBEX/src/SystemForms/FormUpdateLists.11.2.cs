/*
 * Imports two spreadsheet lists into SQL tables through Excel automation. Each import method opens
 * the workbook named in a text box and walks the first sheet row by row from row 3 until column A
 * or B is blank, appending one INSERT per row to a growing T-SQL batch. A submit helper closes
 * each batch with a commit, a catch that rolls back and writes an error-log row, and a history
 * row; it then runs the text and returns the opening of the next batch. A batch is cut once its
 * row count reaches vvv, but only where the next row's first two cells differ from the current
 * row's, so matching neighbours stay in one transaction. SqlNumber and EscapeSql turn cell and
 * session values into SQL literals.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.SystemForms
{
    public partial class FormUpdateLists : FormControl
    {
        /// <summary>
        /// Returns true when every row up to the first blank key row has been sent, and false when
        /// Excel cannot start or any step throws. Batches sent before a failure are not undone
        /// here, because each one is run by its own call.
        /// </summary>
        bool ImportJobberList()
        {
            Excel.ApplicationClass Application;
            // Any failure to create the Excel instance is swallowed here and reported through the
            // null check below.
            try
            {
                Application = new Excel.ApplicationClass();
            }
            catch
            {
                Application = null;
            }
            if (Application == null)
            {
                // Text 229 from the instance's string table is shown when Excel could not be
                // started, and no workbook is opened.
                MessageBox.Show(EZInstance.GetTextString(229),
                                EZInstance.SoftwareName,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
                return false;
            }
            String sqlComm = String.Empty;
            Boolean flag = true;
            // Row counter. It is incremented before each read, so the first row read is 3 and rows
            // 1 and 2 are never read.
            Int32 intCount = 2;
            // Counts the rows in the current batch. It is reset to 0 after a mid-sheet submit, so
            // a value of 1 on the blank row means the batch holds no inserts.
            Int32 intCount2 = 0;
            // Sheet row number of the look-ahead row used to decide where a batch may end.
            Int32 intNoExist = 0;
            Excel.Range range = null;
            Array saryAccount1 = null;
            Array saryAccount2 = null;
            String vargJobbergKode = String.Empty;
            String vargJobbergNavn = String.Empty;
            String vargJobber1 = String.Empty;
            String vargJobber2 = String.Empty;
            String vargAdresse1 = String.Empty;
            String vargAdresse2 = String.Empty;
            String vargPostNr = String.Empty;
            String vargPostSted = String.Empty;
            String vargTelefon = String.Empty;
            String vargTelefax = String.Empty;
            String vargKontaktNavn = String.Empty;
            String vargMobilnr = String.Empty;
            String vargEpost = String.Empty;
            String vargWebAdr = String.Empty;
            String vargBetBetingelse = String.Empty;
            String vargFoBetingelse = String.Empty;
            String vargKundeKategori = String.Empty;
            String vargFordring = String.Empty;
            String vargGjeld = String.Empty;
            String vargMerverdiAvg = String.Empty;
            String vargFrakt = String.Empty;
            String vargRabatt1 = String.Empty;
            String vargRabatt2 = String.Empty;
            String vargRabatt3 = String.Empty;
            String vargbatcherrorlogFilialID = String.Empty;

            try
            {
                // Opens the workbook at the path typed in vuk and reads only its first sheet. A
                // path that cannot be opened throws into the catch below.
                Excel.Workbook workbook = Application.Workbooks.Open(vuk.Text);
                Excel.Sheets sheets = workbook.Sheets;
                Excel.Worksheet worksheet = (Excel.Worksheet)sheets.get_Item(1);
                // Each batch opens a TRY block and a transaction, and SubmitJobberBatch closes
                // both, so this prefix and the helper's suffix must stay paired.
                sqlComm += "begin try";
                sqlComm += " BEGIN TRANSACTION";
                while (flag)
                {
                    intCount++;
                    intCount2++;
                    // Reads columns A to Y (25 cells) of one row. For a multi-cell range Excel
                    // returns a 1-based two-dimensional array, hence the (1, n) indexes below.
                    range = worksheet.get_Range("A" + intCount.ToString(), "Y" + intCount.ToString());
                    saryAccount1 = (Array)range.Cells.Value;
                    // A row whose column A or B is empty ends the import, so any rows after such a
                    // gap are never read.
                    if (saryAccount1.GetValue(1, 1) == null || String.IsNullOrEmpty(saryAccount1.GetValue(1, 1).ToString().Trim()) || saryAccount1.GetValue(1, 2) == null || String.IsNullOrEmpty(saryAccount1.GetValue(1, 2).ToString().Trim()))
                    {
                        // intCount2 is 1 when nothing was appended since the last submit, so
                        // sending a bare prefix is skipped. The returned prefix is discarded
                        // because the loop is ending.
                        if (intCount2 != 1)
                        {
                            SubmitJobberBatch(sqlComm);
                        }
                        flag = false;
                        // The break leaves the loop; clearing flag is redundant with it, since the
                        // loop is otherwise only left by an exception.
                        break;
                    }

                    // Text columns are trimmed, single quotes are doubled and the result is
                    // quoted, so O'Brien becomes 'O''Brien'. A blank cell becomes the SQL literal
                    // Null, although columns A and B can never be blank here because of the check
                    // above.
                    vargJobbergKode = (saryAccount1.GetValue(1, 1) == null || String.IsNullOrEmpty(saryAccount1.GetValue(1, 1).ToString().Trim())) ? "Null" : (String.Concat("'", saryAccount1.GetValue(1, 1).ToString().Trim().Replace("'", "''"), "'"));

                    vargJobbergNavn = (saryAccount1.GetValue(1, 2) == null || String.IsNullOrEmpty(saryAccount1.GetValue(1, 2).ToString().Trim())) ? "Null" : (String.Concat("'", saryAccount1.GetValue(1, 2).ToString().Trim().Replace("'", "''"), "'"));
                    // Column C is parsed as a date from the cell's text and written in the current
                    // culture's short date format. Text that is not a date throws and lands in the
                    // catch with the row number.
                    vargJobber1 = (saryAccount1.GetValue(1, 3) == null || String.IsNullOrEmpty(saryAccount1.GetValue(1, 3).ToString().Trim())) ? "Null" : (String.Concat("'", Convert.ToDateTime(saryAccount1.GetValue(1, 3).ToString()).ToShortDateString(), "'"));
                    vargJobber2 = (saryAccount1.GetValue(1, 4) == null || String.IsNullOrEmpty(saryAccount1.GetValue(1, 4).ToString().Trim())) ? "Null" : (String.Concat("'", saryAccount1.GetValue(1, 4).ToString().Trim().Replace("'", "''"), "'"));
                    vargAdresse1 = (saryAccount1.GetValue(1, 5) == null || String.IsNullOrEmpty(saryAccount1.GetValue(1, 5).ToString().Trim())) ? "Null" : (String.Concat("'", saryAccount1.GetValue(1, 5).ToString().Trim().Replace("'", "''"), "'"));
                    vargAdresse2 = (saryAccount1.GetValue(1, 6) == null || String.IsNullOrEmpty(saryAccount1.GetValue(1, 6).ToString().Trim())) ? "Null" : (String.Concat("'", saryAccount1.GetValue(1, 6).ToString().Trim().Replace("'", "''"), "'"));
                    vargPostNr = (saryAccount1.GetValue(1, 7) == null || String.IsNullOrEmpty(saryAccount1.GetValue(1, 7).ToString().Trim())) ? "Null" : (String.Concat("'", saryAccount1.GetValue(1, 7).ToString().Trim().Replace("'", "''"), "'"));
                    vargPostSted = (saryAccount1.GetValue(1, 8) == null || String.IsNullOrEmpty(saryAccount1.GetValue(1, 8).ToString().Trim())) ? "Null" : (String.Concat("'", saryAccount1.GetValue(1, 8).ToString().Trim().Replace("'", "''"), "'"));
                    vargTelefon = (saryAccount1.GetValue(1, 9) == null || String.IsNullOrEmpty(saryAccount1.GetValue(1, 9).ToString().Trim())) ? "Null" : (String.Concat("'", saryAccount1.GetValue(1, 9).ToString().Trim().Replace("'", "''"), "'"));
                    vargTelefax = (saryAccount1.GetValue(1, 10) == null || String.IsNullOrEmpty(saryAccount1.GetValue(1, 10).ToString().Trim())) ? "Null" : (String.Concat("'", saryAccount1.GetValue(1, 10).ToString().Trim().Replace("'", "''"), "'"));
                    vargKontaktNavn = (saryAccount1.GetValue(1, 11) == null || String.IsNullOrEmpty(saryAccount1.GetValue(1, 11).ToString().Trim())) ? "Null" : (String.Concat("'", saryAccount1.GetValue(1, 11).ToString().Trim().Replace("'", "''"), "'"));
                    vargMobilnr = (saryAccount1.GetValue(1, 12) == null || String.IsNullOrEmpty(saryAccount1.GetValue(1, 12).ToString().Trim())) ? "Null" : (String.Concat("'", saryAccount1.GetValue(1, 12).ToString().Trim().Replace("'", "''"), "'"));
                    vargEpost = (saryAccount1.GetValue(1, 13) == null || String.IsNullOrEmpty(saryAccount1.GetValue(1, 13).ToString().Trim())) ? "Null" : (String.Concat("'", saryAccount1.GetValue(1, 13).ToString().Trim().Replace("'", "''"), "'"));
                    vargWebAdr = (saryAccount1.GetValue(1, 14) == null || String.IsNullOrEmpty(saryAccount1.GetValue(1, 14).ToString().Trim())) ? "Null" : (String.Concat("'", saryAccount1.GetValue(1, 14).ToString().Trim().Replace("'", "''"), "'"));
                    // Columns O to Y: a blank cell becomes 0, a number is written bare, and
                    // anything else becomes a quoted string through SqlNumber. Example: 12.5 stays
                    // 12.5, while 1,200 becomes '1,200'.
                    vargBetBetingelse = (saryAccount1.GetValue(1, 15) == null || String.IsNullOrEmpty(saryAccount1.GetValue(1, 15).ToString().Trim())) ? "0" : SqlNumber(saryAccount1.GetValue(1, 15).ToString().Trim());
                    vargFoBetingelse = (saryAccount1.GetValue(1, 16) == null || String.IsNullOrEmpty(saryAccount1.GetValue(1, 16).ToString().Trim())) ? "0" : SqlNumber(saryAccount1.GetValue(1, 16).ToString().Trim());
                    vargKundeKategori = (saryAccount1.GetValue(1, 17) == null || String.IsNullOrEmpty(saryAccount1.GetValue(1, 17).ToString().Trim())) ? "0" : SqlNumber(saryAccount1.GetValue(1, 17).ToString().Trim());
                    vargFordring = (saryAccount1.GetValue(1, 18) == null || String.IsNullOrEmpty(saryAccount1.GetValue(1, 18).ToString().Trim())) ? "0" : SqlNumber(saryAccount1.GetValue(1, 18).ToString().Trim());
                    vargGjeld = (saryAccount1.GetValue(1, 19) == null || String.IsNullOrEmpty(saryAccount1.GetValue(1, 19).ToString().Trim())) ? "0" : SqlNumber(saryAccount1.GetValue(1, 19).ToString().Trim());
                    vargMerverdiAvg = (saryAccount1.GetValue(1, 20) == null || String.IsNullOrEmpty(saryAccount1.GetValue(1, 20).ToString().Trim())) ? "0" : SqlNumber(saryAccount1.GetValue(1, 20).ToString().Trim());
                    vargFrakt = (saryAccount1.GetValue(1, 21) == null || String.IsNullOrEmpty(saryAccount1.GetValue(1, 21).ToString().Trim())) ? "0" : SqlNumber(saryAccount1.GetValue(1, 21).ToString().Trim());
                    vargRabatt1 = (saryAccount1.GetValue(1, 22) == null || String.IsNullOrEmpty(saryAccount1.GetValue(1, 22).ToString().Trim())) ? "0" : SqlNumber(saryAccount1.GetValue(1, 22).ToString().Trim());
                    vargRabatt2 = (saryAccount1.GetValue(1, 23) == null || String.IsNullOrEmpty(saryAccount1.GetValue(1, 23).ToString().Trim())) ? "0" : SqlNumber(saryAccount1.GetValue(1, 23).ToString().Trim());
                    vargRabatt3 = (saryAccount1.GetValue(1, 24) == null || String.IsNullOrEmpty(saryAccount1.GetValue(1, 24).ToString().Trim())) ? "0" : SqlNumber(saryAccount1.GetValue(1, 24).ToString().Trim());
                    vargbatcherrorlogFilialID = (saryAccount1.GetValue(1, 25) == null || String.IsNullOrEmpty(saryAccount1.GetValue(1, 25).ToString().Trim())) ? "0" : SqlNumber(saryAccount1.GetValue(1, 25).ToString().Trim());

                    // The value order must match this column list exactly, 25 values for 25
                    // columns, with the column Y value going to FilialID.
                    sqlComm += " insert into Jobber ( JobberKode,JobberNavn,Jobber1,Jobber2,Adresse1,Adresse2,PostNr,PostSted,Telefon,Telefax,KontaktNavn,Mobilnr,Epost,WebAdr,BetBetingelse,FoBetingelse,KundeKategori,Fordring,Gjeld,MerverdiAvg,Frakt,Rabatt1,Rabatt2,Rabatt3,FilialID ) values(";
                    sqlComm = sqlComm + vargJobbergKode + "";
                    sqlComm = sqlComm + "," + vargJobbergNavn + "";
                    sqlComm = sqlComm + "," + vargJobber1 + "";
                    sqlComm = sqlComm + "," + vargJobber2 + "";
                    sqlComm = sqlComm + "," + vargAdresse1 + "";
                    sqlComm = sqlComm + "," + vargAdresse2 + "";
                    sqlComm = sqlComm + "," + vargPostNr + "";
                    sqlComm = sqlComm + "," + vargPostSted + "";
                    sqlComm = sqlComm + "," + vargTelefon + "";
                    sqlComm = sqlComm + "," + vargTelefax + "";
                    sqlComm = sqlComm + "," + vargKontaktNavn + "";
                    sqlComm = sqlComm + "," + vargMobilnr + "";
                    sqlComm = sqlComm + "," + vargEpost + "";
                    sqlComm = sqlComm + "," + vargWebAdr + "";
                    sqlComm = sqlComm + "," + vargBetBetingelse + "";
                    sqlComm = sqlComm + "," + vargFoBetingelse + "";
                    sqlComm = sqlComm + "," + vargKundeKategori + "";
                    sqlComm = sqlComm + "," + vargFordring + "";
                    sqlComm = sqlComm + "," + vargGjeld + "";
                    sqlComm = sqlComm + "," + vargMerverdiAvg + "";
                    sqlComm = sqlComm + "," + vargFrakt + "";
                    sqlComm = sqlComm + "," + vargRabatt1 + "";
                    sqlComm = sqlComm + "," + vargRabatt2 + "";
                    sqlComm = sqlComm + "," + vargRabatt3 + "";
                    sqlComm = sqlComm + "," + vargbatcherrorlogFilialID + "";
                    sqlComm += ");";

                    // Once the batch holds at least vvv rows, the next row is peeked at, and the
                    // batch is cut only if that row is blank or differs from this one in column A
                    // or B. Example with vvv at 3: rows 3 to 5 fill the batch, and if row 6
                    // repeats row 5's A and B the loop goes on, row 6 joins the batch and row 7 is
                    // checked next.
                    if (intCount2 >= vvv)
                    {
                        intNoExist = intCount + 1;
                        range = worksheet.get_Range("A" + intNoExist.ToString(), "L" + intNoExist.ToString());
                        saryAccount2 = (Array)range.Cells.Value;
                        // The comparison uses trimmed text, so cells that differ only in
                        // surrounding spaces count as equal and stay in one batch.
                        if (saryAccount2.GetValue(1, 1) == null
                            || String.IsNullOrEmpty(saryAccount2.GetValue(1, 1).ToString().Trim())
                            || saryAccount1.GetValue(1, 1).ToString().Trim() != saryAccount2.GetValue(1, 1).ToString().Trim()
                            || saryAccount2.GetValue(1, 2) == null
                            || String.IsNullOrEmpty(saryAccount2.GetValue(1, 2).ToString().Trim())
                            || saryAccount1.GetValue(1, 2).ToString().Trim() != saryAccount2.GetValue(1, 2).ToString().Trim()
                            )
                        {
                            // Reset to 0 so the next iteration's increment makes the fresh batch
                            // count 1. The helper's return value replaces the sent text with a new
                            // prefix.
                            intCount2 = 0;
                            sqlComm = SubmitJobberBatch(sqlComm);
                        }
                    }
                }
            }
            catch
            {
                // The message appears only after a row's key has been read; a failure while
                // opening the workbook or before the first key was read closes Excel without a
                // message. The number shown is the sheet row being read when the error happened.
                if (!String.IsNullOrEmpty(vargJobbergKode.ToString()))
                {
                    MessageBox.Show(String.Concat(EZInstance.GetTextString(230), " (", intCount.ToString(), ")"),
                                    EZInstance.SoftwareName,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
                }
                // The failure path and the success path both close the workbooks and quit the
                // Excel instance started above.
                Application.Workbooks.Close();
                Application.Quit();
                return false;
            }
            Application.Workbooks.Close();
            Application.Quit();
            return true;
        }

        /// <summary>
        /// Finishes the batch text in e, runs it, and returns the opening text of a new batch. A
        /// caller that keeps reading must store that return value.
        /// </summary>
        string SubmitJobberBatch(string e)
        {
            // The commit sits inside the TRY block, so any failing insert jumps to the CATCH,
            // which rolls back every insert in this batch, not only the failing row.
            e += " COMMIT TRANSACTION";
            e += " end try";
            e += " begin catch";
            e += " ROLLBACK TRANSACTION";
            // The CATCH writes one error-log row: code '03', a fixed file name, the account, a
            // fixed message, the server time from GetDate, the subsidiary and the user name.
            e += " INSERT INTO [dbo].[btcfma]";
            e += " ([btcfma01]";
            e += " ,[btcfma02]";
            e += " ,[btcfma03]";
            e += " ,[btcfma04]";
            e += " ,[btcfma05]";
            e += " ,[btcfma06]";
            e += " ,[btcfma07])";
            e += " VALUES";
            e += " ('03'";
            e += " ,'BIZDMS_JOBBER_详细备份.xlsx'";
            // Session values go through EscapeSql, so a quote inside them cannot end the literal
            // early.
            e = e + " ,'" + EscapeSql(EZInstance.Account33311) + "'";
            e += " ,'上传账号记录出错(修改令零,导致相邻行出现重复)'";
            e += " ,GetDate()";
            e = e + " ,'" + EscapeSql(EZInstance.Subsidiary) + "'";
            e = e + " ,'" + EscapeSql(EZInstance.UserName) + "'";
            e += ")";
            e += " end catch";
            // This insert follows END CATCH, so T-SQL runs it whether the batch committed or
            // rolled back, which records one history row per submitted batch.
            e += " INSERT INTO [dbo].[mtcfh]";
            e += " ([mtcfh01]";
            e += " ,[mtcfh02]";
            e += " ,[mtcfh78]";
            e += " ,[mtcfh79])";
            e += " VALUES";
            e += " ('03'";
            e += " ,'BIZDMS_JOBBER_详细备份.xlsx'";
            e += " ,GetDate()";
            // DiscountType is written without quotes, so its ToString text must be valid as a bare
            // SQL value.
            e = e + " ," + EZInstance.DiscountType.ToString() + ")";
            // The whole text, including the transaction statements it carries, is sent to the
            // database layer in one call.
            NorvaVel.NorvaVel.RunSQLCommandWithTransaction(e);
            // The returned prefix starts the next batch and matches the prefix written when the
            // import began.
            e = "begin try";
            e += " BEGIN TRANSACTION";
            return e;
        }

        /// <summary>
        /// Same flow as ImportJobberList for the customer sheet: columns A to N, 14 text values per
        /// row, each quoted or Null, with no date or numeric conversion, and batches submitted
        /// through SubmitCustomerBatch.
        /// </summary>
        bool ImportCustomerList()
        {
            Excel.ApplicationClass Application;
            try
            {
                Application = new Excel.ApplicationClass();
            }
            catch
            {
                Application = null;
            }
            if (Application == null)
            {
                MessageBox.Show(EZInstance.GetTextString(229),
                                EZInstance.SoftwareName,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
                return false;
            }
            String sqlComm = String.Empty;
            Boolean flag = true;
            // Incremented before the first read, so customer data also starts at row 3.
            Int32 intCount = 2;
            Int32 intCount2 = 0;
            Int32 intNoExist = 0;
            Excel.Range range = null;
            Array saryAccount1 = null;
            Array saryAccount2 = null;
            String vargCustomerkode = String.Empty;
            String vargCustomerNavn = String.Empty;
            String vargKunde1 = String.Empty;
            String vargKunde2 = String.Empty;
            String vargAdresse1 = String.Empty;
            String vargAdrrsse2 = String.Empty;
            String vargPostNr = String.Empty;
            String vargPostSted = String.Empty;
            String vargTelefon = String.Empty;
            String vargTelefax = String.Empty;
            String vargKontaktNavn = String.Empty;
            String vargMobilnr = String.Empty;
            String vargEpost = String.Empty;
            String vargWebAdr = String.Empty;

            try
            {
                // The workbook path is the text of vup, and only the first sheet is read.
                Excel.Workbook workbook = Application.Workbooks.Open(vup.Text);
                Excel.Sheets sheets = workbook.Sheets;
                Excel.Worksheet worksheet = (Excel.Worksheet)sheets.get_Item(1);
                sqlComm += "begin try";
                sqlComm += " BEGIN TRANSACTION";
                while (flag)
                {
                    intCount++;
                    intCount2++;
                    range = worksheet.get_Range("A" + intCount.ToString(), "N" + intCount.ToString());
                    saryAccount1 = (Array)range.Cells.Value;
                    // Same end rule as the jobber import: an empty column A or B stops reading.
                    if (saryAccount1.GetValue(1, 1) == null
                        || String.IsNullOrEmpty(saryAccount1.GetValue(1, 1).ToString().Trim())
                        || saryAccount1.GetValue(1, 2) == null
                        || String.IsNullOrEmpty(saryAccount1.GetValue(1, 2).ToString().Trim())
                        )
                    {
                        // Skips submitting when the current batch received no inserts since the
                        // last cut.
                        if (intCount2 != 1)
                        {
                            SubmitCustomerBatch(sqlComm);
                        }
                        flag = false;
                        break;
                    }

                    // Every customer column, including the key and the name, is trimmed, has its
                    // quotes doubled and is quoted. The Null branch cannot occur for columns A and
                    // B, because of the check above.
                    vargCustomerkode = (saryAccount1.GetValue(1, 1) == null || String.IsNullOrEmpty(saryAccount1.GetValue(1, 1).ToString().Trim())) ? "Null" : (String.Concat("'", saryAccount1.GetValue(1, 1).ToString().Trim().Replace("'", "''"), "'"));

                    vargCustomerNavn = (saryAccount1.GetValue(1, 2) == null || String.IsNullOrEmpty(saryAccount1.GetValue(1, 2).ToString().Trim())) ? "Null" : (String.Concat("'", saryAccount1.GetValue(1, 2).ToString().Trim().Replace("'", "''"), "'"));
                    vargKunde1 = (saryAccount1.GetValue(1, 3) == null || String.IsNullOrEmpty(saryAccount1.GetValue(1, 3).ToString().Trim())) ? "Null" : (String.Concat("'", saryAccount1.GetValue(1, 3).ToString().Trim().Replace("'", "''"), "'"));
                    vargKunde2 = (saryAccount1.GetValue(1, 4) == null || String.IsNullOrEmpty(saryAccount1.GetValue(1, 4).ToString().Trim())) ? "Null" : (String.Concat("'", saryAccount1.GetValue(1, 4).ToString().Trim().Replace("'", "''"), "'"));
                    vargAdresse1 = (saryAccount1.GetValue(1, 5) == null || String.IsNullOrEmpty(saryAccount1.GetValue(1, 5).ToString().Trim())) ? "Null" : (String.Concat("'", saryAccount1.GetValue(1, 5).ToString().Trim().Replace("'", "''"), "'"));
                    vargAdrrsse2 = (saryAccount1.GetValue(1, 6) == null || String.IsNullOrEmpty(saryAccount1.GetValue(1, 6).ToString().Trim())) ? "Null" : (String.Concat("'", saryAccount1.GetValue(1, 6).ToString().Trim().Replace("'", "''"), "'"));
                    vargPostNr = (saryAccount1.GetValue(1, 7) == null || String.IsNullOrEmpty(saryAccount1.GetValue(1, 7).ToString().Trim())) ? "Null" : (String.Concat("'", saryAccount1.GetValue(1, 7).ToString().Trim().Replace("'", "''"), "'"));
                    vargPostSted = (saryAccount1.GetValue(1, 8) == null || String.IsNullOrEmpty(saryAccount1.GetValue(1, 8).ToString().Trim())) ? "Null" : (String.Concat("'", saryAccount1.GetValue(1, 8).ToString().Trim().Replace("'", "''"), "'"));
                    vargTelefon = (saryAccount1.GetValue(1, 9) == null || String.IsNullOrEmpty(saryAccount1.GetValue(1, 9).ToString().Trim())) ? "Null" : (String.Concat("'", saryAccount1.GetValue(1, 9).ToString().Trim().Replace("'", "''"), "'"));
                    vargTelefax = (saryAccount1.GetValue(1, 10) == null || String.IsNullOrEmpty(saryAccount1.GetValue(1, 10).ToString().Trim())) ? "Null" : (String.Concat("'", saryAccount1.GetValue(1, 10).ToString().Trim().Replace("'", "''"), "'"));
                    vargKontaktNavn = (saryAccount1.GetValue(1, 11) == null || String.IsNullOrEmpty(saryAccount1.GetValue(1, 11).ToString().Trim())) ? "Null" : (String.Concat("'", saryAccount1.GetValue(1, 11).ToString().Trim().Replace("'", "''"), "'"));
                    vargMobilnr = (saryAccount1.GetValue(1, 12) == null || String.IsNullOrEmpty(saryAccount1.GetValue(1, 12).ToString().Trim())) ? "Null" : (String.Concat("'", saryAccount1.GetValue(1, 12).ToString().Trim().Replace("'", "''"), "'"));
                    vargEpost = (saryAccount1.GetValue(1, 13) == null || String.IsNullOrEmpty(saryAccount1.GetValue(1, 13).ToString().Trim())) ? "Null" : (String.Concat("'", saryAccount1.GetValue(1, 13).ToString().Trim().Replace("'", "''"), "'"));
                    vargWebAdr = (saryAccount1.GetValue(1, 14) == null || String.IsNullOrEmpty(saryAccount1.GetValue(1, 14).ToString().Trim())) ? "Null" : (String.Concat("'", saryAccount1.GetValue(1, 14).ToString().Trim().Replace("'", "''"), "'"));

                    // The statement lists 14 columns with 14 values in the same order, and the
                    // Adresse2 value comes from vargAdrrsse2.
                    sqlComm += " insert into Customer (Customerkode,CustomerNavn,Kunde1,Kunde2,Adresse1,Adresse2,PostNr,PostSted,Telefon,Telefax,KontaktNavn,Mobilnr,Epost,WebAdr) values(";
                    sqlComm = sqlComm + vargCustomerkode + "";
                    sqlComm = sqlComm + "," + vargCustomerNavn + "";
                    sqlComm = sqlComm + "," + vargKunde1 + "";
                    sqlComm = sqlComm + "," + vargKunde2 + "";
                    sqlComm = sqlComm + "," + vargAdresse1 + "";
                    sqlComm = sqlComm + "," + vargAdrrsse2 + "";
                    sqlComm = sqlComm + "," + vargPostNr + "";
                    sqlComm = sqlComm + "," + vargPostSted + "";
                    sqlComm = sqlComm + "," + vargTelefon + "";
                    sqlComm = sqlComm + "," + vargTelefax + "";
                    sqlComm = sqlComm + "," + vargKontaktNavn + "";
                    sqlComm = sqlComm + "," + vargMobilnr + "";
                    sqlComm = sqlComm + "," + vargEpost + "";
                    sqlComm = sqlComm + "," + vargWebAdr + "";
                    sqlComm += ");";

                    // Same cut rule as the jobber import: once the batch holds vvv rows or more,
                    // it is cut only where the next row is blank or differs in A or B.
                    if (intCount2 >= vvv)
                    {
                        intNoExist = intCount + 1;
                        range = worksheet.get_Range("A" + intNoExist.ToString(), "N" + intNoExist.ToString());
                        saryAccount2 = (Array)range.Cells.Value;
                        if (saryAccount2.GetValue(1, 1) == null
                            || String.IsNullOrEmpty(saryAccount2.GetValue(1, 1).ToString().Trim())
                            || saryAccount1.GetValue(1, 1).ToString().Trim() != saryAccount2.GetValue(1, 1).ToString().Trim()
                            || saryAccount2.GetValue(1, 2) == null
                            || String.IsNullOrEmpty(saryAccount2.GetValue(1, 2).ToString().Trim())
                            || saryAccount1.GetValue(1, 2).ToString().Trim() != saryAccount2.GetValue(1, 2).ToString().Trim()
                            )
                        {
                            intCount2 = 0;
                            // Sends the finished batch and continues with the fresh prefix
                            // returned by the helper.
                            sqlComm = SubmitCustomerBatch(sqlComm);
                        }
                    }
                }
            }
            catch
            {
                // The message is skipped when the failure came before the first customer key was
                // read, and it shows the sheet row being read.
                if (!String.IsNullOrEmpty(vargCustomerkode.ToString()))
                {
                    MessageBox.Show(String.Concat(EZInstance.GetTextString(230), " (", intCount.ToString(), ")"),
                                    EZInstance.SoftwareName,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
                }
                // Excel is closed and quit before false is returned, the same as on the success
                // path.
                Application.Workbooks.Close();
                Application.Quit();
                return false;
            }
            Application.Workbooks.Close();
            Application.Quit();
            return true;
        }

        /// <summary>
        /// Mirrors SubmitJobberBatch, with code '06' and the customer file name; its history row
        /// sets no mtcfh79 value.
        /// </summary>
        string SubmitCustomerBatch(string e)
        {
            e += " COMMIT TRANSACTION";
            e += " end try";
            e += " begin catch";
            e += " ROLLBACK TRANSACTION";
            e += " INSERT INTO [dbo].[btcfma]";
            e += " ([btcfma01]";
            e += " ,[btcfma02]";
            e += " ,[btcfma03]";
            e += " ,[btcfma04]";
            e += " ,[btcfma05]";
            e += " ,[btcfma06]";
            e += " ,[btcfma07])";
            e += " VALUES";
            e += " ('06'";
            e += " ,'BIZDMS_CUSTOMER_详细备份.xlsx'";
            e = e + " ,'" + EscapeSql(EZInstance.Account33311) + "'";
            e += " ,'上传账号记录出错(修改令零,导致相邻行出现重复)'";
            e += " ,GetDate()";
            e = e + " ,'" + EscapeSql(EZInstance.Subsidiary) + "'";
            e = e + " ,'" + EscapeSql(EZInstance.UserName) + "'";
            e += ")";
            // As in the jobber helper, the history insert after END CATCH runs whether the batch
            // committed or rolled back.
            e += " end catch";
            e += " INSERT INTO [dbo].[mtcfh]";
            e += " ([mtcfh01]";
            e += " ,[mtcfh02]";
            e += " ,[mtcfh78])";
            e += " VALUES";
            e += " ('06'";
            e += " ,'BIZDMS_CUSTOMER_详细备份.xlsx'";
            e += " ,GetDate())";
            // Runs the whole batch text in one call, and the fresh prefix is returned below.
            NorvaVel.NorvaVel.RunSQLCommandWithTransaction(e);
            e = "begin try";
            e += " BEGIN TRANSACTION";
            return e;
        }

        /// <summary>
        /// Turns a non-blank cell text into a SQL literal: numeric text is written bare and any
        /// other text is quoted. Callers map blank cells to 0 before calling, so value is never
        /// empty here.
        /// </summary>
        static string SqlNumber(string value)
        {
            decimal number;
            // Accepts a sign, a decimal point and an exponent under the invariant culture.
            // Thousands separators, currency symbols and surrounding spaces are rejected, so
            // -3.5E2 parses but 1,200 does not.
            if (Decimal.TryParse(value, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowExponent, CultureInfo.InvariantCulture, out number))
            {
                // Returns the original text, not the parsed decimal, so the literal keeps the
                // written form: 1e3 stays 1e3.
                return value;
            }
            // Text that is not a number becomes a quoted string literal with its quotes doubled,
            // so N/A becomes 'N/A'.
            return String.Concat("'", value.Replace("'", "''"), "'");
        }

        static string EscapeSql(object value)
        {
            // A null value gives an empty string. Quotes are doubled but no surrounding quotes are
            // added, since the callers write those: O'Neil becomes O''Neil.
            string text = value == null ? String.Empty : value.ToString();
            return text.Replace("'", "''");
        }
    }

}
