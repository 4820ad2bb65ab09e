/*
 * Drives a report viewer that filters by date range, account code and description, fetches rows
 * with ReportDataAccess.KTH08_Get and hands them to the base viewer for display. The constructor
 * takes its dates from the shared EZInstance working dates, and OnShown restores the code and
 * description from the NorvaVel buffers "KTH08_ACCOUNT_ID" and "KTH08_DESCRIPTION". OnMakeReport
 * saves the current entries back to those same places before it queries, so state carries across
 * runs and across any form that reads those keys. The date caption it builds is stored in
 * DateTimeString, which OnSendParameters then hands to the Stimulsoft report.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using static RALNOBEX.PublicClass;
using RALNOBEX.Controls;
using NorvaVel;
using Stimulsoft.Report;

namespace RALNOBEX.ReportForms
{
    public class FormKTH08CViewer : FormReportViewer
	{
		#region Member Variables
		
		private IContainer components = null;

		private TextDate textStartDate;
		private LabelControl LabelStartDate;
		private TextDate textEndDate;
		private LabelControl LabelEndDate;
		/// <summary>
		/// Read-only target that textAccountID writes its found item into through TextDisplay.
		/// </summary>
		private TextControl textAccountDisplay;
		/// <summary>
		/// The Value feeds the query, and the Text is kept in the buffer.
		/// </summary>
		private TextSearch textAccountID;
		private LabelControl LabelAccountID;
		private TextControl textDescription;
		private LabelControl LabelDescription;
		#endregion

		#region Constructor & Destructor
		
		public FormKTH08CViewer()
		{
            // Please call InitializeComponent at first always.
			this.InitializeComponent();

			// These shared dates are rewritten by OnMakeReport, so the range persists between
			// openings.
			this.textStartDate.Value = EZInstance.StartWorkingDate;
			this.textEndDate.Value = EZInstance.EndWorkingDate;
		}
		
		#endregion Constructor

		#region Events

		#region Viewer Events

		#region Run
		protected override void OnShown(EventArgs e)
		{
			// Falls back to "NA" when the buffered account code is empty.
			this.textAccountID.Value = string.IsNullOrEmpty(NorvaVel.NorvaVel.GetBuffer("KTH08_ACCOUNT_ID").ToString()) ? "NA" : NorvaVel.NorvaVel.GetBuffer("KTH08_ACCOUNT_ID");
			// Falls back to the localized search-description text when nothing was buffered.
			this.textDescription.Value = string.IsNullOrEmpty(NorvaVel.NorvaVel.GetBuffer("KTH08_DESCRIPTION").ToString()) ? EZInstance.GetTextString((int)EZInstance.LanguageTextStringID.Report_SearchItemDescription, true) : NorvaVel.NorvaVel.GetBuffer("KTH08_DESCRIPTION");

			base.OnShown(e);
		}
		
		protected override void OnGenerateColumns()
		{
			// Cleared so each call rebuilds exactly two language mappings, one to DL and one to
			// DF.
			this.DynamicLanguageColumns.Clear();
            this.DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "DL"));
            this.DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "DF"));
            // Rows list field, header text, alignment and format; only AMOUNT_DEBIT and
            // AMOUNT_CREDIT carry the LocalAmount format and right alignment.
            this.LocalColNames = new object[][] {
                new object[] { 
                    "SUBSIDIARY_CODE", 
                    EZInstance.GetTextString(416, false) + EZString.dot + EZInstance.GetTextString(313, true), 
                    DataGridViewContentAlignment.MiddleLeft,
                    null
                },
                new object[] { 
                    "DL", 
                    EZInstance.GetTextString(416, false) + EZString.dot + EZInstance.GetTextString(1184, false) + EZString.dot + EZInstance.GetTextString(622, true), 
                    DataGridViewContentAlignment.MiddleLeft,
                    null
                },
                new object[] { 
                    "DF", 
                    EZInstance.GetTextString(416, false) + EZString.dot + EZInstance.GetTextString(1184, false) + EZString.dot + EZInstance.GetTextString(623, true), 
                    DataGridViewContentAlignment.MiddleLeft,
                    null
                },
				new object[] { 
                    "AMOUNT_DEBIT", 
                    EZInstance.GetTextString(1383, true),
                    DataGridViewContentAlignment.MiddleRight, 
                    EZInstance.TextNumericFormat.LocalAmount
                },
                new object[] { 
                    "AMOUNT_CREDIT", 
                    EZInstance.GetTextString(1964, true),
                    DataGridViewContentAlignment.MiddleRight, 
                    EZInstance.TextNumericFormat.LocalAmount
                }
            };

            // Called last, so the base sees the new column list.
            base.OnGenerateColumns();
		}
		
		protected override void OnMakeReport()
		{
			// Returns early unless both boxes hold a DateTime; the buffers, shared dates and
			// LocalTable are left untouched.
			if (!(this.textStartDate.Value is DateTime) || !(this.textEndDate.Value is DateTime))
			{
				return;
			}
			//** เก็บค่าการใช้งานล่าสุด
			EZInstance.StartWorkingDate = (DateTime)this.textStartDate.Value;
			EZInstance.EndWorkingDate = (DateTime)this.textEndDate.Value;
			// Text is buffered here, and OnShown reads it back as the next starting value.
			NorvaVel.NorvaVel.SetBuffer("KTH08_ACCOUNT_ID", this.textAccountID.Text);
			NorvaVel.NorvaVel.SetBuffer("KTH08_DESCRIPTION", this.textDescription.Text);

			// The caption joins report strings 273 and 1322 with both dates, formatted with
			// DispShortDateTimeFormatString and separated by spaces.
			this.DateTimeString = EZInstance.GetReportString(273) + EZString.space + 
								string.Format(EZDefine.DispShortDateTimeFormatString, this.textStartDate.Value) + EZString.space + 
								EZInstance.GetReportString(1322) + EZString.space + 
								string.Format(EZDefine.DispShortDateTimeFormatString, this.textEndDate.Value);

			//** รับข้อมูลรายงาน
			ReportDataAccess RpTrans = new ReportDataAccess();

			// Filters by the subsidiaries, both dates, the code and description Values, and the
			// default language.
			this.LocalTable = RpTrans.KTH08_Get(EZInstance.Subsidiaries, 
										this.textStartDate.Value, this.textEndDate.Value, 
										this.textAccountID.Value, this.textDescription.Value,
										EZInstance.DefLanguage);

			// Runs only once LocalTable is assigned.
			base.OnMakeReport();
		}

		protected override void OnSendParameters()
        {
            // Sends the caption built in OnMakeReport as the pvDateTimeString report variable.
            this.StimulReport["pvDateTimeString"] = this.DateTimeString;
        }

		#endregion ... InstantReport

		#endregion Viewer Events

		#endregion Events
		
		#region Internal Functions
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		#region Windows Form Designer generated code
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKTH08CViewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            this.textEndDate = new RALNOBEX.Controls.TextDate();
            this.LabelEndDate = new RALNOBEX.Controls.LabelControl();
            this.textStartDate = new RALNOBEX.Controls.TextDate();
            this.LabelStartDate = new RALNOBEX.Controls.LabelControl();
            this.textAccountDisplay = new RALNOBEX.Controls.TextControl();
            this.textAccountID = new RALNOBEX.Controls.TextSearch();
            this.LabelAccountID = new RALNOBEX.Controls.LabelControl();
            this.textDescription = new RALNOBEX.Controls.TextControl();
            this.LabelDescription = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.textDescription);
            this.ReportContainer.Panel1.Controls.Add(this.LabelDescription);
            this.ReportContainer.Panel1.Controls.Add(this.textEndDate);
            this.ReportContainer.Panel1.Controls.Add(this.LabelEndDate);
            this.ReportContainer.Panel1.Controls.Add(this.textStartDate);
            this.ReportContainer.Panel1.Controls.Add(this.LabelStartDate);
            this.ReportContainer.Panel1.Controls.Add(this.textAccountDisplay);
            this.ReportContainer.Panel1.Controls.Add(this.textAccountID);
            this.ReportContainer.Panel1.Controls.Add(this.LabelAccountID);
            // 
            // textEndDate
            // 
            this.textEndDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.textEndDate.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.textEndDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textEndDate.Location = new System.Drawing.Point(351, 74);
            this.textEndDate.Mask = "00/00/0000";
            this.textEndDate.Name = "textEndDate";
            this.textEndDate.OldValue = null;
            this.textEndDate.Size = new System.Drawing.Size(100, 20);
            this.textEndDate.TabIndex = 3;
            this.textEndDate.Value = resources.GetObject("textEndDate.Value");
            // 
            // LabelEndDate
            // 
            this.LabelEndDate.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.LabelEndDate.Location = new System.Drawing.Point(245, 70);
            this.LabelEndDate.Name = "LabelEndDate";
            this.LabelEndDate.Size = new System.Drawing.Size(100, 28);
            this.LabelEndDate.TabIndex = 116;
            this.LabelEndDate.Text = "วันที่สิ้นสุด";
            this.LabelEndDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LabelEndDate.TextStringID = 272;
            // 
            // textStartDate
            // 
            this.textStartDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.textStartDate.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.textStartDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textStartDate.Location = new System.Drawing.Point(123, 74);
            this.textStartDate.Mask = "00/00/0000";
            this.textStartDate.Name = "textStartDate";
            this.textStartDate.OldValue = null;
            this.textStartDate.Size = new System.Drawing.Size(100, 20);
            this.textStartDate.TabIndex = 2;
            this.textStartDate.Value = resources.GetObject("textStartDate.Value");
            // 
            // LabelStartDate
            // 
            this.LabelStartDate.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.LabelStartDate.Location = new System.Drawing.Point(12, 70);
            this.LabelStartDate.Name = "LabelStartDate";
            this.LabelStartDate.Size = new System.Drawing.Size(100, 28);
            this.LabelStartDate.TabIndex = 117;
            this.LabelStartDate.Text = "วันที่เริ่มต้น";
            this.LabelStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelStartDate.TextStringID = 273;
            // 
            // textAccountDisplay
            // 
            this.textAccountDisplay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right));
            this.textAccountDisplay.BackColor = System.Drawing.SystemColors.Control;
            this.textAccountDisplay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textAccountDisplay.CheckTextSearched = false;
            this.textAccountDisplay.DisabledForeColor = System.Drawing.Color.Blue;
            this.textAccountDisplay.Enabled = false;
            this.textAccountDisplay.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.textAccountDisplay.ForeColor = System.Drawing.Color.Blue;
            this.textAccountDisplay.Location = new System.Drawing.Point(229, 14);
            this.textAccountDisplay.Name = "textAccountDisplay";
            this.textAccountDisplay.OldValue = null;
            this.textAccountDisplay.Size = new System.Drawing.Size(670, 13);
            this.textAccountDisplay.TabIndex = 110;
            this.textAccountDisplay.Value = resources.GetObject("textAccountDisplay.Value");
            // 
            // textAccountID
            // 
            this.textAccountID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textAccountID.CheckTextSearched = false;
            this.textAccountID.DisabledForeColor = System.Drawing.Color.Empty;
            this.textAccountID.FieldDisplay = "DL";
            this.textAccountID.FieldName = "";
            this.textAccountID.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.textAccountID.FoundIsValid = true;
            this.textAccountID.Location = new System.Drawing.Point(123, 10);
            this.textAccountID.MaxLength = 32;
            this.textAccountID.Name = "textAccountID";
            this.textAccountID.OldValue = null;
            this.textAccountID.Size = new System.Drawing.Size(100, 20);
            this.textAccountID.TabIndex = 0;
            this.textAccountID.TableName = "CoreItems WITH(NOLOCK)";
            this.textAccountID.TextDisplay = this.textAccountDisplay;
            this.textAccountID.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.textAccountID.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.textAccountID.Value = resources.GetObject("textAccountID.Value");
            // 
            // LabelAccountID
            // 
            this.LabelAccountID.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.LabelAccountID.Location = new System.Drawing.Point(12, 6);
            this.LabelAccountID.Name = "LabelAccountID";
            this.LabelAccountID.Size = new System.Drawing.Size(100, 28);
            this.LabelAccountID.TabIndex = 106;
            this.LabelAccountID.Text = "รหัสรายการบัญชี";
            this.LabelAccountID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelAccountID.TextStringID = 416;
            // 
            // textDescription
            // 
            this.textDescription.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textDescription.CheckTextSearched = false;
            this.textDescription.DisabledForeColor = System.Drawing.Color.Blue;
            this.textDescription.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.textDescription.Location = new System.Drawing.Point(123, 42);
            this.textDescription.MaxLength = 254;
            this.textDescription.Name = "textDescription";
            this.textDescription.OldValue = null;
            this.textDescription.Size = new System.Drawing.Size(328, 20);
            this.textDescription.TabIndex = 1;
            this.textDescription.UserTextLength = RALNOBEX.EZInstance.TextControlLength.InvoiceDescription;
            this.textDescription.Value = resources.GetObject("textDescription.Value");
            // 
            // LabelDescription
            // 
            this.LabelDescription.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.LabelDescription.Location = new System.Drawing.Point(12, 38);
            this.LabelDescription.Name = "LabelDescription";
            this.LabelDescription.Size = new System.Drawing.Size(100, 28);
            this.LabelDescription.TabIndex = 118;
            this.LabelDescription.Text = "เกณฑ์อธิบาย";
            this.LabelDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelDescription.TextStringID = 1439;
            // 
            // FormKTH08CViewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "AMOUNT_CREDIT < 0";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("MS Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.Name = "FormKTH08CViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion Windows Form Designer generated code
		
		#endregion Internal Functions
	}
}
