/*
 * Shows a report whose rows carry SumAccountCode and ContraAccountCode, followed by a varying set
 * of amount columns, one for each row of a field table returned with the data. The constructor
 * fills three date boxes from the shared EZInstance working dates. OnMakeReport writes two of
 * those dates back, queries with the dates and the number in textNumeric1, and rebuilds the grid
 * columns from the returned field table. OnPrint reads that same field table to build a Stimulsoft
 * layout, so it depends on OnMakeReport having run first.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// Report viewer whose amount columns are decided by the data, not fixed at design time.
    /// </summary>
    public class FormKQT02TViewer : FormReportViewer
    {
        private System.ComponentModel.IContainer components;
        private TextDate FromDate;
        private LabelControl FromDateLabel;
        private TextDate ToDate;
        private LabelControl ToDateLabel;
        private TextDate ReportDate;
        private LabelControl ReportDateLabel;
        /// <summary>
        /// Its Value goes to KQT02_Get between ToDate and the language; the designer sets it to 1.
        /// </summary>
        private TextNumeric textNumeric1;
        private LabelControl labelControl1;

        public FormKQT02TViewer()
        {
            InitializeComponent();

            // OnMakeReport writes these shared dates back, so a viewer opened later starts from
            // the dates last reported.
            ReportDate.Value = EZInstance.StartWorkingDate;
            FromDate.Value = EZInstance.EndWorkingDate;
            // ToDate starts on 1 January of the year before the report date: a report date in year
            // Y gives 01/01/(Y-1).
            ToDate.Value = new DateTime(((DateTime)ReportDate.Value).Year - 1, 1, 1);
        }

        /// <summary>
        /// Tao column
        /// </summary>
        protected override void OnGenerateColumns()
        {
            DynamicLanguageColumns.Clear();

            // Maps SumAccountLocalName to the local language and SumAccountEnglishName to the
            // foreign language.
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "SumAccountLocalName"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "SumAccountEnglishName"));

            // Each entry holds the column name, a caption whose segments are joined by " | ", a
            // style name, a numeric format (null for text), a flag and a width; OnMakeReport swaps
            // the last two entries for one column per field.
            LocalColNames = new object[][]
            {
                new object[] { "SumAccountLocalName", EZInstance.GetTextString(1350, false) +" | "+ EZInstance.GetTextString(1387, false) +" | " + EZInstance.GetTextString(622), "ReadOnly2", null, false,  250 },
                new object[] { "SumAccountEnglishName", EZInstance.GetTextString(1350, false) +" | "+ EZInstance.GetTextString(1387, false) +" | " + EZInstance.GetTextString(623), "ReadOnly2", null, false,  250 },
                new object[] { "SumAccountCode", EZInstance.GetTextString(1350, false) +" | "+ EZInstance.GetTextString(559), "ReadOnly2", null, false,  60 },
                new object[] { "ContraAccountCode", EZInstance.GetTextString(1351), "ReadOnly2", null, false,  60 },
                new object[] { "EndingAmount", EZInstance.GetTextString(464, false) +" | "+ EZInstance.GetTextString(1354), "ReadOnly",  EZInstance.TextNumericFormat.LocalAmount, false, 110 },
                new object[] { "PaymentAmount", EZInstance.GetTextString(464, false) +" | "+ EZInstance.GetTextString(1355), "ReadOnly",  EZInstance.TextNumericFormat.LocalAmount, false, 110 }
            };

            base.OnGenerateColumns();
        }

        /// <summary>
        /// Tao report trong table
        /// </summary>
        protected override void OnMakeReport()
        {
            // Clamps ToDate so it is never later than ReportDate.
            if ((DateTime)ToDate.Value > (DateTime)ReportDate.Value)
                ToDate.Value = ReportDate.Value;
            //Thiet lap ngay hien tai cho chuong tring
            EZInstance.StartWorkingDate = (DateTime)ReportDate.Value;
            // Writing these shared dates before the query is what the constructor reads the next
            // time a viewer opens.
            EZInstance.EndWorkingDate = (DateTime)FromDate.Value;
            // Ngay dien trong Report
            DateTimeString = EZInstance.GetReportString(273) + "  " + String.Format("{0:dd/MM/yyyy}", ReportDate.Value) + "  " + EZInstance.GetReportString(1322) + "  " + String.Format("{0:dd/MM/yyyy}", FromDate.Value);
            // KQT02_Get fills this through ref with one row per amount field, and its "Ma" column
            // names each field.
            DataTable LocalFields = new DataTable();
            // Doi tuong truy van
            NorvaVel.ReportDataAccess grd = new NorvaVel.ReportDataAccess();
            LocalTable = grd.KQT02_Get(EZInstance.Subsidiaries, ReportDate.Value, FromDate.Value, ToDate.Value, textNumeric1.Value, EZInstance.DefLanguage, ref LocalFields);
            // Kept in LocalFieldTable so OnPrint lays out exactly the fields the grid shows.
            LocalFieldTable = LocalFields;
            // 4 cot co dinh
            LocalColNames = new object[][]
            {
                new object[] { "SumAccountLocalName", EZInstance.GetTextString(1350, false) +" | "+ EZInstance.GetTextString(1387, false) +" | " + EZInstance.GetTextString(622), "ReadOnly2", null, false,  250 },
                new object[] { "SumAccountEnglishName", EZInstance.GetTextString(1350, false) +" | "+ EZInstance.GetTextString(1387, false) +" | " + EZInstance.GetTextString(623), "ReadOnly2", null, false,  250 },
                new object[] { "SumAccountCode", EZInstance.GetTextString(1350, false) +" | "+ EZInstance.GetTextString(559), "ReadOnly2", null, false,  60 },
                new object[] { "ContraAccountCode", EZInstance.GetTextString(1351), "ReadOnly2", null, false,  60 }
            };
            // lap cac Object den ma o the o Sub de lap cot
            for (int nRow = 0;nRow < LocalFields.Rows.Count;nRow++)
            {
                string Sub = LocalFields.Rows[nRow]["Ma"].ToString();
                // Appends one amount column per field, named by its Ma value and captioned with
                // text 464 plus its 1-based position; three field rows give 4 + 3 = 7 columns
                // ending "| 1", "| 2", "| 3".
                LocalColNames = PublicClass.InsertArray(LocalColNames, new object[] { Sub, EZInstance.GetTextString(464, false) + " | " + (nRow + 1), "ReadOnly", EZInstance.TextNumericFormat.LocalAmount, false, 110 });
            }
            // Calls the base directly rather than this class's override, so the static six-column
            // list does not replace the dynamic one; columns must exist before base.OnMakeReport
            // fills the grid.
            base.OnGenerateColumns();
            base.OnMakeReport();
        }

        /// <summary>
        /// Khai bao Formlist
        /// </summary>
        protected override void OnDeclare()
        {
            base.OnDeclare();
            // After the base declaration, the lister form is opened without blocking this viewer.
            FormKQT02Lister F = new FormKQT02Lister();
            F.Show();
        }

        /// <summary>
        /// In ra may
        /// </summary>
        protected override void OnPrint(Boolean pb_Printed)
        {
            DynamicReportClass StimulsoftRPT;
            Double dPaperMaxX = 0;
            // The field count decides orientation, scaling and whether extra pages are needed.
            Int32 nCol = LocalFieldTable.Rows.Count;
            // Up to two fields fit a portrait page of usable width 19; three or more switch to
            // landscape at 27.7.
            if (nCol <= 2)
            {
                StimulsoftRPT = new DynamicReportClass(DynamicReportClass.ReportPaperSizeEnum.A4Portrait, ReportTitle.ToUpper(), ReportSerial, LocalTable, DataGridBrowser, "KQT02");
                dPaperMaxX = 19;
            }
            else
            {
                StimulsoftRPT = new DynamicReportClass(DynamicReportClass.ReportPaperSizeEnum.A4Landscape, ReportTitle.ToUpper(), ReportSerial, LocalTable, DataGridBrowser, "KQT02");
                dPaperMaxX = 27.7;
            }
            StimulsoftRPT.CreateDateTimeTextbox(DateTimeString);
            Double dWidth = 0;

            Double dOffset = 0;
            Double ColWidth = 2.6;
            Double dRatio = 1;
            // dRatio stretches the fixed widths 9 + 1 + 1.2 = 11.2, plus the EndingAmount column
            // and nCol field columns, to the paper width: nCol = 1 gives 19 / (11.2 + 2.6 × 2) =
            // 19 / 16.4 ≈ 1.159, and nCol = 2 gives exactly 1.
            if (nCol <= 2)
            {
                ColWidth = 2.6;
                dRatio = (dPaperMaxX / (11.2 + ColWidth * (nCol + 1)));
            }
            else
            {
                ColWidth = 2.36;
                // With 3 to 6 fields the same scaling uses 2.36 (nCol = 6: 27.7 / 27.72 ≈ 0.999);
                // from 7 fields on the ratio stays 1, because only six fit on the first page.
                if (nCol < 7) dRatio = (dPaperMaxX / (11.2 + ColWidth * (nCol + 1)));
            }
            // Ten Report
            StimulsoftRPT.HeaderBand.Height = 1.5;
            // Every width is scaled and rounded to two decimals, and dOffset adds each one up to
            // give the next column's x position.
            dWidth = Math.Round(9 * dRatio, 2);
            StimulsoftRPT.CreateColumn(EZInstance.GetReportString(1350), "SumAccountLocalName", EZInstance.MergeReportString(true, "LocalTitle", "ForeignTitle"), dOffset, 0.0, dWidth, 1, Stimulsoft.Base.Drawing.StiTextHorAlignment.Left);
            dOffset += dWidth;
            dWidth = Math.Round(1 * dRatio, 2);
            StimulsoftRPT.CreateColumn(EZInstance.GetReportString(559), "SumAccountCode", "SumAccountCode", dOffset, 0, dWidth, 1);
            dOffset += dWidth;
            dWidth = Math.Round(1.2 * dRatio, 2);
            StimulsoftRPT.CreateColumn(EZInstance.GetReportString(1351), "ContraAccountCode", "ContraAccountCode", dOffset, 0, dWidth, 1);
            dOffset += dWidth;
            dWidth = Math.Round(ColWidth * dRatio, 2);
            StimulsoftRPT.CreateColumn(EZInstance.GetReportString(21), "EndingAmount", "EndingAmount", dOffset, 0, dWidth, 1, Stimulsoft.Base.Drawing.StiTextHorAlignment.Right, StimulsoftRPT.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));
            dOffset += dWidth;
            // A header box spans from the current offset to the right edge at height 0.5, and the
            // field columns below it start at y 0.5.
            StimulsoftRPT.CreateHeaderTextbox(EZInstance.GetReportString(1738), dOffset, 0, dPaperMaxX - dOffset, 0.5);
            // Signature blocks are placed at positions that match the chosen orientation.
            if (LocalFieldTable.Rows.Count <= 2)
            {
                StimulsoftRPT.PrintDirector(11, true);
                StimulsoftRPT.PrintCreator();
                StimulsoftRPT.PrintChiefAccountant(5.5);
            }
            else
            {
                StimulsoftRPT.PrintCreator();
                StimulsoftRPT.PrintChiefAccountant(9.85);
                StimulsoftRPT.PrintDirector(19.7, true);
            }
            // Tao column cho tung field ngang
            int nSubRow = -1;
            for (int nSubCol = 0;nSubCol < LocalFieldTable.Rows.Count;nSubCol++)
            {
                // The first two fields (portrait) or six fields (landscape) go on page one, after
                // EndingAmount.
                if ((LocalFieldTable.Rows.Count <= 2 && nSubCol < 2) || (LocalFieldTable.Rows.Count > 2 && nSubCol < 6))
                {
                    // The last field placed on page one takes all remaining width, so the row ends
                    // flush with the paper edge: index 1 in portrait, index 5 in landscape, or the
                    // final field if there are fewer.
                    if (nSubCol != (LocalFieldTable.Rows.Count - 1) && (LocalFieldTable.Rows.Count > 2 || nSubCol != 1) && (LocalFieldTable.Rows.Count <= 2 || nSubCol != 5))
                        dWidth = Math.Round(ColWidth * dRatio, 2);
                    else
                        dWidth = (dPaperMaxX - dOffset);
                    // The caption is the 1-based field number, and the field's Ma value is passed
                    // wrapped in angle brackets.
                    StimulsoftRPT.CreateColumn((nSubCol + 1).ToString(), (nSubCol + 2).ToString(), "<" + LocalFieldTable.Rows[nSubCol]["Ma"].ToString() + ">", dOffset, 0.5, dWidth, 0.5, Stimulsoft.Base.Drawing.StiTextHorAlignment.Right, StimulsoftRPT.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));
                    dOffset += dWidth;
                }
                else
                {
                    if (nSubRow == -1)
                    {
                        // A new landscape page is started for each group of overflow fields.
                        StimulsoftRPT.CreateReportPage(DynamicReportClass.ReportPaperSizeEnum.A4Landscape);
                        StimulsoftRPT.HeaderBand.Height = 1.5;
                    }
                    nSubRow += 1;
                    // Overflow columns have a fixed width of 2.77 at x = slot × 2.77, so ten of
                    // them fill the 27.7 width.
                    StimulsoftRPT.CreateColumn((nSubCol + 1).ToString(), (nSubCol + 2).ToString(), "<" + LocalFieldTable.Rows[nSubCol]["Ma"].ToString() + ">", nSubRow * 2.77, 0.5, 2.77, 0.5, Stimulsoft.Base.Drawing.StiTextHorAlignment.Right, StimulsoftRPT.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));
                    // The page closes after its tenth column or the last field, and its header
                    // spans exactly the columns placed: three columns give a width of 8.31.
                    if (nSubRow == 9 || nSubCol == (LocalFieldTable.Rows.Count - 1))
                    {
                        StimulsoftRPT.CreateHeaderTextbox(EZInstance.GetReportString(1738), 0, 0, (nSubRow + 1) * 2.77, 0.5);
                        nSubRow = -1;
                    }
                }
            }
            // Hands the finished layout to the base class and passes pb_Printed on.
            StimulRuntimeReport = StimulsoftRPT.DynamicReport;
            OnPrintRuntime(pb_Printed);
        }

        /// <summary>
        /// Free up Resources
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        #region ZONE DESINGER CODE 
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKQT02TViewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            this.FromDate = new RALNOBEX.Controls.TextDate();
            this.FromDateLabel = new RALNOBEX.Controls.LabelControl();
            this.ToDate = new RALNOBEX.Controls.TextDate();
            this.ToDateLabel = new RALNOBEX.Controls.LabelControl();
            this.ReportDate = new RALNOBEX.Controls.TextDate();
            this.ReportDateLabel = new RALNOBEX.Controls.LabelControl();
            this.textNumeric1 = new RALNOBEX.Controls.TextNumeric();
            this.labelControl1 = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.textNumeric1);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl1);
            this.ReportContainer.Panel1.Controls.Add(this.ReportDate);
            this.ReportContainer.Panel1.Controls.Add(this.ReportDateLabel);
            this.ReportContainer.Panel1.Controls.Add(this.FromDate);
            this.ReportContainer.Panel1.Controls.Add(this.FromDateLabel);
            this.ReportContainer.Panel1.Controls.Add(this.ToDate);
            this.ReportContainer.Panel1.Controls.Add(this.ToDateLabel);
            // 			
            // FromDate
            // 			
            this.FromDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.FromDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.FromDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.FromDate.Location = new System.Drawing.Point(129, 42);
            this.FromDate.Mask = "##/##/####";
            this.FromDate.Name = "FromDate";
            this.FromDate.OldValue = null;
            this.FromDate.Size = new System.Drawing.Size(100, 20);
            this.FromDate.TabIndex = 1;
            this.FromDate.Value = resources.GetObject("FromDate.Value");
            // 
            // FromDateLabel
            // 
            this.FromDateLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.FromDateLabel.Location = new System.Drawing.Point(12, 38);
            this.FromDateLabel.Name = "FromDateLabel";
            this.FromDateLabel.Size = new System.Drawing.Size(100, 28);
            this.FromDateLabel.TabIndex = 97;
            this.FromDateLabel.Text = "Từ ngày";
            this.FromDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.FromDateLabel.TextStringID = 272;
            // 			
            // ToDate
            // 			
            this.ToDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.ToDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ToDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.ToDate.Location = new System.Drawing.Point(129, 74);
            this.ToDate.Mask = "##/##/####";
            this.ToDate.Name = "ToDate";
            this.ToDate.OldValue = null;
            this.ToDate.Size = new System.Drawing.Size(100, 20);
            this.ToDate.TabIndex = 2;
            this.ToDate.Value = resources.GetObject("ToDate.Value");
            // 
            // ToDateLabel
            // 
            this.ToDateLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ToDateLabel.Location = new System.Drawing.Point(12, 70);
            this.ToDateLabel.Name = "ToDateLabel";
            this.ToDateLabel.Size = new System.Drawing.Size(100, 28);
            this.ToDateLabel.TabIndex = 98;
            this.ToDateLabel.Text = "Đến ngày";
            this.ToDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ToDateLabel.TextStringID = 670;
            // 			
            // ReportDate
            // 			
            this.ReportDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.ReportDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ReportDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.ReportDate.Location = new System.Drawing.Point(129, 10);
            this.ReportDate.Mask = "##/##/####";
            this.ReportDate.Name = "ReportDate";
            this.ReportDate.OldValue = null;
            this.ReportDate.Size = new System.Drawing.Size(100, 20);
            this.ReportDate.TabIndex = 0;
            this.ReportDate.Value = resources.GetObject("ReportDate.Value");
            // 
            // ReportDateLabel
            // 
            this.ReportDateLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ReportDateLabel.Location = new System.Drawing.Point(12, 6);
            this.ReportDateLabel.Name = "ReportDateLabel";
            this.ReportDateLabel.Size = new System.Drawing.Size(100, 28);
            this.ReportDateLabel.TabIndex = 100;
            this.ReportDateLabel.Text = "Ngày báo cáo";
            this.ReportDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ReportDateLabel.TextStringID = 273;
            // 
            // textNumeric1
            // 
            this.textNumeric1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textNumeric1.Location = new System.Drawing.Point(402, 74);
            this.textNumeric1.Name = "digitTextBox";
            this.textNumeric1.NumericValue = new decimal(new int[] {1, 0, 0, 0});
            this.textNumeric1.OldValue = null;
            this.textNumeric1.Size = new System.Drawing.Size(40, 20);
            this.textNumeric1.TabIndex = 3;
            this.textNumeric1.Text = "3";
            this.textNumeric1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textNumeric1.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.IntNumber;
            this.textNumeric1.Value = new decimal(new int[] {1, 0, 0, 0});
            // 
            // labelControl1
            // 
            this.labelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl1.Location = new System.Drawing.Point(296, 70);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(100, 28);
            this.labelControl1.TabIndex = 103;
            this.labelControl1.Text = "Cấp Cha 勤";
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl1.TextStringID = 1596;
            // 
            // FormKQT02TViewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "?";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.Name = "FormKQT02TViewer";
            this.UserLastKey = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.ShiftKey) 
                        | System.Windows.Forms.Keys.Alt)));
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
