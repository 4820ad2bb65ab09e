/*
 * Imports a detail listing from an Excel workbook into the tmpValuesInTable table through Excel
 * automation. The OK handler checks the chosen file and then runs two import passes in turn. Their
 * sheet tests are exact opposites, so each pass reads a different one of the first two sheets.
 * Each pass walks rows from row 6 and turns selected cells into quoted SQL literals. It builds
 * them into one insert statement and hands that to its flush overload every 300 rows and at the
 * end. Each flush overload appends fragments chosen by the two option groups, runs the statement
 * and returns a fresh insert header.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;
using Excel = Microsoft.Office.Interop.Excel;
using RALNOBEX.Controls;
using NorvaVel;
using System.Data;

namespace RALNOBEX.SystemForms
{
	public class FormImportBKCT : FormControl
	{
		private IContainer components;
		private BtnControl btnExit;
		private BtnControl btnOK;
		/// <summary>
		/// Read-only, so it is filled only by the file dialog behind its embedded button. Its text
		/// is the path that both import passes open.
		/// </summary>
		private TextControl textBoxFileName;
		private LabelControl labelFileName;
		private LabelControl labelControl1;
		/// <summary>
		/// Option group whose Value chooses between two fragments in both flush overloads.
		/// </summary>
		private GBoxControl gboxLayout;
		private RdioControl radioButtonXuoc;
		private RdioControl radioButtonDoc;
		/// <summary>
		/// Second option group, read by both flush overloads in the same way as gboxLayout.
		/// </summary>
		private GBoxControl groupControl1;
		private RdioControl radioControl1;
		private RdioControl radioControl2;

		public FormImportBKCT()
		{
			this.InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Both option groups start with their upper option checked. The cancel button is also the
		/// form's CancelButton, so Esc closes the form.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FormImportBKCT));
			this.btnExit = new BtnControl();
			this.btnOK = new BtnControl();
			this.textBoxFileName = new TextControl();
			this.labelFileName = new LabelControl();
			this.labelControl1 = new LabelControl();
			this.gboxLayout = new GBoxControl();
			this.radioButtonXuoc = new RdioControl();
			this.radioButtonDoc = new RdioControl();
			this.groupControl1 = new GBoxControl();
			this.radioControl1 = new RdioControl();
			this.radioControl2 = new RdioControl();
			this.gboxLayout.SuspendLayout();
			this.groupControl1.SuspendLayout();
			base.SuspendLayout();
			base.TextValidateLastControl.Font = new Font("Microsoft Sans Serif", 8.25f);
			this.btnExit.DialogResult = DialogResult.Cancel;
			this.btnExit.Font = new Font("Microsoft Sans Serif", 8.25f);
			this.btnExit.Location = new Point(201, 183);
			this.btnExit.Name = "btnHuy";
			this.btnExit.Size = new Size(120, 23);
			this.btnExit.TabIndex = 5;
			this.btnExit.Text = "&Hủy bỏ";
			this.btnExit.TextStringID = 274;
			this.btnExit.UseVisualStyleBackColor = true;
			this.btnExit.Click += new EventHandler(this.btnExit_Click);
			this.btnOK.Font = new Font("Microsoft Sans Serif", 8.25f);
			this.btnOK.Location = new Point(75, 183);
			this.btnOK.Name = "btnNhap";
			this.btnOK.Size = new Size(120, 23);
			this.btnOK.TabIndex = 4;
			this.btnOK.Text = "Nhập &dữ liệu";
			this.btnOK.TextStringID = 593;
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new EventHandler(this.btnOK_Click);
			this.textBoxFileName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.textBoxFileName.ButtonIsShowed = true;
			this.textBoxFileName.CharacterCasing = CharacterCasing.Upper;
			this.textBoxFileName.Font = new Font("Microsoft Sans Serif", 8.25f);
			this.textBoxFileName.Location = new Point(12, 130);
			this.textBoxFileName.Name = "txtTenFile";
			this.textBoxFileName.OldValue = null;
			this.textBoxFileName.ReadOnly = true;
			this.textBoxFileName.Size = new Size(372, 20);
			this.textBoxFileName.TabIndex = 2;
			this.textBoxFileName.Value = resources.GetObject("txtTenFile.Value");
			this.textBoxFileName.ButtonInTextboxClicked += new EventHandler(this.txtTenFile_ButtonInTextboxClicked);
			this.labelFileName.AutoSize = true;
			this.labelFileName.Font = new Font("Microsoft Sans Serif", 8.25f);
			this.labelFileName.Location = new Point(12, 111);
			this.labelFileName.Name = "lblTenFile";
			this.labelFileName.Size = new Size(127, 14);
			this.labelFileName.TabIndex = 1;
			this.labelFileName.Text = "&Tên tệp dữ liệu: ";
			this.labelFileName.TextDoubleRows = false;
			this.labelFileName.TextStringID = 680;
			this.labelControl1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.labelControl1.BorderStyle = BorderStyle.Fixed3D;
			this.labelControl1.Font = new Font("Microsoft Sans Serif", 8.25f);
			this.labelControl1.Location = new Point(12, 163);
			this.labelControl1.Name = "lblHorizontalLine";
			this.labelControl1.Size = new Size(372, 2);
			this.labelControl1.TabIndex = 1;
			this.gboxLayout.Controls.Add(this.radioButtonXuoc);
			this.gboxLayout.Controls.Add(this.radioButtonDoc);
			this.gboxLayout.Font = new Font("Microsoft Sans Serif", 8.25f);
			this.gboxLayout.Location = new Point(15, 12);
			this.gboxLayout.Name = "grpBoCuc";
			this.gboxLayout.OptionBox = true;
			this.gboxLayout.Size = new Size(179, 83);
			this.gboxLayout.TabIndex = 0;
			this.gboxLayout.TabStop = false;
			this.gboxLayout.Text = "Bố cục theo h&àng";
			this.gboxLayout.TextStringID = 678;
			this.radioButtonXuoc.AutoSize = true;
			this.radioButtonXuoc.Font = new Font("Microsoft Sans Serif", 8.25f);
			this.radioButtonXuoc.Location = new Point(17, 50);
			this.radioButtonXuoc.Name = "chkHangNgang";
			this.radioButtonXuoc.Size = new Size(82, 18);
			this.radioButtonXuoc.TabIndex = 1;
			this.radioButtonXuoc.Text = "&Hàng ngang";
			this.radioButtonXuoc.TextStringID = 623;
			this.radioButtonXuoc.UseVisualStyleBackColor = true;
			this.radioButtonDoc.AutoSize = true;
			this.radioButtonDoc.Checked = true;
			this.radioButtonDoc.Font = new Font("Microsoft Sans Serif", 8.25f);
			this.radioButtonDoc.Location = new Point(17, 24);
			this.radioButtonDoc.Name = "chkHangDoc";
			this.radioButtonDoc.Size = new Size(73, 18);
			this.radioButtonDoc.TabIndex = 0;
			this.radioButtonDoc.TabStop = true;
			this.radioButtonDoc.Text = "Hàng &dọc";
			this.radioButtonDoc.TextStringID = 622;
			this.radioButtonDoc.UseVisualStyleBackColor = true;
			this.groupControl1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.groupControl1.Controls.Add(this.radioControl1);
			this.groupControl1.Controls.Add(this.radioControl2);
			this.groupControl1.Font = new Font("Microsoft Sans Serif", 8.25f);
			this.groupControl1.Location = new Point(205, 12);
			this.groupControl1.Name = "grpFormat";
			this.groupControl1.OptionBox = true;
			this.groupControl1.Size = new Size(179, 83);
			this.groupControl1.TabIndex = 1;
			this.groupControl1.TabStop = false;
			this.groupControl1.Text = "&Định dạng số";
			this.groupControl1.TextStringID = 679;
			this.radioControl1.AutoSize = true;
			this.radioControl1.Font = new Font("Microsoft Sans Serif", 8.25f);
			this.radioControl1.Location = new Point(17, 50);
			this.radioControl1.Name = "rdlHangNgang";
			this.radioControl1.Size = new Size(82, 18);
			this.radioControl1.TabIndex = 1;
			this.radioControl1.Text = "&Hàng ngang";
			this.radioControl1.TextStringID = 623;
			this.radioControl1.UseVisualStyleBackColor = true;
			this.radioControl2.AutoSize = true;
			this.radioControl2.Checked = true;
			this.radioControl2.Font = new Font("Microsoft Sans Serif", 8.25f);
			this.radioControl2.Location = new Point(17, 24);
			this.radioControl2.Name = "rdlHangDoc";
			this.radioControl2.Size = new Size(73, 18);
			this.radioControl2.TabIndex = 0;
			this.radioControl2.TabStop = true;
			this.radioControl2.Text = "Hàng &dọc";
			this.radioControl2.TextStringID = 622;
			this.radioControl2.UseVisualStyleBackColor = true;
			base.ClientSize = new Size(396, 221);
			base.Controls.Add(this.groupControl1);
			base.Controls.Add(this.gboxLayout);
			base.Controls.Add(this.labelControl1);
			base.Controls.Add(this.labelFileName);
			base.Controls.Add(this.textBoxFileName);
			base.Controls.Add(this.btnExit);
			base.Controls.Add(this.btnOK);
			this.CancelButton = this.btnExit;
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "frmImportBKCT";
			this.Text = "Nhập b&ảng kê chi tiết";
			base.TextStringID = 677;
			base.Controls.SetChildIndex(base.TextValidateLastControl, 0);
			base.Controls.SetChildIndex(this.btnOK, 0);
			base.Controls.SetChildIndex(this.btnExit, 0);
			base.Controls.SetChildIndex(this.textBoxFileName, 0);
			base.Controls.SetChildIndex(this.labelFileName, 0);
			base.Controls.SetChildIndex(this.labelControl1, 0);
			base.Controls.SetChildIndex(this.gboxLayout, 0);
			base.Controls.SetChildIndex(this.groupControl1, 0);
			this.gboxLayout.ResumeLayout(false);
			this.gboxLayout.PerformLayout();
			this.groupControl1.ResumeLayout(false);
			this.groupControl1.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		/// <summary>
		/// First import pass. Returns false after showing a message if Excel cannot be started or
		/// any step throws. Returns true once a row with a blank column A is reached and any
		/// pending rows are written.
		/// </summary>
		private bool ImportBKCT_Import_ByType_XNK()
		{
			Excel.Application app = new Excel.Application();
			if (app == null)
			{
				MessageBox.Show(EZInstance.GetTextString(229), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return false;
			}
			// The thread culture is set to en-GB with a day-first date pattern while cell values
			// are turned into text. The saved culture is put back on every exit after this point.
			CultureInfo current = Thread.CurrentThread.CurrentCulture;
			Thread.CurrentThread.CurrentCulture = new CultureInfo("en-GB");
			Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
			string cs_query_head = string.Empty;
			bool flag = true;
			// Row cursor, incremented before each read, so the first row read is 6. The error
			// message reports it as the row being read when the failure happened.
			int num = 5;
			// Rows counted since the last flush, including the terminating row.
			int num2 = 0;
			Excel.Range c = null;
			Array array = null;
			string str2 = string.Empty;
			string str3 = string.Empty;
			string str4 = string.Empty;
			string str5 = string.Empty;
			try
			{
				Excel.Workbook workbook = app.Workbooks.Open(this.textBoxFileName.Text, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
				Excel.Sheets worksheets = workbook.Sheets;
				Excel._Worksheet worksheet = (Excel.Worksheet)worksheets.get_Item(1);
				// Stays on sheet 1 only when both checked columns are hidden and locked; otherwise
				// it reads sheet 2.
				if (!(bool)((Excel.Range)worksheet.Columns["A", Type.Missing]).Hidden || !(bool)((Excel.Range)worksheet.Columns["A", Type.Missing]).Locked || !(bool)((Excel.Range)worksheet.Columns[StringDecryptor.Get(-1796284074), Type.Missing]).Hidden || !(bool)((Excel.Range)worksheet.Columns[StringDecryptor.Get(-1796284074), Type.Missing]).Locked)
				{
					worksheet = (Excel.Worksheet)worksheets.get_Item(2);
				}
				cs_query_head = "insert into tmpValuesInTable (IDKeyName1";
				cs_query_head = cs_query_head + ",IDKeyName2";
				while (flag)
				{
					num++;
					object range_value = "A" + num.ToString();
					object range_value2 = "G" + num.ToString();
					c = worksheet.get_Range(range_value, range_value2);
					// The Value of a multi-cell range comes back as a 1-based two-dimensional
					// array, so (1, 1) is column A and (1, 7) is column G.
					array = (Array)c.Cells.get_Value(Type.Missing);
					// Rows with column A filled but F or G blank fail this test and are skipped
					// without being counted, and the loop goes on to the next row.
					if (((array.GetValue(1, 1) == null) || string.IsNullOrEmpty(array.GetValue(1, 1).ToString().Trim())) || (((array.GetValue(1, 6) != null) && !string.IsNullOrEmpty(array.GetValue(1, 6).ToString().Trim())) && ((array.GetValue(1, 7) != null) && !string.IsNullOrEmpty(array.GetValue(1, 7).ToString().Trim()))))
					{
						num2++;
						// Given the outer test, this is true exactly when column A is blank, which
						// ends the pass. Example: with 450 data rows, 300 are flushed and the
						// counter restarts; the next 150 take it to 150, the blank row makes it
						// 151, and those 150 are flushed. If nothing was pending, the blank row
						// makes the counter 1 and nothing is sent.
						if (((array.GetValue(1, 1) == null) || string.IsNullOrEmpty(array.GetValue(1, 1).ToString().Trim())) || (((array.GetValue(1, 6) == null) || string.IsNullOrEmpty(array.GetValue(1, 6).ToString().Trim())) || ((array.GetValue(1, 7) == null) || string.IsNullOrEmpty(array.GetValue(1, 7).ToString().Trim()))))
						{
							if (num2 != 1)
							{
								this.ImportBKCT_Import_ByType_XNK(cs_query_head);
							}
							flag = false;
							break;
						}
						// Each cell becomes a quoted literal with straight single quotes replaced
						// by ’, or NULL when blank. Column B may become NULL, since only A, F and
						// G decide whether a row is taken.
						str3 = (array.GetValue(1, 1) != null) && !string.IsNullOrEmpty(array.GetValue(1, 1).ToString().Trim()) ? (StringDecryptor.Get(-1796434079) + array.GetValue(1, 1).ToString().Trim().Replace("'", "’") + "'") : "NULL";
						str4 = (array.GetValue(1, 2) != null) && !string.IsNullOrEmpty(array.GetValue(1, 2).ToString().Trim()) ? (StringDecryptor.Get(-1796434079) + array.GetValue(1, 2).ToString().Trim().Replace("'", "’") + "'") : "NULL";
						str5 = (array.GetValue(1, 6) != null) && !string.IsNullOrEmpty(array.GetValue(1, 6).ToString().Trim()) ? (StringDecryptor.Get(-1796434079) + array.GetValue(1, 6).ToString().Trim().Replace("'", "’") + "'") : "NULL";
						str2 = (array.GetValue(1, 7) != null) && !string.IsNullOrEmpty(array.GetValue(1, 7).ToString().Trim()) ? (StringDecryptor.Get(-1796434079) + array.GetValue(1, 7).ToString().Trim().Replace("'", "’") + "'") : "NULL";
						cs_query_head = cs_query_head + StringDecryptor.Get(-1796366835);
						string[] textArray1 = new string[9] { cs_query_head, str3, ",", str4, ",", str5, ",", str2, StringDecryptor.Get(-1796286286) };
						cs_query_head = string.Concat(textArray1);
						// At 300 rows the statement is run and replaced by the fresh header that
						// the overload returns.
						if (num2 == 300)
						{
							num2 = 0;
							cs_query_head = this.ImportBKCT_Import_ByType_XNK(cs_query_head);
						}
					}
				}
			}
			catch
			{
				// Excel is closed and the culture restored before any message, because the method
				// returns from this block.
				app.Workbooks.Close();
				app.Quit();
				Thread.CurrentThread.CurrentCulture = current;
				// str3 stays empty until the first data row has been converted. The message with a
				// row number therefore appears only when the failure came after that point.
				if (!string.IsNullOrEmpty(str3.ToString()))
				{
					MessageBox.Show(EZInstance.GetTextString(230) + StringDecryptor.Get(-1796285374) + num.ToString() + StringDecryptor.Get(-1796297751), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return false;
				}
				MessageBox.Show(EZInstance.GetTextString(230), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return false;
			}
			app.Workbooks.Close();
			app.Quit();
			Thread.CurrentThread.CurrentCulture = current;
			return true;
		}

		/// <summary>
		/// Finishes a batched insert. Each option-group value picks one of two fragments, and these
		/// are spliced between fixed fragments appended after the row values. The whole text is
		/// then run, and a new header is returned, so callers must assign the result to keep
		/// building.
		/// </summary>
		private string ImportBKCT_Import_ByType_XNK(string cs_query_head)
		{
			string str = this.gboxLayout.Value == 0 ? StringDecryptor.Get(-1796282359) : StringDecryptor.Get(-1796282170);
			string str2 = this.groupControl1.Value == 0 ? StringDecryptor.Get(-1796282359) : StringDecryptor.Get(-1796282170);
			cs_query_head = cs_query_head + StringDecryptor.Get(-1796366649) + str2 + StringDecryptor.Get(-1796366610) + str + StringDecryptor.Get(-1796366622);
			cs_query_head = cs_query_head + StringDecryptor.Get(-1796366501) + str2 + StringDecryptor.Get(-1796366610) + str + StringDecryptor.Get(-1796366525);
			cs_query_head = cs_query_head + StringDecryptor.Get(-1796366541) + str2 + StringDecryptor.Get(-1796366610) + str + StringDecryptor.Get(-1796366378);
			cs_query_head = cs_query_head + StringDecryptor.Get(-1796366541) + str2 + StringDecryptor.Get(-1796366453) + str + StringDecryptor.Get(-1796366404);
			cs_query_head = cs_query_head + StringDecryptor.Get(-1796366541) + str2 + StringDecryptor.Get(-1796367348) + str + StringDecryptor.Get(-1796367359);
			cs_query_head = cs_query_head + StringDecryptor.Get(-1796367215) + str2 + StringDecryptor.Get(-1796366610) + str + StringDecryptor.Get(-1796367180);
			cs_query_head = cs_query_head + StringDecryptor.Get(-1796366980) + str2 + StringDecryptor.Get(-1796366610) + str + StringDecryptor.Get(-1796367005);
			cs_query_head = cs_query_head + StringDecryptor.Get(-1796367061);
			// No try block here, so an exception from the command reaches the calling pass's
			// catch.
			NorvaVel.NorvaVel.RunSQLCommand(cs_query_head);
			cs_query_head = string.Empty;
			// Must match the header the pass started with, because later rows are appended
			// straight onto it.
			cs_query_head = cs_query_head + "insert into tmpValuesInTable (IDKeyName1";
			cs_query_head = cs_query_head + ",IDKeyName2";
			return cs_query_head;
		}

		/// <summary>
		/// Second import pass, following the same loop as the first. It reads columns A to F and
		/// takes A, E and F, with its own header and flush overload.
		/// </summary>
		private bool ImportBKCT_Import_ByType_XK()
		{
			Excel.Application app = new Excel.Application();
			if (app == null)
			{
				MessageBox.Show(EZInstance.GetTextString(229), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return false;
			}
			CultureInfo current = Thread.CurrentThread.CurrentCulture;
			Thread.CurrentThread.CurrentCulture = new CultureInfo("en-GB");
			Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
			string cs_query_head = string.Empty;
			bool flag = true;
			int num = 5;
			int num2 = 0;
			Excel.Range c = null;
			Array array = null;
			string str = string.Empty;
			string str2 = string.Empty;
			string str3 = string.Empty;
			try
			{
				Excel.Workbook workbook = app.Workbooks.Open(this.textBoxFileName.Text, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
				Excel.Sheets worksheets = workbook.Sheets;
				Excel._Worksheet worksheet = (Excel.Worksheet)worksheets.get_Item(1);
				// Switches to sheet 2 exactly when the first pass stayed on sheet 1, so the two
				// passes read different sheets.
				if ((bool)((Excel.Range)worksheet.Columns["A", Type.Missing]).Hidden && (bool)((Excel.Range)worksheet.Columns["A", Type.Missing]).Locked && (bool)((Excel.Range)worksheet.Columns[StringDecryptor.Get(-1796284074), Type.Missing]).Hidden && (bool)((Excel.Range)worksheet.Columns[StringDecryptor.Get(-1796284074), Type.Missing]).Locked)
				{
					worksheet = (Excel.Worksheet)worksheets.get_Item(2);
				}
				cs_query_head = "insert into tmpValuesInTable (IDKeyName1";
				cs_query_head = cs_query_head + StringDecryptor.Get(-1796366897);
				while (flag)
				{
					num++;
					object range_value = "A" + num.ToString();
					object range_value2 = "F" + num.ToString();
					c = worksheet.get_Range(range_value, range_value2);
					array = (Array)c.Cells.get_Value(Type.Missing);
					// Columns E and F play the part that F and G play in the first pass. A row is
					// converted when both are filled, and a blank column A ends the loop.
					if (((array.GetValue(1, 1) == null) || string.IsNullOrEmpty(array.GetValue(1, 1).ToString().Trim())) || (((array.GetValue(1, 5) != null) && !string.IsNullOrEmpty(array.GetValue(1, 5).ToString().Trim())) && ((array.GetValue(1, 6) != null) && !string.IsNullOrEmpty(array.GetValue(1, 6).ToString().Trim()))))
					{
						num2++;
						if (((array.GetValue(1, 1) == null) || string.IsNullOrEmpty(array.GetValue(1, 1).ToString().Trim())) || (((array.GetValue(1, 5) == null) || string.IsNullOrEmpty(array.GetValue(1, 5).ToString().Trim())) || ((array.GetValue(1, 6) == null) || string.IsNullOrEmpty(array.GetValue(1, 6).ToString().Trim()))))
						{
							if (num2 != 1)
							{
								this.ImportBKCT_Import_ByType_XK(cs_query_head);
							}
							flag = false;
							break;
						}
						str = (array.GetValue(1, 1) != null) && !string.IsNullOrEmpty(array.GetValue(1, 1).ToString().Trim()) ? (StringDecryptor.Get(-1796434079) + array.GetValue(1, 1).ToString().Trim().Replace("'", "’") + "'") : "NULL";
						str2 = (array.GetValue(1, 5) != null) && !string.IsNullOrEmpty(array.GetValue(1, 6).ToString().Trim()) ? (StringDecryptor.Get(-1796434079) + array.GetValue(1, 5).ToString().Trim().Replace("'", "’") + "'") : "NULL";
						str3 = (array.GetValue(1, 6) != null) && !string.IsNullOrEmpty(array.GetValue(1, 6).ToString().Trim()) ? (StringDecryptor.Get(-1796434079) + array.GetValue(1, 6).ToString().Trim().Replace("'", "’") + "'") : "NULL";
						cs_query_head = cs_query_head + StringDecryptor.Get(-1796366932);
						string[] textArray1 = new string[7]
						{
							cs_query_head,
							str,
							",",
							str2,
							",",
							str3,
							StringDecryptor.Get(-1796286286)
						};
						cs_query_head = string.Concat(textArray1);
						if (num2 == 300)
						{
							num2 = 0;
							cs_query_head = this.ImportBKCT_Import_ByType_XK(cs_query_head);
						}
					}
				}
			}
			catch
			{
				app.Workbooks.Close();
				app.Quit();
				Thread.CurrentThread.CurrentCulture = current;
				if (!string.IsNullOrEmpty(str.ToString()))
				{
					MessageBox.Show(EZInstance.GetTextString(230) + StringDecryptor.Get(-1796285374) + num.ToString() + StringDecryptor.Get(-1796297751), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return false;
				}
				MessageBox.Show(EZInstance.GetTextString(230), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return false;
			}
			app.Workbooks.Close();
			app.Quit();
			Thread.CurrentThread.CurrentCulture = current;
			return true;
		}

		/// <summary>
		/// Flush for the second pass, built the same way as the first pass's overload but with its
		/// own fragments. One step splices in the option-group pair three times.
		/// </summary>
		private string ImportBKCT_Import_ByType_XK(string cs_query_head)
		{
			string str = this.gboxLayout.Value == 0 ? StringDecryptor.Get(-1796282359) : StringDecryptor.Get(-1796282170);
			string str2 = this.groupControl1.Value == 0 ? StringDecryptor.Get(-1796282359) : StringDecryptor.Get(-1796282170);
			cs_query_head += StringDecryptor.Get(-1796367764) + str2 + StringDecryptor.Get(-1796366610) + str + StringDecryptor.Get(-1796367852);
			cs_query_head += StringDecryptor.Get(-1796367839) + str2 + StringDecryptor.Get(-1796366610) + str + StringDecryptor.Get(-1796367671);
			cs_query_head += StringDecryptor.Get(-1796367726) + str2 + StringDecryptor.Get(-1796366610) + str + StringDecryptor.Get(-1796367686);
			cs_query_head += StringDecryptor.Get(-1796366541) + str2 + StringDecryptor.Get(-1796366610) + str + "," + str2 + StringDecryptor.Get(-1796366453) + str + "," + str2 + StringDecryptor.Get(-1796367348) + str + StringDecryptor.Get(-1796367545);
			cs_query_head += StringDecryptor.Get(-1796367215) + str2 + StringDecryptor.Get(-1796366610) + str + StringDecryptor.Get(-1796367180);
			cs_query_head += StringDecryptor.Get(-1796366980) + str2 + StringDecryptor.Get(-1796366610) + str + StringDecryptor.Get(-1796367005);
			cs_query_head += StringDecryptor.Get(-1796367061);
			NorvaVel.NorvaVel.RunSQLCommand(cs_query_head);
			cs_query_head = string.Empty;
			cs_query_head = cs_query_head + "insert into tmpValuesInTable (IDKeyName1";
			// Same second header fragment that the second pass started with.
			cs_query_head = cs_query_head + StringDecryptor.Get(-1796366897);
			return cs_query_head;
		}

		private void btnExit_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		/// <summary>
		/// Both passes always run, because the second call is made before its result is combined
		/// with the first. The form shows the end message and closes only when both succeed;
		/// otherwise it stays open after the failing pass's own message.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e)
		{
			// An empty name and a missing file each show their own message and leave the form
			// open.
			if (string.IsNullOrEmpty(this.textBoxFileName.Text))
			{
				MessageBox.Show(EZInstance.GetTextString(235), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			else if (!File.Exists(this.textBoxFileName.Text))
			{
				MessageBox.Show(EZInstance.GetTextString(242), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			else
			{
				bool flag = this.ImportBKCT_Import_ByType_XNK();
				flag = this.ImportBKCT_Import_ByType_XK() && flag;
				if (flag)
				{
					MessageBox.Show(EZInstance.EndMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					base.Close();
				}
			}
		}

		/// <summary>
		/// A new dialog opens each time, and FileName is copied whatever the dialog result.
		/// Cancelling therefore clears the text box, and OK then reports an empty name.
		/// </summary>
		private void txtTenFile_ButtonInTextboxClicked(object sender, EventArgs e)
		{
			OpenFileDialog dialog = new OpenFileDialog();
			dialog.InitialDirectory = string.Empty;
			dialog.Filter = "Microsoft Excel 97-2003 (*.xls)|*.xls|All files (*.*)|*.*";
			dialog.CheckFileExists = true;
			dialog.ShowDialog();
			this.textBoxFileName.Text = dialog.FileName;
		}

	}
}
