/*
 * Edits one row of a local data table through a form of text, numeric, option and check fields.
 * OnShow copies the current row's columns into the controls, and OnSave checks two fields and
 * writes the controls back into a row. OnSave then hands that row to KQT031Save and commits it to
 * the table only when the save is accepted. The base editor supplies LocalTable, LocalCurrentRow,
 * NewChecked and ShowMessage, which both methods rely on.
 */
using System;
using System.Windows.Forms;
using NorvaVel;

namespace RALNOBEX.ReportForms
{
    public class FormKQT031Editor : RALNOBEX.Controls.FormListEditor
    {
        private System.ComponentModel.IContainer components = null;
        private Controls.TextControl txtSo_Chung_Tu;
        private Controls.LabelControl lblSo_Chung_Tu;
        private Controls.TextControl txtNoi_Dung;
        private Controls.LabelControl lblNoi_Dung;
        private Controls.TextControl txtDien_Giai;
        private Controls.LabelControl lblDien_Giai;
        private Controls.TextNumeric txtSo_TT;
        private Controls.LabelControl lblSo_TT;
        private Controls.TextControl txtTai_Khoan_No;
        private Controls.LabelControl lblTai_Khoan_No;
        private Controls.ChkControl chkDuong;
        private Controls.ChkControl chkAm;
        private Controls.LabelControl lblSo_Tien;
        private Controls.TextNumeric txtSo_Tien;
        private Controls.LabelControl lblChu_Tu_Ghi_So;
        private Controls.TextControl txtChu_Tu_Ghi_So;
        private Controls.LabelControl lblVat_Ngay_Chung_Tu;
        private Controls.TextControl txtVat_Ten_Hang_Hoa;
        private Controls.TextControl txtVat_Ma_So_Thue;
        private Controls.LabelControl lblVat_Ma_So_Thue;
        private Controls.LabelControl lblVat_Ten_Hang_Hoa;
        private Controls.LabelControl lblMa_CT;
        private Controls.TextOption txtVat_Ma_TT_Dac_Biet;
        private Controls.LabelControl lblVat_Ma_TT_Dac_Biet;
        private Controls.TextOption txtVat_Ma_Thue_Suat;
        private Controls.LabelControl lblVat_Ma_Thue_Suat;
        private Controls.TextControl txtKho;
        private Controls.LabelControl lblKho;

        public FormKQT031Editor()
        {
            InitializeComponent();
            // These run after InitializeComponent, so the text strings replace the literal add and
            // edit titles assigned there.
            AddTitleText = EZInstance.GetTextString(1454);
            EditTitleText = EZInstance.GetTextString(1455);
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
        /// Each new control is later moved to child index 0 in turn, so the last one moved ends up
        /// at the front of the z-order.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RALNOBEX.ReportForms.FormKQT031Editor));
            this.txtSo_Chung_Tu = new RALNOBEX.Controls.TextControl();
            this.lblSo_Chung_Tu = new RALNOBEX.Controls.LabelControl();
            this.txtNoi_Dung = new RALNOBEX.Controls.TextControl();
            this.lblNoi_Dung = new RALNOBEX.Controls.LabelControl();
            this.txtDien_Giai = new RALNOBEX.Controls.TextControl();
            this.lblDien_Giai = new RALNOBEX.Controls.LabelControl();
            this.txtSo_TT = new RALNOBEX.Controls.TextNumeric();
            this.lblSo_TT = new RALNOBEX.Controls.LabelControl();
            this.txtTai_Khoan_No = new RALNOBEX.Controls.TextControl();
            this.lblTai_Khoan_No = new RALNOBEX.Controls.LabelControl();
            this.chkDuong = new RALNOBEX.Controls.ChkControl();
            this.chkAm = new RALNOBEX.Controls.ChkControl();
            this.lblSo_Tien = new RALNOBEX.Controls.LabelControl();
            this.txtSo_Tien = new RALNOBEX.Controls.TextNumeric();
            this.lblChu_Tu_Ghi_So = new RALNOBEX.Controls.LabelControl();
            this.txtChu_Tu_Ghi_So = new RALNOBEX.Controls.TextControl();
            this.lblVat_Ngay_Chung_Tu = new RALNOBEX.Controls.LabelControl();
            this.txtVat_Ten_Hang_Hoa = new RALNOBEX.Controls.TextControl();
            this.txtVat_Ma_So_Thue = new RALNOBEX.Controls.TextControl();
            this.lblVat_Ma_So_Thue = new RALNOBEX.Controls.LabelControl();
            this.lblVat_Ten_Hang_Hoa = new RALNOBEX.Controls.LabelControl();
            this.lblMa_CT = new RALNOBEX.Controls.LabelControl();
            this.txtVat_Ma_TT_Dac_Biet = new RALNOBEX.Controls.TextOption();
            this.lblVat_Ma_TT_Dac_Biet = new RALNOBEX.Controls.LabelControl();
            this.txtVat_Ma_Thue_Suat = new RALNOBEX.Controls.TextOption();
            this.lblVat_Ma_Thue_Suat = new RALNOBEX.Controls.LabelControl();
            this.txtKho = new RALNOBEX.Controls.TextControl();
            this.lblKho = new RALNOBEX.Controls.LabelControl();
            this.SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.FirstFilter = "dm_kh_moi";
            this.txtMa_Loai3.Location = new System.Drawing.Point(396, 405);
            this.txtMa_Loai3.Size = new System.Drawing.Size(133, 20);
            this.txtMa_Loai3.TabIndex = 19;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.FirstFilter = "dm_kh_moi";
            this.txtMa_Loai2.Location = new System.Drawing.Point(259, 405);
            this.txtMa_Loai2.Size = new System.Drawing.Size(134, 20);
            this.txtMa_Loai2.TabIndex = 18;
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.FirstFilter = "dm_kh_moi";
            this.txtMa_Loai1.Location = new System.Drawing.Point(123, 405);
            this.txtMa_Loai1.Size = new System.Drawing.Size(133, 20);
            this.txtMa_Loai1.TabIndex = 17;
            // 
            // lblPhan_Loai
            // 
            this.lblPhan_Loai.Location = new System.Drawing.Point(12, 408);
            // 
            // txtSo_Chung_Tu
            // 
            this.txtSo_Chung_Tu.CheckTextSearched = false;
            this.txtSo_Chung_Tu.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtSo_Chung_Tu.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtSo_Chung_Tu.Location = new System.Drawing.Point(466, 35);
            this.txtSo_Chung_Tu.MaxLength = 32;
            this.txtSo_Chung_Tu.Name = "txtSo_Chung_Tu";
            this.txtSo_Chung_Tu.OldValue = null;
            this.txtSo_Chung_Tu.Size = new System.Drawing.Size(133, 20);
            this.txtSo_Chung_Tu.TabIndex = 1;
            this.txtSo_Chung_Tu.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtSo_Chung_Tu.UserTrimMode = EZInstance.TextControlTrimMode.None;
            this.txtSo_Chung_Tu.Value = resources.GetObject("txtSo_Chung_Tu.Value");
            // 
            // lblSo_Chung_Tu
            // 
            this.lblSo_Chung_Tu.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblSo_Chung_Tu.Location = new System.Drawing.Point(337, 31);
            this.lblSo_Chung_Tu.Name = "lblSo_Chung_Tu";
            this.lblSo_Chung_Tu.Size = new System.Drawing.Size(123, 28);
            this.lblSo_Chung_Tu.TabIndex = 4;
            this.lblSo_Chung_Tu.Text = "Số c.từ";
            this.lblSo_Chung_Tu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSo_Chung_Tu.TextStringID = 559;
            // 
            // txtNoi_Dung
            // 
            this.txtNoi_Dung.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNoi_Dung.CheckTextSearched = false;
            this.txtNoi_Dung.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtNoi_Dung.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtNoi_Dung.Location = new System.Drawing.Point(141, 67);
            this.txtNoi_Dung.MaxLength = 128;
            this.txtNoi_Dung.Name = "txtNoi_Dung";
            this.txtNoi_Dung.OldValue = null;
            this.txtNoi_Dung.Size = new System.Drawing.Size(458, 20);
            this.txtNoi_Dung.TabIndex = 2;
            this.txtNoi_Dung.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtNoi_Dung.UserTrimMode = EZInstance.TextControlTrimMode.None;
            this.txtNoi_Dung.Value = resources.GetObject("txtNoi_Dung.Value");
            // 
            // lblNoi_Dung
            // 
            this.lblNoi_Dung.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblNoi_Dung.Location = new System.Drawing.Point(12, 63);
            this.lblNoi_Dung.Name = "lblNoi_Dung";
            this.lblNoi_Dung.Size = new System.Drawing.Size(123, 28);
            this.lblNoi_Dung.TabIndex = 4;
            this.lblNoi_Dung.Text = "Nội dung";
            this.lblNoi_Dung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNoi_Dung.TextStringID = 1345;
            // 
            // txtDien_Giai
            // 
            this.txtDien_Giai.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDien_Giai.CheckTextSearched = false;
            this.txtDien_Giai.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtDien_Giai.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtDien_Giai.Location = new System.Drawing.Point(141, 99);
            this.txtDien_Giai.MaxLength = 128;
            this.txtDien_Giai.Name = "txtDien_Giai";
            this.txtDien_Giai.OldValue = null;
            this.txtDien_Giai.Size = new System.Drawing.Size(458, 20);
            this.txtDien_Giai.TabIndex = 3;
            this.txtDien_Giai.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtDien_Giai.UserTrimMode = EZInstance.TextControlTrimMode.None;
            this.txtDien_Giai.Value = resources.GetObject("txtDien_Giai.Value");
            // 
            // lblDien_Giai
            // 
            this.lblDien_Giai.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblDien_Giai.Location = new System.Drawing.Point(12, 95);
            this.lblDien_Giai.Name = "lblDien_Giai";
            this.lblDien_Giai.Size = new System.Drawing.Size(123, 28);
            this.lblDien_Giai.TabIndex = 4;
            this.lblDien_Giai.Text = "Diễn giải";
            this.lblDien_Giai.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDien_Giai.TextStringID = 1441;
            // 
            // txtSo_TT
            // 
            this.txtSo_TT.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtSo_TT.Location = new System.Drawing.Point(141, 35);
            this.txtSo_TT.Name = "txtSo_TT";
            this.txtSo_TT.NumericScaleOnFocus = 0;
            this.txtSo_TT.NumericScaleOnLostFocus = 0;
            this.txtSo_TT.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSo_TT.OldValue = null;
            this.txtSo_TT.Size = new System.Drawing.Size(133, 20);
            this.txtSo_TT.TabIndex = 0;
            this.txtSo_TT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSo_TT.Value = resources.GetObject("txtSo_TT.Value");
            // 
            // lblSo_TT
            // 
            this.lblSo_TT.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblSo_TT.Location = new System.Drawing.Point(12, 31);
            this.lblSo_TT.Name = "lblSo_TT";
            this.lblSo_TT.Size = new System.Drawing.Size(123, 28);
            this.lblSo_TT.TabIndex = 36;
            this.lblSo_TT.Text = "STT";
            this.lblSo_TT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSo_TT.TextStringID = 1094;
            // 
            // txtTai_Khoan_No
            // 
            this.txtTai_Khoan_No.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTai_Khoan_No.CheckTextSearched = false;
            this.txtTai_Khoan_No.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTai_Khoan_No.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTai_Khoan_No.Location = new System.Drawing.Point(141, 131);
            this.txtTai_Khoan_No.MaxLength = 128;
            this.txtTai_Khoan_No.Name = "txtTai_Khoan_No";
            this.txtTai_Khoan_No.OldValue = null;
            this.txtTai_Khoan_No.Size = new System.Drawing.Size(458, 20);
            this.txtTai_Khoan_No.TabIndex = 4;
            this.txtTai_Khoan_No.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTai_Khoan_No.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTai_Khoan_No.Value = resources.GetObject("txtTai_Khoan_No.Value");
            // 
            // lblTai_Khoan_No
            // 
            this.lblTai_Khoan_No.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblTai_Khoan_No.Location = new System.Drawing.Point(12, 127);
            this.lblTai_Khoan_No.Name = "lblTai_Khoan_No";
            this.lblTai_Khoan_No.Size = new System.Drawing.Size(123, 28);
            this.lblTai_Khoan_No.TabIndex = 4;
            this.lblTai_Khoan_No.Text = "Tài khoản";
            this.lblTai_Khoan_No.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTai_Khoan_No.TextStringID = 1347;
            // 
            // chkDuong
            // 
            this.chkDuong.AutoSize = true;
            this.chkDuong.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chkDuong.Location = new System.Drawing.Point(141, 354);
            this.chkDuong.Name = "chkDuong";
            this.chkDuong.Size = new System.Drawing.Size(34, 18);
            this.chkDuong.TabIndex = 12;
            this.chkDuong.Text = "(+)";
            this.chkDuong.TextStringID = 1348;
            this.chkDuong.UseVisualStyleBackColor = true;
            // 
            // chkAm
            // 
            this.chkAm.AutoSize = true;
            this.chkAm.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chkAm.Location = new System.Drawing.Point(141, 380);
            this.chkAm.Name = "chkAm";
            this.chkAm.Size = new System.Drawing.Size(57, 18);
            this.chkAm.TabIndex = 13;
            this.chkAm.Text = "(-)(Âm)";
            this.chkAm.TextStringID = 1349;
            this.chkAm.UseVisualStyleBackColor = true;
            // 
            // lblSo_Tien
            // 
            this.lblSo_Tien.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblSo_Tien.Location = new System.Drawing.Point(12, 319);
            this.lblSo_Tien.Name = "lblSo_Tien";
            this.lblSo_Tien.Size = new System.Drawing.Size(123, 28);
            this.lblSo_Tien.TabIndex = 36;
            this.lblSo_Tien.Text = "Số tiền";
            this.lblSo_Tien.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSo_Tien.TextStringID = 1449;
            // 
            // txtSo_Tien
            // 
            this.txtSo_Tien.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtSo_Tien.Location = new System.Drawing.Point(141, 323);
            this.txtSo_Tien.Name = "txtSo_Tien";
            this.txtSo_Tien.NumericScaleOnFocus = 0;
            this.txtSo_Tien.NumericScaleOnLostFocus = 0;
            this.txtSo_Tien.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSo_Tien.OldValue = null;
            this.txtSo_Tien.Size = new System.Drawing.Size(133, 20);
            this.txtSo_Tien.TabIndex = 10;
            this.txtSo_Tien.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSo_Tien.Value = resources.GetObject("txtSo_Tien.Value");
            // 
            // lblChu_Tu_Ghi_So
            // 
            this.lblChu_Tu_Ghi_So.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblChu_Tu_Ghi_So.Location = new System.Drawing.Point(337, 319);
            this.lblChu_Tu_Ghi_So.Name = "lblChu_Tu_Ghi_So";
            this.lblChu_Tu_Ghi_So.Size = new System.Drawing.Size(123, 28);
            this.lblChu_Tu_Ghi_So.TabIndex = 36;
            this.lblChu_Tu_Ghi_So.Text = "Tiền bằng chữ";
            this.lblChu_Tu_Ghi_So.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblChu_Tu_Ghi_So.TextStringID = 1351;
            // 
            // txtChu_Tu_Ghi_So
            // 
            this.txtChu_Tu_Ghi_So.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtChu_Tu_Ghi_So.CheckTextSearched = false;
            this.txtChu_Tu_Ghi_So.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtChu_Tu_Ghi_So.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtChu_Tu_Ghi_So.Location = new System.Drawing.Point(466, 323);
            this.txtChu_Tu_Ghi_So.MaxLength = 20;
            this.txtChu_Tu_Ghi_So.Name = "txtChu_Tu_Ghi_So";
            this.txtChu_Tu_Ghi_So.OldValue = null;
            this.txtChu_Tu_Ghi_So.Size = new System.Drawing.Size(133, 20);
            this.txtChu_Tu_Ghi_So.TabIndex = 11;
            this.txtChu_Tu_Ghi_So.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.txtChu_Tu_Ghi_So.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtChu_Tu_Ghi_So.Value = resources.GetObject("txtChu_Tu_Ghi_So.Value");
            // 
            // lblVat_Ngay_Chung_Tu
            // 
            this.lblVat_Ngay_Chung_Tu.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblVat_Ngay_Chung_Tu.Location = new System.Drawing.Point(12, 223);
            this.lblVat_Ngay_Chung_Tu.Name = "lblVat_Ngay_Chung_Tu";
            this.lblVat_Ngay_Chung_Tu.Size = new System.Drawing.Size(123, 28);
            this.lblVat_Ngay_Chung_Tu.TabIndex = 4;
            this.lblVat_Ngay_Chung_Tu.Text = "Ngày c.từ";
            this.lblVat_Ngay_Chung_Tu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblVat_Ngay_Chung_Tu.TextStringID = 1337;
            // 
            // txtVat_Ten_Hang_Hoa
            // 
            this.txtVat_Ten_Hang_Hoa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVat_Ten_Hang_Hoa.CheckTextSearched = false;
            this.txtVat_Ten_Hang_Hoa.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtVat_Ten_Hang_Hoa.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtVat_Ten_Hang_Hoa.Location = new System.Drawing.Point(141, 227);
            this.txtVat_Ten_Hang_Hoa.MaxLength = 128;
            this.txtVat_Ten_Hang_Hoa.Name = "txtVat_Ten_Hang_Hoa";
            this.txtVat_Ten_Hang_Hoa.OldValue = null;
            this.txtVat_Ten_Hang_Hoa.Size = new System.Drawing.Size(458, 20);
            this.txtVat_Ten_Hang_Hoa.TabIndex = 7;
            this.txtVat_Ten_Hang_Hoa.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtVat_Ten_Hang_Hoa.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtVat_Ten_Hang_Hoa.Value = resources.GetObject("txtVat_Ten_Hang_Hoa.Value");
            // 
            // txtVat_Ma_So_Thue
            // 
            this.txtVat_Ma_So_Thue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVat_Ma_So_Thue.CheckTextSearched = false;
            this.txtVat_Ma_So_Thue.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtVat_Ma_So_Thue.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtVat_Ma_So_Thue.Location = new System.Drawing.Point(141, 259);
            this.txtVat_Ma_So_Thue.MaxLength = 128;
            this.txtVat_Ma_So_Thue.Name = "txtVat_Ma_So_Thue";
            this.txtVat_Ma_So_Thue.OldValue = null;
            this.txtVat_Ma_So_Thue.Size = new System.Drawing.Size(458, 20);
            this.txtVat_Ma_So_Thue.TabIndex = 8;
            this.txtVat_Ma_So_Thue.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtVat_Ma_So_Thue.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtVat_Ma_So_Thue.Value = resources.GetObject("txtVat_Ma_So_Thue.Value");
            // 
            // lblVat_Ma_So_Thue
            // 
            this.lblVat_Ma_So_Thue.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblVat_Ma_So_Thue.Location = new System.Drawing.Point(12, 255);
            this.lblVat_Ma_So_Thue.Name = "lblVat_Ma_So_Thue";
            this.lblVat_Ma_So_Thue.Size = new System.Drawing.Size(123, 28);
            this.lblVat_Ma_So_Thue.TabIndex = 4;
            this.lblVat_Ma_So_Thue.Text = "Mã số thuế";
            this.lblVat_Ma_So_Thue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblVat_Ma_So_Thue.TextStringID = 1338;
            // 
            // lblVat_Ten_Hang_Hoa
            // 
            this.lblVat_Ten_Hang_Hoa.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblVat_Ten_Hang_Hoa.ForeColor = System.Drawing.Color.Blue;
            this.lblVat_Ten_Hang_Hoa.Location = new System.Drawing.Point(170, 159);
            this.lblVat_Ten_Hang_Hoa.Name = "lblVat_Ten_Hang_Hoa";
            this.lblVat_Ten_Hang_Hoa.Size = new System.Drawing.Size(429, 28);
            this.lblVat_Ten_Hang_Hoa.TabIndex = 45;
            this.lblVat_Ten_Hang_Hoa.Text = "(Hàng hóa chịu thuế)";
            this.lblVat_Ten_Hang_Hoa.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblVat_Ten_Hang_Hoa.TextStringID = 1457;
            // 
            // lblMa_CT
            // 
            this.lblMa_CT.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMa_CT.ForeColor = System.Drawing.Color.Blue;
            this.lblMa_CT.Location = new System.Drawing.Point(170, 191);
            this.lblMa_CT.Name = "lblMa_CT";
            this.lblMa_CT.Size = new System.Drawing.Size(429, 28);
            this.lblMa_CT.TabIndex = 46;
            this.lblMa_CT.Text = "(Hóa đơn dịch vụ)";
            this.lblMa_CT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_CT.TextStringID = 1459;
            // 
            // txtVat_Ma_TT_Dac_Biet
            // 
            this.txtVat_Ma_TT_Dac_Biet.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVat_Ma_TT_Dac_Biet.CheckTextSearched = false;
            this.txtVat_Ma_TT_Dac_Biet.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtVat_Ma_TT_Dac_Biet.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtVat_Ma_TT_Dac_Biet.InputMask = "C";
            this.txtVat_Ma_TT_Dac_Biet.Location = new System.Drawing.Point(141, 163);
            this.txtVat_Ma_TT_Dac_Biet.Name = "txtVat_Ma_TT_Dac_Biet";
            this.txtVat_Ma_TT_Dac_Biet.OldValue = null;
            this.txtVat_Ma_TT_Dac_Biet.Size = new System.Drawing.Size(23, 20);
            this.txtVat_Ma_TT_Dac_Biet.TabIndex = 5;
            this.txtVat_Ma_TT_Dac_Biet.Text = "N";
            this.txtVat_Ma_TT_Dac_Biet.Value = "N";
            // 
            // lblVat_Ma_TT_Dac_Biet
            // 
            this.lblVat_Ma_TT_Dac_Biet.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblVat_Ma_TT_Dac_Biet.Location = new System.Drawing.Point(12, 159);
            this.lblVat_Ma_TT_Dac_Biet.Name = "lblVat_Ma_TT_Dac_Biet";
            this.lblVat_Ma_TT_Dac_Biet.Size = new System.Drawing.Size(123, 28);
            this.lblVat_Ma_TT_Dac_Biet.TabIndex = 44;
            this.lblVat_Ma_TT_Dac_Biet.Text = "Mã tính thuế";
            this.lblVat_Ma_TT_Dac_Biet.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblVat_Ma_TT_Dac_Biet.TextStringID = 1456;
            // 
            // txtVat_Ma_Thue_Suat
            // 
            this.txtVat_Ma_Thue_Suat.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVat_Ma_Thue_Suat.CheckTextSearched = false;
            this.txtVat_Ma_Thue_Suat.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtVat_Ma_Thue_Suat.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtVat_Ma_Thue_Suat.InputMask = "9D";
            this.txtVat_Ma_Thue_Suat.Location = new System.Drawing.Point(141, 195);
            this.txtVat_Ma_Thue_Suat.Name = "txtVat_Ma_Thue_Suat";
            this.txtVat_Ma_Thue_Suat.OldValue = null;
            this.txtVat_Ma_Thue_Suat.Size = new System.Drawing.Size(23, 20);
            this.txtVat_Ma_Thue_Suat.TabIndex = 6;
            this.txtVat_Ma_Thue_Suat.Text = "N";
            this.txtVat_Ma_Thue_Suat.Value = "N";
            // 
            // lblVat_Ma_Thue_Suat
            // 
            this.lblVat_Ma_Thue_Suat.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblVat_Ma_Thue_Suat.Location = new System.Drawing.Point(12, 191);
            this.lblVat_Ma_Thue_Suat.Name = "lblVat_Ma_Thue_Suat";
            this.lblVat_Ma_Thue_Suat.Size = new System.Drawing.Size(123, 28);
            this.lblVat_Ma_Thue_Suat.TabIndex = 43;
            this.lblVat_Ma_Thue_Suat.Text = "Mã thuế";
            this.lblVat_Ma_Thue_Suat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblVat_Ma_Thue_Suat.TextStringID = 1458;
            // 
            // txtKho
            // 
            this.txtKho.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtKho.CheckTextSearched = false;
            this.txtKho.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtKho.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtKho.Location = new System.Drawing.Point(141, 291);
            this.txtKho.MaxLength = 128;
            this.txtKho.Name = "txtKho";
            this.txtKho.OldValue = null;
            this.txtKho.Size = new System.Drawing.Size(458, 20);
            this.txtKho.TabIndex = 9;
            this.txtKho.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtKho.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtKho.Value = resources.GetObject("txtKho.Value");
            // 
            // lblKho
            // 
            this.lblKho.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblKho.Location = new System.Drawing.Point(12, 287);
            this.lblKho.Name = "lblKho";
            this.lblKho.Size = new System.Drawing.Size(123, 28);
            this.lblKho.TabIndex = 4;
            this.lblKho.Text = "Kho";
            this.lblKho.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblKho.TextStringID = 1460;
            // 
            // FormKQT031Editor
            // 
            this.AddTitleText = "Thêm mới";
            this.ClientSize = new System.Drawing.Size(616, 439);
            this.Controls.Add(this.lblVat_Ten_Hang_Hoa);
            this.Controls.Add(this.lblMa_CT);
            this.Controls.Add(this.txtVat_Ma_TT_Dac_Biet);
            this.Controls.Add(this.lblVat_Ma_TT_Dac_Biet);
            this.Controls.Add(this.txtVat_Ma_Thue_Suat);
            this.Controls.Add(this.lblVat_Ma_Thue_Suat);
            this.Controls.Add(this.chkAm);
            this.Controls.Add(this.chkDuong);
            this.Controls.Add(this.lblChu_Tu_Ghi_So);
            this.Controls.Add(this.txtSo_Tien);
            this.Controls.Add(this.lblSo_Tien);
            this.Controls.Add(this.txtSo_TT);
            this.Controls.Add(this.lblSo_TT);
            this.Controls.Add(this.lblDien_Giai);
            this.Controls.Add(this.lblKho);
            this.Controls.Add(this.lblVat_Ma_So_Thue);
            this.Controls.Add(this.lblVat_Ngay_Chung_Tu);
            this.Controls.Add(this.lblTai_Khoan_No);
            this.Controls.Add(this.lblNoi_Dung);
            this.Controls.Add(this.lblSo_Chung_Tu);
            this.Controls.Add(this.txtChu_Tu_Ghi_So);
            this.Controls.Add(this.txtKho);
            this.Controls.Add(this.txtVat_Ma_So_Thue);
            this.Controls.Add(this.txtVat_Ten_Hang_Hoa);
            this.Controls.Add(this.txtTai_Khoan_No);
            this.Controls.Add(this.txtDien_Giai);
            this.Controls.Add(this.txtNoi_Dung);
            this.Controls.Add(this.txtSo_Chung_Tu);
            this.EditTitleText = "Sửa";
            this.FirstFreeCode = "";
            this.Name = "FormKQT031Editor";
            this.SecondFreeCode = "";
            this.ShowFreeFields = false;
            this.Text = "Thêm mới";
            this.ThirdFreeCode = "";
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.txtSo_Chung_Tu, 0);
            this.Controls.SetChildIndex(this.txtNoi_Dung, 0);
            this.Controls.SetChildIndex(this.txtDien_Giai, 0);
            this.Controls.SetChildIndex(this.txtTai_Khoan_No, 0);
            this.Controls.SetChildIndex(this.txtVat_Ten_Hang_Hoa, 0);
            this.Controls.SetChildIndex(this.txtVat_Ma_So_Thue, 0);
            this.Controls.SetChildIndex(this.txtKho, 0);
            this.Controls.SetChildIndex(this.txtChu_Tu_Ghi_So, 0);
            this.Controls.SetChildIndex(this.lblSo_Chung_Tu, 0);
            this.Controls.SetChildIndex(this.lblNoi_Dung, 0);
            this.Controls.SetChildIndex(this.lblTai_Khoan_No, 0);
            this.Controls.SetChildIndex(this.lblVat_Ngay_Chung_Tu, 0);
            this.Controls.SetChildIndex(this.lblVat_Ma_So_Thue, 0);
            this.Controls.SetChildIndex(this.lblKho, 0);
            this.Controls.SetChildIndex(this.lblDien_Giai, 0);
            this.Controls.SetChildIndex(this.lblSo_TT, 0);
            this.Controls.SetChildIndex(this.txtSo_TT, 0);
            this.Controls.SetChildIndex(this.lblSo_Tien, 0);
            this.Controls.SetChildIndex(this.txtSo_Tien, 0);
            this.Controls.SetChildIndex(this.lblChu_Tu_Ghi_So, 0);
            this.Controls.SetChildIndex(this.chkDuong, 0);
            this.Controls.SetChildIndex(this.chkAm, 0);
            this.Controls.SetChildIndex(this.lblVat_Ma_Thue_Suat, 0);
            this.Controls.SetChildIndex(this.txtVat_Ma_Thue_Suat, 0);
            this.Controls.SetChildIndex(this.lblVat_Ma_TT_Dac_Biet, 0);
            this.Controls.SetChildIndex(this.txtVat_Ma_TT_Dac_Biet, 0);
            this.Controls.SetChildIndex(this.lblMa_CT, 0);
            this.Controls.SetChildIndex(this.lblVat_Ten_Hang_Hoa, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public override void OnShow()
        {
            // Column names do not match control names, for example so_the feeds txtSo_TT and
            // vat_ma_hang_hoa feeds txtVat_Ma_TT_Dac_Biet. OnSave must keep the same pairing.
            txtSo_TT.Value = LocalCurrentRow["so_the"];
            txtSo_Chung_Tu.Value = LocalCurrentRow["so_chung_tu"];
            txtNoi_Dung.Value = LocalCurrentRow["noi_dung"];
            txtDien_Giai.Value = LocalCurrentRow["dien_giai"];
            txtTai_Khoan_No.Value = LocalCurrentRow["tai_khoan_no"];
            txtVat_Ma_TT_Dac_Biet.Value = LocalCurrentRow["vat_ma_hang_hoa"];
            txtVat_Ma_Thue_Suat.Value = LocalCurrentRow["vat_ma_thue"];
            txtVat_Ten_Hang_Hoa.Value = LocalCurrentRow["vat_ten_hang_hoa"];
            txtVat_Ma_So_Thue.Value = LocalCurrentRow["vat_ma_so_thue"];
            txtKho.Value = LocalCurrentRow["kho"];
            txtSo_Tien.Value = LocalCurrentRow["so_tien"];
            txtChu_Tu_Ghi_So.Value = LocalCurrentRow["chu_tu_ghi_so"];
            // The direct casts need real boolean values in duong and am; a DBNull there throws
            // InvalidCastException.
            chkDuong.Checked = (bool)LocalCurrentRow["duong"];
            chkAm.Checked = (bool)LocalCurrentRow["am"];
            // The base display runs only after every control holds the row's values.
            base.OnShow();
        }

        public override bool OnSave()
        {
            // A zero order number or an empty content text stops the save with a message before
            // any row is touched.
            if (txtSo_TT.NumericValue == 0)
            {
                MessageBox.Show(EZInstance.GetTextString(173), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            if (String.IsNullOrEmpty(txtNoi_Dung.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(174), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            System.Data.DataRow row;
            // A new row comes from NewRow but stays detached until the save succeeds. An edit
            // writes straight into the current row, so a rejected save leaves the typed values in
            // it.
            if (NewChecked)
            {
                row = LocalTable.NewRow();
            }
            else
            {
                row = LocalCurrentRow;
            }
            row["so_the"] = txtSo_TT.Value;
            row["so_chung_tu"] = txtSo_Chung_Tu.Value;
            row["noi_dung"] = txtNoi_Dung.Value;
            row["dien_giai"] = txtDien_Giai.Value;
            row["tai_khoan_no"] = txtTai_Khoan_No.Value;
            row["vat_ma_hang_hoa"] = txtVat_Ma_TT_Dac_Biet.Value;
            row["vat_ma_thue"] = txtVat_Ma_Thue_Suat.Value;
            row["vat_ten_hang_hoa"] = txtVat_Ten_Hang_Hoa.Value;
            row["vat_ma_so_thue"] = txtVat_Ma_So_Thue.Value;
            row["kho"] = txtKho.Value;
            row["so_tien"] = txtSo_Tien.Value;
            row["chu_tu_ghi_so"] = txtChu_Tu_Ghi_So.Value;
            row["duong"] = chkDuong.Checked;
            row["am"] = chkAm.Checked;

            ReportDeclarationDataAccess dac = new ReportDeclarationDataAccess();
            // ShowMessage gets the row and the save result; when it returns true, OnSave reports
            // failure and skips the steps below.
            if (ShowMessage(row, dac.KQT031Save(NewChecked, row)))
            {
                return false;
            }
            if (NewChecked)
            {
                // Only new rows are added here, after the save was accepted, so a rejected new row
                // never enters the table.
                LocalTable.Rows.Add(row);
            }

            LocalCurrentRow = row;
            // AcceptChanges marks every pending change in the table as committed, so the rows read
            // as unchanged afterwards.
            LocalTable.AcceptChanges();
            // Focus goes back to the order number field, ready for the next entry.
            txtSo_TT.Focus();

            return base.OnSave();
        }
    }
}
