/*
 * A report viewer form that collects a date range, a loan-bank code and an option value, fetches
 * its table through ReportDataAccess.KCT071_Get, and hands that table to the base report viewer.
 * Both constructors fill the inputs, and the two-date constructor also builds the report at once.
 * OnMakeReport keeps two counts returned by reference, and OnSendParameters later passes them into
 * the report with the date caption.
 */
namespace RALNOBEX.ReportForms {
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using NorvaVel;
	public class FormKCT071Viewer : RALNOBEX.Controls.FormReportViewer {
		private System.ComponentModel.IContainer components;

		private RALNOBEX.Controls.LabelControl labelBankNote;

		private RALNOBEX.Controls.TextOption textOption;

		private RALNOBEX.Controls.TextControl textBankName;

		private RALNOBEX.Controls.TextSearch textLoanBank;

		private RALNOBEX.Controls.LabelControl labelOption;

		private RALNOBEX.Controls.LabelControl labelLoanBank;

		private RALNOBEX.Controls.TextDate textDateTo;

		private RALNOBEX.Controls.LabelControl labelDateTo;

		private RALNOBEX.Controls.TextDate textDateFrom;

		private RALNOBEX.Controls.LabelControl labelDateFrom;

		/// <summary>
		/// Holds the first count returned by KCT071_Get and is sent as srpSoLuongDungCachBao. It
		/// stays a boxed 0 until a report has been made.
		/// </summary>
		private object correctReportCount = 0;

		private object reportCount = 0;

		public FormKCT071Viewer() {
			this.InitializeComponent();
			this.textDateFrom.Value = EZInstance.StartWorkingDate;
			this.textDateTo.Value = EZInstance.EndWorkingDate;
			// The code must be set before GetFieldData runs, so that the LAINAMEBANK lookup reads
			// the row for this code.
			this.textLoanBank.Value = "1111";
			this.textBankName.Value = this.textLoanBank.GetFieldData("LAINAMEBANK");
		}

		public FormKCT071Viewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2) {
			this.InitializeComponent();
			this.textDateFrom.Value = pd_Ngay_Ct1;
			this.textDateTo.Value = pd_Ngay_Ct2;
			this.textLoanBank.Value = "1111";
			this.textBankName.Value = this.textLoanBank.GetFieldData("LAINAMEBANK");
			// Runs before the form loads. If either argument is not a DateTime, OnMakeReport
			// returns and no table is built.
			this.OnMakeReport();
		}

		protected override void OnLoad(System.EventArgs e) {
			AddButtonMST addButtonMST = new AddButtonMST();
			// The button is added to the grid before the base load logic runs.
			addButtonMST.AddButtonToGrid(this.DataGridBrowser);
			base.OnLoad(e);
		}

		protected override void OnGenerateColumns() {
			// Each row holds a field name, a header text, a flag string and a numeric format or
			// null. Headers with "|" join two text strings, for example 1920 and 644.
			object[][] locals = (new object[][] {
				new object[] {
					"DETAILNO",
					EZInstance.GetTextString(1094, true),
					"0",
					EZInstance.TextNumericFormat.IntNumber
				},
				new object[] {
					"COLNAME1",
					EZInstance.GetTextString(1920, false) + "|" + EZInstance.GetTextString(644, true),
					"-1",
					null
				},
				new object[] {
					"COLNAME2",
					EZInstance.GetTextString(1920, false) + "|" + EZInstance.GetTextString(1979, true),
					"-1",
					null
				},
				new object[] {
					"COLNAME3",
					EZInstance.GetTextString(1920, false) + "|" + EZInstance.GetTextString(562, true),
					"-1",
					null
				},
				new object[] {
					"COLNAME4",
					EZInstance.GetTextString(1920, false) + "|" + EZInstance.GetTextString(270, true),
					"-1",
					null
				},
				new object[] {
					"COLNAME5",
					EZInstance.GetTextString(1920, false) + "|" + EZInstance.GetTextString(284, true),
					"1",
					null
				},
				new object[] {
					"COLNAME6",
					EZInstance.GetTextString(1339, true),
					"-1",
					null
				},
				new object[] {
					"COLNAME7",
					EZInstance.GetTextString(567, true),
					"-1",
					null
				},
				new object[] {
					"COLNAME8",
					EZInstance.GetTextString(568, true),
					"-1",
					null
				},
				new object[] {
					"COLNAME9",
					EZInstance.GetTextString(1340, true),
					"0",
					EZInstance.TextNumericFormat.LocalAmount
				},
				new object[] {
					"COLNAME10",
					EZInstance.GetTextString(569, true),
					"0",
					EZInstance.TextNumericFormat.Percent
				},
				new object[] {
					"COLNAME11",
					EZInstance.GetTextString(374, true),
					"0",
					EZInstance.TextNumericFormat.LocalAmount
				},
				new object[] {
					"COLUMN12",
					EZInstance.GetTextString(495, false) + "|" + EZInstance.GetTextString(644, true),
					"-1",
					null
				},
				new object[] {
					"COLUMN13",
					EZInstance.GetTextString(495, false) + "|" + EZInstance.GetTextString(284, true),
					"1",
					null
				},
				new object[] {
					"COLUMN14",
					EZInstance.GetTextString(495, false) + "|" + EZInstance.GetTextString(270, true),
					"-1",
					null
				},
				new object[] {
					"COLUMN15",
					EZInstance.GetTextString(330, true),
					"-1",
					null
				}
			});
			// Must be assigned before the base call, which reads LocalColNames.
			this.LocalColNames = locals;
			base.OnGenerateColumns();
		}

		protected override void OnMakeReport() {
			// Writes the chosen range back to the shared working dates, so later forms open with
			// this period. An empty date box makes no report.
			if (!(textDateFrom.Value is DateTime) || !(textDateTo.Value is DateTime)) {
				return;
			}
			EZInstance.StartWorkingDate = (DateTime)this.textDateFrom.Value;
			EZInstance.EndWorkingDate = (DateTime)this.textDateTo.Value;
			// Joins four parts with the ESC character: text 273, the from date as dd/MM/yyyy, text
			// 1322, and the to date in the same format.
			this.DateTimeString = EZInstance.GetReportString(273) + "\x001b" + string.Format("{0:dd/MM/yyyy}", this.textDateFrom.Value) + "\x001b" + EZInstance.GetReportString(1322) + "\x001b" + string.Format("{0:dd/MM/yyyy}", this.textDateTo.Value);
			// Boxed zeros passed by ref; KCT071_Get can replace them with the two counts stored
			// below.
			object obj = 0;
			object obj1 = 0;
			ReportDataAccess reportDataAccess = new ReportDataAccess();
			this.LocalTable = reportDataAccess.KCT071_Get(EZInstance.Subsidiaries, this.textDateFrom.Value, this.textDateTo.Value, this.textLoanBank.Value, this.textOption.Value, ref obj, ref obj1, EZInstance.DefLanguage);
			this.correctReportCount = obj;
			this.reportCount = obj1;
			// The base call comes after LocalTable is set, so it works on the new data.
			base.OnMakeReport();
		}

		protected override void OnSendParameters() {
			this.StimulReport["srpDateTimeString"] = this.DateTimeString;
			this.StimulReport["srpTaxCodeOfEnterprise"] = EZInstance.TaxCodeOfEnterprise;
			// Both counts come from the most recent OnMakeReport, and are 0 if none has run.
			this.StimulReport["srpSoLuongDungCachBao"] = this.correctReportCount;
			this.StimulReport["srpSoLuongCachBao"] = this.reportCount;
		}

		protected override void Dispose(bool disposing) {
			if (disposing && this.components != null) {
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates the filter controls and places them in Panel1. Setting TextDisplay to
		/// textBankName links the bank lookup to its display box. Rows with RECIID=2 show in bold
		/// black and rows with RECIID=4 in red. The values loaded here from resources are later
		/// replaced by the constructors.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKCT071Viewer));
			PublicClass.DynamicFontColorClass dynamicFontColorClass = new PublicClass.DynamicFontColorClass();
			PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
			this.labelBankNote = new RALNOBEX.Controls.LabelControl();
			this.textOption = new RALNOBEX.Controls.TextOption();
			this.textBankName = new RALNOBEX.Controls.TextControl();
			this.textLoanBank = new RALNOBEX.Controls.TextSearch();
			this.labelOption = new RALNOBEX.Controls.LabelControl();
			this.labelLoanBank = new RALNOBEX.Controls.LabelControl();
			this.textDateTo = new RALNOBEX.Controls.TextDate();
			this.labelDateTo = new RALNOBEX.Controls.LabelControl();
			this.textDateFrom = new RALNOBEX.Controls.TextDate();
			this.labelDateFrom = new RALNOBEX.Controls.LabelControl();
			this.ReportContainer.Panel1.SuspendLayout();
			this.ReportContainer.SuspendLayout();
			base.SuspendLayout();
			this.ReportContainer.Panel1.Controls.Add(this.textDateTo);
			this.ReportContainer.Panel1.Controls.Add(this.labelDateTo);
			this.ReportContainer.Panel1.Controls.Add(this.textDateFrom);
			this.ReportContainer.Panel1.Controls.Add(this.labelDateFrom);
			this.ReportContainer.Panel1.Controls.Add(this.labelBankNote);
			this.ReportContainer.Panel1.Controls.Add(this.textOption);
			this.ReportContainer.Panel1.Controls.Add(this.textBankName);
			this.ReportContainer.Panel1.Controls.Add(this.textLoanBank);
			this.ReportContainer.Panel1.Controls.Add(this.labelOption);
			this.ReportContainer.Panel1.Controls.Add(this.labelLoanBank);
			this.labelBankNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.labelBankNote.ForeColor = System.Drawing.Color.Blue;
			this.labelBankNote.Location = new System.Drawing.Point(151, 38);
			this.labelBankNote.Name = "myg";
			this.labelBankNote.Size = new System.Drawing.Size(670, 28);
			this.labelBankNote.TabIndex = 92;
			this.labelBankNote.Text = "LAIVOLOAN";
			this.labelBankNote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelBankNote.TextStringID = 667;
			this.textOption.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.textOption.CheckTextSearched = false;
			this.textOption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.textOption.InputMask = "";
			this.textOption.Location = new System.Drawing.Point(123, 42);
			this.textOption.Name = "myh";
			this.textOption.OldValue = null;
			this.textOption.Size = new System.Drawing.Size(22, 20);
			this.textOption.TabIndex = 1;
			this.textOption.Text = "0";
			this.textOption.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textOption.UserTextLength = EZInstance.TextControlLength.None;
			this.textOption.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.textOption.Value = "0";
			this.textBankName.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.textBankName.BackColor = System.Drawing.SystemColors.Control;
			this.textBankName.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBankName.CheckTextSearched = false;
			this.textBankName.Enabled = false;
			this.textBankName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.textBankName.ForeColor = System.Drawing.Color.Blue;
			this.textBankName.Location = new System.Drawing.Point(229, 14);
			this.textBankName.Name = "myi";
			this.textBankName.OldValue = null;
			this.textBankName.Size = new System.Drawing.Size(670, 13);
			this.textBankName.TabIndex = 91;
			this.textBankName.UserTextLength = EZInstance.TextControlLength.None;
			this.textBankName.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.textBankName.Value = resources.GetObject("myi.Value");
			this.textLoanBank.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.textLoanBank.CheckTextSearched = false;
			this.textLoanBank.DisabledForeColor = System.Drawing.Color.Empty;
			this.textLoanBank.FieldDisplay = "LAINAMEBANK";
			this.textLoanBank.FieldName = "";
			this.textLoanBank.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.textLoanBank.FoundIsValid = true;
			this.textLoanBank.Location = new System.Drawing.Point(123, 10);
			this.textLoanBank.MaxLength = 32;
			this.textLoanBank.Name = "myj";
			this.textLoanBank.OldValue = null;
			this.textLoanBank.Size = new System.Drawing.Size(100, 20);
			this.textLoanBank.TabIndex = 0;
			this.textLoanBank.TableName = "LAIVOLOAN";
			this.textLoanBank.TextDisplay = this.textBankName;
			this.textLoanBank.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.textLoanBank.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.textLoanBank.Value = resources.GetObject("myj.Value");
			this.labelOption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.labelOption.Location = new System.Drawing.Point(12, 38);
			this.labelOption.Name = "myk";
			this.labelOption.Size = new System.Drawing.Size(100, 28);
			this.labelOption.TabIndex = 88;
			this.labelOption.Text = "ACCMONTHCOUNT";
			this.labelOption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelOption.TextStringID = 574;
			this.labelLoanBank.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.labelLoanBank.Location = new System.Drawing.Point(12, 6);
			this.labelLoanBank.Name = "myl";
			this.labelLoanBank.Size = new System.Drawing.Size(100, 28);
			this.labelLoanBank.TabIndex = 87;
			this.labelLoanBank.Text = "ACCVALUATEID";
			this.labelLoanBank.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelLoanBank.TextStringID = 416;
			this.textDateTo.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
			this.textDateTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.textDateTo.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.textDateTo.Location = new System.Drawing.Point(351, 74);
			this.textDateTo.Mask = "00/00/0000";
			this.textDateTo.Name = "mym";
			this.textDateTo.OldValue = null;
			this.textDateTo.Size = new System.Drawing.Size(100, 20);
			this.textDateTo.TabIndex = 3;
			this.textDateTo.Value = resources.GetObject("mym.Value");
			this.labelDateTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.labelDateTo.Location = new System.Drawing.Point(245, 70);
			this.labelDateTo.Name = "myn";
			this.labelDateTo.Size = new System.Drawing.Size(100, 28);
			this.labelDateTo.TabIndex = 97;
			this.labelDateTo.Text = "D_NGAY_CT2";
			this.labelDateTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labelDateTo.TextStringID = 272;
			this.textDateFrom.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
			this.textDateFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.textDateFrom.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.textDateFrom.Location = new System.Drawing.Point(123, 74);
			this.textDateFrom.Mask = "00/00/0000";
			this.textDateFrom.Name = "myo";
			this.textDateFrom.OldValue = null;
			this.textDateFrom.Size = new System.Drawing.Size(100, 20);
			this.textDateFrom.TabIndex = 2;
			this.textDateFrom.Value = resources.GetObject("myo.Value");
			this.labelDateFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.labelDateFrom.Location = new System.Drawing.Point(12, 70);
			this.labelDateFrom.Name = "myp";
			this.labelDateFrom.Size = new System.Drawing.Size(100, 28);
			this.labelDateFrom.TabIndex = 98;
			this.labelDateFrom.Text = "D_NGAY_CT1";
			this.labelDateFrom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelDateFrom.TextStringID = 273;
			this.CheckDetailMost = true;
			base.ClientSize = new System.Drawing.Size(1006, 688);
			dynamicFontColorClass.DynamicBackColor = System.Drawing.Color.White;
			dynamicFontColorClass.DynamicFontColor = System.Drawing.Color.Black;
			dynamicFontColorClass.DynamicFontColorCondition = "RECIID=2";
			dynamicFontColorClass.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold);
			dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
			dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Red;
			dynamicFontColorClass1.DynamicFontColorCondition = "RECIID=4";
			dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.DynamicFontColors.Add(dynamicFontColorClass);
			this.DynamicFontColors.Add(dynamicFontColorClass1);
			this.Name = "FormKCT071Viewer";
			this.ShowEditVATButton = true;
			base.Controls.SetChildIndex(this.ReportContainer, 0);
			base.Controls.SetChildIndex(this.TextValidateLastControl, 0);
			this.ReportContainer.Panel1.ResumeLayout(false);
			this.ReportContainer.Panel1.PerformLayout();
			this.ReportContainer.ResumeLayout(false);
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
