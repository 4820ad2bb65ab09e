/*
 * A history viewer form that shows one saved document as master fields above a detail grid. Most
 * of its controls are set read-only or disabled, and the grid allows no added or deleted rows. The
 * constructor builds the layout and then replaces the grid headers with localized text.
 * ApplyColumnLayout hides rows and columns according to invoice and instance settings, and shifts
 * the remaining controls to close the gaps. LoadHistory lets the base load first and then copies
 * the master row into the controls. OnResize splits the width between the two bottom name boxes
 * when bilingual text is on.
 */
using System;
using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;
using NorvaVel;

// ReSharper disable ConvertFunctionToPropertyLambda

namespace RALNOBEX.Invoices
{
    public class FormCTTPViewer : FormHistoryViewer
    {
        private System.ComponentModel.IContainer components = null;

        private TextControl MasterB_Ten_Bp_Muatb;
        private TextControl MasterB_Ten_Bp_Xuatb;
        private TextControl MasterB_Ten_Khb;
        private TextControl MasterB_Ten_Phu_Tranhb;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        /// <summary>
        /// Lookup box on table CP_Xuat whose TextDisplay is MasterB_Ten_Khb; ApplyColumnLayout
        /// hides or moves this box, that display and label2 as one row.
        /// </summary>
        private TextSearch MasterMa_Khe;
        private LabelControl label2;
        /// <summary>
        /// Lookup box on table CP_Muat whose TextDisplay is MasterB_Ten_Phu_Tranhb; it is hidden
        /// together with that display and label1.
        /// </summary>
        private TextSearch MasterMa_Khxe;
        private LabelControl label1;
        private TextNumeric MasterT_Phi_V_Chenh;
        private LabelControl labelControl9;
        private LabelControl labelControl7;
        /// <summary>
        /// ApplyColumnLayout hides columns by position (5 to 11), so reordering the AddRange list
        /// changes which column each setting hides.
        /// </summary>
        private GridDetail DetailGrid;
        private TextControl MasterDien_Giai_Inlc;
        private TextControl MasterB_Ten_Khhc;
        private TextControl MasterB_Ten_Phu_Khanhhc;
        private TextSearch MasterMa_Khhc;
        private TextSearch MasterMa_Khanhhc;
        private LabelControl labelControl5;
        private LabelControl labelControl4;
        private SearchColumn Ma_Vu_Viec;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ten_Vu_Viec_D;
        private OptionColumn M_Tinh_Gia_M;
        private SearchColumn Ma_Bpm2;
        private SearchColumn Ma_Bpx2;
        private SearchColumn Ma_CPm2;
        private SearchColumn Ma_CPx2;
        private SearchColumn Ma_Ct2;
        private DateColumn Ngay_Ct0;
        private NumericColumn T_Tien_Vnd2;
        private NumericColumn So_Luong0;
        private NumericColumn Gia_Nt;
        private NumericColumn Gia_Nt2;
        private NumericColumn T_Tien_Nt2;
        private NumericColumn Ty_Le_Ck_Vt0;

        /// <summary>
        /// Disposes the components container only on an explicit dispose and only if it was
        /// created, then always defers to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCTTPViewer));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            this.MasterB_Ten_Bp_Muatb = new RALNOBEX.Controls.TextControl();
            this.MasterB_Ten_Bp_Xuatb = new RALNOBEX.Controls.TextControl();
            this.MasterB_Ten_Khb = new RALNOBEX.Controls.TextControl();
            this.MasterB_Ten_Phu_Tranhb = new RALNOBEX.Controls.TextControl();
            this.labelControl2 = new RALNOBEX.Controls.LabelControl();
            this.labelControl1 = new RALNOBEX.Controls.LabelControl();
            this.MasterMa_Khe = new RALNOBEX.Controls.TextSearch();
            this.label2 = new RALNOBEX.Controls.LabelControl();
            this.MasterMa_Khxe = new RALNOBEX.Controls.TextSearch();
            this.label1 = new RALNOBEX.Controls.LabelControl();
            this.MasterT_Phi_V_Chenh = new RALNOBEX.Controls.TextNumeric();
            this.labelControl9 = new RALNOBEX.Controls.LabelControl();
            this.labelControl7 = new RALNOBEX.Controls.LabelControl();
            this.DetailGrid = new RALNOBEX.Controls.GridDetail();
            this.MasterDien_Giai_Inlc = new RALNOBEX.Controls.TextControl();
            this.MasterB_Ten_Khhc = new RALNOBEX.Controls.TextControl();
            this.MasterB_Ten_Phu_Khanhhc = new RALNOBEX.Controls.TextControl();
            this.MasterMa_Khhc = new RALNOBEX.Controls.TextSearch();
            this.MasterMa_Khanhhc = new RALNOBEX.Controls.TextSearch();
            this.labelControl5 = new RALNOBEX.Controls.LabelControl();
            this.labelControl4 = new RALNOBEX.Controls.LabelControl();
            this.Ma_Vu_Viec = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.Ten_Vu_Viec_D = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.M_Tinh_Gia_M = new RALNOBEX.Controls.ChildGridControls.OptionColumn();
            this.Ma_Bpm2 = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.Ma_Bpx2 = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.Ma_CPm2 = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.Ma_CPx2 = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.Ma_Ct2 = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.Ngay_Ct0 = new RALNOBEX.Controls.ChildGridControls.DateColumn();
            this.T_Tien_Vnd2 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.So_Luong0 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.Gia_Nt = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.Gia_Nt2 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.T_Tien_Nt2 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.Ty_Le_Ck_Vt0 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGrid)).BeginInit();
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
            // MasterB_Ten_Bp_Muatb
            // 
            this.MasterB_Ten_Bp_Muatb.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MasterB_Ten_Bp_Muatb.CheckTextSearched = false;
            this.MasterB_Ten_Bp_Muatb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.MasterB_Ten_Bp_Muatb.Location = new System.Drawing.Point(594, 210);
            this.MasterB_Ten_Bp_Muatb.MaxLength = 254;
            this.MasterB_Ten_Bp_Muatb.Name = "MasterB_Ten_Bp_Muatb";
            this.MasterB_Ten_Bp_Muatb.OldValue = null;
            this.MasterB_Ten_Bp_Muatb.ReadOnly = true;
            this.MasterB_Ten_Bp_Muatb.Size = new System.Drawing.Size(400, 20);
            this.MasterB_Ten_Bp_Muatb.TabIndex = 10;
            this.MasterB_Ten_Bp_Muatb.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.MasterB_Ten_Bp_Muatb.Value = ((object) (resources.GetObject("MasterB_Ten_Bp_Muatb.Value")));
            // 
            // MasterB_Ten_Bp_Xuatb
            // 
            this.MasterB_Ten_Bp_Xuatb.CheckTextSearched = false;
            this.MasterB_Ten_Bp_Xuatb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.MasterB_Ten_Bp_Xuatb.Location = new System.Drawing.Point(99, 210);
            this.MasterB_Ten_Bp_Xuatb.MaxLength = 254;
            this.MasterB_Ten_Bp_Xuatb.Name = "MasterB_Ten_Bp_Xuatb";
            this.MasterB_Ten_Bp_Xuatb.OldValue = null;
            this.MasterB_Ten_Bp_Xuatb.ReadOnly = true;
            this.MasterB_Ten_Bp_Xuatb.Size = new System.Drawing.Size(400, 20);
            this.MasterB_Ten_Bp_Xuatb.TabIndex = 9;
            this.MasterB_Ten_Bp_Xuatb.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.MasterB_Ten_Bp_Xuatb.Value = ((object) (resources.GetObject("MasterB_Ten_Bp_Xuatb.Value")));
            // 
            // MasterB_Ten_Khb
            // 
            this.MasterB_Ten_Khb.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MasterB_Ten_Khb.BackColor = System.Drawing.SystemColors.Control;
            this.MasterB_Ten_Khb.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MasterB_Ten_Khb.CheckTextSearched = false;
            this.MasterB_Ten_Khb.Enabled = false;
            this.MasterB_Ten_Khb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.MasterB_Ten_Khb.ForeColor = System.Drawing.Color.Blue;
            this.MasterB_Ten_Khb.Location = new System.Drawing.Point(223, 181);
            this.MasterB_Ten_Khb.Name = "MasterB_Ten_Khb";
            this.MasterB_Ten_Khb.OldValue = null;
            this.MasterB_Ten_Khb.Size = new System.Drawing.Size(771, 13);
            this.MasterB_Ten_Khb.TabIndex = 86;
            this.MasterB_Ten_Khb.Value = ((object) (resources.GetObject("MasterB_Ten_Khb.Value")));
            // 
            // MasterB_Ten_Phu_Tranhb
            // 
            this.MasterB_Ten_Phu_Tranhb.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MasterB_Ten_Phu_Tranhb.BackColor = System.Drawing.SystemColors.Control;
            this.MasterB_Ten_Phu_Tranhb.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MasterB_Ten_Phu_Tranhb.CheckTextSearched = false;
            this.MasterB_Ten_Phu_Tranhb.Enabled = false;
            this.MasterB_Ten_Phu_Tranhb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.MasterB_Ten_Phu_Tranhb.ForeColor = System.Drawing.Color.Blue;
            this.MasterB_Ten_Phu_Tranhb.Location = new System.Drawing.Point(223, 149);
            this.MasterB_Ten_Phu_Tranhb.Name = "MasterB_Ten_Phu_Tranhb";
            this.MasterB_Ten_Phu_Tranhb.OldValue = null;
            this.MasterB_Ten_Phu_Tranhb.Size = new System.Drawing.Size(771, 13);
            this.MasterB_Ten_Phu_Tranhb.TabIndex = 87;
            this.MasterB_Ten_Phu_Tranhb.Value = ((object) (resources.GetObject("MasterB_Ten_Phu_Tranhb.Value")));
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl2.Location = new System.Drawing.Point(508, 206);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(80, 28);
            this.labelControl2.TabIndex = 80;
            this.labelControl2.Text = "labelControl2";
            this.labelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl2.TextStringID = 286;
            // 
            // labelControl1
            // 
            this.labelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl1.Location = new System.Drawing.Point(12, 206);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(80, 28);
            this.labelControl1.TabIndex = 81;
            this.labelControl1.Text = "labelControl1";
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl1.TextStringID = 285;
            // 
            // MasterMa_Khe
            // 
            this.MasterMa_Khe.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.MasterMa_Khe.CheckTextSearched = false;
            this.MasterMa_Khe.DisabledForeColor = System.Drawing.Color.Empty;
            this.MasterMa_Khe.EmptyIsValid = true;
            this.MasterMa_Khe.FieldDisplay = "B_Ten_Bp_Xuat";
            this.MasterMa_Khe.FieldName = "";
            this.MasterMa_Khe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.MasterMa_Khe.FoundIsValid = true;
            this.MasterMa_Khe.Location = new System.Drawing.Point(99, 178);
            this.MasterMa_Khe.MaxLength = 32;
            this.MasterMa_Khe.Name = "MasterMa_Khe";
            this.MasterMa_Khe.OldValue = null;
            this.MasterMa_Khe.ReadOnly = true;
            this.MasterMa_Khe.Size = new System.Drawing.Size(118, 20);
            this.MasterMa_Khe.TabIndex = 8;
            this.MasterMa_Khe.TableName = "CP_Xuat";
            this.MasterMa_Khe.TextDisplay = this.MasterB_Ten_Khb;
            this.MasterMa_Khe.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.MasterMa_Khe.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.MasterMa_Khe.Value = ((object) (resources.GetObject("MasterMa_Khe.Value")));
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label2.Location = new System.Drawing.Point(12, 174);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 28);
            this.label2.TabIndex = 82;
            this.label2.Text = "Ma_CPx2";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.TextStringID = 324;
            // 
            // MasterMa_Khxe
            // 
            this.MasterMa_Khxe.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.MasterMa_Khxe.CheckTextSearched = false;
            this.MasterMa_Khxe.DisabledForeColor = System.Drawing.Color.Empty;
            this.MasterMa_Khxe.EmptyIsValid = true;
            this.MasterMa_Khxe.FieldDisplay = "B_Ten_Bp_Muat";
            this.MasterMa_Khxe.FieldName = "";
            this.MasterMa_Khxe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.MasterMa_Khxe.FoundIsValid = true;
            this.MasterMa_Khxe.Location = new System.Drawing.Point(99, 146);
            this.MasterMa_Khxe.MaxLength = 32;
            this.MasterMa_Khxe.Name = "MasterMa_Khxe";
            this.MasterMa_Khxe.OldValue = null;
            this.MasterMa_Khxe.ReadOnly = true;
            this.MasterMa_Khxe.Size = new System.Drawing.Size(118, 20);
            this.MasterMa_Khxe.TabIndex = 7;
            this.MasterMa_Khxe.TableName = "CP_Muat";
            this.MasterMa_Khxe.TextDisplay = this.MasterB_Ten_Phu_Tranhb;
            this.MasterMa_Khxe.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.MasterMa_Khxe.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.MasterMa_Khxe.Value = ((object) (resources.GetObject("MasterMa_Khxe.Value")));
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label1.Location = new System.Drawing.Point(12, 142);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 28);
            this.label1.TabIndex = 83;
            this.label1.Text = "Ma_CPm2";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.TextStringID = 323;
            // 
            // MasterT_Phi_V_Chenh
            // 
            this.MasterT_Phi_V_Chenh.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.MasterT_Phi_V_Chenh.BackColor = System.Drawing.Color.White;
            this.MasterT_Phi_V_Chenh.Enabled = false;
            this.MasterT_Phi_V_Chenh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.MasterT_Phi_V_Chenh.ForeColor = System.Drawing.Color.Black;
            this.MasterT_Phi_V_Chenh.Location = new System.Drawing.Point(886, 629);
            this.MasterT_Phi_V_Chenh.Name = "MasterT_Phi_V_Chenh";
            this.MasterT_Phi_V_Chenh.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.MasterT_Phi_V_Chenh.OldValue = null;
            this.MasterT_Phi_V_Chenh.Size = new System.Drawing.Size(108, 20);
            this.MasterT_Phi_V_Chenh.TabIndex = 29;
            this.MasterT_Phi_V_Chenh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.MasterT_Phi_V_Chenh.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.MasterT_Phi_V_Chenh.Value = ((object) (resources.GetObject("MasterT_Phi_V_Chenh.Value")));
            // 
            // labelControl9
            // 
            this.labelControl9.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl9.Location = new System.Drawing.Point(800, 625);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(80, 28);
            this.labelControl9.TabIndex = 101;
            this.labelControl9.Text = "labelControl9";
            this.labelControl9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelControl7
            // 
            this.labelControl7.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl7.Location = new System.Drawing.Point(12, 625);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(80, 28);
            this.labelControl7.TabIndex = 99;
            this.labelControl7.Text = "labelControl7";
            this.labelControl7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl7.TextStringID = 330;
            // 
            // DetailGrid
            // 
            this.DetailGrid.AllowUserToAddRows = false;
            this.DetailGrid.AllowUserToDeleteRows = false;
            this.DetailGrid.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DetailGrid.CheckAutoSize = true;
            this.DetailGrid.CheckColor = false;
            this.DetailGrid.ColumnHeadersHeight = 46;
            this.DetailGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DetailGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Ma_Vu_Viec,
            this.Ten_Vu_Viec_D,
            this.M_Tinh_Gia_M,
            this.Ma_Bpm2,
            this.Ma_Bpx2,
            this.Ma_CPm2,
            this.Ma_CPx2,
            this.Ma_Ct2,
            this.Ngay_Ct0,
            this.T_Tien_Vnd2,
            this.So_Luong0,
            this.Gia_Nt,
            this.Gia_Nt2,
            this.T_Tien_Nt2,
            this.Ty_Le_Ck_Vt0});
            this.DetailGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.DetailGrid.IsParentBrowser = false;
            this.DetailGrid.Location = new System.Drawing.Point(0, 237);
            this.DetailGrid.Name = "DetailGrid";
            this.DetailGrid.Size = new System.Drawing.Size(1006, 385);
            this.DetailGrid.TabIndex = 11;
            // 
            // MasterDien_Giai_Inlc
            // 
            this.MasterDien_Giai_Inlc.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MasterDien_Giai_Inlc.CheckTextSearched = false;
            this.MasterDien_Giai_Inlc.DisabledForeColor = System.Drawing.Color.Empty;
            this.MasterDien_Giai_Inlc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.MasterDien_Giai_Inlc.Location = new System.Drawing.Point(99, 629);
            this.MasterDien_Giai_Inlc.MaxLength = 254;
            this.MasterDien_Giai_Inlc.Name = "MasterDien_Giai_Inlc";
            this.MasterDien_Giai_Inlc.OldValue = null;
            this.MasterDien_Giai_Inlc.ReadOnly = true;
            this.MasterDien_Giai_Inlc.Size = new System.Drawing.Size(667, 20);
            this.MasterDien_Giai_Inlc.TabIndex = 12;
            this.MasterDien_Giai_Inlc.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.MasterDien_Giai_Inlc.Value = ((object) (resources.GetObject("MasterDien_Giai_Inlc.Value")));
            // 
            // MasterB_Ten_Khhc
            // 
            this.MasterB_Ten_Khhc.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MasterB_Ten_Khhc.BackColor = System.Drawing.SystemColors.Control;
            this.MasterB_Ten_Khhc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MasterB_Ten_Khhc.CheckTextSearched = false;
            this.MasterB_Ten_Khhc.Enabled = false;
            this.MasterB_Ten_Khhc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.MasterB_Ten_Khhc.ForeColor = System.Drawing.Color.Blue;
            this.MasterB_Ten_Khhc.Location = new System.Drawing.Point(223, 117);
            this.MasterB_Ten_Khhc.Name = "MasterB_Ten_Khhc";
            this.MasterB_Ten_Khhc.OldValue = null;
            this.MasterB_Ten_Khhc.Size = new System.Drawing.Size(771, 13);
            this.MasterB_Ten_Khhc.TabIndex = 106;
            this.MasterB_Ten_Khhc.Value = ((object) (resources.GetObject("MasterB_Ten_Khhc.Value")));
            // 
            // MasterB_Ten_Phu_Khanhhc
            // 
            this.MasterB_Ten_Phu_Khanhhc.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MasterB_Ten_Phu_Khanhhc.BackColor = System.Drawing.SystemColors.Control;
            this.MasterB_Ten_Phu_Khanhhc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MasterB_Ten_Phu_Khanhhc.CheckTextSearched = false;
            this.MasterB_Ten_Phu_Khanhhc.Enabled = false;
            this.MasterB_Ten_Phu_Khanhhc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.MasterB_Ten_Phu_Khanhhc.ForeColor = System.Drawing.Color.Blue;
            this.MasterB_Ten_Phu_Khanhhc.Location = new System.Drawing.Point(223, 85);
            this.MasterB_Ten_Phu_Khanhhc.Name = "MasterB_Ten_Phu_Khanhhc";
            this.MasterB_Ten_Phu_Khanhhc.OldValue = null;
            this.MasterB_Ten_Phu_Khanhhc.Size = new System.Drawing.Size(771, 13);
            this.MasterB_Ten_Phu_Khanhhc.TabIndex = 107;
            this.MasterB_Ten_Phu_Khanhhc.Value = ((object) (resources.GetObject("MasterB_Ten_Phu_Khanhhc.Value")));
            // 
            // MasterMa_Khhc
            // 
            this.MasterMa_Khhc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.MasterMa_Khhc.CheckTextSearched = false;
            this.MasterMa_Khhc.DisabledForeColor = System.Drawing.Color.Empty;
            this.MasterMa_Khhc.FieldName = "";
            this.MasterMa_Khhc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.MasterMa_Khhc.Location = new System.Drawing.Point(99, 114);
            this.MasterMa_Khhc.MaxLength = 32;
            this.MasterMa_Khhc.Name = "MasterMa_Khhc";
            this.MasterMa_Khhc.OldValue = null;
            this.MasterMa_Khhc.ReadOnly = true;
            this.MasterMa_Khhc.Size = new System.Drawing.Size(118, 20);
            this.MasterMa_Khhc.TabIndex = 6;
            this.MasterMa_Khhc.TableName = "";
            this.MasterMa_Khhc.TextDisplay = this.MasterB_Ten_Khhc;
            this.MasterMa_Khhc.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.MasterMa_Khhc.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.MasterMa_Khhc.Value = ((object) (resources.GetObject("MasterMa_Khhc.Value")));
            // 
            // MasterMa_Khanhhc
            // 
            this.MasterMa_Khanhhc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.MasterMa_Khanhhc.CheckTextSearched = false;
            this.MasterMa_Khanhhc.DisabledForeColor = System.Drawing.Color.Empty;
            this.MasterMa_Khanhhc.FieldName = "";
            this.MasterMa_Khanhhc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.MasterMa_Khanhhc.Location = new System.Drawing.Point(99, 82);
            this.MasterMa_Khanhhc.MaxLength = 32;
            this.MasterMa_Khanhhc.Name = "MasterMa_Khanhhc";
            this.MasterMa_Khanhhc.OldValue = null;
            this.MasterMa_Khanhhc.ReadOnly = true;
            this.MasterMa_Khanhhc.Size = new System.Drawing.Size(118, 20);
            this.MasterMa_Khanhhc.TabIndex = 5;
            this.MasterMa_Khanhhc.TableName = "";
            this.MasterMa_Khanhhc.TextDisplay = this.MasterB_Ten_Phu_Khanhhc;
            this.MasterMa_Khanhhc.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.MasterMa_Khanhhc.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.MasterMa_Khanhhc.Value = ((object) (resources.GetObject("MasterMa_Khanhhc.Value")));
            // 
            // labelControl5
            // 
            this.labelControl5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl5.Location = new System.Drawing.Point(12, 110);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(80, 28);
            this.labelControl5.TabIndex = 105;
            this.labelControl5.Text = "labelControl5";
            this.labelControl5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl5.TextStringID = 509;
            // 
            // labelControl4
            // 
            this.labelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl4.Location = new System.Drawing.Point(12, 78);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(80, 28);
            this.labelControl4.TabIndex = 104;
            this.labelControl4.Text = "labelControl4";
            this.labelControl4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl4.TextStringID = 508;
            // 
            // Ma_Vu_Viec
            // 
            this.Ma_Vu_Viec.DataPropertyName = "Ma_Vu_Viec";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Ma_Vu_Viec.DefaultCellStyle = dataGridViewCellStyle23;
            this.Ma_Vu_Viec.DestinationFields = "Ma_Vu_Viec";
            this.Ma_Vu_Viec.DisabledForeColor = System.Drawing.Color.Blue;
            this.Ma_Vu_Viec.EmptyIsValid = true;
            this.Ma_Vu_Viec.HeaderText = "Ma_Vu_Viec";
            this.Ma_Vu_Viec.Name = "Ma_Vu_Viec";
            this.Ma_Vu_Viec.ReadOnly = true;
            this.Ma_Vu_Viec.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Ma_Vu_Viec.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Ma_Vu_Viec.SourceFields = "Ma_Vu_Viec";
            this.Ma_Vu_Viec.TableName = "Ma_Vu_Viec";
            this.Ma_Vu_Viec.Width = 65;
            // 
            // Ten_Vu_Viec_D
            // 
            this.Ten_Vu_Viec_D.DataPropertyName = "Ten_Vu_Viec_D";
            this.Ten_Vu_Viec_D.HeaderText = "Ten_Vu_Viec_D";
            this.Ten_Vu_Viec_D.Name = "Ten_Vu_Viec_D";
            this.Ten_Vu_Viec_D.ReadOnly = true;
            this.Ten_Vu_Viec_D.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Ten_Vu_Viec_D.Width = 187;
            // 
            // M_Tinh_Gia_M
            // 
            this.M_Tinh_Gia_M.DataPropertyName = "M_Tinh_Gia_M";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.M_Tinh_Gia_M.DefaultCellStyle = dataGridViewCellStyle24;
            this.M_Tinh_Gia_M.DisabledForeColor = System.Drawing.Color.Blue;
            this.M_Tinh_Gia_M.HeaderText = "M_Tinh_Gia_M";
            this.M_Tinh_Gia_M.Name = "M_Tinh_Gia_M";
            this.M_Tinh_Gia_M.ReadOnly = true;
            this.M_Tinh_Gia_M.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.M_Tinh_Gia_M.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.M_Tinh_Gia_M.UserTextLength = EZInstance.TextControlLength.None;
            this.M_Tinh_Gia_M.Width = 32;
            // 
            // Ma_Bpm2
            // 
            this.Ma_Bpm2.DataPropertyName = "Ma_Bpm2";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Ma_Bpm2.DefaultCellStyle = dataGridViewCellStyle25;
            this.Ma_Bpm2.DestinationFields = "Ma_Bpm2";
            this.Ma_Bpm2.DisabledForeColor = System.Drawing.Color.Blue;
            this.Ma_Bpm2.EmptyIsValid = true;
            this.Ma_Bpm2.HeaderText = "Ma_Bpm2";
            this.Ma_Bpm2.Name = "Ma_Bpm2";
            this.Ma_Bpm2.ReadOnly = true;
            this.Ma_Bpm2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Ma_Bpm2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Ma_Bpm2.SourceFields = "Ma_Bpm2";
            this.Ma_Bpm2.TableName = "Bp_Muat";
            this.Ma_Bpm2.Width = 65;
            // 
            // Ma_Bpx2
            // 
            this.Ma_Bpx2.DataPropertyName = "Ma_Bpx2";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Ma_Bpx2.DefaultCellStyle = dataGridViewCellStyle26;
            this.Ma_Bpx2.DestinationFields = "Ma_Bpx2";
            this.Ma_Bpx2.DisabledForeColor = System.Drawing.Color.Blue;
            this.Ma_Bpx2.HeaderText = "Ma_Bpx2";
            this.Ma_Bpx2.Name = "Ma_Bpx2";
            this.Ma_Bpx2.ReadOnly = true;
            this.Ma_Bpx2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Ma_Bpx2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Ma_Bpx2.SourceFields = "Ma_Bpx2";
            this.Ma_Bpx2.TableName = "Bp_Xuat";
            this.Ma_Bpx2.Width = 65;
            // 
            // Ma_CPm2
            // 
            this.Ma_CPm2.DataPropertyName = "Ma_CPm2";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Ma_CPm2.DefaultCellStyle = dataGridViewCellStyle27;
            this.Ma_CPm2.DestinationFields = "B_Ten_Bp_Muat";
            this.Ma_CPm2.DisabledForeColor = System.Drawing.Color.Blue;
            this.Ma_CPm2.EmptyIsValid = true;
            this.Ma_CPm2.HeaderText = "Ma_CPm2";
            this.Ma_CPm2.Name = "Ma_CPm2";
            this.Ma_CPm2.ReadOnly = true;
            this.Ma_CPm2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Ma_CPm2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Ma_CPm2.SourceFields = "B_Ten_Bp_Muat";
            this.Ma_CPm2.TableName = "CP_Muat";
            this.Ma_CPm2.Width = 65;
            // 
            // Ma_CPx2
            // 
            this.Ma_CPx2.DataPropertyName = "Ma_CPx2";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Ma_CPx2.DefaultCellStyle = dataGridViewCellStyle28;
            this.Ma_CPx2.DestinationFields = "B_Ten_Bp_Xuat";
            this.Ma_CPx2.DisabledForeColor = System.Drawing.Color.Blue;
            this.Ma_CPx2.EmptyIsValid = true;
            this.Ma_CPx2.HeaderText = "Ma_CPx2";
            this.Ma_CPx2.Name = "Ma_CPx2";
            this.Ma_CPx2.ReadOnly = true;
            this.Ma_CPx2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Ma_CPx2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Ma_CPx2.SourceFields = "B_Ten_Bp_Xuat";
            this.Ma_CPx2.TableName = "CP_Xuat";
            this.Ma_CPx2.Width = 65;
            // 
            // Ma_Ct2
            // 
            this.Ma_Ct2.DataPropertyName = "Ma_Ct2";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Ma_Ct2.DefaultCellStyle = dataGridViewCellStyle29;
            this.Ma_Ct2.DisabledForeColor = System.Drawing.Color.Blue;
            this.Ma_Ct2.EmptyIsValid = true;
            this.Ma_Ct2.HeaderText = "Ma_Ct2";
            this.Ma_Ct2.Name = "Ma_Ct2";
            this.Ma_Ct2.ReadOnly = true;
            this.Ma_Ct2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Ma_Ct2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Ma_Ct2.TableName = "Inlc_Vt";
            this.Ma_Ct2.Width = 65;
            // 
            // Ngay_Ct0
            // 
            this.Ngay_Ct0.DataPropertyName = "Ngay_Ct0";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Ngay_Ct0.DefaultCellStyle = dataGridViewCellStyle30;
            this.Ngay_Ct0.HeaderText = "Ngay_Ct0";
            this.Ngay_Ct0.Name = "Ngay_Ct0";
            this.Ngay_Ct0.ReadOnly = true;
            this.Ngay_Ct0.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Ngay_Ct0.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Ngay_Ct0.Width = 62;
            // 
            // T_Tien_Vnd2
            // 
            this.T_Tien_Vnd2.DataPropertyName = "T_Tien_Vnd2";
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.T_Tien_Vnd2.DefaultCellStyle = dataGridViewCellStyle31;
            this.T_Tien_Vnd2.HeaderText = "T_Tien_Vnd2";
            this.T_Tien_Vnd2.Name = "T_Tien_Vnd2";
            this.T_Tien_Vnd2.ReadOnly = true;
            this.T_Tien_Vnd2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.T_Tien_Vnd2.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.T_Tien_Vnd2.Width = 26;
            // 
            // So_Luong0
            // 
            this.So_Luong0.DataPropertyName = "So_Luong0";
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.So_Luong0.DefaultCellStyle = dataGridViewCellStyle32;
            this.So_Luong0.HeaderText = "So_Luong0";
            this.So_Luong0.Name = "So_Luong0";
            this.So_Luong0.ReadOnly = true;
            this.So_Luong0.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.So_Luong0.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.So_Luong0.Width = 26;
            // 
            // Gia_Nt
            // 
            this.Gia_Nt.DataPropertyName = "Gia_Nt0";
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Gia_Nt.DefaultCellStyle = dataGridViewCellStyle33;
            this.Gia_Nt.HeaderText = "Gia_Nt0";
            this.Gia_Nt.Name = "Gia_Nt";
            this.Gia_Nt.ReadOnly = true;
            this.Gia_Nt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Gia_Nt.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.Gia_Nt.Width = 26;
            // 
            // Gia_Nt2
            // 
            this.Gia_Nt2.DataPropertyName = "Gia_Nt2";
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Gia_Nt2.DefaultCellStyle = dataGridViewCellStyle34;
            this.Gia_Nt2.HeaderText = "Gia_Nt2";
            this.Gia_Nt2.Name = "Gia_Nt2";
            this.Gia_Nt2.ReadOnly = true;
            this.Gia_Nt2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Gia_Nt2.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.Gia_Nt2.Width = 65;
            this.Gia_Nt2.ZeroIsValid = true;
            // 
            // T_Tien_Nt2
            // 
            this.T_Tien_Nt2.DataPropertyName = "T_Tien_Nt2";
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.T_Tien_Nt2.DefaultCellStyle = dataGridViewCellStyle35;
            this.T_Tien_Nt2.HeaderText = "T_Tien_Nt2";
            this.T_Tien_Nt2.Name = "T_Tien_Nt2";
            this.T_Tien_Nt2.ReadOnly = true;
            this.T_Tien_Nt2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.T_Tien_Nt2.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalPrice;
            this.T_Tien_Nt2.Width = 71;
            this.T_Tien_Nt2.ZeroIsValid = true;
            // 
            // Ty_Le_Ck_Vt0
            // 
            this.Ty_Le_Ck_Vt0.DataPropertyName = "Ty_Le_Ck_Vt0";
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Ty_Le_Ck_Vt0.DefaultCellStyle = dataGridViewCellStyle36;
            this.Ty_Le_Ck_Vt0.HeaderText = "Ty_Le_Ck_Vt0";
            this.Ty_Le_Ck_Vt0.Name = "Ty_Le_Ck_Vt0";
            this.Ty_Le_Ck_Vt0.ReadOnly = true;
            this.Ty_Le_Ck_Vt0.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Ty_Le_Ck_Vt0.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.Ty_Le_Ck_Vt0.Width = 78;
            this.Ty_Le_Ck_Vt0.ZeroIsValid = true;
            // 
            // FormCTTPViewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Controls.Add(this.MasterB_Ten_Khhc);
            this.Controls.Add(this.MasterB_Ten_Phu_Khanhhc);
            this.Controls.Add(this.MasterMa_Khhc);
            this.Controls.Add(this.MasterMa_Khanhhc);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.MasterT_Phi_V_Chenh);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.MasterB_Ten_Bp_Muatb);
            this.Controls.Add(this.MasterB_Ten_Bp_Xuatb);
            this.Controls.Add(this.MasterB_Ten_Khb);
            this.Controls.Add(this.MasterB_Ten_Phu_Tranhb);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.MasterDien_Giai_Inlc);
            this.Controls.Add(this.MasterMa_Khe);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.MasterMa_Khxe);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.DetailGrid);
            this.Name = "FormCTTPViewer";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.DetailGrid, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtSo_Ct, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ps, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ct, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.MasterMa_Khxe, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.MasterMa_Khe, 0);
            this.Controls.SetChildIndex(this.MasterDien_Giai_Inlc, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.MasterB_Ten_Phu_Tranhb, 0);
            this.Controls.SetChildIndex(this.MasterB_Ten_Khb, 0);
            this.Controls.SetChildIndex(this.MasterB_Ten_Bp_Xuatb, 0);
            this.Controls.SetChildIndex(this.MasterB_Ten_Bp_Muatb, 0);
            this.Controls.SetChildIndex(this.labelControl7, 0);
            this.Controls.SetChildIndex(this.labelControl9, 0);
            this.Controls.SetChildIndex(this.MasterT_Phi_V_Chenh, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.labelControl5, 0);
            this.Controls.SetChildIndex(this.MasterMa_Khanhhc, 0);
            this.Controls.SetChildIndex(this.MasterMa_Khhc, 0);
            this.Controls.SetChildIndex(this.MasterB_Ten_Phu_Khanhhc, 0);
            this.Controls.SetChildIndex(this.MasterB_Ten_Khhc, 0);
            ((System.ComponentModel.ISupportInitialize)(this.DetailGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal override void ApplyColumnLayout()
        {
            // Assigned first because the column hiding below goes through DetailGridBrowser.
            DetailGridBrowser = DetailGrid;

            // Adds up the vertical space freed by hidden master rows. With the designer positions,
            // Khxe at 146, Khe at 178 and Bp_Xuatb at 210, each hidden row frees 32, so both
            // hidden gives 64.
            var heightChange = 0;
            if (EZInvoiceParameters.AllowDepartmentControl != 1)
            {
                heightChange += MasterMa_Khe.Top - MasterMa_Khxe.Top;
                label1.Visible = false;
                MasterMa_Khxe.Visible = false;
                MasterB_Ten_Phu_Tranhb.Visible = false;
            }
            if (EZInvoiceParameters.AllowContractControl != 1)
            {
                heightChange += MasterB_Ten_Bp_Xuatb.Top - MasterMa_Khe.Top;
                label2.Visible = false;
                MasterMa_Khe.Visible = false;
                MasterB_Ten_Khb.Visible = false;
            }
            if (heightChange != 0)
            {
                // The Khe row moves up only while it stays visible; the rows below it and the grid
                // always move. The grid grows by the same amount, so its bottom edge stays put.
                // With 64 freed, the grid goes from Top 237, Height 385 to Top 173, Height 449.
                if (EZInvoiceParameters.AllowContractControl == 1)
                {
                    label2.Top -= heightChange;
                    MasterMa_Khe.Top -= heightChange;
                    MasterB_Ten_Khb.Top -= heightChange;
                }
                labelControl1.Top -= heightChange;
                MasterB_Ten_Bp_Xuatb.Top -= heightChange;
                labelControl2.Top -= heightChange;
                MasterB_Ten_Bp_Muatb.Top -= heightChange;
                DetailGrid.Top -= heightChange;
                DetailGrid.Height += heightChange;
            }
            if (!EZInvoiceParameters.BilingualUsed)
            {
                labelControl2.Visible = false;
                MasterB_Ten_Bp_Muatb.Visible = false;
                // Stretches the remaining box to the right edge of the hidden one: 594 + 400 - 99
                // = 895. It is then anchored left and right so it keeps growing with the form.
                MasterB_Ten_Bp_Xuatb.Width = MasterB_Ten_Bp_Muatb.Left + MasterB_Ten_Bp_Muatb.Width - MasterB_Ten_Bp_Xuatb.Left;
                MasterB_Ten_Bp_Xuatb.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top |
                    System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
            }

            // The grid uses a different rule from the master rows. A master row is shown only when
            // the setting is 1, but the matching grid column is shown only when it is 2. Index 5
            // is Ma_CPm2 and index 6 is Ma_CPx2.
            if (EZInvoiceParameters.AllowDepartmentControl != 2)
            {
                DetailGridBrowser.Columns[5].Visible = false;
            }
            if (EZInvoiceParameters.AllowContractControl != 2)
            {
                DetailGridBrowser.Columns[6].Visible = false;
            }
            if (!EZInstance.LotNumberCtrl)
            {
                DetailGridBrowser.Columns[7].Visible = false;
            }
            if (!EZInstance.DeadLineCtrl)
            {
                DetailGridBrowser.Columns[8].Visible = false;
            }
            if (!EZInstance.QualityCtrl)
            {
                DetailGridBrowser.Columns[9].Visible = false;
            }
            if (!EZInstance.DampCtrl)
            {
                DetailGridBrowser.Columns[10].Visible = false;
            }
            if (!EZInstance.AlcoholCtrl)
            {
                DetailGridBrowser.Columns[11].Visible = false;
            }
            if (EZInvoiceParameters.FreeFields <= 0)
            {
                // This replaces rather than adds to the earlier total, which has already been
                // applied. The bottom row moves by the distance between txtMa_Loai1 and the
                // description box, and the grid grows by that distance.
                heightChange = txtMa_Loai1.Top - MasterDien_Giai_Inlc.Top;
                labelControl7.Top += heightChange;
                MasterDien_Giai_Inlc.Top += heightChange;
                labelControl9.Top += heightChange;
                MasterT_Phi_V_Chenh.Top += heightChange;
                DetailGrid.Height += heightChange; 
            }
            // Called last, after this form has set DetailGridBrowser and its own visibility and
            // positions.
            base.ApplyColumnLayout();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // The null checks skip the work when a resize arrives before the box or the parameters
            // are set.
            if ((MasterB_Ten_Bp_Xuatb != null) && (EZInvoiceParameters != null) && EZInvoiceParameters.BilingualUsed)
            {
                // 203 is the space left over for the margins and the gap between the boxes. At
                // width 1006 this gives 803. Xuatb gets 401, Muatb starts at 99 + 401 + 92 = 592
                // with width 402, and labelControl2 goes to 592 - 80 - 6 = 506.
                var width = ClientSize.Width - 203;
                MasterB_Ten_Bp_Xuatb.Width = width / 2;
                MasterB_Ten_Bp_Muatb.Left = MasterB_Ten_Bp_Xuatb.Left + MasterB_Ten_Bp_Xuatb.Width + 92;
                MasterB_Ten_Bp_Muatb.Width = width - MasterB_Ten_Bp_Xuatb.Width;
                labelControl2.Left = MasterB_Ten_Bp_Muatb.Left - labelControl2.Width - 6;
            }
        }

        private CTTPDataAccess LocalDataSet = new CTTPDataAccess();

        /// <summary>
        /// Headers are set after InitializeComponent so they overwrite the designer text. The first
        /// three headers join two text strings with a space.
        /// </summary>
        public FormCTTPViewer()
        {
            InitializeComponent();

            Ma_Vu_Viec.HeaderText = EZInstance.GetTextString(340, false) + @" " + EZInstance.GetTextString(644, true);
            Ten_Vu_Viec_D.HeaderText = EZInstance.GetTextString(340, false) + @" " + EZInstance.GetTextString(1184, true);
            M_Tinh_Gia_M.HeaderText = EZInstance.GetTextString(340, false) + @" " + EZInstance.GetTextString(334, true);
            Ma_Bpm2.HeaderText = EZInstance.GetTextString(463, true);
            Ma_Bpx2.HeaderText = EZInstance.GetTextString(504, true);
            Ma_CPm2.HeaderText = EZInstance.GetTextString(323, true);
            Ma_CPx2.HeaderText = EZInstance.GetTextString(324, true);
            Ma_Ct2.HeaderText = EZInstance.GetTextString(359, true);
            Ngay_Ct0.HeaderText = EZInstance.GetTextString(360, true);
            T_Tien_Vnd2.HeaderText = EZInstance.GetTextString(366, true);
            So_Luong0.HeaderText = EZInstance.GetTextString(367, true);
            Gia_Nt.HeaderText = EZInstance.GetTextString(368, true);
            Gia_Nt2.HeaderText = EZInstance.GetTextString(335, true);
            T_Tien_Nt2.HeaderText = EZInstance.GetTextString(336, true);
            Ty_Le_Ck_Vt0.HeaderText = EZInstance.GetTextString(337, true);
        }

        /// <summary>
        /// Runs after base.LoadHistory and then reads LocalMasterRow by column name. The column
        /// each control shows is fixed by these pairs, not by the control's own name.
        /// </summary>
        internal override void LoadHistory()
        {
            base.LoadHistory();

            MasterMa_Khanhhc.Value = LocalMasterRow["Ma_Khhc"];
            MasterB_Ten_Phu_Khanhhc.Value = LocalMasterRow["B_Ten_Khhc"];
            MasterMa_Khhc.Value = LocalMasterRow["Dien_Giai_Inlc"];
            MasterB_Ten_Khhc.Value = LocalMasterRow["B_Dien_Giai"];
            MasterMa_Khxe.Value = LocalMasterRow["Ma_CPm2"];
            MasterB_Ten_Phu_Tranhb.Value = LocalMasterRow["B_Ten_Bp_Muat"];
            MasterMa_Khe.Value = LocalMasterRow["Ma_CPx2"];
            MasterB_Ten_Khb.Value = LocalMasterRow["B_Ten_Bp_Xuat"];
            MasterB_Ten_Bp_Xuatb.Value = LocalMasterRow["B_Ten_Bp_Xuatb"];
            MasterB_Ten_Bp_Muatb.Value = LocalMasterRow["B_Ten_Bp_Muatb"];
            MasterDien_Giai_Inlc.Value = LocalMasterRow["Dien_Ta"];
            MasterT_Phi_V_Chenh.Value = LocalMasterRow["T_Tien_Vnd"];
        }
    }
}
