/*
 * Lets the user pick a division, a view option and a date range, loads a summary table for them,
 * and then previews or prints a separate detail report for each chosen summary row. The
 * constructor builds the controls and seeds the dates from EZInstance. OnGenerateColumns sets
 * column headers for the local, foreign and both-currency modes. OnMakeReport saves the dates back
 * to EZInstance and fills LocalTable. OnPrint and OnShowDetail read C01, D30, D31 and CK01 from
 * grid rows and branch on CK01 to choose the KCT01SC or KCT01NB data and form. DateTimeString is
 * set in OnMakeReport and is read later by pri_PrintReport, so a report must be made before
 * anything is printed.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RALNOBEX.ReportForms
{
	/// <summary>
	/// Filter controls are added to the inherited ReportContainer panel; grid, report object and
	/// currency handling come from FormReportViewer.
	/// </summary>
	public class FormKCT01SCTViewer : RALNOBEX.Controls.FormReportViewer
	{
		private System.ComponentModel.IContainer components;
		private RALNOBEX.Controls.TextDate me_EndDate;
		private RALNOBEX.Controls.LabelControl ml_EndDate;
		private RALNOBEX.Controls.TextDate me_StartDate;
		private RALNOBEX.Controls.LabelControl ml_StartDate;
		private RALNOBEX.Controls.TextControl me_CompanyName;
		/// <summary>
		/// Search box over table A02T; the text it finds is shown in me_CompanyName through
		/// TextDisplay, and its Value is the division filter.
		/// </summary>
		private RALNOBEX.Controls.TextSearch me_DivisionID;
		private RALNOBEX.Controls.LabelControl ml_DivisionID;
		/// <summary>
		/// Its Value is passed unchanged as the view option argument of KCT01T_Get.
		/// </summary>
		private RALNOBEX.Controls.TextNumeric me_OptionView;
		private RALNOBEX.Controls.LabelControl ml_OptionView;
		
		// Hàm thiết lập
		public FormKCT01SCTViewer()
		{
			// Must run first: the date controls do not exist until me_InitForm creates them, and
			// their designer resource values are replaced right after.
			me_InitForm();
			
			// Thiết lập giá trị cho các đối tượng trên form
			me_StartDate.Value = EZInstance.StartWorkingDate;
			// OnMakeReport writes these EZInstance properties back, so the range last used here
			// becomes the default the next time the form opens.
			me_EndDate.Value = EZInstance.EndWorkingDate;
		}
		
		
		// Các hàm được generate
		// Hàm dọn dẹp các tài nguyên đã dùng
		protected override void Dispose(bool disposing)
		{
			// disposing is true only on an explicit Dispose call; from a finalizer, managed
			// components are left alone and only the base runs.
			if(disposing && components != null)
				components.Dispose();

			base.Dispose(disposing);
		}
		
		
		// Hàm thiết lập các thông số cho form
		private void me_InitForm()
		{
			// The resources supply the starting Value of each input control; the two dates are
			// overwritten later by the constructor.
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKCT01SCTViewer));
			PublicClass.DynamicFontColorClass fp_FontColor = new PublicClass.DynamicFontColorClass();
			this.me_EndDate = new RALNOBEX.Controls.TextDate();
			this.ml_EndDate = new RALNOBEX.Controls.LabelControl();
			this.me_StartDate = new RALNOBEX.Controls.TextDate();
			this.ml_StartDate = new RALNOBEX.Controls.LabelControl();
			this.me_CompanyName = new RALNOBEX.Controls.TextControl();
			this.me_DivisionID = new RALNOBEX.Controls.TextSearch();
			this.ml_DivisionID = new RALNOBEX.Controls.LabelControl();
			this.me_OptionView = new RALNOBEX.Controls.TextNumeric();
			this.ml_OptionView = new RALNOBEX.Controls.LabelControl();
			// Layout is suspended on the panel, the container and the form while children are
			// added, and resumed in reverse order at the end.
			this.ReportContainer.Panel1.SuspendLayout();
			this.ReportContainer.SuspendLayout();
			this.SuspendLayout();
			// 
			// ReportContainer.Panel1
			// 
			this.ReportContainer.Panel1.Controls.Add(this.me_OptionView);
			this.ReportContainer.Panel1.Controls.Add(this.me_EndDate);
			this.ReportContainer.Panel1.Controls.Add(this.ml_EndDate);
			this.ReportContainer.Panel1.Controls.Add(this.me_StartDate);
			this.ReportContainer.Panel1.Controls.Add(this.ml_StartDate);
			this.ReportContainer.Panel1.Controls.Add(this.me_CompanyName);
			this.ReportContainer.Panel1.Controls.Add(this.me_DivisionID);
			this.ReportContainer.Panel1.Controls.Add(this.ml_OptionView);
			this.ReportContainer.Panel1.Controls.Add(this.ml_DivisionID);
			// 
			// me_EndDate
			// 
			this.me_EndDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
			this.me_EndDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.me_EndDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.me_EndDate.Location = new System.Drawing.Point(351, 74);
			this.me_EndDate.Mask = "####/##/##";
			this.me_EndDate.Name = "me_EndDate";
			this.me_EndDate.OldValue = null;
			this.me_EndDate.Size = new System.Drawing.Size(100, 20);
			// Inputs use low tab indexes (division 0, option 3, start 6, end 7); the labels use
			// values above 100 so they come after every input.
			this.me_EndDate.TabIndex = 7;
			this.me_EndDate.Value = ((object)(resources.GetObject("me_EndDate.Value")));
			// 
			// ml_EndDate
			// 
			this.ml_EndDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.ml_EndDate.Location = new System.Drawing.Point(245, 70);
			this.ml_EndDate.Name = "ml_EndDate";
			this.ml_EndDate.Size = new System.Drawing.Size(100, 28);
			this.ml_EndDate.TabIndex = 116;
			this.ml_EndDate.Text = "M27";
			this.ml_EndDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.ml_EndDate.TextStringID = 272;
			// 
			// me_StartDate
			// 
			this.me_StartDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
			this.me_StartDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.me_StartDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.me_StartDate.Location = new System.Drawing.Point(123, 74);
			this.me_StartDate.Mask = "####/##/##";
			this.me_StartDate.Name = "me_StartDate";
			this.me_StartDate.OldValue = null;
			this.me_StartDate.Size = new System.Drawing.Size(100, 20);
			this.me_StartDate.TabIndex = 6;
			this.me_StartDate.Value = ((object)(resources.GetObject("me_StartDate.Value")));
			// 
			// ml_StartDate
			// 
			this.ml_StartDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.ml_StartDate.Location = new System.Drawing.Point(12, 70);
			this.ml_StartDate.Name = "ml_StartDate";
			this.ml_StartDate.Size = new System.Drawing.Size(100, 28);
			this.ml_StartDate.TabIndex = 117;
			this.ml_StartDate.Text = "M26";
			this.ml_StartDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.ml_StartDate.TextStringID = 273;
			// 
			// me_CompanyName
			// 
			this.me_CompanyName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right));
			this.me_CompanyName.BackColor = System.Drawing.SystemColors.Control;
			this.me_CompanyName.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.me_CompanyName.CheckTextSearched = false;
			// Disabled, borderless and in control colour, so it acts as a read-only display filled
			// by me_DivisionID.
			this.me_CompanyName.Enabled = false;
			this.me_CompanyName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.me_CompanyName.ForeColor = System.Drawing.Color.Blue;
			this.me_CompanyName.Location = new System.Drawing.Point(229, 14);
			this.me_CompanyName.Name = "me_CompanyName";
			this.me_CompanyName.OldValue = null;
			this.me_CompanyName.Size = new System.Drawing.Size(670, 13);
			this.me_CompanyName.TabIndex = 110;
			this.me_CompanyName.UserTextLength = EZInstance.TextControlLength.None;
			this.me_CompanyName.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.me_CompanyName.Value = ((object)(resources.GetObject("me_CompanyName.Value")));
			// 
			// me_DivisionID
			// 
			this.me_DivisionID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.me_DivisionID.CheckTextSearched = false;
			this.me_DivisionID.DisabledForeColor = System.Drawing.Color.Empty;
			// EmptyIsValid lets the box be left blank; the blank value then goes to KCT01T_Get as
			// the division filter.
			this.me_DivisionID.EmptyIsValid = true;
			// FieldDisplay names the field of the found record that is shown in the linked display
			// box.
			this.me_DivisionID.FieldDisplay = "D30";
			this.me_DivisionID.FieldName = "";
			this.me_DivisionID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.me_DivisionID.FoundIsValid = true;
			this.me_DivisionID.Location = new System.Drawing.Point(123, 10);
			this.me_DivisionID.MaxLength = 32;
			this.me_DivisionID.Name = "me_DivisionID";
			this.me_DivisionID.OldValue = null;
			this.me_DivisionID.Size = new System.Drawing.Size(100, 20);
			this.me_DivisionID.TabIndex = 0;
			this.me_DivisionID.TableName = "A02T";
			this.me_DivisionID.TextDisplay = this.me_CompanyName;
			this.me_DivisionID.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.me_DivisionID.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.me_DivisionID.Value = ((object)(resources.GetObject("me_DivisionID.Value")));
			// 
			// ml_DivisionID
			// 
			this.ml_DivisionID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.ml_DivisionID.Location = new System.Drawing.Point(12, 6);
			this.ml_DivisionID.Name = "ml_DivisionID";
			this.ml_DivisionID.Size = new System.Drawing.Size(100, 28);
			this.ml_DivisionID.TabIndex = 106;
			this.ml_DivisionID.Text = "MD1";
			this.ml_DivisionID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.ml_DivisionID.TextStringID = 416;
			// 
			// me_OptionView
			// 
			this.me_OptionView.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.me_OptionView.Location = new System.Drawing.Point(123, 42);
			this.me_OptionView.Name = "me_OptionView";
			// Scale is 0 both in and out of focus, so only whole numbers are shown; the 22-pixel
			// width fits a very short entry.
			this.me_OptionView.NumericPrecision = 2;
			this.me_OptionView.NumericScaleOnFocus = 0;
			this.me_OptionView.NumericScaleOnLostFocus = 0;
			// The four-int decimal constructor takes low, middle, high and flags words, so all
			// zeros gives 0; ZeroIsShown keeps it displayed as "0".
			this.me_OptionView.NumericValue = new decimal(new int[] {
									0,
									0,
									0,
									0});
			this.me_OptionView.OldValue = null;
			this.me_OptionView.Size = new System.Drawing.Size(22, 20);
			this.me_OptionView.TabIndex = 3;
			this.me_OptionView.Text = "0";
			this.me_OptionView.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.me_OptionView.UserTextNumericFormat = EZInstance.TextNumericFormat.None;
			this.me_OptionView.Value = ((object)(resources.GetObject("me_OptionView.Value")));
			this.me_OptionView.ZeroIsShown = true;
			// 
			// ml_OptionView
			// 
			this.ml_OptionView.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.ml_OptionView.Location = new System.Drawing.Point(12, 38);
			this.ml_OptionView.Name = "ml_OptionView";
			this.ml_OptionView.Size = new System.Drawing.Size(100, 28);
			this.ml_OptionView.TabIndex = 107;
			this.ml_OptionView.Text = "MTST2";
			this.ml_OptionView.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.ml_OptionView.TextStringID = 1311;
			// 
			// FormKCT01SCTViewer
			// 
			this.ClientSize = new System.Drawing.Size(1006, 688);
			fp_FontColor.DynamicBackColor = System.Drawing.Color.White;
			fp_FontColor.DynamicFontColor = System.Drawing.Color.Black;
			// Grid rows whose D30 column equals '0' are drawn in bold black on white.
			fp_FontColor.DynamicFontColorCondition = "D30 = '0'";
			fp_FontColor.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.DynamicFontColors.Add(fp_FontColor);
			this.Name = "FormKCT01SCTViewer";
			// Both are moved to index 0 in turn, so TextValidateLastControl ends at the front and
			// ReportContainer just behind it.
			this.Controls.SetChildIndex(this.ReportContainer, 0);
			this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
			// ResumeLayout(false) followed by PerformLayout runs a single layout pass after every
			// change instead of one pass per property.
			this.ReportContainer.Panel1.ResumeLayout(false);
			this.ReportContainer.Panel1.PerformLayout();
			this.ReportContainer.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
		// Hàm tạo mảng tiêu đề tạm thời Local, Foreign, BothCurr
		protected override void OnGenerateColumns()
		{
			// Biến mảng chứa tiêu đề động của báo cáo
			DynamicLanguageColumns.Clear();
			// Ngôn ngữ Local
			DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "D30"));
			DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "D31"));


			// Mảng tiêu đề
			LocalColNames = new object[][]
			{
				new object[] {"C01", EZInstance.GetTextString(416, false) + " - " + EZInstance.GetTextString(313, true), "80", null},
				new object[] {"D30", EZInstance.GetTextString(416, false) + " - " + EZInstance.GetTextString(1184, false) + " - " + EZInstance.GetTextString(622, true), "0", null},
				new object[] {"D31", EZInstance.GetTextString(416, false) + " - " + EZInstance.GetTextString(1184, false) + " - " + EZInstance.GetTextString(623, true), "0", null},
				new object[] {"R80", EZInstance.GetTextString(1712, false) + " - " + EZInstance.GetTextString(638, true), "100", EZInstance.TextNumericFormat.LocalAmount},
				new object[] {"R81", EZInstance.GetTextString(1712, false) + " - " + EZInstance.GetTextString(639, true), "100", EZInstance.TextNumericFormat.LocalAmount},
				new object[] {"R82", EZInstance.GetTextString(547, false) + " - " + EZInstance.GetTextString(638, true), "100", EZInstance.TextNumericFormat.LocalAmount},
				new object[] {"R83", EZInstance.GetTextString(547, false) + " - " + EZInstance.GetTextString(639, true), "100", EZInstance.TextNumericFormat.LocalAmount},
				new object[] {"R84", EZInstance.GetTextString(1922, false) + " - " + EZInstance.GetTextString(638, true), "100", EZInstance.TextNumericFormat.LocalAmount},
				new object[] {"R85", EZInstance.GetTextString(1922, false) + " - " + EZInstance.GetTextString(639, true), "100", EZInstance.TextNumericFormat.LocalAmount},
			};
			
			// Same headers as the local set, but on columns R90 to R95 with ForeignAmount format;
			// R80 to R85 and R90 to R95 pair up by position.
			ForeignColNames = new object[][]
			{
				new object[] {"C01", EZInstance.GetTextString(416, false) + " - " + EZInstance.GetTextString(313, true), "80", null},
				new object[] {"D30", EZInstance.GetTextString(416, false) + " - " + EZInstance.GetTextString(1184, false) + " - " + EZInstance.GetTextString(622, true), "0", null},
				new object[] {"D31", EZInstance.GetTextString(416, false) + " - " + EZInstance.GetTextString(1184, false) + " - " + EZInstance.GetTextString(623, true), "0", null},
				new object[] {"R90", EZInstance.GetTextString(1712, false) + " - " + EZInstance.GetTextString(638, true), "100", EZInstance.TextNumericFormat.ForeignAmount},
				new object[] {"R91", EZInstance.GetTextString(1712, false) + " - " + EZInstance.GetTextString(639, true), "100", EZInstance.TextNumericFormat.ForeignAmount},
				new object[] {"R92", EZInstance.GetTextString(547, false) + " - " + EZInstance.GetTextString(638, true), "100", EZInstance.TextNumericFormat.ForeignAmount},
				new object[] {"R93", EZInstance.GetTextString(547, false) + " - " + EZInstance.GetTextString(639, true), "100", EZInstance.TextNumericFormat.ForeignAmount},
				new object[] {"R94", EZInstance.GetTextString(1922, false) + " - " + EZInstance.GetTextString(638, true), "100", EZInstance.TextNumericFormat.ForeignAmount},
				new object[] {"R95", EZInstance.GetTextString(1922, false) + " - " + EZInstance.GetTextString(639, true), "100", EZInstance.TextNumericFormat.ForeignAmount},
			};

			// Fifteen columns: the three key columns, the six local amounts prefixed with
			// EZInstance.DefaultCurrency, then the six foreign amounts prefixed with text string
			// 320.
			BothCurrColNames = new object[][]
			{
				new object[] {"C01", EZInstance.GetTextString(416, false) + " - " + EZInstance.GetTextString(313, true), "80", null},
				new object[] {"D30", EZInstance.GetTextString(416, false) + " - " + EZInstance.GetTextString(1184, false) + " - " + EZInstance.GetTextString(622, true), "0", null},
				new object[] {"D31", EZInstance.GetTextString(416, false) + " - " + EZInstance.GetTextString(1184, false) + " - " + EZInstance.GetTextString(623, true), "0", null},

				new object[] {"R80", EZInstance.DefaultCurrency + " - " + EZInstance.GetTextString(1712, false) + " - " + EZInstance.GetTextString(638, true), "100", EZInstance.TextNumericFormat.LocalAmount},
				new object[] {"R81", EZInstance.DefaultCurrency + " - " + EZInstance.GetTextString(1712, false) + " - " + EZInstance.GetTextString(639, true), "100", EZInstance.TextNumericFormat.LocalAmount},
				new object[] {"R82", EZInstance.DefaultCurrency + " - " + EZInstance.GetTextString(547, false) + " - " + EZInstance.GetTextString(638, true), "100", EZInstance.TextNumericFormat.LocalAmount},
				new object[] {"R83", EZInstance.DefaultCurrency + " - " + EZInstance.GetTextString(547, false) + " - " + EZInstance.GetTextString(639, true), "100", EZInstance.TextNumericFormat.LocalAmount},
				new object[] {"R84", EZInstance.DefaultCurrency + " - " + EZInstance.GetTextString(1922, false) + " - " + EZInstance.GetTextString(638, true), "100", EZInstance.TextNumericFormat.LocalAmount},
				new object[] {"R85", EZInstance.DefaultCurrency + " - " + EZInstance.GetTextString(1922, false) + " - " + EZInstance.GetTextString(639, true), "100", EZInstance.TextNumericFormat.LocalAmount},

				new object[] {"R90", EZInstance.GetTextString(320, false) + " - " + EZInstance.GetTextString(1712, false) + " - " + EZInstance.GetTextString(638, true), "100", EZInstance.TextNumericFormat.ForeignAmount},
				new object[] {"R91", EZInstance.GetTextString(320, false) + " - " + EZInstance.GetTextString(1712, false) + " - " + EZInstance.GetTextString(639, true), "100", EZInstance.TextNumericFormat.ForeignAmount},
				new object[] {"R92", EZInstance.GetTextString(320, false) + " - " + EZInstance.GetTextString(547, false) + " - " + EZInstance.GetTextString(638, true), "100", EZInstance.TextNumericFormat.ForeignAmount},
				new object[] {"R93", EZInstance.GetTextString(320, false) + " - " + EZInstance.GetTextString(547, false) + " - " + EZInstance.GetTextString(639, true), "100", EZInstance.TextNumericFormat.ForeignAmount},
				new object[] {"R94", EZInstance.GetTextString(320, false) + " - " + EZInstance.GetTextString(1922, false) + " - " + EZInstance.GetTextString(638, true), "100", EZInstance.TextNumericFormat.ForeignAmount},
				new object[] {"R95", EZInstance.GetTextString(320, false) + " - " + EZInstance.GetTextString(1922, false) + " - " + EZInstance.GetTextString(639, true), "100", EZInstance.TextNumericFormat.ForeignAmount},
			};
			
			// Called only after the language list and all three arrays are assigned, so whatever
			// the base reads from them is already complete.
			base.OnGenerateColumns();
		}
		
		// Hàm lấy dữ liệu vào Data Store (DataTable) của StimulsoftReport
		protected override void OnMakeReport()
		{
			// An empty date box makes no report.
			if (!(me_StartDate.Value is DateTime) || !(me_EndDate.Value is DateTime))
				return;
			// Saves the chosen range as the shared working dates; the constructor of a later form
			// reads them back.
			EZInstance.StartWorkingDate = (DateTime)me_StartDate.Value;
			EZInstance.EndWorkingDate = (DateTime)me_EndDate.Value;

			// Built from report string 273, the short-format start date, report string 1322 and
			// the short-format end date, joined by ": "; pri_PrintReport puts it into
			// StringDateTime.
			DateTimeString = EZInstance.GetReportString(273) + ": " + string.Format("{0:d}", me_StartDate.Value) + ": " + EZInstance.GetReportString(1322) + ": " + string.Format("{0:d}", me_EndDate.Value);

			// The start date fills both of the first two date parameters, followed by the end
			// date, the division, the view option, the language, CurrencyIndex and the literal
			// "0".
			NorvaVel.ReportDataAccess l_ReportData = new NorvaVel.ReportDataAccess();
			LocalTable = l_ReportData.KCT01T_Get(
				EZInstance.Subsidiaries,
				me_StartDate.Value, me_StartDate.Value, me_EndDate.Value, me_DivisionID.Value,
				me_OptionView.Value,
				string.Empty, EZInstance.DefLanguage, CurrencyIndex, string.Empty, "0");

			// Gọi hàm cũ
			base.OnMakeReport();
		}

		protected override void OnPrint(bool pb_Printed)
		{
			// Nothing happens until OnMakeReport has produced at least one row and a report object
			// exists.
			if (StimulReport == null || LocalTable == null || LocalTable.Rows.Count == 0)
				return;

			// Preview always uses only the current row, even when several rows are selected;
			// printing with one or no selected row also takes this path and uses the default
			// printer.
			if (DataGridBrowser.SelectedRows == null || DataGridBrowser.SelectedRows.Count <= 1 || pb_Printed == false)
			{
				// A DBNull in C01 turns into an empty string through ToString, so rows with no C01
				// value are skipped.
				if (string.IsNullOrEmpty(((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row["C01"].ToString()) == false)
				{
					object CoaID = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row["C01"];
					object CoaIDD = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row["D30"];
					object CoaIDDD = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row["D31"];
					// The cast requires CK01 to hold a boxed Int32; its value decides which detail
					// query pri_PrintReport runs.
					int TypeA02 = (int)((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row["CK01"];
					
					pri_PrintReport(pb_Printed, null, CoaID, CoaIDD, CoaIDDD, TypeA02);
				}
			}
			else
			{
				// With several rows selected, the print dialog opens once and its settings are
				// reused for every row; Cancel prints nothing.
				PrintDialog tl_PrintDialog = new PrintDialog();
				tl_PrintDialog.UseEXDialog = true;
				if (tl_PrintDialog.ShowDialog() != DialogResult.OK)
					return;

				System.Drawing.Printing.PrinterSettings tl_PrinterSettings = tl_PrintDialog.PrinterSettings;
				
				// Each selected row with a C01 value becomes its own print job, in SelectedRows
				// order.
				foreach (DataGridViewRow l_DataRow in DataGridBrowser.SelectedRows)
				{
					if (string.IsNullOrEmpty(((DataRowView)l_DataRow.DataBoundItem).Row["C01"].ToString()) == false)
					{
						object CoaID = ((DataRowView)l_DataRow.DataBoundItem).Row["C01"];
						object CoaIDD = ((DataRowView)l_DataRow.DataBoundItem).Row["D30"];
						object CoaIDDD = ((DataRowView)l_DataRow.DataBoundItem).Row["D31"];
						int TypeA02 = (int)((DataRowView)l_DataRow.DataBoundItem).Row["CK01"];

						pri_PrintReport(pb_Printed, tl_PrinterSettings, CoaID, CoaIDD, CoaIDDD, TypeA02);
					}
				}
			}
		}

		/// <summary>
		/// Only as_CoaID filters the query; as_CoaIDD and as_CoaIDDD feed only the StringLetter
		/// header.
		/// </summary>
		private void pri_PrintReport(bool pb_Printed, System.Drawing.Printing.PrinterSettings aPrinterSettings,
			object as_CoaID, object as_CoaIDD, object as_CoaIDDD, int ai_TypeA02)
		{
			NorvaVel.ReportDataAccess l_ReportData = new NorvaVel.ReportDataAccess();
			System.Data.DataTable tl_DataTable;

			// CK01 equal to 2 selects KCT01SC_Get; every other value, not just 6, selects
			// KCT01NB_Get.
			if (ai_TypeA02 == 2)
			{
				tl_DataTable = l_ReportData.KCT01SC_Get(
					EZInstance.Subsidiaries,
					me_StartDate.Value, me_EndDate.Value, string.Empty, as_CoaID, string.Empty,
					string.Empty, string.Empty, string.Empty, EZInstance.DefLanguage, CurrencyIndex);
			}
			else
			{
				tl_DataTable = l_ReportData.KCT01NB_Get(
					EZInstance.Subsidiaries,
					me_StartDate.Value, me_EndDate.Value, string.Empty, as_CoaID,
					string.Empty, string.Empty, EZInstance.DefLanguage, CurrencyIndex);
			}

			// Tiến hành tạo báo cáo và xuất ra cửa sổ xem trước hoặc máy in
			StimulReport.DataStore.Clear();
			StimulReport.RegData(ReportFile, tl_DataTable);
			UpdateParameters();
			OnSendParameters();
			// The two header parameters are set after UpdateParameters and OnSendParameters, so
			// these values are the last written.
			StimulReport["StringDateTime"] = DateTimeString;
			// Made from text 416, ": ", the C01 value, ": ", the merged D30 and D31 names, then
			// ")".
			StimulReport["StringLetter"] = EZInstance.GetTextString(416) + ": " + as_CoaID + ": " + EZInstance.MergeReportString(as_CoaIDD, as_CoaIDDD) + ")";
			
			// Preview when pb_Printed is false; when printing, null settings (the single-row path)
			// use Print() and dialog settings use Print(false, settings).
			if (pb_Printed)
			{
				if (aPrinterSettings == null)
					StimulReport.Print();
				else
					StimulReport.Print(false, aPrinterSettings);
			}
			else
			{
				StimulReport.Show();
			}
		}
		
		// Hàm mở sổ chi tiết của dòng hiện tại trên báo cáo frmKCT01SCViewer = 2, frmKCT01NBViewer = 6
		protected override void OnShowDetail()
		{
			// Reads the row under the grid cursor; C01 holds the id passed to the detail form.
			System.Data.DataRow l_Row = ((System.Data.DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;
			object l_CoaID = l_Row["C01"];
			
			// A value read from a DataRow is DBNull, not null, when the column is empty, so both
			// are checked.
			if (l_CoaID == null || l_CoaID == DBNull.Value)
				return;
			
			// CK01 of 2 opens the SC detail form and 6 opens the NB form; any other value opens
			// nothing, unlike pri_PrintReport, which sends every non-2 value to NB.
			if ((int)l_Row["CK01"] == 2)
			{
				// Passes this form's dates, the C01 id and CurrencyIndex, with empty strings for
				// the other filters; title, file and serial are copied from this report.
				FormKCT01SCViewer l_Persons = new FormKCT01SCViewer(me_StartDate.Value, me_EndDate.Value, string.Empty, l_CoaID, string.Empty, string.Empty, string.Empty, string.Empty, CurrencyIndex);
				l_Persons.TitleText = ReportTitle;
				l_Persons.ReportTitle = ReportTitle;
				l_Persons.ReportFile = ReportFile;
				l_Persons.ReportSerial = ReportSerial;
				l_Persons.Show();
			}
			else if ((int)l_Row["CK01"] == 6)
			{
				// Gets its own title from text 1771 and the fixed layout file "KCT01NB.mrt"
				// instead of this report's settings, and no ReportSerial is set.
				FormKCT01NBViewer fKCT01NB = new FormKCT01NBViewer(me_StartDate.Value, me_EndDate.Value, string.Empty, l_CoaID, string.Empty, string.Empty, string.Empty, string.Empty, CurrencyIndex);
				fKCT01NB.TitleText = EZInstance.GetTextString(1771);
				fKCT01NB.ReportTitle = EZInstance.GetReportString(1771);
				fKCT01NB.ReportFile = "KCT01NB.mrt";
				fKCT01NB.Show();
			}
		}
	}
}
