/*
 * Shows a report form that gathers a date range, two list texts and four lookup codes, then loads
 * a result table and a table of extra columns through ReportDataAccess.KCT11_Get. The results are
 * shown as grid columns and can be printed as a landscape report. OnShown restores the two list
 * texts from the NorvaVel buffer, and OnMakeReport writes them back, updates the global working
 * dates and rebuilds the columns. OnPrint lays out the printed report from LocalTable and
 * LocalFieldTable. It sets m_SCell1 and m_W1, which the BeforePrint handler later reads while the
 * compiled report renders.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using NorvaVel;
using RALNOBEX.Controls;
using static RALNOBEX.PublicClass;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;

namespace RALNOBEX.ReportForms
{
    public class FormKCT11Viewer : FormReportViewer
    {
        private IContainer components;
        /// <summary>
        /// Left position of the Ten_Tk print column, set in OnPrint and used by stiText_BeforePrint
        /// as the base for its shift.
        /// </summary>
        private double m_SCell1;
        /// <summary>
        /// Width of the Ten_Tk print column, set next to m_SCell1 and shrunk by the same amount in
        /// stiText_BeforePrint.
        /// </summary>
        private double m_W1;

        private TextDate Text_Ngay_Ct2;
        private LabelControl lblNgay_Ct2;
        private TextDate Text_Ngay_Ct1;
        private LabelControl lblNgay_Ct1;
        /// <summary>
        /// Text_Ky_Hieu and Text_Ma_Ct hold the two list texts, taken from ps_Tk_No_List and
        /// ps_Tk_Co_List and buffered under the keys KCT11_TK_No_List and KCT11_TK_Co_List.
        /// </summary>
        private TextControl Text_Ky_Hieu;
        private LabelControl lblMa_Ct;
        private TextControl Text_Ma_Ct;
        /// <summary>
        /// The _0 boxes are disabled, borderless display fields; each matching TextSearch points to
        /// one through TextDisplay.
        /// </summary>
        private TextControl Text_Ma_Bp_0;
        private TextControl Text_Ma_Hd_0;
        private TextControl Text_Ma_Dt_0;
        private TextSearch Text_Ma_Bp;
        private LabelControl lblSo;
        private TextSearch Text_Ma_Hd;
        private TextSearch Text_Ma_Dt;
        private LabelControl lblMa_Fil;
        private LabelControl lblTk;
        private TextControl Text_Ma_Km_0;
        private TextSearch Text_Ma_Km;
        private LabelControl lblContract;
        private LabelControl lblAccounting;

        /// <summary>
        /// Seeds the date range from the global working dates and does not load data; loading waits
        /// for OnMakeReport.
        /// </summary>
        public FormKCT11Viewer()
        {
            InitializeComponent();

            Text_Ngay_Ct1.Value = EZInstance.StartWorkingDate;
            Text_Ngay_Ct2.Value = EZInstance.EndWorkingDate;
        }

        /// <summary>
        /// Fills every filter from the arguments and then builds the report at once. OnMakeReport
        /// saves the two list texts to the buffer, so when OnShown later reads the buffer it gets
        /// these same values back.
        /// </summary>
        public FormKCT11Viewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Bp, object ps_Ma_Hd, object ps_Ma_Dt0, object ps_Ma_Km, object ps_Tk_No_List, object ps_Tk_Co_List)
        {
            InitializeComponent();

            Text_Ngay_Ct1.Value = pd_Ngay_Ct1;
            Text_Ngay_Ct2.Value = pd_Ngay_Ct2;

            Text_Ma_Bp.Value = ps_Ma_Bp;
            Text_Ma_Hd.Value = ps_Ma_Hd;
            Text_Ma_Dt.Value = ps_Ma_Dt0;
            Text_Ma_Km.Value = ps_Ma_Km;

            Text_Ky_Hieu.Value = ps_Tk_No_List;
            Text_Ma_Ct.Value = ps_Tk_Co_List;

            // GetFieldData is called after the codes are assigned so each display box shows the
            // name for the new code.
            Text_Ma_Bp_0.Value = Text_Ma_Bp.GetFieldData("Ten_Bp");
            Text_Ma_Hd_0.Value = Text_Ma_Hd.GetFieldData("Ten_Hd");
            Text_Ma_Dt_0.Value = Text_Ma_Dt.GetFieldData("Ten_Dt");
            Text_Ma_Km_0.Value = Text_Ma_Km.GetFieldData("Ten_Km");

            OnMakeReport();
        }

        protected override void OnShown(EventArgs e)
        {
            // Restores the last list texts saved by OnMakeReport, so the form reopens with the
            // previous choice.
            Text_Ky_Hieu.Value = NorvaVel.NorvaVel.GetBuffer("KCT11_TK_No_List");
            Text_Ma_Ct.Value = NorvaVel.NorvaVel.GetBuffer("KCT11_TK_Co_List");

            // If a text is empty, a default list is written into Text before base.OnShown runs.
            Text_Ky_Hieu.Text = string.IsNullOrEmpty(Text_Ky_Hieu.Text) ? "(131,152,157)" : Text_Ky_Hieu.Text;
            Text_Ma_Ct.Text = string.IsNullOrEmpty(Text_Ma_Ct.Text) ? "(33,33)" : Text_Ma_Ct.Text;

            base.OnShown(e);
        }

        /// <summary>
        /// Sets the grid columns used before any data is loaded. Each LocalColNames row holds the
        /// field name, caption, a kind letter, a number format or null, a flag and a size value.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            // Cleared first so repeated calls do not add Ten_Tk and Ten_Tk2 twice.
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "Ten_Tk"));
            DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "Ten_Tk2"));

            LocalColNames = new object[][]
            {
                new object[] 
                {
                    "Ten_Dt", EZInstance.GetTextString(496, true), "C", null, false, 62 
                },
                new object[] 
                {
                    "Ten_Ct", EZInstance.GetTextString(495, false) + "\r\n" + EZInstance.GetTextString(284, true), "C", null, false, 62 
                },
                new object[] 
                {
                    "Ten_Ct2", EZInstance.GetTextString(495, false) + "\r\n" + EZInstance.GetTextString(270, true), "M", null, false, 80 
                },
                new object[] 
                {
                    "Ten_Tk", EZInstance.GetTextString(345, false) + "\r\n" + EZInstance.GetTextString(622, true), "S", null, false, 250 
                },
                new object[] 
                {
                    "Ten_Tk2", EZInstance.GetTextString(345, false) + "\r\n" + EZInstance.GetTextString(623, true), "S", null, false, 250 
                },
                new object[] 
                {
                    "Ps_No", EZInstance.GetTextString(21, true), "N", EZInstance.TextNumericFormat.LocalAmount, false, 110 
                },
            };

            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // Cap nhat gia tri lua chon cac so kt...
            NorvaVel.NorvaVel.SetBuffer("KCT11_TK_No_List", Text_Ky_Hieu.Text);
            // Both list texts are buffered before the date check, so they persist even when no
            // report is built.
            NorvaVel.NorvaVel.SetBuffer("KCT11_TK_Co_List", Text_Ma_Ct.Text);

            // If either date is not a DateTime, nothing is loaded and the current table stays.
            if (!(Text_Ngay_Ct1.Value is DateTime) || !(Text_Ngay_Ct2.Value is DateTime))
            {
                return;
            }
            // Cap nhat lai ngay thang lam viec
            EZInstance.StartWorkingDate = (DateTime)Text_Ngay_Ct1.Value;
            // Writing the dates back means the next viewer opened with the default constructor
            // starts from this range.
            EZInstance.EndWorkingDate = (DateTime)Text_Ngay_Ct2.Value;

            // Chuoi thoi gian thuc hien bao cao...
            this.DateTimeString = "" +
                                  EZInstance.GetReportString(273) + " " + string.Format("{0:" + EZInstance.SystemDateFormat + "}", Text_Ngay_Ct1.Value) +
                                  " " + EZInstance.GetReportString(1322) + " " + string.Format("{0:" + EZInstance.SystemDateFormat + "}", Text_Ngay_Ct2.Value);


            // Tao doi tuong bao cao...
            DataTable vTableResult4 = new DataTable();
            // vTableResult4 is filled by ref with one row per extra amount column and becomes
            // LocalFieldTable.
            var vDataAccess = new ReportDataAccess();

            // Tao quet lai...
            this.LocalTable = vDataAccess.KCT11_Get(EZInstance.Subsidiaries, Text_Ngay_Ct1.Value, Text_Ngay_Ct2.Value, Text_Ky_Hieu.Value, Text_Ma_Ct.Value, Text_Ma_Bp.Value, Text_Ma_Hd.Value, Text_Ma_Dt.Value, Text_Ma_Km.Value, EZInstance.DefLanguage, ref vTableResult4);
            // OnPrint reads LocalFieldTable to place one print column per row.
            this.LocalFieldTable = vTableResult4;

            // Tao cac cot hien thi
            LocalColNames = new object[][]
            {
                new object[] 
                {
                    "Ten_Dt", EZInstance.GetTextString(496, true), "C", null, false, 62 
                },
                new object[] 
                {
                    "Ten_Ct", EZInstance.GetTextString(495, false) + "\r\n" + EZInstance.GetTextString(284, true), "C", null, false, 62 
                },
                new object[] 
                {
                    "Ten_Ct2", EZInstance.GetTextString(495, false) + "\r\n" + EZInstance.GetTextString(270, true), "M", null, false, 80 
                },
                new object[] 
                {
                    "Ten_Tk", EZInstance.GetTextString(345, false) + "\r\n" + EZInstance.GetTextString(622, true), "S", null, false, 250 
                },
                new object[] 
                {
                    "Ten_Tk2", EZInstance.GetTextString(345, false) + "\r\n" + EZInstance.GetTextString(623, true), "S", null, false, 250 
                },
                new object[] 
                {
                    "Ps_No", EZInstance.GetTextString(21, true), "N", EZInstance.TextNumericFormat.LocalAmount, false, 110 
                },
            };

            // Tao cac cot theo tung tai khoan...
            for (int i = 0; i < vTableResult4.Rows.Count; i++)
            {
                // Each row's Ten_Dt value is the field name of a new numeric column, and its
                // second column goes into the caption. With three rows, LocalColNames grows from
                // six entries to nine.
                var vBefore1 = vTableResult4.Rows[i]["Ten_Dt"].ToString();
                var vBefore2 = vTableResult4.Rows[i][1].ToString();

                LocalColNames = PublicClass.InsertArray(LocalColNames, new object[]
                {
                    vBefore1, EZInstance.GetTextString(1936, false) + "\r\n" + vBefore2, "N", EZInstance.TextNumericFormat.LocalAmount, false, 110  
                });
            }

            // The columns are regenerated from the new LocalColNames before base.OnMakeReport uses
            // them with the new LocalTable.
            base.OnGenerateColumns();
            base.OnMakeReport();
        }

        protected override void OnPrint(bool pb_Printed)
        {
            // The printed layout is 27.7 units wide: the fixed columns take 3.2 and the scaled
            // columns share 24.5.
            var vDynamicReport = new DynamicReportClass(DynamicReportClass.ReportPaperSizeEnum.A4Landscape,
                this.ReportTitle.ToUpper(),
                this.ReportSerial,
                this.LocalTable,
                DataGridBrowser,
                "Ten_Dt");

            vDynamicReport.CreateDateTimeTextbox(this.DateTimeString);

            // Adds a header line only for filters with a code, showing the caption, the merged
            // name and the code in brackets.
            if (!string.IsNullOrEmpty(Text_Ma_Bp.Value.ToString()))
            {
                vDynamicReport.CreateDateTimeTextbox(
                    EZInstance.GetReportString(323) + ": " +
                    EZInstance.MergeReportString(Text_Ma_Bp_0.Value, Text_Ma_Bp.GetFieldData("Ten_Bp")) + " (" +
                    Text_Ma_Bp.Value + ")");
            }
            if (!string.IsNullOrEmpty(Text_Ma_Hd.Value.ToString()))
            {
                vDynamicReport.CreateDateTimeTextbox(
                    EZInstance.GetReportString(324) + ": " +
                    EZInstance.MergeReportString(Text_Ma_Hd_0.Value, Text_Ma_Hd.GetFieldData("Ten_Hd")) + " (" +
                    Text_Ma_Hd.Value + ")");
            }
            if (!string.IsNullOrEmpty(Text_Ma_Dt.Value.ToString()))
            {
                vDynamicReport.CreateDateTimeTextbox(
                    EZInstance.GetReportString(325) + ": " +
                    EZInstance.MergeReportString(Text_Ma_Dt_0.Value, Text_Ma_Dt.GetFieldData("Ten_Dt")) + " (" +
                    Text_Ma_Dt.Value + ")");
            }
            if (!string.IsNullOrEmpty(Text_Ma_Km.Value.ToString()))
            {
                vDynamicReport.CreateDateTimeTextbox(
                    EZInstance.GetReportString(363) + ": " +
                    EZInstance.MergeReportString(Text_Ma_Km_0.Value, Text_Ma_Km.GetFieldData("Ten_Km")) + " (" +
                    Text_Ma_Km.Value + ")");
            }

            var vColumnCount = LocalFieldTable.Rows.Count;
            // w is the running left edge, w2 the base width of an amount column, and wc the scale
            // factor, which stays 1 when there are 7 or more extra columns.
            double sCell = 0,
                w = 3.2,
                w2 = 2.1,
                wc = 1;


            if (vColumnCount < 7)
            {
                // Since 1.5 + 6.2 = 7.7, wc stretches Ten_Ct2, Ten_Tk, Ps_No and the extra columns
                // to fill 24.5. For 3 columns, wc = 24.5 / (7.7 + 2.1 × 4) ≈ 1.5217, which gives
                // widths 2.28, 9.43 and 3.20.
                wc = 24.5 / (7.7 + w2 * (vColumnCount + 1));
            }


            vDynamicReport.HeaderBand.Height = 2.5;
            // In the 2.5-high header, full-height columns span 2, while grouped captions sit at
            // 0.5 with height 1.5 under a group title of height 0.5.
            vDynamicReport.CreateColumn(EZInstance.GetReportString(496), "Ten_Dt", "x.Ten_Dt.len", 0, 0, 1.6, 2, vDynamicReport.CreateDateFormat());

            sCell = Math.Round(1.5 * wc, 2);
            w += sCell;
            // The group title spans Ten_Ct (at 1.6, width 1.6) and Ten_Ct2 (at 3.2, width sCell).
            vDynamicReport.CreateHeaderTextbox(EZInstance.GetReportString(495), 1.6, 0, 1.6 + sCell, 0.5);
            vDynamicReport.CreateColumn(EZInstance.GetReportString(284), "Ten_Ct", "x.Ten_Ct.len", 1.6, 0.5, 1.6, 1.5, vDynamicReport.CreateDateFormat());
            vDynamicReport.CreateColumn(EZInstance.GetReportString(270), "Ten_Ct2", "x.Ten_Ct2.len", 3.2, 0.5, sCell, 1.5);


            sCell = Math.Round(6.2 * wc, 2);
            // Saved so the BeforePrint handler can move this column relative to its designed
            // place.
            m_SCell1 = w;
            m_W1 = sCell;
            StiText vStiText = vDynamicReport.CreateColumn(EZInstance.GetReportString(345), "Ten_Tk", EZInstance.MergeReportString(true, "iif(x.Ten_Tk2.lenbyte == 0, len + 1, len)", "0"),
                w, 0, sCell, 2);
            vStiText.Border.Side = StiBorderSides.None;
            w += sCell;
            sCell = Math.Round(w2 * wc, 2);
            vDynamicReport.CreateColumn(EZInstance.GetReportString(291), "Ps_No", "x.Ten_Tk2.lenbyte", w, 0, sCell, 2, StiTextHorAlignment.Right
                , vDynamicReport.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));
            w += sCell;

            // The title over the extra columns takes whatever width remains up to 27.7.
            vDynamicReport.CreateHeaderTextbox(EZInstance.GetReportString(637), w, 0, 27.7 - w, 0.5);

            vDynamicReport.PrintCreator(2, false);
            vDynamicReport.PrintChiefAccountant(17.7, false);

            // k is the column slot on an overflow page, and -1 means the next column must open a
            // new page.
            int k = -1;
            for (int i = 0; i < LocalFieldTable.Rows.Count; i++)
            {
                if (i < 7)
                {
                    // The last column on the first page takes 27.7 - w so the row ends at the page
                    // edge. For 3 columns, w is 24.51 before the last one, so it gets 3.19.
                    sCell = i != vColumnCount - 1 ? Math.Round(w2 * wc, 2) : 27.7 - w;

                    vDynamicReport.CreateColumn(EZInstance.MergeReportString(LocalFieldTable.Rows[i]["Ten_Tk"].ToString(),
                        LocalFieldTable.Rows[i]["Ten_Tk2"].ToString())
                        , (i + 2).ToString(),
                        "x." + LocalFieldTable.Rows[i]["Ten_Dt"] + ".len",
                        w, 0.5, sCell, 1.5, StiTextHorAlignment.Right,
                        vDynamicReport.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));
                    w += sCell;
                }
                else
                {
                    // Columns from the eighth onward go on extra pages, ten per page at 2.77 each,
                    // which also sum to 27.7.
                    if (k == -1)
                    {
                        vDynamicReport.CreateReportPage(DynamicReportClass.ReportPaperSizeEnum.A4Landscape);
                        vDynamicReport.HeaderBand.Height = 2.5;
                    }

                    k++;

                    vDynamicReport.CreateColumn(EZInstance.MergeReportString(LocalFieldTable.Rows[i]["Ten_Tk"].ToString(),
                        LocalFieldTable.Rows[i]["Ten_Tk2"].ToString())
                        , (i + 2).ToString(),
                        "x." + LocalFieldTable.Rows[i]["Ten_Dt"] + ".len",
                        k * 2.77, 0.5, 2.77, 1.5, StiTextHorAlignment.Right,
                        vDynamicReport.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));

                    // After the tenth slot or the final row, a title is placed over the slots used
                    // and k is reset. With 12 columns, the second page holds 5, under a title
                    // 13.85 wide.
                    if (k == 9 || i == LocalFieldTable.Rows.Count - 1)
                    {
                        vDynamicReport.CreateHeaderTextbox(EZInstance.GetReportString(637), 0, 0, (k + 1) * 2.77, 0.5);

                        k = -1;
                    }
                }
            }

            vDynamicReport.DynamicReport.Compile();

            // Chinh sua lai kich co cot
            vStiText = vDynamicReport.DynamicReport.CompiledReport.GetComponentByName(vStiText.Name) as StiText;

            vStiText.BeforePrint += stiText_BeforePrint;

            StimulRuntimeReport = vDynamicReport.DynamicReport;

            OnPrintRuntime(pb_Printed);
        }

        private void stiText_BeforePrint(object sender, EventArgs e)
        {
            ((StiText)sender).Left = m_SCell1 + (((int)((StiText)sender).Report.DataSources[0]["Dtc"] - 1) * 0.3);
            ((StiText)sender).Width = m_W1 - (((int)((StiText)sender).Report.DataSources[0]["Dtc"] - 1) * 0.3);
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose, and only when it was created.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKCT11Viewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            this.Text_Ngay_Ct2 = new RALNOBEX.Controls.TextDate();
            this.lblNgay_Ct2 = new RALNOBEX.Controls.LabelControl();
            this.Text_Ngay_Ct1 = new RALNOBEX.Controls.TextDate();
            this.lblNgay_Ct1 = new RALNOBEX.Controls.LabelControl();
            this.Text_Ma_Ct = new RALNOBEX.Controls.TextControl();
            this.lblMa_Ct = new RALNOBEX.Controls.LabelControl();
            this.Text_Ma_Bp_0 = new RALNOBEX.Controls.TextControl();
            this.Text_Ma_Hd_0 = new RALNOBEX.Controls.TextControl();
            this.Text_Ma_Dt_0 = new RALNOBEX.Controls.TextControl();
            this.Text_Ma_Bp = new RALNOBEX.Controls.TextSearch();
            this.lblSo = new RALNOBEX.Controls.LabelControl();
            this.Text_Ma_Hd = new RALNOBEX.Controls.TextSearch();
            this.Text_Ma_Dt = new RALNOBEX.Controls.TextSearch();
            this.lblMa_Fil = new RALNOBEX.Controls.LabelControl();
            this.lblTk = new RALNOBEX.Controls.LabelControl();
            this.Text_Ma_Km_0 = new RALNOBEX.Controls.TextControl();
            this.Text_Ma_Km = new RALNOBEX.Controls.TextSearch();
            this.lblAccounting = new RALNOBEX.Controls.LabelControl();
            this.Text_Ky_Hieu = new RALNOBEX.Controls.TextControl();
            this.lblContract = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.Text_Ky_Hieu);
            this.ReportContainer.Panel1.Controls.Add(this.lblContract);
            this.ReportContainer.Panel1.Controls.Add(this.Text_Ma_Bp_0);
            this.ReportContainer.Panel1.Controls.Add(this.Text_Ma_Hd_0);
            this.ReportContainer.Panel1.Controls.Add(this.Text_Ma_Km_0);
            this.ReportContainer.Panel1.Controls.Add(this.Text_Ma_Dt_0);
            this.ReportContainer.Panel1.Controls.Add(this.Text_Ma_Bp);
            this.ReportContainer.Panel1.Controls.Add(this.lblSo);
            this.ReportContainer.Panel1.Controls.Add(this.Text_Ma_Hd);
            this.ReportContainer.Panel1.Controls.Add(this.Text_Ma_Km);
            this.ReportContainer.Panel1.Controls.Add(this.lblAccounting);
            this.ReportContainer.Panel1.Controls.Add(this.Text_Ma_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.lblMa_Fil);
            this.ReportContainer.Panel1.Controls.Add(this.lblTk);
            this.ReportContainer.Panel1.Controls.Add(this.Text_Ma_Ct);
            this.ReportContainer.Panel1.Controls.Add(this.lblMa_Ct);
            this.ReportContainer.Panel1.Controls.Add(this.Text_Ngay_Ct2);
            this.ReportContainer.Panel1.Controls.Add(this.lblNgay_Ct2);
            this.ReportContainer.Panel1.Controls.Add(this.Text_Ngay_Ct1);
            this.ReportContainer.Panel1.Controls.Add(this.lblNgay_Ct1);
            // 
            // ReportContainer
            // 
            this.ReportContainer.SplitterDistance = 232;
            // 
            // Text_Ngay_Ct2
            // 
            this.Text_Ngay_Ct2.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.Text_Ngay_Ct2.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.Text_Ngay_Ct2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.Text_Ngay_Ct2.Location = new System.Drawing.Point(351, 203);
            this.Text_Ngay_Ct2.Mask = "##/##/####";
            this.Text_Ngay_Ct2.Name = "Text_Ngay_Ct2";
            this.Text_Ngay_Ct2.OldValue = null;
            this.Text_Ngay_Ct2.Size = new System.Drawing.Size(100, 20);
            this.Text_Ngay_Ct2.TabIndex = 19;
            this.Text_Ngay_Ct2.Value = ((object)(resources.GetObject("Text_Ngay_Ct2.Value")));
            // 
            // lblNgay_Ct2
            // 
            this.lblNgay_Ct2.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.lblNgay_Ct2.Location = new System.Drawing.Point(235, 199);
            this.lblNgay_Ct2.Name = "lblNgay_Ct2";
            this.lblNgay_Ct2.Size = new System.Drawing.Size(110, 28);
            this.lblNgay_Ct2.TabIndex = 18;
            this.lblNgay_Ct2.Text = "Ng_y K.To n ";
            this.lblNgay_Ct2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblNgay_Ct2.TextStringID = 272;
            // 
            // Text_Ngay_Ct1
            // 
            this.Text_Ngay_Ct1.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.Text_Ngay_Ct1.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.Text_Ngay_Ct1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.Text_Ngay_Ct1.Location = new System.Drawing.Point(123, 203);
            this.Text_Ngay_Ct1.Mask = "##/##/####";
            this.Text_Ngay_Ct1.Name = "Text_Ngay_Ct1";
            this.Text_Ngay_Ct1.OldValue = null;
            this.Text_Ngay_Ct1.Size = new System.Drawing.Size(100, 20);
            this.Text_Ngay_Ct1.TabIndex = 17;
            this.Text_Ngay_Ct1.Value = ((object)(resources.GetObject("Text_Ngay_Ct1.Value")));
            // 
            // lblNgay_Ct1
            // 
            this.lblNgay_Ct1.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.lblNgay_Ct1.Location = new System.Drawing.Point(12, 199);
            this.lblNgay_Ct1.Name = "lblNgay_Ct1";
            this.lblNgay_Ct1.Size = new System.Drawing.Size(100, 28);
            this.lblNgay_Ct1.TabIndex = 16;
            this.lblNgay_Ct1.Text = "Ng_y L.miu :";
            this.lblNgay_Ct1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNgay_Ct1.TextStringID = 273;
            // 
            // Text_Ma_Ct
            // 
            this.Text_Ma_Ct.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Text_Ma_Ct.CheckTextSearched = false;
            this.Text_Ma_Ct.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.Text_Ma_Ct.Location = new System.Drawing.Point(123, 42);
            this.Text_Ma_Ct.MaxLength = 254;
            this.Text_Ma_Ct.Name = "Text_Ma_Ct";
            this.Text_Ma_Ct.OldValue = null;
            this.Text_Ma_Ct.Size = new System.Drawing.Size(328, 20);
            this.Text_Ma_Ct.TabIndex = 3;
            this.Text_Ma_Ct.UserTextLength = RALNOBEX.EZInstance.TextControlLength.InvoiceDescription;
            this.Text_Ma_Ct.Value = ((object)(resources.GetObject("Text_Ma_Ct.Value")));
            // 
            // lblMa_Ct
            // 
            this.lblMa_Ct.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.lblMa_Ct.Location = new System.Drawing.Point(12, 38);
            this.lblMa_Ct.Name = "lblMa_Ct";
            this.lblMa_Ct.Size = new System.Drawing.Size(110, 28);
            this.lblMa_Ct.TabIndex = 2;
            this.lblMa_Ct.Text = "T\". i kho n ";
            this.lblMa_Ct.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Ct.TextStringID = 1439;
            // 
            // Text_Ma_Bp_0
            // 
            this.Text_Ma_Bp_0.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Text_Ma_Bp_0.BackColor = System.Drawing.SystemColors.Control;
            this.Text_Ma_Bp_0.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Text_Ma_Bp_0.CheckTextSearched = false;
            this.Text_Ma_Bp_0.Enabled = false;
            this.Text_Ma_Bp_0.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.Text_Ma_Bp_0.ForeColor = System.Drawing.Color.Blue;
            this.Text_Ma_Bp_0.Location = new System.Drawing.Point(229, 79);
            this.Text_Ma_Bp_0.Name = "Text_Ma_Bp_0";
            this.Text_Ma_Bp_0.OldValue = null;
            this.Text_Ma_Bp_0.Size = new System.Drawing.Size(620, 13);
            this.Text_Ma_Bp_0.TabIndex = 6;
            this.Text_Ma_Bp_0.Value = ((object)(resources.GetObject("Text_Ma_Bp_0.Value")));
            // 
            // Text_Ma_Hd_0
            // 
            this.Text_Ma_Hd_0.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Text_Ma_Hd_0.BackColor = System.Drawing.SystemColors.Control;
            this.Text_Ma_Hd_0.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Text_Ma_Hd_0.CheckTextSearched = false;
            this.Text_Ma_Hd_0.Enabled = false;
            this.Text_Ma_Hd_0.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.Text_Ma_Hd_0.ForeColor = System.Drawing.Color.Blue;
            this.Text_Ma_Hd_0.Location = new System.Drawing.Point(229, 111);
            this.Text_Ma_Hd_0.Name = "Text_Ma_Hd_0";
            this.Text_Ma_Hd_0.OldValue = null;
            this.Text_Ma_Hd_0.Size = new System.Drawing.Size(620, 13);
            this.Text_Ma_Hd_0.TabIndex = 9;
            this.Text_Ma_Hd_0.Value = ((object)(resources.GetObject("Text_Ma_Hd_0.Value")));
            // 
            // Text_Ma_Dt_0
            // 
            this.Text_Ma_Dt_0.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Text_Ma_Dt_0.BackColor = System.Drawing.SystemColors.Control;
            this.Text_Ma_Dt_0.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Text_Ma_Dt_0.CheckTextSearched = false;
            this.Text_Ma_Dt_0.Enabled = false;
            this.Text_Ma_Dt_0.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.Text_Ma_Dt_0.ForeColor = System.Drawing.Color.Blue;
            this.Text_Ma_Dt_0.Location = new System.Drawing.Point(229, 143);
            this.Text_Ma_Dt_0.Name = "Text_Ma_Dt_0";
            this.Text_Ma_Dt_0.OldValue = null;
            this.Text_Ma_Dt_0.Size = new System.Drawing.Size(620, 13);
            this.Text_Ma_Dt_0.TabIndex = 12;
            this.Text_Ma_Dt_0.Value = ((object)(resources.GetObject("Text_Ma_Dt_0.Value")));
            // 
            // Text_Ma_Bp
            // 
            this.Text_Ma_Bp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Text_Ma_Bp.CheckTextSearched = false;
            this.Text_Ma_Bp.DisabledForeColor = System.Drawing.Color.Empty;
            this.Text_Ma_Bp.EmptyIsValid = true;
            this.Text_Ma_Bp.FieldDisplay = "Ten_Bp";
            this.Text_Ma_Bp.FieldName = "";
            this.Text_Ma_Bp.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.Text_Ma_Bp.Location = new System.Drawing.Point(123, 75);
            this.Text_Ma_Bp.MaxLength = 32;
            this.Text_Ma_Bp.Name = "Text_Ma_Bp";
            this.Text_Ma_Bp.OldValue = null;
            this.Text_Ma_Bp.Size = new System.Drawing.Size(100, 20);
            this.Text_Ma_Bp.TabIndex = 5;
            this.Text_Ma_Bp.TableName = "sdmbohang";
            this.Text_Ma_Bp.TextDisplay = this.Text_Ma_Bp_0;
            this.Text_Ma_Bp.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.Text_Ma_Bp.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.Text_Ma_Bp.Value = ((object)(resources.GetObject("Text_Ma_Bp.Value")));
            // 
            // lblSo
            // 
            this.lblSo.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.lblSo.Location = new System.Drawing.Point(12, 71);
            this.lblSo.Name = "lblSo";
            this.lblSo.Size = new System.Drawing.Size(100, 28);
            this.lblSo.TabIndex = 4;
            this.lblSo.Text = "Ph n x . I:";
            this.lblSo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSo.TextStringID = 323;
            // 
            // Text_Ma_Hd
            // 
            this.Text_Ma_Hd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Text_Ma_Hd.CheckTextSearched = false;
            this.Text_Ma_Hd.DisabledForeColor = System.Drawing.Color.Empty;
            this.Text_Ma_Hd.EmptyIsValid = true;
            this.Text_Ma_Hd.FieldDisplay = "Ten_Hd";
            this.Text_Ma_Hd.FieldName = "";
            this.Text_Ma_Hd.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.Text_Ma_Hd.Location = new System.Drawing.Point(123, 107);
            this.Text_Ma_Hd.MaxLength = 32;
            this.Text_Ma_Hd.Name = "Text_Ma_Hd";
            this.Text_Ma_Hd.OldValue = null;
            this.Text_Ma_Hd.Size = new System.Drawing.Size(100, 20);
            this.Text_Ma_Hd.TabIndex = 8;
            this.Text_Ma_Hd.TableName = "sdmdonhang";
            this.Text_Ma_Hd.TextDisplay = this.Text_Ma_Hd_0;
            this.Text_Ma_Hd.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.Text_Ma_Hd.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.Text_Ma_Hd.Value = ((object)(resources.GetObject("Text_Ma_Hd.Value")));
            // 
            // Text_Ma_Dt
            // 
            this.Text_Ma_Dt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Text_Ma_Dt.CheckTextSearched = false;
            this.Text_Ma_Dt.DisabledForeColor = System.Drawing.Color.Empty;
            this.Text_Ma_Dt.EmptyIsValid = true;
            this.Text_Ma_Dt.FieldDisplay = "Ten_Dt";
            this.Text_Ma_Dt.FieldName = "";
            this.Text_Ma_Dt.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.Text_Ma_Dt.Location = new System.Drawing.Point(123, 139);
            this.Text_Ma_Dt.MaxLength = 32;
            this.Text_Ma_Dt.Name = "Text_Ma_Dt";
            this.Text_Ma_Dt.OldValue = null;
            this.Text_Ma_Dt.Size = new System.Drawing.Size(100, 20);
            this.Text_Ma_Dt.TabIndex = 11;
            this.Text_Ma_Dt.TableName = "sdmdthammyeu";
            this.Text_Ma_Dt.TextDisplay = this.Text_Ma_Dt_0;
            this.Text_Ma_Dt.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.Text_Ma_Dt.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.Text_Ma_Dt.Value = ((object)(resources.GetObject("Text_Ma_Dt.Value")));
            // 
            // lblMa_Fil
            // 
            this.lblMa_Fil.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.lblMa_Fil.Location = new System.Drawing.Point(12, 135);
            this.lblMa_Fil.Name = "lblMa_Fil";
            this.lblMa_Fil.Size = new System.Drawing.Size(100, 28);
            this.lblMa_Fil.TabIndex = 10;
            this.lblMa_Fil.Text = "Ng i mua :";
            this.lblMa_Fil.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Fil.TextStringID = 325;
            // 
            // lblTk
            // 
            this.lblTk.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.lblTk.Location = new System.Drawing.Point(12, 103);
            this.lblTk.Name = "lblTk";
            this.lblTk.Size = new System.Drawing.Size(100, 28);
            this.lblTk.TabIndex = 7;
            this.lblTk.Text = "H p  ng  n h :";
            this.lblTk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTk.TextStringID = 324;
            // 
            // Text_Ma_Km_0
            // 
            this.Text_Ma_Km_0.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Text_Ma_Km_0.BackColor = System.Drawing.SystemColors.Control;
            this.Text_Ma_Km_0.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Text_Ma_Km_0.CheckTextSearched = false;
            this.Text_Ma_Km_0.Enabled = false;
            this.Text_Ma_Km_0.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.Text_Ma_Km_0.ForeColor = System.Drawing.Color.Blue;
            this.Text_Ma_Km_0.Location = new System.Drawing.Point(229, 175);
            this.Text_Ma_Km_0.Name = "Text_Ma_Km_0";
            this.Text_Ma_Km_0.OldValue = null;
            this.Text_Ma_Km_0.Size = new System.Drawing.Size(620, 13);
            this.Text_Ma_Km_0.TabIndex = 15;
            this.Text_Ma_Km_0.Value = ((object)(resources.GetObject("Text_Ma_Km_0.Value")));
            // 
            // Text_Ma_Km
            // 
            this.Text_Ma_Km.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Text_Ma_Km.CheckTextSearched = false;
            this.Text_Ma_Km.DisabledForeColor = System.Drawing.Color.Empty;
            this.Text_Ma_Km.EmptyIsValid = true;
            this.Text_Ma_Km.FieldDisplay = "Ten_Km";
            this.Text_Ma_Km.FieldName = "";
            this.Text_Ma_Km.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.Text_Ma_Km.Location = new System.Drawing.Point(123, 171);
            this.Text_Ma_Km.MaxLength = 32;
            this.Text_Ma_Km.Name = "Text_Ma_Km";
            this.Text_Ma_Km.OldValue = null;
            this.Text_Ma_Km.Size = new System.Drawing.Size(100, 20);
            this.Text_Ma_Km.TabIndex = 14;
            this.Text_Ma_Km.TableName = "sdmdtkhoanmuc";
            this.Text_Ma_Km.TextDisplay = this.Text_Ma_Km_0;
            this.Text_Ma_Km.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.Text_Ma_Km.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.Text_Ma_Km.Value = ((object)(resources.GetObject("Text_Ma_Km.Value")));
            // 
            // lblAccounting
            // 
            this.lblAccounting.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.lblAccounting.Location = new System.Drawing.Point(12, 167);
            this.lblAccounting.Name = "lblAccounting";
            this.lblAccounting.Size = new System.Drawing.Size(100, 28);
            this.lblAccounting.TabIndex = 13;
            this.lblAccounting.Text = "Kho n m c:";
            this.lblAccounting.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAccounting.TextStringID = 363;
            // 
            // Text_Ky_Hieu
            // 
            this.Text_Ky_Hieu.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Text_Ky_Hieu.CheckTextSearched = false;
            this.Text_Ky_Hieu.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.Text_Ky_Hieu.Location = new System.Drawing.Point(123, 10);
            this.Text_Ky_Hieu.MaxLength = 254;
            this.Text_Ky_Hieu.Name = "Text_Ky_Hieu";
            this.Text_Ky_Hieu.OldValue = null;
            this.Text_Ky_Hieu.Size = new System.Drawing.Size(328, 20);
            this.Text_Ky_Hieu.TabIndex = 1;
            this.Text_Ky_Hieu.UserTextLength = RALNOBEX.EZInstance.TextControlLength.InvoiceDescription;
            this.Text_Ky_Hieu.Value = ((object)(resources.GetObject("Text_Ky_Hieu.Value")));
            // 
            // lblContract
            // 
            this.lblContract.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.lblContract.Location = new System.Drawing.Point(12, 6);
            this.lblContract.Name = "lblContract";
            this.lblContract.Size = new System.Drawing.Size(100, 28);
            this.lblContract.TabIndex = 0;
            this.lblContract.Text = "K. hi .u h.n:";
            this.lblContract.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblContract.TextStringID = 1247;
            // 
            // FormKCT11Viewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "Ma_Dt = 'THVIP'";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("MS Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.Name = "FormKCT11Viewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
