/*
 * Edits the detail rows that belong to the current master row, keyed by its MA_CT value. OnReset
 * loads those rows into LocalTable and binds them to a read-only grid. Entering a grid row copies
 * that row into the entry controls through ShowDetailRow. OnAdd, OnSave, OnDelete and OnCancel all
 * work on the shared _CurrentDetailRow. OnSave copies the controls back into that row and passes
 * it to DmTsDataAccess, and the grid is enabled only while the controls are read-only.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.Lists
{
    public class FormDmTs0Editor : FormListEditor
    {
        private System.ComponentModel.IContainer components;
        private GridControl grdDetails;
        public TextDate txtNgay_Ps;
        private LabelControl lblNgay_Ps;
        private LabelControl lblSo_Ct_Ps;
        public TextControl txtSo_Ct_Ps;
        private TextControl txtTen_Nx_Ps;
        private TextControl txtMa_Nx_Ps;
        private TextControl txtTk_No_Ps;
        private LabelControl lblTk_No_Ps;
        private TextSearch txtMa_Kh;
        private LabelControl lblMa_Kh;
        private LabelControl lblStt_Nx_Ps;
        private TextControl txtDien_Giai;
        private TextSearch txtMa_Vt;
        private LabelControl lblMa_Vt;
        private LabelControl lblSo_Luong;
        private TextNumeric txtSo_Luong;
        private LabelControl lblThanh_Tien_Nt;
        private TextNumeric txtThanh_Tien;
        private DataGridViewTextBoxColumn Stt_Nx;
        private DataGridViewTextBoxColumn So_Ct;
        private DataGridViewTextBoxColumn Ten_Vt;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn Thanh_Tien;

        /// <summary>
        /// Row whose values the controls show; after OnAdd it is a detached row that OnSave adds to
        /// LocalTable.
        /// </summary>
        DataRow _CurrentDetailRow;

        DmTsDataAccess _DmTsDataAccess = new DmTsDataAccess();

        /// <summary>
        /// Grid row index of _CurrentDetailRow, or -1 when no row has been taken from the grid yet.
        /// </summary>
        int _CurrentDetailRowIndex = -1;

        public FormDmTs0Editor()
        {
            InitializeComponent();
            AddTitleText = EZInstance.GetTextString(1223);
            EditTitleText = EZInstance.GetTextString(1223);
            Stt_Nx.HeaderText = EZInstance.GetTextString(284, true);
            So_Ct.HeaderText = EZInstance.GetTextString(270, true);
            Ten_Vt.HeaderText = EZInstance.GetTextString(345, true);
            Thanh_Tien.HeaderText = EZInstance.GetTextString(1226, true);
            // Only the four designed columns are shown, not one per LocalTable column.
            grdDetails.AutoGenerateColumns = false;

            // Outside bilingual mode the second name box and its label are hidden, and txtMa_Nx_Ps
            // is stretched to the hidden box's right edge. For example, 377 + 187 - 97 gives a
            // width of 467.
            if (EZInstance.Bilingual != 1)
            {
                lblTk_No_Ps.Visible = false;
                txtTen_Nx_Ps.Visible = false;
                txtMa_Nx_Ps.Width = txtTen_Nx_Ps.Left + txtTen_Nx_Ps.Width - txtMa_Nx_Ps.Left;
                txtMa_Nx_Ps.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the form and moves the inherited txtMa_Loai1–3 and lblPhan_Loai down to y 341,
        /// below the grid. It also wires CellEnter, the only path by which a grid selection reaches
        /// the controls.
        /// </summary>
        void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmTs0Editor));
            this.grdDetails = new RALNOBEX.Controls.GridControl();
            this.Stt_Nx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.So_Ct = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ten_Vt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Thanh_Tien = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.txtNgay_Ps = new RALNOBEX.Controls.TextDate();
            this.lblNgay_Ps = new RALNOBEX.Controls.LabelControl();
            this.lblSo_Ct_Ps = new RALNOBEX.Controls.LabelControl();
            this.txtSo_Ct_Ps = new RALNOBEX.Controls.TextControl();
            this.txtTen_Nx_Ps = new RALNOBEX.Controls.TextControl();
            this.txtMa_Nx_Ps = new RALNOBEX.Controls.TextControl();
            this.txtTk_No_Ps = new RALNOBEX.Controls.TextControl();
            this.lblTk_No_Ps = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Kh = new RALNOBEX.Controls.TextSearch();
            this.lblMa_Kh = new RALNOBEX.Controls.LabelControl();
            this.lblStt_Nx_Ps = new RALNOBEX.Controls.LabelControl();
            this.txtDien_Giai = new RALNOBEX.Controls.TextControl();
            this.txtMa_Vt = new RALNOBEX.Controls.TextSearch();
            this.lblMa_Vt = new RALNOBEX.Controls.LabelControl();
            this.txtSo_Luong = new RALNOBEX.Controls.TextNumeric();
            this.lblSo_Luong = new RALNOBEX.Controls.LabelControl();
            this.lblThanh_Tien_Nt = new RALNOBEX.Controls.LabelControl();
            this.txtThanh_Tien = new RALNOBEX.Controls.TextNumeric();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetails)).BeginInit();
            this.SuspendLayout();
            this.txtMa_Loai3.Location = new System.Drawing.Point(379, 341);
            this.txtMa_Loai3.TabIndex = 11;
            this.txtMa_Loai2.Location = new System.Drawing.Point(251, 341);
            this.txtMa_Loai2.TabIndex = 10;
            this.txtMa_Loai1.Location = new System.Drawing.Point(123, 341);
            this.txtMa_Loai1.TabIndex = 9;
            this.lblPhan_Loai.Location = new System.Drawing.Point(12, 344);
            this.TextValidateLastControl.Font = new System.Drawing.Font("Verdana", 8.25F);
            // 
            // grdDetails
            // 
            this.grdDetails.AllowUserToAddRows = false;
            this.grdDetails.AllowUserToDeleteRows = false;
            this.grdDetails.AllowUserToResizeRows = false;
            this.grdDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdDetails.CheckAutoSize = true;
            this.grdDetails.CheckColor = false;
            this.grdDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Stt_Nx,
            this.So_Ct,
            this.Ten_Vt,
            this.Thanh_Tien});
            this.grdDetails.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.grdDetails.IsParentBrowser = false;
            this.grdDetails.Location = new System.Drawing.Point(0, 190);
            this.grdDetails.Name = "grdDetails";
            this.grdDetails.ReadOnly = true;
            this.grdDetails.Size = new System.Drawing.Size(576, 162);
            this.grdDetails.TabIndex = 8;
            this.grdDetails.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetails_CellEnter);
            // 
            // Stt_Nx
            // 
            this.Stt_Nx.DataPropertyName = "Ngay_Ps";
            this.Stt_Nx.HeaderText = "STT nx";
            this.Stt_Nx.Name = "Stt_Nx";
            this.Stt_Nx.ReadOnly = true;
            this.Stt_Nx.Width = 62;
            // 
            // So_Ct
            // 
            this.So_Ct.DataPropertyName = "So_Ct";
            this.So_Ct.HeaderText = "# Ctừ";
            this.So_Ct.Name = "So_Ct";
            this.So_Ct.ReadOnly = true;
            this.So_Ct.Width = 70;
            // 
            // Ten_Vt
            // 
            this.Ten_Vt.DataPropertyName = "Ten_Vt";
            this.Ten_Vt.HeaderText = "Tên vật tư/hàng hóa";
            this.Ten_Vt.Name = "Ten_Vt";
            this.Ten_Vt.ReadOnly = true;
            this.Ten_Vt.Width = 301;
            // 
            // Thanh_Tien
            // 
            this.Thanh_Tien.DataPropertyName = "Thanh_Tien";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Thanh_Tien.DefaultCellStyle = dataGridViewCellStyle1;
            this.Thanh_Tien.HeaderText = "Thành Tiền";
            this.Thanh_Tien.Name = "Thanh_Tien";
            this.Thanh_Tien.ReadOnly = true;
            this.Thanh_Tien.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Thanh_Tien.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            // 
            // txtNgay_Ps
            // 
            this.txtNgay_Ps.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtNgay_Ps.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtNgay_Ps.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgay_Ps.Location = new System.Drawing.Point(97, 35);
            this.txtNgay_Ps.Mask = "00/00/0000";
            this.txtNgay_Ps.Name = "txtNgay_Ps";
            this.txtNgay_Ps.OldValue = null;
            this.txtNgay_Ps.Size = new System.Drawing.Size(79, 20);
            this.txtNgay_Ps.TabIndex = 0;
            this.txtNgay_Ps.Value = resources.GetObject("txtNgay_Ps.Value");
            // 
            // lblNgay_Ps
            // 
            this.lblNgay_Ps.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblNgay_Ps.Location = new System.Drawing.Point(248, 31);
            this.lblNgay_Ps.Name = "lblNgay_Ps";
            this.lblNgay_Ps.Size = new System.Drawing.Size(67, 28);
            this.lblNgay_Ps.TabIndex = 41;
            this.lblNgay_Ps.Text = "Số CT";
            this.lblNgay_Ps.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNgay_Ps.TextStringID = 421;
            // 
            // lblSo_Ct_Ps
            // 
            this.lblSo_Ct_Ps.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblSo_Ct_Ps.Location = new System.Drawing.Point(12, 31);
            this.lblSo_Ct_Ps.Name = "lblSo_Ct_Ps";
            this.lblSo_Ct_Ps.Size = new System.Drawing.Size(80, 28);
            this.lblSo_Ct_Ps.TabIndex = 42;
            this.lblSo_Ct_Ps.Text = "Ngày Ct";
            this.lblSo_Ct_Ps.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSo_Ct_Ps.TextStringID = 1224;
            // 
            // txtSo_Ct_Ps
            // 
            this.txtSo_Ct_Ps.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSo_Ct_Ps.CheckTextSearched = false;
            this.txtSo_Ct_Ps.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtSo_Ct_Ps.Location = new System.Drawing.Point(321, 35);
            this.txtSo_Ct_Ps.Name = "txtSo_Ct_Ps";
            this.txtSo_Ct_Ps.OldValue = null;
            this.txtSo_Ct_Ps.ReadOnly = true;
            this.txtSo_Ct_Ps.Size = new System.Drawing.Size(90, 20);
            this.txtSo_Ct_Ps.TabIndex = 1;
            this.txtSo_Ct_Ps.UserTextLength = EZInstance.TextControlLength.None;
            this.txtSo_Ct_Ps.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtSo_Ct_Ps.Value = resources.GetObject("txtSo_Ct_Ps.Value");
            // 
            // txtTen_Nx_Ps
            // 
            this.txtTen_Nx_Ps.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Nx_Ps.CheckTextSearched = false;
            this.txtTen_Nx_Ps.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtTen_Nx_Ps.Location = new System.Drawing.Point(377, 163);
            this.txtTen_Nx_Ps.Name = "txtTen_Nx_Ps";
            this.txtTen_Nx_Ps.OldValue = null;
            this.txtTen_Nx_Ps.ReadOnly = true;
            this.txtTen_Nx_Ps.Size = new System.Drawing.Size(187, 20);
            this.txtTen_Nx_Ps.TabIndex = 7;
            this.txtTen_Nx_Ps.UserTextLength = EZInstance.TextControlLength.None;
            this.txtTen_Nx_Ps.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtTen_Nx_Ps.Value = resources.GetObject("txtTen_Nx_Ps.Value");
            // 
            // txtMa_Nx_Ps
            // 
            this.txtMa_Nx_Ps.CheckTextSearched = false;
            this.txtMa_Nx_Ps.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtMa_Nx_Ps.Location = new System.Drawing.Point(97, 163);
            this.txtMa_Nx_Ps.Name = "txtMa_Nx_Ps";
            this.txtMa_Nx_Ps.OldValue = null;
            this.txtMa_Nx_Ps.ReadOnly = true;
            this.txtMa_Nx_Ps.Size = new System.Drawing.Size(187, 20);
            this.txtMa_Nx_Ps.TabIndex = 6;
            this.txtMa_Nx_Ps.UserTextLength = EZInstance.TextControlLength.None;
            this.txtMa_Nx_Ps.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtMa_Nx_Ps.Value = resources.GetObject("txtMa_Nx_Ps.Value");
            // 
            // txtTk_No_Ps
            // 
            this.txtTk_No_Ps.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTk_No_Ps.BackColor = System.Drawing.SystemColors.Control;
            this.txtTk_No_Ps.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTk_No_Ps.CheckTextSearched = false;
            this.txtTk_No_Ps.Enabled = false;
            this.txtTk_No_Ps.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtTk_No_Ps.ForeColor = System.Drawing.Color.Blue;
            this.txtTk_No_Ps.Location = new System.Drawing.Point(203, 102);
            this.txtTk_No_Ps.Name = "txtTk_No_Ps";
            this.txtTk_No_Ps.OldValue = null;
            this.txtTk_No_Ps.Size = new System.Drawing.Size(361, 13);
            this.txtTk_No_Ps.TabIndex = 107;
            this.txtTk_No_Ps.UserTextLength = EZInstance.TextControlLength.None;
            this.txtTk_No_Ps.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtTk_No_Ps.Value = resources.GetObject("txtTk_No_Ps.Value");
            // 
            // lblTk_No_Ps
            // 
            this.lblTk_No_Ps.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTk_No_Ps.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblTk_No_Ps.Location = new System.Drawing.Point(300, 159);
            this.lblTk_No_Ps.Name = "lblTk_No_Ps";
            this.lblTk_No_Ps.Size = new System.Drawing.Size(71, 28);
            this.lblTk_No_Ps.TabIndex = 105;
            this.lblTk_No_Ps.Text = "Tên hàng";
            this.lblTk_No_Ps.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTk_No_Ps.TextStringID = 286;
            // 
            // txtMa_Kh
            // 
            this.txtMa_Kh.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Kh.CheckTextSearched = false;
            this.txtMa_Kh.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Kh.FieldDisplay = "Mo_Ta";
            this.txtMa_Kh.FieldName = "";
            this.txtMa_Kh.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtMa_Kh.Location = new System.Drawing.Point(97, 99);
            this.txtMa_Kh.MaxLength = 32;
            this.txtMa_Kh.Name = "txtMa_Kh";
            this.txtMa_Kh.OldValue = null;
            this.txtMa_Kh.ReadOnly = true;
            this.txtMa_Kh.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Kh.TabIndex = 3;
            this.txtMa_Kh.TableName = "OBJECT";
            this.txtMa_Kh.TextDisplay = this.txtTk_No_Ps;
            this.txtMa_Kh.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Kh.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Kh.Value = resources.GetObject("txtMa_Kh.Value");
            // 
            // lblMa_Kh
            // 
            this.lblMa_Kh.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblMa_Kh.Location = new System.Drawing.Point(12, 159);
            this.lblMa_Kh.Name = "lblMa_Kh";
            this.lblMa_Kh.Size = new System.Drawing.Size(80, 28);
            this.lblMa_Kh.TabIndex = 106;
            this.lblMa_Kh.Text = "Mã hàng";
            this.lblMa_Kh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Kh.TextStringID = 285;
            // 
            // lblStt_Nx_Ps
            // 
            this.lblStt_Nx_Ps.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblStt_Nx_Ps.Location = new System.Drawing.Point(12, 95);
            this.lblStt_Nx_Ps.Name = "lblStt_Nx_Ps";
            this.lblStt_Nx_Ps.Size = new System.Drawing.Size(80, 28);
            this.lblStt_Nx_Ps.TabIndex = 104;
            this.lblStt_Nx_Ps.Text = "Tài khoản";
            this.lblStt_Nx_Ps.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblStt_Nx_Ps.TextStringID = 1131;
            // 
            // txtDien_Giai
            // 
            this.txtDien_Giai.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDien_Giai.BackColor = System.Drawing.SystemColors.Control;
            this.txtDien_Giai.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDien_Giai.CheckTextSearched = false;
            this.txtDien_Giai.Enabled = false;
            this.txtDien_Giai.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtDien_Giai.ForeColor = System.Drawing.Color.Blue;
            this.txtDien_Giai.Location = new System.Drawing.Point(203, 70);
            this.txtDien_Giai.Name = "txtDien_Giai";
            this.txtDien_Giai.OldValue = null;
            this.txtDien_Giai.Size = new System.Drawing.Size(361, 13);
            this.txtDien_Giai.TabIndex = 103;
            this.txtDien_Giai.UserTextLength = EZInstance.TextControlLength.None;
            this.txtDien_Giai.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtDien_Giai.Value = resources.GetObject("txtDien_Giai.Value");
            // 
            // txtMa_Vt
            // 
            this.txtMa_Vt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Vt.CheckTextSearched = false;
            this.txtMa_Vt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Vt.FieldDisplay = "Dien_Giai";
            this.txtMa_Vt.FieldName = "";
            this.txtMa_Vt.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtMa_Vt.Location = new System.Drawing.Point(97, 67);
            this.txtMa_Vt.MaxLength = 32;
            this.txtMa_Vt.Name = "txtMa_Vt";
            this.txtMa_Vt.OldValue = null;
            this.txtMa_Vt.ReadOnly = true;
            this.txtMa_Vt.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Vt.TabIndex = 2;
            this.txtMa_Vt.TableName = "PERIOD";
            this.txtMa_Vt.TextDisplay = this.txtDien_Giai;
            this.txtMa_Vt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Vt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Vt.Value = resources.GetObject("txtMa_Vt.Value");
            // 
            // lblMa_Vt
            // 
            this.lblMa_Vt.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblMa_Vt.Location = new System.Drawing.Point(12, 63);
            this.lblMa_Vt.Name = "lblMa_Vt";
            this.lblMa_Vt.Size = new System.Drawing.Size(80, 28);
            this.lblMa_Vt.TabIndex = 102;
            this.lblMa_Vt.Text = "Tài khoản có";
            this.lblMa_Vt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Vt.TextStringID = 1225;
            // 
            // txtSo_Luong
            // 
            this.txtSo_Luong.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtSo_Luong.Location = new System.Drawing.Point(97, 131);
            this.txtSo_Luong.Name = "txtSo_Luong";
            this.txtSo_Luong.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSo_Luong.OldValue = null;
            this.txtSo_Luong.ReadOnly = true;
            this.txtSo_Luong.Size = new System.Drawing.Size(100, 20);
            this.txtSo_Luong.TabIndex = 4;
            this.txtSo_Luong.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSo_Luong.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.txtSo_Luong.Value = resources.GetObject("txtSo_Luong.Value");
            // 
            // lblSo_Luong
            // 
            this.lblSo_Luong.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblSo_Luong.Location = new System.Drawing.Point(12, 127);
            this.lblSo_Luong.Name = "lblSo_Luong";
            this.lblSo_Luong.Size = new System.Drawing.Size(80, 28);
            this.lblSo_Luong.TabIndex = 106;
            this.lblSo_Luong.Text = "Thành Tiền";
            this.lblSo_Luong.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSo_Luong.TextStringID = 1226;
            // 
            // lblThanh_Tien_Nt
            // 
            this.lblThanh_Tien_Nt.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblThanh_Tien_Nt.Location = new System.Drawing.Point(218, 128);
            this.lblThanh_Tien_Nt.Name = "lblThanh_Tien_Nt";
            this.lblThanh_Tien_Nt.Size = new System.Drawing.Size(97, 28);
            this.lblThanh_Tien_Nt.TabIndex = 106;
            this.lblThanh_Tien_Nt.Text = "Đơn Gía";
            this.lblThanh_Tien_Nt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblThanh_Tien_Nt.TextStringID = 1227;
            // 
            // txtThanh_Tien
            // 
            this.txtThanh_Tien.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtThanh_Tien.Location = new System.Drawing.Point(321, 131);
            this.txtThanh_Tien.Name = "txtThanh_Tien";
            this.txtThanh_Tien.NumericScaleOnFocus = 0;
            this.txtThanh_Tien.NumericScaleOnLostFocus = 0;
            this.txtThanh_Tien.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtThanh_Tien.OldValue = null;
            this.txtThanh_Tien.ReadOnly = true;
            this.txtThanh_Tien.Size = new System.Drawing.Size(90, 20);
            this.txtThanh_Tien.TabIndex = 5;
            this.txtThanh_Tien.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtThanh_Tien.UserTextNumericFormat = EZInstance.TextNumericFormat.None;
            this.txtThanh_Tien.Value = resources.GetObject("txtThanh_Tien.Value");
            // 
            // FormDtoEditor
            // 
            this.AddTitleText = "Thêm mới không giá";
            this.ClientSize = new System.Drawing.Size(576, 375);
            this.Controls.Add(this.lblTk_No_Ps);
            this.Controls.Add(this.lblThanh_Tien_Nt);
            this.Controls.Add(this.txtThanh_Tien);
            this.Controls.Add(this.txtSo_Luong);
            this.Controls.Add(this.txtTk_No_Ps);
            this.Controls.Add(this.txtTen_Nx_Ps);
            this.Controls.Add(this.txtMa_Nx_Ps);
            this.Controls.Add(this.txtMa_Kh);
            this.Controls.Add(this.lblSo_Luong);
            this.Controls.Add(this.lblMa_Kh);
            this.Controls.Add(this.lblStt_Nx_Ps);
            this.Controls.Add(this.lblMa_Vt);
            this.Controls.Add(this.lblNgay_Ps);
            this.Controls.Add(this.txtMa_Vt);
            this.Controls.Add(this.lblSo_Ct_Ps);
            this.Controls.Add(this.txtNgay_Ps);
            this.Controls.Add(this.grdDetails);
            this.Controls.Add(this.txtDien_Giai);
            this.Controls.Add(this.txtSo_Ct_Ps);
            this.EditTitleText = "Thêm mới không giá";
            this.Name = "FormDtoEditor";
            this.ShowDeleteButton = true;
            this.ShowEditButton = true;
            this.ShowFreeFields = false;
            this.Text = "Thêm mới không giá";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.txtSo_Ct_Ps, 0);
            this.Controls.SetChildIndex(this.txtDien_Giai, 0);
            this.Controls.SetChildIndex(this.grdDetails, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ps, 0);
            this.Controls.SetChildIndex(this.lblSo_Ct_Ps, 0);
            this.Controls.SetChildIndex(this.txtMa_Vt, 0);
            this.Controls.SetChildIndex(this.lblNgay_Ps, 0);
            this.Controls.SetChildIndex(this.lblMa_Vt, 0);
            this.Controls.SetChildIndex(this.lblStt_Nx_Ps, 0);
            this.Controls.SetChildIndex(this.lblMa_Kh, 0);
            this.Controls.SetChildIndex(this.lblSo_Luong, 0);
            this.Controls.SetChildIndex(this.txtMa_Kh, 0);
            this.Controls.SetChildIndex(this.txtMa_Nx_Ps, 0);
            this.Controls.SetChildIndex(this.txtTen_Nx_Ps, 0);
            this.Controls.SetChildIndex(this.txtTk_No_Ps, 0);
            this.Controls.SetChildIndex(this.txtSo_Luong, 0);
            this.Controls.SetChildIndex(this.txtThanh_Tien, 0);
            this.Controls.SetChildIndex(this.lblThanh_Tien_Nt, 0);
            this.Controls.SetChildIndex(this.lblTk_No_Ps, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetails)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        void grdDetails_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // CellEnter fires for every cell, so the index check reloads the controls only when
            // the row changes, not when moving across a row.
            if ((grdDetails.Rows.Count > 0) && (_CurrentDetailRowIndex != e.RowIndex)
                && (grdDetails.CurrentRow != null) && (grdDetails.CurrentRow.DataBoundItem != null))
            {
                _CurrentDetailRowIndex = e.RowIndex;
                _CurrentDetailRow = ((DataRowView)grdDetails.CurrentRow.DataBoundItem).Row;

                ShowDetailRow();
            }
        }

        protected override void OnReset()
        {
            // Resetting the index before rebinding stops the first CellEnter on row 0 from being
            // skipped as "same row".
            LocalTable = _DmTsDataAccess.GetDetailTable0(LocalCurrentRow["MA_CT"]);
            _CurrentDetailRowIndex = -1;
            grdDetails.DataSource = new BindingSource(LocalTable, LocalTable.TableName);
            base.OnReset();
        }

        /// <summary>
        /// Columns map to controls as the code writes them, e.g. Thanh_Tien goes to txtSo_Luong,
        /// GIA to txtThanh_Tien and Tk_No to txtTen_Nx_Ps. OnSave uses the same pairs in reverse,
        /// so a change here must be mirrored there.
        /// </summary>
        private void ShowDetailRow()
        {
            if (_CurrentDetailRow != null)
            {
                this.txtNgay_Ps.Value = _CurrentDetailRow["Ngay_Ps"];
                this.txtSo_Ct_Ps.Value = _CurrentDetailRow["So_Ct"];
                this.txtMa_Vt.Value = _CurrentDetailRow["Ma_Vt"];
                this.txtDien_Giai.Value = _CurrentDetailRow["Dien_Giai"];
                this.txtMa_Kh.Value = _CurrentDetailRow["Ma_Nx"];
                this.txtTk_No_Ps.Value = _CurrentDetailRow["Mo_Ta"];
                this.txtSo_Luong.Value = _CurrentDetailRow["Thanh_Tien"];
                this.txtThanh_Tien.Value = _CurrentDetailRow["GIA"];
                this.txtMa_Nx_Ps.Value = _CurrentDetailRow["Ten_Vt"];
                this.txtTen_Nx_Ps.Value = _CurrentDetailRow["Tk_No"];
            }
            else
            {   this.txtNgay_Ps.Value = DBNull.Value;
                this.txtSo_Ct_Ps.Value = DBNull.Value;
                this.txtMa_Vt.Value = DBNull.Value;
                this.txtDien_Giai.Value = DBNull.Value;
                this.txtMa_Kh.Value = DBNull.Value;
                this.txtTk_No_Ps.Value = DBNull.Value;
                this.txtSo_Luong.Value = DBNull.Value;
                this.txtThanh_Tien.Value = DBNull.Value;
                this.txtMa_Nx_Ps.Value = DBNull.Value;
                this.txtTen_Nx_Ps.Value = DBNull.Value;
            }
        }

        /// <summary>
        /// Passing true locks the inputs and enables the grid; false does the reverse, so the
        /// selection cannot change mid-edit. txtDien_Giai and txtTk_No_Ps are not touched because
        /// they are display targets of the two search boxes.
        /// </summary>
        protected override void OnResetStatus(bool pb_Status)
        {
            this.txtNgay_Ps.ReadOnly = pb_Status;
            this.txtSo_Ct_Ps.ReadOnly = pb_Status;
            this.txtMa_Vt.ReadOnly = pb_Status;
            this.txtMa_Kh.ReadOnly = pb_Status;
            this.txtSo_Luong.ReadOnly = pb_Status;
            this.txtThanh_Tien.ReadOnly = pb_Status;
            this.txtMa_Nx_Ps.ReadOnly = pb_Status;
            this.txtTen_Nx_Ps.ReadOnly = pb_Status;

            this.grdDetails.Enabled = pb_Status;

            base.OnResetStatus(pb_Status);
        }

        protected override void OnAdd()
        {
            base.OnAdd();
            // NewRow gives a detached row, so it is not in the grid until OnSave adds it.
            _CurrentDetailRow = LocalTable.NewRow();
            _CurrentDetailRow["STT_REC"] = NorvaVel.NorvaVel.Cong_So_Tt(EZInstance.Subsidiary);
            _CurrentDetailRow["Ngay_Ps"] = DateTime.Today;
            this.txtNgay_Ps.Value = DateTime.Today;
            this.txtNgay_Ps.Focus();
        }

        protected override void OnEdit()
        {
            base.OnEdit();
            this.txtNgay_Ps.Focus();
        }

        public override bool OnSave()
        {
            // Kiểm tra xem có nhập thiếu dữ liệu hay không?
            if ((_CurrentDetailRow == null) || (_CurrentDetailRow.RowState == DataRowState.Deleted)
                || ((_CurrentDetailRow.RowState == DataRowState.Detached) && (!NewChecked)))
            {
                return true;
            }

            // Each check shows its message and returns false before anything is copied, so a
            // failed save leaves _CurrentDetailRow unchanged.
            if (this.txtNgay_Ps.Value.Equals(DBNull.Value))
            {
                MessageBox.Show(EZInstance.GetTextString(135), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // This cast relies on the DBNull check above, leaving a DateTime here.
            if ((DateTime)this.txtNgay_Ps.Value < EZInstance.OpeningDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(136) + " "
                    + EZInstance.OpeningDateOfEnterprise.ToShortDateString()
                    + " " + EZInstance.GetTextString(272, true), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (this.txtMa_Vt.Value.Equals(DBNull.Value))
            {
                MessageBox.Show(EZInstance.GetTextString(137), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }


            if (this.txtMa_Kh.Value.Equals(DBNull.Value))
            {
                MessageBox.Show(EZInstance.GetTextString(117), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (this.txtSo_Luong.NumericValue == 0)
            {
                MessageBox.Show(EZInstance.GetTextString(138), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (this.txtThanh_Tien.NumericValue == 0)
            {
                MessageBox.Show(EZInstance.GetTextString(139), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // This covers rows that reach the save without an STT_REC; a DBNull value's ToString
            // is empty.
            if (String.IsNullOrEmpty(_CurrentDetailRow["STT_REC"].ToString()))
            {
                _CurrentDetailRow["STT_REC"] = NorvaVel.NorvaVel.Cong_So_Tt(EZInstance.Subsidiary);
            }

            if (_CurrentDetailRow != null)
            {
                _CurrentDetailRow["Ngay_Ps"] = this.txtNgay_Ps.Value;
                _CurrentDetailRow["So_Ct"] = this.txtSo_Ct_Ps.Value;
                _CurrentDetailRow["Ma_Vt"] = this.txtMa_Vt.Value;
                _CurrentDetailRow["Dien_Giai"] = this.txtDien_Giai.Value;
                _CurrentDetailRow["Ma_Nx"] = this.txtMa_Kh.Value;
                _CurrentDetailRow["Mo_Ta"] = this.txtTk_No_Ps.Value;
                _CurrentDetailRow["Thanh_Tien"] = this.txtSo_Luong.Value;
                _CurrentDetailRow["GIA"] = this.txtThanh_Tien.Value;
                _CurrentDetailRow["Ten_Vt"] = this.txtMa_Nx_Ps.Value;
                _CurrentDetailRow["Tk_No"] = this.txtTen_Nx_Ps.Value;
            }

            // A new row is added to LocalTable once, then the binding position is moved to it by
            // its STT_REC so the grid selects it.
            if (NewChecked && _CurrentDetailRow.RowState != DataRowState.Added)
            {
                LocalTable.Rows.Add(_CurrentDetailRow);

                BindingSource s = grdDetails.DataSource as BindingSource;
                s.Position = s.Find("STT_REC", _CurrentDetailRow["STT_REC"]);
            }

            // The row is saved under the master row's MA_CT after the local table is updated and
            // before the base save runs.
            _DmTsDataAccess.SaveDetailRow0(LocalCurrentRow["MA_CT"], _CurrentDetailRow);

            return base.OnSave();
        }

        protected override void OnDelete()
        {
            // Detached rows (a new, unsaved row) return here with no prompt, as do deleted or
            // missing rows.
            if ((_CurrentDetailRow == null) || (_CurrentDetailRow.RowState == DataRowState.Deleted)
                || ((_CurrentDetailRow.RowState == DataRowState.Detached)))
            {
                return;
            }

            if (MessageBox.Show(EZInstance.DeleMessage, EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            // Clearing the index first means the next CellEnter after removal is not skipped as
            // the same row.
            _CurrentDetailRowIndex = -1;

            // The stored row is deleted first; Rows.Remove then drops it from LocalTable outright
            // rather than marking it Deleted.
            _DmTsDataAccess.DeleteDetailRow0(LocalCurrentRow["MA_CT"], _CurrentDetailRow["STT_REC"]);

            LocalTable.Rows.Remove(_CurrentDetailRow);
            // The controls then show whichever row the grid has moved to, or are cleared when none
            // is left.
            if ((grdDetails.Rows.Count > 0) && (grdDetails.CurrentRow != null) && (grdDetails.CurrentRow.DataBoundItem != null))
            {
                _CurrentDetailRowIndex = grdDetails.CurrentCell.RowIndex;
                _CurrentDetailRow = ((DataRowView)grdDetails.CurrentRow.DataBoundItem).Row;

                ShowDetailRow();
            }
            else
            {
                _CurrentDetailRow = null;
                ShowDetailRow();
            }
        }

        protected override void OnCancel()
        {
            // Unsaved edits in the controls are replaced by the grid's current row. With an empty
            // grid, _CurrentDetailRow is left as it was, e.g. the detached row from OnAdd.
            if ((grdDetails.Rows.Count > 0) && (grdDetails.CurrentRow != null) && (grdDetails.CurrentRow.DataBoundItem != null))
            {
                _CurrentDetailRowIndex = grdDetails.CurrentCell.RowIndex;
                _CurrentDetailRow = ((DataRowView)grdDetails.CurrentRow.DataBoundItem).Row;

                ShowDetailRow();
            }

            base.OnCancel();
        }
    }
}
