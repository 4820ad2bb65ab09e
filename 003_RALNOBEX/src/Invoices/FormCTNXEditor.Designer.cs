namespace RALNOBEX.Invoices
{
    partial class FormCTNXEditor
    {
        /// <summary>
        /// Giải phóng tài nguyên
        /// </summary>
        /// <param name="disposing">Đúng, thì giải phóng các tài nguyên được quản lý</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code được tạo bởi Trình biên dịch Thiết kế Windows Forms

        /// <summary>
        /// Phương pháp hỗ trợ cho thiết kế - không được thay đổi 
        /// nội dung của phương pháp này bằng trình soạn thảo mã.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblMa_Dt = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Dt = new RALNOBEX.Controls.TextSearch();
            this.txtTen_Dt = new RALNOBEX.Controls.TextControl();
            this.lblDia_Chi = new RALNOBEX.Controls.LabelControl();
            this.txtDia_Chi = new RALNOBEX.Controls.TextControl();
            this.lblMa_Nx = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Nx = new RALNOBEX.Controls.TextSearch();
            this.txtTen_Nx = new RALNOBEX.Controls.TextControl();
            this.lblDien_Giai = new RALNOBEX.Controls.LabelControl();
            this.txtDien_Giai = new RALNOBEX.Controls.TextControl();
            this.grdDetail = new RALNOBEX.Controls.GridDetail();
            this.colMa_Vt = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.colTen_Vt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDvt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMa_Kho = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.colMa_Bp = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.colMa_Hd = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.colMa_Km = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.colMa_Sp = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.colSo_Luong = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colGia_Nt = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colTien_Nt = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colGhi_Chu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // txtNgay_Ct
            // 
            this.txtNgay_Ct.TabIndex = 0;
            // 
            // txtSo_Ct
            // 
            this.txtSo_Ct.TabIndex = 1;
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.FirstFilter = "Loai = '1'";
            this.txtMa_Loai1.TableName = "LOAINX";
            this.txtMa_Loai1.TabIndex = 11;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.FirstFilter = "Loai = '2'";
            this.txtMa_Loai2.TableName = "LOAINX";
            this.txtMa_Loai2.TabIndex = 12;
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.FirstFilter = "Loai = '3'";
            this.txtMa_Loai3.TableName = "LOAINX";
            this.txtMa_Loai3.TabIndex = 13;
            // 
            // lblMa_Dt
            // 
            this.lblMa_Dt.Location = new System.Drawing.Point(12, 28);
            this.lblMa_Dt.Name = "lblMa_Dt";
            this.lblMa_Dt.Size = new System.Drawing.Size(80, 24);
            this.lblMa_Dt.TabIndex = 90;
            this.lblMa_Dt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Dt.TextStringID = 325;
            // 
            // txtMa_Dt
            // 
            this.txtMa_Dt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Dt.FieldDisplay = "Ten_Dt";
            this.txtMa_Dt.Location = new System.Drawing.Point(99, 30);
            this.txtMa_Dt.MaxLength = 32;
            this.txtMa_Dt.Name = "txtMa_Dt";
            this.txtMa_Dt.Size = new System.Drawing.Size(118, 20);
            this.txtMa_Dt.TabIndex = 2;
            this.txtMa_Dt.TableName = "Dmdt";
            this.txtMa_Dt.TextDisplay = this.txtTen_Dt;
            this.txtMa_Dt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Dt.Validated += new System.EventHandler(this.txtMa_Dt_Validated);
            // 
            // txtTen_Dt
            // 
            this.txtTen_Dt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Dt.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Dt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Dt.Enabled = false;
            this.txtTen_Dt.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Dt.Location = new System.Drawing.Point(223, 33);
            this.txtTen_Dt.Name = "txtTen_Dt";
            this.txtTen_Dt.Size = new System.Drawing.Size(560, 13);
            this.txtTen_Dt.TabIndex = 91;
            // 
            // lblDia_Chi
            // 
            this.lblDia_Chi.Location = new System.Drawing.Point(12, 52);
            this.lblDia_Chi.Name = "lblDia_Chi";
            this.lblDia_Chi.Size = new System.Drawing.Size(80, 24);
            this.lblDia_Chi.TabIndex = 92;
            this.lblDia_Chi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDia_Chi.TextStringID = 455;
            // 
            // txtDia_Chi
            // 
            this.txtDia_Chi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDia_Chi.Location = new System.Drawing.Point(99, 54);
            this.txtDia_Chi.MaxLength = 254;
            this.txtDia_Chi.Name = "txtDia_Chi";
            this.txtDia_Chi.Size = new System.Drawing.Size(684, 20);
            this.txtDia_Chi.TabIndex = 3;
            this.txtDia_Chi.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            // 
            // lblMa_Nx
            // 
            this.lblMa_Nx.Location = new System.Drawing.Point(12, 76);
            this.lblMa_Nx.Name = "lblMa_Nx";
            this.lblMa_Nx.Size = new System.Drawing.Size(80, 24);
            this.lblMa_Nx.TabIndex = 93;
            this.lblMa_Nx.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Nx.TextStringID = 364;
            // 
            // txtMa_Nx
            // 
            this.txtMa_Nx.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Nx.FieldDisplay = "Ten_Nx";
            this.txtMa_Nx.Location = new System.Drawing.Point(99, 78);
            this.txtMa_Nx.MaxLength = 32;
            this.txtMa_Nx.Name = "txtMa_Nx";
            this.txtMa_Nx.Size = new System.Drawing.Size(118, 20);
            this.txtMa_Nx.TabIndex = 4;
            this.txtMa_Nx.TableName = "Nhxuat";
            this.txtMa_Nx.TextDisplay = this.txtTen_Nx;
            this.txtMa_Nx.UserTextLength = EZInstance.TextControlLength.ItemCode;
            // 
            // txtTen_Nx
            // 
            this.txtTen_Nx.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Nx.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Nx.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Nx.Enabled = false;
            this.txtTen_Nx.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Nx.Location = new System.Drawing.Point(223, 81);
            this.txtTen_Nx.Name = "txtTen_Nx";
            this.txtTen_Nx.Size = new System.Drawing.Size(560, 13);
            this.txtTen_Nx.TabIndex = 94;
            // 
            // lblDien_Giai
            // 
            this.lblDien_Giai.Location = new System.Drawing.Point(12, 100);
            this.lblDien_Giai.Name = "lblDien_Giai";
            this.lblDien_Giai.Size = new System.Drawing.Size(80, 24);
            this.lblDien_Giai.TabIndex = 95;
            this.lblDien_Giai.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDien_Giai.TextStringID = 345;
            // 
            // txtDien_Giai
            // 
            this.txtDien_Giai.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDien_Giai.Location = new System.Drawing.Point(99, 102);
            this.txtDien_Giai.MaxLength = 254;
            this.txtDien_Giai.Name = "txtDien_Giai";
            this.txtDien_Giai.Size = new System.Drawing.Size(895, 20);
            this.txtDien_Giai.TabIndex = 5;
            this.txtDien_Giai.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            // 
            // grdDetail
            // 
            this.grdDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdDetail.ColumnHeadersHeight = 46;
            this.grdDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colMa_Vt,
            this.colTen_Vt,
            this.colDvt,
            this.colMa_Kho,
            this.colMa_Bp,
            this.colMa_Hd,
            this.colMa_Km,
            this.colMa_Sp,
            this.colSo_Luong,
            this.colGia_Nt,
            this.colTien_Nt,
            this.colGhi_Chu});
            this.grdDetail.Location = new System.Drawing.Point(0, 128);
            this.grdDetail.Name = "grdDetail";
            this.grdDetail.Size = new System.Drawing.Size(1006, 492);
            this.grdDetail.TabIndex = 6;
            this.grdDetail.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetail_CellEndEdit);
            this.grdDetail.CellRightLeaved += new System.EventHandler(this.grdDetail_CellRightLeaved);
            // 
            // colMa_Vt
            // 
            this.colMa_Vt.DataPropertyName = "Ma_Vt";
            this.colMa_Vt.DestinationFields = "Ma_Vt,Ten_Vt,Dvt";
            this.colMa_Vt.Name = "colMa_Vt";
            this.colMa_Vt.SourceFields = "Ma_Vt,Ten_Vt,Dvt";
            this.colMa_Vt.TableName = "Vt_Hh";
            this.colMa_Vt.Width = 70;
            // 
            // colTen_Vt
            // 
            this.colTen_Vt.DataPropertyName = "Ten_Vt";
            this.colTen_Vt.Name = "colTen_Vt";
            this.colTen_Vt.ReadOnly = true;
            this.colTen_Vt.Width = 200;
            // 
            // colDvt
            // 
            this.colDvt.DataPropertyName = "Dvt";
            this.colDvt.Name = "colDvt";
            this.colDvt.ReadOnly = true;
            this.colDvt.Width = 40;
            // 
            // colMa_Kho
            // 
            this.colMa_Kho.DataPropertyName = "Ma_Kho";
            this.colMa_Kho.Name = "colMa_Kho";
            this.colMa_Kho.TableName = "Kho";
            this.colMa_Kho.Width = 56;
            // 
            // colMa_Bp
            // 
            this.colMa_Bp.DataPropertyName = "Ma_Bp";
            this.colMa_Bp.EmptyIsValid = true;
            this.colMa_Bp.Name = "colMa_Bp";
            this.colMa_Bp.TableName = "Bophan";
            this.colMa_Bp.Width = 56;
            // 
            // colMa_Hd
            // 
            this.colMa_Hd.DataPropertyName = "Ma_Hd";
            this.colMa_Hd.EmptyIsValid = true;
            this.colMa_Hd.Name = "colMa_Hd";
            this.colMa_Hd.TableName = "Hdong";
            this.colMa_Hd.Width = 56;
            // 
            // colMa_Km
            // 
            this.colMa_Km.DataPropertyName = "Ma_Km";
            this.colMa_Km.EmptyIsValid = true;
            this.colMa_Km.Name = "colMa_Km";
            this.colMa_Km.TableName = "Kmhook";
            this.colMa_Km.Width = 56;
            // 
            // colMa_Sp
            // 
            this.colMa_Sp.DataPropertyName = "Ma_Sp";
            this.colMa_Sp.EmptyIsValid = true;
            this.colMa_Sp.Name = "colMa_Sp";
            this.colMa_Sp.TableName = "Sp_Sx";
            this.colMa_Sp.Width = 56;
            // 
            // colSo_Luong
            // 
            this.colSo_Luong.DataPropertyName = "So_Luong";
            this.colSo_Luong.Name = "colSo_Luong";
            this.colSo_Luong.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.colSo_Luong.Width = 75;
            this.colSo_Luong.ZeroIsValid = true;
            // 
            // colGia_Nt
            // 
            this.colGia_Nt.DataPropertyName = "Gia_Nt";
            this.colGia_Nt.Name = "colGia_Nt";
            this.colGia_Nt.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.colGia_Nt.Width = 80;
            this.colGia_Nt.ZeroIsValid = true;
            // 
            // colTien_Nt
            // 
            this.colTien_Nt.DataPropertyName = "Tien_Nt";
            this.colTien_Nt.Name = "colTien_Nt";
            this.colTien_Nt.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.colTien_Nt.Width = 90;
            this.colTien_Nt.ZeroIsValid = true;
            // 
            // colGhi_Chu
            // 
            this.colGhi_Chu.DataPropertyName = "Ghi_Chu";
            this.colGhi_Chu.Name = "colGhi_Chu";
            this.colGhi_Chu.Width = 140;
            // 
            // FormCTNXEditor
            // 
            this.Controls.Add(this.grdDetail);
            this.Controls.Add(this.txtDien_Giai);
            this.Controls.Add(this.lblDien_Giai);
            this.Controls.Add(this.txtTen_Nx);
            this.Controls.Add(this.txtMa_Nx);
            this.Controls.Add(this.lblMa_Nx);
            this.Controls.Add(this.txtDia_Chi);
            this.Controls.Add(this.lblDia_Chi);
            this.Controls.Add(this.txtTen_Dt);
            this.Controls.Add(this.txtMa_Dt);
            this.Controls.Add(this.lblMa_Dt);
            this.Name = "FormCTNXEditor";
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private RALNOBEX.Controls.LabelControl lblMa_Dt;
        private RALNOBEX.Controls.TextSearch txtMa_Dt;
        private RALNOBEX.Controls.TextControl txtTen_Dt;
        private RALNOBEX.Controls.LabelControl lblDia_Chi;
        private RALNOBEX.Controls.TextControl txtDia_Chi;
        private RALNOBEX.Controls.LabelControl lblMa_Nx;
        private RALNOBEX.Controls.TextSearch txtMa_Nx;
        private RALNOBEX.Controls.TextControl txtTen_Nx;
        private RALNOBEX.Controls.LabelControl lblDien_Giai;
        private RALNOBEX.Controls.TextControl txtDien_Giai;
        private RALNOBEX.Controls.GridDetail grdDetail;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn colMa_Vt;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTen_Vt;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDvt;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn colMa_Kho;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn colMa_Bp;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn colMa_Hd;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn colMa_Km;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn colMa_Sp;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn colSo_Luong;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn colGia_Nt;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn colTien_Nt;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGhi_Chu;
    }
}
