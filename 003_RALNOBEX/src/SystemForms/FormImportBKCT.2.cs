/*
 * Imports per-row values from the first or second worksheet of an Excel workbook that the user
 * picks, and writes them to the database as batches of SQL text. The import button checks the
 * path, then runs two passes over the same sheet. GetExcelData reads columns A, B, F and G and
 * flushes through ExecSQL; GetExcelData1 reads columns A, E and F and flushes through ExecSQL1.
 * Each pass starts its query with a reset prefix and appends one UNION ALL SELECT line per row. It
 * hands the text to its flush method every 300 counted rows and at the stopping row, and the flush
 * method returns a fresh prefix for the next batch. The two option groups are read at every flush
 * and decide the 0/1 literals in the statements, and the thread culture is switched to Thai for
 * each pass and put back before it returns true or false.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Management;
using System.Globalization;
using System.Threading;
using System.Reflection;
using System.Security.Cryptography;
using Microsoft.Win32;
using Excel = Microsoft.Office.Interop.Excel;
using System.IO.Compression;
using RALNOBEX.Controls;

namespace RALNOBEX.SystemForms
{
	public class FormImportBKCT : RALNOBEX.Controls.FormControl
	{
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Closes the form without importing; it carries DialogResult.Cancel and is the form's
		/// CancelButton, so pressing Esc does the same.
		/// </summary>
		private RALNOBEX.Controls.BtnControl mBtnOK;
		/// <summary>
		/// Starts the import through mBtnCancel_Click.
		/// </summary>
		private RALNOBEX.Controls.BtnControl mBtnCancel;
		/// <summary>
		/// Holds the workbook path read by both passes; it is read-only, so it is filled through
		/// the browse button handler.
		/// </summary>
		private RALNOBEX.Controls.TextControl mTxtFileImport;
		private RALNOBEX.Controls.LabelControl mLblSelectFile;
		private RALNOBEX.Controls.LabelControl mLbl1;
		/// <summary>
		/// Its Value sets the vatEdit literal in ExecSQL and ExecSQL1: 0 gives "0", any other value
		/// gives "1".
		/// </summary>
		private RALNOBEX.Controls.GBoxControl mGrpCheck1;
		private RALNOBEX.Controls.RdioControl mRdChk1Yes;
		private RALNOBEX.Controls.RdioControl mRdChk1No;
		/// <summary>
		/// Its Value sets the vatEdit1 literal in ExecSQL and ExecSQL1 the same way: 0 gives "0",
		/// anything else "1".
		/// </summary>
		private RALNOBEX.Controls.GBoxControl mGrpCheck2;
		private RALNOBEX.Controls.RdioControl mRdChk2Yes;
		private RALNOBEX.Controls.RdioControl mRdChk2No;
		
		public FormImportBKCT()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region " Windows Form Designer generated methods "
		/// <summary>
		/// Wires mBtnCancel.Click to the import, mBtnOK.Click to closing, and the textbox's inner
		/// button to the file dialog; in each group the second radio starts checked.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormImportBKCT));
			this.mBtnOK = new RALNOBEX.Controls.BtnControl();
			this.mBtnCancel = new RALNOBEX.Controls.BtnControl();
			this.mTxtFileImport = new RALNOBEX.Controls.TextControl();
			this.mLblSelectFile = new RALNOBEX.Controls.LabelControl();
			this.mLbl1 = new RALNOBEX.Controls.LabelControl();
			this.mGrpCheck1 = new RALNOBEX.Controls.GBoxControl();
			this.mRdChk1Yes = new RALNOBEX.Controls.RdioControl();
			this.mRdChk1No = new RALNOBEX.Controls.RdioControl();
			this.mGrpCheck2 = new RALNOBEX.Controls.GBoxControl();
			this.mRdChk2Yes = new RALNOBEX.Controls.RdioControl();
			this.mRdChk2No = new RALNOBEX.Controls.RdioControl();
			this.mGrpCheck1.SuspendLayout();
			this.mGrpCheck2.SuspendLayout();
			this.SuspendLayout();
			// 
			// TextValidateLastControl
			// 
			this.TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
			// 
			// mBtnOK
			// 
			this.mBtnOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.mBtnOK.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.mBtnOK.Location = new System.Drawing.Point(201, 183);
			this.mBtnOK.Name = "mBtnOK";
			this.mBtnOK.Size = new System.Drawing.Size(120, 23);
			this.mBtnOK.TabIndex = 5;
			this.mBtnOK.Text = "ออก";
			this.mBtnOK.TextStringID = 274;
			this.mBtnOK.UseVisualStyleBackColor = true;
			this.mBtnOK.Click += new System.EventHandler(this.mBtnOK_Click);
			// 
			// mBtnCancel
			// 
			this.mBtnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.mBtnCancel.Location = new System.Drawing.Point(75, 183);
			this.mBtnCancel.Name = "mBtnCancel";
			this.mBtnCancel.Size = new System.Drawing.Size(120, 23);
			this.mBtnCancel.TabIndex = 4;
			this.mBtnCancel.Text = "ตกลง";
			this.mBtnCancel.TextStringID = 593;
			this.mBtnCancel.UseVisualStyleBackColor = true;
			this.mBtnCancel.Click += new System.EventHandler(this.mBtnCancel_Click);
			// 
			// mTxtFileImport
			// 
			this.mTxtFileImport.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.mTxtFileImport.ButtonIsShowed = true;
			this.mTxtFileImport.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.mTxtFileImport.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.mTxtFileImport.Location = new System.Drawing.Point(12, 130);
			this.mTxtFileImport.Name = "mTxtFileImport";
			this.mTxtFileImport.OldValue = null;
            this.mTxtFileImport.ReadOnly = true;
			this.mTxtFileImport.Size = new System.Drawing.Size(372, 20);
			this.mTxtFileImport.TabIndex = 2;
			this.mTxtFileImport.Value = ((object)(resources.GetObject("mTxtFileImport.Value")));
			this.mTxtFileImport.ButtonInTextboxClicked += new System.EventHandler(this.mTxtFileSave_EZButtonInTextboxClicked);
			// 
			// mLblSelectFile
			// 
			this.mLblSelectFile.AutoSize = true;
			this.mLblSelectFile.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.mLblSelectFile.Location = new System.Drawing.Point(12, 111);
			this.mLblSelectFile.Name = "mLblSelectFile";
			this.mLblSelectFile.Size = new System.Drawing.Size(127, 14);
			this.mLblSelectFile.TabIndex = 1;
			this.mLblSelectFile.Text = "เลือกไฟล์ XLS ที่ต้องการ";
			this.mLblSelectFile.TextDoubleRows = false;
			this.mLblSelectFile.TextStringID = 680;
			// 
			// mLbl1
			// 
			this.mLbl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.mLbl1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.mLbl1.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.mLbl1.Location = new System.Drawing.Point(12, 163);
			this.mLbl1.Name = "mLbl1";
			this.mLbl1.Size = new System.Drawing.Size(372, 2);
			this.mLbl1.TabIndex = 1;
			// 
			// mGrpCheck1
			// 
			this.mGrpCheck1.Controls.Add(this.mRdChk1Yes);
			this.mGrpCheck1.Controls.Add(this.mRdChk1No);
			this.mGrpCheck1.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.mGrpCheck1.Location = new System.Drawing.Point(15, 12);
			this.mGrpCheck1.Name = "mGrpCheck1";
			this.mGrpCheck1.OptionBox = true;
			this.mGrpCheck1.Size = new System.Drawing.Size(179, 83);
			this.mGrpCheck1.TabIndex = 0;
			this.mGrpCheck1.TabStop = false;
			this.mGrpCheck1.Text = "ต้นทุน ไม่รวม Vat";
			this.mGrpCheck1.TextStringID = 678;
			// 
			// mRdChk1Yes
			// 
			this.mRdChk1Yes.AutoSize = true;
			this.mRdChk1Yes.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.mRdChk1Yes.Location = new System.Drawing.Point(17, 50);
			this.mRdChk1Yes.Name = "mRdChk1Yes";
			this.mRdChk1Yes.Size = new System.Drawing.Size(82, 18);
			this.mRdChk1Yes.TabIndex = 1;
			this.mRdChk1Yes.Text = "ภาษามือ";
			this.mRdChk1Yes.TextStringID = 623;
			this.mRdChk1Yes.UseVisualStyleBackColor = true;
			// 
			// mRdChk1No
			// 
			this.mRdChk1No.AutoSize = true;
			this.mRdChk1No.Checked = true;
			this.mRdChk1No.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.mRdChk1No.Location = new System.Drawing.Point(17, 24);
			this.mRdChk1No.Name = "mRdChk1No";
			this.mRdChk1No.Size = new System.Drawing.Size(73, 18);
			this.mRdChk1No.TabIndex = 0;
			this.mRdChk1No.TabStop = true;
			this.mRdChk1No.Text = "ภาษาไทย";
			this.mRdChk1No.TextStringID = 622;
			this.mRdChk1No.UseVisualStyleBackColor = true;
			// 
			// mGrpCheck2
			// 
			this.mGrpCheck2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.mGrpCheck2.Controls.Add(this.mRdChk2Yes);
			this.mGrpCheck2.Controls.Add(this.mRdChk2No);
			this.mGrpCheck2.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.mGrpCheck2.Location = new System.Drawing.Point(205, 12);
			this.mGrpCheck2.Name = "mGrpCheck2";
			this.mGrpCheck2.OptionBox = true;
			this.mGrpCheck2.Size = new System.Drawing.Size(179, 83);
			this.mGrpCheck2.TabIndex = 1;
			this.mGrpCheck2.TabStop = false;
			this.mGrpCheck2.Text = "ต้นทุน มี Vat";
			this.mGrpCheck2.TextStringID = 679;
			// 
			// mRdChk2Yes
			// 
			this.mRdChk2Yes.AutoSize = true;
			this.mRdChk2Yes.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.mRdChk2Yes.Location = new System.Drawing.Point(17, 50);
			this.mRdChk2Yes.Name = "mRdChk2Yes";
			this.mRdChk2Yes.Size = new System.Drawing.Size(82, 18);
			this.mRdChk2Yes.TabIndex = 1;
			this.mRdChk2Yes.Text = "ภาษามือ";
			this.mRdChk2Yes.TextStringID = 623;
			this.mRdChk2Yes.UseVisualStyleBackColor = true;
			// 
			// mRdChk2No
			// 
			this.mRdChk2No.AutoSize = true;
			this.mRdChk2No.Checked = true;
			this.mRdChk2No.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.mRdChk2No.Location = new System.Drawing.Point(17, 24);
			this.mRdChk2No.Name = "mRdChk2No";
			this.mRdChk2No.Size = new System.Drawing.Size(73, 18);
			this.mRdChk2No.TabIndex = 0;
			this.mRdChk2No.TabStop = true;
			this.mRdChk2No.Text = "ภาษาไทย";
			this.mRdChk2No.TextStringID = 622;
			this.mRdChk2No.UseVisualStyleBackColor = true;
			// 
			// FormImportBKCT
			// 
			this.CancelButton = this.mBtnOK;
			this.ClientSize = new System.Drawing.Size(396, 221);
			this.Controls.Add(this.mGrpCheck2);
			this.Controls.Add(this.mGrpCheck1);
			this.Controls.Add(this.mLbl1);
			this.Controls.Add(this.mLblSelectFile);
			this.Controls.Add(this.mTxtFileImport);
			this.Controls.Add(this.mBtnOK);
			this.Controls.Add(this.mBtnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormImportBKCT";
			this.Text = "นำเข้าราคาต่อหน่วยรายการบิล";
			this.TextStringID = 677;
			this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
			this.Controls.SetChildIndex(this.mBtnCancel, 0);
			this.Controls.SetChildIndex(this.mBtnOK, 0);
			this.Controls.SetChildIndex(this.mTxtFileImport, 0);
			this.Controls.SetChildIndex(this.mLblSelectFile, 0);
			this.Controls.SetChildIndex(this.mLbl1, 0);
			this.Controls.SetChildIndex(this.mGrpCheck1, 0);
			this.Controls.SetChildIndex(this.mGrpCheck2, 0);
			this.mGrpCheck1.ResumeLayout(false);
			this.mGrpCheck1.PerformLayout();
			this.mGrpCheck2.ResumeLayout(false);
			this.mGrpCheck2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		#region " Methods "
		/// <summary>
		/// Reads item code (A), column B and columns F and G from each row, and sends the built SQL
		/// every 300 rows. Returns false when the workbook or a row fails.
		/// </summary>
		private bool GetExcelData()
		{
			Excel.Application oXL = new Excel.Application();

			if (oXL == null)
			{
				MessageBox.Show(EZInstance.GetTextString(229), EZInstance.SoftwareName
                   , MessageBoxButtons.OK, MessageBoxIcon.Information);
				return false;
			}
			//Set Culture
			CultureInfo oldInfo = Thread.CurrentThread.CurrentCulture;
			// Switched before any cell is read, so cell values turned into text with ToString
			// below use Thai formatting with yyyy-MM-dd short dates; oldInfo is restored on both
			// the success and the catch path.
			Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("th-TH");
			Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = "yyyy-MM-dd";

			string query = string.Empty;

            bool isNotEmpty = true;
            // Incremented before each read, so the first row read is 6 and rows 1 to 5 are never
            // looked at.
            int startRow = 5;
            // Counts the rows taken into the current batch plus the stopping row, and goes back to
            // 0 after each 300-row flush.
            int count = 0;
            Excel.Range range = null;
            Array range_Value = null;
            string detail1 = string.Empty;
            string detail2 = string.Empty;
            string detail3 = string.Empty;
            string detail4 = string.Empty;

			try
			{
				//Excel
				Excel.Workbook oWB = oXL.Workbooks.Open(mTxtFileImport.Text, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
				Excel.Sheets oSheet = oWB.Sheets;
				Excel.Worksheet wSheet = (Excel.Worksheet)oSheet.get_Item(1);
				// When columns A and F of the first sheet are both hidden and locked, the data
				// comes from the second sheet; otherwise the first sheet is used.
				if ((wSheet.Columns["A", Type.Missing].Hidden == true) && (wSheet.Columns["A", Type.Missing].Locked == true) && (wSheet.Columns["F", Type.Missing].Hidden == true) && (wSheet.Columns["F", Type.Missing].Locked == true))
				{
					wSheet = (Excel.Worksheet)oSheet.get_Item(2);
				}

	            // Reset prefix that starts every batch; ExecSQL returns the same text after each
	            // flush, so the two must stay identical.
	            query = "UPDATE BKPROD SET BKP_CN1 = 0, BKP_CN2 = 0, BKP_CN3 = 0, BKP_CN4 = 0, BKP_CN5 = 0, BKP_DN = 0," + Environment.NewLine;
	            query += "BKP_PR1 = 0, BKP_PR2 = 0, BKP_PR3 = 0, BKP_PR4 = 0, BKP_PR5 = 0," + Environment.NewLine;
	            query += "BKP_PUR = 0, BKP_DSC = 0" + Environment.NewLine;
	            query += "FROM BKPROD" + Environment.NewLine;

				while (isNotEmpty)
				{
                    startRow = startRow + 1;
					//Get Data
                    range = wSheet.get_Range("A" + startRow.ToString(), "N" + startRow.ToString());
					// A multi-cell range yields a 1-based two-dimensional array, so GetValue(1, n)
					// is column n of this row: 1 is A, 2 is B, 6 is F, 7 is G.
					range_Value = (Array)range.Cells.get_Value(Type.Missing);

					//Check Empty Record.
                    if ((range_Value.GetValue(1, 1) == null || range_Value.GetValue(1, 1).ToString().Trim().Equals(""))
                        || ((range_Value.GetValue(1, 6) != null && range_Value.GetValue(1, 6).ToString().Trim() != "")
                        && (range_Value.GetValue(1, 7) != null && range_Value.GetValue(1, 7).ToString().Trim() != "")))
					{
                        // Rows with A filled but F or G empty fail the test above and are skipped
                        // without being counted, so reading goes on past them; only rows with A
                        // empty, or with A, F and G all filled, reach this point.
                        count++;
                        // Inside this block the test can only be true when A is empty, so the
                        // first empty column A ends the pass.
                        if ((range_Value.GetValue(1, 1) == null || range_Value.GetValue(1, 1).ToString().Trim() == "")
                            || (range_Value.GetValue(1, 6) == null || range_Value.GetValue(1, 6).ToString().Trim() == "")
                            || (range_Value.GetValue(1, 7) == null || range_Value.GetValue(1, 7).ToString().Trim() == ""))
						{
                            // count is 1 when nothing is pending since the start or the last
                            // flush. Example: 300 rows then a blank row; row 300 flushes and
                            // resets count, and the blank makes count 1, so nothing more runs.
                            // With 5 rows then a blank, count reaches 6 and the 5 rows are
                            // flushed.
                            if (count != 1)
                            {
                                query = ExecSQL(query);
                            }
                            isNotEmpty = false;
                            break;
						}

						// Each value is trimmed, has single quotes doubled and is wrapped in
						// quotes, or becomes NULL when empty; for example O'K becomes 'O''K'.
						detail1 = range_Value.GetValue(1, 1) == null || range_Value.GetValue(1, 1).ToString().Trim() == "" ? "NULL" : "'" + range_Value.GetValue(1, 1).ToString().Trim().Replace("'", "''") + "'";
                        detail2 = range_Value.GetValue(1, 2) == null || range_Value.GetValue(1, 2).ToString().Trim() == "" ? "NULL" : "'" + range_Value.GetValue(1, 2).ToString().Trim().Replace("'", "''") + "'";
                        detail3 = range_Value.GetValue(1, 6) == null || range_Value.GetValue(1, 6).ToString().Trim() == "" ? "NULL" : "'" + range_Value.GetValue(1, 6).ToString().Trim().Replace("'", "''") + "'";
                        detail4 = range_Value.GetValue(1, 7) == null || range_Value.GetValue(1, 7).ToString().Trim() == "" ? "NULL" : "'" + range_Value.GetValue(1, 7).ToString().Trim().Replace("'", "''") + "'";

						query += "UNION ALL SELECT " + detail1 + " AS BKP_SP, " + detail2 + " AS BKP_PR, " + detail3 + " AS BKP_PR1, " + detail4 + " AS BKP_PR2" + Environment.NewLine;

                        // Flushes once 300 rows are pending and starts the next batch from the
                        // prefix ExecSQL returns.
                        if (count == 300)
                        {
                            count = 0;
                            query = ExecSQL(query);
                        }
					}
				}
			}
			catch
			{
                // If the failure happens before any row is read, detail1 is still empty and the
                // message names no row.
                oXL.Workbooks.Close();
                oXL.Quit();
                if (!string.IsNullOrEmpty(detail1.ToString()))
                {
                    Thread.CurrentThread.CurrentCulture = oldInfo;
                    // startRow is the row being read when the exception was raised, which includes
                    // a failed flush by ExecSQL for the batch that ended at that row.
                    MessageBox.Show(EZInstance.GetTextString(230) + "   " + startRow.ToString(), EZInstance.SoftwareName
                                                  , MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
                Thread.CurrentThread.CurrentCulture = oldInfo;
                MessageBox.Show(EZInstance.GetTextString(230), EZInstance.SoftwareName
                                              , MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
			}

			//Close Excel
			oXL.Workbooks.Close();
			oXL.Quit();

			//Set Culture
			Thread.CurrentThread.CurrentCulture = oldInfo;

			// Reached only after the stopping row has been handled and every batch ran without an
			// exception.
			return true;
		}

        /// <summary>
        /// Appends the statements that use the batch, runs the whole text as one command and
        /// returns a fresh prefix. The option groups are read on each call, so their values at
        /// flush time are the ones written. A false result from RunSQLCommand becomes an exception,
        /// so the caller's catch shows its message and stops the pass.
        /// </summary>
        private string ExecSQL(string query)
        {
            // For example, mGrpCheck1.Value 2 and mGrpCheck2.Value 0 give vatEdit "1" and vatEdit1
            // "0", so the IN lists below read IN (0, 1).
            string vatEdit = mGrpCheck1.Value == 0 ? "0" : "1";
            string vatEdit1 = mGrpCheck2.Value == 0 ? "0" : "1";

            query += "INSERT INTO BKCDT (BKP_SP, BKP_CN1VAT, BKP_CN1MEA) SELECT DATA.BKP_SP, " + vatEdit1 + ", " + vatEdit + " FROM BKPROD DATA" + Environment.NewLine;
            query += "UPDATE BKPROD SET BKP_PUR = BKP_PR1 WHERE BKP_DSC IN (" + vatEdit1 + ", " + vatEdit + ")" + Environment.NewLine;
            query += "UPDATE BKPROD SET BKP_CN1 = BKP_PR1 WHERE BKP_DN IN (" + vatEdit1 + ", " + vatEdit + ")" + Environment.NewLine;
            query += "UPDATE BKPROD SET BKP_CN1 = BKP_PR1 WHERE BKP_DN IN (" + vatEdit1 + ") AND BKP_CN2 IN (" + vatEdit + ")" + Environment.NewLine;
            query += "UPDATE BKPROD SET BKP_CN1 = BKP_PR1 WHERE BKP_DN IN (" + vatEdit1 + ") AND BKP_CN3 IN (" + vatEdit + ")" + Environment.NewLine;
            query += "UPDATE BKPROD SET BKP_PR2 = BKP_PR1 WHERE BKP_DSC IN (" + vatEdit1 + ", " + vatEdit + ")" + Environment.NewLine;
            query += "UPDATE CDT SET CDT.BKP_CN1 = PRO.BKP_CN1 FROM BKCDT CDT INNER JOIN BKPROD PRO ON CDT.BKP_SP COLLATE THAI_CI_AS = PRO.BKP_SP COLLATE THAI_CI_AS WHERE PRO.BKP_DN IN (" + vatEdit1 + ", " + vatEdit + ")" + Environment.NewLine;
            query += "UPDATE BKPROD SET BKP_DN = 0" + Environment.NewLine;

            if (!NorvaVel.NorvaVel.RunSQLCommand(query)) throw new Exception();

            // Must match the prefix GetExcelData builds before its loop, so every batch starts the
            // same way.
            query = "UPDATE BKPROD SET BKP_CN1 = 0, BKP_CN2 = 0, BKP_CN3 = 0, BKP_CN4 = 0, BKP_CN5 = 0, BKP_DN = 0," + Environment.NewLine;
            query += "BKP_PR1 = 0, BKP_PR2 = 0, BKP_PR3 = 0, BKP_PR4 = 0, BKP_PR5 = 0," + Environment.NewLine;
            query += "BKP_PUR = 0, BKP_DSC = 0" + Environment.NewLine;
            query += "FROM BKPROD" + Environment.NewLine;

            return query;
        }

        /// <summary>
        /// Second pass over the same workbook, with the same sheet choice, starting row, 300-row
        /// batching and stop rule as GetExcelData. Here a row is kept when A, E and F are all
        /// filled, and batches go to ExecSQL1. Its reset prefix leaves out BKP_DN, BKP_PUR and
        /// BKP_DSC.
        /// </summary>
        private bool GetExcelData1()
		{
			Excel.Application oXL = new Excel.Application();

			if (oXL == null)
			{
				MessageBox.Show(EZInstance.GetTextString(229), EZInstance.SoftwareName
                   , MessageBoxButtons.OK, MessageBoxIcon.Information);
				return false;
			}
			//Set Culture
			CultureInfo oldInfo = Thread.CurrentThread.CurrentCulture;
			Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("th-TH");
			Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = "yyyy-MM-dd";

			string query = string.Empty;

            bool isNotEmpty = true;
            int startRow = 5;
            int count = 0;
            Excel.Range range = null;
            Array range_Value = null;
            string detail1 = string.Empty;
            string detail2 = string.Empty;
            string detail3 = string.Empty;

			try
			{
				//Excel
				Excel.Workbook oWB = oXL.Workbooks.Open(mTxtFileImport.Text, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
				Excel.Sheets oSheet = oWB.Sheets;
				Excel.Worksheet wSheet = (Excel.Worksheet)oSheet.get_Item(1);
				if ((wSheet.Columns["A", Type.Missing].Hidden == true) && (wSheet.Columns["A", Type.Missing].Locked == true) && (wSheet.Columns["F", Type.Missing].Hidden == true) && (wSheet.Columns["F", Type.Missing].Locked == true))
				{
					wSheet = (Excel.Worksheet)oSheet.get_Item(2);
				}

				// Must match the prefix ExecSQL1 returns after each flush.
				query = "UPDATE BKPROD SET BKP_CN1 = 0, BKP_CN2 = 0, BKP_CN3 = 0, BKP_CN4 = 0, BKP_CN5 = 0," + Environment.NewLine;
				query += "BKP_PR1 = 0, BKP_PR2 = 0, BKP_PR3 = 0, BKP_PR4 = 0, BKP_PR5 = 0" + Environment.NewLine;
				query += "FROM BKPROD" + Environment.NewLine;

				while (isNotEmpty)
				{
                    startRow = startRow + 1;
					//Get Data
                    range = wSheet.get_Range("A" + startRow.ToString(), "N" + startRow.ToString());
					// Here GetValue(1, 5) is column E and GetValue(1, 6) is column F.
					range_Value = (Array)range.Cells.get_Value(Type.Missing);

					//Check Empty Record.
                    if ((range_Value.GetValue(1, 1) == null || range_Value.GetValue(1, 1).ToString().Trim().Equals("")) 
                        || ((range_Value.GetValue(1, 5) != null && range_Value.GetValue(1, 5).ToString().Trim() != "")
                        && (range_Value.GetValue(1, 6) != null && range_Value.GetValue(1, 6).ToString().Trim() != "")))
					{
                        // Rows with A filled but E or F empty are skipped without being counted,
                        // as in GetExcelData.
                        count++;
                        // Within this block only an empty column A is true here, so it ends the
                        // pass after flushing any pending rows.
                        if ((range_Value.GetValue(1, 1) == null || range_Value.GetValue(1, 1).ToString().Trim() == "")
                            || (range_Value.GetValue(1, 5) == null || range_Value.GetValue(1, 5).ToString().Trim() == "")
                            || (range_Value.GetValue(1, 6) == null || range_Value.GetValue(1, 6).ToString().Trim() == ""))
						{
                            if (count != 1)
                            {
                                query = ExecSQL1(query);
                            }
                            isNotEmpty = false;
                            break;
						}

						detail1 = range_Value.GetValue(1, 1) == null || range_Value.GetValue(1, 1).ToString().Trim() == "" ? "NULL" : "'" + range_Value.GetValue(1, 1).ToString().Trim().Replace("'", "''") + "'";
                        detail2 = range_Value.GetValue(1, 5) == null || range_Value.GetValue(1, 6).ToString().Trim() == "" ? "NULL" : "'" + range_Value.GetValue(1, 5).ToString().Trim().Replace("'", "''") + "'";
                        detail3 = range_Value.GetValue(1, 6) == null || range_Value.GetValue(1, 6).ToString().Trim() == "" ? "NULL" : "'" + range_Value.GetValue(1, 6).ToString().Trim().Replace("'", "''") + "'";

						// Produces three columns per row, one fewer than the lines GetExcelData
						// builds.
						query += "UNION ALL SELECT " + detail1 + " AS BKP_SP, " + detail2 + " AS BKP_PR, " + detail3 + " AS BKP_PR1" + Environment.NewLine;

                        if (count == 300)
                        {
                            count = 0;
                            query = ExecSQL1(query);
                        }
					}
				}
			}
			catch
			{
                // Same handling as GetExcelData: Excel is closed, then the row number is added to
                // the message once detail1 has been set.
                oXL.Workbooks.Close();
                oXL.Quit();
                if (!string.IsNullOrEmpty(detail1.ToString()))
                {
                    Thread.CurrentThread.CurrentCulture = oldInfo;
                    MessageBox.Show(EZInstance.GetTextString(230) + "   " + startRow.ToString(), EZInstance.SoftwareName
                                                  , MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
                Thread.CurrentThread.CurrentCulture = oldInfo;
                MessageBox.Show(EZInstance.GetTextString(230), EZInstance.SoftwareName
                                              , MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
			}

			//Close Excel
			oXL.Workbooks.Close();
			oXL.Quit();

			//Set Culture
			Thread.CurrentThread.CurrentCulture = oldInfo;

			return true;
		}

        /// <summary>
        /// Batch flush for GetExcelData1: appends statements against BKPRDPURCHPRICE, BKCDT and
        /// BKPROD with the vatEdit and vatEdit1 literals, runs the text, throws on failure and
        /// returns the shorter reset prefix GetExcelData1 uses.
        /// </summary>
        private string ExecSQL1 (string query)
        {
            string vatEdit = mGrpCheck1.Value == 0 ? "0" : "1";
            string vatEdit1 = mGrpCheck2.Value == 0 ? "0" : "1";

            query += "INSERT INTO BKCDT (BKP_SP, BKP_CN1VAT, BKP_CN1MEA) SELECT PRO.BKP_PR1, " + vatEdit1 + ", " + vatEdit + " FROM BKPRDPURCHPRICE PRO" + Environment.NewLine;
            query += "UPDATE BKPRDPURCHPRICE SET BKP_CN1 = BKP_PR1 WHERE BKP_DN IN (" + vatEdit1 + ", " + vatEdit + ")" + Environment.NewLine;
            query += "UPDATE BKPRDPURCHPRICE SET BKP_CN1MEA = BKP_PR2 WHERE BKP_DN IN (" + vatEdit1 + ", " + vatEdit + ")" + Environment.NewLine;
            query += "UPDATE BKPROD SET BKP_CN1 = BKP_PR1 WHERE BKP_DN IN (" + vatEdit1 + ", " + vatEdit + ", " + vatEdit1 + ") AND BKP_CN2 IN (" + vatEdit + ", " + vatEdit1 + ") AND BKP_CN3 IN (" + vatEdit + ")" + Environment.NewLine;
            query += "UPDATE BKPROD SET BKP_PR2 = BKP_PR1 WHERE BKP_DSC IN (" + vatEdit1 + ", " + vatEdit + ")" + Environment.NewLine;
            query += "UPDATE CDT SET CDT.BKP_CN1 = PRO.BKP_CN1 FROM BKCDT CDT INNER JOIN BKPROD PRO ON CDT.BKP_SP COLLATE THAI_CI_AS = PRO.BKP_SP COLLATE THAI_CI_AS WHERE PRO.BKP_DN IN (" + vatEdit1 + ", " + vatEdit + ")" + Environment.NewLine;
            query += "UPDATE BKPROD SET BKP_DN = 0" + Environment.NewLine;

            if (!NorvaVel.NorvaVel.RunSQLCommand(query)) throw new Exception();

            // Must match the prefix GetExcelData1 builds before its loop.
            query = "UPDATE BKPROD SET BKP_CN1 = 0, BKP_CN2 = 0, BKP_CN3 = 0, BKP_CN4 = 0, BKP_CN5 = 0," + Environment.NewLine;
            query += "BKP_PR1 = 0, BKP_PR2 = 0, BKP_PR3 = 0, BKP_PR4 = 0, BKP_PR5 = 0" + Environment.NewLine;
            query += "FROM BKPROD" + Environment.NewLine;

            return query;
        }
		#endregion

		#region " Event "
		/// <summary>
		/// Checks that a path is set and exists, then runs both passes; on success it shows the end
		/// message and closes, and on failure the form stays open after the pass's own message.
		/// </summary>
		private void mBtnCancel_Click(object sender, EventArgs e)
		{
            if (string.IsNullOrEmpty(mTxtFileImport.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(235), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
			// File.Exists also returns false for a folder path, so only an existing file gets
			// through.
			if (!File.Exists(mTxtFileImport.Text))
			{
				MessageBox.Show(EZInstance.GetTextString(242), EZInstance.SoftwareName
						    , MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
			}

            //Start Processing
			bool imported = GetExcelData();
            // Runs whatever GetExcelData returned; the final message below is shown only when
            // both passes succeeded.
            imported = GetExcelData1() && imported;
            if (!imported) return;

            //Success
            MessageBox.Show(EZInstance.EndMessage, EZInstance.SoftwareName
                          , MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Closing is reached only when both passes returned true.
            this.Close();
		}

		/// <summary>
		/// Closes without reading the workbook or touching the database.
		/// </summary>
		private void mBtnOK_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// The dialog result is not checked, so cancelling writes the dialog's default empty
		/// FileName and clears the path, which the import handler then rejects with message 235.
		/// </summary>
		private void mTxtFileSave_EZButtonInTextboxClicked(object sender, EventArgs e)
		{
			OpenFileDialog dialog = new OpenFileDialog();
			dialog.InitialDirectory = "";
			// The file type filter comes from text string 236.
			dialog.Filter = EZInstance.GetTextString(236);
			dialog.CheckFileExists = true;
			dialog.ShowDialog();
			mTxtFileImport.Text = dialog.FileName;
		}
		#endregion
	}
}
