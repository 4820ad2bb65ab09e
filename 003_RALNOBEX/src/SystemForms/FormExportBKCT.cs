/*
 * Collects a date range and a save path, fetches two report tables and writes each into its own
 * worksheet of a new Excel workbook through COM interop. ExportData checks the inputs and pulls
 * both tables in one data-access call. It switches the thread culture to en-US while
 * RenferExportDataSheet1 and RenferExportDataSheet2 fill the sheets, saves the workbook, and
 * restores the culture in a finally block. Each renderer writes header cells in rows 1 to 5,
 * writes the data from row 6 in one array assignment, adds a totals row and protects the sheet.
 * The OK handler saves the chosen dates back to EZInstance only after a successful export.
 */
using System;
using System.Windows.Forms;

namespace RALNOBEX.SystemForms
{
	/// <summary>
	/// Modal dialog with Ok and Cancel buttons; btnCancel is also the form's CancelButton, so
	/// Escape closes it.
	/// </summary>
	public class FormExportBKCT : Controls.FormControl
	{
		/// <summary>
		/// Designer container that Dispose frees; InitializeComponent never assigns it, so it stays
		/// null unless other code sets it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private Controls.BtnControl btnOk;

		private Controls.BtnControl btnCancel;

		/// <summary>
		/// Read-only path box whose embedded button opens the save dialog, so the path can only be
		/// set through btnSetup_Click.
		/// </summary>
		private Controls.TextControl filePath;

		/// <summary>
		/// Date box whose Value is DBNull when empty; ExportData rejects DBNull before casting to
		/// DateTime.
		/// </summary>
		private Controls.TextDate dtpEndDate;

		private Controls.LabelControl labelControl3;

		private Controls.TextDate dtpStartDate;

		private Controls.LabelControl labelControl2;

		private Controls.GBoxControl groupBox1;

		private Controls.GBoxControl groupBox2;

		/// <summary>
		/// InitializeComponent must run first: it assigns the date boxes' Value from resources, and
		/// the next two lines then replace those values with the stored working dates.
		/// </summary>
		public FormExportBKCT()
		{
			InitializeComponent();
			dtpStartDate.Value = EZInstance.StartWorkingDate;
			dtpEndDate.Value = EZInstance.EndWorkingDate;
		}

		/// <summary>
		/// Builds an Excel number-format string with NumberDigits minus decimals integer places, a
		/// comma after every third place and a fixed number of zero decimals. The money argument is
		/// not read. Worked example, NumberDigits 8 and decimals 2: places 1 to 6 are prepended as
		/// 0, #, # then a comma, then #, #, #, giving "###,##0", and ".00" is appended, giving
		/// "###,##0.00".
		/// </summary>
		private string GetNumberDigitFormat(decimal money, int decimals)
		{
			System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
			int num = 1;
			long num2 = 0L;
			// Each pass prepends one character, so place 1 ends up rightmost; only that place is
			// '0', so a zero value still shows one digit.
			while(num <= EZInstance.NumberDigits - decimals)
			{
				if(num == 1)
				{
					stringBuilder.Insert(0, '0');
				}
				else
				{
					stringBuilder.Insert(0, '#');
				}
				// num2 receives num mod 3, so a group separator goes in after places 3, 6, 9 and
				// so on.
				Math.DivRem(num, 3L, out num2);
				// The second condition keeps a comma off the left end when the last place is a
				// multiple of three, as at place 6 in the example above.
				if(num2 == 0L && num + 1 <= EZInstance.NumberDigits - decimals)
				{
					stringBuilder.Insert(0, ",");
				}
				num++;
			}
			// num is reset so the decimal loop counts from 1 again.
			num = 1;
			// With zero decimals no point is added; if NumberDigits is not above decimals the
			// integer loop adds nothing, leaving only ".00"-style output or an empty string.
			if(decimals > 0)
			{
				stringBuilder.Append('.');
				while(num <= decimals)
				{
					stringBuilder.Append('0');
					num++;
				}
			}
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Returns true only after the workbook is saved. Every validation failure shows a message
		/// and returns false, and the dialog then stays open. A COM exception escapes to the caller
		/// after the finally block has restored the culture.
		/// </summary>
		private bool ExportData()
		{
			// Both dates must be set, because btnOk_Click casts them to DateTime after a
			// successful export.
			if(dtpStartDate.Value == DBNull.Value || dtpEndDate.Value == DBNull.Value)
			{
				MessageBox.Show(EZInstance.GetTextString(215), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}
			if(string.IsNullOrEmpty(filePath.Text))
			{
				MessageBox.Show(EZInstance.GetTextString(235), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}
			System.Data.DataTable table = new System.Data.DataTable();
			NorvaVel.ReportDataAccess reportDataAccess = new NorvaVel.ReportDataAccess();
			// One call returns the first table and fills the second through the ref argument. The
			// first goes to sheet 1 and the ref table to sheet 2. The four DBNull arguments leave
			// those filters unset.
			System.Data.DataTable dataTable = reportDataAccess.Export_Excel01_Get(EZInstance.Subsidiary, dtpStartDate.Value, dtpEndDate.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, 1, ref table);
			// The export goes ahead if either table has rows, so one renderer may still receive an
			// empty table.
			if(dataTable.Rows.Count == 0 && table.Rows.Count == 0)
			{
				MessageBox.Show(EZInstance.GetTextString(431), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}
			// The period label is built from the dialog's dates in dd/MM/yyyy form, regardless of
			// culture, and is written to row 2 of both sheets.
			string disText = "(" + string.Format("{0:dd/MM/yyyy}", dtpStartDate.Value) + "-" + string.Format("{0:dd/MM/yyyy}", dtpEndDate.Value);
			string shortDatePattern = System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern;
			// The separators of the current culture are captured here so the finally block can
			// write them back.
			string numberDecimalSeparator = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
			string numberGroupSeparator = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator;
			string negativeSign = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign;
			string currencyDecimalSeparator = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;
			string currencyGroupSeparator = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator;
			// The CultureInfo object itself is kept too, and it is put back last in the finally
			// block.
			System.Globalization.CultureInfo currentCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
			try
			{
			// From here on, decimal ToString calls in the renderers use '.' for decimals and ','
			// for groups. CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern, used for the
			// date column formats, also comes from this en-US culture.
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
			System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = ".";
			System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = ",";
			System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = "-";
			System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = ".";
			System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = ",";
			// Starts an Excel instance through COM; every sheet operation below goes through it.
			Microsoft.Office.Interop.Excel.Application application = new Microsoft.Office.Interop.Excel.ApplicationClass();
			Microsoft.Office.Interop.Excel.Workbook workbook = application.Workbooks.Add();
			// Adds a worksheet so that index 2 exists even when the new workbook starts with a
			// single sheet.
			workbook.Worksheets.Add(Type.Missing, Type.Missing, Type.Missing, Type.Missing);
			// Worksheet indexes are 1-based: sheet 1 gets the table returned by the call, and
			// sheet 2 gets the ref table.
			RenferExportDataSheet1(dataTable, (Microsoft.Office.Interop.Excel.Worksheet)workbook.Worksheets[1], disText);
			RenferExportDataSheet2(table, (Microsoft.Office.Interop.Excel.Worksheet)workbook.Worksheets[2], disText);
			// Saves to the path the user chose, with the shared access mode.
			workbook.SaveAs(filePath.Text, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlShared, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
			application.Workbooks.Close();
			application.Quit();
			System.Runtime.InteropServices.Marshal.ReleaseComObject(workbook);
			// ReleaseComObject returns the remaining reference count, so the loop keeps releasing
			// until the runtime wrapper for the Excel instance reaches zero.
			while(System.Runtime.InteropServices.Marshal.ReleaseComObject(application) > 0)
			{
			}
			}
			finally
			{
			// The separators are written onto the en-US instance set above before the saved
			// culture object is put back on the thread.
			System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = numberDecimalSeparator;
			System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = numberGroupSeparator;
			System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = negativeSign;
			System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = currencyDecimalSeparator;
			System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = currencyGroupSeparator;
			System.Threading.Thread.CurrentThread.CurrentCulture = currentCulture;
			}
			return true;
		}

		/// <summary>
		/// Lays out the first sheet. Header cells sit in rows 4 and 5, data rows start at row 6,
		/// and the 11 value columns A to K are filled from each row. Column A holds
		/// InvoiceDescription and is hidden. The totals row comes right after the last data row.
		/// </summary>
		private void RenferExportDataSheet1(System.Data.DataTable dataTable, Microsoft.Office.Interop.Excel.Worksheet workSheet, string disText)
		{
			workSheet.Name = "SHEET (1)";
			// num is the last header row; data row i goes to row num + i + 1, so the first row
			// lands in row 6.
			int num = 5;
			Microsoft.Office.Interop.Excel.Range range = null;
			((Microsoft.Office.Interop.Excel.Range)workSheet.Columns["A", Type.Missing]).Hidden = true;
			((Microsoft.Office.Interop.Excel.Range)workSheet.Columns["A", Type.Missing]).Locked = true;
			((Microsoft.Office.Interop.Excel.Range)workSheet.Columns["I", Type.Missing]).Hidden = true;
			((Microsoft.Office.Interop.Excel.Range)workSheet.Columns["I", Type.Missing]).Locked = true;
			((Microsoft.Office.Interop.Excel.Range)workSheet.Columns["K", Type.Missing]).Locked = true;
			((Microsoft.Office.Interop.Excel.Range)workSheet.Columns["M", Type.Missing]).Locked = true;
			((Microsoft.Office.Interop.Excel.Range)workSheet.Columns["O", Type.Missing]).Locked = true;
			((Microsoft.Office.Interop.Excel.Range)workSheet.Columns["P", Type.Missing]).Locked = true;
			((Microsoft.Office.Interop.Excel.Range)workSheet.Columns["Q", Type.Missing]).Locked = false;
			((Microsoft.Office.Interop.Excel.Range)workSheet.Columns["R", Type.Missing]).Locked = true;
			((Microsoft.Office.Interop.Excel.Range)workSheet.Columns["E", Type.Missing]).Locked = true;
			((Microsoft.Office.Interop.Excel.Range)workSheet.Columns["G", Type.Missing]).Locked = true;
			((Microsoft.Office.Interop.Excel.Range)workSheet.Columns["L", Type.Missing]).Locked = true;
			// Locked flags only matter once Protect runs at the end; column Q is explicitly
			// unlocked and stays editable after protection.
			workSheet.get_Range("C1", "C5").Locked = true;
			((Microsoft.Office.Interop.Excel.Range)workSheet.Columns["M", Type.Missing]).ColumnWidth = 10;
			((Microsoft.Office.Interop.Excel.Range)workSheet.Columns["O", Type.Missing]).ColumnWidth = 10;
			((Microsoft.Office.Interop.Excel.Range)workSheet.Columns["P", Type.Missing]).ColumnWidth = 9.86;
			((Microsoft.Office.Interop.Excel.Range)workSheet.Columns["Q", Type.Missing]).ColumnWidth = 40.57;
			((Microsoft.Office.Interop.Excel.Range)workSheet.Columns["Q", Type.Missing]).ColumnWidth = 40.57;
			((Microsoft.Office.Interop.Excel.Range)workSheet.Columns["R", Type.Missing]).ColumnWidth = 9.86;
			((Microsoft.Office.Interop.Excel.Range)workSheet.Columns["E", Type.Missing]).ColumnWidth = 4.71;
			((Microsoft.Office.Interop.Excel.Range)workSheet.Columns["G", Type.Missing]).ColumnWidth = 18;
			((Microsoft.Office.Interop.Excel.Range)workSheet.Columns["L", Type.Missing]).ColumnWidth = 18;
			((Microsoft.Office.Interop.Excel.Range)workSheet.Columns["M", Type.Missing]).HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
			((Microsoft.Office.Interop.Excel.Range)workSheet.Columns["O", Type.Missing]).HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
			((Microsoft.Office.Interop.Excel.Range)workSheet.Columns["E", Type.Missing]).HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
			((Microsoft.Office.Interop.Excel.Range)workSheet.Columns["M", Type.Missing]).NumberFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
			((Microsoft.Office.Interop.Excel.Range)workSheet.Columns["O", Type.Missing]).NumberFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
			((Microsoft.Office.Interop.Excel.Range)workSheet.Columns["P", Type.Missing]).NumberFormat = "@";
			((Microsoft.Office.Interop.Excel.Range)workSheet.Columns["Q", Type.Missing]).NumberFormat = "@";
			((Microsoft.Office.Interop.Excel.Range)workSheet.Columns["Q", Type.Missing]).NumberFormat = "@";
			((Microsoft.Office.Interop.Excel.Range)workSheet.Columns["R", Type.Missing]).NumberFormat = "@";
			((Microsoft.Office.Interop.Excel.Range)workSheet.Columns["E", Type.Missing]).NumberFormat = "@";
			((Microsoft.Office.Interop.Excel.Range)workSheet.Columns["G", Type.Missing]).NumberFormat = GetNumberDigitFormat(EZInstance.NumberDigits, EZInstance.FCAmountDecimals);
			((Microsoft.Office.Interop.Excel.Range)workSheet.Columns["L", Type.Missing]).NumberFormat = GetNumberDigitFormat(EZInstance.NumberDigits, EZInstance.LCAmountDecimals);
			// Bold, wrapped and centred styling for header row 5 across M to S.
			range = workSheet.get_Range("M5", "S5");
			range.Font.Bold = true;
			range.WrapText = true;
			range.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
			range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
			((Microsoft.Office.Interop.Excel.Range)workSheet.Rows[1, Type.Missing]).RowHeight = 27.75;
			((Microsoft.Office.Interop.Excel.Range)workSheet.Cells[1, 3]).Value2 = "BẢNG KÊ CHI TIẾT HOÁ ĐƠN, CHỨNG TỪ HÀNG HOÁ, DỊCH VỤ BÁN RA";
			workSheet.get_Range("M5", "Q5").Merge(true);
			((Microsoft.Office.Interop.Excel.Range)workSheet.Rows[2, Type.Missing]).RowHeight = 18.75;
			((Microsoft.Office.Interop.Excel.Range)workSheet.Cells[2, 3]).Value2 = disText;
			((Microsoft.Office.Interop.Excel.Range)workSheet.Cells[2, 3]).Font.Bold = false;
			((Microsoft.Office.Interop.Excel.Range)workSheet.Cells[2, 3]).Font.Italic = true;
			workSheet.get_Range("R5", "S5").Merge(true);
			((Microsoft.Office.Interop.Excel.Range)workSheet.Cells[4, 3]).Value2 = "Tên người nộp thuế: ";
			workSheet.get_Range("C4", "D4").Merge(false);
			((Microsoft.Office.Interop.Excel.Range)workSheet.Cells[4, 4]).Value2 = "CTY CP TẬP ĐOÀN CYVOLIA VIỆT NAM";
			workSheet.get_Range("D4", "F4").Merge(true);
			((Microsoft.Office.Interop.Excel.Range)workSheet.Cells[5, 4]).Value2 = "Mã số thuế";
			((Microsoft.Office.Interop.Excel.Range)workSheet.Cells[5, 5]).Value2 = "Bloc";
			((Microsoft.Office.Interop.Excel.Range)workSheet.Cells[4, 6]).Value2 = "Hoá đơn, chứng từ bán";
			workSheet.get_Range("F4", "I5").Merge(true);
			((Microsoft.Office.Interop.Excel.Range)workSheet.Cells[5, 6]).Value2 = EZInstance.GetTextString(622, false);
			((Microsoft.Office.Interop.Excel.Range)workSheet.Cells[5, 7]).Value2 = EZInstance.GetTextString(623, false);
			((Microsoft.Office.Interop.Excel.Range)workSheet.Cells[4, 8]).Value2 = "Loại hàng hoá, dịch vụ";
			workSheet.get_Range("I4", "J5").Merge(false);
			((Microsoft.Office.Interop.Excel.Range)workSheet.Cells[4, 9]).Value2 = "Thành tiền chưa có thuế GTGT (Organization currency)";
			workSheet.get_Range("J4", "K5").Merge(false);
			((Microsoft.Office.Interop.Excel.Range)workSheet.Cells[4, 10]).Value2 = "Thuế GTGT";
			workSheet.get_Range("K4", "L4").Merge(true);
			((Microsoft.Office.Interop.Excel.Range)workSheet.Cells[5, 10]).Value2 = "Thuế suất(%)";
			((Microsoft.Office.Interop.Excel.Range)workSheet.Cells[5, 11]).Value2 = "Tiền thuế (Organization currency)";
			// Rows are collected into one 2-D array and written with a single Value2 assignment,
			// which avoids one COM call per cell. Array column j maps to sheet column j + 1.
			object[,] arrValues = new object[dataTable.Rows.Count, 11];
			decimal num2 = new decimal(0);
			decimal num3 = new decimal(0);
			for(int i = 0; i < dataTable.Rows.Count; i++)
			{
				((Microsoft.Office.Interop.Excel.Range)workSheet.Rows[num + i + 1, Type.Missing]).Font.Italic = (bool)dataTable.Rows[i]["IsAdjustmentTax"];
				arrValues[i, 0] = dataTable.Rows[i]["InvoiceDescription"].ToString();
				arrValues[i, 1] = dataTable.Rows[i]["SerialNo"].ToString();
				// The second date, the voucher date and the voucher number are only filled for
				// adjustment rows. The DateTime casts run only in that branch, so non-adjustment
				// rows may hold DBNull there.
				arrValues[i, 2] = ((bool)dataTable.Rows[i]["IsAdjustmentTax"]) ? ((DateTime)dataTable.Rows[i]["InvoiceDate2"]).ToString("dd/MM/yyyy") : null;
				arrValues[i, 3] = ((bool)dataTable.Rows[i]["IsAdjustmentTax"]) ? ((DateTime)dataTable.Rows[i]["VoucherDate2"]).ToString("dd/MM/yyyy") : null;
				arrValues[i, 4] = ((bool)dataTable.Rows[i]["IsAdjustmentTax"] && !string.IsNullOrEmpty(dataTable.Rows[i]["VoucherNo2"].ToString())) ? dataTable.Rows[i]["VoucherNo2"].ToString() : null;
				arrValues[i, 5] = (!string.IsNullOrEmpty(dataTable.Rows[i]["LongText"].ToString())) ? dataTable.Rows[i]["LongText"].ToString() : null;
				arrValues[i, 6] = (!string.IsNullOrEmpty(dataTable.Rows[i]["TaxCode"].ToString())) ? dataTable.Rows[i]["TaxCode"].ToString() : null;
				// Non-adjustment rows show "TaxRate1 - TaxRate2"; adjustment rows get an empty
				// string.
				arrValues[i, 7] = (!(bool)dataTable.Rows[i]["IsAdjustmentTax"]) ? string.Concat(dataTable.Rows[i]["TaxRate1"].ToString(), " - ", dataTable.Rows[i]["TaxRate2"].ToString()) : string.Empty;
				arrValues[i, 8] = dataTable.Rows[i]["MethodCode"].ToString();
				// Amount and Tax go to the sheet as strings produced under the en-US culture set
				// by ExportData.
				arrValues[i, 9] = dataTable.Rows[i]["Amount"].ToString();
				arrValues[i, 10] = dataTable.Rows[i]["Tax"].ToString();
				// Totals add up only adjustment rows, skipping DBNull and zero. With adjustment
				// amounts 100 and 50 plus one non-adjustment amount 30, num2 ends at 150.
				if((bool)dataTable.Rows[i]["IsAdjustmentTax"] && !dataTable.Rows[i]["Amount"].Equals(DBNull.Value) && (decimal)dataTable.Rows[i]["Amount"] != new decimal(0))
				{
					num2 += (decimal)dataTable.Rows[i]["Amount"];
				}
				if((bool)dataTable.Rows[i]["IsAdjustmentTax"] && !dataTable.Rows[i]["Tax"].Equals(DBNull.Value) && (decimal)dataTable.Rows[i]["Tax"] != new decimal(0))
				{
					num3 += (decimal)dataTable.Rows[i]["Tax"];
				}
			}
			// The target block spans A6 to K(5 + row count); for 3 rows that is A6:K8.
			Microsoft.Office.Interop.Excel.Range range2 = (Microsoft.Office.Interop.Excel.Range)workSheet.Cells[num + 1, 1];
			range = (Microsoft.Office.Interop.Excel.Range)workSheet.Cells[num + dataTable.Rows.Count, 11];
			Microsoft.Office.Interop.Excel.Range range3 = workSheet.get_Range(range2, range);
			// The write is skipped for an empty table, because the block would then run from row 6
			// up to row 5 and would not match the zero-row array.
			if(dataTable.Rows.Count > 0)
			{
				range3.Value2 = arrValues;
			}
			// Borders cover C4 through K of the totals row, so header, data and totals share one
			// grid with a double outer edge.
			range2 = (Microsoft.Office.Interop.Excel.Range)workSheet.Cells[num - 1, 3];
			range = (Microsoft.Office.Interop.Excel.Range)workSheet.Cells[num + dataTable.Rows.Count + 1, 11];
			range3 = workSheet.get_Range(range2, range);
			range3.RowHeight = 15;
			range3.Borders.LineStyle = 1;
			range3.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlDouble;
			range3.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlDouble;
			range3.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlDouble;
			range3.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlDouble;
			((Microsoft.Office.Interop.Excel.Range)workSheet.Rows[3, Type.Missing]).RowHeight = 13.5;
			((Microsoft.Office.Interop.Excel.Range)workSheet.Rows[4, Type.Missing]).RowHeight = 18.75;
			((Microsoft.Office.Interop.Excel.Range)workSheet.Rows[5, Type.Missing]).RowHeight = 18.75;
			// num now points at the totals row: 5 + count + 1, so 3 data rows put the totals in
			// row 9.
			num = num + dataTable.Rows.Count + 1;
			((Microsoft.Office.Interop.Excel.Range)workSheet.Rows[num, Type.Missing]).Font.Bold = true;
			((Microsoft.Office.Interop.Excel.Range)workSheet.Cells[num, 6]).Value2 = "Tổng";
			((Microsoft.Office.Interop.Excel.Range)workSheet.Cells[num, 10]).Value2 = (!(num2 != new decimal(0))) ? string.Empty : num2.ToString();
			((Microsoft.Office.Interop.Excel.Range)workSheet.Cells[num, 11]).Value2 = (!(num3 != new decimal(0))) ? string.Empty : num3.ToString();
			// Protects the sheet with a fixed password; the true argument is AllowSorting, so
			// sorting still works on the protected sheet.
			workSheet.Protect("123456", Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, true, Type.Missing, Type.Missing);
			// range now refers to the last cell object fetched for the border block, and it is
			// released together with the worksheet wrapper.
			System.Runtime.InteropServices.Marshal.ReleaseComObject(range);
			System.Runtime.InteropServices.Marshal.ReleaseComObject(workSheet);
		}

		/// <summary>
		/// Lays out the second sheet like the first, but with 9 value columns A to I: A holds
		/// InvoiceDescription (hidden), then the two dates, voucher number, text, tax code, method,
		/// Amount and Tax. Title and period sit in column B.
		/// </summary>
		private void RenferExportDataSheet2(System.Data.DataTable dataTable, Microsoft.Office.Interop.Excel.Worksheet workSheet, string disText)
		{
			workSheet.Name = "SHEET (2)";
			// As in sheet 1, data row i goes to row num + i + 1, starting at row 6.
			int num = 5;
			Microsoft.Office.Interop.Excel.Range range = null;
			((Microsoft.Office.Interop.Excel.Range)workSheet.Columns["A", Type.Missing]).Hidden = true;
			((Microsoft.Office.Interop.Excel.Range)workSheet.Columns["A", Type.Missing]).Locked = true;
			((Microsoft.Office.Interop.Excel.Range)workSheet.Columns["I", Type.Missing]).Locked = true;
			((Microsoft.Office.Interop.Excel.Range)workSheet.Columns["K", Type.Missing]).Locked = true;
			((Microsoft.Office.Interop.Excel.Range)workSheet.Columns["L", Type.Missing]).Locked = true;
			((Microsoft.Office.Interop.Excel.Range)workSheet.Columns["M", Type.Missing]).Locked = true;
			((Microsoft.Office.Interop.Excel.Range)workSheet.Columns["P", Type.Missing]).Locked = false;
			((Microsoft.Office.Interop.Excel.Range)workSheet.Columns["O", Type.Missing]).Locked = true;
			((Microsoft.Office.Interop.Excel.Range)workSheet.Columns["Q", Type.Missing]).Locked = true;
			((Microsoft.Office.Interop.Excel.Range)workSheet.Columns["R", Type.Missing]).Locked = true;
			// Column P is the only column set unlocked here, so it stays editable once Protect
			// runs.
			workSheet.get_Range("C1", "C5").Locked = true;
			((Microsoft.Office.Interop.Excel.Range)workSheet.Columns["L", Type.Missing]).ColumnWidth = 10;
			((Microsoft.Office.Interop.Excel.Range)workSheet.Columns["M", Type.Missing]).ColumnWidth = 10;
			((Microsoft.Office.Interop.Excel.Range)workSheet.Columns["N", Type.Missing]).ColumnWidth = 9.86;
			((Microsoft.Office.Interop.Excel.Range)workSheet.Columns["O", Type.Missing]).ColumnWidth = 40.57;
			((Microsoft.Office.Interop.Excel.Range)workSheet.Columns["O", Type.Missing]).ColumnWidth = 40.57;
			((Microsoft.Office.Interop.Excel.Range)workSheet.Columns["P", Type.Missing]).ColumnWidth = 4.71;
			((Microsoft.Office.Interop.Excel.Range)workSheet.Columns["Q", Type.Missing]).ColumnWidth = 18;
			((Microsoft.Office.Interop.Excel.Range)workSheet.Columns["U", Type.Missing]).ColumnWidth = 18;
			((Microsoft.Office.Interop.Excel.Range)workSheet.Columns["L", Type.Missing]).HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
			((Microsoft.Office.Interop.Excel.Range)workSheet.Columns["M", Type.Missing]).HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
			((Microsoft.Office.Interop.Excel.Range)workSheet.Columns["P", Type.Missing]).HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
			((Microsoft.Office.Interop.Excel.Range)workSheet.Columns["L", Type.Missing]).NumberFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
			((Microsoft.Office.Interop.Excel.Range)workSheet.Columns["M", Type.Missing]).NumberFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
			((Microsoft.Office.Interop.Excel.Range)workSheet.Columns["N", Type.Missing]).NumberFormat = "@";
			((Microsoft.Office.Interop.Excel.Range)workSheet.Columns["O", Type.Missing]).NumberFormat = "@";
			((Microsoft.Office.Interop.Excel.Range)workSheet.Columns["O", Type.Missing]).NumberFormat = "@";
			((Microsoft.Office.Interop.Excel.Range)workSheet.Columns["P", Type.Missing]).NumberFormat = "@";
			((Microsoft.Office.Interop.Excel.Range)workSheet.Columns["Q", Type.Missing]).NumberFormat = GetNumberDigitFormat(EZInstance.NumberDigits, EZInstance.FCAmountDecimals);
			((Microsoft.Office.Interop.Excel.Range)workSheet.Columns["U", Type.Missing]).NumberFormat = GetNumberDigitFormat(EZInstance.NumberDigits, EZInstance.LCAmountDecimals);
			// Header row 5 styling spans J to Q on this sheet.
			range = workSheet.get_Range("J5", "Q5");
			range.Font.Bold = true;
			range.WrapText = true;
			range.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
			range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
			((Microsoft.Office.Interop.Excel.Range)workSheet.Rows[1, Type.Missing]).RowHeight = 27.75;
			((Microsoft.Office.Interop.Excel.Range)workSheet.Cells[1, 2]).Value2 = "BẢNG KÊ CHI TIẾT HOÁ ĐƠN, CHỨNG TỪ HÀNG HOÁ, DỊCH VỤ MUA VÀO";
			workSheet.get_Range("J5", "N5").Merge(true);
			((Microsoft.Office.Interop.Excel.Range)workSheet.Rows[2, Type.Missing]).RowHeight = 18.75;
			((Microsoft.Office.Interop.Excel.Range)workSheet.Cells[2, 2]).Value2 = disText;
			((Microsoft.Office.Interop.Excel.Range)workSheet.Cells[2, 2]).Font.Bold = false;
			((Microsoft.Office.Interop.Excel.Range)workSheet.Cells[2, 2]).Font.Italic = true;
			workSheet.get_Range("O5", "Q5").Merge(true);
			((Microsoft.Office.Interop.Excel.Range)workSheet.Rows[3, Type.Missing]).RowHeight = 13.5;
			((Microsoft.Office.Interop.Excel.Range)workSheet.Rows[4, Type.Missing]).RowHeight = 18.75;
			((Microsoft.Office.Interop.Excel.Range)workSheet.Rows[5, Type.Missing]).RowHeight = 18.75;
			((Microsoft.Office.Interop.Excel.Range)workSheet.Cells[4, 2]).Value2 = "Tên người nộp thuế: ";
			workSheet.get_Range("C4", "D4").Merge(false);
			((Microsoft.Office.Interop.Excel.Range)workSheet.Cells[4, 3]).Value2 = "CTY CP TẬP ĐOÀN CYVOLIA VIỆT NAM";
			workSheet.get_Range("C4", "E4").Merge(true);
			((Microsoft.Office.Interop.Excel.Range)workSheet.Cells[5, 3]).Value2 = "Mã số thuế";
			((Microsoft.Office.Interop.Excel.Range)workSheet.Cells[5, 4]).Value2 = "Bloc";
			((Microsoft.Office.Interop.Excel.Range)workSheet.Cells[4, 5]).Value2 = "Hoá đơn, chứng từ bán";
			workSheet.get_Range("E4", "H5").Merge(true);
			((Microsoft.Office.Interop.Excel.Range)workSheet.Cells[5, 5]).Value2 = EZInstance.GetTextString(622, false);
			((Microsoft.Office.Interop.Excel.Range)workSheet.Cells[5, 6]).Value2 = EZInstance.GetTextString(623, false);
			((Microsoft.Office.Interop.Excel.Range)workSheet.Cells[4, 7]).Value2 = "Thành tiền chưa có thuế GTGT (Organization currency)";
			workSheet.get_Range("H4", "I5").Merge(false);
			((Microsoft.Office.Interop.Excel.Range)workSheet.Cells[4, 8]).Value2 = "Thuế GTGT";
			workSheet.get_Range("J4", "K4").Merge(true);
			((Microsoft.Office.Interop.Excel.Range)workSheet.Cells[5, 8]).Value2 = "Thuế suất(%)";
			((Microsoft.Office.Interop.Excel.Range)workSheet.Cells[5, 9]).Value2 = "Tiền thuế (Organization currency)";
			object[,] arrValues = new object[dataTable.Rows.Count, 9];
			decimal num2 = new decimal(0);
			decimal num3 = new decimal(0);
			for(int i = 0; i < dataTable.Rows.Count; i++)
			{
				((Microsoft.Office.Interop.Excel.Range)workSheet.Rows[num + i + 1, Type.Missing]).Font.Italic = (bool)dataTable.Rows[i]["IsAdjustmentTax"];
				arrValues[i, 0] = dataTable.Rows[i]["InvoiceDescription"].ToString();
				// Every row here must have both DateTime values, because the casts run for every
				// row and throw on DBNull.
				arrValues[i, 1] = ((DateTime)dataTable.Rows[i]["InvoiceDate2"]).ToString("dd/MM/yyyy");
				arrValues[i, 2] = ((DateTime)dataTable.Rows[i]["VoucherDate2"]).ToString("dd/MM/yyyy");
				arrValues[i, 3] = (!string.IsNullOrEmpty(dataTable.Rows[i]["VoucherNo2"].ToString())) ? dataTable.Rows[i]["VoucherNo2"].ToString() : null;
				arrValues[i, 4] = (!string.IsNullOrEmpty(dataTable.Rows[i]["LongText"].ToString())) ? dataTable.Rows[i]["LongText"].ToString() : null;
				arrValues[i, 5] = (!string.IsNullOrEmpty(dataTable.Rows[i]["TaxCode"].ToString())) ? dataTable.Rows[i]["TaxCode"].ToString() : null;
				arrValues[i, 6] = dataTable.Rows[i]["MethodCode"].ToString();
				arrValues[i, 7] = dataTable.Rows[i]["Amount"].ToString();
				arrValues[i, 8] = dataTable.Rows[i]["Tax"].ToString();
				// Unlike sheet 1, totals here include every row whose Amount or Tax is non-null
				// and non-zero, whatever its adjustment flag.
				if(!dataTable.Rows[i]["Amount"].Equals(DBNull.Value) && (decimal)dataTable.Rows[i]["Amount"] != new decimal(0))
				{
					num2 += (decimal)dataTable.Rows[i]["Amount"];
				}
				if(!dataTable.Rows[i]["Tax"].Equals(DBNull.Value) && (decimal)dataTable.Rows[i]["Tax"] != new decimal(0))
				{
					num3 += (decimal)dataTable.Rows[i]["Tax"];
				}
			}
			// Target block A6 to I(5 + row count).
			Microsoft.Office.Interop.Excel.Range range2 = (Microsoft.Office.Interop.Excel.Range)workSheet.Cells[num + 1, 1];
			range = (Microsoft.Office.Interop.Excel.Range)workSheet.Cells[num + dataTable.Rows.Count, 9];
			Microsoft.Office.Interop.Excel.Range range3 = workSheet.get_Range(range2, range);
			// This write has no row-count guard, unlike sheet 1.
			range3.Value2 = arrValues;
			range2 = (Microsoft.Office.Interop.Excel.Range)workSheet.Cells[num - 1, 2];
			range = (Microsoft.Office.Interop.Excel.Range)workSheet.Cells[num + dataTable.Rows.Count + 1, 9];
			range3 = workSheet.get_Range(range2, range);
			range3.RowHeight = 15;
			range3.Borders.LineStyle = 1;
			range3.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlDouble;
			range3.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlDouble;
			range3.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlDouble;
			range3.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlDouble;
			((Microsoft.Office.Interop.Excel.Range)workSheet.Rows[3, Type.Missing]).RowHeight = 13.5;
			((Microsoft.Office.Interop.Excel.Range)workSheet.Rows[4, Type.Missing]).RowHeight = 18.75;
			((Microsoft.Office.Interop.Excel.Range)workSheet.Rows[5, Type.Missing]).RowHeight = 18.75;
			// Totals row index: 5 + count + 1.
			num = num + dataTable.Rows.Count + 1;
			((Microsoft.Office.Interop.Excel.Range)workSheet.Rows[num, Type.Missing]).Font.Bold = true;
			((Microsoft.Office.Interop.Excel.Range)workSheet.Cells[num, 5]).Value2 = "Tổng";
			((Microsoft.Office.Interop.Excel.Range)workSheet.Cells[num, 8]).Value2 = (!(num2 != new decimal(0))) ? string.Empty : num2.ToString();
			((Microsoft.Office.Interop.Excel.Range)workSheet.Cells[num, 9]).Value2 = (!(num3 != new decimal(0))) ? string.Empty : num3.ToString();
			// Same protection call as sheet 1: fixed password, sorting still allowed.
			workSheet.Protect("123456", Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, true, Type.Missing, Type.Missing);
			System.Runtime.InteropServices.Marshal.ReleaseComObject(range);
			System.Runtime.InteropServices.Marshal.ReleaseComObject(workSheet);
		}

		/// <summary>
		/// The date casts are valid only because ExportData returned false for DBNull dates. The
		/// working dates are stored globally only when the export succeeded, and the dialog closes
		/// only then.
		/// </summary>
		private void btnOk_Click(object sender, EventArgs e)
		{
			if(ExportData())
			{
				EZInstance.StartWorkingDate = (DateTime)dtpStartDate.Value;
				EZInstance.EndWorkingDate = (DateTime)dtpEndDate.Value;
				Close();
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// The dialog result is not checked. On cancel FileName stays empty, which clears the path
		/// box, and ExportData then rejects the empty path.
		/// </summary>
		private void btnSetup_Click(object sender, EventArgs e)
		{
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			saveFileDialog.InitialDirectory = string.Empty;
			// The filter offers .xls and .xlsx files, and the overwrite prompt asks before an
			// existing file is replaced.
			saveFileDialog.Filter = "Excel| *.xls;*xlsx";
			saveFileDialog.OverwritePrompt = true;
			saveFileDialog.ShowDialog();
			filePath.Text = saveFileDialog.FileName;
		}

		/// <summary>
		/// Frees the designer container, if one was assigned, before the base form disposes its
		/// controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer-generated layout. It wires btnOk and btnCancel to their click handlers and the
		/// path box's inner button to btnSetup_Click, and it gives each control a TextStringID that
		/// the base controls presumably use for localized text. Layout is suspended while the
		/// controls are added and resumed at the end.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(FormExportBKCT));
			btnOk = new Controls.BtnControl();
			btnCancel = new Controls.BtnControl();
			filePath = new Controls.TextControl();
			dtpEndDate = new Controls.TextDate();
			labelControl3 = new Controls.LabelControl();
			dtpStartDate = new Controls.TextDate();
			labelControl2 = new Controls.LabelControl();
			groupBox1 = new Controls.GBoxControl();
			groupBox2 = new Controls.GBoxControl();
			groupBox1.SuspendLayout();
			groupBox2.SuspendLayout();
			SuspendLayout();
			TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			btnCancel.Location = new System.Drawing.Point(179, 183);
			btnCancel.Name = "btnCancel";
			btnCancel.Size = new System.Drawing.Size(120, 23);
			btnCancel.TabIndex = 4;
			btnCancel.Text = "&Cancel";
			btnCancel.TextStringID = 274;
			btnCancel.UseVisualStyleBackColor = true;
			btnCancel.Click += new System.EventHandler(btnCancel_Click);
			btnOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			btnOk.Location = new System.Drawing.Point(53, 183);
			btnOk.Name = "btnOk";
			btnOk.Size = new System.Drawing.Size(120, 23);
			btnOk.TabIndex = 3;
			btnOk.Text = "&Ok";
			btnOk.TextStringID = 593;
			btnOk.UseVisualStyleBackColor = true;
			btnOk.Click += new System.EventHandler(btnOk_Click);
			filePath.ButtonIsShowed = true;
			filePath.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			filePath.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			filePath.Location = new System.Drawing.Point(6, 35);
			filePath.Name = "filePath";
			filePath.OldValue = null;
			filePath.ReadOnly = true;
			filePath.Size = new System.Drawing.Size(317, 20);
			filePath.TabIndex = 1;
			filePath.Value = componentResourceManager.GetObject("filePath.Value");
			filePath.ButtonInTextboxClicked += new System.EventHandler(btnSetup_Click);
			dtpEndDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			dtpEndDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			dtpEndDate.Location = new System.Drawing.Point(157, 52);
			dtpEndDate.Mask = "00/00/0000";
			dtpEndDate.Name = "dtpEndDate";
			dtpEndDate.OldValue = null;
			dtpEndDate.Size = new System.Drawing.Size(100, 20);
			dtpEndDate.TabIndex = 3;
			dtpEndDate.Value = componentResourceManager.GetObject("dtpEndDate.Value");
			labelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			labelControl3.Location = new System.Drawing.Point(71, 48);
			labelControl3.Name = "labelControl3";
			labelControl3.Size = new System.Drawing.Size(80, 28);
			labelControl3.TabIndex = 1;
			labelControl3.Text = "To";
			labelControl3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			labelControl3.TextStringID = 272;
			dtpStartDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			dtpStartDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			dtpStartDate.Location = new System.Drawing.Point(157, 20);
			dtpStartDate.Mask = "00/00/0000";
			dtpStartDate.Name = "dtpStartDate";
			dtpStartDate.OldValue = null;
			dtpStartDate.Size = new System.Drawing.Size(100, 20);
			dtpStartDate.TabIndex = 2;
			dtpStartDate.Value = componentResourceManager.GetObject("dtpStartDate.Value");
			labelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			labelControl2.Location = new System.Drawing.Point(71, 16);
			labelControl2.Name = "labelControl2";
			labelControl2.Size = new System.Drawing.Size(80, 28);
			labelControl2.TabIndex = 0;
			labelControl2.Text = "From";
			labelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			labelControl2.TextStringID = 273;
			groupBox1.Controls.Add(dtpStartDate);
			groupBox1.Controls.Add(labelControl2);
			groupBox1.Controls.Add(labelControl3);
			groupBox1.Controls.Add(dtpEndDate);
			groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			groupBox1.Location = new System.Drawing.Point(12, 12);
			groupBox1.Name = "groupBox1";
			groupBox1.Size = new System.Drawing.Size(329, 83);
			groupBox1.TabIndex = 0;
			groupBox1.TabStop = false;
			groupBox1.Text = "Document Date";
			groupBox1.TextStringID = 661;
			groupBox2.Controls.Add(filePath);
			groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			groupBox2.Location = new System.Drawing.Point(12, 101);
			groupBox2.Name = "groupBox2";
			groupBox2.Size = new System.Drawing.Size(329, 65);
			groupBox2.TabIndex = 0;
			groupBox2.TabStop = false;
			groupBox2.Text = "Path File";
			groupBox2.TextStringID = 662;
			CancelButton = btnCancel;
			ClientSize = new System.Drawing.Size(353, 221);
			Controls.Add(btnCancel);
			Controls.Add(btnOk);
			Controls.Add(groupBox1);
			Controls.Add(groupBox2);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "FormExportBKCT";
			Text = "Export BKCT";
			TextStringID = 660;
			Controls.SetChildIndex(groupBox2, 0);
			Controls.SetChildIndex(TextValidateLastControl, 0);
			Controls.SetChildIndex(groupBox1, 0);
			Controls.SetChildIndex(btnOk, 0);
			Controls.SetChildIndex(btnCancel, 0);
			groupBox1.ResumeLayout(false);
			groupBox1.PerformLayout();
			groupBox2.ResumeLayout(false);
			groupBox2.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
