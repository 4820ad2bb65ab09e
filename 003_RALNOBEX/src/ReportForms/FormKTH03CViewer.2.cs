/*
 * Builds a report viewer form that filters on two lookups against the EMPLM table and on a
 * start/end date range, on top of Controls.FormReportViewer. The constructor fills the date
 * pickers from EZInstance's working dates. OnMakeReport writes the chosen dates back there, builds
 * the date-range caption in DateTimeString and loads LocalTable through
 * ReportDataAccess.KTH03C_Get. OnSendParameters passes that caption, and a caption for each filled
 * lookup, into StimulReport. DateTimeString is assigned only in OnMakeReport in this class.
 * OnGenerateColumns sets the column layout.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using PublicClass;
using NorvaVel;
using Stimulsoft.Report;
using Stimulsoft.Report.Preview;

namespace RALNOBEX.ReportForms
{
	/// <summary>
	/// フォームクラス
	/// </summary>
	public class FormKTH03CViewer : Controls.FormReportViewer
	{
		///--------------------------------
		/// フィールド
		///--------------------------------

        /// <summary>コンポーネント テザイナで必要です。</summary>
        private IContainer components;

		///--------------------------------
		/// 社員プロパティ　←→　コントロール
		///--------------------------------

        /// <summary>ControlPNOTextBox</summary>
        private Controls.TextControl ControlPNOTextBox;

        /// <summary>ControlPNOTitle</summary>
        private Controls.TextSearch ControlPNOTitle;

        /// <summary>ControlPNO</summary>
        private Controls.LabelControl ControlPNO;

        /// <summary>ControlName0TextBox</summary>
        private Controls.TextControl ControlName0TextBox;

        /// <summary>ControlName0Title</summary>
        private Controls.TextSearch ControlName0Title;

        /// <summary>ControlName0</summary>
        private Controls.LabelControl ControlName0;

        /// <summary>ControlH_DINP2</summary>
        private Controls.TextDate ControlH_DINP2;

        /// <summary>ControlH_DINP2Title</summary>
        private Controls.LabelControl ControlH_DINP2Title;

        /// <summary>ControlH_DINP1</summary>
        private Controls.TextDate ControlH_DINP1;

        /// <summary>ControlH_DINP1Title</summary>
        private Controls.LabelControl ControlH_DINP1Title;

		///--------------------------------
		/// コンストラクタ
		///--------------------------------

		/// <summary>
		/// フォームコンストラクタ
		/// </summary>
		public FormKTH03CViewer()
		{
			InitializeComponent();
			// The range comes from EZInstance, and OnMakeReport writes the user's dates back
			// there, so the next form built this way opens with the last range used.
			ControlH_DINP1.Value = EZInstance.StartWorkingDate;
			ControlH_DINP2.Value = EZInstance.EndWorkingDate;
		}

		///--------------------------------
		/// 社員
		///--------------------------------

		/// <summary>
		/// 生成列
		/// </summary>
		protected override void OnGenerateColumns()
		{
			// Clearing first keeps repeated calls from adding the local-name and foreign-name
			// columns twice.
			DynamicLanguageColumns.Clear();
			DynamicLanguageColumns.Add(new InterfaceLanguageField(
				EZInstance.InterfaceLanguageEnum.LocalLanguage, "CNAM"));
			DynamicLanguageColumns.Add(new InterfaceLanguageField(
				EZInstance.InterfaceLanguageEnum.ForeignLanguage,"ENAM"));
			// Each row holds the field name, a caption, the alignment and, for numeric columns
			// only, a numeric format. Captions join text-resource strings with ContainString: the
			// PNO caption is GetTextString(463) + ContainString + GetTextString(644, true).
			LocalColNames = new object[][] {
              new object[] {"PNO", EZInstance.GetTextString(463) + EZInstance.ContainString + EZInstance.GetTextString(644, true), "LEFT"},
              new object[] {"CNAM", EZInstance.GetTextString(463) + EZInstance.ContainString + EZInstance.GetTextString(1184) + EZInstance.ContainString + EZInstance.GetTextString(622, true), "LEFT"},
              new object[] {"ENAM", EZInstance.GetTextString(463) + EZInstance.ContainString + EZInstance.GetTextString(1184) + EZInstance.ContainString + EZInstance.GetTextString(623, true), "LEFT"},
              new object[] {"SEX",     EZInstance.GetTextString(463) + EZInstance.ContainString + EZInstance.GetTextString(334, true), "LEFT"},
            new object[] { "DINP", EZInstance.GetTextString(548, true), "RIGHT", EZInstance.TextNumericFormat.Quantity },
			 new object[] { "SYTZ1",  EZInstance.GetTextString(1952, false) + EZInstance.ContainString + EZInstance.GetTextString(1326, true), "RIGHT" ,EZInstance.TextNumericFormat.LocalAmount},
              new object[] { "SYTZ2",  EZInstance.GetTextString(1952, false) + EZInstance.ContainString + EZInstance.GetTextString(1327, true), "RIGHT" ,EZInstance.TextNumericFormat.LocalAmount},
              new object[] { "UKEHARAI",  EZInstance.GetTextString(1952, false) + EZInstance.ContainString + EZInstance.GetTextString(1951, true), "RIGHT" ,EZInstance.TextNumericFormat.LocalAmount},
              new object[] { "FUSEKI",  EZInstance.GetTextString(1952, false) + EZInstance.ContainString + EZInstance.GetTextString(424, true), "RIGHT" ,EZInstance.TextNumericFormat.LocalAmount},
          new object[] { "TNKA",   EZInstance.GetTextString(336, true), "RIGHT" ,EZInstance.TextNumericFormat.LocalPrice},
              new object[] { "MATGAK",   EZInstance.GetTextString(337, true), "RIGHT" ,EZInstance.TextNumericFormat.LocalAmount},    };

			// The base call runs last, after both column lists above are filled.
			base.OnGenerateColumns();
		}

		/// <summary>
		/// レポートを作成します。
		/// </summary>
		protected override void OnMakeReport()
		{
			// Both date controls must hold DateTime values here, because the unboxing cast does
			// not accept null.
			EZInstance.StartWorkingDate = (DateTime)ControlH_DINP1.Value;
			EZInstance.EndWorkingDate = (DateTime)ControlH_DINP2.Value;
			// Produces "start label, start date, end label, end date" joined by MergeWord, with
			// each date in the current culture's general ("G") format. Text id 273 is also the
			// start-date label's TextStringID.
			DateTimeString = EZInstance.GetReportString(273) + EZInstance.MergeWord +
				string.Format("{0:G}", ControlH_DINP1.Value) + EZInstance.MergeWord +
				EZInstance.GetReportString(1322) + EZInstance.MergeWord +
				string.Format("{0:G}", ControlH_DINP2.Value);
			ReportDataAccess Access = new ReportDataAccess();
			// The arguments go in this order: subsidiaries, start date, end date, the first
			// lookup's code, the employee code, then the default language. An empty lookup value
			// passes through unchanged.
			LocalTable = Access.KTH03C_Get(EZInstance.Subsidiaries, ControlH_DINP1.Value,ControlH_DINP2.Value, ControlName0Title.Value,ControlPNOTitle.Value, EZInstance.DefLanguage);
			base.OnMakeReport();
		}

		/// <summary>
		/// パラメータ
		/// </summary>
		protected override void OnSendParameters()
		{
            StimulReport["ReportDateTime"] = DateTimeString;
            // The filter caption is added only when the lookup holds a code. Otherwise
            // ReportText01 is not set by this method.
            if (!string.IsNullOrEmpty(ControlName0Title.Value.ToString()))
            {
                // The caption joins report string 540, which matches the ControlName0 label's id,
                // with the merged display text and the record's ENAM field. UnderLine then
                // precedes the code, and TerminativeMark ends it.
                StimulReport["ReportText01"] = EZInstance.GetReportString(540) + EZInstance.ContainString + EZInstance.MergeReportString(ControlName0TextBox.Value,ControlName0Title.GetFieldData("ENAM")) + EZInstance.UnderLine + ControlName0Title.Value + EZInstance.TerminativeMark;
            }
            // This applies the same rule as above to the employee-code lookup and ReportText02.
            if (!string.IsNullOrEmpty(ControlPNOTitle.Value.ToString()))
            {
                StimulReport["ReportText02"] = EZInstance.GetReportString(463) + EZInstance.ContainString + EZInstance.MergeReportString(ControlPNOTextBox.Value,ControlPNOTitle.GetFieldData("ENAM")) + EZInstance.UnderLine + ControlPNOTitle.Value + EZInstance.TerminativeMark;
            }
		}

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose(bool disposing)
		{
			// The components container is disposed only on an explicit Dispose, and only when the
			// designer created one.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKTH03CViewer));
			PublicClass.DynamicFontColorClass DynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
			this.ControlPNOTextBox = new RALNOBEX.Controls.TextControl();
			this.ControlPNOTitle = new RALNOBEX.Controls.TextSearch();
			this.ControlPNO = new RALNOBEX.Controls.LabelControl();
			this.ControlName0TextBox = new RALNOBEX.Controls.TextControl();
			this.ControlName0Title = new RALNOBEX.Controls.TextSearch();
			this.ControlName0 = new RALNOBEX.Controls.LabelControl();
			this.ControlH_DINP2 = new RALNOBEX.Controls.TextDate();
			this.ControlH_DINP2Title = new RALNOBEX.Controls.LabelControl();
			this.ControlH_DINP1 = new RALNOBEX.Controls.TextDate();
			this.ControlH_DINP1Title = new RALNOBEX.Controls.LabelControl();
			this.ReportContainer.Panel1.SuspendLayout();
			this.ReportContainer.SuspendLayout();
			this.SuspendLayout();
			// 
			// ReportContainer.Panel1
			// 
			this.ReportContainer.Panel1.Controls.Add(this.ControlH_DINP2);
			this.ReportContainer.Panel1.Controls.Add(this.ControlH_DINP2Title);
			this.ReportContainer.Panel1.Controls.Add(this.ControlH_DINP1);
			this.ReportContainer.Panel1.Controls.Add(this.ControlH_DINP1Title);
			this.ReportContainer.Panel1.Controls.Add(this.ControlName0TextBox);
			this.ReportContainer.Panel1.Controls.Add(this.ControlName0Title);
			this.ReportContainer.Panel1.Controls.Add(this.ControlName0);
			this.ReportContainer.Panel1.Controls.Add(this.ControlPNOTextBox);
			this.ReportContainer.Panel1.Controls.Add(this.ControlPNOTitle);
			this.ReportContainer.Panel1.Controls.Add(this.ControlPNO);
			// 
			// ControlPNOTextBox
			// 
			this.ControlPNOTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ControlPNOTextBox.BackColor = System.Drawing.SystemColors.Control;
			this.ControlPNOTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.ControlPNOTextBox.CheckTextSearched = false;
			this.ControlPNOTextBox.DisabledForeColor = System.Drawing.Color.Blue;
			this.ControlPNOTextBox.Enabled = false;
			this.ControlPNOTextBox.Font = new System.Drawing.Font("MS Gothic", 8.25F);
			this.ControlPNOTextBox.ForeColor = System.Drawing.Color.Blue;
			this.ControlPNOTextBox.Location = new System.Drawing.Point(229, 46);
			this.ControlPNOTextBox.Name = "ControlPNOTextBox";
			this.ControlPNOTextBox.OldValue = null;
			this.ControlPNOTextBox.Size = new System.Drawing.Size(670, 13);
			this.ControlPNOTextBox.TabIndex = 90;
			this.ControlPNOTextBox.Value = resources.GetObject("ControlPNOTextBox.Value");
			// 
			// ControlPNOTitle
			// 
			this.ControlPNOTitle.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.ControlPNOTitle.CheckTextSearched = false;
			this.ControlPNOTitle.DisabledForeColor = System.Drawing.Color.Empty;
			this.ControlPNOTitle.EmptyIsValid = true;
			this.ControlPNOTitle.FieldDisplay = "CNAM";
			this.ControlPNOTitle.FieldName = "";
			this.ControlPNOTitle.FirstFilter = "COMP#?";
			this.ControlPNOTitle.Font = new System.Drawing.Font("MS Gothic", 8.25F);
			this.ControlPNOTitle.FoundIsValid = true;
			this.ControlPNOTitle.Location = new System.Drawing.Point(123, 42);
			this.ControlPNOTitle.MaxLength = 32;
			this.ControlPNOTitle.Name = "ControlPNOTitle";
			this.ControlPNOTitle.OldValue = null;
			this.ControlPNOTitle.Size = new System.Drawing.Size(100, 20);
			this.ControlPNOTitle.TabIndex = 1;
			this.ControlPNOTitle.TableName = "EMPLM";
			this.ControlPNOTitle.TextDisplay = this.ControlPNOTextBox;
			this.ControlPNOTitle.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.ControlPNOTitle.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.ControlPNOTitle.Value = resources.GetObject("ControlPNOTitle.Value");
			// 
			// ControlPNO
			// 
			this.ControlPNO.Font = new System.Drawing.Font("MS Gothic", 8.25F);
			this.ControlPNO.Location = new System.Drawing.Point(12, 38);
			this.ControlPNO.Name = "ControlPNO";
			this.ControlPNO.Size = new System.Drawing.Size(100, 28);
			this.ControlPNO.TabIndex = 89;
			this.ControlPNO.Text = "社員";
			this.ControlPNO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ControlPNO.TextStringID = 463;
			// 
			// ControlName0TextBox
			// 
			this.ControlName0TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ControlName0TextBox.BackColor = System.Drawing.SystemColors.Control;
			this.ControlName0TextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.ControlName0TextBox.CheckTextSearched = false;
			this.ControlName0TextBox.DisabledForeColor = System.Drawing.Color.Blue;
			this.ControlName0TextBox.Enabled = false;
			this.ControlName0TextBox.Font = new System.Drawing.Font("MS Gothic", 8.25F);
			this.ControlName0TextBox.ForeColor = System.Drawing.Color.Blue;
			this.ControlName0TextBox.Location = new System.Drawing.Point(229, 14);
			this.ControlName0TextBox.Name = "ControlName0TextBox";
			this.ControlName0TextBox.OldValue = null;
			this.ControlName0TextBox.Size = new System.Drawing.Size(670, 13);
			this.ControlName0TextBox.TabIndex = 95;
			this.ControlName0TextBox.Value = resources.GetObject("ControlName0TextBox.Value");
			// 
			// ControlName0Title
			// 
			this.ControlName0Title.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.ControlName0Title.CheckTextSearched = false;
			this.ControlName0Title.DisabledForeColor = System.Drawing.Color.Empty;
			this.ControlName0Title.EmptyIsValid = true;
			this.ControlName0Title.FieldDisplay = "CNAM";
			this.ControlName0Title.FieldName = "";
			this.ControlName0Title.FirstFilter = "ISVALID#?";
			this.ControlName0Title.Font = new System.Drawing.Font("MS Gothic", 8.25F);
			this.ControlName0Title.FoundIsValid = true;
			this.ControlName0Title.Location = new System.Drawing.Point(123, 10);
			this.ControlName0Title.MaxLength = 32;
			this.ControlName0Title.Name = "ControlName0Title";
			this.ControlName0Title.OldValue = null;
			this.ControlName0Title.Size = new System.Drawing.Size(100, 20);
			this.ControlName0Title.TabIndex = 0;
			this.ControlName0Title.TableName = "EMPLM";
			this.ControlName0Title.TextDisplay = this.ControlName0TextBox;
			this.ControlName0Title.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.ControlName0Title.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.ControlName0Title.Value = resources.GetObject("ControlName0Title.Value");
			// 
			// ControlName0
			// 
			this.ControlName0.Font = new System.Drawing.Font("MS Gothic", 8.25F);
			this.ControlName0.Location = new System.Drawing.Point(12, 6);
			this.ControlName0.Name = "ControlName0";
			this.ControlName0.Size = new System.Drawing.Size(100, 28);
			this.ControlName0.TabIndex = 94;
			this.ControlName0.Text = "代理店";
			this.ControlName0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ControlName0.TextStringID = 540;
			// 
			// ControlH_DINP2
			// 
			this.ControlH_DINP2.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
			this.ControlH_DINP2.Font = new System.Drawing.Font("MS Gothic", 8.25F);
			this.ControlH_DINP2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.ControlH_DINP2.Location = new System.Drawing.Point(351, 74);
			this.ControlH_DINP2.Mask = "";
			this.ControlH_DINP2.Name = "ControlH_DINP2";
			this.ControlH_DINP2.OldValue = null;
			this.ControlH_DINP2.Size = new System.Drawing.Size(100, 20);
			this.ControlH_DINP2.TabIndex = 6;
			this.ControlH_DINP2.Value = resources.GetObject("ControlH_DINP2.Value");
			// 
			// ControlH_DINP2Title
			// 
			this.ControlH_DINP2Title.Font = new System.Drawing.Font("MS Gothic", 8.25F);
			this.ControlH_DINP2Title.Location = new System.Drawing.Point(245, 70);
			this.ControlH_DINP2Title.Name = "ControlH_DINP2Title";
			this.ControlH_DINP2Title.Size = new System.Drawing.Size(100, 28);
			this.ControlH_DINP2Title.TabIndex = 97;
			this.ControlH_DINP2Title.Text = "終了日";
			this.ControlH_DINP2Title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ControlH_DINP2Title.TextStringID = 272;
			// 
			// ControlH_DINP1
			// 
			this.ControlH_DINP1.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
			this.ControlH_DINP1.Font = new System.Drawing.Font("MS Gothic", 8.25F);
			this.ControlH_DINP1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.ControlH_DINP1.Location = new System.Drawing.Point(123, 74);
			this.ControlH_DINP1.Mask = "";
			this.ControlH_DINP1.Name = "ControlH_DINP1";
			this.ControlH_DINP1.OldValue = null;
			this.ControlH_DINP1.Size = new System.Drawing.Size(100, 20);
			this.ControlH_DINP1.TabIndex = 5;
			this.ControlH_DINP1.Value = resources.GetObject("ControlH_DINP1.Value");
			// 
			// ControlH_DINP1Title
			// 
			this.ControlH_DINP1Title.Font = new System.Drawing.Font("MS Gothic", 8.25F);
			this.ControlH_DINP1Title.Location = new System.Drawing.Point(12, 70);
			this.ControlH_DINP1Title.Name = "ControlH_DINP1Title";
			this.ControlH_DINP1Title.Size = new System.Drawing.Size(100, 28);
			this.ControlH_DINP1Title.TabIndex = 98;
			this.ControlH_DINP1Title.Text = "開始日";
			this.ControlH_DINP1Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ControlH_DINP1Title.TextStringID = 273;
			// 
			// FormKTH03CViewer
			// 
			this.CheckDetailMost = true;
			this.ClientSize = new System.Drawing.Size(1006, 688);
			DynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
			DynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
			DynamicFontColorClass1.DynamicFontColorCondition = "INCHG<2";
			DynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("MS Gothic", 8.25F, System.Drawing.FontStyle.Bold);
			this.DynamicFontColors.Add(DynamicFontColorClass1);
			this.Name = "FormKTH03CViewer";
			this.ReportContainer.Panel1.ResumeLayout(false);
			this.ReportContainer.Panel1.PerformLayout();
			this.ReportContainer.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
