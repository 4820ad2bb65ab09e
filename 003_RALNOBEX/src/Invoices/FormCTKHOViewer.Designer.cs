#pragma warning disable

namespace RALNOBEX.Invoices
{
    partial class FormCTKHOViewer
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
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        NorvaVel.CTKHODataAccess CTKHODataAccessViewer = new NorvaVel.CTKHODataAccess();

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCTKHOViewer));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtVietnamese = new RALNOBEX.Controls.TextControl();
            this.txtEnglish = new RALNOBEX.Controls.TextControl();
            this.lblEnglish = new RALNOBEX.Controls.LabelControl();
            this.lblVietnamese = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Vv = new RALNOBEX.Controls.TextControl();
            this.txtMa_Sp = new RALNOBEX.Controls.TextControl();
            this.txtMa_Kh = new RALNOBEX.Controls.TextControl();
            this.txtMa_Hang = new RALNOBEX.Controls.TextSearch();
            this.lblMa_Vv = new RALNOBEX.Controls.LabelControl();
            this.lblMa_Sp = new RALNOBEX.Controls.LabelControl();
            this.lblMa_Kh = new RALNOBEX.Controls.LabelControl();
            this.lblMa_Hang = new RALNOBEX.Controls.LabelControl();
            this.gridDetail = new RALNOBEX.Controls.GridDetail();
            this.txtMa_Q = new RALNOBEX.Controls.TextSearch();
            this.txtMa_Q_Display = new RALNOBEX.Controls.TextControl();
            this.lblMa_Q = new RALNOBEX.Controls.LabelControl();
            this.txtT_TT_Nt = new RALNOBEX.Controls.TextControl();
            this.Ma_Hang = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.Ma_Hang_Display = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ma_Thue = new RALNOBEX.Controls.ChildGridControls.OptionColumn();
            this.Sl_Xuat = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.Ma_Kho_Nhap = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.Ma_Kho_Nhap_Display = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ma_Kho_Xuat = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.Han_Su_Dung = new RALNOBEX.Controls.ChildGridControls.DateColumn();
            this.T_Tl = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.T_Dam = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.T_Nuoc = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.Ma_Vach_Display = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sl_Cu_The = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.Sl_Xuat_Quy_Doi = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.Ma_Phi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.TabIndex = 13;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.TabIndex = 12;
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.TabIndex = 11;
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
            // txtVietnamese
            // 
            this.txtVietnamese.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVietnamese.CheckTextSearched = false;
            this.txtVietnamese.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtVietnamese.Location = new System.Drawing.Point(594, 146);
            this.txtVietnamese.MaxLength = 254;
            this.txtVietnamese.Name = "txtVietnamese";
            this.txtVietnamese.OldValue = null;
            this.txtVietnamese.ReadOnly = true;
            this.txtVietnamese.Size = new System.Drawing.Size(400, 20);
            this.txtVietnamese.TabIndex = 7;
            this.txtVietnamese.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.txtVietnamese.Value = ((object)(resources.GetObject("txtVietnamese.Value")));
            // 
            // txtEnglish
            // 
            this.txtEnglish.CheckTextSearched = false;
            this.txtEnglish.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtEnglish.Location = new System.Drawing.Point(99, 146);
            this.txtEnglish.MaxLength = 254;
            this.txtEnglish.Name = "txtEnglish";
            this.txtEnglish.OldValue = null;
            this.txtEnglish.ReadOnly = true;
            this.txtEnglish.Size = new System.Drawing.Size(400, 20);
            this.txtEnglish.TabIndex = 6;
            this.txtEnglish.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.txtEnglish.Value = ((object)(resources.GetObject("txtEnglish.Value")));
            // 
            // lblEnglish
            // 
            this.lblEnglish.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblEnglish.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblEnglish.Location = new System.Drawing.Point(508, 142);
            this.lblEnglish.Name = "lblEnglish";
            this.lblEnglish.Size = new System.Drawing.Size(80, 28);
            this.lblEnglish.TabIndex = 80;
            this.lblEnglish.Text = "Noi Dung";
            this.lblEnglish.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblEnglish.TextStringID = 286;
            // 
            // lblVietnamese
            // 
            this.lblVietnamese.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblVietnamese.Location = new System.Drawing.Point(12, 142);
            this.lblVietnamese.Name = "lblVietnamese";
            this.lblVietnamese.Size = new System.Drawing.Size(80, 28);
            this.lblVietnamese.TabIndex = 81;
            this.lblVietnamese.Text = "Dien Giai";
            this.lblVietnamese.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblVietnamese.TextStringID = 285;
            // 
            // txtMa_Vv
            // 
            this.txtMa_Vv.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMa_Vv.CheckTextSearched = false;
            this.txtMa_Vv.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_Vv.Location = new System.Drawing.Point(594, 114);
            this.txtMa_Vv.MaxLength = 128;
            this.txtMa_Vv.Name = "txtMa_Vv";
            this.txtMa_Vv.OldValue = null;
            this.txtMa_Vv.ReadOnly = true;
            this.txtMa_Vv.Size = new System.Drawing.Size(400, 20);
            this.txtMa_Vv.TabIndex = 5;
            this.txtMa_Vv.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtMa_Vv.Value = ((object)(resources.GetObject("txtMa_Vv.Value")));
            // 
            // txtMa_Sp
            // 
            this.txtMa_Sp.CheckTextSearched = false;
            this.txtMa_Sp.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_Sp.Location = new System.Drawing.Point(99, 114);
            this.txtMa_Sp.MaxLength = 128;
            this.txtMa_Sp.Name = "txtMa_Sp";
            this.txtMa_Sp.OldValue = null;
            this.txtMa_Sp.ReadOnly = true;
            this.txtMa_Sp.Size = new System.Drawing.Size(400, 20);
            this.txtMa_Sp.TabIndex = 4;
            this.txtMa_Sp.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtMa_Sp.Value = ((object)(resources.GetObject("txtMa_Sp.Value")));
            // 
            // txtMa_Kh
            // 
            this.txtMa_Kh.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMa_Kh.BackColor = System.Drawing.SystemColors.Control;
            this.txtMa_Kh.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMa_Kh.CheckTextSearched = false;
            this.txtMa_Kh.Enabled = false;
            this.txtMa_Kh.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_Kh.ForeColor = System.Drawing.Color.Blue;
            this.txtMa_Kh.Location = new System.Drawing.Point(223, 85);
            this.txtMa_Kh.Name = "txtMa_Kh";
            this.txtMa_Kh.OldValue = null;
            this.txtMa_Kh.Size = new System.Drawing.Size(771, 13);
            this.txtMa_Kh.TabIndex = 97;
            this.txtMa_Kh.Value = ((object)(resources.GetObject("txtMa_Kh.Value")));
            // 
            // txtMa_Hang
            // 
            this.txtMa_Hang.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Hang.CheckTextSearched = false;
            this.txtMa_Hang.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Hang.FieldDisplay = "Ma_Hang_Display";
            this.txtMa_Hang.FieldName = "";
            this.txtMa_Hang.FirstFilter = "%%";
            this.txtMa_Hang.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_Hang.Location = new System.Drawing.Point(99, 82);
            this.txtMa_Hang.MaxLength = 32;
            this.txtMa_Hang.Name = "txtMa_Hang";
            this.txtMa_Hang.OldValue = null;
            this.txtMa_Hang.ReadOnly = true;
            this.txtMa_Hang.Size = new System.Drawing.Size(118, 20);
            this.txtMa_Hang.TabIndex = 3;
            this.txtMa_Hang.TableName = "Item";
            this.txtMa_Hang.TextDisplay = this.txtMa_Kh;
            this.txtMa_Hang.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Hang.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Hang.Value = ((object)(resources.GetObject("txtMa_Hang.Value")));
            // 
            // lblMa_Vv
            // 
            this.lblMa_Vv.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMa_Vv.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMa_Vv.Location = new System.Drawing.Point(508, 110);
            this.lblMa_Vv.Name = "lblMa_Vv";
            this.lblMa_Vv.Size = new System.Drawing.Size(80, 28);
            this.lblMa_Vv.TabIndex = 95;
            this.lblMa_Vv.Text = "Tên Nhóm";
            this.lblMa_Vv.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblMa_Vv.TextStringID = 327;
            // 
            // lblMa_Sp
            // 
            this.lblMa_Sp.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMa_Sp.Location = new System.Drawing.Point(12, 110);
            this.lblMa_Sp.Name = "lblMa_Sp";
            this.lblMa_Sp.Size = new System.Drawing.Size(80, 28);
            this.lblMa_Sp.TabIndex = 96;
            this.lblMa_Sp.Text = "Nhóm Hàng";
            this.lblMa_Sp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Sp.TextStringID = 326;
            // 
            // lblMa_Kh
            // 
            this.lblMa_Kh.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMa_Kh.Location = new System.Drawing.Point(12, 78);
            this.lblMa_Kh.Name = "lblMa_Kh";
            this.lblMa_Kh.Size = new System.Drawing.Size(80, 28);
            this.lblMa_Kh.TabIndex = 94;
            this.lblMa_Kh.Text = "Mã Hàng";
            this.lblMa_Kh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Kh.TextStringID = 325;
            // 
            // lblMa_Hang
            // 
            this.lblMa_Hang.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblMa_Hang.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMa_Hang.Location = new System.Drawing.Point(12, 593);
            this.lblMa_Hang.Name = "lblMa_Hang";
            this.lblMa_Hang.Size = new System.Drawing.Size(80, 28);
            this.lblMa_Hang.TabIndex = 99;
            this.lblMa_Hang.Text = "Mã Hàng";
            this.lblMa_Hang.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Hang.TextStringID = 450;
            // 
            // gridDetail
            // 
            this.gridDetail.AllowUserToAddRows = false;
            this.gridDetail.AllowUserToDeleteRows = false;
            this.gridDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridDetail.CheckAutoSize = true;
            this.gridDetail.CheckColor = false;
            this.gridDetail.ColumnHeadersHeight = 46;
            this.gridDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Ma_Hang,
            this.Ma_Hang_Display,
            this.Ma_Thue,
            this.Sl_Xuat,
            this.Ma_Kho_Nhap,
            this.Ma_Kho_Nhap_Display,
            this.Ma_Kho_Xuat,
            this.Han_Su_Dung,
            this.T_Tl,
            this.T_Dam,
            this.T_Nuoc,
            this.Ma_Vach_Display,
            this.Sl_Cu_The,
            this.Sl_Xuat_Quy_Doi,
            this.Ma_Phi});
            this.gridDetail.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridDetail.IsParentBrowser = false;
            this.gridDetail.Location = new System.Drawing.Point(0, 173);
            this.gridDetail.Name = "gridDetail";
            this.gridDetail.Size = new System.Drawing.Size(1006, 417);
            this.gridDetail.TabIndex = 8;
            // 
            // txtMa_Q
            // 
            this.txtMa_Q.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtMa_Q.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Q.CheckTextSearched = false;
            this.txtMa_Q.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Q.FieldDisplay = StringDecryptor.Get(-1796330003);
            this.txtMa_Q.FieldName = "";
            this.txtMa_Q.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_Q.FoundIsValid = true;
            this.txtMa_Q.Location = new System.Drawing.Point(99, 597);
            this.txtMa_Q.MaxLength = 32;
            this.txtMa_Q.Name = "txtMa_Q";
            this.txtMa_Q.OldValue = null;
            this.txtMa_Q.ReadOnly = true;
            this.txtMa_Q.Size = new System.Drawing.Size(118, 20);
            this.txtMa_Q.TabIndex = 9;
            this.txtMa_Q.TableName = StringDecryptor.Get(-1796298408);
            this.txtMa_Q.TextDisplay = this.txtMa_Q_Display;
            this.txtMa_Q.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Q.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Q.Value = ((object)(resources.GetObject("txtMa_Q.Value")));
            // 
            // txtMa_Q_Display
            // 
            this.txtMa_Q_Display.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMa_Q_Display.BackColor = System.Drawing.SystemColors.Control;
            this.txtMa_Q_Display.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMa_Q_Display.CheckTextSearched = false;
            this.txtMa_Q_Display.Enabled = false;
            this.txtMa_Q_Display.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_Q_Display.ForeColor = System.Drawing.Color.Blue;
            this.txtMa_Q_Display.Location = new System.Drawing.Point(223, 600);
            this.txtMa_Q_Display.Name = "txtMa_Q_Display";
            this.txtMa_Q_Display.OldValue = null;
            this.txtMa_Q_Display.Size = new System.Drawing.Size(771, 13);
            this.txtMa_Q_Display.TabIndex = 86;
            this.txtMa_Q_Display.Value = ((object)(resources.GetObject("txtMa_Q_Display.Value")));
            // 
            // lblMa_Q
            // 
            this.lblMa_Q.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblMa_Q.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMa_Q.Location = new System.Drawing.Point(12, 625);
            this.lblMa_Q.Name = "lblMa_Q";
            this.lblMa_Q.Size = new System.Drawing.Size(80, 28);
            this.lblMa_Q.TabIndex = 81;
            this.lblMa_Q.Text = "Lý Do";
            this.lblMa_Q.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Q.TextStringID = 330;
            // 
            // txtT_TT_Nt
            // 
            this.txtT_TT_Nt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtT_TT_Nt.CheckTextSearched = false;
            this.txtT_TT_Nt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtT_TT_Nt.Location = new System.Drawing.Point(99, 629);
            this.txtT_TT_Nt.MaxLength = 254;
            this.txtT_TT_Nt.Name = "txtT_TT_Nt";
            this.txtT_TT_Nt.OldValue = null;
            this.txtT_TT_Nt.ReadOnly = true;
            this.txtT_TT_Nt.Size = new System.Drawing.Size(895, 20);
            this.txtT_TT_Nt.TabIndex = 10;
            this.txtT_TT_Nt.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.txtT_TT_Nt.Value = ((object)(resources.GetObject("txtT_TT_Nt.Value")));
            // 
            // Ma_Hang
            // 
            this.Ma_Hang.DataPropertyName = "Ma_Hang";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Ma_Hang.DefaultCellStyle = dataGridViewCellStyle1;
            this.Ma_Hang.DestinationFields = "Ma_Hang_Display";
            this.Ma_Hang.DisabledForeColor = System.Drawing.Color.Blue;
            this.Ma_Hang.EmptyIsValid = true;
            this.Ma_Hang.HeaderText = "Mã Hàng(*)";
            this.Ma_Hang.Name = "Ma_Hang";
            this.Ma_Hang.ReadOnly = true;
            this.Ma_Hang.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Ma_Hang.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Ma_Hang.SourceFields = "Ma_Hang_Display";
            this.Ma_Hang.TableName = "Item";
            this.Ma_Hang.Width = 56;
            // 
            // Ma_Hang_Display
            // 
            this.Ma_Hang_Display.DataPropertyName = "Ma_Hang_Display";
            this.Ma_Hang_Display.HeaderText = "Tên Hàng";
            this.Ma_Hang_Display.Name = "Ma_Hang_Display";
            this.Ma_Hang_Display.ReadOnly = true;
            this.Ma_Hang_Display.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Ma_Hang_Display.Width = 175;
            // 
            // Ma_Thue
            // 
            this.Ma_Thue.DataPropertyName = "Ma_Thue";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Ma_Thue.DefaultCellStyle = dataGridViewCellStyle2;
            this.Ma_Thue.DisabledForeColor = System.Drawing.Color.Blue;
            this.Ma_Thue.HeaderText = "Mã Hàng(*)";
            this.Ma_Thue.Name = "Ma_Thue";
            this.Ma_Thue.ReadOnly = true;
            this.Ma_Thue.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Ma_Thue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Ma_Thue.UserTextLength = EZInstance.TextControlLength.None;
            this.Ma_Thue.Width = 28;
            // 
            // Thanh_Toan
            // 
            this.Sl_Xuat.DataPropertyName = StringDecryptor.Get(-1796225626);
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Sl_Xuat.DefaultCellStyle = dataGridViewCellStyle3;
            this.Sl_Xuat.HeaderText = "Thành tiền Q.tệ";
            this.Sl_Xuat.Name = "Thanh_Toan";
            this.Sl_Xuat.ReadOnly = true;
            this.Sl_Xuat.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Sl_Xuat.UserTextNumericFormat = EZInstance.TextNumericFormat.IntNumber;
            this.Sl_Xuat.Width = 26;
            this.Sl_Xuat.ZeroIsValid = true;
            // 
            // Ma_Kho_Nhap
            // 
            this.Ma_Kho_Nhap.DataPropertyName = "Ma_Kho_Nhap";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Ma_Kho_Nhap.DefaultCellStyle = dataGridViewCellStyle4;
            this.Ma_Kho_Nhap.DestinationFields = StringDecryptor.Get(-1796330003);
            this.Ma_Kho_Nhap.DisabledForeColor = System.Drawing.Color.Blue;
            this.Ma_Kho_Nhap.HeaderText = "Mã Thế";
            this.Ma_Kho_Nhap.Name = "Ma_Kho_Nhap";
            this.Ma_Kho_Nhap.ReadOnly = true;
            this.Ma_Kho_Nhap.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Ma_Kho_Nhap.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Ma_Kho_Nhap.SourceFields = StringDecryptor.Get(-1796330003);
            this.Ma_Kho_Nhap.TableName = StringDecryptor.Get(-1796298408);
            this.Ma_Kho_Nhap.Width = 56;
            // 
            // Ma_Kho_Nhap_Display
            // 
            this.Ma_Kho_Nhap_Display.DataPropertyName = "Ma_Kho_Nhap_Display";
            this.Ma_Kho_Nhap_Display.HeaderText = "Tên Thế";
            this.Ma_Kho_Nhap_Display.Name = "Ma_Kho_Nhap_Display";
            this.Ma_Kho_Nhap_Display.ReadOnly = true;
            this.Ma_Kho_Nhap_Display.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Ma_Kho_Nhap_Display.Width = 56;
            // 
            // Ma_Kho_Xuat
            // 
            this.Ma_Kho_Xuat.DataPropertyName = "Ma_Kho_Xuat";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Ma_Kho_Xuat.DefaultCellStyle = dataGridViewCellStyle5;
            this.Ma_Kho_Xuat.DisabledForeColor = System.Drawing.Color.Blue;
            this.Ma_Kho_Xuat.EmptyIsValid = true;
            this.Ma_Kho_Xuat.HeaderText = "Phân Loại";
            this.Ma_Kho_Xuat.Name = "Ma_Kho_Xuat";
            this.Ma_Kho_Xuat.ReadOnly = true;
            this.Ma_Kho_Xuat.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Ma_Kho_Xuat.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Ma_Kho_Xuat.TableName = "Ware_Type";
            this.Ma_Kho_Xuat.Width = 56;
            // 
            // Han_Su_Dung
            // 
            this.Han_Su_Dung.DataPropertyName = "Han_Su_Dung";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Han_Su_Dung.DefaultCellStyle = dataGridViewCellStyle6;
            this.Han_Su_Dung.HeaderText = "Ngày";
            this.Han_Su_Dung.Name = "Han_Su_Dung";
            this.Han_Su_Dung.ReadOnly = true;
            this.Han_Su_Dung.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Han_Su_Dung.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Han_Su_Dung.Width = 62;
            // 
            // T_Tl
            // 
            this.T_Tl.DataPropertyName = "T_Tl";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.T_Tl.DefaultCellStyle = dataGridViewCellStyle7;
            this.T_Tl.HeaderText = "Tỷ Lệ";
            this.T_Tl.Name = "T_Tl";
            this.T_Tl.ReadOnly = true;
            this.T_Tl.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.T_Tl.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.T_Tl.Width = 34;
            // 
            // T_Dam
            // 
            this.T_Dam.DataPropertyName = "T_Dam";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.T_Dam.DefaultCellStyle = dataGridViewCellStyle8;
            this.T_Dam.HeaderText = "% Tổng Cộng";
            this.T_Dam.Name = "T_Dam";
            this.T_Dam.ReadOnly = true;
            this.T_Dam.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.T_Dam.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.T_Dam.Width = 34;
            // 
            // T_Nuoc
            // 
            this.T_Nuoc.DataPropertyName = "T_Nuoc";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.T_Nuoc.DefaultCellStyle = dataGridViewCellStyle9;
            this.T_Nuoc.HeaderText = "Thuế  Xuất Khẩu";
            this.T_Nuoc.Name = "T_Nuoc";
            this.T_Nuoc.ReadOnly = true;
            this.T_Nuoc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.T_Nuoc.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.T_Nuoc.Width = 34;
            // 
            // Ma_Vach_Display
            // 
            this.Ma_Vach_Display.DataPropertyName = "Ma_Vach_Display";
            this.Ma_Vach_Display.HeaderText = "Số Đặc Biệt";
            this.Ma_Vach_Display.Name = "Ma_Vach_Display";
            this.Ma_Vach_Display.ReadOnly = true;
            this.Ma_Vach_Display.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Ma_Vach_Display.Width = 56;
            // 
            // Sl_Cu_The
            // 
            this.Sl_Cu_The.DataPropertyName = "Sl_Xuat";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Sl_Cu_The.DefaultCellStyle = dataGridViewCellStyle10;
            this.Sl_Cu_The.HeaderText = "Số Lượng Cụ Thể";
            this.Sl_Cu_The.Name = "Sl_Cu_The";
            this.Sl_Cu_The.ReadOnly = true;
            this.Sl_Cu_The.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Sl_Cu_The.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.Sl_Cu_The.Width = 75;
            this.Sl_Cu_The.ZeroIsValid = true;
            // 
            // Sl_Xuat_Quy_Doi
            // 
            this.Sl_Xuat_Quy_Doi.DataPropertyName = "Sl_Xuat";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Sl_Xuat_Quy_Doi.DefaultCellStyle = dataGridViewCellStyle11;
            this.Sl_Xuat_Quy_Doi.HeaderText = "Số Lượng Qui Đổi";
            this.Sl_Xuat_Quy_Doi.Name = "Sl_Xuat_Quy_Doi";
            this.Sl_Xuat_Quy_Doi.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Sl_Xuat_Quy_Doi.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.Sl_Xuat_Quy_Doi.Width = 75;
            this.Sl_Xuat_Quy_Doi.ZeroIsValid = true;
            // 
            // Ma_Phi
            // 
            this.Ma_Phi.DataPropertyName = StringDecryptor.Get(-1796296194);
            this.Ma_Phi.HeaderText = "Lý Do";
            this.Ma_Phi.Name = "Ma_Phi";
            this.Ma_Phi.ReadOnly = true;
            this.Ma_Phi.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Ma_Phi.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Ma_Phi.Width = 140;
            // 
            // FormCTKHOViewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Controls.Add(this.lblMa_Hang);
            this.Controls.Add(this.txtMa_Vv);
            this.Controls.Add(this.txtMa_Sp);
            this.Controls.Add(this.txtMa_Kh);
            this.Controls.Add(this.txtMa_Hang);
            this.Controls.Add(this.lblMa_Vv);
            this.Controls.Add(this.lblMa_Sp);
            this.Controls.Add(this.lblMa_Kh);
            this.Controls.Add(this.txtVietnamese);
            this.Controls.Add(this.txtT_TT_Nt);
            this.Controls.Add(this.txtEnglish);
            this.Controls.Add(this.txtMa_Q_Display);
            this.Controls.Add(this.lblMa_Q);
            this.Controls.Add(this.lblEnglish);
            this.Controls.Add(this.lblVietnamese);
            this.Controls.Add(this.txtMa_Q);
            this.Controls.Add(this.gridDetail);
            this.Name = "FormCTKHOViewer";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.gridDetail, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtSo_Ct, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ps, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ct, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.txtMa_Q, 0);
            this.Controls.SetChildIndex(this.lblVietnamese, 0);
            this.Controls.SetChildIndex(this.lblEnglish, 0);
            this.Controls.SetChildIndex(this.lblMa_Q, 0);
            this.Controls.SetChildIndex(this.txtMa_Q_Display, 0);
            this.Controls.SetChildIndex(this.txtEnglish, 0);
            this.Controls.SetChildIndex(this.txtT_TT_Nt, 0);
            this.Controls.SetChildIndex(this.txtVietnamese, 0);
            this.Controls.SetChildIndex(this.lblMa_Kh, 0);
            this.Controls.SetChildIndex(this.lblMa_Sp, 0);
            this.Controls.SetChildIndex(this.lblMa_Vv, 0);
            this.Controls.SetChildIndex(this.txtMa_Hang, 0);
            this.Controls.SetChildIndex(this.txtMa_Kh, 0);
            this.Controls.SetChildIndex(this.txtMa_Sp, 0);
            this.Controls.SetChildIndex(this.txtMa_Vv, 0);
            this.Controls.SetChildIndex(this.lblMa_Hang, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridDetail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Controls.TextControl txtVietnamese;
        private Controls.TextControl txtEnglish;
        private Controls.LabelControl lblEnglish;
        private Controls.LabelControl lblVietnamese;
        private Controls.TextControl txtMa_Vv;
        private Controls.TextControl txtMa_Sp;
        private Controls.TextControl txtMa_Kh;
        private Controls.TextSearch txtMa_Hang;
        private Controls.LabelControl lblMa_Vv;
        private Controls.LabelControl lblMa_Sp;
        private Controls.LabelControl lblMa_Kh;
        private Controls.LabelControl lblMa_Hang;
        private Controls.GridDetail gridDetail;
        private Controls.TextSearch txtMa_Q;
        private Controls.TextControl txtMa_Q_Display;
        private Controls.LabelControl lblMa_Q;
        private Controls.TextControl txtT_TT_Nt;
        private Controls.ChildGridControls.SearchColumn Ma_Hang;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ma_Hang_Display;
        private Controls.ChildGridControls.OptionColumn Ma_Thue;
        private Controls.ChildGridControls.NumericColumn Sl_Xuat;
        private Controls.ChildGridControls.SearchColumn Ma_Kho_Nhap;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ma_Kho_Nhap_Display;
        private Controls.ChildGridControls.SearchColumn Ma_Kho_Xuat;
        private Controls.ChildGridControls.DateColumn Han_Su_Dung;
        private Controls.ChildGridControls.NumericColumn T_Tl;
        private Controls.ChildGridControls.NumericColumn T_Dam;
        private Controls.ChildGridControls.NumericColumn T_Nuoc;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ma_Vach_Display;
        private Controls.ChildGridControls.NumericColumn Sl_Cu_The;
        private Controls.ChildGridControls.NumericColumn Sl_Xuat_Quy_Doi;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ma_Phi;
    }
}
