/*
 * Report screen for costs by project set: the user enters a description, a set code and a date
 * range, and the code loads data, builds grid columns and prints a landscape report. The
 * constructor fills the date boxes from the shared working dates. OnShown restores the saved
 * description. OnMakeReport checks the dates, loads LocalTable and LocalFieldTable, and rebuilds
 * LocalColNames with one value column for each field row. OnPrint lays out its value columns from
 * LocalFieldTable, so it depends on OnMakeReport having run first.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using RALNOBEX.Controls;
using NorvaVel;
using System.ComponentModel;

namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// Lays the report inputs into ReportContainer.Panel1 and adds its own column layout and
    /// printing to the FormReportViewer base.
    /// </summary>
    public class FormKTH04CViewer : FormReportViewer
    {
        private IContainer components;
        private TextDate textDate1;
        private LabelControl labelControl5;
        private TextDate textDate2;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private TextOption textOption1;
        private LabelControl labelControl1;
        private TextControl textControl1;
        private LabelControl labelControl2;

        public FormKTH04CViewer()
        {
            InitializeComponent();
            // textDate2 sits beside the "From :" label and textDate1 beside "To :", so the start
            // date goes into textDate2. These values replace the ones the designer loaded from
            // resources.
            textDate2.Value = EZInstance.StartWorkingDate;
            textDate1.Value = EZInstance.EndWorkingDate;
            // "-" is the default set code; the hint label says blank or "-" creates all sets.
            textOption1.Value = "-";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKTH04CViewer));
            this.textDate1 = new RALNOBEX.Controls.TextDate();
            this.labelControl5 = new RALNOBEX.Controls.LabelControl();
            this.textDate2 = new RALNOBEX.Controls.TextDate();
            this.labelControl3 = new RALNOBEX.Controls.LabelControl();
            this.labelControl4 = new RALNOBEX.Controls.LabelControl();
            this.textOption1 = new RALNOBEX.Controls.TextOption();
            this.labelControl1 = new RALNOBEX.Controls.LabelControl();
            this.textControl1 = new RALNOBEX.Controls.TextControl();
            this.labelControl2 = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.textControl1);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl4);
            this.ReportContainer.Panel1.Controls.Add(this.textOption1);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl2);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl1);
            this.ReportContainer.Panel1.Controls.Add(this.textDate1);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl5);
            this.ReportContainer.Panel1.Controls.Add(this.textDate2);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl3);
            // 
            // textDate1
            // 
            this.textDate1.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.textDate1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textDate1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textDate1.Location = new System.Drawing.Point(351, 74);
            this.textDate1.Mask = "00/00/0000";
            this.textDate1.Name = "textDate1";
            this.textDate1.OldValue = null;
            this.textDate1.Size = new System.Drawing.Size(100, 20);
            this.textDate1.TabIndex = 3;
            this.textDate1.Value = resources.GetObject("textDate1.Value");
            // 
            // labelControl5
            // 
            this.labelControl5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl5.Location = new System.Drawing.Point(271, 70);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(100, 28);
            this.labelControl5.TabIndex = 97;
            this.labelControl5.Text = "To :";
            this.labelControl5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl5.TextStringID = 272;
            // 
            // textDate2
            // 
            this.textDate2.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.textDate2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textDate2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textDate2.Location = new System.Drawing.Point(123, 74);
            this.textDate2.Mask = "00/00/0000";
            this.textDate2.Name = "textDate2";
            this.textDate2.OldValue = null;
            this.textDate2.Size = new System.Drawing.Size(100, 20);
            this.textDate2.TabIndex = 2;
            this.textDate2.Value = resources.GetObject("textDate2.Value");
            // 
            // labelControl3
            // 
            this.labelControl3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl3.Location = new System.Drawing.Point(12, 70);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(100, 28);
            this.labelControl3.TabIndex = 98;
            this.labelControl3.Text = "From :";
            this.labelControl3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl3.TextStringID = 273;
            // 
            // labelControl4
            // 
            this.labelControl4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl4.ForeColor = System.Drawing.Color.Blue;
            this.labelControl4.Location = new System.Drawing.Point(151, 38);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(328, 28);
            this.labelControl4.TabIndex = 114;
            this.labelControl4.Text = "(Blank or \"-\" : Create All Sets)";
            this.labelControl4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl4.TextStringID = 1440;
            // 
            // textOption1
            // 
            this.textOption1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textOption1.CheckTextSearched = false;
            this.textOption1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textOption1.InputMask = "X";
            this.textOption1.Location = new System.Drawing.Point(123, 42);
            this.textOption1.Name = "textOption1";
            this.textOption1.OldValue = null;
            this.textOption1.Size = new System.Drawing.Size(22, 20);
            this.textOption1.TabIndex = 1;
            this.textOption1.Text = "-";
            this.textOption1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textOption1.Value = "-";
            // 
            // labelControl1
            // 
            this.labelControl1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl1.Location = new System.Drawing.Point(12, 38);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(100, 28);
            this.labelControl1.TabIndex = 113;
            this.labelControl1.Text = "Set Code:";
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl1.TextStringID = 464;
            // 
            // textControl1
            // 
            this.textControl1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textControl1.CheckTextSearched = false;
            this.textControl1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textControl1.Location = new System.Drawing.Point(123, 10);
            this.textControl1.MaxLength = 254;
            this.textControl1.Name = "textControl1";
            this.textControl1.OldValue = null;
            this.textControl1.Size = new System.Drawing.Size(328, 20);
            this.textControl1.TabIndex = 0;
            this.textControl1.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.textControl1.Value = resources.GetObject("textControl1.Value");
            // 
            // labelControl2
            // 
            this.labelControl2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl2.Location = new System.Drawing.Point(12, 6);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(100, 28);
            this.labelControl2.TabIndex = 113;
            this.labelControl2.Text = "Description:";
            this.labelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl2.TextStringID = 416;
            // 
            // FormKTH04CViewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Name = "FormKTH04CViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected override void OnShown(EventArgs e)
        {
            // Reads back the description that OnMakeReport saves under the same buffer key, so the
            // last text typed is kept between openings of this form.
            textControl1.Value = NorvaVel.NorvaVel.GetBuffer("KTH04C_Description");
            // If nothing was saved, the box shows a default title instead of staying empty.
            textControl1.Text = string.IsNullOrEmpty(textControl1.Text) ? "Cost Vs Set Of Project - Multiple Project" : textControl1.Text;
            base.OnShown(e);
        }

        protected override void OnGenerateColumns()
        {
            // The list is cleared first so repeated calls do not add the two language columns
            // twice.
            DynamicLanguageColumns.Clear();
            // PDS_NAME_UA is tied to the local language and PDS_NAME_VN to the foreign one.
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "PDS_NAME_UA"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "PDS_NAME_VN"));

            // Each row holds a field name, a caption built from text-string IDs (such as 416 ":"
            // 313), a type name, a numeric format or null, a flag and a width. This is the default
            // layout, with six fixed VALUE columns.
            LocalColNames = new object[][] {
                new object[] { "PRJ_ID", EZInstance.GetTextString(416, false)+ ":" +EZInstance.GetTextString(313, true), "System.String", null, false, 60 },
                new object[] { "PDS_NAME_UA", EZInstance.GetTextString(416, false)+ ":" +EZInstance.GetTextString(1184, false)+ ":" + EZInstance.GetTextString(622, true), "System.String", null, false, 250 },
                new object[] { "PDS_NAME_VN", EZInstance.GetTextString(416, false)+ ":" +EZInstance.GetTextString(1184, false)+ ":" + EZInstance.GetTextString(623, true), "System.String", null, false, 250 },
                new object[] { "VOU_LDATE", EZInstance.GetTextString(21, true), "EZAPP.PublicClass+TextNumericFormat", EZInstance.TextNumericFormat.LocalAmount, false, 110 },
                new object[] { "VALUE11", EZInstance.GetTextString(1959, true), "EZAPP.PublicClass+TextNumericFormat", EZInstance.TextNumericFormat.LocalAmount, false, 110 },
                new object[] { "VALUE21", EZInstance.GetTextString(1373, true), "EZAPP.PublicClass+TextNumericFormat", EZInstance.TextNumericFormat.LocalAmount, false, 110 },
                new object[] { "VALUE31", EZInstance.GetTextString(1960, true), "EZAPP.PublicClass+TextNumericFormat", EZInstance.TextNumericFormat.LocalAmount, false, 110 },
                new object[] { "VALUE41", EZInstance.GetTextString(1961, true), "EZAPP.PublicClass+TextNumericFormat", EZInstance.TextNumericFormat.LocalAmount, false, 110 },
                new object[] { "VALUE51", EZInstance.GetTextString(1962, true), "EZAPP.PublicClass+TextNumericFormat", EZInstance.TextNumericFormat.LocalAmount, false, 110 },
                new object[] { "VALUE01", EZInstance.GetTextString(1963, true), "EZAPP.PublicClass+TextNumericFormat", EZInstance.TextNumericFormat.LocalAmount, false, 110 }
            };
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // The description is saved before the date check, so it is kept even when no report is
            // made.
            NorvaVel.NorvaVel.SetBuffer("KTH04C_Description", textControl1.Text);

            // The chosen range is written back to the shared working dates, so other screens open
            // with it. An empty date box makes no report.
            if (!(textDate2.Value is DateTime) || !(textDate1.Value is DateTime))
                return;
            EZInstance.StartWorkingDate = (DateTime)textDate2.Value;
            EZInstance.EndWorkingDate = (DateTime)textDate1.Value;

            // Builds the header line with 273 before the start date and 1322 before the end date.
            // The format d/M/yyyy drops leading zeros.
            DateTimeString = EZInstance.GetReportString(273) + " " + String.Format("{0:d/M/yyyy}", textDate2.Value) + " " + EZInstance.GetReportString(1322) + " " + String.Format("{0:d/M/yyyy}", textDate1.Value);

            // tmp_Field is filled by reference with one row per value column. Each row has
            // FIELD_NAME, PRJ_ID and the two name columns, which OnPrint reads later.
            DataTable tmp_Field = new DataTable();
            ReportDataAccess DataAccess = new ReportDataAccess();
            LocalTable = DataAccess.KTH04_Get(EZInstance.Subsidiaries, textDate2.Value, textDate1.Value, textControl1.Value, textOption1.Value,
                           EZInstance.DefLanguage, ref tmp_Field);

            LocalFieldTable = tmp_Field;

            // Starts again from the four fixed columns. The six static VALUE columns from
            // OnGenerateColumns are not kept; value columns come only from tmp_Field.
            LocalColNames = new Object[][]{ 
                 new object[]{"PRJ_ID", EZInstance.GetTextString(416, false)+ ":" +EZInstance.GetTextString(313, true), "System.String", null, false, 60},
                 new object[]{"PDS_NAME_UA", EZInstance.GetTextString(416, false)+ ":" +EZInstance.GetTextString(1184, false)+ ":" + EZInstance.GetTextString(622, true), "System.String", null, false, 250},
                 new object[]{"PDS_NAME_VN", EZInstance.GetTextString(416, false)+ ":" +EZInstance.GetTextString(1184, false)+ ":" + EZInstance.GetTextString(623, true), "System.String", null, false, 250},
                 new object[]{"VOU_LDATE", EZInstance.GetTextString(21, true), "EZAPP.PublicClass+TextNumericFormat", EZInstance.TextNumericFormat.LocalAmount, false, 110}
            };

            for (int i = 0; i < tmp_Field.Rows.Count; i++)
            {
                string tmp_CodeF = tmp_Field.Rows[i]["FIELD_NAME"].ToString();
                string tmp_CodeT = tmp_Field.Rows[i]["PRJ_ID"].ToString();
                // Adds one amount column per field row, named by FIELD_NAME, with a caption of
                // text 1936, ":" and that row's PRJ_ID.
                LocalColNames = PublicClass.InsertArray(LocalColNames,
                                  new object[] { tmp_CodeF, EZInstance.GetTextString(1936, false)+ ":" +tmp_CodeT, "EZAPP.PublicClass+TextNumericFormat", EZInstance.TextNumericFormat.LocalAmount, false, 110}
                                );
            }

            // This calls the base version directly, not the override above, so the default layout
            // does not overwrite the rebuilt LocalColNames.
            base.OnGenerateColumns();
            base.OnMakeReport();
        }

        protected override void OnPrint(bool pb_Printed)
        {  
            DynamicReportClass DynamicReport = new DynamicReportClass(DynamicReportClass.ReportPaperSizeEnum.A4Landscape, ReportTitle.ToUpper(), ReportSerial, LocalTable, DataGridBrowser, "");

            DynamicReport.CreateDateTimeTextbox(DateTimeString);
            DynamicReport.HeaderBand.Height = 2;
            // On the first page, the fixed columns cover 0 to 11.08. The header box at 11.08 is
            // 16.62 wide, which is room for six value columns of 2.77.
            DynamicReport.CreateHeaderTextbox(EZInstance.GetReportString(416), 0, 0, 8.31, 0.5);

            //First Screen
            DynamicReport.CreateColumn(EZInstance.GetReportString(313), "0", "PRJ_ID", 0, 0.5, 1.20, 1, Stimulsoft.Base.Drawing.StiTextHorAlignment.Left, null);
            // Column band "1" shows the UA or VN name through MergeReportString. Bands "0" and "1"
            // are taken here, which is why value columns start at i + 2.
            DynamicReport.CreateColumn(EZInstance.GetReportString(1184), "1", EZInstance.MergeReportString(true, "PDS_NAME_UA", "PDS_NAME_VN"), 1.2, 0.5, 7.11, 1, Stimulsoft.Base.Drawing.StiTextHorAlignment.Left, null);
            DynamicReport.CreateColumn(EZInstance.GetReportString(21), EZInstance.GetReportString(1197), "VOU_LDATE", 8.31, 0, 2.77, 1.5, Stimulsoft.Base.Drawing.StiTextHorAlignment.Right, DynamicReport.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));
            DynamicReport.CreateHeaderTextbox(EZInstance.GetReportString(1746), 11.08, 0, 16.62, 0.5);

            //Printer's name
            DynamicReport.PrintCreator(2, false); DynamicReport.PrintChiefAccountant(17.7, false);

            //Last Screen
            int tmp_Screen = -1;
            for (int i = 0; i < LocalFieldTable.Rows.Count; i++)
            {
                // The first six field rows go on the first page at 11.08 + i * 2.77. For example,
                // i = 5 starts at 24.93 and ends at 27.7.
                if (i < 6)
                {
                    DynamicReport.CreateColumn(EZInstance.MergeReportString(LocalFieldTable.Rows[i]["PDS_NAME_UA"].ToString(), LocalFieldTable.Rows[i]["PDS_NAME_VN"].ToString()), (i + 2).ToString(), "VALUE" + LocalFieldTable.Rows[i]["FIELD_NAME"].ToString() + "1", 11.08 + (i * 2.77), 0.5, 2.77, 1, Stimulsoft.Base.Drawing.StiTextHorAlignment.Right, DynamicReport.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));
                }
                else
                {
                    // tmp_Screen is -1 at the start of each group, so each group of up to ten
                    // further columns opens a new landscape page.
                    if (tmp_Screen == -1)
                    {
                        DynamicReport.CreateReportPage(DynamicReportClass.ReportPaperSizeEnum.A4Landscape);
                        DynamicReport.HeaderBand.Height = 2;
                    }

                    tmp_Screen++;
                    // Positions start again from 0 on each new page. For example, i = 6 is at 0
                    // and i = 15 is at 9 * 2.77 = 24.93. Each column binds to "VALUE" + FIELD_NAME
                    // + "1".
                    DynamicReport.CreateColumn(EZInstance.MergeReportString(LocalFieldTable.Rows[i]["PDS_NAME_UA"].ToString(), LocalFieldTable.Rows[i]["PDS_NAME_VN"].ToString()), (i + 2).ToString(), "VALUE" + LocalFieldTable.Rows[i]["FIELD_NAME"].ToString() + "1", (tmp_Screen * 2.77), 0.5, 2.77, 1, Stimulsoft.Base.Drawing.StiTextHorAlignment.Right, DynamicReport.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));
                    // A group closes after ten columns or at the last row. Its header is
                    // (tmp_Screen + 1) * 2.77 wide, so three columns give 8.31. The reset to -1
                    // makes the next row open a new page.
                    if (tmp_Screen == 9 || i == LocalFieldTable.Rows.Count - 1)
                    {
                        DynamicReport.CreateHeaderTextbox(EZInstance.GetReportString(1746), 0, 0, (tmp_Screen + 1) * 2.77, 0.5);
                        tmp_Screen = -1;
                    }
                }
            }
            // Hands the built report to the base class, which shows or prints it through
            // OnPrintRuntime.
            StimulRuntimeReport = DynamicReport.DynamicReport;
            
            //Print out
            OnPrintRuntime(pb_Printed); 
        }

    }
}
