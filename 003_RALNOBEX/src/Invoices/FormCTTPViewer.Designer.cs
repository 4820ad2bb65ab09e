namespace RALNOBEX.Invoices
{
	using System;

	using System.Windows.Forms;

	public class FormCTTPViewer : RALNOBEX.Controls.FormHistoryViewer

	{
		//Chú ý: thủ tục sau được yêu cầu bởi Trình thiết kế Windows Form
		private System.ComponentModel.IContainer components;

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCTTPViewer));
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
			this.txtDien_Giai_Hd2 = new RALNOBEX.Controls.TextControl();
			this.txtDien_Giai_Hd = new RALNOBEX.Controls.TextControl();
			this.txtTen_Tk = new RALNOBEX.Controls.TextControl();
			this.txtTen_Bp = new RALNOBEX.Controls.TextControl();
			this.lblDien_Giai_Hd2 = new RALNOBEX.Controls.LabelControl();
			this.lblDien_Giai_Hd = new RALNOBEX.Controls.LabelControl();
			this.txtMa_Tk = new RALNOBEX.Controls.TextSearch();
			this.lblMa_Tk = new RALNOBEX.Controls.LabelControl();
			this.txtMa_Bp = new RALNOBEX.Controls.TextSearch();
			this.lblMa_Bp = new RALNOBEX.Controls.LabelControl();
			this.txtTong_Tien = new RALNOBEX.Controls.TextNumeric();
			this.lblTong_Tien = new RALNOBEX.Controls.LabelControl();
			this.lblDien_Giai = new RALNOBEX.Controls.LabelControl();
			this.grdDetail = new RALNOBEX.Controls.GridDetail();
			this.txtDien_Giai = new RALNOBEX.Controls.TextControl();
			this.txtTen_Gd = new RALNOBEX.Controls.TextControl();
			this.txtTen_Qt = new RALNOBEX.Controls.TextControl();
			this.txtMa_Qt = new RALNOBEX.Controls.TextSearch();
			this.txtMa_Gd = new RALNOBEX.Controls.TextSearch();
			this.lblMa_Qt = new RALNOBEX.Controls.LabelControl();
			this.lblMa_Gd = new RALNOBEX.Controls.LabelControl();
			this.colMa_HD = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
			this.colTen_HD = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colMa_VV = new RALNOBEX.Controls.ChildGridControls.OptionColumn();
			this.colMa_Bp = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
			this.colMa_Ct = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
			this.colMa_Vt = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
			this.colTen_Vt = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
			this.colMa_Nx = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
			this.colHan_Sd = new RALNOBEX.Controls.ChildGridControls.DateColumn();
			this.colTy_Le = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.colTy_Le2 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.colTy_Le3 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.colSo_Luong = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.colGia_Nt = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.colTien_Nt = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			((System.ComponentModel.ISupportInitialize)(this.grdDetail)).BeginInit();
			this.SuspendLayout();
			// 
			// txtMa_Loai3
			// 
			this.txtMa_Loai3.TabIndex = 15;
			//
			// txtMa_Loai2
			//
			this.txtMa_Loai2.TabIndex = 14;
			//
			// txtMa_Loai1
			//
			this.txtMa_Loai1.TabIndex = 13;
			//
			// txtNgay_Ct
			//
			this.txtNgay_Ct.TabIndex = 1;
			//
			// txtNgay_Ps
			//
			this.txtNgay_Ps.TabIndex = 0;
			//
			// txtSo_Ct
			//
			this.txtSo_Ct.TabIndex = 2;
			// 
			// txtDien_Giai_Hd2
			// 
			this.txtDien_Giai_Hd2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.txtDien_Giai_Hd2.CheckTextSearched = false;
			this.txtDien_Giai_Hd2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtDien_Giai_Hd2.Location = new System.Drawing.Point(594, 210);
			this.txtDien_Giai_Hd2.MaxLength = 254;
			this.txtDien_Giai_Hd2.Name = "ten_hc";
			this.txtDien_Giai_Hd2.OldValue = null;
			this.txtDien_Giai_Hd2.ReadOnly = true;
			this.txtDien_Giai_Hd2.Size = new System.Drawing.Size(400, 20);
			this.txtDien_Giai_Hd2.TabIndex = 10;
			this.txtDien_Giai_Hd2.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
			this.txtDien_Giai_Hd2.Value = resources.GetObject("c5u");
			// 
			// txtDien_Giai_Hd
			// 
			this.txtDien_Giai_Hd.CheckTextSearched = false;
			this.txtDien_Giai_Hd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtDien_Giai_Hd.Location = new System.Drawing.Point(99, 210);
			this.txtDien_Giai_Hd.MaxLength = 254;
			this.txtDien_Giai_Hd.Name = "diengiaihd";
			this.txtDien_Giai_Hd.OldValue = null;
			this.txtDien_Giai_Hd.ReadOnly = true;
			this.txtDien_Giai_Hd.Size = new System.Drawing.Size(400, 20);
			this.txtDien_Giai_Hd.TabIndex = 9;
			this.txtDien_Giai_Hd.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
			this.txtDien_Giai_Hd.Value = resources.GetObject("c5z");
			// 
			// txtTen_Tk
			// 
			this.txtTen_Tk.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
			this.txtTen_Tk.BackColor = System.Drawing.SystemColors.Control;
			this.txtTen_Tk.BorderStyle = BorderStyle.None;
			this.txtTen_Tk.CheckTextSearched = false;
			this.txtTen_Tk.Enabled = false;
			this.txtTen_Tk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtTen_Tk.ForeColor = System.Drawing.Color.Blue;
			this.txtTen_Tk.Location = new System.Drawing.Point(223, 181);
			this.txtTen_Tk.Name = "kma";
			this.txtTen_Tk.OldValue = null;
			this.txtTen_Tk.Size = new System.Drawing.Size(771, 13);
			this.txtTen_Tk.TabIndex = 86;
			this.txtTen_Tk.Value = resources.GetObject("c51");
			// 
			// txtTen_Bp
			// 
			this.txtTen_Bp.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
			this.txtTen_Bp.BackColor = System.Drawing.SystemColors.Control;
			this.txtTen_Bp.BorderStyle = BorderStyle.None;
			this.txtTen_Bp.CheckTextSearched = false;
			this.txtTen_Bp.Enabled = false;
			this.txtTen_Bp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtTen_Bp.ForeColor = System.Drawing.Color.Blue;
			this.txtTen_Bp.Location = new System.Drawing.Point(223, 149);
			this.txtTen_Bp.Name = "kho";
			this.txtTen_Bp.OldValue = null;
			this.txtTen_Bp.Size = new System.Drawing.Size(771, 13);
			this.txtTen_Bp.TabIndex = 87;
			this.txtTen_Bp.Value = resources.GetObject("c52");
			// 
			// lblDien_Giai_Hd2
			// 
			this.lblDien_Giai_Hd2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.lblDien_Giai_Hd2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblDien_Giai_Hd2.Location = new System.Drawing.Point(508, 206);
			this.lblDien_Giai_Hd2.Name = "ten_hc_";
			this.lblDien_Giai_Hd2.Size = new System.Drawing.Size(80, 28);
			this.lblDien_Giai_Hd2.TabIndex = 80;
			this.lblDien_Giai_Hd2.Text = "Transaction desc 2:";
			this.lblDien_Giai_Hd2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblDien_Giai_Hd2.TextStringID = 286;
			// 
			// lblDien_Giai_Hd
			// 
			this.lblDien_Giai_Hd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblDien_Giai_Hd.Location = new System.Drawing.Point(12, 206);
			this.lblDien_Giai_Hd.Name = "diengiaihd_";
			this.lblDien_Giai_Hd.Size = new System.Drawing.Size(80, 28);
			this.lblDien_Giai_Hd.TabIndex = 81;
			this.lblDien_Giai_Hd.Text = "Transaction desc:";
			this.lblDien_Giai_Hd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDien_Giai_Hd.TextStringID = 285;
			// 
			// txtMa_Tk
			// 
			this.txtMa_Tk.CharacterCasing = CharacterCasing.Upper;
			this.txtMa_Tk.CheckTextSearched = false;
			this.txtMa_Tk.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMa_Tk.EmptyIsValid = true;
			this.txtMa_Tk.FieldDisplay = "ten";
			this.txtMa_Tk.FieldName = string.Empty;
			this.txtMa_Tk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtMa_Tk.FoundIsValid = true;
			this.txtMa_Tk.Location = new System.Drawing.Point(99, 178);
			this.txtMa_Tk.MaxLength = 32;
			this.txtMa_Tk.Name = "ma_kh9";
			this.txtMa_Tk.OldValue = null;
			this.txtMa_Tk.ReadOnly = true;
			this.txtMa_Tk.Size = new System.Drawing.Size(118, 20);
			this.txtMa_Tk.TabIndex = 8;
			this.txtMa_Tk.TableName = "taikhoan";
			this.txtMa_Tk.TextDisplay = this.txtTen_Tk;
			this.txtMa_Tk.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtMa_Tk.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtMa_Tk.Value = resources.GetObject("c53");
			// 
			// lblMa_Tk
			// 
			this.lblMa_Tk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblMa_Tk.Location = new System.Drawing.Point(12, 174);
			this.lblMa_Tk.Name = "ma_vv_";
			this.lblMa_Tk.Size = new System.Drawing.Size(80, 28);
			this.lblMa_Tk.TabIndex = 82;
			this.lblMa_Tk.Text = "Debit account:";
			this.lblMa_Tk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMa_Tk.TextStringID = 324;
			// 
			// txtMa_Bp
			// 
			this.txtMa_Bp.CharacterCasing = CharacterCasing.Upper;
			this.txtMa_Bp.CheckTextSearched = false;
			this.txtMa_Bp.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMa_Bp.EmptyIsValid = true;
			this.txtMa_Bp.FieldDisplay = "ten_bp";
			this.txtMa_Bp.FieldName = string.Empty;
			this.txtMa_Bp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtMa_Bp.FoundIsValid = true;
			this.txtMa_Bp.Location = new System.Drawing.Point(99, 146);
			this.txtMa_Bp.MaxLength = 32;
			this.txtMa_Bp.Name = "ma_bp9";
			this.txtMa_Bp.OldValue = null;
			this.txtMa_Bp.ReadOnly = true;
			this.txtMa_Bp.Size = new System.Drawing.Size(118, 20);
			this.txtMa_Bp.TabIndex = 7;
			this.txtMa_Bp.TableName = "bp";
			this.txtMa_Bp.TextDisplay = this.txtTen_Bp;
			this.txtMa_Bp.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtMa_Bp.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtMa_Bp.Value = resources.GetObject("c54");
			// 
			// lblMa_Bp
			// 
			this.lblMa_Bp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblMa_Bp.Location = new System.Drawing.Point(12, 142);
			this.lblMa_Bp.Name = "ma_bp_";
			this.lblMa_Bp.Size = new System.Drawing.Size(80, 28);
			this.lblMa_Bp.TabIndex = 83;
			this.lblMa_Bp.Text = "Debit department:";
			this.lblMa_Bp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMa_Bp.TextStringID = 323;
			// 
			// txtTong_Tien
			// 
			this.txtTong_Tien.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Right))));
			this.txtTong_Tien.BackColor = System.Drawing.Color.White;
			this.txtTong_Tien.Enabled = false;
			this.txtTong_Tien.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtTong_Tien.ForeColor = System.Drawing.Color.Black;
			this.txtTong_Tien.Location = new System.Drawing.Point(886, 629);
			this.txtTong_Tien.Name = "so_luong";
			RALNOBEX.Controls.TextNumeric totalBox = this.txtTong_Tien;
			int[] bits = new int[4];
			totalBox.NumericValue = new decimal(bits);
			this.txtTong_Tien.OldValue = null;
			this.txtTong_Tien.Size = new System.Drawing.Size(108, 20);
			this.txtTong_Tien.TabIndex = 29;
			this.txtTong_Tien.TextAlign = HorizontalAlignment.Right;
			this.txtTong_Tien.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			this.txtTong_Tien.Value = resources.GetObject("c55");
			// 
			// lblTong_Tien
			// 
			this.lblTong_Tien.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Right))));
			this.lblTong_Tien.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblTong_Tien.Location = new System.Drawing.Point(800, 625);
			this.lblTong_Tien.Name = "so_luong_";
			this.lblTong_Tien.Size = new System.Drawing.Size(80, 28);
			this.lblTong_Tien.TabIndex = 101;
			this.lblTong_Tien.Text = "Total amount:";
			this.lblTong_Tien.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblDien_Giai
			// 
			this.lblDien_Giai.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left))));
			this.lblDien_Giai.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblDien_Giai.Location = new System.Drawing.Point(12, 625);
			this.lblDien_Giai.Name = "dien_giai_";
			this.lblDien_Giai.Size = new System.Drawing.Size(80, 28);
			this.lblDien_Giai.TabIndex = 99;
			this.lblDien_Giai.Text = "Description:";
			this.lblDien_Giai.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDien_Giai.TextStringID = 330;
			// 
			// grdDetail
			// 
			this.grdDetail.AllowUserToAddRows = false;
			this.grdDetail.AllowUserToDeleteRows = false;
			this.grdDetail.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.grdDetail.CheckAutoSize = true;
			this.grdDetail.CheckColor = false;
			this.grdDetail.ColumnHeadersHeight = 46;
			this.grdDetail.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.grdDetail.Columns.AddRange(new DataGridViewColumn[] { this.colMa_HD, this.colTen_HD, this.colMa_VV, this.colMa_Bp, this.colMa_Ct, this.colMa_Vt, this.colTen_Vt, this.colMa_Nx, this.colHan_Sd, this.colTy_Le, this.colTy_Le2, this.colTy_Le3, this.colSo_Luong, this.colGia_Nt, this.colTien_Nt });
			this.grdDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.grdDetail.IsParentBrowser = false;
			this.grdDetail.Location = new System.Drawing.Point(0, 237);
			this.grdDetail.Name = "Detail0";
			this.grdDetail.Size = new System.Drawing.Size(1006, 385);
			this.grdDetail.TabIndex = 11;
			// 
			// txtDien_Giai
			// 
			this.txtDien_Giai.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
			this.txtDien_Giai.CheckTextSearched = false;
			this.txtDien_Giai.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtDien_Giai.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtDien_Giai.Location = new System.Drawing.Point(99, 629);
			this.txtDien_Giai.MaxLength = 254;
			this.txtDien_Giai.Name = "dien_giai";
			this.txtDien_Giai.OldValue = null;
			this.txtDien_Giai.ReadOnly = true;
			this.txtDien_Giai.Size = new System.Drawing.Size(667, 20);
			this.txtDien_Giai.TabIndex = 12;
			this.txtDien_Giai.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
			this.txtDien_Giai.Value = resources.GetObject("c56");
			// 
			// txtTen_Qt
			// 
			this.txtTen_Qt.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
			this.txtTen_Qt.BackColor = System.Drawing.SystemColors.Control;
			this.txtTen_Qt.BorderStyle = BorderStyle.None;
			this.txtTen_Qt.CheckTextSearched = false;
			this.txtTen_Qt.Enabled = false;
			this.txtTen_Qt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtTen_Qt.ForeColor = System.Drawing.Color.Blue;
			this.txtTen_Qt.Location = new System.Drawing.Point(223, 117);
			this.txtTen_Qt.Name = "ten_bp";
			this.txtTen_Qt.OldValue = null;
			this.txtTen_Qt.Size = new System.Drawing.Size(771, 13);
			this.txtTen_Qt.TabIndex = 106;
			this.txtTen_Qt.Value = resources.GetObject("c57");
			// 
			// txtTen_Gd
			// 
			this.txtTen_Gd.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
			this.txtTen_Gd.BackColor = System.Drawing.SystemColors.Control;
			this.txtTen_Gd.BorderStyle = BorderStyle.None;
			this.txtTen_Gd.CheckTextSearched = false;
			this.txtTen_Gd.Enabled = false;
			this.txtTen_Gd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtTen_Gd.ForeColor = System.Drawing.Color.Blue;
			this.txtTen_Gd.Location = new System.Drawing.Point(223, 85);
			this.txtTen_Gd.Name = "ten_vv";
			this.txtTen_Gd.OldValue = null;
			this.txtTen_Gd.Size = new System.Drawing.Size(771, 13);
			this.txtTen_Gd.TabIndex = 107;
			this.txtTen_Gd.Value = resources.GetObject("c58");
			// 
			// txtMa_Qt
			// 
			this.txtMa_Qt.CharacterCasing = CharacterCasing.Upper;
			this.txtMa_Qt.CheckTextSearched = false;
			this.txtMa_Qt.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMa_Qt.FieldName = string.Empty;
			this.txtMa_Qt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtMa_Qt.Location = new System.Drawing.Point(99, 114);
			this.txtMa_Qt.MaxLength = 32;
			this.txtMa_Qt.Name = "bp9";
			this.txtMa_Qt.OldValue = null;
			this.txtMa_Qt.ReadOnly = true;
			this.txtMa_Qt.Size = new System.Drawing.Size(118, 20);
			this.txtMa_Qt.TabIndex = 6;
			this.txtMa_Qt.TableName = string.Empty;
			this.txtMa_Qt.TextDisplay = this.txtTen_Qt;
			this.txtMa_Qt.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtMa_Qt.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtMa_Qt.Value = resources.GetObject("c59");
			// 
			// txtMa_Gd
			// 
			this.txtMa_Gd.CharacterCasing = CharacterCasing.Upper;
			this.txtMa_Gd.CheckTextSearched = false;
			this.txtMa_Gd.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMa_Gd.FieldName = string.Empty;
			this.txtMa_Gd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtMa_Gd.Location = new System.Drawing.Point(99, 82);
			this.txtMa_Gd.MaxLength = 32;
			this.txtMa_Gd.Name = "vv9";
			this.txtMa_Gd.OldValue = null;
			this.txtMa_Gd.ReadOnly = true;
			this.txtMa_Gd.Size = new System.Drawing.Size(118, 20);
			this.txtMa_Gd.TabIndex = 5;
			this.txtMa_Gd.TableName = string.Empty;
			this.txtMa_Gd.TextDisplay = this.txtTen_Gd;
			this.txtMa_Gd.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtMa_Gd.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtMa_Gd.Value = resources.GetObject("c5_");
			// 
			// lblMa_Qt
			// 
			this.lblMa_Qt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblMa_Qt.Location = new System.Drawing.Point(12, 110);
			this.lblMa_Qt.Name = "ma_bp";
			this.lblMa_Qt.Size = new System.Drawing.Size(80, 28);
			this.lblMa_Qt.TabIndex = 105;
			this.lblMa_Qt.Text = "Book rule:";
			this.lblMa_Qt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMa_Qt.TextStringID = 509;
			// 
			// lblMa_Gd
			// 
			this.lblMa_Gd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblMa_Gd.Location = new System.Drawing.Point(12, 78);
			this.lblMa_Gd.Name = "ma_vv2";
			this.lblMa_Gd.Size = new System.Drawing.Size(80, 28);
			this.lblMa_Gd.TabIndex = 104;
			this.lblMa_Gd.Text = "Transaction:";
			this.lblMa_Gd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMa_Gd.TextStringID = 508;
			// 
			// colMa_HD
			// 
			this.colMa_HD.DataPropertyName = "ma_hd";
			dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
			this.colMa_HD.DefaultCellStyle = dataGridViewCellStyle1;
			this.colMa_HD.DestinationFields = "MA_HD";
			this.colMa_HD.DisabledForeColor = System.Drawing.Color.Blue;
			this.colMa_HD.EmptyIsValid = true;
			this.colMa_HD.HeaderText = "Contract code";
			this.colMa_HD.Name = "colMa_HD";
			this.colMa_HD.ReadOnly = true;
			this.colMa_HD.Resizable = DataGridViewTriState.True;
			this.colMa_HD.SortMode = DataGridViewColumnSortMode.Programmatic;
			this.colMa_HD.SourceFields = "MA_HD";
			this.colMa_HD.TableName = "htdm";
			this.colMa_HD.Width = 65;
			// 
			// colTen_HD
			// 
			this.colTen_HD.DataPropertyName = "ten_hd";
			this.colTen_HD.HeaderText = "Contract desc";
			this.colTen_HD.Name = "colTen_HD";
			this.colTen_HD.ReadOnly = true;
			this.colTen_HD.SortMode = DataGridViewColumnSortMode.Programmatic;
			this.colTen_HD.Width = 187;
			// 
			// colMa_VV
			// 
			this.colMa_VV.DataPropertyName = "ma_vv_i";
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
			this.colMa_VV.DefaultCellStyle = dataGridViewCellStyle2;
			this.colMa_VV.DisabledForeColor = System.Drawing.Color.Blue;
			this.colMa_VV.HeaderText = "Transaction";
			this.colMa_VV.Name = "colMa_VV";
			this.colMa_VV.ReadOnly = true;
			this.colMa_VV.Resizable = DataGridViewTriState.True;
			this.colMa_VV.SortMode = DataGridViewColumnSortMode.Programmatic;
			this.colMa_VV.UserTextLength = EZInstance.TextControlLength.None;
			this.colMa_VV.Width = 32;
			// 
			// colMa_Bp
			// 
			this.colMa_Bp.DataPropertyName = "ma_bpt";
			dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
			this.colMa_Bp.DefaultCellStyle = dataGridViewCellStyle3;
			this.colMa_Bp.DestinationFields = "ma_bp";
			this.colMa_Bp.DisabledForeColor = System.Drawing.Color.Blue;
			this.colMa_Bp.EmptyIsValid = true;
			this.colMa_Bp.HeaderText = "Department";
			this.colMa_Bp.Name = "colMa_Bp";
			this.colMa_Bp.ReadOnly = true;
			this.colMa_Bp.Resizable = DataGridViewTriState.True;
			this.colMa_Bp.SortMode = DataGridViewColumnSortMode.Programmatic;
			this.colMa_Bp.SourceFields = "ma_bp";
			this.colMa_Bp.TableName = "bp";
			this.colMa_Bp.Width = 65;
			// 
			// colMa_Ct
			// 
			this.colMa_Ct.DataPropertyName = "ma_ct";
			dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
			this.colMa_Ct.DefaultCellStyle = dataGridViewCellStyle4;
			this.colMa_Ct.DestinationFields = "ma_ct";
			this.colMa_Ct.DisabledForeColor = System.Drawing.Color.Blue;
			this.colMa_Ct.HeaderText = "Contract";
			this.colMa_Ct.Name = "colMa_Ct";
			this.colMa_Ct.ReadOnly = true;
			this.colMa_Ct.Resizable = DataGridViewTriState.True;
			this.colMa_Ct.SortMode = DataGridViewColumnSortMode.Programmatic;
			this.colMa_Ct.SourceFields = "ma_ct";
			this.colMa_Ct.TableName = "ctdm";
			this.colMa_Ct.Width = 65;
			// 
			// colMa_Vt
			// 
			this.colMa_Vt.DataPropertyName = "ma_vtt";
			dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
			this.colMa_Vt.DefaultCellStyle = dataGridViewCellStyle5;
			this.colMa_Vt.DestinationFields = "ma_vt";
			this.colMa_Vt.DisabledForeColor = System.Drawing.Color.Blue;
			this.colMa_Vt.EmptyIsValid = true;
			this.colMa_Vt.HeaderText = "Item code";
			this.colMa_Vt.Name = "colMa_Vt";
			this.colMa_Vt.ReadOnly = true;
			this.colMa_Vt.Resizable = DataGridViewTriState.True;
			this.colMa_Vt.SortMode = DataGridViewColumnSortMode.Programmatic;
			this.colMa_Vt.SourceFields = "ma_vt";
			this.colMa_Vt.TableName = "vt";
			this.colMa_Vt.Width = 65;
			// 
			// colTen_Vt
			// 
			this.colTen_Vt.DataPropertyName = "ten_vt9";
			dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
			this.colTen_Vt.DefaultCellStyle = dataGridViewCellStyle6;
			this.colTen_Vt.DestinationFields = "ten_vt";
			this.colTen_Vt.DisabledForeColor = System.Drawing.Color.Blue;
			this.colTen_Vt.EmptyIsValid = true;
			this.colTen_Vt.HeaderText = "Item";
			this.colTen_Vt.Name = "colTen_Vt";
			this.colTen_Vt.ReadOnly = true;
			this.colTen_Vt.Resizable = DataGridViewTriState.True;
			this.colTen_Vt.SortMode = DataGridViewColumnSortMode.Programmatic;
			this.colTen_Vt.SourceFields = "ten_vt";
			this.colTen_Vt.TableName = "vt";
			this.colTen_Vt.Width = 65;
			// 
			// colMa_Nx
			// 
			this.colMa_Nx.DataPropertyName = "ma_ct9";
			dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
			this.colMa_Nx.DefaultCellStyle = dataGridViewCellStyle7;
			this.colMa_Nx.DisabledForeColor = System.Drawing.Color.Blue;
			this.colMa_Nx.EmptyIsValid = true;
			this.colMa_Nx.HeaderText = "Stage";
			this.colMa_Nx.Name = "colMa_Nx";
			this.colMa_Nx.ReadOnly = true;
			this.colMa_Nx.Resizable = DataGridViewTriState.True;
			this.colMa_Nx.SortMode = DataGridViewColumnSortMode.Programmatic;
			this.colMa_Nx.TableName = "ctdm";
			this.colMa_Nx.Width = 65;
			// 
			// colHan_Sd
			// 
			this.colHan_Sd.DataPropertyName = "han_sd";
			dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
			this.colHan_Sd.DefaultCellStyle = dataGridViewCellStyle8;
			this.colHan_Sd.HeaderText = "Deadline";
			this.colHan_Sd.Name = "colHan_Sd";
			this.colHan_Sd.ReadOnly = true;
			this.colHan_Sd.Resizable = DataGridViewTriState.False;
			this.colHan_Sd.SortMode = DataGridViewColumnSortMode.Programmatic;
			this.colHan_Sd.Width = 62;
			// 
			// colTy_Le
			// 
			this.colTy_Le.DataPropertyName = "ty_le";
			dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.colTy_Le.DefaultCellStyle = dataGridViewCellStyle9;
			this.colTy_Le.HeaderText = "Damp ";
			this.colTy_Le.Name = "colTy_Le";
			this.colTy_Le.ReadOnly = true;
			this.colTy_Le.SortMode = DataGridViewColumnSortMode.Programmatic;
			this.colTy_Le.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
			this.colTy_Le.Width = 26;
			// 
			// colTy_Le2
			// 
			this.colTy_Le2.DataPropertyName = "ty_le2";
			dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.colTy_Le2.DefaultCellStyle = dataGridViewCellStyle10;
			this.colTy_Le2.HeaderText = "Quality";
			this.colTy_Le2.Name = "colTy_Le2";
			this.colTy_Le2.ReadOnly = true;
			this.colTy_Le2.SortMode = DataGridViewColumnSortMode.Programmatic;
			this.colTy_Le2.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
			this.colTy_Le2.Width = 26;
			// 
			// colTy_Le3
			// 
			this.colTy_Le3.DataPropertyName = "ty_le3";
			dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.colTy_Le3.DefaultCellStyle = dataGridViewCellStyle11;
			this.colTy_Le3.HeaderText = "Alcohol";
			this.colTy_Le3.Name = "colTy_Le3";
			this.colTy_Le3.ReadOnly = true;
			this.colTy_Le3.SortMode = DataGridViewColumnSortMode.Programmatic;
			this.colTy_Le3.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
			this.colTy_Le3.Width = 26;
			// 
			// colSo_Luong
			// 
			this.colSo_Luong.DataPropertyName = "so_luong";
			dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.colSo_Luong.DefaultCellStyle = dataGridViewCellStyle12;
			this.colSo_Luong.HeaderText = "Quantity";
			this.colSo_Luong.Name = "colSo_Luong";
			this.colSo_Luong.ReadOnly = true;
			this.colSo_Luong.SortMode = DataGridViewColumnSortMode.Programmatic;
			this.colSo_Luong.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
			this.colSo_Luong.Width = 65;
			this.colSo_Luong.ZeroIsValid = true;
			// 
			// colGia_Nt
			// 
			this.colGia_Nt.DataPropertyName = "gia_nt9";
			dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.colGia_Nt.DefaultCellStyle = dataGridViewCellStyle13;
			this.colGia_Nt.HeaderText = "Price";
			this.colGia_Nt.Name = "colGia_Nt";
			this.colGia_Nt.ReadOnly = true;
			this.colGia_Nt.SortMode = DataGridViewColumnSortMode.Programmatic;
			this.colGia_Nt.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalPrice;
			this.colGia_Nt.Width = 71;
			this.colGia_Nt.ZeroIsValid = true;
			// 
			// colTien_Nt
			// 
			this.colTien_Nt.DataPropertyName = "tien_nt9";
			dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.colTien_Nt.DefaultCellStyle = dataGridViewCellStyle14;
			this.colTien_Nt.HeaderText = "Amount";
			this.colTien_Nt.Name = "colTien_Nt";
			this.colTien_Nt.ReadOnly = true;
			this.colTien_Nt.SortMode = DataGridViewColumnSortMode.Programmatic;
			this.colTien_Nt.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			this.colTien_Nt.Width = 78;
			this.colTien_Nt.ZeroIsValid = true;
			// 
			// FormCTTPViewer
			// 
			this.ClientSize = new System.Drawing.Size(1006, 688);
			this.Controls.Add(this.txtTen_Qt);
			this.Controls.Add(this.txtTen_Gd);
			this.Controls.Add(this.txtMa_Qt);
			this.Controls.Add(this.txtMa_Gd);
			this.Controls.Add(this.lblMa_Qt);
			this.Controls.Add(this.lblMa_Gd);
			this.Controls.Add(this.txtTong_Tien);
			this.Controls.Add(this.lblTong_Tien);
			this.Controls.Add(this.lblDien_Giai);
			this.Controls.Add(this.txtDien_Giai_Hd2);
			this.Controls.Add(this.txtDien_Giai_Hd);
			this.Controls.Add(this.txtTen_Tk);
			this.Controls.Add(this.txtTen_Bp);
			this.Controls.Add(this.lblDien_Giai_Hd2);
			this.Controls.Add(this.lblDien_Giai_Hd);
			this.Controls.Add(this.txtDien_Giai);
			this.Controls.Add(this.txtMa_Tk);
			this.Controls.Add(this.lblMa_Tk);
			this.Controls.Add(this.txtMa_Bp);
			this.Controls.Add(this.lblMa_Bp);
			this.Controls.Add(this.grdDetail);
			this.Name = "FormCTTPViewer";
			this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
			this.Controls.SetChildIndex(this.grdDetail, 0);
			this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
			this.Controls.SetChildIndex(this.txtSo_Ct, 0);
			this.Controls.SetChildIndex(this.txtNgay_Ps, 0);
			this.Controls.SetChildIndex(this.txtNgay_Ct, 0);
			this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
			this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
			this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
			this.Controls.SetChildIndex(this.lblMa_Bp, 0);
			this.Controls.SetChildIndex(this.txtMa_Bp, 0);
			this.Controls.SetChildIndex(this.lblMa_Tk, 0);
			this.Controls.SetChildIndex(this.txtMa_Tk, 0);
			this.Controls.SetChildIndex(this.txtDien_Giai, 0);
			this.Controls.SetChildIndex(this.lblDien_Giai_Hd, 0);
			this.Controls.SetChildIndex(this.lblDien_Giai_Hd2, 0);
			this.Controls.SetChildIndex(this.txtTen_Bp, 0);
			this.Controls.SetChildIndex(this.txtTen_Tk, 0);
			this.Controls.SetChildIndex(this.txtDien_Giai_Hd, 0);
			this.Controls.SetChildIndex(this.txtDien_Giai_Hd2, 0);
			this.Controls.SetChildIndex(this.lblDien_Giai, 0);
			this.Controls.SetChildIndex(this.lblTong_Tien, 0);
			this.Controls.SetChildIndex(this.txtTong_Tien, 0);
			this.Controls.SetChildIndex(this.lblMa_Gd, 0);
			this.Controls.SetChildIndex(this.lblMa_Qt, 0);
			this.Controls.SetChildIndex(this.txtMa_Gd, 0);
			this.Controls.SetChildIndex(this.txtMa_Qt, 0);
			this.Controls.SetChildIndex(this.txtTen_Gd, 0);
			this.Controls.SetChildIndex(this.txtTen_Qt, 0);
			((System.ComponentModel.ISupportInitialize)(this.grdDetail)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		RALNOBEX.Controls.TextControl txtDien_Giai_Hd2;

		RALNOBEX.Controls.TextControl txtDien_Giai_Hd;

		RALNOBEX.Controls.TextControl txtTen_Tk;

		RALNOBEX.Controls.TextControl txtTen_Bp;

		RALNOBEX.Controls.LabelControl lblDien_Giai_Hd2;

		RALNOBEX.Controls.LabelControl lblDien_Giai_Hd;

		RALNOBEX.Controls.TextSearch txtMa_Tk;

		RALNOBEX.Controls.LabelControl lblMa_Tk;

		RALNOBEX.Controls.TextSearch txtMa_Bp;

		RALNOBEX.Controls.LabelControl lblMa_Bp;

		RALNOBEX.Controls.TextNumeric txtTong_Tien;

		RALNOBEX.Controls.LabelControl lblTong_Tien;

		RALNOBEX.Controls.LabelControl lblDien_Giai;

		RALNOBEX.Controls.GridDetail grdDetail;

		RALNOBEX.Controls.TextControl txtDien_Giai;

		RALNOBEX.Controls.TextControl txtTen_Gd;

		RALNOBEX.Controls.TextControl txtTen_Qt;

		RALNOBEX.Controls.TextSearch txtMa_Qt;

		RALNOBEX.Controls.TextSearch txtMa_Gd;

		RALNOBEX.Controls.LabelControl lblMa_Qt;

		RALNOBEX.Controls.LabelControl lblMa_Gd;

		RALNOBEX.Controls.ChildGridControls.SearchColumn colMa_HD;

		System.Windows.Forms.DataGridViewTextBoxColumn colTen_HD;

		RALNOBEX.Controls.ChildGridControls.OptionColumn colMa_VV;

		RALNOBEX.Controls.ChildGridControls.SearchColumn colMa_Bp;

		RALNOBEX.Controls.ChildGridControls.SearchColumn colMa_Ct;

		RALNOBEX.Controls.ChildGridControls.SearchColumn colMa_Vt;

		RALNOBEX.Controls.ChildGridControls.SearchColumn colTen_Vt;

		RALNOBEX.Controls.ChildGridControls.SearchColumn colMa_Nx;

		RALNOBEX.Controls.ChildGridControls.DateColumn colHan_Sd;

		RALNOBEX.Controls.ChildGridControls.NumericColumn colTy_Le;

		RALNOBEX.Controls.ChildGridControls.NumericColumn colTy_Le2;

		RALNOBEX.Controls.ChildGridControls.NumericColumn colTy_Le3;

		RALNOBEX.Controls.ChildGridControls.NumericColumn colSo_Luong;

		RALNOBEX.Controls.ChildGridControls.NumericColumn colGia_Nt;

		RALNOBEX.Controls.ChildGridControls.NumericColumn colTien_Nt;


		private NorvaVel.CTTPDataAccess NorvaVelCTTP = new NorvaVel.CTTPDataAccess();

		public FormCTTPViewer() : base()
		{
			this.InitializeComponent();

			this.colMa_HD.HeaderText = EZInstance.GetTextString(340, false) + "/" + EZInstance.GetTextString(644, true);
			this.colTen_HD.HeaderText = EZInstance.GetTextString(340, false) + "/" + EZInstance.GetTextString(1184, true);
			this.colMa_VV.HeaderText = EZInstance.GetTextString(340, false) + "/" + EZInstance.GetTextString(334, true);
			this.colMa_Bp.HeaderText = EZInstance.GetTextString(463, true);
			this.colMa_Ct.HeaderText = EZInstance.GetTextString(504, true);
			this.colMa_Vt.HeaderText = EZInstance.GetTextString(323, true);
			this.colTen_Vt.HeaderText = EZInstance.GetTextString(324, true);
			this.colMa_Nx.HeaderText = EZInstance.GetTextString(359, true);
			this.colHan_Sd.HeaderText = EZInstance.GetTextString(360, true);
			this.colTy_Le.HeaderText = EZInstance.GetTextString(366, true);
			this.colTy_Le2.HeaderText = EZInstance.GetTextString(367, true);
			this.colTy_Le3.HeaderText = EZInstance.GetTextString(368, true);
			this.colSo_Luong.HeaderText = EZInstance.GetTextString(335, true);
			this.colGia_Nt.HeaderText = EZInstance.GetTextString(336, true);
			this.colTien_Nt.HeaderText = EZInstance.GetTextString(337, true);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		internal override void ApplyColumnLayout()
		{
			this.DetailGridBrowser = this.grdDetail;

			int toadoY = 0;

			if (EZInvoiceParameters.AllowDepartmentControl != 1)
			{
				toadoY += this.txtMa_Tk.Top - this.txtMa_Bp.Top;
				this.lblMa_Bp.Visible = false;
				this.txtMa_Bp.Visible = false;
				this.txtTen_Bp.Visible = false;
			}

			if (EZInvoiceParameters.AllowContractControl != 1)
			{
				toadoY += this.txtDien_Giai_Hd.Top - this.txtMa_Tk.Top;
				this.lblMa_Tk.Visible = false;
				this.txtMa_Tk.Visible = false;
				this.txtTen_Tk.Visible = false;
			}

			if (toadoY != 0)
			{
				if (EZInvoiceParameters.AllowContractControl == 1)
				{
					this.lblMa_Tk.Top -= toadoY;
					this.txtMa_Tk.Top -= toadoY;
					this.txtTen_Tk.Top -= toadoY;
				}

				this.lblDien_Giai_Hd.Top -= toadoY;
				this.txtDien_Giai_Hd.Top -= toadoY;
				this.lblDien_Giai_Hd2.Top -= toadoY;
				this.txtDien_Giai_Hd2.Top -= toadoY;

				this.grdDetail.Top -= toadoY;
				this.grdDetail.Height += toadoY;
			}

			if (!EZInvoiceParameters.BilingualUsed)
			{
				this.lblDien_Giai_Hd2.Visible = false;
				this.txtDien_Giai_Hd2.Visible = false;
				this.txtDien_Giai_Hd.Width = (this.txtDien_Giai_Hd2.Left + this.txtDien_Giai_Hd2.Width) - this.txtDien_Giai_Hd.Left;
				this.txtDien_Giai_Hd.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
			}

			if (EZInvoiceParameters.AllowDepartmentControl != 2)
			{
				this.DetailGridBrowser.Columns[5].Visible = false;
			}

			if (EZInvoiceParameters.AllowContractControl != 2)
			{
				this.DetailGridBrowser.Columns[6].Visible = false;
			}

			if (!EZInstance.LotNumberCtrl)
			{
				this.DetailGridBrowser.Columns[7].Visible = false;
			}

			if (!EZInstance.DeadLineCtrl)
			{
				this.DetailGridBrowser.Columns[8].Visible = false;
			}

			if (!EZInstance.QualityCtrl)
			{
				this.DetailGridBrowser.Columns[9].Visible = false;
			}

			if (!EZInstance.DampCtrl)
			{
				this.DetailGridBrowser.Columns[10].Visible = false;
			}

			if (!EZInstance.AlcoholCtrl)
			{
				this.DetailGridBrowser.Columns[11].Visible = false;
			}

			if (EZInvoiceParameters.FreeFields <= 0)
			{
				toadoY = this.txtMa_Loai1.Top - this.txtDien_Giai.Top;

				this.lblDien_Giai.Top += toadoY;
				this.txtDien_Giai.Top += toadoY;
				this.lblTong_Tien.Top += toadoY;
				this.txtTong_Tien.Top += toadoY;
				this.grdDetail.Height += toadoY;
			}

			base.ApplyColumnLayout();
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);

			if (this.txtDien_Giai_Hd != null && EZInvoiceParameters != null && EZInvoiceParameters.BilingualUsed)
			{
				int availableWidth;

				availableWidth = (this.ClientSize.Width - 203);
				this.txtDien_Giai_Hd.Width = availableWidth / 2;
				this.txtDien_Giai_Hd2.Left = (this.txtDien_Giai_Hd.Left + this.txtDien_Giai_Hd.Width) + 92;
				this.txtDien_Giai_Hd2.Width = availableWidth - this.txtDien_Giai_Hd.Width;
				this.lblDien_Giai_Hd2.Left = (this.txtDien_Giai_Hd2.Left - this.lblDien_Giai_Hd2.Width) - 6;
			}

		}


		internal override void LoadHistory()
		{
			base.LoadHistory();

			this.txtMa_Gd.Value = this.LocalMasterRow["ma_vv_i"];
			this.txtTen_Gd.Value = this.LocalMasterRow["ten_vv_i"];
			this.txtMa_Qt.Value = this.LocalMasterRow["ma_bp"];
			this.txtTen_Qt.Value = this.LocalMasterRow["ten_bp"];
			this.txtMa_Bp.Value = this.LocalMasterRow["ma_vt"];
			this.txtTen_Bp.Value = this.LocalMasterRow["ten_vt"];
			this.txtMa_Tk.Value = this.LocalMasterRow["ma_kh9"];
			this.txtTen_Tk.Value = this.LocalMasterRow["ten_kh"];
			this.txtDien_Giai_Hd.Value = this.LocalMasterRow["ten_hc"];
			this.txtDien_Giai_Hd2.Value = this.LocalMasterRow["ten_hc_i"];
			this.txtDien_Giai.Value = this.LocalMasterRow["dien_giai"];
			this.txtTong_Tien.Value = this.LocalMasterRow["so_luong"];

		}
	}
}
