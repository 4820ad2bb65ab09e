using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
    partial class FormKQT01Editor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKQT01Editor));
            this.txtMa = new TextControl();
            this.lblMa = new LabelControl();
            this.txtTen = new TextControl();
            this.lblTen = new LabelControl();
            this.txtTen_NN = new TextControl();
            this.lblTen_NN = new LabelControl();
            this.nuiSTT = new TextNumeric();
            this.lblSTT = new LabelControl();
            this.txtGhi_Chu = new TextControl();
            this.lblGhi_Chu = new LabelControl();
            this.lblHint9 = new LabelControl();
            this.txtTK_Thanh_Toan = new TextOption();
            this.lblTK_Thanh_Toan = new LabelControl();
            this.lblHint10 = new LabelControl();
            this.txtTK_Chi_Phi = new TextOption();
            this.lblTK_Chi_Phi = new LabelControl();
            this.lblHint11 = new LabelControl();
            this.txtTK_Doanh_Thu = new TextOption();
            this.lblTK_Doanh_Thu = new LabelControl();
            this.chkTieu_Muc = new ChkControl();
            this.chkLaNhom = new ChkControl();
            this.lblThu_Tu_Tong_Hop = new LabelControl();
            this.nuiThu_Tu_Tong_Hop = new TextNumeric();
            this.lblNguon_NS = new LabelControl();
            this.txtNguon_NS = new TextControl();
            this.lblHint13 = new LabelControl();
            this.txtMa_TT_KetQua = new TextControl();
            this.lblMa_TT_KetQua = new LabelControl();
            this.txtJoinType = new TextOption();
            this.lblHint12 = new LabelControl();
            this.nuiJoinType = new TextNumeric();
            this.lblJoinType = new LabelControl();
            this.chkkhonghienthi = new ChkControl();
            this.SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.FirstFilter = "1 = 2";
            this.txtMa_Loai3.Location = new System.Drawing.Point(396, 426);
            this.txtMa_Loai3.Size = new System.Drawing.Size(133, 20);
            this.txtMa_Loai3.TabIndex = 19;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.FirstFilter = "1 = 2";
            this.txtMa_Loai2.Location = new System.Drawing.Point(259, 426);
            this.txtMa_Loai2.Size = new System.Drawing.Size(134, 20);
            this.txtMa_Loai2.TabIndex = 18;
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.FirstFilter = "1 = 2";
            this.txtMa_Loai1.Location = new System.Drawing.Point(123, 426);
            this.txtMa_Loai1.Size = new System.Drawing.Size(133, 20);
            this.txtMa_Loai1.TabIndex = 17;
            // 
            // lblPhan_Loai
            // 
            this.lblPhan_Loai.Location = new System.Drawing.Point(12, 429);
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // txtMa
            // 
            this.txtMa.CheckTextSearched = false;
            this.txtMa.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa.Location = new System.Drawing.Point(466, 35);
            this.txtMa.MaxLength = 32;
            this.txtMa.Name = "txtMa";
            this.txtMa.OldValue = null;
            this.txtMa.Size = new System.Drawing.Size(133, 20);
            this.txtMa.TabIndex = 3;
            this.txtMa.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa.UserTrimMode = EZInstance.TextControlTrimMode.None;
            this.txtMa.Value = ((object)(resources.GetObject("txtMa.Value")));
            // 
            // lblMa
            // 
            this.lblMa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa.Location = new System.Drawing.Point(337, 31);
            this.lblMa.Name = "lblMa";
            this.lblMa.Size = new System.Drawing.Size(123, 28);
            this.lblMa.TabIndex = 2;
            this.lblMa.Text = ".";
            this.lblMa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblMa.TextStringID = ((long)(559));
            // 
            // txtTen
            // 
            this.txtTen.CheckTextSearched = false;
            this.txtTen.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen.Location = new System.Drawing.Point(141, 67);
            this.txtTen.MaxLength = 128;
            this.txtTen.Name = "txtTen";
            this.txtTen.OldValue = null;
            this.txtTen.Size = new System.Drawing.Size(458, 20);
            this.txtTen.TabIndex = 5;
            this.txtTen.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen.UserTrimMode = EZInstance.TextControlTrimMode.None;
            this.txtTen.Value = ((object)(resources.GetObject("txtTen.Value")));
            // 
            // lblTen
            // 
            this.lblTen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTen.Location = new System.Drawing.Point(12, 63);
            this.lblTen.Name = "lblTen";
            this.lblTen.Size = new System.Drawing.Size(123, 28);
            this.lblTen.TabIndex = 4;
            this.lblTen.Text = ".";
            this.lblTen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTen.TextStringID = ((long)(1345));
            // 
            // txtTen_NN
            // 
            this.txtTen_NN.CheckTextSearched = false;
            this.txtTen_NN.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTen_NN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_NN.Location = new System.Drawing.Point(141, 99);
            this.txtTen_NN.MaxLength = 128;
            this.txtTen_NN.Name = "txtTen_NN";
            this.txtTen_NN.OldValue = null;
            this.txtTen_NN.Size = new System.Drawing.Size(458, 20);
            this.txtTen_NN.TabIndex = 7;
            this.txtTen_NN.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_NN.UserTrimMode = EZInstance.TextControlTrimMode.None;
            this.txtTen_NN.Value = ((object)(resources.GetObject("txtTen_NN.Value")));
            // 
            // lblTen_NN
            // 
            this.lblTen_NN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTen_NN.Location = new System.Drawing.Point(12, 95);
            this.lblTen_NN.Name = "lblTen_NN";
            this.lblTen_NN.Size = new System.Drawing.Size(123, 28);
            this.lblTen_NN.TabIndex = 6;
            this.lblTen_NN.Text = ".";
            this.lblTen_NN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTen_NN.TextStringID = ((long)(1441));
            // 
            // nuiSTT
            // 
            this.nuiSTT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.nuiSTT.Location = new System.Drawing.Point(141, 35);
            this.nuiSTT.Name = "nuiSTT";
            this.nuiSTT.NumericScaleOnFocus = 0;
            this.nuiSTT.NumericScaleOnLostFocus = 0;
            this.nuiSTT.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nuiSTT.OldValue = null;
            this.nuiSTT.Size = new System.Drawing.Size(133, 20);
            this.nuiSTT.TabIndex = 1;
            this.nuiSTT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nuiSTT.Value = ((object)(resources.GetObject("nuiSTT.Value")));
            // 
            // lblSTT
            // 
            this.lblSTT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblSTT.Location = new System.Drawing.Point(12, 31);
            this.lblSTT.Name = "lblSTT";
            this.lblSTT.Size = new System.Drawing.Size(123, 28);
            this.lblSTT.TabIndex = 0;
            this.lblSTT.Text = "sTT";
            this.lblSTT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSTT.TextStringID = ((long)(1094));
            // 
            // txtGhi_Chu
            // 
            this.txtGhi_Chu.CheckTextSearched = false;
            this.txtGhi_Chu.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtGhi_Chu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtGhi_Chu.Location = new System.Drawing.Point(141, 131);
            this.txtGhi_Chu.MaxLength = 128;
            this.txtGhi_Chu.Name = "txtGhi_Chu";
            this.txtGhi_Chu.OldValue = null;
            this.txtGhi_Chu.Size = new System.Drawing.Size(458, 20);
            this.txtGhi_Chu.TabIndex = 9;
            this.txtGhi_Chu.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtGhi_Chu.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtGhi_Chu.Value = ((object)(resources.GetObject("txtGhi_Chu.Value")));
            // 
            // lblGhi_Chu
            // 
            this.lblGhi_Chu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblGhi_Chu.Location = new System.Drawing.Point(12, 127);
            this.lblGhi_Chu.Name = "lblGhi_Chu";
            this.lblGhi_Chu.Size = new System.Drawing.Size(123, 28);
            this.lblGhi_Chu.TabIndex = 8;
            this.lblGhi_Chu.Text = "gGhi Chu";
            this.lblGhi_Chu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblGhi_Chu.TextStringID = ((long)(1347));
            // 
            // lblHint9
            // 
            this.lblHint9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblHint9.ForeColor = System.Drawing.Color.Blue;
            this.lblHint9.Location = new System.Drawing.Point(170, 223);
            this.lblHint9.Name = "lblHint9";
            this.lblHint9.Size = new System.Drawing.Size(429, 28);
            this.lblHint9.TabIndex = 17;
            this.lblHint9.Text = "lblHint9";
            this.lblHint9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHint9.TextStringID = ((long)(1444));
            // 
            // txtTK_Thanh_Toan
            // 
            this.txtTK_Thanh_Toan.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTK_Thanh_Toan.CheckTextSearched = false;
            this.txtTK_Thanh_Toan.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTK_Thanh_Toan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTK_Thanh_Toan.InputMask = ">L";
            this.txtTK_Thanh_Toan.Location = new System.Drawing.Point(141, 227);
            this.txtTK_Thanh_Toan.Name = "txtTK_Thanh_Toan";
            this.txtTK_Thanh_Toan.OldValue = null;
            this.txtTK_Thanh_Toan.Size = new System.Drawing.Size(23, 20);
            this.txtTK_Thanh_Toan.TabIndex = 16;
            this.txtTK_Thanh_Toan.Text = "B";
            this.txtTK_Thanh_Toan.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTK_Thanh_Toan.Value = "B";
            // 
            // lblTK_Thanh_Toan
            // 
            this.lblTK_Thanh_Toan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTK_Thanh_Toan.Location = new System.Drawing.Point(12, 223);
            this.lblTK_Thanh_Toan.Name = "lblTK_Thanh_Toan";
            this.lblTK_Thanh_Toan.Size = new System.Drawing.Size(123, 28);
            this.lblTK_Thanh_Toan.TabIndex = 15;
            this.lblTK_Thanh_Toan.Text = "lblTK_Thanh_Toan";
            this.lblTK_Thanh_Toan.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTK_Thanh_Toan.TextStringID = ((long)(1443));
            // 
            // lblHint10
            // 
            this.lblHint10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblHint10.Location = new System.Drawing.Point(12, 255);
            this.lblHint10.Name = "lblHint10";
            this.lblHint10.Size = new System.Drawing.Size(123, 28);
            this.lblHint10.TabIndex = 18;
            this.lblHint10.Text = "Loại TK thanh toán";
            this.lblHint10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHint10.TextStringID = ((long)(1445));
            // 
            // txtTK_Chi_Phi
            // 
            this.txtTK_Chi_Phi.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTK_Chi_Phi.CheckTextSearched = false;
            this.txtTK_Chi_Phi.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTK_Chi_Phi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTK_Chi_Phi.InputMask = ">LLL";
            this.txtTK_Chi_Phi.Location = new System.Drawing.Point(141, 259);
            this.txtTK_Chi_Phi.Name = "txtTK_Chi_Phi";
            this.txtTK_Chi_Phi.OldValue = null;
            this.txtTK_Chi_Phi.Size = new System.Drawing.Size(23, 20);
            this.txtTK_Chi_Phi.TabIndex = 19;
            this.txtTK_Chi_Phi.Text = "911";
            this.txtTK_Chi_Phi.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTK_Chi_Phi.Value = "911";
            // 
            // lblTK_Chi_Phi
            // 
            this.lblTK_Chi_Phi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTK_Chi_Phi.ForeColor = System.Drawing.Color.Blue;
            this.lblTK_Chi_Phi.Location = new System.Drawing.Point(170, 255);
            this.lblTK_Chi_Phi.Name = "lblTK_Chi_Phi";
            this.lblTK_Chi_Phi.Size = new System.Drawing.Size(429, 28);
            this.lblTK_Chi_Phi.TabIndex = 20;
            this.lblTK_Chi_Phi.Text = "lblTK_Chi_Phi";
            this.lblTK_Chi_Phi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTK_Chi_Phi.TextStringID = ((long)(1446));
            // 
            // lblHint11
            // 
            this.lblHint11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblHint11.Location = new System.Drawing.Point(12, 287);
            this.lblHint11.Name = "lblHint11";
            this.lblHint11.Size = new System.Drawing.Size(123, 28);
            this.lblHint11.TabIndex = 21;
            this.lblHint11.Text = "lblHint11";
            this.lblHint11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHint11.TextStringID = ((long)(1447));
            // 
            // txtTK_Doanh_Thu
            // 
            this.txtTK_Doanh_Thu.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTK_Doanh_Thu.CheckTextSearched = false;
            this.txtTK_Doanh_Thu.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTK_Doanh_Thu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTK_Doanh_Thu.InputMask = ">LLL";
            this.txtTK_Doanh_Thu.Location = new System.Drawing.Point(141, 291);
            this.txtTK_Doanh_Thu.Name = "txtTK_Doanh_Thu";
            this.txtTK_Doanh_Thu.OldValue = null;
            this.txtTK_Doanh_Thu.Size = new System.Drawing.Size(23, 20);
            this.txtTK_Doanh_Thu.TabIndex = 22;
            this.txtTK_Doanh_Thu.Text = "911";
            this.txtTK_Doanh_Thu.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTK_Doanh_Thu.Value = "911";
            // 
            // lblTK_Doanh_Thu
            // 
            this.lblTK_Doanh_Thu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTK_Doanh_Thu.ForeColor = System.Drawing.Color.Blue;
            this.lblTK_Doanh_Thu.Location = new System.Drawing.Point(170, 287);
            this.lblTK_Doanh_Thu.Name = "lblTK_Doanh_Thu";
            this.lblTK_Doanh_Thu.Size = new System.Drawing.Size(429, 28);
            this.lblTK_Doanh_Thu.TabIndex = 23;
            this.lblTK_Doanh_Thu.Text = "lblTK_Doanh_Thu";
            this.lblTK_Doanh_Thu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTK_Doanh_Thu.TextStringID = ((long)(1448));
            // 
            // chkTieu_Muc
            // 
            this.chkTieu_Muc.AutoSize = true;
            this.chkTieu_Muc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chkTieu_Muc.Location = new System.Drawing.Point(141, 386);
            this.chkTieu_Muc.Name = "chkTieu_Muc";
            this.chkTieu_Muc.Size = new System.Drawing.Size(34, 18);
            this.chkTieu_Muc.TabIndex = 31;
            this.chkTieu_Muc.Text = "sTieu_Muc";
            this.chkTieu_Muc.TextStringID = ((long)(1348));
            this.chkTieu_Muc.UseVisualStyleBackColor = true;
            // 
            // chkLaNhom
            // 
            this.chkLaNhom.AutoSize = true;
            this.chkLaNhom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chkLaNhom.Location = new System.Drawing.Point(141, 412);
            this.chkLaNhom.Name = "chkLaNhom";
            this.chkLaNhom.Size = new System.Drawing.Size(57, 18);
            this.chkLaNhom.TabIndex = 32;
            this.chkLaNhom.Text = ".";
            this.chkLaNhom.TextStringID = ((long)(1349));
            this.chkLaNhom.UseVisualStyleBackColor = true;
            // 
            // lblThu_Tu_Tong_Hop
            // 
            this.lblThu_Tu_Tong_Hop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblThu_Tu_Tong_Hop.Location = new System.Drawing.Point(12, 319);
            this.lblThu_Tu_Tong_Hop.Name = "lblThu_Tu_Tong_Hop";
            this.lblThu_Tu_Tong_Hop.Size = new System.Drawing.Size(123, 28);
            this.lblThu_Tu_Tong_Hop.TabIndex = 25;
            this.lblThu_Tu_Tong_Hop.Text = "lblThu_Tu_Tong_Hop";
            this.lblThu_Tu_Tong_Hop.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblThu_Tu_Tong_Hop.TextStringID = ((long)(1449));
            // 
            // nuiThu_Tu_Tong_Hop
            // 
            this.nuiThu_Tu_Tong_Hop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.nuiThu_Tu_Tong_Hop.Location = new System.Drawing.Point(141, 323);
            this.nuiThu_Tu_Tong_Hop.Name = "nuiThu_Tu_Tong_Hop";
            this.nuiThu_Tu_Tong_Hop.NumericScaleOnFocus = 0;
            this.nuiThu_Tu_Tong_Hop.NumericScaleOnLostFocus = 0;
            this.nuiThu_Tu_Tong_Hop.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nuiThu_Tu_Tong_Hop.OldValue = null;
            this.nuiThu_Tu_Tong_Hop.Size = new System.Drawing.Size(133, 20);
            this.nuiThu_Tu_Tong_Hop.TabIndex = 26;
            this.nuiThu_Tu_Tong_Hop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nuiThu_Tu_Tong_Hop.Value = ((object)(resources.GetObject("nuiThu_Tu_Tong_Hop.Value")));
            // 
            // lblNguon_NS
            // 
            this.lblNguon_NS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblNguon_NS.Location = new System.Drawing.Point(337, 319);
            this.lblNguon_NS.Name = "lblNguon_NS";
            this.lblNguon_NS.Size = new System.Drawing.Size(123, 28);
            this.lblNguon_NS.TabIndex = 27;
            this.lblNguon_NS.Text = "lblNguon_NS";
            this.lblNguon_NS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblNguon_NS.TextStringID = ((long)(1351));
            // 
            // txtNguon_NS
            // 
            this.txtNguon_NS.CheckTextSearched = false;
            this.txtNguon_NS.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtNguon_NS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtNguon_NS.Location = new System.Drawing.Point(466, 323);
            this.txtNguon_NS.MaxLength = 20;
            this.txtNguon_NS.Name = "txtNguon_NS";
            this.txtNguon_NS.OldValue = null;
            this.txtNguon_NS.Size = new System.Drawing.Size(133, 20);
            this.txtNguon_NS.TabIndex = 28;
            this.txtNguon_NS.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.txtNguon_NS.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtNguon_NS.Value = ((object)(resources.GetObject("txtNguon_NS.Value")));
            // 
            // lblHint13
            // 
            this.lblHint13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblHint13.Location = new System.Drawing.Point(12, 159);
            this.lblHint13.Name = "lblHint13";
            this.lblHint13.Size = new System.Drawing.Size(123, 28);
            this.lblHint13.TabIndex = 10;
            this.lblHint13.Text = "nMa_TT_KetQua";
            this.lblHint13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHint13.TextStringID = ((long)(416));
            // 
            // txtMa_TT_KetQua
            // 
            this.txtMa_TT_KetQua.CheckTextSearched = false;
            this.txtMa_TT_KetQua.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_TT_KetQua.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_TT_KetQua.Location = new System.Drawing.Point(141, 163);
            this.txtMa_TT_KetQua.MaxLength = 128;
            this.txtMa_TT_KetQua.Name = "txtMa_TT_KetQua";
            this.txtMa_TT_KetQua.OldValue = null;
            this.txtMa_TT_KetQua.Size = new System.Drawing.Size(458, 20);
            this.txtMa_TT_KetQua.TabIndex = 11;
            this.txtMa_TT_KetQua.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtMa_TT_KetQua.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_TT_KetQua.Value = ((object)(resources.GetObject("txtMa_TT_KetQua.Value")));
            // 
            // lblMa_TT_KetQua
            // 
            this.lblMa_TT_KetQua.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_TT_KetQua.Location = new System.Drawing.Point(12, 191);
            this.lblMa_TT_KetQua.Name = "lblMa_TT_KetQua";
            this.lblMa_TT_KetQua.Size = new System.Drawing.Size(123, 28);
            this.lblMa_TT_KetQua.TabIndex = 12;
            this.lblMa_TT_KetQua.Text = "nTen_TT_KetQua";
            this.lblMa_TT_KetQua.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_TT_KetQua.TextStringID = ((long)(1397));
            // 
            // lblJoinType
            // 
            this.lblJoinType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblJoinType.Location = new System.Drawing.Point(12, 351);
            this.lblJoinType.Name = "lblJoinType";
            this.lblJoinType.Size = new System.Drawing.Size(123, 28);
            this.lblJoinType.TabIndex = 29;
            this.lblJoinType.Text = "lblJoinType";
            this.lblJoinType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblJoinType.TextStringID = ((long)(2076));
            // 
            // txtJoinType
            // 
            this.txtJoinType.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtJoinType.CheckTextSearched = false;
            this.txtJoinType.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtJoinType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtJoinType.InputMask = ">L";
            this.txtJoinType.Location = new System.Drawing.Point(141, 195);
            this.txtJoinType.Name = "txtJoinType";
            this.txtJoinType.OldValue = null;
            this.txtJoinType.Size = new System.Drawing.Size(23, 20);
            this.txtJoinType.TabIndex = 13;
            this.txtJoinType.Text = "I";
            this.txtJoinType.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtJoinType.Value = "I";
            // 
            // lblHint12
            // 
            this.lblHint12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblHint12.ForeColor = System.Drawing.Color.Blue;
            this.lblHint12.Location = new System.Drawing.Point(170, 191);
            this.lblHint12.Name = "lblHint12";
            this.lblHint12.Size = new System.Drawing.Size(429, 28);
            this.lblHint12.TabIndex = 14;
            this.lblHint12.Text = "lblHint12";
            this.lblHint12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHint12.TextStringID = ((long)(1442));
            // 
            // nuiJoinType
            // 
            this.nuiJoinType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.nuiJoinType.Location = new System.Drawing.Point(141, 355);
            this.nuiJoinType.Name = "nuiJoinType";
            this.nuiJoinType.NumericScaleOnFocus = 0;
            this.nuiJoinType.NumericScaleOnLostFocus = 0;
            this.nuiJoinType.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nuiJoinType.OldValue = null;
            this.nuiJoinType.Size = new System.Drawing.Size(133, 20);
            this.nuiJoinType.TabIndex = 30;
            this.nuiJoinType.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nuiJoinType.Value = ((object)(resources.GetObject("nuiJoinType.Value")));
            // 
            // chkkhonghienthi
            // 
            this.chkkhonghienthi.AutoSize = true;
            this.chkkhonghienthi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chkkhonghienthi.Location = new System.Drawing.Point(385, 412);
            this.chkkhonghienthi.Name = "chkkhonghienthi";
            this.chkkhonghienthi.Size = new System.Drawing.Size(75, 18);
            this.chkkhonghienthi.TabIndex = 33;
            this.chkkhonghienthi.Text = "sKhongHienThi";
            this.chkkhonghienthi.TextStringID = ((long)(2077));
            this.chkkhonghienthi.UseVisualStyleBackColor = true;
            // 
            // FormKQT01Editor
            // 
            this.AddTitleText = "Report Doc History information - add/edit";
            this.ClientSize = new System.Drawing.Size(616, 460);
            this.Controls.Add(this.chkkhonghienthi);
            this.Controls.Add(this.nuiJoinType);
            this.Controls.Add(this.lblJoinType);
            this.Controls.Add(this.chkLaNhom);
            this.Controls.Add(this.chkTieu_Muc);
            this.Controls.Add(this.lblTK_Doanh_Thu);
            this.Controls.Add(this.txtTK_Doanh_Thu);
            this.Controls.Add(this.lblTK_Chi_Phi);
            this.Controls.Add(this.txtTK_Chi_Phi);
            this.Controls.Add(this.lblHint11);
            this.Controls.Add(this.lblHint12);
            this.Controls.Add(this.lblHint9);
            this.Controls.Add(this.lblHint10);
            this.Controls.Add(this.txtJoinType);
            this.Controls.Add(this.lblMa_TT_KetQua);
            this.Controls.Add(this.txtTK_Thanh_Toan);
            this.Controls.Add(this.lblTK_Thanh_Toan);
            this.Controls.Add(this.lblNguon_NS);
            this.Controls.Add(this.nuiThu_Tu_Tong_Hop);
            this.Controls.Add(this.lblThu_Tu_Tong_Hop);
            this.Controls.Add(this.nuiSTT);
            this.Controls.Add(this.lblSTT);
            this.Controls.Add(this.lblTen_NN);
            this.Controls.Add(this.lblHint13);
            this.Controls.Add(this.lblGhi_Chu);
            this.Controls.Add(this.lblTen);
            this.Controls.Add(this.lblMa);
            this.Controls.Add(this.txtNguon_NS);
            this.Controls.Add(this.txtMa_TT_KetQua);
            this.Controls.Add(this.txtGhi_Chu);
            this.Controls.Add(this.txtTen_NN);
            this.Controls.Add(this.txtTen);
            this.Controls.Add(this.txtMa);
            this.EditTitleText = "Report Doc History data - add/edit";
            this.FirstFreeCode = "";
            this.Name = "FormReportDocHistoryEditor";
            this.SecondFreeCode = "";
            this.ShowFreeFields = false;
            this.Text = "Report Doc History information - add/edit";
            this.ThirdFreeCode = "";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.txtMa, 0);
            this.Controls.SetChildIndex(this.txtTen, 0);
            this.Controls.SetChildIndex(this.txtTen_NN, 0);
            this.Controls.SetChildIndex(this.txtGhi_Chu, 0);
            this.Controls.SetChildIndex(this.txtMa_TT_KetQua, 0);
            this.Controls.SetChildIndex(this.txtNguon_NS, 0);
            this.Controls.SetChildIndex(this.lblMa, 0);
            this.Controls.SetChildIndex(this.lblTen, 0);
            this.Controls.SetChildIndex(this.lblGhi_Chu, 0);
            this.Controls.SetChildIndex(this.lblHint13, 0);
            this.Controls.SetChildIndex(this.lblTen_NN, 0);
            this.Controls.SetChildIndex(this.lblSTT, 0);
            this.Controls.SetChildIndex(this.nuiSTT, 0);
            this.Controls.SetChildIndex(this.lblThu_Tu_Tong_Hop, 0);
            this.Controls.SetChildIndex(this.nuiThu_Tu_Tong_Hop, 0);
            this.Controls.SetChildIndex(this.lblNguon_NS, 0);
            this.Controls.SetChildIndex(this.lblTK_Thanh_Toan, 0);
            this.Controls.SetChildIndex(this.txtTK_Thanh_Toan, 0);
            this.Controls.SetChildIndex(this.lblMa_TT_KetQua, 0);
            this.Controls.SetChildIndex(this.txtJoinType, 0);
            this.Controls.SetChildIndex(this.lblHint10, 0);
            this.Controls.SetChildIndex(this.lblHint9, 0);
            this.Controls.SetChildIndex(this.lblHint12, 0);
            this.Controls.SetChildIndex(this.lblHint11, 0);
            this.Controls.SetChildIndex(this.txtTK_Chi_Phi, 0);
            this.Controls.SetChildIndex(this.lblTK_Chi_Phi, 0);
            this.Controls.SetChildIndex(this.txtTK_Doanh_Thu, 0);
            this.Controls.SetChildIndex(this.lblTK_Doanh_Thu, 0);
            this.Controls.SetChildIndex(this.chkTieu_Muc, 0);
            this.Controls.SetChildIndex(this.chkLaNhom, 0);
            this.Controls.SetChildIndex(this.lblJoinType, 0);
            this.Controls.SetChildIndex(this.nuiJoinType, 0);
            this.Controls.SetChildIndex(this.chkkhonghienthi, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private TextControl txtMa;
        private LabelControl lblMa;
        private TextControl txtTen;
        private LabelControl lblTen;
        private TextControl txtTen_NN;
        private LabelControl lblTen_NN;
        private TextNumeric nuiSTT;
        private LabelControl lblSTT;
        private TextControl txtGhi_Chu;
        private LabelControl lblGhi_Chu;
        private LabelControl lblHint9;
        private TextOption txtTK_Thanh_Toan;
        private LabelControl lblTK_Thanh_Toan;
        private LabelControl lblHint10;
        private TextOption txtTK_Chi_Phi;
        private LabelControl lblTK_Chi_Phi;
        private LabelControl lblHint11;
        private TextOption txtTK_Doanh_Thu;
        private LabelControl lblTK_Doanh_Thu;
        private ChkControl chkTieu_Muc;
        private ChkControl chkLaNhom;
        private LabelControl lblThu_Tu_Tong_Hop;
        private TextNumeric nuiThu_Tu_Tong_Hop;
        private LabelControl lblNguon_NS;
        private TextControl txtNguon_NS;
        private LabelControl lblHint13;
        private TextControl txtMa_TT_KetQua;
        private LabelControl lblMa_TT_KetQua;
        private TextOption txtJoinType;
        private LabelControl lblHint12;
        private TextNumeric nuiJoinType;
        private LabelControl lblJoinType;
        private ChkControl chkkhonghienthi;
    }
}
