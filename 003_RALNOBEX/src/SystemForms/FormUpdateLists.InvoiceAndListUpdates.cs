/*
 * Imports rows from the first worksheet of the Excel workbook named in ColumnText13 and sends them
 * to the database as batched SQL scripts. ImportExcelRows turns each row's 27 cells into SQL
 * literal text and appends them to a growing script that starts with a fixed header. When a batch
 * is complete, BuildInvoiceUpdateScript appends a fixed tail built from EZInstance settings, runs
 * the whole script through NorvaVel.NorvaVel.RunSQLCommandWithTransaction, and returns a fresh
 * header for the next batch. BuildListUpdateScript follows the same append, run and restart
 * pattern with its own fragments, and SqlText escapes the session values spliced into both
 * scripts.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using RALNOBEX.Controls;

namespace RALNOBEX.SystemForms
{
	public partial class FormUpdateLists : FormControl
	{
		/// <summary>
		/// Turns a value into text for use inside a single-quoted SQL literal by doubling every
		/// single quote, so O'Brien becomes O''Brien and the literal is not ended early.
		/// Convert.ToString gives an empty string for a null object.
		/// </summary>
		private static string SqlText(object value)
		{
			return Convert.ToString(value).Replace("'", "''");
		}

		/// <summary>
		/// Appends a fixed sequence of fragments plus the escaped subsidiary, user name and default
		/// currency to the caller's script, then runs the entire accumulated text as one
		/// transactional command. It then discards that text and returns a new script made of the
		/// two header fragments, so callers must keep the return value to continue with a clean
		/// script.
		/// </summary>
		private string BuildListUpdateScript(string script)
		{
			script += StringDecryptor.Get(-1796598149);
			script += StringDecryptor.Get(-1796597949);
			script += StringDecryptor.Get(-1796598686);
			script += StringDecryptor.Get(-1796598634);
			script += StringDecryptor.Get(-1796598467);
			script += StringDecryptor.Get(-1796598361);
			script += StringDecryptor.Get(-1796571406);
			script += StringDecryptor.Get(-1796571304);
			script += StringDecryptor.Get(-1796599186);
			script += StringDecryptor.Get(-1796599069);
			script += StringDecryptor.Get(-1796571711);
			script += StringDecryptor.Get(-1796598998);
			// Each session value goes through SqlText before being placed between its opening
			// fragment and the closing fragment -1796290806, so quotes inside the value stay
			// within the literal.
			script = script + StringDecryptor.Get(-1796550485) + SqlText(EZInstance.Subsidiary) + StringDecryptor.Get(-1796290806);
			script = script + StringDecryptor.Get(-1796556467) + SqlText(EZInstance.UserName) + StringDecryptor.Get(-1796290806);
			script = script + StringDecryptor.Get(-1796599688) + SqlText(EZInstance.DefaultCurrency) + StringDecryptor.Get(-1796290806);
			script += StringDecryptor.Get(-1796599711);
			script += StringDecryptor.Get(-1796599806);
			script += StringDecryptor.Get(-1796599768);
			script += StringDecryptor.Get(-1796599561);
			script += StringDecryptor.Get(-1796599629);
			script += StringDecryptor.Get(-1796599647);
			script += StringDecryptor.Get(-1796243176);
			script += StringDecryptor.Get(-1796314838);
			script += StringDecryptor.Get(-1796550161);
			script += StringDecryptor.Get(-1796599448);
			script += StringDecryptor.Get(-1796599343);
			script += StringDecryptor.Get(-1796599647);
			script += StringDecryptor.Get(-1796314654);
			script += StringDecryptor.Get(-1796599369);
			script += StringDecryptor.Get(-1796599390);
			script += StringDecryptor.Get(-1796573145);
			script += StringDecryptor.Get(-1796461427);
			script += StringDecryptor.Get(-1796596150);
			script += StringDecryptor.Get(-1796596202);
			script += StringDecryptor.Get(-1796596191);
			script += StringDecryptor.Get(-1796596020);
			script += StringDecryptor.Get(-1796243176);
			script += StringDecryptor.Get(-1796314838);
			script += StringDecryptor.Get(-1796572908);
			script += StringDecryptor.Get(-1796314838);
			script += StringDecryptor.Get(-1796572873);
			script += StringDecryptor.Get(-1796572714);
			script += StringDecryptor.Get(-1796314654);
			script += StringDecryptor.Get(-1796314727);
			script += StringDecryptor.Get(-1796314838);
			script += StringDecryptor.Get(-1796546075);
			script += StringDecryptor.Get(-1796314654);
			script += StringDecryptor.Get(-1796546797);
			script += StringDecryptor.Get(-1796596071);
			script += StringDecryptor.Get(-1796596020);
			script += StringDecryptor.Get(-1796314654);
			script += StringDecryptor.Get(-1796595842);
			script += StringDecryptor.Get(-1796595862);
			script += StringDecryptor.Get(-1796595949);
			script += StringDecryptor.Get(-1796596677);
			script += StringDecryptor.Get(-1796596229);
			script += StringDecryptor.Get(-1796597245);
			script += StringDecryptor.Get(-1796580217);
			script += StringDecryptor.Get(-1796585890);
			script += StringDecryptor.Get(-1796596883);
			script += StringDecryptor.Get(-1796596818);
			script += StringDecryptor.Get(-1796599768);
			script += StringDecryptor.Get(-1796597672);
			script += StringDecryptor.Get(-1796599629);
			script += StringDecryptor.Get(-1796597639);
			script += StringDecryptor.Get(-1796243176);
			script += StringDecryptor.Get(-1796314838);
			script += StringDecryptor.Get(-1796597746);
			script += StringDecryptor.Get(-1796597639);
			script += StringDecryptor.Get(-1796314654);
			script += StringDecryptor.Get(-1796599369);
			script += StringDecryptor.Get(-1796599390);
			script += StringDecryptor.Get(-1796597509);
			script += StringDecryptor.Get(-1796597601);
			script += StringDecryptor.Get(-1796367061);
			// Everything appended so far, including any rows the caller added before this call, is
			// executed together here in a single transactional call.
			NorvaVel.NorvaVel.RunSQLCommandWithTransaction(script);
			// The executed text is replaced rather than extended, so nothing from the batch just
			// run can be sent a second time.
			script = StringDecryptor.Get(-1796212235);
			script += StringDecryptor.Get(-1796601629);
			return script;
		}

		/// <summary>
		/// Returns false if Excel cannot be started (message 229) or if anything in the read loop
		/// throws (message 230). It returns true after reaching a row whose first or second cell is
		/// blank. Excel is closed and quit on both the success and failure paths once it has been
		/// created.
		/// </summary>
		private bool ImportExcelRows()
		{
			// Any failure to create the Excel COM instance is swallowed here and turned into null,
			// so the check below handles it in one place.
			Microsoft.Office.Interop.Excel.Application application = null;
			try
			{
				application = new Microsoft.Office.Interop.Excel.ApplicationClass();
			}
			catch
			{
				application = null;
			}
			if (application == null)
			{
				MessageBox.Show(EZInstance.GetTextString(229), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}
			string script = string.Empty;
			bool hasMoreRows = true;
			// The row index is incremented before each read, so starting at 2 makes the first row
			// read row 3.
			int rowIndex = 2;
			// Counts the rows appended since the last flush. Because it is incremented before the
			// blank-row test, a value of 1 on the terminating row means no rows are waiting to be
			// sent.
			int batchCount = 0;
			int nextRowIndex = 0;
			Microsoft.Office.Interop.Excel.Range range = null;
			Array rowValues = null;
			Array nextRowValues = null;
			string column1 = string.Empty;
			string column2 = string.Empty;
			string column3 = string.Empty;
			string column4 = string.Empty;
			string column5 = string.Empty;
			string column6 = string.Empty;
			string column7 = string.Empty;
			string column8 = string.Empty;
			string column9 = string.Empty;
			string column10 = string.Empty;
			string column11 = string.Empty;
			string column12 = string.Empty;
			string column13 = string.Empty;
			string column14 = string.Empty;
			string column15 = string.Empty;
			string column16 = string.Empty;
			string column17 = string.Empty;
			string column18 = string.Empty;
			string column19 = string.Empty;
			string column20 = string.Empty;
			string column21 = string.Empty;
			string column22 = string.Empty;
			string column23 = string.Empty;
			string column24 = string.Empty;
			string column25 = string.Empty;
			string column26 = string.Empty;
			string column27 = string.Empty;
			Microsoft.Office.Interop.Excel.Workbook workbook;
			Microsoft.Office.Interop.Excel.Sheets sheets;
			Microsoft.Office.Interop.Excel.Worksheet worksheet;
			try
			{
				// Opens the file path typed into ColumnText13, with every optional Open argument
				// left as Type.Missing.
				workbook = application.Workbooks.Open(this.ColumnText13.Text, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
				sheets = workbook.Sheets;
				// Only the first sheet is read; Sheets uses 1-based indexes.
				worksheet = (Microsoft.Office.Interop.Excel.Worksheet)sheets.get_Item(1);
				// The script starts with the same two header fragments that
				// BuildInvoiceUpdateScript returns, so every batch begins the same way.
				script += StringDecryptor.Get(-1796212235);
				script += StringDecryptor.Get(-1796597632);
				while (hasMoreRows)
				{
					rowIndex++;
					batchCount++;
					// get_Value on a multi-cell range yields a 1-based two-dimensional array,
					// which is why cells are read as GetValue(1, n) with n running from 1 to 27.
					range = worksheet.get_Range(StringDecryptor.Get(-1796262037) + rowIndex.ToString(), StringDecryptor.Get(-1796554744) + rowIndex.ToString());
					rowValues = (Array)range.Cells.get_Value(Type.Missing);
					// A blank or whitespace first or second cell ends the import. Rows still
					// pending in the script are flushed first, unless this is the first row since
					// the last flush.
					if (rowValues.GetValue(1, 1) == null || string.IsNullOrEmpty(rowValues.GetValue(1, 1).ToString().Trim()) || rowValues.GetValue(1, 2) == null || string.IsNullOrEmpty(rowValues.GetValue(1, 2).ToString().Trim()))
					{
						if (batchCount != 1)
						{
							this.BuildInvoiceUpdateScript(script);
						}
						hasMoreRows = false;
						break;
					}
					if (rowValues.GetValue(1, 1) != null && !string.IsNullOrEmpty(rowValues.GetValue(1, 1).ToString().Trim()))
					{
						// The cell text is parsed with the current culture, and the result is
						// written back as a short date in that culture. A cell that is not a date
						// throws and ends the import through the catch block.
						DateTime dateTime = Convert.ToDateTime(rowValues.GetValue(1, 1).ToString());
						column1 = StringDecryptor.Get(-1796290806) + dateTime.ToShortDateString() + StringDecryptor.Get(-1796290806);
					}
					else
					{
						column1 = StringDecryptor.Get(-1796339596);
					}
					// Text columns 2–13 and 25 are trimmed, have fragment -1796290806 replaced by
					// -1796288136, and are wrapped between -1796434079 and -1796290806. A blank
					// cell becomes fragment -1796339596 instead.
					column2 = ((rowValues.GetValue(1, 2) == null || string.IsNullOrEmpty(rowValues.GetValue(1, 2).ToString().Trim())) ? StringDecryptor.Get(-1796339596) : (StringDecryptor.Get(-1796434079) + rowValues.GetValue(1, 2).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806)));
					column3 = ((rowValues.GetValue(1, 3) == null || string.IsNullOrEmpty(rowValues.GetValue(1, 3).ToString().Trim())) ? StringDecryptor.Get(-1796339596) : (StringDecryptor.Get(-1796434079) + rowValues.GetValue(1, 3).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806)));
					column4 = ((rowValues.GetValue(1, 4) == null || string.IsNullOrEmpty(rowValues.GetValue(1, 4).ToString().Trim())) ? StringDecryptor.Get(-1796339596) : (StringDecryptor.Get(-1796434079) + rowValues.GetValue(1, 4).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806)));
					column5 = ((rowValues.GetValue(1, 5) == null || string.IsNullOrEmpty(rowValues.GetValue(1, 5).ToString().Trim())) ? StringDecryptor.Get(-1796339596) : (StringDecryptor.Get(-1796434079) + rowValues.GetValue(1, 5).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806)));
					column6 = ((rowValues.GetValue(1, 6) == null || string.IsNullOrEmpty(rowValues.GetValue(1, 6).ToString().Trim())) ? StringDecryptor.Get(-1796339596) : (StringDecryptor.Get(-1796434079) + rowValues.GetValue(1, 6).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806)));
					column7 = ((rowValues.GetValue(1, 7) == null || string.IsNullOrEmpty(rowValues.GetValue(1, 7).ToString().Trim())) ? StringDecryptor.Get(-1796339596) : (StringDecryptor.Get(-1796434079) + rowValues.GetValue(1, 7).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806)));
					column8 = ((rowValues.GetValue(1, 8) == null || string.IsNullOrEmpty(rowValues.GetValue(1, 8).ToString().Trim())) ? StringDecryptor.Get(-1796339596) : (StringDecryptor.Get(-1796434079) + rowValues.GetValue(1, 8).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806)));
					column9 = ((rowValues.GetValue(1, 9) == null || string.IsNullOrEmpty(rowValues.GetValue(1, 9).ToString().Trim())) ? StringDecryptor.Get(-1796339596) : (StringDecryptor.Get(-1796434079) + rowValues.GetValue(1, 9).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806)));
					column10 = ((rowValues.GetValue(1, 10) == null || string.IsNullOrEmpty(rowValues.GetValue(1, 10).ToString().Trim())) ? StringDecryptor.Get(-1796339596) : (StringDecryptor.Get(-1796434079) + rowValues.GetValue(1, 10).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806)));
					column11 = ((rowValues.GetValue(1, 11) == null || string.IsNullOrEmpty(rowValues.GetValue(1, 11).ToString().Trim())) ? StringDecryptor.Get(-1796339596) : (StringDecryptor.Get(-1796434079) + rowValues.GetValue(1, 11).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806)));
					column12 = ((rowValues.GetValue(1, 12) == null || string.IsNullOrEmpty(rowValues.GetValue(1, 12).ToString().Trim())) ? StringDecryptor.Get(-1796339596) : (StringDecryptor.Get(-1796434079) + rowValues.GetValue(1, 12).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806)));
					column13 = ((rowValues.GetValue(1, 13) == null || string.IsNullOrEmpty(rowValues.GetValue(1, 13).ToString().Trim())) ? StringDecryptor.Get(-1796339596) : (StringDecryptor.Get(-1796434079) + rowValues.GetValue(1, 13).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806)));
					// Numeric columns 14–24, 26 and 27 pass through SqlNumber. A blank cell
					// becomes fragment -1796290526 instead of an empty value.
					column14 = ((rowValues.GetValue(1, 14) == null || string.IsNullOrEmpty(rowValues.GetValue(1, 14).ToString().Trim())) ? StringDecryptor.Get(-1796290526) : SqlNumber(rowValues.GetValue(1, 14).ToString().Trim()));
					column15 = ((rowValues.GetValue(1, 15) == null || string.IsNullOrEmpty(rowValues.GetValue(1, 15).ToString().Trim())) ? StringDecryptor.Get(-1796290526) : SqlNumber(rowValues.GetValue(1, 15).ToString().Trim()));
					column16 = ((rowValues.GetValue(1, 16) == null || string.IsNullOrEmpty(rowValues.GetValue(1, 16).ToString().Trim())) ? StringDecryptor.Get(-1796290526) : SqlNumber(rowValues.GetValue(1, 16).ToString().Trim()));
					column17 = ((rowValues.GetValue(1, 17) == null || string.IsNullOrEmpty(rowValues.GetValue(1, 17).ToString().Trim())) ? StringDecryptor.Get(-1796290526) : SqlNumber(rowValues.GetValue(1, 17).ToString().Trim()));
					column18 = ((rowValues.GetValue(1, 18) == null || string.IsNullOrEmpty(rowValues.GetValue(1, 18).ToString().Trim())) ? StringDecryptor.Get(-1796290526) : SqlNumber(rowValues.GetValue(1, 18).ToString().Trim()));
					column19 = ((rowValues.GetValue(1, 19) == null || string.IsNullOrEmpty(rowValues.GetValue(1, 19).ToString().Trim())) ? StringDecryptor.Get(-1796290526) : SqlNumber(rowValues.GetValue(1, 19).ToString().Trim()));
					column20 = ((rowValues.GetValue(1, 20) == null || string.IsNullOrEmpty(rowValues.GetValue(1, 20).ToString().Trim())) ? StringDecryptor.Get(-1796290526) : SqlNumber(rowValues.GetValue(1, 20).ToString().Trim()));
					column21 = ((rowValues.GetValue(1, 21) == null || string.IsNullOrEmpty(rowValues.GetValue(1, 21).ToString().Trim())) ? StringDecryptor.Get(-1796290526) : SqlNumber(rowValues.GetValue(1, 21).ToString().Trim()));
					column22 = ((rowValues.GetValue(1, 22) == null || string.IsNullOrEmpty(rowValues.GetValue(1, 22).ToString().Trim())) ? StringDecryptor.Get(-1796290526) : SqlNumber(rowValues.GetValue(1, 22).ToString().Trim()));
					column23 = ((rowValues.GetValue(1, 23) == null || string.IsNullOrEmpty(rowValues.GetValue(1, 23).ToString().Trim())) ? StringDecryptor.Get(-1796290526) : SqlNumber(rowValues.GetValue(1, 23).ToString().Trim()));
					column24 = ((rowValues.GetValue(1, 24) == null || string.IsNullOrEmpty(rowValues.GetValue(1, 24).ToString().Trim())) ? StringDecryptor.Get(-1796290526) : SqlNumber(rowValues.GetValue(1, 24).ToString().Trim()));
					column25 = ((rowValues.GetValue(1, 25) == null || string.IsNullOrEmpty(rowValues.GetValue(1, 25).ToString().Trim())) ? StringDecryptor.Get(-1796339596) : (StringDecryptor.Get(-1796434079) + rowValues.GetValue(1, 25).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806)));
					column26 = ((rowValues.GetValue(1, 26) == null || string.IsNullOrEmpty(rowValues.GetValue(1, 26).ToString().Trim())) ? StringDecryptor.Get(-1796290526) : SqlNumber(rowValues.GetValue(1, 26).ToString().Trim()));
					column27 = ((rowValues.GetValue(1, 27) == null || string.IsNullOrEmpty(rowValues.GetValue(1, 27).ToString().Trim())) ? StringDecryptor.Get(-1796290526) : SqlNumber(rowValues.GetValue(1, 27).ToString().Trim()));
					script += StringDecryptor.Get(-1796594078);
					// Values are joined in column order with separator -1796308180 and closed with
					// -1796286286. Adding or reordering a column means changing both this list and
					// the cell reads above.
					script = string.Concat(new string[]
					{
						script,
						column1,
						StringDecryptor.Get(-1796308180),
						column2,
						StringDecryptor.Get(-1796308180),
						column3,
						StringDecryptor.Get(-1796308180),
						column4,
						StringDecryptor.Get(-1796308180),
						column5,
						StringDecryptor.Get(-1796308180),
						column6,
						StringDecryptor.Get(-1796308180),
						column7,
						StringDecryptor.Get(-1796308180),
						column8,
						StringDecryptor.Get(-1796308180),
						column9,
						StringDecryptor.Get(-1796308180),
						column10,
						StringDecryptor.Get(-1796308180),
						column11,
						StringDecryptor.Get(-1796308180),
						column12,
						StringDecryptor.Get(-1796308180),
						column13,
						StringDecryptor.Get(-1796308180),
						column14,
						StringDecryptor.Get(-1796308180),
						column15,
						StringDecryptor.Get(-1796308180),
						column16,
						StringDecryptor.Get(-1796308180),
						column17,
						StringDecryptor.Get(-1796308180),
						column18,
						StringDecryptor.Get(-1796308180),
						column19,
						StringDecryptor.Get(-1796308180),
						column20,
						StringDecryptor.Get(-1796308180),
						column21,
						StringDecryptor.Get(-1796308180),
						column22,
						StringDecryptor.Get(-1796308180),
						column23,
						StringDecryptor.Get(-1796308180),
						column24,
						StringDecryptor.Get(-1796308180),
						column25,
						StringDecryptor.Get(-1796308180),
						column26,
						StringDecryptor.Get(-1796308180),
						column27,
						StringDecryptor.Get(-1796286286)
					});
					// Reaching BatchSize does not flush at once. The next row is read first, and
					// the batch is cut only if that row is blank or its first or second cell
					// differs from this row's. For example, with BatchSize 2 and keys A, A, A, B
					// in rows 3–6, row 4 reaches the limit but row 5 matches, so the flush happens
					// after row 5 with three rows.
					if (batchCount >= this.BatchSize)
					{
						nextRowIndex = rowIndex + 1;
						// This peek reads the next row, and the loop reads it again on its next
						// pass, so the peek only decides where the batch ends.
						range = worksheet.get_Range(StringDecryptor.Get(-1796262037) + nextRowIndex.ToString(), StringDecryptor.Get(-1796284090) + nextRowIndex.ToString());
						nextRowValues = (Array)range.Cells.get_Value(Type.Missing);
						if (nextRowValues.GetValue(1, 1) == null || string.IsNullOrEmpty(nextRowValues.GetValue(1, 1).ToString().Trim()) || rowValues.GetValue(1, 1).ToString().Trim() != nextRowValues.GetValue(1, 1).ToString().Trim() || nextRowValues.GetValue(1, 2) == null || string.IsNullOrEmpty(nextRowValues.GetValue(1, 2).ToString().Trim()) || rowValues.GetValue(1, 2).ToString().Trim() != nextRowValues.GetValue(1, 2).ToString().Trim())
						{
							// The counter resets to 0 so the next row counts as 1, and the
							// returned header replaces the executed script.
							batchCount = 0;
							script = this.BuildInvoiceUpdateScript(script);
						}
					}
				}
			}
			catch
			{
				// The row-number message appears only once at least one row's first column has
				// been converted. A failure before any row is processed, such as opening the
				// workbook, returns false without a message.
				if (!string.IsNullOrEmpty(column1.ToString()))
				{
					MessageBox.Show(EZInstance.GetTextString(230) + StringDecryptor.Get(-1796285374) + rowIndex.ToString() + StringDecryptor.Get(-1796297751), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
				// Closing the workbooks and quitting Excel here, as on the success path, stops a
				// failed import from leaving the Excel process running.
				application.Workbooks.Close();
				application.Quit();
				bool result = false;
				return result;
			}
			application.Workbooks.Close();
			application.Quit();
			return true;
		}

		/// <summary>
		/// Appends the fixed tail to a batch of row inserts, runs the whole script as one
		/// transaction, and returns the two-fragment header that ImportExcelRows uses to start its
		/// script. That lets the caller keep appending rows straight onto the result.
		/// </summary>
		private string BuildInvoiceUpdateScript(string script)
		{
			script += StringDecryptor.Get(-1796593817);
			script += StringDecryptor.Get(-1796573432);
			script += StringDecryptor.Get(-1796593712);
			script += StringDecryptor.Get(-1796593743);
			script += StringDecryptor.Get(-1796594385);
			script += StringDecryptor.Get(-1796595040);
			// The fragment chosen here depends only on whether EZInstance.InvoiceTypePrinted is
			// nonzero.
			script = script + StringDecryptor.Get(-1796594784) + ((EZInstance.InvoiceTypePrinted != 0) ? StringDecryptor.Get(-1796595695) : StringDecryptor.Get(-1796595614)) + StringDecryptor.Get(-1796595659);
			script += StringDecryptor.Get(-1796575018);
			script += StringDecryptor.Get(-1796595534);
			script += StringDecryptor.Get(-1796595254);
			script += StringDecryptor.Get(-1796592052);
			// The decimal counts are concatenated as objects, so their default string forms are
			// embedded between the fixed fragments.
			script = string.Concat(new object[]
			{
				script,
				StringDecryptor.Get(-1796591914),
				EZInstance.FCAmountDecimals,
				StringDecryptor.Get(-1796591784),
				EZInstance.LCAmountDecimals,
				StringDecryptor.Get(-1796591867)
			});
			script += StringDecryptor.Get(-1796571406);
			script += StringDecryptor.Get(-1796571304);
			script += StringDecryptor.Get(-1796591824);
			script += StringDecryptor.Get(-1796592582);
			// Account33311 is escaped with SqlText before being embedded, while the two decimal
			// counts are placed in the text directly.
			script = string.Concat(new object[]
			{
				script,
				StringDecryptor.Get(-1796592275),
				SqlText(EZInstance.Account33311),
				StringDecryptor.Get(-1796592366),
				EZInstance.FCAmountDecimals,
				StringDecryptor.Get(-1796592218),
				EZInstance.LCAmountDecimals,
				StringDecryptor.Get(-1796593127)
			});
			script += StringDecryptor.Get(-1796571711);
			script += StringDecryptor.Get(-1796571737);
			// Subsidiary and UserName are escaped and closed with the same fragment used in
			// BuildListUpdateScript.
			script = script + StringDecryptor.Get(-1796550485) + SqlText(EZInstance.Subsidiary) + StringDecryptor.Get(-1796290806);
			script = script + StringDecryptor.Get(-1796556467) + SqlText(EZInstance.UserName) + StringDecryptor.Get(-1796290806);
			script += StringDecryptor.Get(-1796593146);
			script += StringDecryptor.Get(-1796599806);
			script += StringDecryptor.Get(-1796593109);
			script += StringDecryptor.Get(-1796592906);
			script += StringDecryptor.Get(-1796592974);
			script += StringDecryptor.Get(-1796592992);
			script += StringDecryptor.Get(-1796243176);
			script += StringDecryptor.Get(-1796314838);
			script += StringDecryptor.Get(-1796550161);
			script += StringDecryptor.Get(-1796592789);
			script += StringDecryptor.Get(-1796592688);
			script += StringDecryptor.Get(-1796592992);
			script += StringDecryptor.Get(-1796314654);
			script += StringDecryptor.Get(-1796592714);
			script += StringDecryptor.Get(-1796592731);
			script += StringDecryptor.Get(-1796573145);
			script += StringDecryptor.Get(-1796461427);
			script += StringDecryptor.Get(-1796593587);
			script += StringDecryptor.Get(-1796593639);
			script += StringDecryptor.Get(-1796593632);
			script += StringDecryptor.Get(-1796593457);
			script += StringDecryptor.Get(-1796243176);
			script += StringDecryptor.Get(-1796314838);
			script += StringDecryptor.Get(-1796572908);
			script += StringDecryptor.Get(-1796314838);
			script += StringDecryptor.Get(-1796572873);
			script += StringDecryptor.Get(-1796572714);
			script += StringDecryptor.Get(-1796314654);
			script += StringDecryptor.Get(-1796314727);
			script += StringDecryptor.Get(-1796314838);
			script += StringDecryptor.Get(-1796546075);
			script += StringDecryptor.Get(-1796314654);
			script += StringDecryptor.Get(-1796546797);
			script += StringDecryptor.Get(-1796593512);
			script += StringDecryptor.Get(-1796593457);
			script += StringDecryptor.Get(-1796314654);
			script += StringDecryptor.Get(-1796593343);
			script += StringDecryptor.Get(-1796593299);
			script += StringDecryptor.Get(-1796593390);
			// Three fragments are picked from InvoiceTypePrinted. The third fragment also requires
			// InvoicePostedBeforePublished to be false, so a printed type with that flag set takes
			// the same fallback as a non-printed type.
			script = string.Concat(new string[]
			{
				script,
				StringDecryptor.Get(-1796589922),
				(EZInstance.InvoiceTypePrinted != 0) ? StringDecryptor.Get(-1796590519) : StringDecryptor.Get(-1796290841),
				StringDecryptor.Get(-1796590474),
				(EZInstance.InvoiceTypePrinted != 0) ? StringDecryptor.Get(-1796219280) : StringDecryptor.Get(-1796291065),
				StringDecryptor.Get(-1796590572),
				(EZInstance.InvoiceTypePrinted != 0 && !EZInstance.InvoicePostedBeforePublished) ? StringDecryptor.Get(-1796289148) : StringDecryptor.Get(-1796291065),
				StringDecryptor.Get(-1796590381)
			});
			script += StringDecryptor.Get(-1796590264);
			script += StringDecryptor.Get(-1796591001);
			script += StringDecryptor.Get(-1796580217);
			script += StringDecryptor.Get(-1796585890);
			script += StringDecryptor.Get(-1796590653);
			script += StringDecryptor.Get(-1796591612);
			script += StringDecryptor.Get(-1796593109);
			script += StringDecryptor.Get(-1796591570);
			script += StringDecryptor.Get(-1796592974);
			script += StringDecryptor.Get(-1796591409);
			script += StringDecryptor.Get(-1796243176);
			script += StringDecryptor.Get(-1796314838);
			script += StringDecryptor.Get(-1796591388);
			script += StringDecryptor.Get(-1796591409);
			script += StringDecryptor.Get(-1796314654);
			script += StringDecryptor.Get(-1796592714);
			script += StringDecryptor.Get(-1796592731);
			script += StringDecryptor.Get(-1796591279);
			script += StringDecryptor.Get(-1796591243);
			script += StringDecryptor.Get(-1796367061);
			// The accumulated rows and this tail are executed together in one transactional call,
			// so a batch of rows is sent to the database in a single call.
			NorvaVel.NorvaVel.RunSQLCommandWithTransaction(script);
			script = StringDecryptor.Get(-1796212235);
			script += StringDecryptor.Get(-1796597632);
			return script;
		}
	}
}
