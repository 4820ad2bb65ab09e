/*
 * A report viewer form. It filters records by folder code, item code, issue code and a single
 * date, and lists the results in a grid. OnMakeReport saves the chosen date to
 * EZInstance.EndWorkingDate, loads LocalTable through KTS01_Get sorted by LogFlag in descending
 * order, and then lets the base class build the report. OnGenerateColumns defines the grid columns
 * before the base class uses them. OnPrint picks the rows whose CaseNoTo is "KTS03", and
 * OnPrintProcess loads each row's detail table, copies the header fields into report parameters,
 * and then prints or previews the report.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Data;
using System.Windows.Forms;
using RALNOBEX.Controls;
using PublicClass;
using NorvaVel;

namespace RALNOBEX.ReportForms
{
	public class FormKTS05Viewer : FormReportViewer
	{
		private System.ComponentModel.IContainer components = null;
        private TextDate textReportDate;
        private LabelControl labelReportDate;
        private LabelControl labelLogItemCode;
        private LabelControl labelLogFolderCode;
        private TextControl textLogItemCodeName;
        private TextControl textLogFolderCodeName;
        private TextControl textIssueName;
        private TextSearch textIssueCode;
        private TextSearch textLogFolderCode;
        private TextSearch textLogItemCode;
        private LabelControl labelOrder;

		public FormKTS05Viewer()
		{
			InitializeComponent();

            // The form starts with the shared end working date, and OnMakeReport writes the chosen
            // date back to it, so a later viewer opens on the last date used.
            this.textReportDate.Value = EZInstance.EndWorkingDate;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
                if (components != null)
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKTS05Viewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            this.textReportDate = new RALNOBEX.Controls.TextDate();
            this.labelReportDate = new RALNOBEX.Controls.LabelControl();
            this.labelLogItemCode = new RALNOBEX.Controls.LabelControl();
            this.labelLogFolderCode = new RALNOBEX.Controls.LabelControl();
            this.textLogFolderCodeName = new RALNOBEX.Controls.TextControl();
            this.textLogItemCode = new RALNOBEX.Controls.TextSearch();
            this.textLogFolderCode = new RALNOBEX.Controls.TextSearch();
            this.textLogItemCodeName = new RALNOBEX.Controls.TextControl();
            this.labelOrder = new RALNOBEX.Controls.LabelControl();
            this.textIssueCode = new RALNOBEX.Controls.TextSearch();
            this.textIssueName = new RALNOBEX.Controls.TextControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.textIssueName);
            this.ReportContainer.Panel1.Controls.Add(this.textLogItemCodeName);
            this.ReportContainer.Panel1.Controls.Add(this.textLogFolderCodeName);
            this.ReportContainer.Panel1.Controls.Add(this.textIssueCode);
            this.ReportContainer.Panel1.Controls.Add(this.textLogItemCode);
            this.ReportContainer.Panel1.Controls.Add(this.textLogFolderCode);
            this.ReportContainer.Panel1.Controls.Add(this.labelOrder);
            this.ReportContainer.Panel1.Controls.Add(this.labelLogFolderCode);
            this.ReportContainer.Panel1.Controls.Add(this.labelLogItemCode);
            this.ReportContainer.Panel1.Controls.Add(this.textReportDate);
            this.ReportContainer.Panel1.Controls.Add(this.labelReportDate);
            this.ReportContainer.SplitterDistance = 136;
            // 
            // textReportDate
            // 
            this.textReportDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.textReportDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textReportDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textReportDate.Location = new System.Drawing.Point(123, 106);
            this.textReportDate.Mask = "####-##-##";
            this.textReportDate.Name = "textReportDate";
            this.textReportDate.OldValue = null;
            this.textReportDate.Size = new System.Drawing.Size(100, 20);
            this.textReportDate.TabIndex = 4;
            this.textReportDate.Value = ((object)(resources.GetObject("textReportDate.Value")));
            // 
            // labelReportDate
            // 
            this.labelReportDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelReportDate.Location = new System.Drawing.Point(12, 102);
            this.labelReportDate.Name = "labelReportDate";
            this.labelReportDate.Size = new System.Drawing.Size(100, 28);
            this.labelReportDate.TabIndex = 97;
            this.labelReportDate.Text = "認定日";
            this.labelReportDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelReportDate.TextStringID = 272;
            // 
            // labelLogItemCode
            // 
            this.labelLogItemCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelLogItemCode.Location = new System.Drawing.Point(12, 38);
            this.labelLogItemCode.Name = "labelLogItemCode";
            this.labelLogItemCode.Size = new System.Drawing.Size(100, 28);
            this.labelLogItemCode.TabIndex = 115;
            this.labelLogItemCode.Text = "品目";
            this.labelLogItemCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelLogItemCode.TextStringID = 524;
            // 
            // labelLogFolderCode
            // 
            this.labelLogFolderCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelLogFolderCode.Location = new System.Drawing.Point(12, 6);
            this.labelLogFolderCode.Name = "labelLogFolderCode";
            this.labelLogFolderCode.Size = new System.Drawing.Size(100, 28);
            this.labelLogFolderCode.TabIndex = 115;
            this.labelLogFolderCode.Text = "分類";
            this.labelLogFolderCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelLogFolderCode.TextStringID = 1238;
            // 
            // textLogFolderCodeName
            // 
            this.textLogFolderCodeName.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
            this.textLogFolderCodeName.BackColor = System.Drawing.SystemColors.Control;
            this.textLogFolderCodeName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textLogFolderCodeName.CheckTextSearched = false;
            this.textLogFolderCodeName.DisabledForeColor = System.Drawing.Color.Blue;
            this.textLogFolderCodeName.Enabled = false;
            this.textLogFolderCodeName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textLogFolderCodeName.ForeColor = System.Drawing.Color.Blue;
            this.textLogFolderCodeName.Location = new System.Drawing.Point(229, 14);
            this.textLogFolderCodeName.Name = "textLogFolderCodeName";
            this.textLogFolderCodeName.OldValue = null;
            this.textLogFolderCodeName.Size = new System.Drawing.Size(670, 13);
            this.textLogFolderCodeName.TabIndex = 117;
            this.textLogFolderCodeName.Value = ((object)(resources.GetObject("textLogFolderCodeName.Value")));
            // 
            // textLogItemCode
            // 
            this.textLogItemCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textLogItemCode.CheckTextSearched = false;
            this.textLogItemCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.textLogItemCode.EmptyIsValid = true;
            this.textLogItemCode.FieldDisplay = "品目";
            this.textLogItemCode.FieldName = "";
            this.textLogItemCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textLogItemCode.FoundIsValid = true;
            this.textLogItemCode.Location = new System.Drawing.Point(123, 42);
            this.textLogItemCode.MaxLength = 32;
            this.textLogItemCode.Name = "textLogItemCode";
            this.textLogItemCode.OldValue = null;
            this.textLogItemCode.Size = new System.Drawing.Size(100, 20);
            this.textLogItemCode.TabIndex = 1;
            this.textLogItemCode.TableName = "make_view_Item_Basic";
            this.textLogItemCode.TextDisplay = this.textLogItemCodeName;
            this.textLogItemCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textLogItemCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textLogItemCode.Value = ((object)(resources.GetObject("textLogItemCode.Value")));
            // 
            // textLogFolderCode
            // 
            this.textLogFolderCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textLogFolderCode.CheckTextSearched = false;
            this.textLogFolderCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.textLogFolderCode.EmptyIsValid = true;
            this.textLogFolderCode.FieldDisplay = "フォルダ";
            this.textLogFolderCode.FieldName = "";
            this.textLogFolderCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textLogFolderCode.FoundIsValid = true;
            this.textLogFolderCode.Location = new System.Drawing.Point(123, 10);
            this.textLogFolderCode.MaxLength = 32;
            this.textLogFolderCode.Name = "textLogFolderCode";
            this.textLogFolderCode.OldValue = null;
            this.textLogFolderCode.Size = new System.Drawing.Size(100, 20);
            this.textLogFolderCode.TabIndex = 0;
            this.textLogFolderCode.TableName = "make_view_Item_Folder";
            this.textLogFolderCode.TextDisplay = this.textLogFolderCodeName;
            this.textLogFolderCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textLogFolderCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textLogFolderCode.Value = ((object)(resources.GetObject("textLogFolderCode.Value")));
            // 
            // textLogItemCodeName
            // 
            this.textLogItemCodeName.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
            this.textLogItemCodeName.BackColor = System.Drawing.SystemColors.Control;
            this.textLogItemCodeName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textLogItemCodeName.CheckTextSearched = false;
            this.textLogItemCodeName.DisabledForeColor = System.Drawing.Color.Blue;
            this.textLogItemCodeName.Enabled = false;
            this.textLogItemCodeName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textLogItemCodeName.ForeColor = System.Drawing.Color.Blue;
            this.textLogItemCodeName.Location = new System.Drawing.Point(229, 46);
            this.textLogItemCodeName.Name = "textLogItemCodeName";
            this.textLogItemCodeName.OldValue = null;
            this.textLogItemCodeName.Size = new System.Drawing.Size(670, 13);
            this.textLogItemCodeName.TabIndex = 117;
            this.textLogItemCodeName.Value = ((object)(resources.GetObject("textLogItemCodeName.Value")));
            // 
            // labelOrder
            // 
            this.labelOrder.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelOrder.Location = new System.Drawing.Point(12, 70);
            this.labelOrder.Name = "labelOrder";
            this.labelOrder.Size = new System.Drawing.Size(100, 28);
            this.labelOrder.TabIndex = 115;
            this.labelOrder.Text = "課題";
            this.labelOrder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelOrder.TextStringID = 1241;
            // 
            // textIssueCode
            // 
            this.textIssueCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textIssueCode.CheckTextSearched = false;
            this.textIssueCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.textIssueCode.EmptyIsValid = true;
            this.textIssueCode.FieldDisplay = "品目フォルダ";
            this.textIssueCode.FieldName = "";
            this.textIssueCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textIssueCode.FoundIsValid = true;
            this.textIssueCode.Location = new System.Drawing.Point(123, 74);
            this.textIssueCode.MaxLength = 32;
            this.textIssueCode.Name = "textIssueCode";
            this.textIssueCode.OldValue = null;
            this.textIssueCode.Size = new System.Drawing.Size(100, 20);
            this.textIssueCode.TabIndex = 2;
            this.textIssueCode.TableName = "make_view_Item_Issue";
            this.textIssueCode.TextDisplay = this.textIssueName;
            this.textIssueCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textIssueCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textIssueCode.Value = ((object)(resources.GetObject("textIssueCode.Value")));
            // 
            // textIssueName
            // 
            this.textIssueName.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
            this.textIssueName.BackColor = System.Drawing.SystemColors.Control;
            this.textIssueName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textIssueName.CheckTextSearched = false;
            this.textIssueName.DisabledForeColor = System.Drawing.Color.Blue;
            this.textIssueName.Enabled = false;
            this.textIssueName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textIssueName.ForeColor = System.Drawing.Color.Blue;
            this.textIssueName.Location = new System.Drawing.Point(229, 78);
            this.textIssueName.Name = "textIssueName";
            this.textIssueName.OldValue = null;
            this.textIssueName.Size = new System.Drawing.Size(670, 13);
            this.textIssueName.TabIndex = 117;
            this.textIssueName.Value = ((object)(resources.GetObject("textIssueName.Value")));
            // 
            // FormKTS05Viewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "TalliedFlag <> 0";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.Name = "FormKTS05Viewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		protected override void OnGenerateColumns()
		{
			// The list is cleared first so that repeated calls do not add the same language
			// columns twice.
			DynamicLanguageColumns.Clear();
			DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "ItemCode"));
			DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "IssueCode"));

			// Each entry holds the column name, a header text built by joining text strings with
			// "_", a type name, and a numeric format or null.
			LocalColNames = new object[][]
			{
				new object[]{"LogFlag" ,EZInstance.GetTextString(1397, false)+"_"+EZInstance.GetTextString( 644, true), "boolean", null },
				new object[]{"ItemCode" ,EZInstance.GetTextString(1397, false)+"_"+EZInstance.GetTextString(1184, false)+"_"+EZInstance.GetTextString( 622, true), "string", null },
				new object[]{"IssueCode" ,EZInstance.GetTextString(1397, false)+"_"+EZInstance.GetTextString(1184, false)+"_"+EZInstance.GetTextString( 623, true), "string", null },
				new object[]{"LogFolderCode" ,EZInstance.GetTextString(1397, false)+"_"+EZInstance.GetTextString( 1967, true), "string", null },
				new object[]{"EntryTime",EZInstance.GetTextString(1243, true), "date", null },
				new object[]{"ReportedTime"   ,EZInstance.GetTextString(1235, true), "boolean", null },
				new object[]{"WeightKg"   ,EZInstance.GetTextString(1249, true), "decimal", EZInstance.TextNumericFormat.LocalAmount },
				new object[]{"PiecesUnit"   ,EZInstance.GetTextString(1965, true), "decimal", EZInstance.TextNumericFormat.IntNumber },
				new object[]{"Distance"   ,EZInstance.GetTextString(1362, true), "decimal", EZInstance.TextNumericFormat.LocalAmount },
				new object[]{"HourUnit"   ,EZInstance.GetTextString(1964, true), "decimal", EZInstance.TextNumericFormat.LocalAmount }
			};
			// The base method is called last because it reads the columns set above.
			base.OnGenerateColumns();
		}

		protected override void OnMakeReport()
		{
			// The cast needs Value to hold a DateTime.
			EZInstance.EndWorkingDate = (DateTime)textReportDate.Value;
			DateTimeString = textReportDate.Text;

			ReportDataAccess data = new ReportDataAccess();
			// The date is passed as both date arguments, so the query covers that one day.
			LocalTable = data.KTS01_Get(EZInstance.Subsidiaries
                , textReportDate.Value
                , textReportDate.Value
                , textIssueCode.Value
                , textLogFolderCode.Value
                , textLogItemCode.Value
				, "LogFlag" // Order
                , "DESC"
                , EZInstance.DefLanguage);

			base.OnMakeReport();
		}


		protected override void OnSendParameters()
		{
            StimulReport["BelongDate"] = textReportDate.Value;
		}


		protected override void OnPrint(bool pb_Printed)
		{
			// Without a report, a table or any rows there is nothing to print or preview.
			if (StimulReport == null || LocalTable == null || LocalTable.Rows.Count == 0)
			{
				return;
			}

            object CaseNoTo = null;
            DataRow detailRow = null;
            // This path handles only the current row. It is taken when at most one row is selected
            // or when previewing, so a preview shows one row and opens no printer dialog.
            if (DataGridBrowser.SelectedRows == null || DataGridBrowser.SelectedRows.Count <= 1 || pb_Printed == false)
            {
				// Rows whose CaseNoTo is not "KTS03" are skipped without a message.
				if (((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row["CaseNoTo"].ToString() != "KTS03")
				{
					return;
				}

				//データセット
				detailRow = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;
				// MasterKey is the key used to load this row's detail table.
				CaseNoTo = detailRow["MasterKey"];

				// Null settings make OnPrintProcess print with the parameterless Print call.
				OnPrintProcess(pb_Printed, null, CaseNoTo, detailRow);
				return;
			}

			//印刷先選択
			PrintDialog prdPrintDialog = new System.Windows.Forms.PrintDialog();
			prdPrintDialog.UseEXDialog = true;
			// Cancelling the dialog stops the whole batch before anything prints.
			if (prdPrintDialog.ShowDialog() != DialogResult.OK)
			{
				return;
			}

			PrinterSettings settings = prdPrintDialog.PrinterSettings;

			// The printer chosen once is reused for every qualifying selected row, and each row
			// runs its own print pass.
			foreach (DataGridViewRow Tes in DataGridBrowser.SelectedRows)
			{
				if (((DataRowView)Tes.DataBoundItem).Row["CaseNoTo"].ToString() != "KTS03")
				{
					continue;
				}
				
				//データセット
				detailRow = ((DataRowView)Tes.DataBoundItem).Row;
				CaseNoTo = detailRow["MasterKey"];

				OnPrintProcess(pb_Printed, settings, CaseNoTo, detailRow);

			}


		}


		private void OnPrintProcess(bool pb_Printed, System.Drawing.Printing.PrinterSettings settings, object CaseNoTo, DataRow detailRow)
		{
			//データ取得
			NorvaVel.DmTsDataAccess dmTsDA = new NorvaVel.DmTsDataAccess();
			// The detail rows are loaded separately for each key.
			DataTable detailTable = dmTsDA.GetDetailTable3(CaseNoTo);

            //データセット
            if (detailTable.Rows.Count == 0)
            {
                // An empty row is added so the report is always given at least one data row.
                detailTable.Rows.Add(detailTable.NewRow());
            }

            // The data store is cleared first so that data from the previous row or run does not
            // stay registered.
            StimulReport.DataStore.Clear();
            StimulReport.RegData(ReportFile, detailTable);

            //---パラメータ更新
            UpdateParameters();

            //---拡張用メソッド呼出
            OnSendParameters();


			//ヘッダ情報
			string[] headerFields = new string[]
			{
				"LogFlag",
				"ItemCode",
				"IssueCode",
				"LogFolderCode",
				"DetailField1",
				"DetailField2",
				"DetailField3",
				"WeightKg",
				"ReportedTime",
				"品目フォルダ",
				"DetailField4",
				"EntryTime",
				"DetailField5",
				"DetailField6",
				"DetailField7",
				"HourUnit",
				"DetailField8",
				"DetailField9",
				"DetailField10"
			};

			// These values are set after UpdateParameters and OnSendParameters, so they are the
			// last values written to these parameters.
			foreach (string headerField in headerFields)
			{
				// A null field clears that report parameter so it holds nothing for this row.
				if (detailRow[headerField].Equals(DBNull.Value))
				{
					StimulReport[headerField] = null;
					continue;
				}

				// Code values are trimmed of surrounding whitespace, and other fields are passed
				// as their stored objects.
				if (headerField == "ItemCode" || headerField == "IssueCode")
				{
					StimulReport[headerField] = detailRow[headerField].ToString().Trim();
				}
				else
				{
					StimulReport[headerField] = detailRow[headerField];
				}
			}

			if (pb_Printed)
			{
				// Without dialog settings the parameterless Print is used; otherwise the chosen
				// printer settings are passed.
				if (settings == null)
				{
					StimulReport.Print();
					return;
				}
				StimulReport.Print(false, settings);
				return;
			}

			// When pb_Printed is false, the report is shown instead of printed.
			StimulReport.Show();
        }
    }
}
