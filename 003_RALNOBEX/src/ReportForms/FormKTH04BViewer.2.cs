/*
 * Shows a report in a viewer form driven by a number field, a one-letter type option and a date
 * range. OnShown restores the last number from the NorvaVel buffer under the key "KTH04".
 * OnMakeReport saves that number back, checks both dates and stores them in EZInstance as the
 * shared working period. It then runs KTH04_Get and adds one grid column per row of the returned
 * field table. OnPrint lays the same field rows out as printed columns keyed by COL_NO, so it
 * relies on OnMakeReport having filled LocalTable, LocalFieldTable and DateTimeString.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report.Dictionary;
using NorvaVel;

namespace RALNOBEX.ReportForms
{
    public class FormKTH04BViewer : RALNOBEX.Controls.FormReportViewer
    {
        /// <summary>
        /// Designer component container; it stays null unless components are added to it, and
        /// Dispose checks for that.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private RALNOBEX.Controls.TextDate TxtEndDate;
        private RALNOBEX.Controls.LabelControl LblEndDate;
        private RALNOBEX.Controls.TextDate TxtStartDate;
        private RALNOBEX.Controls.LabelControl LblStartDate;
        private RALNOBEX.Controls.LabelControl LblCommon;
        private RALNOBEX.Controls.TextOption TxtReportType;
        private RALNOBEX.Controls.LabelControl LblReportType;
        private RALNOBEX.Controls.TextControl TxtReportMst;
        private RALNOBEX.Controls.LabelControl LblReportMst;

        /// <summary>
        /// The value assignments after InitializeComponent replace the resource defaults loaded
        /// there, so the dates open on the period last stored in EZInstance.
        /// </summary>
        public FormKTH04BViewer()
        {
            //****InitializeComponent**********
            InitializeComponent();

            //****InitializeControl**********
            TxtStartDate.Value = EZInstance.StartWorkingDate;
            TxtEndDate.Value = EZInstance.EndWorkingDate;
            TxtReportType.Value = "N";
        }

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //****Control initialization****
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKTH04BViewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            this.TxtEndDate = new RALNOBEX.Controls.TextDate();
            this.LblEndDate = new RALNOBEX.Controls.LabelControl();
            this.TxtStartDate = new RALNOBEX.Controls.TextDate();
            this.LblStartDate = new RALNOBEX.Controls.LabelControl();
            this.LblCommon = new RALNOBEX.Controls.LabelControl();
            this.TxtReportType = new RALNOBEX.Controls.TextOption();
            this.LblReportType = new RALNOBEX.Controls.LabelControl();
            this.TxtReportMst = new RALNOBEX.Controls.TextControl();
            this.LblReportMst = new RALNOBEX.Controls.LabelControl();

            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();

            // 
            // this.ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.TxtReportMst);
            this.ReportContainer.Panel1.Controls.Add(this.LblCommon);
            this.ReportContainer.Panel1.Controls.Add(this.TxtReportType);
            this.ReportContainer.Panel1.Controls.Add(this.LblReportMst);
            this.ReportContainer.Panel1.Controls.Add(this.LblReportType);
            this.ReportContainer.Panel1.Controls.Add(this.TxtEndDate);
            this.ReportContainer.Panel1.Controls.Add(this.LblEndDate);
            this.ReportContainer.Panel1.Controls.Add(this.TxtStartDate);
            this.ReportContainer.Panel1.Controls.Add(this.LblStartDate);

            //****TxtEndDate****
            this.TxtEndDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.TxtEndDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TxtEndDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TxtEndDate.Location = new System.Drawing.Point(351, 74);
            this.TxtEndDate.Mask = "0000-00-00";
            this.TxtEndDate.Name = "TxtEndDate";
            this.TxtEndDate.OldValue = null;
            this.TxtEndDate.Size = new System.Drawing.Size(100, 20);
            this.TxtEndDate.TabIndex = 3;
            this.TxtEndDate.Value = resources.GetObject("TxtEndDate.Value");
            //****LblEndDate****
            this.LblEndDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.LblEndDate.Location = new System.Drawing.Point(245, 70);
            this.LblEndDate.Name = "LblEndDate";
            this.LblEndDate.Size = new System.Drawing.Size(100, 28);
            this.LblEndDate.TabIndex = 97;
            this.LblEndDate.Text = "終了日";
            this.LblEndDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LblEndDate.TextStringID = 272;//期間(～)(272)
            //****TxtStartDate****
            this.TxtStartDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.TxtStartDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TxtStartDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TxtStartDate.Location = new System.Drawing.Point(123, 74);
            this.TxtStartDate.Mask = "0000-00-00";
            this.TxtStartDate.Name = "TxtStartDate";
            this.TxtStartDate.OldValue = null;
            this.TxtStartDate.Size = new System.Drawing.Size(100, 20);
            this.TxtStartDate.TabIndex = 2;
            this.TxtStartDate.Value = resources.GetObject("TxtStartDate.Value");
            //****LblStartDate****
            this.LblStartDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.LblStartDate.Location = new System.Drawing.Point(12, 70);
            this.LblStartDate.Name = "LblStartDate";
            this.LblStartDate.Size = new System.Drawing.Size(100, 28);
            this.LblStartDate.TabIndex = 98;
            this.LblStartDate.Text = "開始日";
            this.LblStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblStartDate.TextStringID = 273;//期間(～)(273)

            //****LblCommon****
            this.LblCommon.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.LblCommon.ForeColor = System.Drawing.Color.Blue;
            this.LblCommon.Location = new System.Drawing.Point(151, 38);
            this.LblCommon.Name = "LblCommon";
            this.LblCommon.Size = new System.Drawing.Size(328, 28);
            this.LblCommon.TabIndex = 114;
            this.LblCommon.Text = "";
            this.LblCommon.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblCommon.TextStringID = 1440;
            //****TxtReportType****
            this.TxtReportType.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TxtReportType.CheckTextSearched = false;
            this.TxtReportType.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TxtReportType.InputMask = ">\\NNN-NN-NNNNNN";
            this.TxtReportType.Location = new System.Drawing.Point(123, 42);
            this.TxtReportType.Name = "TxtReportType";
            this.TxtReportType.OldValue = null;
            this.TxtReportType.Size = new System.Drawing.Size(22, 20);
            this.TxtReportType.TabIndex = 1;
            this.TxtReportType.Text = "N";
            this.TxtReportType.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtReportType.Value = "N";
            //****LblReportType****
            this.LblReportType.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.LblReportType.Location = new System.Drawing.Point(12, 38);
            this.LblReportType.Name = "LblReportType";
            this.LblReportType.Size = new System.Drawing.Size(100, 28);
            this.LblReportType.TabIndex = 113;
            this.LblReportType.Text = "事業区分";
            this.LblReportType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblReportType.TextStringID = 464;//事業区分(～)(464)
            //****TxtReportMst****
            this.TxtReportMst.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TxtReportMst.CheckTextSearched = false;
            this.TxtReportMst.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TxtReportMst.Location = new System.Drawing.Point(123, 10);
            this.TxtReportMst.MaxLength = 254;
            this.TxtReportMst.Name = "TxtReportMst";
            this.TxtReportMst.OldValue = null;
            this.TxtReportMst.Size = new System.Drawing.Size(328, 20);
            this.TxtReportMst.TabIndex = 0;
            this.TxtReportMst.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.TxtReportMst.Value = resources.GetObject("TxtReportMst.Value");
            //****LblReportMst****
            this.LblReportMst.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.LblReportMst.Location = new System.Drawing.Point(12, 6);
            this.LblReportMst.Name = "LblReportMst";
            this.LblReportMst.Size = new System.Drawing.Size(100, 28);
            this.LblReportMst.TabIndex = 113;
            this.LblReportMst.Text = "下請番号";
            this.LblReportMst.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblReportMst.TextStringID = 416;//コスト情報(416)

            //****FormReportViewer****
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "Blue>=0";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.Name = "FormKTH04BViewer";
            
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected override void OnShown(EventArgs e)
        {
            // Restores the number last saved under "KTH04"; an empty result is shown as "0" so the
            // query never gets a blank field.
            TxtReportMst.Value = NorvaVel.NorvaVel.GetBuffer("KTH04");
            TxtReportMst.Text = String.IsNullOrEmpty(TxtReportMst.Text) ? "0" : TxtReportMst.Text;
            // The field is filled before base.OnShown runs.
            base.OnShown(e);
        }

        /// <summary>
        /// Sets the default column list, which carries the amount columns; OnMakeReport later
        /// replaces LocalColNames and calls base.OnGenerateColumns directly, bypassing this list.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            //****Dynamic Language Columns****
            DynamicLanguageColumns.Clear();
            // Registers the local and foreign name columns against their interface language, so
            // the base class can pick which one to display.
            DynamicLanguageColumns.Add
                (new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "LOCAL_GROUP_NAME"));
            DynamicLanguageColumns.Add
                (new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "FEIGN_GROUP_NAME"));

            //****Normal Columns****
            LocalColNames = new object[][]
            {
                new object[]{"GROUP_CODE", EZInstance.GetTextString(416/*記番号*/, false) + "\r\n" + EZInstance.GetTextString(313/*コード*/, true), "N", null, false,  60},
                new object[]{"LOCAL_GROUP_NAME", EZInstance.GetTextString(416/*記番号*/, false) + "\r\n" + EZInstance.GetTextString(1184/*名称*/, false) + "\r\n" + EZInstance.GetTextString(622/*ローカル言語名*/, true), "N", null, false, 250},
                new object[]{"FEIGN_GROUP_NAME", EZInstance.GetTextString(416/*記番号*/, false) + "\r\n" + EZInstance.GetTextString(1184/*名称*/, false) + "\r\n" + EZInstance.GetTextString(623/*外国語名*/, true), "N", null, false, 250},

                new object[]{"ISSUE_QUANTITY", EZInstance.GetTextString(21, true), "N", EZInstance.TextNumericFormat.LocalAmount, false, 110},

                new object[]{"PIECE_NET_AMOUNT", EZInstance.GetTextString(1747/*玉単価*/, true), "N", EZInstance.TextNumericFormat.LocalAmount, false, 110},
                new object[]{"COST_AMOUNT", EZInstance.GetTextString(1748/*原価計*/, true), "N", EZInstance.TextNumericFormat.LocalAmount, false, 110},
                new object[]{"COGS_AMOUNT", EZInstance.GetTextString(1749/*売計*/, true), "N", EZInstance.TextNumericFormat.LocalAmount, false, 110},

                new object[]{"PIECE_ICENTIVE_AMOUNT", EZInstance.GetTextString(1955/*出来高一日単価*/, true), "N", EZInstance.TextNumericFormat.LocalAmount, false, 110},
                new object[]{"MOVING_AMOUNT", EZInstance.GetTextString(1956/*出来高移動計*/, true), "N", EZInstance.TextNumericFormat.LocalAmount, false, 110},
                new object[]{"FACILITY_USE_AMOUNT", EZInstance.GetTextString(1957/*出来高フォーク使用料*/, true), "N", EZInstance.TextNumericFormat.LocalAmount, false, 110},
                new object[]{"INCENTIVE_AMOUNT", EZInstance.GetTextString(1958/*出来高加算金額*/, true), "N", EZInstance.TextNumericFormat.LocalAmount, false, 110},

            };

            // Each row here is {field, caption, flag, numeric format, editable, width}; captions
            // join text strings with CRLF to give stacked header lines.
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            //**Base**
            NorvaVel.NorvaVel.SetBuffer("KTH04", TxtReportMst.Text);
            // When either date is not a DateTime the method stops after saving the buffer, so
            // LocalTable, the columns and DateTimeString keep their previous values.
            if (!(TxtStartDate.Value is DateTime) || !(TxtEndDate.Value is DateTime))
            {
                return;
            }
            // Storing the dates in EZInstance makes them the starting period for the next viewer
            // the constructor opens.
            EZInstance.StartWorkingDate = (DateTime)TxtStartDate.Value;
            EZInstance.EndWorkingDate = (DateTime)TxtEndDate.Value;

            //**Query**
            DataTable dt;
            ReportDataAccess query;

            //**info**
            DateTimeString = EZInstance.GetReportString(273/*期間(～)*/) + "\n" + string.Format("{0:yyyy/MM/dd}", TxtStartDate.Value) +
                        "\n" +  EZInstance.GetReportString(1322/*～*/) + "\n" + string.Format("{0:yyyy/MM/dd}", TxtEndDate.Value);

            //***Create Dynamic Table and Bind to DataGridView 
            dt = new DataTable();
            // DateTimeString, set just above, holds four newline-separated lines: a label, the
            // start date as yyyy/MM/dd, a separator label and the end date. OnPrint uses it as its
            // date textbox.
            query = new ReportDataAccess();
            // KTH04_Get returns the report rows and fills dt through ref with one row per dynamic
            // column, giving COL_NO, GROUP_CODE and the two name fields.
            LocalTable = query.KTH04_Get(EZInstance.Subsidiaries, TxtStartDate.Value, TxtEndDate.Value, TxtReportMst.Value, TxtReportType.Value, EZInstance.DefLanguage, ref dt);
            LocalFieldTable = dt;
            //***Create Dynamic Column for DataGridView***
            LocalColNames = new object[][]
            {
                //LocalColNamesの初期化
                new object[]{"GROUP_CODE", EZInstance.GetTextString(416/*記番号*/, false) + "\r\n" + EZInstance.GetTextString(313/*コード*/, true), "N", null, false, 60},
                new object[]{"LOCAL_GROUP_NAME", EZInstance.GetTextString(416/*記番号*/, false) + "\r\n" + EZInstance.GetTextString(1184/*名称*/, false) + "\r\n" + EZInstance.GetTextString(622/*ローカル言語名*/, true), "N", null, false, 250},
                new object[]{"FEIGN_GROUP_NAME", EZInstance.GetTextString(416/*記番号*/, false) + "\r\n" + EZInstance.GetTextString(1184/*名称*/, false) + "\r\n" + EZInstance.GetTextString(623/*外国語名*/, true), "N", null, false, 250},
                new object[]{"ISSUE_QUANTITY", EZInstance.GetTextString(21, true), "N", EZInstance.TextNumericFormat.LocalAmount, false, 110},
            };

            // Each field row adds a grid column named by its COL_NO, captioned with text 1936 over
            // its GROUP_CODE. The same COL_NO is the Totals key OnPrint uses, which keeps grid and
            // print columns matched.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string o_strColumn_Name = dt.Rows[i]["COL_NO"].ToString();
                string o_strColumn_Caption = dt.Rows[i]["GROUP_CODE"].ToString();
                LocalColNames = PublicClass.InsertArray(LocalColNames,
                    new Object[] {
                o_strColumn_Name/*列名*/, EZInstance.GetTextString(1936, false) + "\r\n" + o_strColumn_Caption/*列見出し*/, "N",
                EZInstance.TextNumericFormat.LocalAmount/*書式*/,false/*編集可能*/, 110 });
            }

            // The base method is called here rather than this class's override, so the dynamic
            // list just built is kept.
            base.OnGenerateColumns();
            
            //****Maintain Universal Base Data****
            base.OnMakeReport();
        }

        protected override void OnPrint(bool pb_Printed)
        {
            //***Create Dynamic Report with Dynamic Title (Method 3 Implicit Table)***//
            DynamicReportClass function = new DynamicReportClass(DynamicReportClass.ReportPaperSizeEnum.A4Landscape, ReportTitle.ToUpper(), ReportSerial, LocalTable, DataGridBrowser, "StandardHeader");

            //***Create Dynamic DateTime Textbox***
            function.CreateDateTimeTextbox(DateTimeString);

            //***Row1 : Static || Dynamic Textbox + Dynamic Columns***//
            function.HeaderBand.Height = 2;
            // The first page header has two rows. The 0.5-high textbox at x 0 to 8.31 sits over
            // the code column (width 1.2) and the name column (x 1.2, width 7.11), which together
            // end at 8.31.
            function.CreateHeaderTextbox(EZInstance.GetReportString(416), 0, 0, 8.31, 0.5);
            function.CreateColumn(EZInstance.GetReportString(313/*コード*/), "GROUP_CODE", "Left", 0, 0.5, 1.2, 1, StiTextHorAlignment.Left, null);
            function.CreateColumn(EZInstance.GetReportString(1184/*名称*/), "GROUP_NAME", EZInstance.MergeReportString(true, "LOCAL_GROUP_NAME", "FEIGN_GROUP_NAME"), 1.2, 0.5, 7.11, 1, StiTextHorAlignment.Left, null);
            
            // The quantity column is 1.5 high, spanning both header rows, and ends at 11.08, where
            // the grouped columns begin.
            function.CreateColumn(EZInstance.GetReportString(21), "ISSUE_QUANTITY", "Right", 8.31, 0, 2.77, 1.5, StiTextHorAlignment.Right, function.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));
            // The group heading covers 16.62 = 6 × 2.77, exactly the six field columns placed on
            // the first page.
            function.CreateHeaderTextbox(EZInstance.GetReportString(1746/*玉数*/), 11.08, 0, 16.62, 0.5);
            
            function.PrintCreator(2.0, false);
            function.PrintChiefAccountant(17.7, false);

            //***Row2 : Static || Dynamic Textbox + Dynamic Columns***//
            int index = -1;
            // Rows 0 to 5 go on the first page at x 11.08 + i × 2.77. Row 5, for example, sits at
            // 24.93 and ends at 27.70; every later row goes onto continuation pages.
            for (int i = 0; i < LocalFieldTable.Rows.Count; i++)
            {
                if (i < 6)
                {
                    function.CreateColumn(EZInstance.MergeReportString(LocalFieldTable.Rows[i]["LOCAL_GROUP_NAME"].ToString(), LocalFieldTable.Rows[i]["FEIGN_GROUP_NAME"].ToString())
                        , (i + 2).ToString()
                        , "%Val(Totals[\"" + LocalFieldTable.Rows[i]["COL_NO"].ToString() + "\"])"
                        , 11.08 + (i * 2.77), 0.5, 2.77, 1
                        , StiTextHorAlignment.Right, function.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));
                }
                else
                {
                    // index -1 means no continuation page is open, so a new landscape page with
                    // the same header height is started first.
                    if (index == -1)
                    {
                        function.CreateReportPage(DynamicReportClass.ReportPaperSizeEnum.A4Landscape);
                        function.HeaderBand.Height = 2;
                    }

                    index++;
                    // Continuation columns start at x 0 and step by 2.77 per index.
                    function.CreateColumn(EZInstance.MergeReportString(LocalFieldTable.Rows[i]["LOCAL_GROUP_NAME"].ToString(), LocalFieldTable.Rows[i]["FEIGN_GROUP_NAME"].ToString())
                        , (i + 2).ToString()
                        , "%Val(Totals[\"" + LocalFieldTable.Rows[i]["COL_NO"].ToString() + "\"])"
                        , (index * 2.77), 0.5, 2.77, 1
                        , StiTextHorAlignment.Right, function.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));

                    // A page closes after ten columns (index 9) or at the last row, and its
                    // heading spans (index + 1) × 2.77. With 8 rows, rows 6 and 7 get index 0 and
                    // 1, so the heading is 5.54 wide. Resetting to -1 opens a fresh page for the
                    // next row.
                    if (index == 9 || i == (LocalFieldTable.Rows.Count-1))
                    {
                        function.CreateHeaderTextbox(EZInstance.GetReportString(1746/*玉数*/), 0, 0, (index + 1) * 2.77, 0.5);
                        
                        index = -1;
                    }
                }
            }

            //***Run Saved Standard Layout or Runtime Designer***
            StimulRuntimeReport = function.DynamicReport;
            // The built report is handed over through StimulRuntimeReport before OnPrintRuntime
            // runs.
            OnPrintRuntime(pb_Printed);
        }
    }
}
