/*
 * Edits one row of a local data table through a form of text, numeric and check-box controls.
 * OnShow copies the columns of LocalCurrentRow into the controls. OnSave checks two fields, writes
 * the controls back into a row and passes it to ReportDeclarationDataAccess.KQT031Save. NewChecked
 * decides whether that row is a fresh one from LocalTable or the current row itself. The column
 * names used in OnShow and OnSave must match each other and must exist in LocalTable.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;
namespace RALNOBEX.ReportForms
{
	public class FormKQT031Editor : FormListEditor
	{
		private IContainer components;

		private TextControl txtKY_BAO_CAO;

		private LabelControl lblKY_BAO_CAO;

		private TextControl txtNGAY_BAO_CAO;

		private LabelControl lblNGAY_BAO_CAO;

		private TextControl txtMA_KHACH_HANG;

		private LabelControl lblMA_KHACH_HANG;

		private TextNumeric txtSTT;

		private LabelControl lblSTT;

		private TextControl txtTEN_KHACH_HANG;

		private LabelControl lblTEN_KHACH_HANG;

		private ChkControl chkQuy_L;

		private ChkControl chkChuyen_Tiep;

		private LabelControl lblHan_Chuyen_Tiep;

		private TextNumeric txtHan_Chuyen_Tiep;

		private LabelControl lblSo_Tham_Chieu;

		private TextControl txtSo_Tham_Chieu;

		private LabelControl lblSo_Hoa_Don;

		private TextControl txtSo_Hoa_Don;

		private TextControl txtSo_Tien;

		private LabelControl lblMa_Dia_Phuong;

		private LabelControl lblMa_Chi_Nhanh;

		private LabelControl lblThue_Suat;

		private TextOption txtMa_Chi_Nhanh;

		private LabelControl lblListMst;

		private TextOption txtMa_Dia_Phuong;

		private LabelControl lblMa_Hang_Hoa;

		private TextControl txtMa_Hang_Hoa;

		private LabelControl lblMa_Hang_Hoa_i;

		public FormKQT031Editor()
		{
			InitializeComponent();
			// The add and edit titles come from the text table and replace the "Thêm" and "Sửa"
			// values set in InitializeComponent, so they must be assigned after it runs.
			AddTitleText = EZInstance.GetTextString(1454);
			EditTitleText = EZInstance.GetTextString(1455);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FormKQT031Editor));
			this.txtKY_BAO_CAO = new RALNOBEX.Controls.TextControl();
			this.lblKY_BAO_CAO = new RALNOBEX.Controls.LabelControl();
			this.txtNGAY_BAO_CAO = new RALNOBEX.Controls.TextControl();
			this.lblNGAY_BAO_CAO = new RALNOBEX.Controls.LabelControl();
			this.txtMA_KHACH_HANG = new RALNOBEX.Controls.TextControl();
			this.lblMA_KHACH_HANG = new RALNOBEX.Controls.LabelControl();
			this.txtSTT = new RALNOBEX.Controls.TextNumeric();
			this.lblSTT = new RALNOBEX.Controls.LabelControl();
			this.txtTEN_KHACH_HANG = new RALNOBEX.Controls.TextControl();
			this.lblTEN_KHACH_HANG = new RALNOBEX.Controls.LabelControl();
			this.chkQuy_L = new RALNOBEX.Controls.ChkControl();
			this.chkChuyen_Tiep = new RALNOBEX.Controls.ChkControl();
			this.lblHan_Chuyen_Tiep = new RALNOBEX.Controls.LabelControl();
			this.txtHan_Chuyen_Tiep = new RALNOBEX.Controls.TextNumeric();
			this.lblSo_Tham_Chieu = new RALNOBEX.Controls.LabelControl();
			this.txtSo_Tham_Chieu = new RALNOBEX.Controls.TextControl();
			this.lblSo_Hoa_Don = new RALNOBEX.Controls.LabelControl();
			this.txtSo_Hoa_Don = new RALNOBEX.Controls.TextControl();
			this.txtSo_Tien = new RALNOBEX.Controls.TextControl();
			this.lblMa_Dia_Phuong = new RALNOBEX.Controls.LabelControl();
			this.lblMa_Chi_Nhanh = new RALNOBEX.Controls.LabelControl();
			this.lblThue_Suat = new RALNOBEX.Controls.LabelControl();
			this.txtMa_Chi_Nhanh = new RALNOBEX.Controls.TextOption();
			this.lblListMst = new RALNOBEX.Controls.LabelControl();
			this.txtMa_Dia_Phuong = new RALNOBEX.Controls.TextOption();
			this.lblMa_Hang_Hoa = new RALNOBEX.Controls.LabelControl();
			this.txtMa_Hang_Hoa = new RALNOBEX.Controls.TextControl();
			this.lblMa_Hang_Hoa_i = new RALNOBEX.Controls.LabelControl();
			this.SuspendLayout();
			// 
			// txtMa_Loai3
			// 
			this.txtMa_Loai3.FirstFilter = "Ma_Loai = 3";
			this.txtMa_Loai3.Location = new System.Drawing.Point(396, 405);
			this.txtMa_Loai3.Size = new System.Drawing.Size(133, 20);
			this.txtMa_Loai3.TabIndex = 19;
			// 
			// txtMa_Loai2
			// 
			this.txtMa_Loai2.FirstFilter = "Ma_Loai = 2";
			this.txtMa_Loai2.Location = new System.Drawing.Point(259, 405);
			this.txtMa_Loai2.Size = new System.Drawing.Size(134, 20);
			this.txtMa_Loai2.TabIndex = 18;
			// 
			// txtMa_Loai1
			// 
			this.txtMa_Loai1.FirstFilter = "Ma_Loai = 1";
			this.txtMa_Loai1.Location = new System.Drawing.Point(123, 405);
			this.txtMa_Loai1.Size = new System.Drawing.Size(133, 20);
			this.txtMa_Loai1.TabIndex = 17;
			// 
			// lblPhan_Loai
			// 
			this.lblPhan_Loai.Location = new System.Drawing.Point(12, 408);
			// 
			// txtKY_BAO_CAO
			// 
			this.txtKY_BAO_CAO.CheckTextSearched = false;
			this.txtKY_BAO_CAO.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtKY_BAO_CAO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtKY_BAO_CAO.Location = new System.Drawing.Point(466, 35);
			this.txtKY_BAO_CAO.MaxLength = 32;
			this.txtKY_BAO_CAO.Name = "txtKY_BAO_CAO";
			this.txtKY_BAO_CAO.OldValue = null;
			this.txtKY_BAO_CAO.Size = new System.Drawing.Size(133, 20);
			this.txtKY_BAO_CAO.TabIndex = 1;
			this.txtKY_BAO_CAO.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtKY_BAO_CAO.UserTrimMode = EZInstance.TextControlTrimMode.None;
			this.txtKY_BAO_CAO.Value = ((object)(resources.GetObject("txtKY_BAO_CAO.Value")));
			// 
			// lblKY_BAO_CAO
			// 
			this.lblKY_BAO_CAO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblKY_BAO_CAO.Location = new System.Drawing.Point(337, 31);
			this.lblKY_BAO_CAO.Name = "lblKY_BAO_CAO";
			this.lblKY_BAO_CAO.Size = new System.Drawing.Size(123, 28);
			this.lblKY_BAO_CAO.TabIndex = 4;
			this.lblKY_BAO_CAO.Text = "Kỳ báo cáo";
			this.lblKY_BAO_CAO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblKY_BAO_CAO.TextStringID = 559;
			// 
			// txtNGAY_BAO_CAO
			// 
			this.txtNGAY_BAO_CAO.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.txtNGAY_BAO_CAO.CheckTextSearched = false;
			this.txtNGAY_BAO_CAO.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtNGAY_BAO_CAO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtNGAY_BAO_CAO.Location = new System.Drawing.Point(141, 67);
			this.txtNGAY_BAO_CAO.MaxLength = 128;
			this.txtNGAY_BAO_CAO.Name = "txtNGAY_BAO_CAO";
			this.txtNGAY_BAO_CAO.OldValue = null;
			this.txtNGAY_BAO_CAO.Size = new System.Drawing.Size(458, 20);
			this.txtNGAY_BAO_CAO.TabIndex = 2;
			this.txtNGAY_BAO_CAO.UserTextLength = EZInstance.TextControlLength.ItemDescription;
			this.txtNGAY_BAO_CAO.UserTrimMode = EZInstance.TextControlTrimMode.None;
			this.txtNGAY_BAO_CAO.Value = ((object)(resources.GetObject("txtNGAY_BAO_CAO.Value")));
			// 
			// lblNGAY_BAO_CAO
			// 
			this.lblNGAY_BAO_CAO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblNGAY_BAO_CAO.Location = new System.Drawing.Point(12, 63);
			this.lblNGAY_BAO_CAO.Name = "lblNGAY_BAO_CAO";
			this.lblNGAY_BAO_CAO.Size = new System.Drawing.Size(123, 28);
			this.lblNGAY_BAO_CAO.TabIndex = 4;
			this.lblNGAY_BAO_CAO.Text = "Ngày báo cáo";
			this.lblNGAY_BAO_CAO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblNGAY_BAO_CAO.TextStringID = 1345;
			// 
			// txtMA_KHACH_HANG
			// 
			this.txtMA_KHACH_HANG.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.txtMA_KHACH_HANG.CheckTextSearched = false;
			this.txtMA_KHACH_HANG.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMA_KHACH_HANG.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtMA_KHACH_HANG.Location = new System.Drawing.Point(141, 99);
			this.txtMA_KHACH_HANG.MaxLength = 128;
			this.txtMA_KHACH_HANG.Name = "txtMA_KHACH_HANG";
			this.txtMA_KHACH_HANG.OldValue = null;
			this.txtMA_KHACH_HANG.Size = new System.Drawing.Size(458, 20);
			this.txtMA_KHACH_HANG.TabIndex = 3;
			this.txtMA_KHACH_HANG.UserTextLength = EZInstance.TextControlLength.ItemDescription;
			this.txtMA_KHACH_HANG.UserTrimMode = EZInstance.TextControlTrimMode.None;
			this.txtMA_KHACH_HANG.Value = ((object)(resources.GetObject("txtMA_KHACH_HANG.Value")));
			// 
			// lblMA_KHACH_HANG
			// 
			this.lblMA_KHACH_HANG.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblMA_KHACH_HANG.Location = new System.Drawing.Point(12, 95);
			this.lblMA_KHACH_HANG.Name = "lblMA_KHACH_HANG";
			this.lblMA_KHACH_HANG.Size = new System.Drawing.Size(123, 28);
			this.lblMA_KHACH_HANG.TabIndex = 4;
			this.lblMA_KHACH_HANG.Text = "Mã khách hàng";
			this.lblMA_KHACH_HANG.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMA_KHACH_HANG.TextStringID = 1441;
			// 
			// txtSTT
			// 
			this.txtSTT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtSTT.Location = new System.Drawing.Point(141, 35);
			this.txtSTT.Name = "txtSTT";
			this.txtSTT.NumericScaleOnFocus = 0;
			this.txtSTT.NumericScaleOnLostFocus = 0;
			this.txtSTT.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtSTT.OldValue = null;
			this.txtSTT.Size = new System.Drawing.Size(133, 20);
			this.txtSTT.TabIndex = 0;
			this.txtSTT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtSTT.Value = ((object)(resources.GetObject("txtSTT.Value")));
			// 
			// lblSTT
			// 
			this.lblSTT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblSTT.Location = new System.Drawing.Point(12, 31);
			this.lblSTT.Name = "lblSTT";
			this.lblSTT.Size = new System.Drawing.Size(123, 28);
			this.lblSTT.TabIndex = 36;
			this.lblSTT.Text = "STT";
			this.lblSTT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblSTT.TextStringID = 1094;
			// 
			// txtTEN_KHACH_HANG
			// 
			this.txtTEN_KHACH_HANG.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.txtTEN_KHACH_HANG.CheckTextSearched = false;
			this.txtTEN_KHACH_HANG.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtTEN_KHACH_HANG.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtTEN_KHACH_HANG.Location = new System.Drawing.Point(141, 131);
			this.txtTEN_KHACH_HANG.MaxLength = 128;
			this.txtTEN_KHACH_HANG.Name = "txtTEN_KHACH_HANG";
			this.txtTEN_KHACH_HANG.OldValue = null;
			this.txtTEN_KHACH_HANG.Size = new System.Drawing.Size(458, 20);
			this.txtTEN_KHACH_HANG.TabIndex = 4;
			this.txtTEN_KHACH_HANG.UserTextLength = EZInstance.TextControlLength.ItemDescription;
			this.txtTEN_KHACH_HANG.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtTEN_KHACH_HANG.Value = ((object)(resources.GetObject("txtTEN_KHACH_HANG.Value")));
			// 
			// lblTEN_KHACH_HANG
			// 
			this.lblTEN_KHACH_HANG.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblTEN_KHACH_HANG.Location = new System.Drawing.Point(12, 127);
			this.lblTEN_KHACH_HANG.Name = "lblTEN_KHACH_HANG";
			this.lblTEN_KHACH_HANG.Size = new System.Drawing.Size(123, 28);
			this.lblTEN_KHACH_HANG.TabIndex = 4;
			this.lblTEN_KHACH_HANG.Text = "Tên khách hàng";
			this.lblTEN_KHACH_HANG.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTEN_KHACH_HANG.TextStringID = 1347;
			// 
			// chkQuy_L
			// 
			this.chkQuy_L.AutoSize = true;
			this.chkQuy_L.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.chkQuy_L.Location = new System.Drawing.Point(141, 354);
			this.chkQuy_L.Name = "chkQuy_L";
			this.chkQuy_L.Size = new System.Drawing.Size(34, 18);
			this.chkQuy_L.TabIndex = 12;
			this.chkQuy_L.Text = "PT";
			this.chkQuy_L.TextStringID = 1348;
			this.chkQuy_L.UseVisualStyleBackColor = true;
			// 
			// chkChuyen_Tiep
			// 
			this.chkChuyen_Tiep.AutoSize = true;
			this.chkChuyen_Tiep.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.chkChuyen_Tiep.Location = new System.Drawing.Point(141, 380);
			this.chkChuyen_Tiep.Name = "chkChuyen_Tiep";
			this.chkChuyen_Tiep.Size = new System.Drawing.Size(57, 18);
			this.chkChuyen_Tiep.TabIndex = 13;
			this.chkChuyen_Tiep.Text = "GBCT";
			this.chkChuyen_Tiep.TextStringID = 1349;
			this.chkChuyen_Tiep.UseVisualStyleBackColor = true;
			// 
			// lblHan_Chuyen_Tiep
			// 
			this.lblHan_Chuyen_Tiep.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblHan_Chuyen_Tiep.Location = new System.Drawing.Point(12, 319);
			this.lblHan_Chuyen_Tiep.Name = "lblHan_Chuyen_Tiep";
			this.lblHan_Chuyen_Tiep.Size = new System.Drawing.Size(123, 28);
			this.lblHan_Chuyen_Tiep.TabIndex = 36;
			this.lblHan_Chuyen_Tiep.Text = "Hạn Chuyển Tiếp";
			this.lblHan_Chuyen_Tiep.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblHan_Chuyen_Tiep.TextStringID = 1449;
			// 
			// txtHan_Chuyen_Tiep
			// 
			this.txtHan_Chuyen_Tiep.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtHan_Chuyen_Tiep.Location = new System.Drawing.Point(141, 323);
			this.txtHan_Chuyen_Tiep.Name = "txtHan_Chuyen_Tiep";
			this.txtHan_Chuyen_Tiep.NumericScaleOnFocus = 0;
			this.txtHan_Chuyen_Tiep.NumericScaleOnLostFocus = 0;
			this.txtHan_Chuyen_Tiep.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtHan_Chuyen_Tiep.OldValue = null;
			this.txtHan_Chuyen_Tiep.Size = new System.Drawing.Size(133, 20);
			this.txtHan_Chuyen_Tiep.TabIndex = 10;
			this.txtHan_Chuyen_Tiep.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtHan_Chuyen_Tiep.Value = ((object)(resources.GetObject("txtHan_Chuyen_Tiep.Value")));
			// 
			// lblSo_Tham_Chieu
			// 
			this.lblSo_Tham_Chieu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblSo_Tham_Chieu.Location = new System.Drawing.Point(337, 319);
			this.lblSo_Tham_Chieu.Name = "lblSo_Tham_Chieu";
			this.lblSo_Tham_Chieu.Size = new System.Drawing.Size(123, 28);
			this.lblSo_Tham_Chieu.TabIndex = 36;
			this.lblSo_Tham_Chieu.Text = "Số tham chiếu";
			this.lblSo_Tham_Chieu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblSo_Tham_Chieu.TextStringID = 1351;
			// 
			// txtSo_Tham_Chieu
			// 
			this.txtSo_Tham_Chieu.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.txtSo_Tham_Chieu.CheckTextSearched = false;
			this.txtSo_Tham_Chieu.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtSo_Tham_Chieu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtSo_Tham_Chieu.Location = new System.Drawing.Point(466, 323);
			this.txtSo_Tham_Chieu.MaxLength = 20;
			this.txtSo_Tham_Chieu.Name = "txtSo_Tham_Chieu";
			this.txtSo_Tham_Chieu.OldValue = null;
			this.txtSo_Tham_Chieu.Size = new System.Drawing.Size(133, 20);
			this.txtSo_Tham_Chieu.TabIndex = 11;
			this.txtSo_Tham_Chieu.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
			this.txtSo_Tham_Chieu.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtSo_Tham_Chieu.Value = ((object)(resources.GetObject("txtSo_Tham_Chieu.Value")));
			// 
			// lblSo_Hoa_Don
			// 
			this.lblSo_Hoa_Don.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblSo_Hoa_Don.Location = new System.Drawing.Point(12, 223);
			this.lblSo_Hoa_Don.Name = "lblSo_Hoa_Don";
			this.lblSo_Hoa_Don.Size = new System.Drawing.Size(123, 28);
			this.lblSo_Hoa_Don.TabIndex = 4;
			this.lblSo_Hoa_Don.Text = "Số hóa đơn";
			this.lblSo_Hoa_Don.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblSo_Hoa_Don.TextStringID = 1337;
			// 
			// txtSo_Hoa_Don
			// 
			this.txtSo_Hoa_Don.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.txtSo_Hoa_Don.CheckTextSearched = false;
			this.txtSo_Hoa_Don.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtSo_Hoa_Don.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtSo_Hoa_Don.Location = new System.Drawing.Point(141, 227);
			this.txtSo_Hoa_Don.MaxLength = 128;
			this.txtSo_Hoa_Don.Name = "txtSo_Hoa_Don";
			this.txtSo_Hoa_Don.OldValue = null;
			this.txtSo_Hoa_Don.Size = new System.Drawing.Size(458, 20);
			this.txtSo_Hoa_Don.TabIndex = 7;
			this.txtSo_Hoa_Don.UserTextLength = EZInstance.TextControlLength.ItemDescription;
			this.txtSo_Hoa_Don.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtSo_Hoa_Don.Value = ((object)(resources.GetObject("txtSo_Hoa_Don.Value")));
			// 
			// txtSo_Tien
			// 
			this.txtSo_Tien.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.txtSo_Tien.CheckTextSearched = false;
			this.txtSo_Tien.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtSo_Tien.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtSo_Tien.Location = new System.Drawing.Point(141, 259);
			this.txtSo_Tien.MaxLength = 128;
			this.txtSo_Tien.Name = "txtSo_Tien";
			this.txtSo_Tien.OldValue = null;
			this.txtSo_Tien.Size = new System.Drawing.Size(458, 20);
			this.txtSo_Tien.TabIndex = 8;
			this.txtSo_Tien.UserTextLength = EZInstance.TextControlLength.ItemDescription;
			this.txtSo_Tien.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtSo_Tien.Value = ((object)(resources.GetObject("txtSo_Tien.Value")));
			// 
			// lblMa_Dia_Phuong
			// 
			this.lblMa_Dia_Phuong.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblMa_Dia_Phuong.Location = new System.Drawing.Point(12, 255);
			this.lblMa_Dia_Phuong.Name = "lblMa_Dia_Phuong";
			this.lblMa_Dia_Phuong.Size = new System.Drawing.Size(123, 28);
			this.lblMa_Dia_Phuong.TabIndex = 4;
			this.lblMa_Dia_Phuong.Text = "Mã Kho Nơi Đến";
			this.lblMa_Dia_Phuong.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMa_Dia_Phuong.TextStringID = 1338;
			// 
			// lblMa_Chi_Nhanh
			// 
			this.lblMa_Chi_Nhanh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblMa_Chi_Nhanh.ForeColor = System.Drawing.Color.Blue;
			this.lblMa_Chi_Nhanh.Location = new System.Drawing.Point(170, 159);
			this.lblMa_Chi_Nhanh.Name = "lblMa_Chi_Nhanh";
			this.lblMa_Chi_Nhanh.Size = new System.Drawing.Size(429, 28);
			this.lblMa_Chi_Nhanh.TabIndex = 45;
			this.lblMa_Chi_Nhanh.Text = "---Mã số đơn vị con trực thuộc--";
			this.lblMa_Chi_Nhanh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMa_Chi_Nhanh.TextStringID = 1457;
			// 
			// lblThue_Suat
			// 
			this.lblThue_Suat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblThue_Suat.ForeColor = System.Drawing.Color.Blue;
			this.lblThue_Suat.Location = new System.Drawing.Point(170, 191);
			this.lblThue_Suat.Name = "lblThue_Suat";
			this.lblThue_Suat.Size = new System.Drawing.Size(429, 28);
			this.lblThue_Suat.TabIndex = 46;
			this.lblThue_Suat.Text = "--Mã số Kiểm toán nhà nước khu vực(KTNNKV--";
			this.lblThue_Suat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblThue_Suat.TextStringID = 1459;
			// 
			// txtMa_Chi_Nhanh
			// 
			this.txtMa_Chi_Nhanh.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtMa_Chi_Nhanh.CheckTextSearched = false;
			this.txtMa_Chi_Nhanh.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMa_Chi_Nhanh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtMa_Chi_Nhanh.InputMask = "Y";
			this.txtMa_Chi_Nhanh.Location = new System.Drawing.Point(141, 163);
			this.txtMa_Chi_Nhanh.Name = "txtMa_Chi_Nhanh";
			this.txtMa_Chi_Nhanh.OldValue = null;
			this.txtMa_Chi_Nhanh.Size = new System.Drawing.Size(23, 20);
			this.txtMa_Chi_Nhanh.TabIndex = 5;
			this.txtMa_Chi_Nhanh.Text = "N";
			this.txtMa_Chi_Nhanh.Value = "N";
			// 
			// lblListMst
			// 
			this.lblListMst.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblListMst.Location = new System.Drawing.Point(12, 159);
			this.lblListMst.Name = "lblListMst";
			this.lblListMst.Size = new System.Drawing.Size(123, 28);
			this.lblListMst.TabIndex = 44;
			this.lblListMst.Text = "List Chi Nhánh";
			this.lblListMst.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblListMst.TextStringID = 1456;
			// 
			// txtMa_Dia_Phuong
			// 
			this.txtMa_Dia_Phuong.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtMa_Dia_Phuong.CheckTextSearched = false;
			this.txtMa_Dia_Phuong.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMa_Dia_Phuong.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtMa_Dia_Phuong.InputMask = "Y";
			this.txtMa_Dia_Phuong.Location = new System.Drawing.Point(141, 195);
			this.txtMa_Dia_Phuong.Name = "txtMa_Dia_Phuong";
			this.txtMa_Dia_Phuong.OldValue = null;
			this.txtMa_Dia_Phuong.Size = new System.Drawing.Size(23, 20);
			this.txtMa_Dia_Phuong.TabIndex = 6;
			this.txtMa_Dia_Phuong.Text = "N";
			this.txtMa_Dia_Phuong.Value = "N";
			// 
			// lblMa_Hang_Hoa
			// 
			this.lblMa_Hang_Hoa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblMa_Hang_Hoa.Location = new System.Drawing.Point(12, 191);
			this.lblMa_Hang_Hoa.Name = "lblMa_Hang_Hoa";
			this.lblMa_Hang_Hoa.Size = new System.Drawing.Size(123, 28);
			this.lblMa_Hang_Hoa.TabIndex = 43;
			this.lblMa_Hang_Hoa.Text = "KTNNKV";
			this.lblMa_Hang_Hoa.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMa_Hang_Hoa.TextStringID = 1458;
			// 
			// txtMa_Hang_Hoa
			// 
			this.txtMa_Hang_Hoa.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.txtMa_Hang_Hoa.CheckTextSearched = false;
			this.txtMa_Hang_Hoa.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMa_Hang_Hoa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtMa_Hang_Hoa.Location = new System.Drawing.Point(141, 291);
			this.txtMa_Hang_Hoa.MaxLength = 128;
			this.txtMa_Hang_Hoa.Name = "txtMa_Hang_Hoa";
			this.txtMa_Hang_Hoa.OldValue = null;
			this.txtMa_Hang_Hoa.Size = new System.Drawing.Size(458, 20);
			this.txtMa_Hang_Hoa.TabIndex = 9;
			this.txtMa_Hang_Hoa.UserTextLength = EZInstance.TextControlLength.ItemDescription;
			this.txtMa_Hang_Hoa.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtMa_Hang_Hoa.Value = ((object)(resources.GetObject("txtMa_Hang_Hoa.Value")));
			// 
			// lblMa_Hang_Hoa_i
			// 
			this.lblMa_Hang_Hoa_i.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblMa_Hang_Hoa_i.Location = new System.Drawing.Point(12, 287);
			this.lblMa_Hang_Hoa_i.Name = "lblMa_Hang_Hoa_i";
			this.lblMa_Hang_Hoa_i.Size = new System.Drawing.Size(123, 28);
			this.lblMa_Hang_Hoa_i.TabIndex = 4;
			this.lblMa_Hang_Hoa_i.Text = "Ghi chú";
			this.lblMa_Hang_Hoa_i.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMa_Hang_Hoa_i.TextStringID = 1460;
			// 
			// FormKQT031Editor
			// 
			this.AddTitleText = "Thêm";
			this.ClientSize = new System.Drawing.Size(616, 439);
			this.Controls.Add(this.lblMa_Chi_Nhanh);
			this.Controls.Add(this.lblThue_Suat);
			this.Controls.Add(this.txtMa_Chi_Nhanh);
			this.Controls.Add(this.lblListMst);
			this.Controls.Add(this.txtMa_Dia_Phuong);
			this.Controls.Add(this.lblMa_Hang_Hoa);
			this.Controls.Add(this.chkChuyen_Tiep);
			this.Controls.Add(this.chkQuy_L);
			this.Controls.Add(this.lblSo_Tham_Chieu);
			this.Controls.Add(this.txtHan_Chuyen_Tiep);
			this.Controls.Add(this.lblHan_Chuyen_Tiep);
			this.Controls.Add(this.txtSTT);
			this.Controls.Add(this.lblSTT);
			this.Controls.Add(this.lblMA_KHACH_HANG);
			this.Controls.Add(this.lblMa_Hang_Hoa_i);
			this.Controls.Add(this.lblMa_Dia_Phuong);
			this.Controls.Add(this.lblSo_Hoa_Don);
			this.Controls.Add(this.lblTEN_KHACH_HANG);
			this.Controls.Add(this.lblNGAY_BAO_CAO);
			this.Controls.Add(this.lblKY_BAO_CAO);
			this.Controls.Add(this.txtSo_Tham_Chieu);
			this.Controls.Add(this.txtMa_Hang_Hoa);
			this.Controls.Add(this.txtSo_Tien);
			this.Controls.Add(this.txtSo_Hoa_Don);
			this.Controls.Add(this.txtTEN_KHACH_HANG);
			this.Controls.Add(this.txtMA_KHACH_HANG);
			this.Controls.Add(this.txtNGAY_BAO_CAO);
			this.Controls.Add(this.txtKY_BAO_CAO);
			this.EditTitleText = "Sửa";
			this.FirstFreeCode = string.Empty;
			this.Name = "KQT031Editor";
			this.SecondFreeCode = string.Empty;
			this.ShowFreeFields = false;
			this.Text = "Thêm";
			this.ThirdFreeCode = string.Empty;
			this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
			this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
			this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
			this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
			this.Controls.SetChildIndex(this.txtKY_BAO_CAO, 0);
			this.Controls.SetChildIndex(this.txtNGAY_BAO_CAO, 0);
			this.Controls.SetChildIndex(this.txtMA_KHACH_HANG, 0);
			this.Controls.SetChildIndex(this.txtTEN_KHACH_HANG, 0);
			this.Controls.SetChildIndex(this.txtSo_Hoa_Don, 0);
			this.Controls.SetChildIndex(this.txtSo_Tien, 0);
			this.Controls.SetChildIndex(this.txtMa_Hang_Hoa, 0);
			this.Controls.SetChildIndex(this.txtSo_Tham_Chieu, 0);
			this.Controls.SetChildIndex(this.lblKY_BAO_CAO, 0);
			this.Controls.SetChildIndex(this.lblNGAY_BAO_CAO, 0);
			this.Controls.SetChildIndex(this.lblTEN_KHACH_HANG, 0);
			this.Controls.SetChildIndex(this.lblSo_Hoa_Don, 0);
			this.Controls.SetChildIndex(this.lblMa_Dia_Phuong, 0);
			this.Controls.SetChildIndex(this.lblMa_Hang_Hoa_i, 0);
			this.Controls.SetChildIndex(this.lblMA_KHACH_HANG, 0);
			this.Controls.SetChildIndex(this.lblSTT, 0);
			this.Controls.SetChildIndex(this.txtSTT, 0);
			this.Controls.SetChildIndex(this.lblHan_Chuyen_Tiep, 0);
			this.Controls.SetChildIndex(this.txtHan_Chuyen_Tiep, 0);
			this.Controls.SetChildIndex(this.lblSo_Tham_Chieu, 0);
			this.Controls.SetChildIndex(this.chkQuy_L, 0);
			this.Controls.SetChildIndex(this.chkChuyen_Tiep, 0);
			this.Controls.SetChildIndex(this.lblMa_Hang_Hoa, 0);
			this.Controls.SetChildIndex(this.txtMa_Dia_Phuong, 0);
			this.Controls.SetChildIndex(this.lblListMst, 0);
			this.Controls.SetChildIndex(this.txtMa_Chi_Nhanh, 0);
			this.Controls.SetChildIndex(this.lblThue_Suat, 0);
			this.Controls.SetChildIndex(this.lblMa_Chi_Nhanh, 0);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Fills every control from the current row before the base class shows the form.
		/// </summary>
		public override void OnShow()
		{
			txtSTT.Value = LocalCurrentRow["STT"];
			txtKY_BAO_CAO.Value = LocalCurrentRow["KY_BAO_CAO"];
			txtNGAY_BAO_CAO.Value = LocalCurrentRow["NGAY_BAO_CAO"];
			txtMA_KHACH_HANG.Value = LocalCurrentRow["MA_KHACH_HANG"];
			txtTEN_KHACH_HANG.Value = LocalCurrentRow["TEN_KHACH_HANG"];
			txtMa_Chi_Nhanh.Value = LocalCurrentRow["MA_CHI_NHANH"];
			txtMa_Dia_Phuong.Value = LocalCurrentRow["MA_DIA_PHUONG"];
			txtSo_Hoa_Don.Value = LocalCurrentRow["SO_HOA_DON"];
			txtSo_Tien.Value = LocalCurrentRow["SO_TIEN"];
			txtMa_Hang_Hoa.Value = LocalCurrentRow["MA_HANG_HOA"];
			txtHan_Chuyen_Tiep.Value = LocalCurrentRow["HAN_CHUYEN_TIEP"];
			txtSo_Tham_Chieu.Value = LocalCurrentRow["SO_THAM_CHIEU"];
			// The direct casts need QUY_L and CHUYEN_TIEP to hold booleans; a DBNull value in
			// either column throws InvalidCastException here.
			chkQuy_L.Checked = (bool)LocalCurrentRow["QUY_L"];
			chkChuyen_Tiep.Checked = (bool)LocalCurrentRow["CHUYEN_TIEP"];
			base.OnShow();
		}

		/// <summary>
		/// Returns false and keeps the form open when validation or the save fails; otherwise it
		/// commits the row locally and defers to the base class.
		/// </summary>
		public override bool OnSave()
		{
			// A zero sequence number counts as missing, so 0 is rejected before any column is
			// written.
			if (txtSTT.NumericValue == 0)
			{
				MessageBox.Show(EZInstance.GetTextString(173), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}

			// Only the control's text is checked; an empty value stops the save before a row is
			// touched.
			if (string.IsNullOrEmpty(txtNGAY_BAO_CAO.Text))
			{
				MessageBox.Show(EZInstance.GetTextString(174), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}

			DataRow row;
			// A new row stays detached until the save succeeds, while an edit changes the existing
			// row in place.
			if (NewChecked)
			{
				row = LocalTable.NewRow();
			}
			else
			{
				row = LocalCurrentRow;
			}

			row["STT"] = txtSTT.Value;
			row["KY_BAO_CAO"] = txtKY_BAO_CAO.Value;
			row["NGAY_BAO_CAO"] = txtNGAY_BAO_CAO.Value;
			row["MA_KHACH_HANG"] = txtMA_KHACH_HANG.Value;
			row["TEN_KHACH_HANG"] = txtTEN_KHACH_HANG.Value;
			row["MA_CHI_NHANH"] = txtMa_Chi_Nhanh.Value;
			row["MA_DIA_PHUONG"] = txtMa_Dia_Phuong.Value;
			row["SO_HOA_DON"] = txtSo_Hoa_Don.Value;
			row["SO_TIEN"] = txtSo_Tien.Value;
			row["MA_HANG_HOA"] = txtMa_Hang_Hoa.Value;
			row["HAN_CHUYEN_TIEP"] = txtHan_Chuyen_Tiep.Value;
			row["SO_THAM_CHIEU"] = txtSo_Tham_Chieu.Value;
			row["QUY_L"] = chkQuy_L.Checked;
			row["CHUYEN_TIEP"] = chkChuyen_Tiep.Checked;
			ReportDeclarationDataAccess DataAccess = new ReportDeclarationDataAccess();
			// A true result from ShowMessage is treated as failure, so the new row is not added
			// and no changes are accepted.
			if (ShowMessage(row, DataAccess.KQT031Save(NewChecked, row)))
			{
				return false;
			}

			if (NewChecked)
			{
				LocalTable.Rows.Add(row);
			}

			LocalCurrentRow = row;
			// AcceptChanges marks every row in LocalTable as unchanged, so the saved values become
			// the new baseline.
			LocalTable.AcceptChanges();
			txtSTT.Focus();
			return base.OnSave();
		}
	}
}
