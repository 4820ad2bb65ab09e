using System;
using System.Windows.Forms;
using System.Drawing;
using static RALNOBEX.PublicClass;

namespace RALNOBEX.ReportForms
{
    public class FormKCT01NBViewer: RALNOBEX.Controls.FormReportViewer
    {
        private System.ComponentModel.IContainer components = null;
        public FormKCT01NBViewer()
        {
            InitializeComponent();

            txt_Ngay_Ct2.Value = EZInstance.StartWorkingDate;
            txt_Ngay_Ct1.Value = EZInstance.EndWorkingDate;
        }

        public FormKCT01NBViewer(object pd_Ngay_Ct1, 
                     object pd_Ngay_Ct2, 
                     object ps_Ma_Ct, 
                     object ps_Tk, 
                     object ps_Tk_Du,
                     object ps_No_Co,
                     object ps_Ma_Dt, 
                     object ps_Ma_Dt_Du, 
                     int pi_Loai_Tte)
        {
            InitializeComponent();

            CurrencyIndex = pi_Loai_Tte;
            txt_Ngay_Ct2.Value = pd_Ngay_Ct1;
            txt_Ngay_Ct1.Value = pd_Ngay_Ct2;
            txt_Tk.Value = ps_Tk;
            txt_No_Co.Value = ps_No_Co;
            txt_Ma_Dt.Value = ps_Ma_Dt;
            
            txt_Tk_Ten.Value = txt_Tk.GetFieldData("Ten_Tk");
            txt_Ma_Dt_Ten.Value = txt_Ma_Dt.GetFieldData("Ten_Dt");

            OnMakeReport();
        }


        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKCT01NBViewer));
            PublicClass.DynamicFontColorClass item1 = new PublicClass.DynamicFontColorClass();
            this.lbl_No_Co = new RALNOBEX.Controls.LabelControl();
            this.txt_No_Co = new RALNOBEX.Controls.TextOption();
            this.txt_Tk_Ten = new RALNOBEX.Controls.TextControl();
            this.txt_Tk = new RALNOBEX.Controls.TextSearch();
            this.lbl_Tk = new RALNOBEX.Controls.LabelControl();
            this.lbl_Ngay_Ct2 = new RALNOBEX.Controls.LabelControl();
            this.txt_Ma_Dt_Ten = new RALNOBEX.Controls.TextControl();
            this.txt_Ma_Dt = new RALNOBEX.Controls.TextSearch();
            this.lbl_Ma_Dt = new RALNOBEX.Controls.LabelControl();
            this.txt_Ngay_Ct1 = new RALNOBEX.Controls.TextDate();
            this.lbl_Ngay_Ct1 = new RALNOBEX.Controls.LabelControl();
            this.txt_Ngay_Ct2 = new RALNOBEX.Controls.TextDate();
            this.lbl_Ngay_Ct2_1 = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.txt_Ngay_Ct1);
            this.ReportContainer.Panel1.Controls.Add(this.lbl_Ngay_Ct1);
            this.ReportContainer.Panel1.Controls.Add(this.txt_Ngay_Ct2);
            this.ReportContainer.Panel1.Controls.Add(this.lbl_Ngay_Ct2_1);
            this.ReportContainer.Panel1.Controls.Add(this.txt_Ma_Dt_Ten);
            this.ReportContainer.Panel1.Controls.Add(this.txt_Ma_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.lbl_Ma_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.lbl_No_Co);
            this.ReportContainer.Panel1.Controls.Add(this.txt_No_Co);
            this.ReportContainer.Panel1.Controls.Add(this.txt_Tk_Ten);
            this.ReportContainer.Panel1.Controls.Add(this.txt_Tk);
            this.ReportContainer.Panel1.Controls.Add(this.lbl_Tk);
            this.ReportContainer.Panel1.Controls.Add(this.lbl_Ngay_Ct2);
            this.ReportContainer.SplitterDistance = 136;
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // lbl_No_Co
            // 
            this.lbl_No_Co.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_No_Co.ForeColor = System.Drawing.Color.Blue;
            this.lbl_No_Co.Location = new System.Drawing.Point(151, 70);
            this.lbl_No_Co.Name = "lbl_No_Co";
            this.lbl_No_Co.Size = new System.Drawing.Size(214, 28);
            this.lbl_No_Co.TabIndex = 92;
            this.lbl_No_Co.Text = "labelControl1";
            this.lbl_No_Co.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_No_Co.TextStringID = 500;
            // 
            // txt_No_Co
            // 
            this.txt_No_Co.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_No_Co.CheckTextSearched = false;
            this.txt_No_Co.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_No_Co.InputMask = "L";
            this.txt_No_Co.Location = new System.Drawing.Point(123, 74);
            this.txt_No_Co.Name = "txt_No_Co";
            this.txt_No_Co.OldValue = null;
            this.txt_No_Co.Size = new System.Drawing.Size(22, 20);
            this.txt_No_Co.TabIndex = 2;
            this.txt_No_Co.Text = "L";
            this.txt_No_Co.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_No_Co.Value = "L";
            // 
            // txt_Tk_Ten
            // 
            this.txt_Tk_Ten.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Tk_Ten.BackColor = System.Drawing.SystemColors.Control;
            this.txt_Tk_Ten.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_Tk_Ten.CheckTextSearched = false;
            this.txt_Tk_Ten.Enabled = false;
            this.txt_Tk_Ten.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Tk_Ten.ForeColor = System.Drawing.Color.Blue;
            this.txt_Tk_Ten.Location = new System.Drawing.Point(229, 14);
            this.txt_Tk_Ten.Name = "txt_Tk_Ten";
            this.txt_Tk_Ten.OldValue = null;
            this.txt_Tk_Ten.Size = new System.Drawing.Size(458, 13);
            this.txt_Tk_Ten.TabIndex = 91;
            this.txt_Tk_Ten.Value = resources.GetObject("txt_Tk_Ten.Value");
            // 
            // txt_Tk
            // 
            this.txt_Tk.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Tk.CheckTextSearched = false;
            this.txt_Tk.DisabledForeColor = System.Drawing.Color.Empty;
            this.txt_Tk.FieldDisplay = "Ten_Tk";
            this.txt_Tk.FieldName = "";
            this.txt_Tk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Tk.FoundIsValid = true;
            this.txt_Tk.Location = new System.Drawing.Point(123, 10);
            this.txt_Tk.MaxLength = 32;
            this.txt_Tk.Name = "txt_Tk";
            this.txt_Tk.OldValue = null;
            this.txt_Tk.Size = new System.Drawing.Size(100, 20);
            this.txt_Tk.TabIndex = 0;
            this.txt_Tk.TableName = "btDMTK";
            this.txt_Tk.TextDisplay = this.txt_Tk_Ten;
            this.txt_Tk.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txt_Tk.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txt_Tk.Value = resources.GetObject("txt_Tk.Value");
            // 
            // lbl_Tk
            // 
            this.lbl_Tk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Tk.Location = new System.Drawing.Point(12, 70);
            this.lbl_Tk.Name = "lbl_Tk";
            this.lbl_Tk.Size = new System.Drawing.Size(100, 28);
            this.lbl_Tk.TabIndex = 88;
            this.lbl_Tk.Text = "labelControl1";
            this.lbl_Tk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Tk.TextStringID = 464;
            // 
            // lbl_Ngay_Ct2
            // 
            this.lbl_Ngay_Ct2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Ngay_Ct2.Location = new System.Drawing.Point(12, 6);
            this.lbl_Ngay_Ct2.Name = "lbl_Ngay_Ct2";
            this.lbl_Ngay_Ct2.Size = new System.Drawing.Size(100, 28);
            this.lbl_Ngay_Ct2.TabIndex = 87;
            this.lbl_Ngay_Ct2.Text = "lbl_Ngay_Ct2";
            this.lbl_Ngay_Ct2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Ngay_Ct2.TextStringID = 416;
            // 
            // txt_Ma_Dt_Ten
            // 
            this.txt_Ma_Dt_Ten.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Ma_Dt_Ten.BackColor = System.Drawing.SystemColors.Control;
            this.txt_Ma_Dt_Ten.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_Ma_Dt_Ten.CheckTextSearched = false;
            this.txt_Ma_Dt_Ten.Enabled = false;
            this.txt_Ma_Dt_Ten.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Ma_Dt_Ten.ForeColor = System.Drawing.Color.Blue;
            this.txt_Ma_Dt_Ten.Location = new System.Drawing.Point(229, 46);
            this.txt_Ma_Dt_Ten.Name = "txt_Ma_Dt_Ten";
            this.txt_Ma_Dt_Ten.OldValue = null;
            this.txt_Ma_Dt_Ten.Size = new System.Drawing.Size(458, 13);
            this.txt_Ma_Dt_Ten.TabIndex = 95;
            this.txt_Ma_Dt_Ten.Value = resources.GetObject("txt_Ma_Dt_Ten.Value");
            // 
            // txt_Ma_Dt
            // 
            this.txt_Ma_Dt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Ma_Dt.CheckTextSearched = false;
            this.txt_Ma_Dt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txt_Ma_Dt.EmptyIsValid = true;
            this.txt_Ma_Dt.FieldDisplay = "Ten_Dt";
            this.txt_Ma_Dt.FieldName = "";
            this.txt_Ma_Dt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Ma_Dt.FoundIsValid = true;
            this.txt_Ma_Dt.Location = new System.Drawing.Point(123, 42);
            this.txt_Ma_Dt.MaxLength = 32;
            this.txt_Ma_Dt.Name = "txt_Ma_Dt";
            this.txt_Ma_Dt.OldValue = null;
            this.txt_Ma_Dt.Size = new System.Drawing.Size(100, 20);
            this.txt_Ma_Dt.TabIndex = 1;
            this.txt_Ma_Dt.TableName = "btDMDT";
            this.txt_Ma_Dt.TextDisplay = this.txt_Ma_Dt_Ten;
            this.txt_Ma_Dt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txt_Ma_Dt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txt_Ma_Dt.Value = resources.GetObject("txt_Ma_Dt.Value");
            // 
            // lbl_Ma_Dt
            // 
            this.lbl_Ma_Dt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Ma_Dt.Location = new System.Drawing.Point(12, 38);
            this.lbl_Ma_Dt.Name = "lbl_Ma_Dt";
            this.lbl_Ma_Dt.Size = new System.Drawing.Size(100, 28);
            this.lbl_Ma_Dt.TabIndex = 94;
            this.lbl_Ma_Dt.Text = "lbl_Ma_Dt";
            this.lbl_Ma_Dt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Ma_Dt.TextStringID = 325;
            // 
            // txt_Ngay_Ct1
            // 
            this.txt_Ngay_Ct1.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txt_Ngay_Ct1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Ngay_Ct1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txt_Ngay_Ct1.Location = new System.Drawing.Point(351, 106);
            this.txt_Ngay_Ct1.Mask = "##/##/####";
            this.txt_Ngay_Ct1.Name = "txt_Ngay_Ct1";
            this.txt_Ngay_Ct1.OldValue = null;
            this.txt_Ngay_Ct1.Size = new System.Drawing.Size(100, 20);
            this.txt_Ngay_Ct1.TabIndex = 6;
            this.txt_Ngay_Ct1.Value = resources.GetObject("txt_Ngay_Ct1.Value");
            // 
            // lbl_Ngay_Ct1
            // 
            this.lbl_Ngay_Ct1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Ngay_Ct1.Location = new System.Drawing.Point(245, 102);
            this.lbl_Ngay_Ct1.Name = "lbl_Ngay_Ct1";
            this.lbl_Ngay_Ct1.Size = new System.Drawing.Size(100, 28);
            this.lbl_Ngay_Ct1.TabIndex = 97;
            this.lbl_Ngay_Ct1.Text = "lbl_Ngay_Ct1";
            this.lbl_Ngay_Ct1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_Ngay_Ct1.TextStringID = 272;
            // 
            // txt_Ngay_Ct2
            // 
            this.txt_Ngay_Ct2.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txt_Ngay_Ct2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Ngay_Ct2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txt_Ngay_Ct2.Location = new System.Drawing.Point(123, 106);
            this.txt_Ngay_Ct2.Mask = "##/##/####";
            this.txt_Ngay_Ct2.Name = "txt_Ngay_Ct2";
            this.txt_Ngay_Ct2.OldValue = null;
            this.txt_Ngay_Ct2.Size = new System.Drawing.Size(100, 20);
            this.txt_Ngay_Ct2.TabIndex = 5;
            this.txt_Ngay_Ct2.Value = resources.GetObject("txt_Ngay_Ct2.Value");
            // 
            // lbl_Ngay_Ct2_1
            // 
            this.lbl_Ngay_Ct2_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Ngay_Ct2_1.Location = new System.Drawing.Point(12, 102);
            this.lbl_Ngay_Ct2_1.Name = "lbl_Ngay_Ct2_1";
            this.lbl_Ngay_Ct2_1.Size = new System.Drawing.Size(100, 28);
            this.lbl_Ngay_Ct2_1.TabIndex = 98;
            this.lbl_Ngay_Ct2_1.Text = "lbl_Ngay_Ct2";
            this.lbl_Ngay_Ct2_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Ngay_Ct2_1.TextStringID = 273;
            // 
            // FormKCT01NBViewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            item1.DynamicBackColor = System.Drawing.Color.White;
            item1.DynamicFontColor = System.Drawing.Color.Black;
            item1.DynamicFontColorCondition = "2 = 2";
            item1.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DynamicFontColors.Add(item1);
            this.Name = "FormKCT01NBViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        // The column the grid's grouping begins at: its first column.
        private const string ColBergin = "Ma_Ct";

        protected override void  OnGenerateColumns()
        {
            /* Đưa các cột ngôn ngữ động vào cột Popup muốn chuyển ngôn ngữ */
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "Ten_Vt"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "Ten_Vt2"));

            string headGroup = "iif('@" + ColBergin + "' = 'Ma_Ct',1,0) + iif(('@" + ColBergin + "' = 'Ngay_Ct' or '@" + ColBergin + "' = 'So_Ct'),2,0)";
            string detailGroup = "iif('@" + ColBergin + "' = 'Dien_Giai',1,0) + iif(('@" + ColBergin + "' = 'Ngay_Ct' or '@" + ColBergin + "' = 'So_Ct' or '@" + ColBergin + "' = 'Ma_Ct'),2,0)";
            string amountGroup = string.Empty;

            object[][] la = {
                                new object[] {"Ma_Ct", EZInstance.GetTextString(496, true), headGroup, null},
                                new object[] {"So_Ct", EZInstance.GetTextString(495, false) + "\n" + EZInstance.GetTextString(284, true), headGroup, null},
                                new object[] {"Dien_Giai", EZInstance.GetTextString(495, false) + "\n" + EZInstance.GetTextString(270, true), detailGroup, null},
                                new object[] {"TK", EZInstance.GetTextString(325, false) + "\n" + EZInstance.GetTextString(644, true), detailGroup, null},
                                new object[] {"Ten_Dt", EZInstance.GetTextString(325, false) + "\n" + EZInstance.GetTextString(1184, true), detailGroup, null},
                                new object[] {"Ten_Vt", EZInstance.GetTextString(345, false) + "\n" + EZInstance.GetTextString(622, true), detailGroup, null},
                                new object[] {"Ten_Vt2", EZInstance.GetTextString(345, false) + "\n" + EZInstance.GetTextString(623, true), detailGroup, null},
                                new object[] {"Ngay_Ct", EZInstance.GetTextString(417, true), detailGroup, null},
                                new object[] {"So_Luong", EZInstance.GetTextString(464, false) + "\n" + EZInstance.GetTextString(638, true), amountGroup, EZInstance.TextNumericFormat.LocalAmount},
                                new object[] {"So_Luong_mn", EZInstance.GetTextString(464, false) + "\n" + EZInstance.GetTextString(639, true), amountGroup, EZInstance.TextNumericFormat.LocalAmount},
                                new object[] {"No_Phat_Sinh", EZInstance.GetTextString(1415, false) + "\n" + EZInstance.GetTextString(638, true), amountGroup, EZInstance.TextNumericFormat.LocalAmount},
                                new object[] {"Co_Phat_Sinh", EZInstance.GetTextString(1415, false) + "\n" + EZInstance.GetTextString(639, true), amountGroup, EZInstance.TextNumericFormat.LocalAmount},
                            };
            LocalColNames = la;

            object[][] foc = {
                                new object[] {"Ma_Ct", EZInstance.GetTextString(496, true), headGroup, null},
                                new object[] {"So_Ct", EZInstance.GetTextString(495, false) + "\n" + EZInstance.GetTextString(284, true), headGroup, null},
                                new object[] {"Dien_Giai", EZInstance.GetTextString(495, false) + "\n" + EZInstance.GetTextString(270, true), detailGroup, null},
                                new object[] {"TK", EZInstance.GetTextString(325, false) + "\n" + EZInstance.GetTextString(644, true), detailGroup, null},
                                new object[] {"Ten_Dt", EZInstance.GetTextString(325, false) + "\n" + EZInstance.GetTextString(1184, true), detailGroup, null},
                                new object[] {"Ten_Vt", EZInstance.GetTextString(345, false) + "\n" + EZInstance.GetTextString(622, true), detailGroup, null},
                                new object[] {"Ten_Vt2", EZInstance.GetTextString(345, false) + "\n" + EZInstance.GetTextString(623, true), detailGroup, null},
                                new object[] {"Ngay_Ct", EZInstance.GetTextString(417, true), detailGroup, null},
                                new object[] {"ma_nt_goc", EZInstance.GetTextString(464, false) + "\n" + EZInstance.GetTextString(638, true), amountGroup, EZInstance.TextNumericFormat.ForeignAmount},
                                new object[] {"ma_nt_mn", EZInstance.GetTextString(464, false) + "\n" + EZInstance.GetTextString(639, true), amountGroup, EZInstance.TextNumericFormat.ForeignAmount},
                                new object[] {"no_phat_sinh_nt", EZInstance.GetTextString(1415, false) + "\n" + EZInstance.GetTextString(638, true), amountGroup, EZInstance.TextNumericFormat.ForeignAmount},
                                new object[] {"co_phat_sinh_nt", EZInstance.GetTextString(1415, false) + "\n" + EZInstance.GetTextString(639, true), amountGroup, EZInstance.TextNumericFormat.ForeignAmount},
                            };

            ForeignColNames = foc;

            object[][] boc = {
                                new object[] {"Ma_Ct", EZInstance.GetTextString(496, true), headGroup, null},
                                new object[] {"So_Ct", EZInstance.GetTextString(495, false) + "\n" + EZInstance.GetTextString(284, true), headGroup, null},
                                new object[] {"Dien_Giai", EZInstance.GetTextString(495, false) + "\n" + EZInstance.GetTextString(270, true), detailGroup, null},
                                new object[] {"TK", EZInstance.GetTextString(325, false) + "\n" + EZInstance.GetTextString(644, true), detailGroup, null},
                                new object[] {"Ten_Dt", EZInstance.GetTextString(325, false) + "\n" + EZInstance.GetTextString(1184, true), detailGroup, null},
                                new object[] {"Ten_Vt", EZInstance.GetTextString(345, false) + "\n" + EZInstance.GetTextString(622, true), detailGroup, null},
                                new object[] {"Ten_Vt2", EZInstance.GetTextString(345, false) + "\n" + EZInstance.GetTextString(623, true), detailGroup, null},
                                new object[] {"Ngay_Ct", EZInstance.GetTextString(417, true), detailGroup, null},
                                new object[] {"So_Luong", EZInstance.DefaultCurrency + "\n" + EZInstance.GetTextString(464, false) + "\n" + EZInstance.GetTextString(638, true), amountGroup, EZInstance.TextNumericFormat.LocalAmount},
                                new object[] {"So_Luong_mn", EZInstance.DefaultCurrency + "\n" + EZInstance.GetTextString(464, false) + "\n" + EZInstance.GetTextString(639, true), amountGroup, EZInstance.TextNumericFormat.LocalAmount},
                                new object[] {"No_Phat_Sinh", EZInstance.DefaultCurrency + "\n" + EZInstance.GetTextString(1415, false) + "\n" + EZInstance.GetTextString(638, true), amountGroup, EZInstance.TextNumericFormat.LocalAmount},
                                new object[] {"Co_Phat_Sinh", EZInstance.DefaultCurrency + "\n" + EZInstance.GetTextString(1415, false) + "\n" + EZInstance.GetTextString(639, true), amountGroup, EZInstance.TextNumericFormat.LocalAmount},
                                new object[] {"ma_nt_goc", EZInstance.GetTextString(320, false) + "\n" + EZInstance.GetTextString(464, false) + "\n" + EZInstance.GetTextString(638, true), amountGroup, EZInstance.TextNumericFormat.ForeignAmount},
                                new object[] {"ma_nt_mn", EZInstance.GetTextString(320, false) + "\n" + EZInstance.GetTextString(464, false) + "\n" + EZInstance.GetTextString(639, true), amountGroup, EZInstance.TextNumericFormat.ForeignAmount},
                                new object[] {"no_phat_sinh_nt", EZInstance.GetTextString(320, false) + "\n" + EZInstance.GetTextString(1415, false) + "\n" + EZInstance.GetTextString(638, true), amountGroup, EZInstance.TextNumericFormat.ForeignAmount},
                                new object[] {"co_phat_sinh_nt", EZInstance.GetTextString(320, false) + "\n" + EZInstance.GetTextString(1415, false) + "\n" + EZInstance.GetTextString(639, true), amountGroup, EZInstance.TextNumericFormat.ForeignAmount},
                            };
            BothCurrColNames = boc;

            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            if (!(txt_Ngay_Ct2.Value is DateTime) || !(txt_Ngay_Ct1.Value is DateTime))
                return;
            EZInstance.StartWorkingDate = (DateTime)txt_Ngay_Ct2.Value;
            EZInstance.EndWorkingDate = (DateTime)txt_Ngay_Ct1.Value;

            DateTimeString = EZInstance.GetReportString(273) + " "
                                + string.Format("{0:dd/MM/yyyy}", txt_Ngay_Ct2.Value)
                                + " " + EZInstance.GetReportString(1322) + " "
                                + string.Format("{0:dd/MM/yyyy}", txt_Ngay_Ct1.Value);

            NorvaVel.ReportDataAccess da = new NorvaVel.ReportDataAccess();
            LocalTable = da.KCT01NB_Get(EZInstance.Subsidiaries, txt_Ngay_Ct2.Value, txt_Ngay_Ct1.Value, string.Empty,
                                        txt_Tk.Value, txt_No_Co.Value, txt_Ma_Dt.Value, 
                                        EZInstance.DefLanguage, CurrencyIndex);
            base.OnMakeReport();
        }

        protected override void OnSendParameters()
        {
            StimulReport["p_ga_ngay_len_bc"] = DateTimeString;
            StimulReport["p_ga_Tk"] = EZInstance.GetReportString(416) + ": "
                                      + EZInstance.MergeReportString(txt_Tk_Ten.Value, txt_Tk.GetFieldData("Ten_Tk"))
                                      + " (" + txt_Tk.Value
                                      + ")";
            if (!string.IsNullOrEmpty(txt_Ma_Dt.Value.ToString()))
                StimulReport["p_ga_Ma_Dt"] = EZInstance.GetReportString(325) + ": "
                                             + EZInstance.MergeReportString(txt_Ma_Dt_Ten.Value, txt_Ma_Dt.GetFieldData("Ten_Dt"))
                                             + " (" + txt_Ma_Dt.Value
                                             + ")";


        }

        private RALNOBEX.Controls.LabelControl lbl_No_Co;
        private RALNOBEX.Controls.TextOption txt_No_Co;
        private RALNOBEX.Controls.TextControl txt_Tk_Ten;
        private RALNOBEX.Controls.TextSearch txt_Tk;
        private RALNOBEX.Controls.LabelControl lbl_Tk;
        private RALNOBEX.Controls.LabelControl lbl_Ngay_Ct2;
        private RALNOBEX.Controls.TextControl txt_Ma_Dt_Ten;
        private RALNOBEX.Controls.TextSearch txt_Ma_Dt;
        private RALNOBEX.Controls.LabelControl lbl_Ma_Dt;
        private RALNOBEX.Controls.TextDate txt_Ngay_Ct1;
        private RALNOBEX.Controls.LabelControl lbl_Ngay_Ct1;
        private RALNOBEX.Controls.TextDate txt_Ngay_Ct2;
        private RALNOBEX.Controls.LabelControl lbl_Ngay_Ct2_1;
    }
}
