/*
 * Imports rows from the first worksheet of two Excel workbooks into the database, one workbook per
 * import method. The file paths come from ColumnText18 and ColumnText19. Each import method reads
 * a row at a time through Excel interop and turns its cells into fragments of SQL text. It appends
 * those fragments to a running batch string and hands full batches to its matching Build…InsertSql
 * method. That method wraps the batch in fixed text assembled from the id arrays, runs it through
 * NorvaVel, and returns a fresh batch prefix, so the import loop and the builder must agree on
 * that prefix. ToSqlNumber validates numeric cells, and any exception ends the import with a
 * message and a false result.
 */
using RALNOBEX.Controls;
using NorvaVel;
using Microsoft.Office.Interop.Excel;
using System;
using System.Globalization;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace RALNOBEX.SystemForms
{
    public partial class FormUpdateLists : FormControl
    {
        /// <summary>
        /// Ids of the text fragments appended, in this order, after the batched rows and before the
        /// subsidiary and user-name values. Order matters because the pieces are concatenated as
        /// listed.
        /// </summary>
        private static readonly int[] PrimaryMergeHeadIds =
        {
            -1796480643, -1796477368, -1796556075, -1796556048, -1796556140,
            -1796556100, -1796461316, -1796477249, -1796555959, -1796461555,
            -1796556017, -1796555983, -1796555819, -1796555782, -1796555896,
            -1796577470, -1796555855, -1796477276, -1796477107, -1796556701,
            -1796556758, -1796556592, -1796556553, -1796556644, -1796461339
        };

        /// <summary>
        /// Ids of the fragments appended after the user-name value to complete the primary
        /// statement. Some ids occur more than once, and each occurrence appends its fragment
        /// again.
        /// </summary>
        private static readonly int[] PrimaryMergeTailIds =
        {
            -1796556528, -1796556502, -1796578721, -1796556400, -1796585890,
            -1796477068, -1796585752, -1796476977, -1796585812, -1796476960,
            -1796243176, -1796314838, -1796477896, -1796314838, -1796477797,
            -1796550161, -1796586350, -1796586323, -1796578924, -1796461427,
            -1796477626, -1796314654, -1796546797, -1796546075, -1796477561,
            -1796476960, -1796314654, -1796585105, -1796585187, -1796478312,
            -1796478084, -1796585890, -1796478198, -1796580107, -1796582054,
            -1796582074, -1796582031, -1796477997, -1796581905, -1796581990,
            -1796477957, -1796585890, -1796478761, -1796581905, -1796579552,
            -1796478564, -1796585890, -1796475368, -1796580107, -1796580125,
            -1796580217, -1796585890, -1796475149, -1796580742, -1796580757,
            -1796580807, -1796580643, -1796580662, -1796243176, -1796314838,
            -1796475079, -1796580662, -1796314654, -1796580638, -1796580720,
            -1796367061, -1796580677, -1796580702, -1796580496
        };

        /// <summary>
        /// Counterpart of PrimaryMergeHeadIds for the secondary import. It shares many entries with
        /// the primary list but not all of them, so the two imports build different statements and
        /// the lists cannot be swapped.
        /// </summary>
        private static readonly int[] SecondaryMergeHeadIds =
        {
            -1796480643, -1796475608, -1796556075, -1796556048, -1796556140,
            -1796556100, -1796461316, -1796477249, -1796555959, -1796461555,
            -1796556017, -1796555983, -1796555819, -1796555782, -1796555896,
            -1796577470, -1796555855, -1796477276, -1796477107, -1796556701,
            -1796556758, -1796476198, -1796476224, -1796476183, -1796476272,
            -1796476235, -1796476070, -1796556592, -1796556553, -1796556644,
            -1796461339
        };

        /// <summary>
        /// Closing fragments for the secondary statement, appended after the user-name value. It
        /// differs from PrimaryMergeTailIds only in some entries.
        /// </summary>
        private static readonly int[] SecondaryMergeTailIds =
        {
            -1796556528, -1796556502, -1796578721, -1796556400, -1796585890,
            -1796476092, -1796585752, -1796476977, -1796585812, -1796475918,
            -1796243176, -1796314838, -1796477896, -1796314838, -1796477797,
            -1796550161, -1796586350, -1796586323, -1796578924, -1796461427,
            -1796477626, -1796314654, -1796546797, -1796546075, -1796476721,
            -1796475918, -1796314654, -1796585105, -1796585187, -1796478312,
            -1796478084, -1796585890, -1796478198, -1796580107, -1796582054,
            -1796582074, -1796582031, -1796477997, -1796581905, -1796581990,
            -1796477957, -1796585890, -1796478761, -1796581905, -1796579552,
            -1796476428, -1796585890, -1796473299, -1796580107, -1796580125,
            -1796580217, -1796585890, -1796475149, -1796580742, -1796580757,
            -1796580807, -1796580643, -1796580662, -1796243176, -1796314838,
            -1796475079, -1796580662, -1796314654, -1796580638, -1796580720,
            -1796367061, -1796580677, -1796580702, -1796580496
        };

        /// <summary>
        /// Reads the workbook named in ColumnText18 and returns true only if every row up to the
        /// first blank key row was read and every batch was run without an exception. Rows go to
        /// the database in batches through BuildPrimaryInsertSql. A batch that has already been run
        /// is not reversed here if a later row fails.
        /// </summary>
        private bool ImportPrimaryWorkbook2()
        {
            Excel.Application excelApp = null;
            // Any failure to start Excel is swallowed here; the null check below turns it into
            // message 229 and a false result.
            try
            {
                excelApp = new Excel.Application();
            }
            catch
            {
            }
            if (excelApp == null)
            {
                MessageBox.Show(EZInstance.GetTextString(229), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            string sqlText = string.Empty;
            bool reading = true;
            // The loop increments this before each read, so the first row read is row 3 and rows 1
            // and 2 are never read.
            int rowIndex = 2;
            // Counts rows added since the last flush, plus the row being read. It starts at 0 and
            // is reset to 0 after each flush.
            int batchCount = 0;
            int nextRow = 0;
            Excel.Range range = null;
            Array myvalues = null, nextvalues = null;
            string goods_code = string.Empty;
            string supp_code = string.Empty;
            string mobile_tel1 = string.Empty;
            string contact_name = string.Empty;
            string contact_title = string.Empty;
            string mbl_country_code = string.Empty;
            string office_tel_country = string.Empty;
            string office_tax_qrcode = string.Empty;
            string office_bldg_num = string.Empty;
            string office_add_num = string.Empty;
            string office_common_id_type = string.Empty;
            string office_common_id_num = string.Empty;
            Workbook workbook;
            Sheets sheets;
            Worksheet currentsheet;
            try
            {
                // Every optional argument of Workbooks.Open is passed as Type.Missing so that
                // Excel applies its own defaults.
                workbook = excelApp.Workbooks.Open(ColumnText18.Text, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                sheets = workbook.Sheets;
                // Only the first worksheet is read; any other sheets in the workbook are ignored.
                currentsheet = (Worksheet)sheets.get_Item(1);
                // Starts the batch with two fixed fragments. BuildPrimaryInsertSql resets the
                // batch to the same two fragments, so a change here must be made there as well.
                sqlText += StringDecryptor.Get(-1796212235);
                sqlText += StringDecryptor.Get(-1796480017);
                while (reading)
                {
                    rowIndex++;
                    batchCount++;

                    #region 讀取資料

                    // The range runs from one fixed column to another on the current row.
                    // get_Value returns a 1-based two-dimensional array, so cell n of the row is
                    // GetValue(1, n).
                    range = (Excel.Range)currentsheet.get_Range(StringDecryptor.Get(-1796262037) + rowIndex, StringDecryptor.Get(-1796301466) + rowIndex);
                    myvalues = (Array)range.Cells.get_Value(Type.Missing);

                    // A row whose first or second cell is null or blank ends the import. Any rows
                    // after it are never read, even if they hold data.
                    if ((myvalues.GetValue(1, 1) == null || string.IsNullOrEmpty(myvalues.GetValue(1, 1).ToString().Trim())) || (myvalues.GetValue(1, 2) == null || string.IsNullOrEmpty(myvalues.GetValue(1, 2).ToString().Trim())))
                    {
                        // batchCount already counts the blank row, so a value of 1 means no data
                        // rows are waiting. For example, with a batch size of 3, rows 3 to 5 are
                        // flushed and batchCount returns to 0. If row 6 is then blank, batchCount
                        // is 1 and nothing is flushed. If row 6 holds data and row 7 is blank,
                        // batchCount is 2 and row 6 is flushed.
                        if (batchCount != 1)
                        {
                            BuildPrimaryInsertSql(sqlText);
                        }
                        reading = false;
                        break;
                    }
                    // The first cell is parsed with Convert.ToDateTime and written back in the
                    // current culture's short date form. A cell that is not a date throws, which
                    // sends control to the catch block. The false branch is never taken, because a
                    // blank first cell already ended the loop.
                    goods_code = (myvalues.GetValue(1, 1) != null && !string.IsNullOrEmpty(myvalues.GetValue(1, 1).ToString().Trim())) ? StringDecryptor.Get(-1796290806) + Convert.ToDateTime(myvalues.GetValue(1, 1).ToString()).ToShortDateString() + StringDecryptor.Get(-1796290806) : StringDecryptor.Get(-1796339596);
                    // Columns 2 to 9 are treated as text. A blank cell becomes one fixed fragment.
                    // A filled cell is trimmed, has every occurrence of one fragment replaced by
                    // another, and is then wrapped between two fragments.
                    supp_code = (myvalues.GetValue(1, 2) == null || string.IsNullOrEmpty(myvalues.GetValue(1, 2).ToString().Trim())) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + myvalues.GetValue(1, 2).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    mobile_tel1 = (myvalues.GetValue(1, 3) == null || string.IsNullOrEmpty(myvalues.GetValue(1, 3).ToString().Trim())) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + myvalues.GetValue(1, 3).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    contact_name = (myvalues.GetValue(1, 4) == null || string.IsNullOrEmpty(myvalues.GetValue(1, 4).ToString().Trim())) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + myvalues.GetValue(1, 4).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    contact_title = (myvalues.GetValue(1, 5) == null || string.IsNullOrEmpty(myvalues.GetValue(1, 5).ToString().Trim())) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + myvalues.GetValue(1, 5).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    mbl_country_code = (myvalues.GetValue(1, 6) == null || string.IsNullOrEmpty(myvalues.GetValue(1, 6).ToString().Trim())) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + myvalues.GetValue(1, 6).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    office_tel_country = (myvalues.GetValue(1, 7) == null || string.IsNullOrEmpty(myvalues.GetValue(1, 7).ToString().Trim())) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + myvalues.GetValue(1, 7).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    office_tax_qrcode = (myvalues.GetValue(1, 8) == null || string.IsNullOrEmpty(myvalues.GetValue(1, 8).ToString().Trim())) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + myvalues.GetValue(1, 8).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    office_bldg_num = (myvalues.GetValue(1, 9) == null || string.IsNullOrEmpty(myvalues.GetValue(1, 9).ToString().Trim())) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + myvalues.GetValue(1, 9).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    // Columns 10 to 12 go through ToSqlNumber, which throws on anything that is
                    // not a decimal number. A blank cell becomes a different fixed fragment from
                    // the one used for blank text cells.
                    office_add_num = (myvalues.GetValue(1, 10) == null || string.IsNullOrEmpty(myvalues.GetValue(1, 10).ToString().Trim())) ? StringDecryptor.Get(-1796290526) : ToSqlNumber(myvalues.GetValue(1, 10).ToString().Trim());
                    office_common_id_type = (myvalues.GetValue(1, 11) == null || string.IsNullOrEmpty(myvalues.GetValue(1, 11).ToString().Trim())) ? StringDecryptor.Get(-1796290526) : ToSqlNumber(myvalues.GetValue(1, 11).ToString().Trim());
                    office_common_id_num = (myvalues.GetValue(1, 12) == null || string.IsNullOrEmpty(myvalues.GetValue(1, 12).ToString().Trim())) ? StringDecryptor.Get(-1796290526) : ToSqlNumber(myvalues.GetValue(1, 12).ToString().Trim());

                    #endregion 讀取資料

                    // Each row adds a row prefix, its twelve values in column order joined by a
                    // separator, and a closing fragment. Reordering the terms would shift values
                    // into other positions of the statement.
                    sqlText += StringDecryptor.Get(-1796480820);
                    sqlText += goods_code + StringDecryptor.Get(-1796308180) + supp_code + StringDecryptor.Get(-1796308180) + mobile_tel1 + StringDecryptor.Get(-1796308180) + contact_name + StringDecryptor.Get(-1796308180) + contact_title + StringDecryptor.Get(-1796308180)
                        + mbl_country_code + StringDecryptor.Get(-1796308180) + office_tel_country + StringDecryptor.Get(-1796308180) + office_tax_qrcode + StringDecryptor.Get(-1796308180) + office_bldg_num + StringDecryptor.Get(-1796308180)
                        + office_add_num + StringDecryptor.Get(-1796308180) + office_common_id_type + StringDecryptor.Get(-1796308180) + office_common_id_num + StringDecryptor.Get(-1796286286);

                    // A batch is flushed only once it has reached BatchSize rows and the next row
                    // does not continue the same first-two-cell key. Batches can therefore grow
                    // larger than BatchSize.
                    if (batchCount >= BatchSize)
                    {
                        nextRow = rowIndex + 1;
                        // Looks ahead one row with a different end column from the main read. Only
                        // the first two cells of this look-ahead are examined.
                        range = (Excel.Range)currentsheet.get_Range(StringDecryptor.Get(-1796262037) + nextRow, StringDecryptor.Get(-1796284090) + nextRow);
                        nextvalues = (Array)range.Cells.get_Value(Type.Missing);
                        // The comparison uses the raw trimmed cell text, not the formatted date.
                        // If the next row has the same first and second cells, continue leaves
                        // batchCount above BatchSize. The check then repeats on every row until
                        // the key changes, so a run of rows with the same key is never split
                        // across two batches.
                        if (!(nextvalues.GetValue(1, 1) == null || string.IsNullOrEmpty(nextvalues.GetValue(1, 1).ToString().Trim()) || myvalues.GetValue(1, 1).ToString().Trim() != nextvalues.GetValue(1, 1).ToString().Trim() || nextvalues.GetValue(1, 2) == null || string.IsNullOrEmpty(nextvalues.GetValue(1, 2).ToString().Trim()) || myvalues.GetValue(1, 2).ToString().Trim() != nextvalues.GetValue(1, 2).ToString().Trim()))
                        {
                            continue;
                        }

                        // batchCount is reset and the batch is flushed. The returned prefix
                        // replaces sqlText, so the next row starts a new batch.
                        batchCount = 0;
                        sqlText = BuildPrimaryInsertSql(sqlText);
                    }

                }
            }
            catch (Exception ex)
            {
                // goods_code stays empty until the first row's date has been formatted. A failure
                // before then, such as opening the file or parsing the first date, shows the
                // exception text. Any later failure shows message 230 with the row number being
                // read. When a row other than the first fails, goods_code still holds the previous
                // row's value.
                if (!string.IsNullOrEmpty(goods_code.ToString()))
                {
                    MessageBox.Show(EZInstance.GetTextString(230) + StringDecryptor.Get(-1796285374) + rowIndex + StringDecryptor.Get(-1796297751), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show(ex.Message, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // Excel is shut down on both the failure path and the success path, so neither
                // return leaves the workbook open.
                excelApp.Workbooks.Close();
                excelApp.Quit();
                return false;
            }
            excelApp.Workbooks.Close();
            excelApp.Quit();
            return true;
        }

        /// <summary>
        /// 更新資料庫
        /// </summary>
        private string BuildPrimaryInsertSql(string pText)
        {
            // Completes a batch by appending the head fragments, then the subsidiary and user
            // name, then the tail fragments. The resulting statement is run, and the method
            // returns a fresh prefix for the next batch.
            foreach (int id in PrimaryMergeHeadIds)
            {
                pText += StringDecryptor.Get(id);
            }
            // The subsidiary and user name pass through EscapeSqlText and sit between the head and
            // tail fragments. Both values are fixed for the whole import, so every batch carries
            // the same values.
            pText = pText + StringDecryptor.Get(-1796550485) + EscapeSqlText(EZInstance.Subsidiary) + StringDecryptor.Get(-1796290806);
            pText = pText + StringDecryptor.Get(-1796556467) + EscapeSqlText(EZInstance.UserName) + StringDecryptor.Get(-1796290806);
            foreach (int id in PrimaryMergeTailIds)
            {
                pText += StringDecryptor.Get(id);
            }
            // Each batch is a separate call to NorvaVel. An exception here reaches the caller's
            // catch block and stops the import.
            NorvaVel.NorvaVel.RunSQLCommandWithTransaction(pText);

            // The prefix returned here must match the opening fragments written in
            // ImportPrimaryWorkbook2. On the final flush the caller discards the returned value.
            pText = StringDecryptor.Get(-1796212235);
            pText += StringDecryptor.Get(-1796480017);

            return pText;
        }

        /// <summary>
        /// Same flow as ImportPrimaryWorkbook2, but for the workbook in ColumnText19. It reads
        /// eighteen columns per row, uses its own row prefix and id arrays, and flushes through
        /// BuildSecondaryInsertSql.
        /// </summary>
        private bool ImportSecondaryWorkbook2()
        {
            Excel.Application excelApp = null;
            try
            {
                excelApp = new Excel.Application();
            }
            catch
            {
            }
            if (excelApp == null)
            {
                MessageBox.Show(EZInstance.GetTextString(229), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            string sqlText = string.Empty;
            bool reading = true;
            int rowIndex = 2;
            int batchCount = 0;
            int nextRow = 0;
            Excel.Range range = null;
            Array myvalues = null, nextvalues = null;
            string goods_code = string.Empty;
            string barcode = string.Empty;
            string kind_b_id = string.Empty;
            string kind_s_id = string.Empty;
            string goods_name = string.Empty;
            string supp_code = string.Empty;
            string adj_price_num = string.Empty;
            string adj_cost_num = string.Empty;
            string moq_num = string.Empty;
            string taxability = string.Empty;
            string moq_unit_num = string.Empty;
            string mkb_unit_num = string.Empty;
            string unit_convert_num = string.Empty;
            string currency_id = string.Empty;
            string ra_type = string.Empty;
            string taxability_rat = string.Empty;
            string column17 = string.Empty;
            string column18 = string.Empty;
            Workbook workbook;
            Sheets sheets;
            Worksheet currentsheet;
            try
            {
                // The path comes from ColumnText19, and as in the primary import only the first
                // sheet is read.
                workbook = excelApp.Workbooks.Open(ColumnText19.Text, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                sheets = workbook.Sheets;
                currentsheet = (Worksheet)sheets.get_Item(1);
                // The second opening fragment differs from the primary import.
                // BuildSecondaryInsertSql resets the batch to these same two fragments.
                sqlText += StringDecryptor.Get(-1796212235);
                sqlText += StringDecryptor.Get(-1796474940);
                while (reading)
                {
                    rowIndex++;
                    batchCount++;

                    #region 讀取資料

                    // The end column of this range differs from the primary read, so the array
                    // holds cells 1 to 18 of the row.
                    range = (Excel.Range)currentsheet.get_Range(StringDecryptor.Get(-1796262037) + rowIndex, StringDecryptor.Get(-1796554648) + rowIndex);
                    myvalues = (Array)range.Cells.get_Value(Type.Missing);

                    // Columns 1 and 2 are the stop key here as well. Here column 2 is read into
                    // barcode.
                    if ((myvalues.GetValue(1, 1) == null || string.IsNullOrEmpty(myvalues.GetValue(1, 1).ToString().Trim())) || (myvalues.GetValue(1, 2) == null || string.IsNullOrEmpty(myvalues.GetValue(1, 2).ToString().Trim())))
                    {
                        if (batchCount != 1)
                        {
                            BuildSecondaryInsertSql(sqlText);
                        }
                        reading = false;
                        break;
                    }
                    // As in the primary import, the first cell must parse as a date, and its text
                    // uses the current culture's short date format.
                    goods_code = (myvalues.GetValue(1, 1) != null && !string.IsNullOrEmpty(myvalues.GetValue(1, 1).ToString().Trim())) ? StringDecryptor.Get(-1796290806) + Convert.ToDateTime(myvalues.GetValue(1, 1).ToString()).ToShortDateString() + StringDecryptor.Get(-1796290806) : StringDecryptor.Get(-1796339596);
                    // The variables are filled by column number and not in the order they are
                    // declared. Column 3, for example, goes into adj_price_num.
                    barcode = (myvalues.GetValue(1, 2) == null || string.IsNullOrEmpty(myvalues.GetValue(1, 2).ToString().Trim())) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + myvalues.GetValue(1, 2).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    adj_price_num = (myvalues.GetValue(1, 3) == null || string.IsNullOrEmpty(myvalues.GetValue(1, 3).ToString().Trim())) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + myvalues.GetValue(1, 3).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    kind_b_id = (myvalues.GetValue(1, 4) == null || string.IsNullOrEmpty(myvalues.GetValue(1, 4).ToString().Trim())) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + myvalues.GetValue(1, 4).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    kind_s_id = (myvalues.GetValue(1, 5) == null || string.IsNullOrEmpty(myvalues.GetValue(1, 5).ToString().Trim())) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + myvalues.GetValue(1, 5).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    goods_name = (myvalues.GetValue(1, 6) == null || string.IsNullOrEmpty(myvalues.GetValue(1, 6).ToString().Trim())) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + myvalues.GetValue(1, 6).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    supp_code = (myvalues.GetValue(1, 7) == null || string.IsNullOrEmpty(myvalues.GetValue(1, 7).ToString().Trim())) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + myvalues.GetValue(1, 7).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    adj_cost_num = (myvalues.GetValue(1, 8) == null || string.IsNullOrEmpty(myvalues.GetValue(1, 8).ToString().Trim())) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + myvalues.GetValue(1, 8).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    moq_num = (myvalues.GetValue(1, 9) == null || string.IsNullOrEmpty(myvalues.GetValue(1, 9).ToString().Trim())) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + myvalues.GetValue(1, 9).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    // Columns 10 and 14 to 18 are checked with ToSqlNumber. Columns 11 to 13 are
                    // handled as text, like the other text columns.
                    taxability = (myvalues.GetValue(1, 10) == null || string.IsNullOrEmpty(myvalues.GetValue(1, 10).ToString().Trim())) ? StringDecryptor.Get(-1796290526) : ToSqlNumber(myvalues.GetValue(1, 10).ToString().Trim());
                    moq_unit_num = (myvalues.GetValue(1, 11) == null || string.IsNullOrEmpty(myvalues.GetValue(1, 11).ToString().Trim())) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + myvalues.GetValue(1, 11).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    ra_type = (myvalues.GetValue(1, 12) == null || string.IsNullOrEmpty(myvalues.GetValue(1, 12).ToString().Trim())) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + myvalues.GetValue(1, 12).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    mkb_unit_num = (myvalues.GetValue(1, 13) == null || string.IsNullOrEmpty(myvalues.GetValue(1, 13).ToString().Trim())) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + myvalues.GetValue(1, 13).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    unit_convert_num = (myvalues.GetValue(1, 14) == null || string.IsNullOrEmpty(myvalues.GetValue(1, 14).ToString().Trim())) ? StringDecryptor.Get(-1796290526) : ToSqlNumber(myvalues.GetValue(1, 14).ToString().Trim());
                    currency_id = (myvalues.GetValue(1, 15) == null || string.IsNullOrEmpty(myvalues.GetValue(1, 15).ToString().Trim())) ? StringDecryptor.Get(-1796290526) : ToSqlNumber(myvalues.GetValue(1, 15).ToString().Trim());
                    taxability_rat = (myvalues.GetValue(1, 16) == null || string.IsNullOrEmpty(myvalues.GetValue(1, 16).ToString().Trim())) ? StringDecryptor.Get(-1796290526) : ToSqlNumber(myvalues.GetValue(1, 16).ToString().Trim());
                    column17 = (myvalues.GetValue(1, 17) == null || string.IsNullOrEmpty(myvalues.GetValue(1, 17).ToString().Trim())) ? StringDecryptor.Get(-1796290526) : ToSqlNumber(myvalues.GetValue(1, 17).ToString().Trim());
                    column18 = (myvalues.GetValue(1, 18) == null || string.IsNullOrEmpty(myvalues.GetValue(1, 18).ToString().Trim())) ? StringDecryptor.Get(-1796290526) : ToSqlNumber(myvalues.GetValue(1, 18).ToString().Trim());

                    #endregion 讀取資料

                    // The values are written in column order 1 to 18. This order must match the
                    // layout that BuildSecondaryInsertSql's fragments expect.
                    sqlText += StringDecryptor.Get(-1796475676);
                    sqlText += goods_code + StringDecryptor.Get(-1796308180) + barcode + StringDecryptor.Get(-1796308180) + adj_price_num + StringDecryptor.Get(-1796308180)
                        + kind_b_id + StringDecryptor.Get(-1796308180) + kind_s_id + StringDecryptor.Get(-1796308180) + goods_name + StringDecryptor.Get(-1796308180)
                        + supp_code + StringDecryptor.Get(-1796308180) + adj_cost_num + StringDecryptor.Get(-1796308180) + moq_num + StringDecryptor.Get(-1796308180)
                        + taxability + StringDecryptor.Get(-1796308180) + moq_unit_num + StringDecryptor.Get(-1796308180) + ra_type + StringDecryptor.Get(-1796308180) + mkb_unit_num + StringDecryptor.Get(-1796308180)
                        + unit_convert_num + StringDecryptor.Get(-1796308180) + currency_id + StringDecryptor.Get(-1796308180) + taxability_rat + StringDecryptor.Get(-1796308180)
                        + column17 + StringDecryptor.Get(-1796308180) + column18 + StringDecryptor.Get(-1796286286);

                    // Uses the same batching rule as the primary import: a batch is flushed only
                    // at BatchSize rows or more, and only when the next row's first two cells
                    // differ.
                    if (batchCount >= BatchSize)
                    {
                        nextRow = rowIndex + 1;
                        // The look-ahead uses the same end column as the primary look-ahead, and
                        // only cells 1 and 2 are compared.
                        range = (Excel.Range)currentsheet.get_Range(StringDecryptor.Get(-1796262037) + nextRow, StringDecryptor.Get(-1796284090) + nextRow);
                        nextvalues = (Array)range.Cells.get_Value(Type.Missing);
                        if (!(nextvalues.GetValue(1, 1) == null || string.IsNullOrEmpty(nextvalues.GetValue(1, 1).ToString().Trim()) || myvalues.GetValue(1, 1).ToString().Trim() != nextvalues.GetValue(1, 1).ToString().Trim() || nextvalues.GetValue(1, 2) == null || string.IsNullOrEmpty(nextvalues.GetValue(1, 2).ToString().Trim()) || myvalues.GetValue(1, 2).ToString().Trim() != nextvalues.GetValue(1, 2).ToString().Trim()))
                        {
                            continue;
                        }

                        batchCount = 0;
                        // The batch is flushed and sqlText is replaced with the returned prefix.
                        sqlText = BuildSecondaryInsertSql(sqlText);
                    }

                }
            }
            catch (Exception ex)
            {
                // As in the primary import, an empty goods_code means no row had been formatted
                // yet, so the raw exception message is shown. Otherwise the message names the
                // current row.
                if (!string.IsNullOrEmpty(goods_code.ToString()))
                {
                    MessageBox.Show(EZInstance.GetTextString(230) + StringDecryptor.Get(-1796285374) + rowIndex + StringDecryptor.Get(-1796297751), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show(ex.Message, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // Excel is closed before returning false, in the same way as on the success path.
                excelApp.Workbooks.Close();
                excelApp.Quit();
                return false;
            }
            excelApp.Workbooks.Close();
            excelApp.Quit();
            return true;
        }

        /// <summary>
        /// 更新資料庫
        /// </summary>
        private string BuildSecondaryInsertSql(string pText)
        {
            // Builds and runs the secondary statement from the head fragments, the subsidiary and
            // user name, and the tail fragments, then returns the secondary prefix.
            foreach (int id in SecondaryMergeHeadIds)
            {
                pText += StringDecryptor.Get(id);
            }
            // The same EscapeSqlText wrapping is applied as in the primary builder, between the
            // same two fragment ids.
            pText = pText + StringDecryptor.Get(-1796550485) + EscapeSqlText(EZInstance.Subsidiary) + StringDecryptor.Get(-1796290806);
            pText = pText + StringDecryptor.Get(-1796556467) + EscapeSqlText(EZInstance.UserName) + StringDecryptor.Get(-1796290806);
            foreach (int id in SecondaryMergeTailIds)
            {
                pText += StringDecryptor.Get(id);
            }
            // Each batch runs in a separate NorvaVel call. Batches that ran earlier remain in
            // place if this one throws.
            NorvaVel.NorvaVel.RunSQLCommandWithTransaction(pText);

            // This prefix must equal the opening of ImportSecondaryWorkbook2, including the second
            // fragment that differs from the primary import.
            pText = StringDecryptor.Get(-1796212235);
            pText += StringDecryptor.Get(-1796474940);
            return pText;
        }

        /// <summary>
        /// Validates a trimmed cell and returns the same text unchanged, so the original spelling
        /// of the number goes into the SQL. Text that does not parse throws FormatException, which
        /// the calling import catches and reports with the row number.
        /// </summary>
        private static string ToSqlNumber(string value)
        {
            decimal number;
            // NumberStyles.Float with the invariant culture accepts a sign, a point as the decimal
            // separator, and an exponent. "12.5", "-3" and "1e3" pass. "1,234" and "12,5" throw,
            // because thousands and comma separators are not allowed.
            if (!decimal.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
            {
                throw new FormatException();
            }
            // The input is returned as is and not the parsed number, so "1e3" is emitted as "1e3"
            // and not as 1000.
            return value;
        }
    }
}
