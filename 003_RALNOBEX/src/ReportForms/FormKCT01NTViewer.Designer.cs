using System;
using System.Drawing;
using System.Windows.Forms;
using NorvaVel;
using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
    public class FormKCT01NTViewer : FormReportViewer
    {
        private System.ComponentModel.IContainer components = null;
        private LabelControl labelControl6;
        private TextOption toption6;
        private TextControl tcontrol2;
        private TextControl tcontrol3;
        private TextSearch tsearch6;
        private TextSearch tsearch2;
        private LabelControl labelControl3;
        private LabelControl labelControl7;
        private LabelControl labelControl16;
        private TextControl tcontrol4;
        private TextControl tcontrol5;
        private TextSearch tsearch5;
        private LabelControl labelControl5;
        private TextSearch tsearch4;
        private LabelControl labelControl4;
        private TextDate tdate4;
        private LabelControl labelControl2;
        private TextDate tdate1;
        private LabelControl labelControl1;
        private TextOption toption1;
        private LabelControl labelControl15;

        private object mobj_Ma_Ct = System.DBNull.Value;
        private object mobj_So_Ct1 = System.DBNull.Value;
        private object mobj_So_Ct2 = System.DBNull.Value;
        private object mobj_TTien_Nt1 = System.DBNull.Value;
        private object mobj_TTien_Nt2 = System.DBNull.Value;
        private object mobj_Ma_Bp = System.DBNull.Value;
        private object mobj_Ten_Bp = System.DBNull.Value;
        private object mobj_Ma_Hd = System.DBNull.Value;
        private object mobj_Ten_Hd = System.DBNull.Value;
        private object mobj_Ma_Dt0 = System.DBNull.Value;
        private object mobj_Ma_Sp = System.DBNull.Value;
        private object mobj_Ten_Sp = System.DBNull.Value;
        private object mobj_Ma_Km = System.DBNull.Value;
        private object mobj_Ten_Km = System.DBNull.Value;
        private object mobj_Dien_Giai = System.DBNull.Value;
        private object mobj_Desc_EN = System.DBNull.Value;
        private object mobj_Ong_Ba = System.DBNull.Value;
        private int mobj_Posted = 1;


        public FormKCT01NTViewer()
        {
            InitializeComponent();
            this.tdate1.Value = EZInstance.StartWorkingDate;
            this.tdate4.Value = EZInstance.EndWorkingDate;
            this.toption1.InputMask = "C" + EZInstance.Currencies;
        }

        public FormKCT01NTViewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2,
            object ps_Tk, object ps_Ma_Tte, int pi_Loai_Tte)
        {
            InitializeComponent();
            this.CurrencyIndex = pi_Loai_Tte;
            this.toption1.InputMask = "C" + EZInstance.Currencies;
            this.toption1.Value = ps_Ma_Tte;
            this.tdate1.Value = pd_Ngay_Ct1;
            this.tdate4.Value = pd_Ngay_Ct2;
            this.tsearch2.Value = ps_Tk;
            this.tcontrol3.Value = this.tsearch2.GetFieldData("Ten_Tk");
            this.OnMakeReport();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKCT01NTViewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            this.labelControl6 = new LabelControl();
            this.toption6 = new TextOption();
            this.tcontrol2 = new TextControl();
            this.tcontrol3 = new TextControl();
            this.tsearch6 = new TextSearch();
            this.tsearch2 = new TextSearch();
            this.labelControl3 = new LabelControl();
            this.labelControl7 = new LabelControl();
            this.labelControl16 = new LabelControl();
            this.tcontrol5 = new TextControl();
            this.tsearch5 = new TextSearch();
            this.labelControl15 = new LabelControl();
            this.labelControl5 = new LabelControl();
            this.tsearch4 = new TextSearch();
            this.tcontrol4 = new TextControl();
            this.tdate4 = new TextDate();
            this.labelControl4 = new LabelControl();
            this.tdate1 = new TextDate();
            this.labelControl2 = new LabelControl();
            this.labelControl1 = new LabelControl();
            this.toption1 = new TextOption();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.tdate4);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl4);
            this.ReportContainer.Panel1.Controls.Add(this.tdate1);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl2);
            this.ReportContainer.Panel1.Controls.Add(this.tcontrol4);
            this.ReportContainer.Panel1.Controls.Add(this.tcontrol5);
            this.ReportContainer.Panel1.Controls.Add(this.tsearch4);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl5);
            this.ReportContainer.Panel1.Controls.Add(this.tsearch5);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl15);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl6);
            this.ReportContainer.Panel1.Controls.Add(this.toption1);
            this.ReportContainer.Panel1.Controls.Add(this.toption6);
            this.ReportContainer.Panel1.Controls.Add(this.tcontrol2);
            this.ReportContainer.Panel1.Controls.Add(this.tcontrol3);
            this.ReportContainer.Panel1.Controls.Add(this.tsearch6);
            this.ReportContainer.Panel1.Controls.Add(this.tsearch2);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl3);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl1);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl7);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl16);
            this.ReportContainer.SplitterDistance = 200;
            // 
            // labelControl6
            // 
            this.labelControl6.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl6.ForeColor = System.Drawing.Color.Blue;
            this.labelControl6.Location = new System.Drawing.Point(151, 70);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(214, 28);
            this.labelControl6.TabIndex = 92;
            this.labelControl6.Text = "Có phải là ghi Nợ hay không ?";
            this.labelControl6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl6.TextStringID = 500;
            // 
            // toption6
            // 
            this.toption6.CharacterCasing = CharacterCasing.Upper;
            this.toption6.CheckTextSearched = false;
            this.toption6.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.toption6.InputMask = "C";
            this.toption6.Location = new System.Drawing.Point(123, 74);
            this.toption6.Name = "toption6";
            this.toption6.OldValue = null;
            this.toption6.Size = new System.Drawing.Size(22, 20);
            this.toption6.TabIndex = 2;
            this.toption6.Text = "C";
            this.toption6.TextAlign = HorizontalAlignment.Center;
            this.toption6.Value = "C";
            // 
            // tcontrol2
            // 
            this.tcontrol2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tcontrol2.BackColor = System.Drawing.SystemColors.Control;
            this.tcontrol2.BorderStyle = BorderStyle.None;
            this.tcontrol2.CheckTextSearched = false;
            this.tcontrol2.Enabled = false;
            this.tcontrol2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tcontrol2.ForeColor = System.Drawing.Color.Blue;
            this.tcontrol2.Location = new System.Drawing.Point(229, 110);
            this.tcontrol2.Name = "tcontrol2";
            this.tcontrol2.OldValue = null;
            this.tcontrol2.Size = new System.Drawing.Size(458, 13);
            this.tcontrol2.TabIndex = 90;
            this.tcontrol2.Value = ((object)(resources.GetObject("tcontrol2.Value")));
            // 
            // tcontrol3
            // 
            this.tcontrol3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tcontrol3.BackColor = System.Drawing.SystemColors.Control;
            this.tcontrol3.BorderStyle = BorderStyle.None;
            this.tcontrol3.CheckTextSearched = false;
            this.tcontrol3.Enabled = false;
            this.tcontrol3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tcontrol3.ForeColor = System.Drawing.Color.Blue;
            this.tcontrol3.Location = new System.Drawing.Point(229, 14);
            this.tcontrol3.Name = "tcontrol3";
            this.tcontrol3.OldValue = null;
            this.tcontrol3.Size = new System.Drawing.Size(458, 13);
            this.tcontrol3.TabIndex = 91;
            this.tcontrol3.Value = ((object)(resources.GetObject("tcontrol3.Value")));
            // 
            // tsearch6
            // 
            this.tsearch6.CharacterCasing = CharacterCasing.Upper;
            this.tsearch6.CheckTextSearched = false;
            this.tsearch6.DisabledForeColor = System.Drawing.Color.Empty;
            this.tsearch6.EmptyIsValid = true;
            this.tsearch6.FieldDisplay = "Ten_Tk";
            this.tsearch6.FieldName = string.Empty;
            this.tsearch6.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tsearch6.FoundIsValid = true;
            this.tsearch6.Location = new System.Drawing.Point(123, 106);
            this.tsearch6.MaxLength = 32;
            this.tsearch6.Name = "tsearch6";
            this.tsearch6.OldValue = null;
            this.tsearch6.Size = new System.Drawing.Size(100, 20);
            this.tsearch6.TabIndex = 4;
            this.tsearch6.TableName = "dmtk";
            this.tsearch6.TextDisplay = this.tcontrol2;
            this.tsearch6.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.tsearch6.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.tsearch6.Value = ((object)(resources.GetObject("tsearch6.Value")));
            // 
            // tsearch2
            // 
            this.tsearch2.CharacterCasing = CharacterCasing.Upper;
            this.tsearch2.CheckTextSearched = false;
            this.tsearch2.DisabledForeColor = System.Drawing.Color.Empty;
            this.tsearch2.FieldDisplay = "Ten_Tk";
            this.tsearch2.FieldName = string.Empty;
            this.tsearch2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tsearch2.FoundIsValid = true;
            this.tsearch2.Location = new System.Drawing.Point(123, 10);
            this.tsearch2.MaxLength = 32;
            this.tsearch2.Name = "tsearch2";
            this.tsearch2.OldValue = null;
            this.tsearch2.Size = new System.Drawing.Size(100, 20);
            this.tsearch2.TabIndex = 0;
            this.tsearch2.TableName = "dmtk";
            this.tsearch2.TextDisplay = this.tcontrol3;
            this.tsearch2.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.tsearch2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.tsearch2.Value = ((object)(resources.GetObject("tsearch2.Value")));
            // 
            // labelControl3
            // 
            this.labelControl3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl3.Location = new System.Drawing.Point(12, 102);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(100, 28);
            this.labelControl3.TabIndex = 89;
            this.labelControl3.Text = "Tài khoản đối ứng";
            this.labelControl3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl3.TextStringID = 417;
            // 
            // labelControl7
            // 
            this.labelControl7.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl7.Location = new System.Drawing.Point(12, 70);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(100, 28);
            this.labelControl7.TabIndex = 88;
            this.labelControl7.Text = "Nợ / Có";
            this.labelControl7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl7.TextStringID = 464;
            // 
            // labelControl16
            // 
            this.labelControl16.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl16.Location = new System.Drawing.Point(12, 6);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(100, 28);
            this.labelControl16.TabIndex = 87;
            this.labelControl16.Text = "Tài khoản";
            this.labelControl16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl16.TextStringID = 416;
            // 
            // tcontrol5
            // 
            this.tcontrol5.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tcontrol5.BackColor = System.Drawing.SystemColors.Control;
            this.tcontrol5.BorderStyle = BorderStyle.None;
            this.tcontrol5.CheckTextSearched = false;
            this.tcontrol5.Enabled = false;
            this.tcontrol5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tcontrol5.ForeColor = System.Drawing.Color.Blue;
            this.tcontrol5.Location = new System.Drawing.Point(229, 46);
            this.tcontrol5.Name = "tcontrol5";
            this.tcontrol5.OldValue = null;
            this.tcontrol5.Size = new System.Drawing.Size(458, 13);
            this.tcontrol5.TabIndex = 95;
            this.tcontrol5.Value = ((object)(resources.GetObject("tcontrol5.Value")));
            // 
            // tsearch5
            // 
            this.tsearch5.CharacterCasing = CharacterCasing.Upper;
            this.tsearch5.CheckTextSearched = false;
            this.tsearch5.DisabledForeColor = System.Drawing.Color.Empty;
            this.tsearch5.EmptyIsValid = true;
            this.tsearch5.FieldDisplay = "Ong_Ba_Bt";
            this.tsearch5.FieldName = string.Empty;
            this.tsearch5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tsearch5.FoundIsValid = true;
            this.tsearch5.Location = new System.Drawing.Point(123, 42);
            this.tsearch5.MaxLength = 32;
            this.tsearch5.Name = "tsearch5";
            this.tsearch5.OldValue = null;
            this.tsearch5.Size = new System.Drawing.Size(100, 20);
            this.tsearch5.TabIndex = 1;
            this.tsearch5.TableName = "dmnt";
            this.tsearch5.TextDisplay = this.tcontrol5;
            this.tsearch5.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.tsearch5.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.tsearch5.Value = ((object)(resources.GetObject("tsearch5.Value")));
            // 
            // labelControl15
            // 
            this.labelControl15.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl15.Location = new System.Drawing.Point(12, 38);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(100, 28);
            this.labelControl15.TabIndex = 94;
            this.labelControl15.Text = string.Empty;
            this.labelControl15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl15.TextStringID = 325;
            // 
            // labelControl5
            // 
            this.labelControl5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl5.Location = new System.Drawing.Point(12, 134);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(100, 28);
            this.labelControl5.TabIndex = 94;
            this.labelControl5.Text = "Loại tiền";
            this.labelControl5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl5.TextStringID = 1335;
            // 
            // tcontrol4
            // 
            this.tcontrol4.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tcontrol4.BackColor = System.Drawing.SystemColors.Control;
            this.tcontrol4.BorderStyle = BorderStyle.None;
            this.tcontrol4.CheckTextSearched = false;
            this.tcontrol4.Enabled = false;
            this.tcontrol4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tcontrol4.ForeColor = System.Drawing.Color.Blue;
            this.tcontrol4.Location = new System.Drawing.Point(229, 142);
            this.tcontrol4.Name = "tcontrol4";
            this.tcontrol4.OldValue = null;
            this.tcontrol4.Size = new System.Drawing.Size(458, 13);
            this.tcontrol4.TabIndex = 95;
            this.tcontrol4.Value = ((object)(resources.GetObject("tcontrol4.Value")));
            // 
            // tsearch4
            // 
            this.tsearch4.CharacterCasing = CharacterCasing.Upper;
            this.tsearch4.CheckTextSearched = false;
            this.tsearch4.DisabledForeColor = System.Drawing.Color.Empty;
            this.tsearch4.EmptyIsValid = true;
            this.tsearch4.FieldDisplay = "Ong_Ba_Bt";
            this.tsearch4.FieldName = string.Empty;
            this.tsearch4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tsearch4.FoundIsValid = true;
            this.tsearch4.Location = new System.Drawing.Point(123, 138);
            this.tsearch4.MaxLength = 32;
            this.tsearch4.Name = "tsearch4";
            this.tsearch4.OldValue = null;
            this.tsearch4.Size = new System.Drawing.Size(100, 20);
            this.tsearch4.TabIndex = 5;
            this.tsearch4.TableName = "dmnt";
            this.tsearch4.TextDisplay = this.tcontrol4;
            this.tsearch4.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.tsearch4.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.tsearch4.Value = ((object)(resources.GetObject("tsearch4.Value")));
            // 
            // tdate4
            // 
            this.tdate4.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            this.tdate4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tdate4.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.tdate4.Location = new System.Drawing.Point(543, 170);
            this.tdate4.Mask = "00/00/0000";
            this.tdate4.Name = "tdate4";
            this.tdate4.OldValue = null;
            this.tdate4.Size = new System.Drawing.Size(100, 20);
            this.tdate4.TabIndex = 7;
            this.tdate4.Value = ((object)(resources.GetObject("tdate4.Value")));
            // 
            // labelControl4
            // 
            this.labelControl4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl4.Location = new System.Drawing.Point(437, 166);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(100, 28);
            this.labelControl4.TabIndex = 97;
            this.labelControl4.Text = "Ngày tới";
            this.labelControl4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl4.TextStringID = 272;
            // 
            // tdate1
            // 
            this.tdate1.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            this.tdate1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tdate1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.tdate1.Location = new System.Drawing.Point(123, 170);
            this.tdate1.Mask = "00/00/0000";
            this.tdate1.Name = "tdate1";
            this.tdate1.OldValue = null;
            this.tdate1.Size = new System.Drawing.Size(100, 20);
            this.tdate1.TabIndex = 6;
            this.tdate1.Value = ((object)(resources.GetObject("tdate1.Value")));
            // 
            // labelControl2
            // 
            this.labelControl2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl2.Location = new System.Drawing.Point(12, 166);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(100, 28);
            this.labelControl2.TabIndex = 98;
            this.labelControl2.Text = "Ngày từ";
            this.labelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl2.TextStringID = 273;
            // 
            // labelControl1
            // 
            this.labelControl1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl1.Location = new System.Drawing.Point(432, 70);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(100, 28);
            this.labelControl1.TabIndex = 88;
            this.labelControl1.Text = "App. Ngoại tệ";
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl1.TextStringID = 375;
            // 
            // toption1
            // 
            this.toption1.CharacterCasing = CharacterCasing.Upper;
            this.toption1.CheckTextSearched = false;
            this.toption1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.toption1.InputMask = "C";
            this.toption1.Location = new System.Drawing.Point(543, 74);
            this.toption1.Name = "toption1";
            this.toption1.OldValue = null;
            this.toption1.Size = new System.Drawing.Size(28, 20);
            this.toption1.TabIndex = 3;
            this.toption1.Text = "C";
            this.toption1.TextAlign = HorizontalAlignment.Center;
            this.toption1.Value = "C";
            // 
            // FormKCT01NTViewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "LOAI = \'T\'";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.Name = "FormKCT01NTViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected override void OnGenerateColumns()
        {
            // Bo sung
            this.DynamicLanguageColumns.Clear();
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(
                EZInstance.InterfaceLanguageEnum.LocalLanguage, "DESC_VN"));
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(
                EZInstance.InterfaceLanguageEnum.ForeignLanguage, "DESC_EN"));

            this.LocalColNames = new object[][]
                {
                    new object[] {"Ngay_Ct", EZInstance.GetTextString(496, true), "DATE", null},
                    new object[] {"So_Ct", EZInstance.GetTextString(495, false) + " 1" + EZInstance.GetTextString(284, true), "DATE", null},
                    new object[] {"So_Ct", EZInstance.GetTextString(495, false) + " 1" + EZInstance.GetTextString(270, true), "POST", null},
                    new object[] {"Loai", EZInstance.GetTextString(325, false) + " 1" + EZInstance.GetTextString(644, true), "POST", null},
                    new object[] {"Ong_Ba_Bt", EZInstance.GetTextString(325, false) + " 1" + EZInstance.GetTextString(1184, true), "POST", null},
                    new object[] {"DESC_VN", EZInstance.GetTextString(345, false) + " 1" + EZInstance.GetTextString(622, true), "POST", null},
                    new object[] {"DESC_EN", EZInstance.GetTextString(345, false) + " 1" + EZInstance.GetTextString(623, true), "POST", null},
                    new object[] {"Ma_Tt", EZInstance.GetTextString(417, true), "POST", null},
                    new object[] {"Ty_Gia", EZInstance.GetTextString(375, false) + " 1" + EZInstance.GetTextString(644, true), "POST", null},
                    new object[] {"Ty_Gia2", EZInstance.GetTextString(375, false) + " 1" + EZInstance.GetTextString(461, true), "MONEY", EZInstance.TextNumericFormat.ExchangeRate},
                    new object[] {"Nt01", EZInstance.GetTextString(464, false) + " 1" + EZInstance.GetTextString(638, true), "MONEY", EZInstance.TextNumericFormat.LocalAmount},
                    new object[] {"Nt02", EZInstance.GetTextString(464, false) + " 1" + EZInstance.GetTextString(639, true), "MONEY", EZInstance.TextNumericFormat.LocalAmount},
                    new object[] {"Nt01_1", EZInstance.GetTextString(1415, false) + " 1" + EZInstance.GetTextString(638, true), "MONEY", EZInstance.TextNumericFormat.LocalAmount},
                    new object[] {"Nt02_1", EZInstance.GetTextString(1415, false) + " 1" + EZInstance.GetTextString(639, true), "MONEY", EZInstance.TextNumericFormat.LocalAmount},
                };

            this.ForeignColNames = new object[][]
                {
                    new object[] {"Ngay_Ct", EZInstance.GetTextString(496, true), "DATE", null},
                    new object[] {"So_Ct", EZInstance.GetTextString(495, false) + " 1" + EZInstance.GetTextString(284, true), "DATE", null},
                    new object[] {"So_Ct", EZInstance.GetTextString(495, false) + " 1" + EZInstance.GetTextString(270, true), "POST", null},
                    new object[] {"Loai", EZInstance.GetTextString(325, false) + " 1" + EZInstance.GetTextString(644, true), "POST", null},
                    new object[] {"Ong_Ba_Bt", EZInstance.GetTextString(325, false) + " 1" + EZInstance.GetTextString(1184, true), "POST", null},
                    new object[] {"DESC_VN", EZInstance.GetTextString(345, false) + " 1" + EZInstance.GetTextString(622, true), "POST", null},
                    new object[] {"DESC_EN", EZInstance.GetTextString(345, false) + " 1" + EZInstance.GetTextString(623, true), "POST", null},
                    new object[] {"Ma_Tt", EZInstance.GetTextString(417, true), "POST", null},
                    new object[] {"Ty_Gia", EZInstance.GetTextString(375, false) + " 1" + EZInstance.GetTextString(644, true), "POST", null},
                    new object[] {"Ty_Gia2", EZInstance.GetTextString(375, false) + " 1" + EZInstance.GetTextString(461, true), "MONEY", EZInstance.TextNumericFormat.ExchangeRate},
                    new object[] {"Nt01g", EZInstance.GetTextString(464, false) + " 1" + EZInstance.GetTextString(638, true), "MONEY", EZInstance.TextNumericFormat.ForeignAmount},
                    new object[] {"Nt02g", EZInstance.GetTextString(464, false) + " 1" + EZInstance.GetTextString(639, true), "MONEY", EZInstance.TextNumericFormat.ForeignAmount},
                    new object[] {"Nt01g_1", EZInstance.GetTextString(1415, false) + " 1" + EZInstance.GetTextString(638, true), "MONEY", EZInstance.TextNumericFormat.ForeignAmount},
                    new object[] {"Nt02g_1", EZInstance.GetTextString(1415, false) + " 1" + EZInstance.GetTextString(639, true), "MONEY", EZInstance.TextNumericFormat.ForeignAmount},
                };

            this.BothCurrColNames = new object[][]
                {
                    new object[] {"Ngay_Ct", EZInstance.GetTextString(496, true), "DATE", null},
                    new object[] {"So_Ct", EZInstance.GetTextString(495, false) + " 1" + EZInstance.GetTextString(284, true), "DATE", null},
                    new object[] {"So_Ct", EZInstance.GetTextString(495, false) + " 1" + EZInstance.GetTextString(270, true), "POST", null},
                    new object[] {"Loai", EZInstance.GetTextString(325, false) + " 1" + EZInstance.GetTextString(644, true), "POST", null},
                    new object[] {"Ong_Ba_Bt", EZInstance.GetTextString(325, false) + " 1" + EZInstance.GetTextString(1184, true), "POST", null},
                    new object[] {"DESC_VN", EZInstance.GetTextString(345, false) + " 1" + EZInstance.GetTextString(622, true), "POST", null},
                    new object[] {"DESC_EN", EZInstance.GetTextString(345, false) + " 1" + EZInstance.GetTextString(623, true), "POST", null},
                    new object[] {"Ma_Tt", EZInstance.GetTextString(417, true), "POST", null},
                    new object[] {"Ty_Gia", EZInstance.GetTextString(375, false) + " 1" + EZInstance.GetTextString(644, true), "POST", null},
                    new object[] {"Ty_Gia2", EZInstance.GetTextString(375, false) + " 1" + EZInstance.GetTextString(461, true), "MONEY", EZInstance.TextNumericFormat.ExchangeRate},
                    new object[] {"Nt01", EZInstance.DefaultCurrency + " 1" + EZInstance.GetTextString(464, false) + " 1" + EZInstance.GetTextString(638, true), "MONEY", EZInstance.TextNumericFormat.LocalAmount},
                    new object[] {"Nt02", EZInstance.DefaultCurrency + " 1" + EZInstance.GetTextString(464, false) + " 1" + EZInstance.GetTextString(639, true), "MONEY", EZInstance.TextNumericFormat.LocalAmount},
                    new object[] {"Nt01_1", EZInstance.DefaultCurrency + " 1" + EZInstance.GetTextString(1415, false) + " 1" + EZInstance.GetTextString(638, true), "MONEY", EZInstance.TextNumericFormat.LocalAmount},
                    new object[] {"Nt02_1", EZInstance.DefaultCurrency + " 1" + EZInstance.GetTextString(1415, false) + " 1" + EZInstance.GetTextString(639, true), "MONEY", EZInstance.TextNumericFormat.LocalAmount},
                    new object[] {"Nt01g", EZInstance.GetTextString(320, false) + " 1" + EZInstance.GetTextString(464, false) + " 1" + EZInstance.GetTextString(638, true), "MONEY", EZInstance.TextNumericFormat.ForeignAmount},
                    new object[] {"Nt02g", EZInstance.GetTextString(320, false) + " 1" + EZInstance.GetTextString(464, false) + " 1" + EZInstance.GetTextString(639, true), "MONEY", EZInstance.TextNumericFormat.ForeignAmount},
                    new object[] {"Nt01g_1", EZInstance.GetTextString(320, false) + " 1" + EZInstance.GetTextString(1415, false) + " 1" + EZInstance.GetTextString(638, true), "MONEY", EZInstance.TextNumericFormat.ForeignAmount},
                    new object[] {"Nt02g_1", EZInstance.GetTextString(320, false) + " 1" + EZInstance.GetTextString(1415, false) + " 1" + EZInstance.GetTextString(639, true), "MONEY", EZInstance.TextNumericFormat.ForeignAmount},
                };

            base.OnGenerateColumns();
        }

        #endregion

        protected override void OnMakeReport()
        {
            if (!(this.tdate1.Value is DateTime) || !(this.tdate4.Value is DateTime))
                return;
            EZInstance.StartWorkingDate = (DateTime)this.tdate1.Value;
            EZInstance.EndWorkingDate = (DateTime)this.tdate4.Value;

            this.DateTimeString = EZInstance.GetReportString(273) + " " + String.Format("{0:dd/MM/yyyy}", tdate1.Value)
                                  + " " + EZInstance.GetReportString(1322) + " " + String.Format("{0:dd/MM/yyyy}", tdate4.Value);

            var myService = new ReportDataAccess();
            this.LocalTable = myService.KCT01NT_Get
                (
                    EZInstance.Subsidiaries,
                    this.tdate1.Value, this.tdate4.Value,             // Gia tri tham so
                    this.mobj_Ma_Ct,      // Gia tri tham so
                    this.mobj_So_Ct1,     // Gia tri tham so
                    this.mobj_So_Ct2,     // Gia tri tham so
                    this.mobj_TTien_Nt1,  // Gia tri tham so
                    this.mobj_TTien_Nt2,  // Gia tri tham so
                    this.tsearch2.Value,     // Gia tri tham so
                    this.tsearch6.Value, // Gia tri tham so
                    this.toption6.Value,   // Gia tri tham so
                    this.toption1.Value,  // Gia tri tham so
                    this.mobj_Ma_Dt0,      // Gia tri tham so
                    this.tsearch5.Value,  // Gia tri tham so
                    this.tsearch4.Value,  // Gia tri tham so
                    this.mobj_Ma_Hd,      // Gia tri tham so
                    this.mobj_Ma_Bp,  // Gia tri tham so
                    this.mobj_Ma_Km,     // Gia tri tham so
                    this.mobj_Ma_Sp,      // Gia tri tham so
                    this.mobj_Dien_Giai,     // Gia tri tham so
                    this.mobj_Desc_EN,     // Gia tri tham so
                    this.mobj_Ong_Ba,      // Gia tri tham so
                    this.mobj_Posted,             // Gia tri tham so
                    EZInstance.DefLanguage, // Gia tri tham so
                    this.CurrencyIndex            // Kieu view tien te
                );

            base.OnMakeReport();
        }

        protected override void OnSendParameters()
        {
            // Ngay hoach toan
            this.StimulReport["Ngay"] = this.DateTimeString;
            
            // Tai khoan
            this.StimulReport["TK"] = EZInstance.GetReportString(416) + ": "
                                      + EZInstance.MergeReportString(this.tcontrol3.Value, this.tsearch2.GetFieldData("Ten_Tk"))
                                      + " (" + this.tsearch2.Value + ")";

            if (!string.IsNullOrEmpty(this.tsearch5.Value.ToString()))
                this.StimulReport["LOAI"] = EZInstance.GetReportString(325) + ": "
                                            + EZInstance.MergeReportString(this.tcontrol5.Value, this.tsearch5.GetFieldData("Ten_Nt"))
                                            + " (" + this.tsearch5.Value + ")";
            
            // Tai khoan doi ung
            if (!string.IsNullOrEmpty(this.tsearch6.Value.ToString()))
                this.StimulReport["TK_DU"] = EZInstance.GetReportString(417) + ": "
                                             + EZInstance.MergeReportString(this.tcontrol2.Value, this.tsearch6.GetFieldData("Ten_Tk"))
                                             + " (" + this.tsearch6.Value + ")";

            // Loai tien
            if (!string.IsNullOrEmpty(this.tsearch4.Value.ToString()))
                this.StimulReport["MA_TTE"] = EZInstance.GetReportString(1335) + ": "
                                              + EZInstance.MergeReportString(this.tcontrol4.Value, this.tsearch4.GetFieldData("Ten_Nt"))
                                              + " (" + this.tsearch4.Value + ")";

            if (this.toption1.Text != "C")
                this.StimulReport["KHT"] = EZInstance.GetReportString(375) + ": " + this.toption1.Text;
        }

        protected override void OnExpression()
        {
            // Thiet lap dieu kien thong ke
            base.OnExpression();

            FormKCT10Express f = new FormKCT10Express();
            f.Ma_Ct_List = this.mobj_Ma_Ct;
            f.So_Ct1 = this.mobj_So_Ct1;
            f.So_Ct2 = this.mobj_So_Ct2;
            f.TTien_Nt1 = this.mobj_TTien_Nt1;
            f.TTien_Nt2 = this.mobj_TTien_Nt2;
            f.Ma_Bp = this.mobj_Ma_Bp;
            f.Ten_Bp = this.mobj_Ten_Bp;
            f.Ma_Hd = this.mobj_Ma_Hd;
            f.Ten_Hd = this.mobj_Ten_Hd;
            f.Ma_Dt0 = this.mobj_Ma_Dt0;
            f.Ma_Sp = this.mobj_Ma_Sp;
            f.Ten_Sp = this.mobj_Ten_Sp;
            f.Ma_Km = this.mobj_Ma_Km;
            f.Ten_Km = this.mobj_Ten_Km;
            f.Dien_Giai = this.mobj_Dien_Giai;
            f.Desc_EN = this.mobj_Desc_EN;
            f.Ong_Ba = this.mobj_Ong_Ba;
            f.Posted = this.mobj_Posted;
            f.ShowDialog();
            this.mobj_Ma_Ct = f.Ma_Ct_List;
            this.mobj_So_Ct1 = f.So_Ct1;
            this.mobj_So_Ct2 = f.So_Ct2;
            this.mobj_TTien_Nt1 = f.TTien_Nt1;
            this.mobj_TTien_Nt2 = f.TTien_Nt2;
            this.mobj_Ma_Bp = f.Ma_Bp;
            this.mobj_Ten_Bp = f.Ten_Bp;
            this.mobj_Ma_Hd = f.Ma_Hd;
            this.mobj_Ten_Hd = f.Ten_Hd;
            this.mobj_Ma_Dt0 = f.Ma_Dt0;
            this.mobj_Ma_Sp = f.Ma_Sp;
            this.mobj_Ten_Sp = f.Ten_Sp;
            this.mobj_Ma_Km = f.Ma_Km;
            this.mobj_Ten_Km = f.Ten_Km;
            this.mobj_Dien_Giai = f.Dien_Giai;
            this.mobj_Desc_EN = f.Desc_EN;
            this.mobj_Ong_Ba = f.Ong_Ba;
            this.mobj_Posted = f.Posted;
        }
    }
}
