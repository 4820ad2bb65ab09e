using System;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;
using EZAPP.My.Resources;
using NorvaVel;

namespace RALNOBEX.ReportForms
{
    public class FormKQT06Viewer : FormReportViewer
    {
        private System.ComponentModel.IContainer components = null;
        private LabelControl labelControl15;
        private TextDate textDate1;
        private LabelControl labelControl16;
        private TextDate textDate2;
        private LabelControl lblLabel7;
        private TextNumeric textNumeric1;
        private TextControl textControl1;
        private TextControl textControl4;
        private TextControl textControl5;
        private LabelControl labelControl3;
        private TextControl textControl2;
        private TextControl textControl3;
        private TextControl textControl6;
        private LabelControl labelControl6;
        private LabelControl labelControl7;
        private LabelControl labelControl1;
        private LabelControl labelControl5;
        private LabelControl labelControl13;
        private TextNumeric textNumeric6;
        private LabelControl labelControl9;
        private TextNumeric textNumeric3;
        private TextNumeric textNumeric2;
        private TextNumeric textNumeric5;
        private TextNumeric textNumeric9;
        private LabelControl labelControl12;
        private LabelControl labelControl10;
        private LabelControl labelControl11;
        private LabelControl labelControl8;

        public FormKQT06Viewer()
        {
            InitializeComponent();

            this.textDate2.Value = EZInstance.StartWorkingDate;
            this.textDate1.Value = EZInstance.EndWorkingDate;
            this.textControl1.Value = NorvaVel.NorvaVel.GetBuffer("KQT06RPTName");
            this.textControl4.Value = NorvaVel.NorvaVel.GetBuffer("KQT06RPTTaxCode");
            this.textControl5.Value = NorvaVel.NorvaVel.GetBuffer("KQT06RPTContact");
            this.textControl2.Value = NorvaVel.NorvaVel.GetBuffer("KQT06RPTemail");
            this.textControl3.Value = NorvaVel.NorvaVel.GetBuffer("KQT06RPTtel");
            this.textControl6.Value = NorvaVel.NorvaVel.GetBuffer("KQT06RPTSigner");
            object obj = NorvaVel.NorvaVel.GetBuffer("KQT06RPTc1");
            this.textNumeric1.Value = obj;
            object obj2 = NorvaVel.NorvaVel.GetBuffer("KQT06RPTc1noTax");
            this.textNumeric6.Value = obj2;
            object obj3 = NorvaVel.NorvaVel.GetBuffer("KQT06RPTc10Rate");
            this.textNumeric5.Value = obj3;
            object obj4 = NorvaVel.NorvaVel.GetBuffer("KQT06RPTc8Rate");
            this.textNumeric3.Value = obj4;
            object obj5 = NorvaVel.NorvaVel.GetBuffer("KQT06RPTc5Rate");
            this.textNumeric2.Value = obj5;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKQT06Viewer));
            RALNOBEX.PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new RALNOBEX.PublicClass.DynamicFontColorClass();
            this.labelControl15 = new RALNOBEX.Controls.LabelControl();
            this.textDate1 = new RALNOBEX.Controls.TextDate();
            this.labelControl16 = new RALNOBEX.Controls.LabelControl();
            this.textDate2 = new RALNOBEX.Controls.TextDate();
            this.lblLabel7 = new RALNOBEX.Controls.LabelControl();
            this.textNumeric1 = new RALNOBEX.Controls.TextNumeric();
            this.textControl1 = new RALNOBEX.Controls.TextControl();
            this.labelControl13 = new RALNOBEX.Controls.LabelControl();
            this.textControl4 = new RALNOBEX.Controls.TextControl();
            this.textControl5 = new RALNOBEX.Controls.TextControl();
            this.textControl3 = new RALNOBEX.Controls.TextControl();
            this.textControl2 = new RALNOBEX.Controls.TextControl();
            this.textControl6 = new RALNOBEX.Controls.TextControl();
            this.labelControl9 = new RALNOBEX.Controls.LabelControl();
            this.labelControl12 = new RALNOBEX.Controls.LabelControl();
            this.labelControl10 = new RALNOBEX.Controls.LabelControl();
            this.labelControl11 = new RALNOBEX.Controls.LabelControl();
            this.labelControl8 = new RALNOBEX.Controls.LabelControl();
            this.labelControl3 = new RALNOBEX.Controls.LabelControl();
            this.textNumeric6 = new RALNOBEX.Controls.TextNumeric();
            this.labelControl7 = new RALNOBEX.Controls.LabelControl();
            this.textNumeric3 = new RALNOBEX.Controls.TextNumeric();
            this.textNumeric2 = new RALNOBEX.Controls.TextNumeric();
            this.textNumeric5 = new RALNOBEX.Controls.TextNumeric();
            this.textNumeric9 = new RALNOBEX.Controls.TextNumeric();
            this.labelControl6 = new RALNOBEX.Controls.LabelControl();
            this.labelControl5 = new RALNOBEX.Controls.LabelControl();
            this.labelControl1 = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.textNumeric3);
            this.ReportContainer.Panel1.Controls.Add(this.textNumeric2);
            this.ReportContainer.Panel1.Controls.Add(this.textNumeric5);
            this.ReportContainer.Panel1.Controls.Add(this.textNumeric9);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl12);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl10);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl11);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl8);
            this.ReportContainer.Panel1.Controls.Add(this.textControl3);
            this.ReportContainer.Panel1.Controls.Add(this.textControl2);
            this.ReportContainer.Panel1.Controls.Add(this.textControl5);
            this.ReportContainer.Panel1.Controls.Add(this.textControl4);
            this.ReportContainer.Panel1.Controls.Add(this.textControl6);
            this.ReportContainer.Panel1.Controls.Add(this.textControl1);
            this.ReportContainer.Panel1.Controls.Add(this.textNumeric6);
            this.ReportContainer.Panel1.Controls.Add(this.textNumeric1);
            this.ReportContainer.Panel1.Controls.Add(this.textDate1);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl16);
            this.ReportContainer.Panel1.Controls.Add(this.textDate2);
            this.ReportContainer.Panel1.Controls.Add(this.lblLabel7);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl7);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl5);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl1);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl6);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl3);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl9);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl13);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl15);
            this.ReportContainer.SplitterDistance = 136;
            // 
            // labelControl15
            // 
            this.labelControl15.Font = new System.Drawing.Font(FontStyles.Regular, 8.25F);
            this.labelControl15.Location = new System.Drawing.Point(12, 38);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(120, 28);
            this.labelControl15.TabIndex = 4;
            this.labelControl15.Text = "Quý";
            this.labelControl15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl15.TextStringID = 2033;
            // 
            // textDate1
            // 
            this.textDate1.Font = new System.Drawing.Font(FontStyles.Regular, 8.25F);
            this.textDate1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textDate1.Location = new System.Drawing.Point(370, 10);
            this.textDate1.Mask = "00/0000";
            this.textDate1.Name = "textDate1";
            this.textDate1.OldValue = null;
            this.textDate1.Size = new System.Drawing.Size(100, 20);
            this.textDate1.TabIndex = 3;
            this.textDate1.Value = resources.GetObject("textDate1.Value");
            // 
            // labelControl16
            // 
            this.labelControl16.Font = new System.Drawing.Font(FontStyles.Regular, 8.25F);
            this.labelControl16.Location = new System.Drawing.Point(244, 6);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(120, 28);
            this.labelControl16.TabIndex = 2;
            this.labelControl16.Text = "Đến";
            this.labelControl16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl16.TextStringID = 272;
            // 
            // textDate2
            // 
            this.textDate2.Font = new System.Drawing.Font(FontStyles.Regular, 8.25F);
            this.textDate2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textDate2.Location = new System.Drawing.Point(143, 10);
            this.textDate2.Mask = "00/0000";
            this.textDate2.Name = "textDate2";
            this.textDate2.OldValue = null;
            this.textDate2.Size = new System.Drawing.Size(100, 20);
            this.textDate2.TabIndex = 1;
            this.textDate2.Value = resources.GetObject("textDate2.Value");
            // 
            // lblLabel7
            // 
            this.lblLabel7.Font = new System.Drawing.Font(FontStyles.Regular, 8.25F);
            this.lblLabel7.Location = new System.Drawing.Point(12, 6);
            this.lblLabel7.Name = "lblLabel7";
            this.lblLabel7.Size = new System.Drawing.Size(120, 28);
            this.lblLabel7.TabIndex = 0;
            this.lblLabel7.Text = "Từ";
            this.lblLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLabel7.TextStringID = 273;
            // 
            // textNumeric1
            // 
            this.textNumeric1.Font = new System.Drawing.Font(FontStyles.Regular, 8.25F);
            this.textNumeric1.Location = new System.Drawing.Point(143, 42);
            this.textNumeric1.Name = "textNumeric1";
            this.textNumeric1.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textNumeric1.OldValue = null;
            this.textNumeric1.Size = new System.Drawing.Size(100, 20);
            this.textNumeric1.TabIndex = 5;
            this.textNumeric1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textNumeric1.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalAmount;
            this.textNumeric1.Value = resources.GetObject("textNumeric1.Value");
            // 
            // textControl1
            // 
            this.textControl1.CheckTextSearched = false;
            this.textControl1.Font = new System.Drawing.Font(FontStyles.Regular, 8.25F);
            this.textControl1.Location = new System.Drawing.Point(597, 10);
            this.textControl1.Name = "textControl1";
            this.textControl1.OldValue = null;
            this.textControl1.Size = new System.Drawing.Size(100, 20);
            this.textControl1.TabIndex = 17;
            this.textControl1.Value = resources.GetObject("textControl1.Value");
            // 
            // labelControl13
            // 
            this.labelControl13.Font = new System.Drawing.Font(FontStyles.Regular, 8.25F);
            this.labelControl13.Location = new System.Drawing.Point(471, 6);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(120, 28);
            this.labelControl13.TabIndex = 16;
            this.labelControl13.Text = "Tên người liên hệ";
            this.labelControl13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl13.TextStringID = 1471;
            // 
            // textControl4
            // 
            this.textControl4.CheckTextSearched = false;
            this.textControl4.Font = new System.Drawing.Font(FontStyles.Regular, 8.25F);
            this.textControl4.Location = new System.Drawing.Point(848, 10);
            this.textControl4.Name = "textControl4";
            this.textControl4.OldValue = null;
            this.textControl4.Size = new System.Drawing.Size(100, 20);
            this.textControl4.TabIndex = 19;
            this.textControl4.Value = resources.GetObject("textControl4.Value");
            // 
            // textControl5
            // 
            this.textControl5.CheckTextSearched = false;
            this.textControl5.Font = new System.Drawing.Font(FontStyles.Regular, 8.25F);
            this.textControl5.Location = new System.Drawing.Point(597, 74);
            this.textControl5.Name = "textControl5";
            this.textControl5.OldValue = null;
            this.textControl5.Size = new System.Drawing.Size(351, 20);
            this.textControl5.TabIndex = 25;
            this.textControl5.Value = resources.GetObject("textControl5.Value");
            // 
            // labelControl3
            // 
            this.labelControl3.Font = new System.Drawing.Font(FontStyles.Regular, 8.25F);
            this.labelControl3.Location = new System.Drawing.Point(722, 6);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(120, 28);
            this.labelControl3.TabIndex = 18;
            this.labelControl3.Text = "Mã số thuế";
            this.labelControl3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl3.TextStringID = 1472;
            // 
            // textControl2
            // 
            this.textControl2.CheckTextSearched = false;
            this.textControl2.Font = new System.Drawing.Font(FontStyles.Regular, 8.25F);
            this.textControl2.Location = new System.Drawing.Point(597, 42);
            this.textControl2.Name = "textControl2";
            this.textControl2.OldValue = null;
            this.textControl2.Size = new System.Drawing.Size(100, 20);
            this.textControl2.TabIndex = 21;
            this.textControl2.Value = resources.GetObject("textControl2.Value");
            // 
            // labelControl6
            // 
            this.labelControl6.Font = new System.Drawing.Font(FontStyles.Regular, 8.25F);
            this.labelControl6.Location = new System.Drawing.Point(471, 38);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(120, 28);
            this.labelControl6.TabIndex = 20;
            this.labelControl6.Text = "Chức vụ";
            this.labelControl6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl6.TextStringID = 328;
            // 
            // textControl3
            // 
            this.textControl3.CheckTextSearched = false;
            this.textControl3.Font = new System.Drawing.Font(FontStyles.Regular, 8.25F);
            this.textControl3.Location = new System.Drawing.Point(848, 42);
            this.textControl3.Name = "textControl3";
            this.textControl3.OldValue = null;
            this.textControl3.Size = new System.Drawing.Size(100, 20);
            this.textControl3.TabIndex = 23;
            this.textControl3.Value = resources.GetObject("textControl3.Value");
            // 
            // textControl6
            // 
            this.textControl6.CheckTextSearched = false;
            this.textControl6.Font = new System.Drawing.Font(FontStyles.Regular, 8.25F);
            this.textControl6.Location = new System.Drawing.Point(597, 106);
            this.textControl6.Name = "textControl6";
            this.textControl6.OldValue = null;
            this.textControl6.Size = new System.Drawing.Size(351, 20);
            this.textControl6.TabIndex = 27;
            this.textControl6.Value = resources.GetObject("textControl6.Value");
            // 
            // labelControl7
            // 
            this.labelControl7.Font = new System.Drawing.Font(FontStyles.Regular, 8.25F);
            this.labelControl7.Location = new System.Drawing.Point(471, 102);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(120, 28);
            this.labelControl7.TabIndex = 26;
            this.labelControl7.Text = "Email";
            this.labelControl7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl7.TextStringID = 329;
            // 
            // labelControl1
            // 
            this.labelControl1.Font = new System.Drawing.Font(FontStyles.Regular, 8.25F);
            this.labelControl1.Location = new System.Drawing.Point(471, 70);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(120, 28);
            this.labelControl1.TabIndex = 24;
            this.labelControl1.Text = "Số điện thoại";
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl1.TextStringID = 1473;
            // 
            // labelControl5
            // 
            this.labelControl5.Font = new System.Drawing.Font(FontStyles.Regular, 8.25F);
            this.labelControl5.Location = new System.Drawing.Point(722, 38);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(120, 28);
            this.labelControl5.TabIndex = 22;
            this.labelControl5.Text = "Người ký";
            this.labelControl5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl5.TextStringID = 1032;
            // 
            // textNumeric6
            // 
            this.textNumeric6.Font = new System.Drawing.Font(FontStyles.Regular, 8.25F);
            this.textNumeric6.Location = new System.Drawing.Point(370, 42);
            this.textNumeric6.Name = "textNumeric6";
            this.textNumeric6.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textNumeric6.OldValue = null;
            this.textNumeric6.Size = new System.Drawing.Size(100, 20);
            this.textNumeric6.TabIndex = 7;
            this.textNumeric6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textNumeric6.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalAmount;
            this.textNumeric6.Value = resources.GetObject("textNumeric6.Value");
            // 
            // labelControl9
            // 
            this.labelControl9.Font = new System.Drawing.Font(FontStyles.Regular, 8.25F);
            this.labelControl9.Location = new System.Drawing.Point(244, 38);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(120, 28);
            this.labelControl9.TabIndex = 6;
            this.labelControl9.Text = "Số phát sinh";
            this.labelControl9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl9.TextStringID = 2034;
            // 
            // textNumeric3
            // 
            this.textNumeric3.Font = new System.Drawing.Font(FontStyles.Regular, 8.25F);
            this.textNumeric3.Location = new System.Drawing.Point(370, 74);
            this.textNumeric3.Name = "textNumeric3";
            this.textNumeric3.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textNumeric3.OldValue = null;
            this.textNumeric3.Size = new System.Drawing.Size(100, 20);
            this.textNumeric3.TabIndex = 11;
            this.textNumeric3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textNumeric3.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalAmount;
            this.textNumeric3.Value = resources.GetObject("textNumeric3.Value");
            // 
            // textNumeric2
            // 
            this.textNumeric2.Font = new System.Drawing.Font(FontStyles.Regular, 8.25F);
            this.textNumeric2.Location = new System.Drawing.Point(143, 106);
            this.textNumeric2.Name = "textNumeric2";
            this.textNumeric2.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textNumeric2.OldValue = null;
            this.textNumeric2.Size = new System.Drawing.Size(100, 20);
            this.textNumeric2.TabIndex = 13;
            this.textNumeric2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textNumeric2.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalAmount;
            this.textNumeric2.Value = resources.GetObject("textNumeric2.Value");
            // 
            // textNumeric5
            // 
            this.textNumeric5.Font = new System.Drawing.Font(FontStyles.Regular, 8.25F);
            this.textNumeric5.Location = new System.Drawing.Point(143, 74);
            this.textNumeric5.Name = "textNumeric5";
            this.textNumeric5.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textNumeric5.OldValue = null;
            this.textNumeric5.Size = new System.Drawing.Size(100, 20);
            this.textNumeric5.TabIndex = 9;
            this.textNumeric5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textNumeric5.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalAmount;
            this.textNumeric5.Value = resources.GetObject("textNumeric5.Value");
            // 
            // textNumeric9
            // 
            this.textNumeric9.Font = new System.Drawing.Font(FontStyles.Regular, 8.25F);
            this.textNumeric9.Location = new System.Drawing.Point(370, 106);
            this.textNumeric9.Name = "textNumeric9";
            this.textNumeric9.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textNumeric9.OldValue = null;
            this.textNumeric9.Size = new System.Drawing.Size(100, 20);
            this.textNumeric9.TabIndex = 15;
            this.textNumeric9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textNumeric9.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalAmount;
            this.textNumeric9.Value = resources.GetObject("textNumeric9.Value");
            this.textNumeric9.Visible = false;
            // 
            // labelControl12
            // 
            this.labelControl12.Font = new System.Drawing.Font(FontStyles.Regular, 8.25F);
            this.labelControl12.Location = new System.Drawing.Point(244, 70);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(120, 28);
            this.labelControl12.TabIndex = 10;
            this.labelControl12.Text = "Từ 8 đến dưới 10%";
            this.labelControl12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelControl10
            // 
            this.labelControl10.Font = new System.Drawing.Font(FontStyles.Regular, 8.25F);
            this.labelControl10.Location = new System.Drawing.Point(12, 102);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(120, 28);
            this.labelControl10.TabIndex = 12;
            this.labelControl10.Text = "10%";
            this.labelControl10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelControl11
            // 
            this.labelControl11.Font = new System.Drawing.Font(FontStyles.Regular, 8.25F);
            this.labelControl11.Location = new System.Drawing.Point(12, 70);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(120, 28);
            this.labelControl11.TabIndex = 8;
            this.labelControl11.Text = "Từ 5 đến dưới 8%";
            this.labelControl11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelControl8
            // 
            this.labelControl8.Font = new System.Drawing.Font(FontStyles.Regular, 8.25F);
            this.labelControl8.Location = new System.Drawing.Point(244, 102);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(120, 28);
            this.labelControl8.TabIndex = 14;
            this.labelControl8.Text = "Từ 5 đến 7%";
            this.labelControl8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl8.Visible = false;
            // 
            // FormKQT06Viewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "P3 = 'X'";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font(FontStyles.Regular, 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.Name = "FormKQT06Viewer";
            this.UserLastKey = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.ShiftKey)
                        | System.Windows.Forms.Keys.Alt)));
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        protected override void OnGenerateColumns()
        {
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new RALNOBEX.PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "C1"));
            DynamicLanguageColumns.Add(new RALNOBEX.PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "C2"));

            LocalColNames = new object[][]
								{
									new object[] {"C0", EZInstance.GetTextString(1356, true), TextAligns.Center, null},
									new object[] {"C1", EZInstance.GetTextString(1360) +"\r\n" +EZInstance.GetTextString(622, true) , TextAligns.Center, null},
									new object[] {"C2", EZInstance.GetTextString(1360) +"\r\n" +EZInstance.GetTextString(623, true) , TextAligns.Center, null},
									new object[] {"C3", EZInstance.GetTextString(968) +"\r\n" +EZInstance.GetTextString(353, true) , TextAligns.TopRight, EZInstance.TextNumericFormat.LocalAmount},
									new object[] {"C4", EZInstance.GetTextString(968) +"\r\n" +EZInstance.GetTextString(374, true) , TextAligns.TopRight, EZInstance.TextNumericFormat.LocalAmount}
								};
            base.OnGenerateColumns();
        }


        protected override void OnMakeReport()
        {
            NorvaVel.NorvaVel.SetBuffer("KQT06RPTName", this.textControl1.Text);
            NorvaVel.NorvaVel.SetBuffer("KQT06RPTTaxCode", this.textControl4.Text);
            NorvaVel.NorvaVel.SetBuffer("KQT06RPTContact", this.textControl5.Text);
            NorvaVel.NorvaVel.SetBuffer("KQT06RPTemail", this.textControl2.Text);
            NorvaVel.NorvaVel.SetBuffer("KQT06RPTtel", this.textControl3.Text);
            NorvaVel.NorvaVel.SetBuffer("KQT06RPTSigner", this.textControl6.Text);
            NorvaVel.NorvaVel.SetBuffer("KQT06RPTc1", this.textNumeric1.Value.ToString());
            NorvaVel.NorvaVel.SetBuffer("KQT06RPTc1noTax", this.textNumeric6.Value.ToString());
            NorvaVel.NorvaVel.SetBuffer("KQT06RPTc10Rate", this.textNumeric5.Value.ToString());
            NorvaVel.NorvaVel.SetBuffer("KQT06RPTc8Rate", this.textNumeric3.Value.ToString());
            NorvaVel.NorvaVel.SetBuffer("KQT06RPTc5Rate", this.textNumeric2.Value.ToString());
            EZInstance.StartWorkingDate = (DateTime)this.textDate2.Value;
            EZInstance.EndWorkingDate = (DateTime)this.textDate1.Value;

            if (((DateTime)this.textDate2.Value).Month != ((DateTime)this.textDate1.Value).Month && ((DateTime)this.textDate2.Value).Year == ((DateTime)this.textDate1.Value).Year && ((DateTime)this.textDate1.Value).Month % 3 == 0)
                this.DateTimeString = "[R19]" + EZInstance.GetReportString(1361) + "[R20]" + EZInstance.GetReportString(2078) + "[R21]" + string.Format("{0:GeneralDate}", this.textDate2.Value) + "[R21]" + EZInstance.GetReportString(1363) + "[R21]" + string.Format("{0:GeneralDate}", this.textDate2.Value);
            else if (((DateTime)this.textDate2.Value).Month == ((DateTime)this.textDate1.Value).Month && ((DateTime)this.textDate2.Value).Year == ((DateTime)this.textDate1.Value).Year)
                this.DateTimeString = "[R19]" + EZInstance.GetReportString(1361) + "[R20]" + EZInstance.GetReportString(1362) + "[R21]" + string.Format("{0:GeneralDate}", this.textDate2.Value) + "[R21]" + EZInstance.GetReportString(1363) + "[R21]" + string.Format("{0:GeneralDate}", this.textDate2.Value);
            else
                this.DateTimeString = "[R19]" + EZInstance.GetReportString(1361) + "[R20]" + EZInstance.GetReportString(273) + "[R21]" + string.Format("{0:GeneralDate3}", this.textDate2.Value) + "[R21]" + EZInstance.GetReportString(1322) + "[R21]" + string.Format("{0:GeneralDate3}", this.textDate1.Value);

            ReportDataAccess rda;
            rda = new NorvaVel.ReportDataAccess();
            LocalTable = rda.KQT06_Get(EZInstance.Subsidiaries, this.textDate2.Value, this.textDate1.Value, this.textNumeric1.Value, this.textNumeric6.Value, this.textNumeric5.Value, this.textNumeric3.Value, this.textNumeric2.Value, EZInstance.DefLanguage);
            base.OnMakeReport();
        }

        protected override void OnShowDetail()
        {
            if ((int)((System.Data.DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row["Level"] != 9)
                return;

            switch ((string)((System.Data.DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row["C0"])
            {
                case "1.1":
                    {
                        var frm1 = new FormKCT071Viewer(this.textDate2.Value, this.textDate1.Value);
                        frm1.TitleText = EZInstance.GetTextString(1336);
                        frm1.ReportTitle = EZInstance.GetReportString(1336);
                        frm1.ReportFile = "KQT06RPT6";
                        frm1.Show();
                        break;
                    }
                default:
                    {
                        var frm1 = new FormKCT072Viewer(this.textDate2.Value, this.textDate1.Value);
                        frm1.TitleText = EZInstance.GetTextString(1336);
                        frm1.ReportTitle = EZInstance.GetReportString(1336);
                        frm1.ReportFile = "KQT06RPT7";
                        frm1.Show();
                        break;
                    }
            }
        }

        protected override void OnDeclare()
        {
            base.OnDeclare();

            FormKQT06Lister frm = new FormKQT06Lister();
            frm.Show(); ;
        }

        protected override void OnSendParameters()
        {
            StimulReport["TimePeriod"] = this.DateTimeString;
            StimulReport["TaxCode"] = EZInstance.TaxCodeOfEnterprise;
            if (string.IsNullOrEmpty(this.textControl1.Value.ToString()))
                StimulReport["Name"] = string.Empty;
            else
                StimulReport["Name"] = this.textControl1.Value; 

            if(string.IsNullOrEmpty(this.textControl4.Value.ToString()))
                StimulReport["TaxCode"] = string.Empty;
            else
                StimulReport["TaxCode"] = this.textControl4.Value;
            if(string.IsNullOrEmpty(this.textControl2.Value.ToString()))
                StimulReport["Contact"] = string.Empty;
            else
                StimulReport["Contact"] = this.textControl2.Value;
            if(string.IsNullOrEmpty(this.textControl6.Value.ToString()))
                StimulReport["email"] = string.Empty;
            else
                StimulReport["email"] = this.textControl6.Value;
            if(string.IsNullOrEmpty(this.textControl5.Value.ToString()))
                StimulReport["tel"] = string.Empty;
            else
                StimulReport["tel"] = this.textControl5.Value;
            if(string.IsNullOrEmpty(this.textControl3.Value.ToString()))
                StimulReport["Signer"] = string.Empty;
            else
                StimulReport["Signer"] = this.textControl3.Value;
        }
    }
}
