/*
 * A read-only viewer form that shows one history record: header fields at the top and a detail
 * grid below. The constructor builds the controls and then replaces the grid headers with
 * localized text. ApplyColumnLayout uses EZInvoiceParameters to hide field rows, grid columns and
 * the second description box, and shifts the remaining controls up to close the gaps. OnResize
 * splits the description row between two boxes when the form is bilingual. LoadHistory fills the
 * header controls from LocalMasterRow after base.LoadHistory runs.
 */
using RALNOBEX.Controls;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace RALNOBEX.Invoices
{
    public class FormCTYCMViewer : FormHistoryViewer
    {
        IContainer components;
        public TextDate txtNgay_YC;
        private LabelControl label3;
        private TextControl txtMa_NX;
        private TextControl txtDien_giai;
        private TextControl txtTen_KH;
        private TextControl txtTen_Hang;
        private TextControl txtTen_KM;
        private LabelControl label9;
        private TextSearch txtMa_KH;
        private LabelControl lblDienGiai;
        private LabelControl label19;
        private TextSearch txtMa_Hang;
        private LabelControl lblHang_mua;
        private TextSearch txtMa_KM;
        private LabelControl lblKhoan_muc_phi;
        private LabelControl label2;
        private TextSearch txtMa_BP;
        private TextControl lblTen_BP;
        private LabelControl label17;
        private TextControl txtTen_vv;
        private GridControl gridControl;
        private DataGridViewTextBoxColumn columnMa_NV;
        private DataGridViewTextBoxColumn columnTen_nv;
        private DataGridViewTextBoxColumn columnMa_BP;
        private DataGridViewTextBoxColumn columnTen_bp;
        private DataGridViewTextBoxColumn columnMa_vv;
        private DataGridViewTextBoxColumn columnTen_vv;
        private Controls.ChildGridControls.NumericColumn columnThanh_tien_cp;

        public FormCTYCMViewer()
        {
            // InitializeComponent must run first because it creates the columns whose HeaderText
            // is set below. The first three headers join two strings with "\n", which fits the
            // 46-pixel header height set on the grid.
            InitializeComponent();

            columnMa_NV.HeaderText = EZInstance.GetTextString(340, false) + "\n" + EZInstance.GetTextString(644, true);
            columnTen_nv.HeaderText = EZInstance.GetTextString(340, false) + "\n" + EZInstance.GetTextString(1184, true);
            columnMa_BP.HeaderText = EZInstance.GetTextString(340, false) + "\n" + EZInstance.GetTextString(334, true);
            columnTen_bp.HeaderText = EZInstance.GetTextString(323, true);
            columnMa_vv.HeaderText = EZInstance.GetTextString(324, true);
            columnTen_vv.HeaderText = EZInstance.GetTextString(330, true);
            columnThanh_tien_cp.HeaderText = EZInstance.GetTextString(335, true);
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
        /// Each TextSearch is linked to a TextControl through TextDisplay. The grid columns are
        /// added in a fixed order, and ApplyColumnLayout hides columns by index, so reordering them
        /// changes which columns get hidden.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormCTYCMViewer));
            DataGridViewCellStyle dataGridViewCellStyle79 = new DataGridViewCellStyle();
            this.txtNgay_YC = new RALNOBEX.Controls.TextDate();
            this.label3 = new RALNOBEX.Controls.LabelControl();
            this.txtMa_NX = new RALNOBEX.Controls.TextControl();
            this.txtDien_giai = new RALNOBEX.Controls.TextControl();
            this.txtTen_KH = new RALNOBEX.Controls.TextControl();
            this.txtTen_Hang = new RALNOBEX.Controls.TextControl();
            this.txtTen_KM = new RALNOBEX.Controls.TextControl();
            this.label9 = new RALNOBEX.Controls.LabelControl();
            this.txtMa_KH = new RALNOBEX.Controls.TextSearch();
            this.lblDienGiai = new RALNOBEX.Controls.LabelControl();
            this.label19 = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Hang = new RALNOBEX.Controls.TextSearch();
            this.lblHang_mua = new RALNOBEX.Controls.LabelControl();
            this.txtMa_KM = new RALNOBEX.Controls.TextSearch();
            this.lblKhoan_muc_phi = new RALNOBEX.Controls.LabelControl();
            this.label2 = new RALNOBEX.Controls.LabelControl();
            this.txtMa_BP = new RALNOBEX.Controls.TextSearch();
            this.lblTen_BP = new RALNOBEX.Controls.TextControl();
            this.label17 = new RALNOBEX.Controls.LabelControl();
            this.txtTen_vv = new RALNOBEX.Controls.TextControl();
            this.gridControl = new RALNOBEX.Controls.GridControl();
            this.columnMa_NV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnTen_nv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnMa_BP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnTen_bp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnMa_vv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnTen_vv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnThanh_tien_cp = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            this.SuspendLayout();
            this.txtMa_Loai3.TabIndex = 14;
            this.txtMa_Loai2.TabIndex = 13;
            this.txtMa_Loai1.TabIndex = 12;
            this.txtNgay_Ct.TabIndex = 1;
            this.txtNgay_Ps.TabIndex = 0;
            this.txtSo_Ct.TabIndex = 2;
            // 
            // txtNgay_YC
            // 
            this.txtNgay_YC.Enabled = false;
            this.txtNgay_YC.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtNgay_YC.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgay_YC.Location = new System.Drawing.Point(445, 50);
            this.txtNgay_YC.Mask = "00/00/0000";
            this.txtNgay_YC.Name = "txtNgay_YC";
            this.txtNgay_YC.OldValue = null;
            this.txtNgay_YC.Size = new System.Drawing.Size(79, 20);
            this.txtNgay_YC.TabIndex = 3;
            this.txtNgay_YC.Value = resources.GetObject("txtNgay_YC.Value");
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label3.Location = new System.Drawing.Point(359, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 28);
            this.label3.TabIndex = 11;
            this.label3.Text = "Ngày YC";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label3.TextStringID = 518;
            // 
            // txtMa_NX
            // 
            this.txtMa_NX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMa_NX.CheckTextSearched = false;
            this.txtMa_NX.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_NX.Location = new System.Drawing.Point(594, 210);
            this.txtMa_NX.MaxLength = 254;
            this.txtMa_NX.Name = "txtMa_NX";
            this.txtMa_NX.OldValue = null;
            this.txtMa_NX.ReadOnly = true;
            this.txtMa_NX.Size = new System.Drawing.Size(400, 20);
            this.txtMa_NX.TabIndex = 9;
            this.txtMa_NX.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.txtMa_NX.Value = resources.GetObject("txtMa_NX.Value");
            // 
            // txtDien_giai
            // 
            this.txtDien_giai.CheckTextSearched = false;
            this.txtDien_giai.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtDien_giai.Location = new System.Drawing.Point(99, 210);
            this.txtDien_giai.MaxLength = 254;
            this.txtDien_giai.Name = "txtDien_giai";
            this.txtDien_giai.OldValue = null;
            this.txtDien_giai.ReadOnly = true;
            this.txtDien_giai.Size = new System.Drawing.Size(400, 20);
            this.txtDien_giai.TabIndex = 8;
            this.txtDien_giai.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.txtDien_giai.Value = resources.GetObject("txtDien_giai.Value");
            // 
            // txtTen_KH
            // 
            this.txtTen_KH.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_KH.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_KH.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_KH.CheckTextSearched = false;
            this.txtTen_KH.Enabled = false;
            this.txtTen_KH.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTen_KH.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_KH.Location = new System.Drawing.Point(223, 85);
            this.txtTen_KH.Name = "txtTen_KH";
            this.txtTen_KH.OldValue = null;
            this.txtTen_KH.Size = new System.Drawing.Size(771, 13);
            this.txtTen_KH.TabIndex = 85;
            this.txtTen_KH.Value = resources.GetObject("txtTen_KH.Value");
            // 
            // txtTen_Hang
            // 
            this.txtTen_Hang.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Hang.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Hang.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Hang.CheckTextSearched = false;
            this.txtTen_Hang.Enabled = false;
            this.txtTen_Hang.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTen_Hang.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Hang.Location = new System.Drawing.Point(223, 181);
            this.txtTen_Hang.Name = "txtTen_Hang";
            this.txtTen_Hang.OldValue = null;
            this.txtTen_Hang.Size = new System.Drawing.Size(771, 13);
            this.txtTen_Hang.TabIndex = 86;
            this.txtTen_Hang.Value = resources.GetObject("txtTen_Hang.Value");
            // 
            // txtTen_KM
            // 
            this.txtTen_KM.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_KM.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_KM.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_KM.CheckTextSearched = false;
            this.txtTen_KM.Enabled = false;
            this.txtTen_KM.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTen_KM.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_KM.Location = new System.Drawing.Point(223, 149);
            this.txtTen_KM.Name = "txtTen_KM";
            this.txtTen_KM.OldValue = null;
            this.txtTen_KM.Size = new System.Drawing.Size(771, 13);
            this.txtTen_KM.TabIndex = 87;
            this.txtTen_KM.Value = resources.GetObject("txtTen_KM.Value");
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label9.Location = new System.Drawing.Point(508, 206);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(80, 28);
            this.label9.TabIndex = 80;
            this.label9.Text = "Nước XXTT";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label9.TextStringID = 286;
            // 
            // txtMa_KH
            // 
            this.txtMa_KH.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_KH.CheckTextSearched = false;
            this.txtMa_KH.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_KH.FieldDisplay = "Hinh_thuc_xk";
            this.txtMa_KH.FieldName = "";
            this.txtMa_KH.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_KH.Location = new System.Drawing.Point(99, 82);
            this.txtMa_KH.MaxLength = 32;
            this.txtMa_KH.Name = "txtMa_KH";
            this.txtMa_KH.OldValue = null;
            this.txtMa_KH.ReadOnly = true;
            this.txtMa_KH.Size = new System.Drawing.Size(118, 20);
            this.txtMa_KH.TabIndex = 4;
            this.txtMa_KH.TableName = "b65000_C_V6";
            this.txtMa_KH.TextDisplay = this.txtTen_KH;
            this.txtMa_KH.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_KH.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_KH.Value = resources.GetObject("txtMa_KH.Value");
            // 
            // lblDienGiai
            // 
            this.lblDienGiai.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblDienGiai.Location = new System.Drawing.Point(12, 206);
            this.lblDienGiai.Name = "lblDienGiai";
            this.lblDienGiai.Size = new System.Drawing.Size(80, 28);
            this.lblDienGiai.TabIndex = 81;
            this.lblDienGiai.Text = "Diễn giải";
            this.lblDienGiai.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDienGiai.TextStringID = 285;
            // 
            // label19
            // 
            this.label19.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label19.Location = new System.Drawing.Point(12, 78);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(80, 28);
            this.label19.TabIndex = 84;
            this.label19.Text = "Mã KH";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label19.TextStringID = 508;
            // 
            // txtMa_Hang
            // 
            this.txtMa_Hang.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Hang.CheckTextSearched = false;
            this.txtMa_Hang.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Hang.EmptyIsValid = true;
            this.txtMa_Hang.FieldDisplay = "Hinh_thuc_xk";
            this.txtMa_Hang.FieldName = "";
            this.txtMa_Hang.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_Hang.FoundIsValid = true;
            this.txtMa_Hang.Location = new System.Drawing.Point(99, 178);
            this.txtMa_Hang.MaxLength = 32;
            this.txtMa_Hang.Name = "txtMa_Hang";
            this.txtMa_Hang.OldValue = null;
            this.txtMa_Hang.ReadOnly = true;
            this.txtMa_Hang.Size = new System.Drawing.Size(118, 20);
            this.txtMa_Hang.TabIndex = 7;
            this.txtMa_Hang.TableName = "HOANTAT_C_MUAHANG";
            this.txtMa_Hang.TextDisplay = this.txtTen_Hang;
            this.txtMa_Hang.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Hang.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Hang.Value = resources.GetObject("txtMa_Hang.Value");
            // 
            // lblHang_mua
            // 
            this.lblHang_mua.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblHang_mua.Location = new System.Drawing.Point(12, 174);
            this.lblHang_mua.Name = "lblHang_mua";
            this.lblHang_mua.Size = new System.Drawing.Size(80, 28);
            this.lblHang_mua.TabIndex = 82;
            this.lblHang_mua.Text = "Hàng mua";
            this.lblHang_mua.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHang_mua.TextStringID = 324;
            // 
            // txtMa_KM
            // 
            this.txtMa_KM.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_KM.CheckTextSearched = false;
            this.txtMa_KM.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_KM.EmptyIsValid = true;
            this.txtMa_KM.FieldDisplay = "Hinh_thuc_xk";
            this.txtMa_KM.FieldName = "";
            this.txtMa_KM.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_KM.FoundIsValid = true;
            this.txtMa_KM.Location = new System.Drawing.Point(99, 146);
            this.txtMa_KM.MaxLength = 32;
            this.txtMa_KM.Name = "txtMa_KM";
            this.txtMa_KM.OldValue = null;
            this.txtMa_KM.ReadOnly = true;
            this.txtMa_KM.Size = new System.Drawing.Size(118, 20);
            this.txtMa_KM.TabIndex = 6;
            this.txtMa_KM.TableName = "b65000_C_V6_1";
            this.txtMa_KM.TextDisplay = this.txtTen_KM;
            this.txtMa_KM.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_KM.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_KM.Value = resources.GetObject("txtMa_KM.Value");
            // 
            // lblKhoan_muc_phi
            // 
            this.lblKhoan_muc_phi.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblKhoan_muc_phi.Location = new System.Drawing.Point(12, 142);
            this.lblKhoan_muc_phi.Name = "lblKhoan_muc_phi";
            this.lblKhoan_muc_phi.Size = new System.Drawing.Size(80, 28);
            this.lblKhoan_muc_phi.TabIndex = 83;
            this.lblKhoan_muc_phi.Text = "Khoản mục phí";
            this.lblKhoan_muc_phi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblKhoan_muc_phi.TextStringID = 323;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label2.Location = new System.Drawing.Point(12, 110);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 28);
            this.label2.TabIndex = 84;
            this.label2.Text = "Bộ phận";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.TextStringID = 509;
            // 
            // txtMa_BP
            // 
            this.txtMa_BP.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_BP.CheckTextSearched = false;
            this.txtMa_BP.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_BP.FieldDisplay = "Hinh_thuc_xk";
            this.txtMa_BP.FieldName = "";
            this.txtMa_BP.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_BP.Location = new System.Drawing.Point(99, 114);
            this.txtMa_BP.MaxLength = 32;
            this.txtMa_BP.Name = "txtMa_BP";
            this.txtMa_BP.OldValue = null;
            this.txtMa_BP.ReadOnly = true;
            this.txtMa_BP.Size = new System.Drawing.Size(118, 20);
            this.txtMa_BP.TabIndex = 5;
            this.txtMa_BP.TableName = "b65000_C_V6";
            this.txtMa_BP.TextDisplay = this.lblTen_BP;
            this.txtMa_BP.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_BP.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_BP.Value = resources.GetObject("txtMa_BP.Value");
            // 
            // lblTen_BP
            // 
            this.lblTen_BP.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTen_BP.BackColor = System.Drawing.SystemColors.Control;
            this.lblTen_BP.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblTen_BP.CheckTextSearched = false;
            this.lblTen_BP.Enabled = false;
            this.lblTen_BP.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblTen_BP.ForeColor = System.Drawing.Color.Blue;
            this.lblTen_BP.Location = new System.Drawing.Point(223, 117);
            this.lblTen_BP.Name = "lblTen_BP";
            this.lblTen_BP.OldValue = null;
            this.lblTen_BP.Size = new System.Drawing.Size(771, 13);
            this.lblTen_BP.TabIndex = 85;
            this.lblTen_BP.Value = resources.GetObject("lblTen_BP.Value");
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label17.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label17.Location = new System.Drawing.Point(12, 625);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(80, 28);
            this.label17.TabIndex = 81;
            this.label17.Text = "Hàng mua";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label17.TextStringID = 330;
            // 
            // txtTen_vv
            // 
            this.txtTen_vv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_vv.CheckTextSearched = false;
            this.txtTen_vv.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTen_vv.Location = new System.Drawing.Point(99, 629);
            this.txtTen_vv.MaxLength = 254;
            this.txtTen_vv.Name = "txtTen_vv";
            this.txtTen_vv.OldValue = null;
            this.txtTen_vv.ReadOnly = true;
            this.txtTen_vv.Size = new System.Drawing.Size(895, 20);
            this.txtTen_vv.TabIndex = 11;
            this.txtTen_vv.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.txtTen_vv.Value = resources.GetObject("txtTen_vv.Value");
            // 
            // gridControl
            // 
            this.gridControl.AllowUserToAddRows = false;
            this.gridControl.AllowUserToDeleteRows = false;
            this.gridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl.CheckAutoSize = true;
            this.gridControl.CheckColor = false;
            this.gridControl.ColumnHeadersHeight = 46;
            this.gridControl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridControl.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnMa_NV,
            this.columnTen_nv,
            this.columnMa_BP,
            this.columnTen_bp,
            this.columnMa_vv,
            this.columnTen_vv,
            this.columnThanh_tien_cp});
            this.gridControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridControl.IsParentBrowser = false;
            this.gridControl.Location = new System.Drawing.Point(0, 237);
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(1006, 385);
            this.gridControl.TabIndex = 10;
            // 
            // columnMa_NV
            // 
            this.columnMa_NV.DataPropertyName = "Ma_nv";
            this.columnMa_NV.HeaderText = "Mã\nnhân viên";
            this.columnMa_NV.Name = "columnMa_NV";
            this.columnMa_NV.ReadOnly = true;
            this.columnMa_NV.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.columnMa_NV.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.columnMa_NV.Width = 89;
            // 
            // columnTen_nv
            // 
            this.columnTen_nv.DataPropertyName = "Ten_nv";
            this.columnTen_nv.HeaderText = "Tên\nnhân viên";
            this.columnTen_nv.Name = "columnTen_nv";
            this.columnTen_nv.ReadOnly = true;
            this.columnTen_nv.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.columnTen_nv.Width = 286;
            // 
            // columnMa_BP
            // 
            this.columnMa_BP.DataPropertyName = "Ma_bp";
            this.columnMa_BP.HeaderText = "Mã BP";
            this.columnMa_BP.Name = "columnMa_BP";
            this.columnMa_BP.ReadOnly = true;
            this.columnMa_BP.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.columnMa_BP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.columnMa_BP.Width = 51;
            // 
            // columnTen_bp
            // 
            this.columnTen_bp.DataPropertyName = "Ten_bp";
            this.columnTen_bp.HeaderText = "Khoản mục phí";
            this.columnTen_bp.Name = "columnTen_bp";
            this.columnTen_bp.ReadOnly = true;
            this.columnTen_bp.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.columnTen_bp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.columnTen_bp.Width = 89;
            // 
            // columnMa_vv
            // 
            this.columnMa_vv.DataPropertyName = "Ma_vv";
            this.columnMa_vv.HeaderText = "Mã hàng";
            this.columnMa_vv.Name = "columnMa_vv";
            this.columnMa_vv.ReadOnly = true;
            this.columnMa_vv.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.columnMa_vv.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.columnMa_vv.Width = 89;
            // 
            // columnTen_vv
            // 
            this.columnTen_vv.DataPropertyName = "Ten_vv";
            this.columnTen_vv.HeaderText = "Hàng mua";
            this.columnTen_vv.Name = "columnTen_vv";
            this.columnTen_vv.ReadOnly = true;
            this.columnTen_vv.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.columnTen_vv.Width = 256;
            // 
            // columnThanh_tien_cp
            // 
            this.columnThanh_tien_cp.DataPropertyName = "So_tien_cp";
            dataGridViewCellStyle79.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.columnThanh_tien_cp.DefaultCellStyle = dataGridViewCellStyle79;
            this.columnThanh_tien_cp.HeaderText = "Số tiền";
            this.columnThanh_tien_cp.Name = "columnThanh_tien_cp";
            this.columnThanh_tien_cp.ReadOnly = true;
            this.columnThanh_tien_cp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.columnThanh_tien_cp.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.columnThanh_tien_cp.Width = 103;
            // 
            // FormCTYCMViewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.txtMa_NX);
            this.Controls.Add(this.txtTen_vv);
            this.Controls.Add(this.txtDien_giai);
            this.Controls.Add(this.lblTen_BP);
            this.Controls.Add(this.txtTen_KH);
            this.Controls.Add(this.txtTen_Hang);
            this.Controls.Add(this.txtTen_KM);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtMa_BP);
            this.Controls.Add(this.txtMa_KH);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblDienGiai);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.txtMa_Hang);
            this.Controls.Add(this.lblHang_mua);
            this.Controls.Add(this.txtMa_KM);
            this.Controls.Add(this.lblKhoan_muc_phi);
            this.Controls.Add(this.txtNgay_YC);
            this.Controls.Add(this.label3);
            this.Name = "FormCTYCMViewer";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtSo_Ct, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ps, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ct, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.txtNgay_YC, 0);
            this.Controls.SetChildIndex(this.lblKhoan_muc_phi, 0);
            this.Controls.SetChildIndex(this.txtMa_KM, 0);
            this.Controls.SetChildIndex(this.lblHang_mua, 0);
            this.Controls.SetChildIndex(this.txtMa_Hang, 0);
            this.Controls.SetChildIndex(this.label19, 0);
            this.Controls.SetChildIndex(this.lblDienGiai, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label17, 0);
            this.Controls.SetChildIndex(this.txtMa_KH, 0);
            this.Controls.SetChildIndex(this.txtMa_BP, 0);
            this.Controls.SetChildIndex(this.label9, 0);
            this.Controls.SetChildIndex(this.txtTen_KM, 0);
            this.Controls.SetChildIndex(this.txtTen_Hang, 0);
            this.Controls.SetChildIndex(this.txtTen_KH, 0);
            this.Controls.SetChildIndex(this.lblTen_BP, 0);
            this.Controls.SetChildIndex(this.txtDien_giai, 0);
            this.Controls.SetChildIndex(this.txtTen_vv, 0);
            this.Controls.SetChildIndex(this.txtMa_NX, 0);
            this.Controls.SetChildIndex(this.gridControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal override void ApplyColumnLayout()
        {
            // The grid is assigned before base.ApplyColumnLayout runs at the end, so the base
            // method sees it.
            DetailGridBrowser = gridControl;

            // Adds up the vertical space freed by hidden rows. With the form's positions, each row
            // is 32 pixels apart (146, 178, 210). If both rows are hidden, dvDY is 64, the
            // description row moves from 210 to 146, and the grid moves from 237 to 173 and grows
            // from 385 to 449 pixels high.
            int dvDY = 0;

            if (EZInvoiceParameters.AllowDepartmentControl != 1)
            {
                dvDY += txtMa_Hang.Top - txtMa_KM.Top;
                lblKhoan_muc_phi.Visible = false;
                txtMa_KM.Visible = false;
                txtTen_KM.Visible = false;
            }

            if (EZInvoiceParameters.AllowContractControl != 1)
            {
                dvDY += txtDien_giai.Top - txtMa_Hang.Top;
                lblHang_mua.Visible = false;
                txtMa_Hang.Visible = false;
                txtTen_Hang.Visible = false;
            }

            if (dvDY != 0)
            {
                // The Hang row moves only while it is visible. If only the KM row is hidden, the
                // Hang row rises from 178 into the KM slot at 146.
                if (EZInvoiceParameters.AllowContractControl == 1)
                {
                    lblHang_mua.Top -= dvDY;
                    txtMa_Hang.Top -= dvDY;
                    txtTen_Hang.Top -= dvDY;
                }

                lblDienGiai.Top -= dvDY;
                txtDien_giai.Top -= dvDY;
                label9.Top -= dvDY;
                txtMa_NX.Top -= dvDY;
                gridControl.Top -= dvDY;
                gridControl.Height += dvDY;
            }

            if (!EZInvoiceParameters.BilingualUsed)
            {
                label9.Visible = false;
                txtMa_NX.Visible = false;
                // Stretches the description box to the hidden box's right edge: 594 + 400 - 99 =
                // 895. The Right anchor keeps it growing when the form widens.
                txtDien_giai.Width = txtMa_NX.Left + txtMa_NX.Width - txtDien_giai.Left;
                txtDien_giai.Anchor = AnchorStyles.Right | AnchorStyles.Top | AnchorStyles.Left;
            }

            // By AddRange order, index 3 is columnTen_bp and index 4 is columnMa_vv. These columns
            // are tested against 2, while the header rows above are tested against 1.
            if (EZInvoiceParameters.AllowDepartmentControl != 2)
                DetailGridBrowser.Columns[3].Visible = false;

            if (EZInvoiceParameters.AllowContractControl != 2)
                DetailGridBrowser.Columns[4].Visible = false;

            if (EZInvoiceParameters.FreeFields <= 0)
            {
                // With no free fields, the bottom row moves down to txtMa_Loai1's top, and the
                // grid grows by the same amount.
                dvDY = txtMa_Loai1.Top - txtTen_vv.Top;
                txtTen_vv.Top += dvDY;
                label17.Top += dvDY;

                gridControl.Height += dvDY;
            }

            base.ApplyColumnLayout();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // These guards are needed because OnResize can run before the controls or the
            // parameters have been assigned.
            if (txtDien_giai != null && EZInvoiceParameters != null && EZInvoiceParameters.BilingualUsed)
            {
                // Example: a width of 1006 gives tempDif = 803 and a description width of 401.
                // txtMa_NX then gets Left 592 and width 402, and label9 gets Left 506. Integer
                // division gives any odd pixel to txtMa_NX.
                int tempDif = ClientSize.Width - 203;
                txtDien_giai.Width = tempDif / 2;
                txtMa_NX.Left = txtDien_giai.Left + txtDien_giai.Width + 92;
                txtMa_NX.Width = tempDif - txtDien_giai.Width;
                label9.Left = txtMa_NX.Left - label9.Width - 6;
            }
        }

        internal override void LoadHistory()
        {
            base.LoadHistory();

            txtNgay_YC.Value = LocalMasterRow["Ngay_yc"];
            txtMa_KH.Value = LocalMasterRow["Ma_kh"];
            txtTen_KH.Value = LocalMasterRow["Ten_kh"];
            txtMa_BP.Value = LocalMasterRow["Ma_bp"];
            lblTen_BP.Value = LocalMasterRow["Ten_bp_master"];
            txtMa_KM.Value = LocalMasterRow["Ten_bp"];
            txtTen_KM.Value = LocalMasterRow["Hinh_thuc_xk"];
            txtMa_Hang.Value = LocalMasterRow["Ma_vv"];
            txtTen_Hang.Value = LocalMasterRow["Hinh_thuc_xk"];
            txtDien_giai.Value = LocalMasterRow["Dien_giai"];
            txtMa_NX.Value = LocalMasterRow["Ma_nx"];
            txtTen_vv.Value = LocalMasterRow["Ten_vv"];
        }
    }
}
