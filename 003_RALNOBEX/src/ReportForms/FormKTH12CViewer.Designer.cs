using System;

namespace RALNOBEX.ReportForms
{
    public class FormKTH12CViewer : RALNOBEX.Controls.FormReportViewer
    {
        private System.ComponentModel.IContainer components = null;

        private RALNOBEX.Controls.TextControl TextControl_TK_DISPLAY;
        private RALNOBEX.Controls.TextSearch TextSearch_TK;
        private RALNOBEX.Controls.LabelControl LabelControl3;
        private RALNOBEX.Controls.TextControl TextControl_MA_DT_DISPLAY;
        private RALNOBEX.Controls.TextControl TextSearch_MA_BP_DISPLAY;
        private RALNOBEX.Controls.TextSearch TextSearch_MA_NH_DT;
        private RALNOBEX.Controls.LabelControl LabelControl9;
        private RALNOBEX.Controls.TextSearch TextSearch_MA_DT;
        private RALNOBEX.Controls.LabelControl LabelControl12;
        private RALNOBEX.Controls.TextDate TextDate2;
        private RALNOBEX.Controls.LabelControl LabelControl6;
        private RALNOBEX.Controls.TextDate TextDate1;
        private RALNOBEX.Controls.LabelControl LabelControl10;
        private RALNOBEX.Controls.TextControl TextControl5;
        private RALNOBEX.Controls.TextControl ma_hd_display;
        private RALNOBEX.Controls.TextSearch TextSearch_MA_BP;
        private RALNOBEX.Controls.LabelControl LabelControl_Ma_Bp;
        private RALNOBEX.Controls.TextSearch ma_hd;
        private RALNOBEX.Controls.LabelControl LabelControl_Ma_HD;

        
        public FormKTH12CViewer()
        {
            InitializeComponent();

            TextSearch_TK.Value = "1111";
            TextControl_TK_DISPLAY.Value = TextSearch_TK.GetFieldData("ten_tk");
            TextDate1.Value = EZInstance.StartWorkingDate;
            TextDate2.Value = EZInstance.EndWorkingDate;
        }

        /// <summary>
        /// Xuất chi tiết.
        /// </summary>
        public FormKTH12CViewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk, object ps_Ma_Bp, object ps_Ma_Hd, object ps_Ma_Nh_Dt, object ps_Ma_Dt, int pi_Loai_Tte)
        {
            InitializeComponent();
            
            CurrencyIndex = pi_Loai_Tte;

            TextDate1.Value = pd_Ngay_Ct1;
            TextDate2.Value = pd_Ngay_Ct2;
            TextSearch_TK.Value = ps_Tk;
            TextSearch_MA_BP.Value = ps_Ma_Bp;
            ma_hd.Value = ps_Ma_Hd;
            TextSearch_MA_NH_DT.Value = ps_Ma_Nh_Dt;
            TextSearch_MA_DT.Value = ps_Ma_Dt;

            TextControl_TK_DISPLAY.Value = TextSearch_TK.GetFieldData("ten_tk");
            TextControl5.Value = TextSearch_MA_BP.GetFieldData("ten_bp");
            ma_hd_display.Value = ma_hd.GetFieldData("ma_hd_name");
            TextControl_MA_DT_DISPLAY.Value = TextSearch_MA_NH_DT.GetFieldData("ten_nh_dt");
            TextSearch_MA_BP_DISPLAY.Value = TextSearch_MA_DT.GetFieldData("ten_dt");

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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKTH11CViewer));
            PublicClass.DynamicFontColorClass DynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            this.TextControl_TK_DISPLAY = new RALNOBEX.Controls.TextControl();
            this.TextSearch_TK = new RALNOBEX.Controls.TextSearch();
            this.LabelControl3 = new RALNOBEX.Controls.LabelControl();
            this.LabelControl_Ma_HD = new RALNOBEX.Controls.LabelControl();
            this.LabelControl_Ma_Bp = new RALNOBEX.Controls.LabelControl();
            this.ma_hd_display = new RALNOBEX.Controls.TextControl();
            this.TextControl5 = new RALNOBEX.Controls.TextControl();
            this.LabelControl12 = new RALNOBEX.Controls.LabelControl();
            this.LabelControl9 = new RALNOBEX.Controls.LabelControl();
            this.LabelControl10 = new RALNOBEX.Controls.LabelControl();
            this.TextSearch_MA_DT = new RALNOBEX.Controls.TextSearch();
            this.TextControl_MA_DT_DISPLAY = new RALNOBEX.Controls.TextControl();
            this.TextSearch_MA_NH_DT = new RALNOBEX.Controls.TextSearch();
            this.TextDate2 = new RALNOBEX.Controls.TextDate();
            this.LabelControl6 = new RALNOBEX.Controls.LabelControl();
            this.TextDate1 = new RALNOBEX.Controls.TextDate();
            this.TextSearch_MA_BP = new RALNOBEX.Controls.TextSearch();
            this.TextSearch_MA_BP_DISPLAY = new RALNOBEX.Controls.TextControl();
            this.ma_hd = new RALNOBEX.Controls.TextSearch();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.TextControl5);
            this.ReportContainer.Panel1.Controls.Add(this.ma_hd_display);
            this.ReportContainer.Panel1.Controls.Add(this.TextSearch_MA_BP);
            this.ReportContainer.Panel1.Controls.Add(this.LabelControl_Ma_Bp);
            this.ReportContainer.Panel1.Controls.Add(this.ma_hd);
            this.ReportContainer.Panel1.Controls.Add(this.LabelControl_Ma_HD);
            this.ReportContainer.Panel1.Controls.Add(this.TextDate2);
            this.ReportContainer.Panel1.Controls.Add(this.LabelControl6);
            this.ReportContainer.Panel1.Controls.Add(this.TextDate1);
            this.ReportContainer.Panel1.Controls.Add(this.LabelControl10);
            this.ReportContainer.Panel1.Controls.Add(this.TextControl_MA_DT_DISPLAY);
            this.ReportContainer.Panel1.Controls.Add(this.TextSearch_MA_BP_DISPLAY);
            this.ReportContainer.Panel1.Controls.Add(this.TextSearch_MA_NH_DT);
            this.ReportContainer.Panel1.Controls.Add(this.LabelControl9);
            this.ReportContainer.Panel1.Controls.Add(this.TextSearch_MA_DT);
            this.ReportContainer.Panel1.Controls.Add(this.LabelControl12);
            this.ReportContainer.Panel1.Controls.Add(this.TextControl_TK_DISPLAY);
            this.ReportContainer.Panel1.Controls.Add(this.TextSearch_TK);
            this.ReportContainer.Panel1.Controls.Add(this.LabelControl3);
            this.ReportContainer.SplitterDistance = 200;
            // 
            // TextControl_TK_DISPLAY
            // 
            this.TextControl_TK_DISPLAY.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextControl_TK_DISPLAY.BackColor = System.Drawing.SystemColors.Control;
            this.TextControl_TK_DISPLAY.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextControl_TK_DISPLAY.CheckTextSearched = false;
            this.TextControl_TK_DISPLAY.DisabledForeColor = System.Drawing.Color.Blue;
            this.TextControl_TK_DISPLAY.Enabled = false;
            this.TextControl_TK_DISPLAY.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextControl_TK_DISPLAY.ForeColor = System.Drawing.Color.Blue;
            this.TextControl_TK_DISPLAY.Location = new System.Drawing.Point(229, 46);
            this.TextControl_TK_DISPLAY.Name = "TextControl_TK_DISPLAY";
            this.TextControl_TK_DISPLAY.OldValue = null;
            this.TextControl_TK_DISPLAY.Size = new System.Drawing.Size(458, 13);
            this.TextControl_TK_DISPLAY.TabIndex = 1;
            this.TextControl_TK_DISPLAY.Value = resources.GetObject("TextControl_TK_DISPLAY.Value");
            // 
            // TextSearch_TK
            // 
            this.TextSearch_TK.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextSearch_TK.CheckTextSearched = false;
            this.TextSearch_TK.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextSearch_TK.FieldDisplay = "ten_tk";
            this.TextSearch_TK.FieldName = string.Empty;
            this.TextSearch_TK.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextSearch_TK.FoundIsValid = true;
            this.TextSearch_TK.Location = new System.Drawing.Point(123, 42);
            this.TextSearch_TK.MaxLength = 32;
            this.TextSearch_TK.Name = "TextSearch_TK";
            this.TextSearch_TK.OldValue = null;
            this.TextSearch_TK.Size = new System.Drawing.Size(100, 20);
            this.TextSearch_TK.TabIndex = 2;
            this.TextSearch_TK.TableName = "tkt00";
            this.TextSearch_TK.TextDisplay = this.TextControl_TK_DISPLAY;
            this.TextSearch_TK.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextSearch_TK.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextSearch_TK.Value = resources.GetObject("TextSearch_TK.Value");
            // 
            // LabelControl3
            // 
            this.LabelControl3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.LabelControl3.Location = new System.Drawing.Point(12, 38);
            this.LabelControl3.Name = "LabelControl3";
            this.LabelControl3.Size = new System.Drawing.Size(100, 28);
            this.LabelControl3.TabIndex = 87;
            this.LabelControl3.Text = "Tài khoản ";
            this.LabelControl3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl3.TextStringID = 416;
            // 
            // TextSearch_MA_BP_DISPLAY
            // 
            this.TextSearch_MA_BP_DISPLAY.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextSearch_MA_BP_DISPLAY.BackColor = System.Drawing.SystemColors.Control;
            this.TextSearch_MA_BP_DISPLAY.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextSearch_MA_BP_DISPLAY.CheckTextSearched = false;
            this.TextSearch_MA_BP_DISPLAY.DisabledForeColor = System.Drawing.Color.Blue;
            this.TextSearch_MA_BP_DISPLAY.Enabled = false;
            this.TextSearch_MA_BP_DISPLAY.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextSearch_MA_BP_DISPLAY.ForeColor = System.Drawing.Color.Blue;
            this.TextSearch_MA_BP_DISPLAY.Location = new System.Drawing.Point(229, 174);
            this.TextSearch_MA_BP_DISPLAY.Name = "TextSearch_MA_BP_DISPLAY";
            this.TextSearch_MA_BP_DISPLAY.OldValue = null;
            this.TextSearch_MA_BP_DISPLAY.Size = new System.Drawing.Size(458, 13);
            this.TextSearch_MA_BP_DISPLAY.TabIndex = 3;
            this.TextSearch_MA_BP_DISPLAY.Value = resources.GetObject("TextSearch_MA_BP_DISPLAY.Value");
            // 
            // TextControl5
            // 
            this.TextControl5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextControl5.BackColor = System.Drawing.SystemColors.Control;
            this.TextControl5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextControl5.CheckTextSearched = false;
            this.TextControl5.DisabledForeColor = System.Drawing.Color.Blue;
            this.TextControl5.Enabled = false;
            this.TextControl5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextControl5.ForeColor = System.Drawing.Color.Blue;
            this.TextControl5.Location = new System.Drawing.Point(229, 78);
            this.TextControl5.Name = "TextControl5";
            this.TextControl5.OldValue = null;
            this.TextControl5.Size = new System.Drawing.Size(458, 13);
            this.TextControl5.TabIndex = 102;
            this.TextControl5.Value = resources.GetObject("TextControl5.Value");
            // 
            // ma_hd_display
            // 
            this.ma_hd_display.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ma_hd_display.BackColor = System.Drawing.SystemColors.Control;
            this.ma_hd_display.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ma_hd_display.CheckTextSearched = false;
            this.ma_hd_display.DisabledForeColor = System.Drawing.Color.Blue;
            this.ma_hd_display.Enabled = false;
            this.ma_hd_display.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ma_hd_display.ForeColor = System.Drawing.Color.Blue;
            this.ma_hd_display.Location = new System.Drawing.Point(229, 110);
            this.ma_hd_display.Name = "ma_hd_display";
            this.ma_hd_display.OldValue = null;
            this.ma_hd_display.Size = new System.Drawing.Size(458, 13);
            this.ma_hd_display.TabIndex = 101;
            this.ma_hd_display.Value = resources.GetObject("ma_hd_display.Value");
            // 
            // LabelControl_Ma_Bp
            // 
            this.LabelControl_Ma_Bp.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.LabelControl_Ma_Bp.Location = new System.Drawing.Point(12, 70);
            this.LabelControl_Ma_Bp.Name = "LabelControl_Ma_Bp";
            this.LabelControl_Ma_Bp.Size = new System.Drawing.Size(100, 28);
            this.LabelControl_Ma_Bp.TabIndex = 104;
            this.LabelControl_Ma_Bp.Text = "Đối tượng";
            this.LabelControl_Ma_Bp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl_Ma_Bp.TextStringID = 323;
            // 
            // LabelControl_Ma_HD
            // 
            this.LabelControl_Ma_HD.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.LabelControl_Ma_HD.Location = new System.Drawing.Point(12, 102);
            this.LabelControl_Ma_HD.Name = "LabelControl_Ma_HD";
            this.LabelControl_Ma_HD.Size = new System.Drawing.Size(100, 28);
            this.LabelControl_Ma_HD.TabIndex = 103;
            this.LabelControl_Ma_HD.Text = "Hợp đồng";
            this.LabelControl_Ma_HD.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl_Ma_HD.TextStringID = 324;
            // 
            // TextSearch_MA_BP
            // 
            this.TextSearch_MA_BP.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextSearch_MA_BP.CheckTextSearched = false;
            this.TextSearch_MA_BP.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextSearch_MA_BP.EmptyIsValid = true;
            this.TextSearch_MA_BP.FieldDisplay = "ten_bp";
            this.TextSearch_MA_BP.FieldName = string.Empty;
            this.TextSearch_MA_BP.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextSearch_MA_BP.FoundIsValid = true;
            this.TextSearch_MA_BP.Location = new System.Drawing.Point(123, 74);
            this.TextSearch_MA_BP.MaxLength = 32;
            this.TextSearch_MA_BP.Name = "TextSearch_MA_BP";
            this.TextSearch_MA_BP.OldValue = null;
            this.TextSearch_MA_BP.Size = new System.Drawing.Size(100, 20);
            this.TextSearch_MA_BP.TabIndex = 3;
            this.TextSearch_MA_BP.TableName = "hrt04";
            this.TextSearch_MA_BP.TextDisplay = this.TextControl5;
            this.TextSearch_MA_BP.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextSearch_MA_BP.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextSearch_MA_BP.Value = resources.GetObject("TextSearch_MA_BP.Value");
            // 
            // ma_hd
            // 
            this.ma_hd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ma_hd.CheckTextSearched = false;
            this.ma_hd.DisabledForeColor = System.Drawing.Color.Empty;
            this.ma_hd.EmptyIsValid = true;
            this.ma_hd.FieldDisplay = "ma_hd_name";
            this.ma_hd.FieldName = string.Empty;
            this.ma_hd.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ma_hd.FoundIsValid = true;
            this.ma_hd.Location = new System.Drawing.Point(123, 106);
            this.ma_hd.MaxLength = 32;
            this.ma_hd.Name = "ma_hd";
            this.ma_hd.OldValue = null;
            this.ma_hd.Size = new System.Drawing.Size(100, 20);
            this.ma_hd.TabIndex = 4;
            this.ma_hd.TableName = "sot90";
            this.ma_hd.TextDisplay = this.ma_hd_display;
            this.ma_hd.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.ma_hd.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.ma_hd.Value = resources.GetObject("ma_hd.Value");
            // 
            // LabelControl12
            // 
            this.LabelControl12.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.LabelControl12.Location = new System.Drawing.Point(12, 166);
            this.LabelControl12.Name = "LabelControl12";
            this.LabelControl12.Size = new System.Drawing.Size(100, 28);
            this.LabelControl12.TabIndex = 94;
            this.LabelControl12.Text = "Khách hàng";
            this.LabelControl12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl12.TextStringID = 325;
            // 
            // LabelControl9
            // 
            this.LabelControl9.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.LabelControl9.Location = new System.Drawing.Point(12, 134);
            this.LabelControl9.Name = "LabelControl9";
            this.LabelControl9.Size = new System.Drawing.Size(100, 28);
            this.LabelControl9.TabIndex = 94;
            this.LabelControl9.Text = "Loại đối tượng";
            this.LabelControl9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl9.TextStringID = 1040;
            // 
            // LabelControl10
            // 
            this.LabelControl10.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.LabelControl10.Location = new System.Drawing.Point(12, 6);
            this.LabelControl10.Name = "LabelControl10";
            this.LabelControl10.Size = new System.Drawing.Size(100, 28);
            this.LabelControl10.TabIndex = 98;
            this.LabelControl10.Text = "Từ ngày ";
            this.LabelControl10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl10.TextStringID = 273;
            // 
            // TextSearch_MA_DT
            // 
            this.TextSearch_MA_DT.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextSearch_MA_DT.CheckTextSearched = false;
            this.TextSearch_MA_DT.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextSearch_MA_DT.EmptyIsValid = true;
            this.TextSearch_MA_DT.FieldDisplay = "ten_dt";
            this.TextSearch_MA_DT.FieldName = string.Empty;
            this.TextSearch_MA_DT.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextSearch_MA_DT.FoundIsValid = true;
            this.TextSearch_MA_DT.Location = new System.Drawing.Point(123, 170);
            this.TextSearch_MA_DT.MaxLength = 32;
            this.TextSearch_MA_DT.Name = "TextSearch_MA_DT";
            this.TextSearch_MA_DT.OldValue = null;
            this.TextSearch_MA_DT.Size = new System.Drawing.Size(100, 20);
            this.TextSearch_MA_DT.TabIndex = 6;
            this.TextSearch_MA_DT.TableName = "mrt40";
            this.TextSearch_MA_DT.TextDisplay = this.TextSearch_MA_BP_DISPLAY;
            this.TextSearch_MA_DT.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextSearch_MA_DT.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextSearch_MA_DT.Value = resources.GetObject("TextSearch_MA_DT.Value");
            // 
            // TextControl_MA_DT_DISPLAY
            // 
            this.TextControl_MA_DT_DISPLAY.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextControl_MA_DT_DISPLAY.BackColor = System.Drawing.SystemColors.Control;
            this.TextControl_MA_DT_DISPLAY.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextControl_MA_DT_DISPLAY.CheckTextSearched = false;
            this.TextControl_MA_DT_DISPLAY.DisabledForeColor = System.Drawing.Color.Blue;
            this.TextControl_MA_DT_DISPLAY.Enabled = false;
            this.TextControl_MA_DT_DISPLAY.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextControl_MA_DT_DISPLAY.ForeColor = System.Drawing.Color.Blue;
            this.TextControl_MA_DT_DISPLAY.Location = new System.Drawing.Point(229, 142);
            this.TextControl_MA_DT_DISPLAY.Name = "TextControl_MA_DT_DISPLAY";
            this.TextControl_MA_DT_DISPLAY.OldValue = null;
            this.TextControl_MA_DT_DISPLAY.Size = new System.Drawing.Size(458, 13);
            this.TextControl_MA_DT_DISPLAY.TabIndex = 5;
            this.TextControl_MA_DT_DISPLAY.Value = resources.GetObject("TextControl_MA_DT_DISPLAY.Value");
            // 
            // TextSearch_MA_NH_DT
            // 
            this.TextSearch_MA_NH_DT.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextSearch_MA_NH_DT.CheckTextSearched = false;
            this.TextSearch_MA_NH_DT.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextSearch_MA_NH_DT.EmptyIsValid = true;
            this.TextSearch_MA_NH_DT.FieldDisplay = "ten_nh_dt";
            this.TextSearch_MA_NH_DT.FieldName = string.Empty;
            this.TextSearch_MA_NH_DT.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextSearch_MA_NH_DT.FoundIsValid = true;
            this.TextSearch_MA_NH_DT.Location = new System.Drawing.Point(123, 138);
            this.TextSearch_MA_NH_DT.MaxLength = 32;
            this.TextSearch_MA_NH_DT.Name = "TextSearch_MA_NH_DT";
            this.TextSearch_MA_NH_DT.OldValue = null;
            this.TextSearch_MA_NH_DT.Size = new System.Drawing.Size(100, 20);
            this.TextSearch_MA_NH_DT.TabIndex = 5;
            this.TextSearch_MA_NH_DT.TableName = "cht10";
            this.TextSearch_MA_NH_DT.TextDisplay = this.TextControl_MA_DT_DISPLAY;
            this.TextSearch_MA_NH_DT.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextSearch_MA_NH_DT.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextSearch_MA_NH_DT.Value = resources.GetObject("TextSearch_MA_NH_DT.Value");
            // 
            // TextDate2
            // 
            this.TextDate2.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.TextDate2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextDate2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TextDate2.Location = new System.Drawing.Point(351, 10);
            this.TextDate2.Mask = "##/##/####";
            this.TextDate2.Name = "TextDate2";
            this.TextDate2.OldValue = null;
            this.TextDate2.Size = new System.Drawing.Size(100, 20);
            this.TextDate2.TabIndex = 1;
            this.TextDate2.Value = resources.GetObject("TextDate2.Value");
            // 
            // LabelControl6
            // 
            this.LabelControl6.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.LabelControl6.Location = new System.Drawing.Point(245, 6);
            this.LabelControl6.Name = "LabelControl6";
            this.LabelControl6.Size = new System.Drawing.Size(100, 28);
            this.LabelControl6.TabIndex = 97;
            this.LabelControl6.Text = "Đến ngày";
            this.LabelControl6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LabelControl6.TextStringID = 272;
            // 
            // TextDate1
            // 
            this.TextDate1.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.TextDate1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextDate1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TextDate1.Location = new System.Drawing.Point(123, 10);
            this.TextDate1.Mask = "##/##/####";
            this.TextDate1.Name = "TextDate1";
            this.TextDate1.OldValue = null;
            this.TextDate1.Size = new System.Drawing.Size(100, 20);
            this.TextDate1.TabIndex = 0;
            this.TextDate1.Value = resources.GetObject("TextDate1.Value");
            // 
            // FormKTH12CViewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            DynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            DynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            DynamicFontColorClass1.DynamicFontColorCondition = "";
            DynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(DynamicFontColorClass1);
            this.Name = "FormKTH12CViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Khởi tạo cột dữ liệu
        /// </summary>
        protected override void OnGenerateColumns()
        {
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "ma_hd_name"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "ma_bp_ng"));

            LocalColNames = new[] {
                new object[] { "ma_nh_dt"   , EZInstance.GetTextString(324, false) + "    " + EZInstance.GetTextString(644, true)                                                              ,     "INowrap"     , null }, 
                new object[] { "ma_hd_name" , EZInstance.GetTextString(324, false) + "    " + EZInstance.GetTextString(1184, false) + "    " + EZInstance.GetTextString(622, true)      ,     "INowrap"     , null },
                new object[] { "ma_bp_ng"   , EZInstance.GetTextString(324, false) + "    " + EZInstance.GetTextString(1184, false) + "    " + EZInstance.GetTextString(623, true)      ,     "INowrap"     , null },
                new object[] { "ma_dt"      , EZInstance.GetTextString(325, false) + "    " + EZInstance.GetTextString(644, true)                                                              ,     "INowrap"     , null },
                new object[] { "ten_dt"     , EZInstance.GetTextString(325, false) + "    " + EZInstance.GetTextString(1184, true)                                                             ,     "INowrap"     , null },
                new object[] { "ma_bp_hd_ng", EZInstance.GetTextString(325, false) + "    " + EZInstance.GetTextString(328, true)                                                              ,     "INowrap"     , null }, 
                new object[] { "DAUKYVND"   , EZInstance.GetTextString(968, false) + "    " + EZInstance.GetTextString(324, true)                                                              ,     "RWnowrap"    , EZInstance.TextNumericFormat.LocalAmount }, 
                new object[] { "NO_KY"      , EZInstance.GetTextString(968, false) + "    " + EZInstance.GetTextString(538, true)                                                              ,     "RWnowrap"    , EZInstance.TextNumericFormat.LocalAmount }, 
                new object[] { "CO_KY"      , EZInstance.GetTextString(968, false) + "    " + EZInstance.GetTextString(414, true)                                                              ,     "RWnowrap"    , EZInstance.TextNumericFormat.LocalAmount }, 
                new object[] { "CUOIKYVND"  , EZInstance.GetTextString(552, true)                                                                                                                ,     "RWnowrap"    , EZInstance.TextNumericFormat.LocalAmount }, 
                new object[] { "NO_LK"      , EZInstance.GetTextString(464, false) + "    " + EZInstance.GetTextString(1923, true)                                                             ,     "RWnowrap"    , EZInstance.TextNumericFormat.LocalAmount }, 
                new object[] { "CO_LK"      , EZInstance.GetTextString(464, false) + "    " + EZInstance.GetTextString(1924, true)                                                             ,     "RWnowrap"    , EZInstance.TextNumericFormat.LocalAmount }, 
                new object[] { "DUCUOIVND"  , EZInstance.GetTextString(554, true)                                                                                                                ,     "RWnowrap"    , EZInstance.TextNumericFormat.LocalAmount }
            };

            ForeignColNames = new[]
            {
                new object[] { "ma_nh_dt"   , EZInstance.GetTextString(324, false) + "    " + EZInstance.GetTextString(644, true)                                                              ,     "INowrap"     , null }, 
                new object[] { "ma_hd_name" , EZInstance.GetTextString(324, false) + "    " + EZInstance.GetTextString(1184, false) + "    " + EZInstance.GetTextString(622, true)      ,     "INowrap"     , null },
                new object[] { "ma_bp_ng"   , EZInstance.GetTextString(324, false) + "    " + EZInstance.GetTextString(1184, false) + "    " + EZInstance.GetTextString(623, true)      ,     "INowrap"     , null },
                new object[] { "ma_dt"      , EZInstance.GetTextString(325, false) + "    " + EZInstance.GetTextString(644, true)                                                              ,     "INowrap"     , null },
                new object[] { "ten_dt"     , EZInstance.GetTextString(325, false) + "    " + EZInstance.GetTextString(1184, true)                                                             ,     "INowrap"     , null },
                new object[] { "ma_bp_hd_ng", EZInstance.GetTextString(325, false) + "    " + EZInstance.GetTextString(328, true)                                                              ,     "INowrap"     , null },
                new object[] { "DAUKYNT"    , EZInstance.GetTextString(968, false) + "    " + EZInstance.GetTextString(324, true)                                                              ,     "RWnowrap"    , EZInstance.TextNumericFormat.ForeignAmount }, 
                new object[] { "NO_KY"      , EZInstance.GetTextString(968, false) + "    " + EZInstance.GetTextString(538, true)                                                              ,     "RWnowrap"    , EZInstance.TextNumericFormat.ForeignAmount }, 
                new object[] { "CO_KY"      , EZInstance.GetTextString(968, false) + "    " + EZInstance.GetTextString(414, true)                                                              ,     "RWnowrap"    , EZInstance.TextNumericFormat.ForeignAmount }, 
                new object[] { "CUOIKYNT"   , EZInstance.GetTextString(552, true)                                                                                                                ,     "RWnowrap"    , EZInstance.TextNumericFormat.ForeignAmount }, 
                new object[] { "NO_LK"      , EZInstance.GetTextString(464, false) + "    " + EZInstance.GetTextString(1923, true)                                                             ,     "RWnowrap"    , EZInstance.TextNumericFormat.ForeignAmount }, 
                new object[] { "CO_LK"      , EZInstance.GetTextString(464, false) + "    " + EZInstance.GetTextString(1924, true)                                                             ,     "RWnowrap"    , EZInstance.TextNumericFormat.ForeignAmount }, 
                new object[] { "DUCUOINT"   , EZInstance.GetTextString(554, true)                                                                                                                ,     "RWnowrap"    , EZInstance.TextNumericFormat.ForeignAmount }
            };

            BothCurrColNames = new[]
            {
                new object[] { "ma_nh_dt"   , EZInstance.GetTextString(324, false) + "    " + EZInstance.GetTextString(644, true)                                                              ,     "INowrap"     , null }, 
                new object[] { "ma_hd_name" , EZInstance.GetTextString(324, false) + "    " + EZInstance.GetTextString(1184, false) + "    " + EZInstance.GetTextString(622, true)      ,     "INowrap"     , null },
                new object[] { "ma_bp_ng"   , EZInstance.GetTextString(324, false) + "    " + EZInstance.GetTextString(1184, false) + "    " + EZInstance.GetTextString(623, true)      ,     "INowrap"     , null },
                new object[] { "ma_dt"      , EZInstance.GetTextString(325, false) + "    " + EZInstance.GetTextString(644, true)                                                              ,     "INowrap"     , null },
                new object[] { "ten_dt"     , EZInstance.GetTextString(325, false) + "    " + EZInstance.GetTextString(1184, true)                                                             ,     "INowrap"     , null },
                new object[] { "ma_bp_hd_ng", EZInstance.GetTextString(325, false) + "    " + EZInstance.GetTextString(328, true)                                                              ,     "INowrap"     , null },
                new object[] { "DAUKYVND"   , EZInstance.DefaultCurrency + "    " + EZInstance.GetTextString(968, false) + "    " + EZInstance.GetTextString(324, true)                     ,     "RWnowrap"    , EZInstance.TextNumericFormat.LocalAmount }, 
                new object[] { "NO_KY"      , EZInstance.DefaultCurrency + "    " + EZInstance.GetTextString(968, false) + "    " + EZInstance.GetTextString(538, true)                     ,     "RWnowrap"    , EZInstance.TextNumericFormat.LocalAmount }, 
                new object[] { "CO_KY"      , EZInstance.DefaultCurrency + "    " + EZInstance.GetTextString(968, false) + "    " + EZInstance.GetTextString(414, true)                     ,     "RWnowrap"    , EZInstance.TextNumericFormat.LocalAmount }, 
                new object[] { "CUOIKYVND"  , EZInstance.DefaultCurrency + "    " + EZInstance.GetTextString(552, true)                                                                       ,     "RWnowrap"    , EZInstance.TextNumericFormat.LocalAmount }, 
                new object[] { "NO_LK"      , EZInstance.DefaultCurrency + "    " + EZInstance.GetTextString(464, false) + "    " + EZInstance.GetTextString(1923, true)                    ,     "RWnowrap"    , EZInstance.TextNumericFormat.LocalAmount }, 
                new object[] { "CO_LK"      , EZInstance.DefaultCurrency + "    " + EZInstance.GetTextString(464, false) + "    " + EZInstance.GetTextString(1924, true)                    ,     "RWnowrap"    , EZInstance.TextNumericFormat.LocalAmount }, 
                new object[] { "DUCUOIVND"  , EZInstance.DefaultCurrency + "    " + EZInstance.GetTextString(554, true)                                                                       ,     "RWnowrap"    , EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "DAUKYNT"    , EZInstance.GetTextString(320, false) + "    " + EZInstance.GetTextString(968, false) + "    " + EZInstance.GetTextString(324, true)           ,     "RWnowrap"    , EZInstance.TextNumericFormat.ForeignAmount }, 
                new object[] { "NO_KY"      , EZInstance.GetTextString(320, false) + "    " + EZInstance.GetTextString(968, false) + "    " + EZInstance.GetTextString(538, true)           ,     "RWnowrap"    , EZInstance.TextNumericFormat.ForeignAmount }, 
                new object[] { "CO_KY"      , EZInstance.GetTextString(320, false) + "    " + EZInstance.GetTextString(968, false) + "    " + EZInstance.GetTextString(414, true)           ,     "RWnowrap"    , EZInstance.TextNumericFormat.ForeignAmount }, 
                new object[] { "CUOIKYNT"   , EZInstance.GetTextString(320, false) + "    " + EZInstance.GetTextString(552, true)                                                             ,     "RWnowrap"    , EZInstance.TextNumericFormat.ForeignAmount }, 
                new object[] { "NO_LK"      , EZInstance.GetTextString(320, false) + "    " + EZInstance.GetTextString(464, false) + "    " + EZInstance.GetTextString(1923, true)          ,     "RWnowrap"    , EZInstance.TextNumericFormat.ForeignAmount }, 
                new object[] { "CO_LK"      , EZInstance.GetTextString(320, false) + "    " + EZInstance.GetTextString(464, false) + "    " + EZInstance.GetTextString(1924, true)          ,     "RWnowrap"    , EZInstance.TextNumericFormat.ForeignAmount }, 
                new object[] { "DUCUOINT"   , EZInstance.GetTextString(320, false) + "    " + EZInstance.GetTextString(554, true)                                                             ,     "RWnowrap"    , EZInstance.TextNumericFormat.ForeignAmount }
            };

            base.OnGenerateColumns();
        }

        /// <summary>
        /// Khởi tạo báo cáo
        /// </summary>
        protected override void OnMakeReport()
        {
            if (!(TextDate1.Value is DateTime) || !(TextDate2.Value is DateTime))
                return;
            EZInstance.StartWorkingDate = (DateTime)TextDate1.Value;
            EZInstance.EndWorkingDate  = (DateTime)TextDate2.Value;

            DateTimeString = EZInstance.GetReportString(273) + "  " + string.Format("{0:dd/MM/yyyy}", TextDate1.Value) + "  " + EZInstance.GetReportString(1322) + "  " + string.Format("{0:dd/MM/yyyy}", TextDate2.Value);

            NorvaVel.ReportDataAccess olReportDataAccess = new NorvaVel.ReportDataAccess();

            LocalTable = olReportDataAccess.KTH11_Get(
                                                                        EZInstance.Subsidiaries,
                                                                        TextDate1.Value,
                                                                        TextDate2.Value, 
                                                                        "INowrap", 
                                                                        TextSearch_TK.Value,
                                                                        TextSearch_MA_BP.Value,
                                                                        ma_hd.Value,
                                                                        TextSearch_MA_NH_DT.Value,
                                                                        TextSearch_MA_DT.Value,
                                                                        EZInstance.DefLanguage, CurrencyIndex);

            base.OnMakeReport();
        }

        /// <summary>
        /// Xử lý ý thay đổi khi có ý kiến xuất chi tiết
        /// </summary>
        protected override void OnShowDetail()
        {
            System.Data.DataRow dr = ((System.Data.DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;
            if (dr["ma_nh_dt"] == null) 
                return;
            FormKCT04MHViewer ofrmReport = new FormKCT04MHViewer(TextDate1.Value, TextDate2.Value, TextSearch_TK.Value, TextSearch_MA_BP.Value, dr["ma_nh_dt"], TextSearch_MA_NH_DT.Value, TextSearch_MA_DT.Value, CurrencyIndex);
            ofrmReport.TitleText = EZInstance.GetTextString(1391);
            ofrmReport.ReportTitle = EZInstance.GetReportString(1391);
            ofrmReport.ReportFile = "KCT04_MH";
            ofrmReport.Show();
        }

        /// <summary>
        /// Gửi tham số đi
        /// </summary>
        protected override void OnSendParameters()
        {
            this.StimulReport["Ngay_Ct"] = DateTimeString;

            if (string.IsNullOrEmpty(TextSearch_TK.Value.ToString()))
                StimulReport["Tk"] = string.Empty;
            else
                StimulReport["Tk"] = EZInstance.GetReportString(416) + ": " + EZInstance.MergeReportString(TextControl_TK_DISPLAY.Value, TextSearch_TK.GetFieldData("ten_tk_map")) + "  [ " + TextSearch_TK.Value + " ]";

            if (string.IsNullOrEmpty(TextSearch_MA_BP.Value.ToString()))
                StimulReport["Ten_Bp"] = string.Empty;
            else
                StimulReport["Ten_Bp"] = EZInstance.GetReportString(323) + ": " + EZInstance.MergeReportString(TextControl5.Value, TextSearch_MA_BP.GetFieldData("ten_bp")) + "  [ " + TextSearch_MA_BP.Value + " ]";

            if (string.IsNullOrEmpty(ma_hd.Value.ToString()))
                StimulReport["Ten_Hd"] = string.Empty;
            else
                StimulReport["Ten_Hd"] = EZInstance.GetReportString(324) + ": " + EZInstance.MergeReportString(ma_hd_display.Value, ma_hd.GetFieldData("ma_bp_ng")) + "  [ " + ma_hd.Value + " ]";

            if (string.IsNullOrEmpty(TextSearch_MA_NH_DT.Value.ToString()))
                StimulReport["Ten_Dt"] = string.Empty;
            else
                StimulReport["Ten_Dt"] = EZInstance.GetReportString(1040) + ": " + EZInstance.MergeReportString(TextControl_MA_DT_DISPLAY.Value, TextSearch_MA_NH_DT.GetFieldData("ten_nh_dt")) + "  [ " + TextSearch_MA_NH_DT.Value + " ]";

            if (string.IsNullOrEmpty(TextSearch_MA_DT.Value.ToString()))
                StimulReport["Ten_Nh_Dt"] = string.Empty;
            else
                StimulReport["Ten_Nh_Dt"] = EZInstance.GetReportString(325) + ": " + EZInstance.MergeReportString(TextSearch_MA_BP_DISPLAY.Value, TextSearch_MA_DT.GetFieldData("ten_dt")) + "  [ " + TextSearch_MA_DT.Value + " ]";
        }
    }
}
