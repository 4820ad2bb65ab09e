namespace RALNOBEX.ReportForms
{
    using RALNOBEX.Controls;
    using static RALNOBEX.PublicClass;
 
    public partial class FormKTH01Viewer
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKTH01Viewer));
            RALNOBEX.PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new RALNOBEX.PublicClass.DynamicFontColorClass();
            this.tb_Ngay_Ct2 = new RALNOBEX.Controls.TextDate();
            this.lb_Den_Ngay = new RALNOBEX.Controls.LabelControl();
            this.tb_Ngay_Ct1 = new RALNOBEX.Controls.TextDate();
            this.lb_Tu_Ngay = new RALNOBEX.Controls.LabelControl();
            this.tb_Ten_Dt_Du = new RALNOBEX.Controls.TextControl();
            this.tb_Ten_Dt = new RALNOBEX.Controls.TextControl();
            this.tb_Ma_Dt_Du = new RALNOBEX.Controls.TextSearch();
            this.lb_Ma_Dt_Du = new RALNOBEX.Controls.LabelControl();
            this.tb_Ma_Dt = new RALNOBEX.Controls.TextSearch();
            this.lb_Ma_Dt = new RALNOBEX.Controls.LabelControl();
            this.lb_No_Co_Desc = new RALNOBEX.Controls.LabelControl();
            this.option_No_Co = new RALNOBEX.Controls.TextOption();
            this.tb_Ten_Tk_Du = new RALNOBEX.Controls.TextControl();
            this.tb_Ten_Tk = new RALNOBEX.Controls.TextControl();
            this.tb_Tk_Du = new RALNOBEX.Controls.TextSearch();
            this.tb_Tk = new RALNOBEX.Controls.TextSearch();
            this.lb_Tk_Du = new RALNOBEX.Controls.LabelControl();
            this.lb_Tk = new RALNOBEX.Controls.LabelControl();
            this.tb_Bac_Tk = new RALNOBEX.Controls.TextNumeric();
            this.lb_No_Co = new RALNOBEX.Controls.LabelControl();
            this.lb_Bac_Tk = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.tb_Bac_Tk);
            this.ReportContainer.Panel1.Controls.Add(this.tb_Ngay_Ct2);
            this.ReportContainer.Panel1.Controls.Add(this.lb_Den_Ngay);
            this.ReportContainer.Panel1.Controls.Add(this.tb_Ngay_Ct1);
            this.ReportContainer.Panel1.Controls.Add(this.lb_Tu_Ngay);
            this.ReportContainer.Panel1.Controls.Add(this.tb_Ten_Dt_Du);
            this.ReportContainer.Panel1.Controls.Add(this.tb_Ten_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.tb_Ma_Dt_Du);
            this.ReportContainer.Panel1.Controls.Add(this.lb_Ma_Dt_Du);
            this.ReportContainer.Panel1.Controls.Add(this.tb_Ma_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.lb_Ma_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.lb_No_Co_Desc);
            this.ReportContainer.Panel1.Controls.Add(this.option_No_Co);
            this.ReportContainer.Panel1.Controls.Add(this.tb_Ten_Tk_Du);
            this.ReportContainer.Panel1.Controls.Add(this.tb_Ten_Tk);
            this.ReportContainer.Panel1.Controls.Add(this.tb_Tk_Du);
            this.ReportContainer.Panel1.Controls.Add(this.tb_Tk);
            this.ReportContainer.Panel1.Controls.Add(this.lb_Tk_Du);
            this.ReportContainer.Panel1.Controls.Add(this.lb_Bac_Tk);
            this.ReportContainer.Panel1.Controls.Add(this.lb_No_Co);
            this.ReportContainer.Panel1.Controls.Add(this.lb_Tk);
            this.ReportContainer.SplitterDistance = 232;
            // 
            // tb_Ngay_Ct2
            // 
            this.tb_Ngay_Ct2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tb_Ngay_Ct2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.tb_Ngay_Ct2.Location = new System.Drawing.Point(351, 202);
            this.tb_Ngay_Ct2.Mask = "0000/00/00";
            this.tb_Ngay_Ct2.Name = "tb_Ngay_Ct2";
            this.tb_Ngay_Ct2.OldValue = null;
            this.tb_Ngay_Ct2.Size = new System.Drawing.Size(100, 20);
            this.tb_Ngay_Ct2.TabIndex = 7;
            this.tb_Ngay_Ct2.Value = ((object)(resources.GetObject("oag.Value")));
            // 
            // lb_Den_Ngay
            // 
            this.lb_Den_Ngay.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lb_Den_Ngay.Location = new System.Drawing.Point(245, 198);
            this.lb_Den_Ngay.Name = "label1";
            this.lb_Den_Ngay.Size = new System.Drawing.Size(100, 28);
            this.lb_Den_Ngay.TabIndex = 116;
            this.lb_Den_Ngay.Text = "đến ngày";
            this.lb_Den_Ngay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_Den_Ngay.TextStringID = 272;
            // 
            // tb_Ngay_Ct1
            // 
            this.tb_Ngay_Ct1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tb_Ngay_Ct1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.tb_Ngay_Ct1.Location = new System.Drawing.Point(123, 202);
            this.tb_Ngay_Ct1.Mask = "0000/00/00";
            this.tb_Ngay_Ct1.Name = "tb_Ngay_Ct1";
            this.tb_Ngay_Ct1.OldValue = null;
            this.tb_Ngay_Ct1.Size = new System.Drawing.Size(100, 20);
            this.tb_Ngay_Ct1.TabIndex = 6;
            this.tb_Ngay_Ct1.Value = ((object)(resources.GetObject("oai.Value")));
            // 
            // lb_Tu_Ngay
            // 
            this.lb_Tu_Ngay.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lb_Tu_Ngay.Location = new System.Drawing.Point(12, 198);
            this.lb_Tu_Ngay.Name = "label2";
            this.lb_Tu_Ngay.Size = new System.Drawing.Size(100, 28);
            this.lb_Tu_Ngay.TabIndex = 117;
            this.lb_Tu_Ngay.Text = "Từ ngày";
            this.lb_Tu_Ngay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lb_Tu_Ngay.TextStringID = 273;
            // 
            // tb_Ten_Dt_Du
            // 
            this.tb_Ten_Dt_Du.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_Ten_Dt_Du.BackColor = System.Drawing.SystemColors.Control;
            this.tb_Ten_Dt_Du.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_Ten_Dt_Du.CheckTextSearched = false;
            this.tb_Ten_Dt_Du.Enabled = false;
            this.tb_Ten_Dt_Du.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tb_Ten_Dt_Du.ForeColor = System.Drawing.Color.Blue;
            this.tb_Ten_Dt_Du.Location = new System.Drawing.Point(229, 174);
            this.tb_Ten_Dt_Du.Name = "ten_dt";
            this.tb_Ten_Dt_Du.OldValue = null;
            this.tb_Ten_Dt_Du.Size = new System.Drawing.Size(670, 13);
            this.tb_Ten_Dt_Du.TabIndex = 114;
            this.tb_Ten_Dt_Du.Value = ((object)(resources.GetObject("oak.Value")));
            // 
            // tb_Ten_Dt
            // 
            this.tb_Ten_Dt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_Ten_Dt.BackColor = System.Drawing.SystemColors.Control;
            this.tb_Ten_Dt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_Ten_Dt.CheckTextSearched = false;
            this.tb_Ten_Dt.Enabled = false;
            this.tb_Ten_Dt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tb_Ten_Dt.ForeColor = System.Drawing.Color.Blue;
            this.tb_Ten_Dt.Location = new System.Drawing.Point(229, 46);
            this.tb_Ten_Dt.Name = "ten_dt";
            this.tb_Ten_Dt.OldValue = null;
            this.tb_Ten_Dt.Size = new System.Drawing.Size(670, 13);
            this.tb_Ten_Dt.TabIndex = 115;
            this.tb_Ten_Dt.Value = ((object)(resources.GetObject("oal.Value")));
            // 
            // tb_Ma_Dt_Du
            // 
            this.tb_Ma_Dt_Du.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tb_Ma_Dt_Du.CheckTextSearched = false;
            this.tb_Ma_Dt_Du.DisabledForeColor = System.Drawing.Color.Empty;
            this.tb_Ma_Dt_Du.EmptyIsValid = true;
            this.tb_Ma_Dt_Du.FieldDisplay = "ma_dt_name";
            this.tb_Ma_Dt_Du.FieldName = "";
            this.tb_Ma_Dt_Du.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tb_Ma_Dt_Du.FoundIsValid = true;
            this.tb_Ma_Dt_Du.Location = new System.Drawing.Point(123, 170);
            this.tb_Ma_Dt_Du.MaxLength = 32;
            this.tb_Ma_Dt_Du.Name = "ma_dt_du";
            this.tb_Ma_Dt_Du.OldValue = null;
            this.tb_Ma_Dt_Du.Size = new System.Drawing.Size(100, 20);
            this.tb_Ma_Dt_Du.TabIndex = 5;
            this.tb_Ma_Dt_Du.TableName = "view_btdt";
            this.tb_Ma_Dt_Du.TextDisplay = this.tb_Ten_Dt_Du;
            this.tb_Ma_Dt_Du.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.tb_Ma_Dt_Du.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.tb_Ma_Dt_Du.Value = ((object)(resources.GetObject("oam.Value")));
            // 
            // lb_Ma_Dt_Du
            // 
            this.lb_Ma_Dt_Du.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lb_Ma_Dt_Du.Location = new System.Drawing.Point(12, 166);
            this.lb_Ma_Dt_Du.Name = "label3";
            this.lb_Ma_Dt_Du.Size = new System.Drawing.Size(100, 28);
            this.lb_Ma_Dt_Du.TabIndex = 113;
            this.lb_Ma_Dt_Du.Text = "Đối tượng";
            this.lb_Ma_Dt_Du.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lb_Ma_Dt_Du.TextStringID = 1335;
            // 
            // tb_Ma_Dt
            // 
            this.tb_Ma_Dt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tb_Ma_Dt.CheckTextSearched = false;
            this.tb_Ma_Dt.DisabledForeColor = System.Drawing.Color.Empty;
            this.tb_Ma_Dt.EmptyIsValid = true;
            this.tb_Ma_Dt.FieldDisplay = "ma_dt_name";
            this.tb_Ma_Dt.FieldName = "";
            this.tb_Ma_Dt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tb_Ma_Dt.FoundIsValid = true;
            this.tb_Ma_Dt.Location = new System.Drawing.Point(123, 42);
            this.tb_Ma_Dt.MaxLength = 32;
            this.tb_Ma_Dt.Name = "ma_dt";
            this.tb_Ma_Dt.OldValue = null;
            this.tb_Ma_Dt.Size = new System.Drawing.Size(100, 20);
            this.tb_Ma_Dt.TabIndex = 1;
            this.tb_Ma_Dt.TableName = "view_btdt";
            this.tb_Ma_Dt.TextDisplay = this.tb_Ten_Dt;
            this.tb_Ma_Dt.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.tb_Ma_Dt.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.tb_Ma_Dt.Value = ((object)(resources.GetObject("oao.Value")));
            // 
            // lb_Ma_Dt
            // 
            this.lb_Ma_Dt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lb_Ma_Dt.Location = new System.Drawing.Point(12, 38);
            this.lb_Ma_Dt.Name = "label4";
            this.lb_Ma_Dt.Size = new System.Drawing.Size(100, 28);
            this.lb_Ma_Dt.TabIndex = 112;
            this.lb_Ma_Dt.Text = "Đối tượng";
            this.lb_Ma_Dt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lb_Ma_Dt.TextStringID = 325;
            // 
            // lb_No_Co_Desc
            // 
            this.lb_No_Co_Desc.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lb_No_Co_Desc.ForeColor = System.Drawing.Color.Blue;
            this.lb_No_Co_Desc.Location = new System.Drawing.Point(151, 70);
            this.lb_No_Co_Desc.Name = "label5";
            this.lb_No_Co_Desc.Size = new System.Drawing.Size(670, 28);
            this.lb_No_Co_Desc.TabIndex = 111;
            this.lb_No_Co_Desc.Text = "Nợ / Có";
            this.lb_No_Co_Desc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lb_No_Co_Desc.TextStringID = 500;
            // 
            // option_No_Co
            // 
            this.option_No_Co.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.option_No_Co.CheckTextSearched = false;
            this.option_No_Co.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.option_No_Co.InputMask = "A";
            this.option_No_Co.Location = new System.Drawing.Point(123, 74);
            this.option_No_Co.Name = "option_No_Co";
            this.option_No_Co.OldValue = null;
            this.option_No_Co.Size = new System.Drawing.Size(22, 20);
            this.option_No_Co.TabIndex = 2;
            this.option_No_Co.Text = "";
            this.option_No_Co.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.option_No_Co.Value = "";
            // 
            // tb_Ten_Tk_Du
            // 
            this.tb_Ten_Tk_Du.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_Ten_Tk_Du.BackColor = System.Drawing.SystemColors.Control;
            this.tb_Ten_Tk_Du.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_Ten_Tk_Du.CheckTextSearched = false;
            this.tb_Ten_Tk_Du.Enabled = false;
            this.tb_Ten_Tk_Du.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tb_Ten_Tk_Du.ForeColor = System.Drawing.Color.Blue;
            this.tb_Ten_Tk_Du.Location = new System.Drawing.Point(229, 142);
            this.tb_Ten_Tk_Du.Name = "ten_tk_du";
            this.tb_Ten_Tk_Du.OldValue = null;
            this.tb_Ten_Tk_Du.Size = new System.Drawing.Size(670, 13);
            this.tb_Ten_Tk_Du.TabIndex = 109;
            this.tb_Ten_Tk_Du.Value = ((object)(resources.GetObject("oas.Value")));
            // 
            // tb_Ten_Tk
            // 
            this.tb_Ten_Tk.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_Ten_Tk.BackColor = System.Drawing.SystemColors.Control;
            this.tb_Ten_Tk.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_Ten_Tk.CheckTextSearched = false;
            this.tb_Ten_Tk.Enabled = false;
            this.tb_Ten_Tk.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tb_Ten_Tk.ForeColor = System.Drawing.Color.Blue;
            this.tb_Ten_Tk.Location = new System.Drawing.Point(229, 14);
            this.tb_Ten_Tk.Name = "ten_tk_qd";
            this.tb_Ten_Tk.OldValue = null;
            this.tb_Ten_Tk.Size = new System.Drawing.Size(670, 13);
            this.tb_Ten_Tk.TabIndex = 110;
            this.tb_Ten_Tk.Value = ((object)(resources.GetObject("oat.Value")));
            // 
            // tb_Tk_Du
            // 
            this.tb_Tk_Du.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tb_Tk_Du.CheckTextSearched = false;
            this.tb_Tk_Du.DisabledForeColor = System.Drawing.Color.Empty;
            this.tb_Tk_Du.EmptyIsValid = true;
            this.tb_Tk_Du.FieldDisplay = "ten_tk";
            this.tb_Tk_Du.FieldName = "";
            this.tb_Tk_Du.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tb_Tk_Du.FoundIsValid = true;
            this.tb_Tk_Du.Location = new System.Drawing.Point(123, 138);
            this.tb_Tk_Du.MaxLength = 32;
            this.tb_Tk_Du.Name = "tk_du";
            this.tb_Tk_Du.OldValue = null;
            this.tb_Tk_Du.Size = new System.Drawing.Size(100, 20);
            this.tb_Tk_Du.TabIndex = 4;
            this.tb_Tk_Du.TableName = "view_btct";
            this.tb_Tk_Du.TextDisplay = this.tb_Ten_Tk_Du;
            this.tb_Tk_Du.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.tb_Tk_Du.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.tb_Tk_Du.Value = ((object)(resources.GetObject("oau.Value")));
            // 
            // tb_Tk
            // 
            this.tb_Tk.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tb_Tk.CheckTextSearched = false;
            this.tb_Tk.DisabledForeColor = System.Drawing.Color.Empty;
            this.tb_Tk.FieldDisplay = "ten_tk";
            this.tb_Tk.FieldName = "";
            this.tb_Tk.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tb_Tk.FoundIsValid = true;
            this.tb_Tk.Location = new System.Drawing.Point(123, 10);
            this.tb_Tk.MaxLength = 32;
            this.tb_Tk.Name = "tk";
            this.tb_Tk.OldValue = null;
            this.tb_Tk.Size = new System.Drawing.Size(100, 20);
            this.tb_Tk.TabIndex = 0;
            this.tb_Tk.TableName = "view_btct";
            this.tb_Tk.TextDisplay = this.tb_Ten_Tk;
            this.tb_Tk.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.tb_Tk.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.tb_Tk.Value = ((object)(resources.GetObject("oav.Value")));
            // 
            // lb_Tk_Du
            // 
            this.lb_Tk_Du.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lb_Tk_Du.Location = new System.Drawing.Point(12, 134);
            this.lb_Tk_Du.Name = "label6";
            this.lb_Tk_Du.Size = new System.Drawing.Size(100, 28);
            this.lb_Tk_Du.TabIndex = 108;
            this.lb_Tk_Du.Text = "Tài khoản đối ứng";
            this.lb_Tk_Du.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lb_Tk_Du.TextStringID = 417;
            // 
            // lb_Tk
            // 
            this.lb_Tk.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lb_Tk.Location = new System.Drawing.Point(12, 6);
            this.lb_Tk.Name = "label7";
            this.lb_Tk.Size = new System.Drawing.Size(100, 28);
            this.lb_Tk.TabIndex = 106;
            this.lb_Tk.Text = "Tài khoản";
            this.lb_Tk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lb_Tk.TextStringID = 416;
            // 
            // tb_Bac_Tk
            // 
            this.tb_Bac_Tk.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tb_Bac_Tk.Location = new System.Drawing.Point(123, 106);
            this.tb_Bac_Tk.Name = "bac_tk";
            this.tb_Bac_Tk.NumericPrecision = 2;
            this.tb_Bac_Tk.NumericScaleOnFocus = 0;
            this.tb_Bac_Tk.NumericScaleOnLostFocus = 0;
            this.tb_Bac_Tk.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.tb_Bac_Tk.OldValue = null;
            this.tb_Bac_Tk.Size = new System.Drawing.Size(22, 20);
            this.tb_Bac_Tk.TabIndex = 3;
            this.tb_Bac_Tk.Text = "";
            this.tb_Bac_Tk.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tb_Bac_Tk.Value = ((object)(resources.GetObject("oay.Value")));
            this.tb_Bac_Tk.ZeroIsShown = true;
            // 
            // lb_No_Co
            // 
            this.lb_No_Co.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lb_No_Co.Location = new System.Drawing.Point(12, 70);
            this.lb_No_Co.Name = "label10";
            this.lb_No_Co.Size = new System.Drawing.Size(100, 28);
            this.lb_No_Co.TabIndex = 107;
            this.lb_No_Co.Text = "Nợ /Có";
            this.lb_No_Co.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lb_No_Co.TextStringID = 464;
            // 
            // lb_Bac_Tk
            // 
            this.lb_Bac_Tk.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lb_Bac_Tk.Location = new System.Drawing.Point(12, 102);
            this.lb_Bac_Tk.Name = "label9";
            this.lb_Bac_Tk.Size = new System.Drawing.Size(100, 28);
            this.lb_Bac_Tk.TabIndex = 107;
            this.lb_Bac_Tk.Text = "Bậc tài khoản";
            this.lb_Bac_Tk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lb_Bac_Tk.TextStringID = 1311;
            // 
            // FormKTH01Viewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "Len(TK) = 3";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.Name = "FormKTH01Viewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private RALNOBEX.Controls.TextDate tb_Ngay_Ct2;
        private RALNOBEX.Controls.LabelControl lb_Den_Ngay;
        private RALNOBEX.Controls.TextDate tb_Ngay_Ct1;
        private RALNOBEX.Controls.LabelControl lb_Tu_Ngay;
        private RALNOBEX.Controls.TextControl tb_Ten_Dt_Du;
        private RALNOBEX.Controls.TextControl tb_Ten_Dt;
        private RALNOBEX.Controls.TextSearch tb_Ma_Dt_Du;
        private RALNOBEX.Controls.LabelControl lb_Ma_Dt_Du;
        private RALNOBEX.Controls.TextSearch tb_Ma_Dt;
        private RALNOBEX.Controls.LabelControl lb_Ma_Dt;
        private RALNOBEX.Controls.LabelControl lb_No_Co_Desc;
        private RALNOBEX.Controls.TextOption option_No_Co;
        private RALNOBEX.Controls.TextControl tb_Ten_Tk_Du;
        private RALNOBEX.Controls.TextControl tb_Ten_Tk;
        private RALNOBEX.Controls.TextSearch tb_Tk_Du;
        private RALNOBEX.Controls.TextSearch tb_Tk;
        private RALNOBEX.Controls.LabelControl lb_Tk_Du;
        private RALNOBEX.Controls.LabelControl lb_Tk;
        private RALNOBEX.Controls.TextNumeric tb_Bac_Tk;
        private RALNOBEX.Controls.LabelControl lb_Bac_Tk;
        private RALNOBEX.Controls.LabelControl lb_No_Co;
    }
}
