/*
 * A report viewer form that takes a search code, an option value and a date range, and fetches the
 * report table through ReportDataAccess.KCT075_Get. Both constructors fill the date boxes, and the
 * second one also runs the report at once. OnMakeReport keeps two values that the data call
 * returns by ref, and OnSendParameters later passes them to the report. Until a report has been
 * made, both of those values are 0. OnGenerateColumns supplies the column layout before the base
 * class builds the grid.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;


using NorvaVel;
using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
    public class FormKCT075Viewer : FormReportViewer
    {
        private IContainer components = null;

        private LabelControl label1;
        private TextOption textOption1;
        private TextControl textControl1;
        private TextSearch textSearch1;
        private LabelControl label2;
        private LabelControl label3;
        private TextDate textDate1;
        private LabelControl label4;
        private TextDate textDate2;
        private LabelControl label5;

        /// <summary>
        /// These hold the d_TC and d_PS values returned by the last successful KCT075_Get call.
        /// They start as boxed 0, so a report printed before any run gets 0.
        /// </summary>
        private Object d_TC = 0;
        private Object d_PS = 0;

        public FormKCT075Viewer()
        {
            InitializeComponent();

            textDate2.Value = EZInstance.StartWorkingDate;
            textDate1.Value = EZInstance.EndWorkingDate;
            // Sets the search code to "2", then copies that code's CustomerName field into the
            // read-only display box.
            textSearch1.Value = "2";
            textControl1.Value = textSearch1.GetFieldData("CustomerName");
        }

        public FormKCT075Viewer(Object pd_Ngay_Ct1, Object pd_Ngay_Ct2)
        {
            InitializeComponent();

            // textDate2 is the start box and textDate1 is the end box, so pd_Ngay_Ct1 is the start
            // of the range.
            textDate2.Value = pd_Ngay_Ct1;
            textDate1.Value = pd_Ngay_Ct2;
            textSearch1.Value = "2";
            textControl1.Value = textSearch1.GetFieldData("CustomerName");
            // Runs the report immediately. If both values are DateTime, this also overwrites the
            // global working dates with them.
            OnMakeReport();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this links textSearch1 to textControl1 through TextDisplay. It also adds
        /// two row-colour rules: bold black where STATUS = '0', and red where FlagBK = '1'.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKCT075Viewer));

            PublicClass.DynamicFontColorClass dynamicFontColorClass_3 = new PublicClass.DynamicFontColorClass();
            PublicClass.DynamicFontColorClass dynamicFontColorClass_4 = new PublicClass.DynamicFontColorClass();

            this.label1 = new RALNOBEX.Controls.LabelControl();
            this.textOption1 = new RALNOBEX.Controls.TextOption();
            this.textControl1 = new RALNOBEX.Controls.TextControl();
            this.textSearch1 = new RALNOBEX.Controls.TextSearch();
            this.label2 = new RALNOBEX.Controls.LabelControl();
            this.label3 = new RALNOBEX.Controls.LabelControl();
            this.textDate1 = new RALNOBEX.Controls.TextDate();
            this.label4 = new RALNOBEX.Controls.LabelControl();
            this.textDate2 = new RALNOBEX.Controls.TextDate();
            this.label5 = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.textDate1);
            this.ReportContainer.Panel1.Controls.Add(this.label4);
            this.ReportContainer.Panel1.Controls.Add(this.textDate2);
            this.ReportContainer.Panel1.Controls.Add(this.label5);
            this.ReportContainer.Panel1.Controls.Add(this.label1);
            this.ReportContainer.Panel1.Controls.Add(this.textOption1);
            this.ReportContainer.Panel1.Controls.Add(this.textControl1);
            this.ReportContainer.Panel1.Controls.Add(this.textSearch1);
            this.ReportContainer.Panel1.Controls.Add(this.label2);
            this.ReportContainer.Panel1.Controls.Add(this.label3);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(151, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(670, 28);
            this.label1.TabIndex = 92;
            this.label1.Text = "[Chi tiết ngoại tệ + VND; Tổng ngoại tệ + VND]";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.TextStringID = 667;
            // 
            // textOption1
            // 
            this.textOption1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textOption1.CheckTextSearched = false;
            this.textOption1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textOption1.InputMask = ">";
            this.textOption1.Location = new System.Drawing.Point(123, 42);
            this.textOption1.Name = "textOption1";
            this.textOption1.OldValue = null;
            this.textOption1.Size = new System.Drawing.Size(22, 20);
            this.textOption1.TabIndex = 1;
            this.textOption1.Text = "1";
            this.textOption1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textOption1.UserTextLength = EZInstance.TextControlLength.None;
            this.textOption1.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.textOption1.Value = "1";
            // 
            // textControl1
            // 
            this.textControl1.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top;
            this.textControl1.BackColor = System.Drawing.SystemColors.Control;
            this.textControl1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textControl1.CheckTextSearched = false;
            this.textControl1.Enabled = false;
            this.textControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textControl1.ForeColor = System.Drawing.Color.Blue;
            this.textControl1.Location = new System.Drawing.Point(229, 14);
            this.textControl1.Name = "textControl1";
            this.textControl1.OldValue = null;
            this.textControl1.Size = new System.Drawing.Size(670, 13);
            this.textControl1.TabIndex = 91;
            this.textControl1.UserTextLength = EZInstance.TextControlLength.None;
            this.textControl1.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.textControl1.Value = resources.GetObject("textControl1.Value");
            // 
            // textSearch1
            // 
            this.textSearch1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textSearch1.CheckTextSearched = false;
            this.textSearch1.DisabledForeColor = System.Drawing.Color.Empty;
            this.textSearch1.FieldDisplay = "CustomerName";
            this.textSearch1.FieldName = "";
            this.textSearch1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textSearch1.FoundIsValid = true;
            this.textSearch1.Location = new System.Drawing.Point(123, 10);
            this.textSearch1.MaxLength = 32;
            this.textSearch1.Name = "textSearch1";
            this.textSearch1.OldValue = null;
            this.textSearch1.Size = new System.Drawing.Size(100, 20);
            this.textSearch1.TabIndex = 0;
            this.textSearch1.TableName = "FVU010";
            this.textSearch1.TextDisplay = this.textControl1;
            this.textSearch1.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textSearch1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSearch1.Value = resources.GetObject("textSearch1.Value");
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label2.Location = new System.Drawing.Point(12, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 28);
            this.label2.TabIndex = 88;
            this.label2.Text = "[Loại báo cáo]";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.TextStringID = 574;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label3.Location = new System.Drawing.Point(12, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 28);
            this.label3.TabIndex = 87;
            this.label3.Text = "[Mã đối tượng]";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.TextStringID = 416;
            // 
            // textDate1
            // 
            this.textDate1.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.textDate1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textDate1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textDate1.Location = new System.Drawing.Point(351, 74);
            this.textDate1.Mask = "dd/MM/yyyy";
            this.textDate1.Name = "textDate1";
            this.textDate1.OldValue = null;
            this.textDate1.Size = new System.Drawing.Size(100, 20);
            this.textDate1.TabIndex = 3;
            this.textDate1.Value = resources.GetObject("textDate1.Value");
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label4.Location = new System.Drawing.Point(245, 70);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 28);
            this.label4.TabIndex = 97;
            this.label4.Text = "[Đến ngày]";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label4.TextStringID = 272;
            // 
            // textDate2
            // 
            this.textDate2.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.textDate2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textDate2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textDate2.Location = new System.Drawing.Point(123, 74);
            this.textDate2.Mask = "dd/MM/yyyy";
            this.textDate2.Name = "textDate2";
            this.textDate2.OldValue = null;
            this.textDate2.Size = new System.Drawing.Size(100, 20);
            this.textDate2.TabIndex = 2;
            this.textDate2.Value = resources.GetObject("textDate2.Value");
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label5.Location = new System.Drawing.Point(12, 70);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 28);
            this.label5.TabIndex = 98;
            this.label5.Text = "[Từ ngày]";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.TextStringID = 273;
            // 
            // FormKCT075Viewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);

            dynamicFontColorClass_3.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass_3.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass_3.DynamicFontColorCondition = "STATUS = '0'";
            dynamicFontColorClass_3.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);

            dynamicFontColorClass_4.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass_4.DynamicFontColor = System.Drawing.Color.Red;
            dynamicFontColorClass_4.DynamicFontColorCondition = "FlagBK = '1'";
            dynamicFontColorClass_4.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);

            this.DynamicFontColors.Add(dynamicFontColorClass_3);
            this.DynamicFontColors.Add(dynamicFontColorClass_4);
            this.Name = "FormKCT075Viewer";
            this.ShowEditVATButton = true;
            this.Controls.SetChildIndex(this.ReportContainer, 0);
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        protected override void OnLoad(EventArgs e)
        {
            AddButtonMST addButtonMSTClass = new AddButtonMST();

            // The grid button is added before base.OnLoad runs.
            addButtonMSTClass.AddButtonToGrid(this.DataGridBrowser);

            base.OnLoad(e);
        }

        protected override void OnGenerateColumns()
        {
            // Each entry holds a field name, a header text, a format key and a numeric format,
            // which is null for the others. The array size must match the entries: an index left
            // unset stays null. For example, entry 1's header is text 1920, then "->", then text
            // 644.
            Object[][] data_CallBack = new Object[16][];

            data_CallBack[0] = new Object[] { "FVN010", EZInstance.GetTextString(1094, true), "dtc", EZInstance.TextNumericFormat.IntNumber };
            data_CallBack[1] = new Object[] { "FOV010", EZInstance.GetTextString(1920, false) + "->" + EZInstance.GetTextString(644, true), "ps_ck_ngthue", null };
            data_CallBack[2] = new Object[] { "FOV011", EZInstance.GetTextString(1920, false) + "->" + EZInstance.GetTextString(1979, true), "ps_ck_ngthue", null };
            data_CallBack[3] = new Object[] { "FOV012", EZInstance.GetTextString(1920, false) + "->" + EZInstance.GetTextString(562, true), "ps_ck_ngthue", null };
            data_CallBack[4] = new Object[] { "FOV014", EZInstance.GetTextString(1920, false) + "->" + EZInstance.GetTextString(270, true), "ps_ck_ngthue", null };
            data_CallBack[5] = new Object[] { "FOV020", EZInstance.GetTextString(1920, false) + "->" + EZInstance.GetTextString(284, true), "du_dk_cuoi", null };
            data_CallBack[6] = new Object[] { "FOV030", EZInstance.GetTextString(1339, true), "ps_ck_ngthue", null };
            data_CallBack[7] = new Object[] { "FOV031", EZInstance.GetTextString(567, true), "ps_ck_ngthue", null };
            data_CallBack[8] = new Object[] { "FOV032", EZInstance.GetTextString(568, true), "ps_ck_ngthue", null };
            data_CallBack[9] = new Object[] { "FOV040", EZInstance.GetTextString(1340, true), "dtc", EZInstance.TextNumericFormat.LocalAmount };
            data_CallBack[10] = new Object[] { "FOV041", EZInstance.GetTextString(569, true), "dtc", EZInstance.TextNumericFormat.Percent };
            data_CallBack[11] = new Object[] { "FOV042", EZInstance.GetTextString(374, true), "dtc", EZInstance.TextNumericFormat.LocalAmount };
            data_CallBack[12] = new Object[] { "FOV050", EZInstance.GetTextString(495, false) + "->" + EZInstance.GetTextString(644, true), "ps_ck_ngthue", null };
            data_CallBack[13] = new Object[] { "FOV051", EZInstance.GetTextString(495, false) + "->" + EZInstance.GetTextString(284, true), "du_dk_cuoi", null };
            data_CallBack[14] = new Object[] { "FOV052", EZInstance.GetTextString(495, false) + "->" + EZInstance.GetTextString(270, true), "ps_ck_ngthue", null };
            data_CallBack[15] = new Object[] { "FOV150", EZInstance.GetTextString(330, true), "ps_ck_ngthue", null };

            // Assigned before the base call so that the base call sees this layout.
            LocalColNames = data_CallBack;

            base.OnGenerateColumns();
        }

        // KCT075
        protected override void OnMakeReport()
        {
            // An empty date box makes no report. The chosen range is stored globally, so the
            // next report screen opens with it.
            if (!(textDate2.Value is DateTime) || !(textDate1.Value is DateTime))
            {
                return;
            }
            EZInstance.StartWorkingDate = (DateTime)textDate2.Value;
            EZInstance.EndWorkingDate = (DateTime)textDate1.Value;

            // The header reads: label 273, ": ", the start as dd/MM/yyyy, ": ", label 1322, ": ",
            // then the end in the same format.
            DateTimeString = EZInstance.GetReportString(273) + ": " + string.Format("{0:dd/MM/yyyy}", textDate2.Value) + ": " + EZInstance.GetReportString(1322) + ": " + string.Format("{0:dd/MM/yyyy}", textDate1.Value);

            // Both start at 0 and are passed by ref. Whatever KCT075_Get leaves in them becomes
            // the report's d_TC and d_PS.
            Object o_TC = 0;
            Object o_PS = 0;

            ReportDataAccess reportDataAccess = new ReportDataAccess();

            // Lưu ý: Phải gửi tham số tìm kiếm ở đây, phải ghi đè lại hàm này
            LocalTable = reportDataAccess.KCT075_Get(EZInstance.Subsidiaries,
                                            textDate2.Value,
                                            textDate1.Value,
                                            textSearch1.Value,
                                            textOption1.Value,
                                            ref o_TC,
                                            ref o_PS,
                                            EZInstance.DefLanguage);

            // These are copied only after the call returns. If KCT075_Get throws, the fields keep
            // the values from the previous run.
            d_TC = o_TC;
            d_PS = o_PS;

            // The base call comes last, once LocalTable is filled.
            base.OnMakeReport();
        }

        protected override void OnSendParameters()
        {
            StimulReport["ReportDate"] = DateTimeString;
            StimulReport["CompanyTaxCode"] = EZInstance.TaxCodeOfEnterprise;

            // These send the values kept by the last OnMakeReport, or 0 if no report has been made
            // yet.
            StimulReport["d_TC"] = d_TC;
            StimulReport["d_PS"] = d_PS;
        }

    } // End of class
} // End of namespace
