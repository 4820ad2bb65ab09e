/*
 * Shows one saved document record as a read-only form, with header fields on top and its detail
 * lines in a grid below. The constructor builds the form and puts localized text on the grid
 * headers. ApplyColumnLayout then hides and shifts controls according to the invoice parameters,
 * and OnResize splits the width between two columns of text boxes. LoadHistory calls the base
 * LoadHistory first and then copies each master-row field into its control.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;
using NorvaVel;
namespace RALNOBEX.Invoices
{
    public class FormCTDHViewer : FormHistoryViewer
    {
        #region Constructor, Dispose

        private CTDHDataAccess _mDataAccess = new CTDHDataAccess();

        public FormCTDHViewer()
        {
            InitializeComponent();

            // These three headers are two lines: text 340 plus a second text, joined by a newline.
            // They fit only because InitializeComponent fixes the header row at 46 px and turns
            // off header resizing.
            txtSearchCol_Ma_Vt.HeaderText = EZInstance.GetTextString(340, false)
                + "\n" + EZInstance.GetTextString(644, true);
            txtSoTien_So_Tien.HeaderText = EZInstance.GetTextString(340, false)
                + "\n" + EZInstance.GetTextString(1184, true);
            ckbOption.HeaderText = EZInstance.GetTextString(340, false)
                + "\n" + EZInstance.GetTextString(334, true);
            // These overwrite the designer's literal header texts with localized strings, so the
            // designer texts show only if a lookup changes nothing.
            txtSearchCol_Ma_Bp.HeaderText = EZInstance.GetTextString(323, true);
            txtSearchCol_Ma_Hd.HeaderText = EZInstance.GetTextString(324, true);
            txtCol_Ten_Vt.HeaderText = EZInstance.GetTextString(330, true);
            nmrCol_So_Luong.HeaderText = EZInstance.GetTextString(335, true);
            nmrCol_Gia_Nt.HeaderText = EZInstance.GetTextString(336, true);
            nmrCol_Tien_Nt.HeaderText = EZInstance.GetTextString(337, true);
            nmrCol_Tien.HeaderText = EZInstance.GetTextString(338, true);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Constructor, Dispose

        #region Windows Form Designer generated code

        /* Required designer variable. */
        private System.ComponentModel.IContainer components = null;

        private Controls.TextControl txtTen_CtView;

        private Controls.TextControl txtTen_Ct;

        private Controls.TextControl txtTen_Hd;

        private Controls.TextControl txtTen_Bp;

        private Controls.LabelControl lblTen_CtView;

        private Controls.LabelControl lblTen_Ct;

        private Controls.TextSearch txtMa_Hd;

        private Controls.LabelControl lblMa_Hd;

        private Controls.TextSearch txtMa_Bp;

        private Controls.LabelControl lblMa_Bp;

        private Controls.LabelControl lblMa_Tc;

        private Controls.TextSearch txtMa_Tc;

        private Controls.TextControl txtTen_Kh;

        private Controls.LabelControl lblDia_Chi;

        private Controls.TextControl txtDia_Chi;

        private Controls.TextOption _mckbOption;

        private Controls.TextNumeric _mTyGia;

        private Controls.TextControl _mTen_Vt3;

        private Controls.TextControl txtTen_Vt2;

        private Controls.TextControl txtTen_Vt;

        private Controls.LabelControl lblTy_Gia;

        private Controls.TextSearch txtMa_Vt;

        private Controls.LabelControl lblDien_Giai;

        private Controls.LabelControl lblTen_Vt2;

        private Controls.LabelControl lblMa_Vt;

        private Controls.LabelControl lblTheMailAddess;

        private Controls.LabelControl lblSo_CtView;

        private Controls.TextControl txtThe_Mail_Address;

        private Controls.TextControl txtTen_KhView;

        private Controls.LabelControl lblNgay_HtView;

        private Controls.GridDetail dgdDetailViewer;

        private Controls.TextNumeric txtT_Tien_Nt;

        private Controls.LabelControl lblT_Tien_Nt;

        private Controls.LabelControl lblTen_VtView;

        private Controls.TextControl txtTen_VtView;

        private Controls.TextDate txtNgay_HtView;

        private SearchColumn txtSearchCol_Ma_Vt;

        private DataGridViewTextBoxColumn txtSoTien_So_Tien;

        private OptionColumn ckbOption;

        private SearchColumn txtSearchCol_Ma_Bp;

        private SearchColumn txtSearchCol_Ma_Hd;

        private DataGridViewTextBoxColumn txtCol_Ten_Vt;

        private NumericColumn nmrCol_So_Luong;

        private NumericColumn nmrCol_Gia_Nt;

        private NumericColumn nmrCol_Tien_Nt;

        private NumericColumn nmrCol_Tien;

        /// <summary>
        /// Column order in the AddRange call fixes the indexes that ApplyColumnLayout hides by
        /// number. Every SetChildIndex call moves a control to index 0, so the last control in that
        /// list ends up frontmost.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCTDHViewer));
            var dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            var dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            var dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            var dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            var dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            var dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            var dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            var dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            txtTen_CtView = new TextControl();
            txtTen_Ct = new TextControl();
            txtTen_Hd = new TextControl();
            txtTen_Bp = new TextControl();
            lblTen_CtView = new LabelControl();
            lblTen_Ct = new LabelControl();
            txtMa_Hd = new TextSearch();
            lblMa_Hd = new LabelControl();
            txtMa_Bp = new TextSearch();
            lblMa_Bp = new LabelControl();
            lblMa_Tc = new LabelControl();
            txtMa_Tc = new TextSearch();
            txtTen_Kh = new TextControl();
            lblDia_Chi = new LabelControl();
            txtDia_Chi = new TextControl();
            _mckbOption = new TextOption();
            _mTyGia = new TextNumeric();
            _mTen_Vt3 = new TextControl();
            txtTen_Vt2 = new TextControl();
            txtTen_Vt = new TextControl();
            lblTy_Gia = new LabelControl();
            txtMa_Vt = new TextSearch();
            lblDien_Giai = new LabelControl();
            lblTen_Vt2 = new LabelControl();
            lblMa_Vt = new LabelControl();
            lblTheMailAddess = new LabelControl();
            lblSo_CtView = new LabelControl();
            txtThe_Mail_Address = new TextControl();
            txtTen_KhView = new TextControl();
            txtNgay_HtView = new TextDate();
            lblNgay_HtView = new LabelControl();
            dgdDetailViewer = new GridDetail();
            txtT_Tien_Nt = new TextNumeric();
            lblT_Tien_Nt = new LabelControl();
            lblTen_VtView = new LabelControl();
            txtTen_VtView = new TextControl();
            txtSearchCol_Ma_Vt = new SearchColumn();
            txtSoTien_So_Tien = new DataGridViewTextBoxColumn();
            ckbOption = new OptionColumn();
            txtSearchCol_Ma_Bp = new SearchColumn();
            txtSearchCol_Ma_Hd = new SearchColumn();
            txtCol_Ten_Vt = new DataGridViewTextBoxColumn();
            nmrCol_So_Luong = new NumericColumn();
            nmrCol_Gia_Nt = new NumericColumn();
            nmrCol_Tien_Nt = new NumericColumn();
            nmrCol_Tien = new NumericColumn();
            ((System.ComponentModel.ISupportInitialize)(dgdDetailViewer)).BeginInit();
            SuspendLayout();

            txtMa_Loai3.TabIndex = 21;
            txtMa_Loai2.TabIndex = 20;
            txtMa_Loai1.TabIndex = 19;
            txtNgay_Ct.TabIndex = 1;
            txtNgay_Ps.TabIndex = 0;
            txtSo_Ct.TabIndex = 2;

            txtTen_CtView.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            txtTen_CtView.CheckTextSearched = false;
            txtTen_CtView.Font = new System.Drawing.Font("Verdana", 8.25F);
            txtTen_CtView.Location = new System.Drawing.Point(594, 274);
            txtTen_CtView.MaxLength = 254;
            txtTen_CtView.Name = "txtTen_CtView";
            txtTen_CtView.OldValue = null;
            txtTen_CtView.ReadOnly = true;
            txtTen_CtView.Size = new System.Drawing.Size(400, 20);
            txtTen_CtView.TabIndex = 14;
            txtTen_CtView.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            txtTen_CtView.Value = resources.GetObject("txtTen_CtView.Value");
            txtTen_Ct.CheckTextSearched = false;
            txtTen_Ct.Font = new System.Drawing.Font("Verdana", 8.25F);
            txtTen_Ct.Location = new System.Drawing.Point(99, 274);
            txtTen_Ct.MaxLength = 254;
            txtTen_Ct.Name = "txtTen_Ct";
            txtTen_Ct.OldValue = null;
            txtTen_Ct.ReadOnly = true;
            txtTen_Ct.Size = new System.Drawing.Size(400, 20);
            txtTen_Ct.TabIndex = 13;
            txtTen_Ct.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            txtTen_Ct.Value = resources.GetObject("txtTen_Ct.Value");
            txtTen_Hd.Anchor = (AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right;
            txtTen_Hd.BackColor = System.Drawing.SystemColors.Control;
            txtTen_Hd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtTen_Hd.CheckTextSearched = false;
            txtTen_Hd.Enabled = false;
            txtTen_Hd.Font = new System.Drawing.Font("Verdana", 8.25F);
            txtTen_Hd.ForeColor = System.Drawing.Color.Blue;
            txtTen_Hd.Location = new System.Drawing.Point(223, 149);
            txtTen_Hd.Name = "txtTen_Hd";
            txtTen_Hd.OldValue = null;
            txtTen_Hd.Size = new System.Drawing.Size(771, 13);
            txtTen_Hd.TabIndex = 86;
            txtTen_Hd.Value = resources.GetObject("txtTen_Hd.Value");
            txtTen_Bp.Anchor = (AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right;
            txtTen_Bp.BackColor = System.Drawing.SystemColors.Control;
            txtTen_Bp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtTen_Bp.CheckTextSearched = false;
            txtTen_Bp.Enabled = false;
            txtTen_Bp.Font = new System.Drawing.Font("Verdana", 8.25F);
            txtTen_Bp.ForeColor = System.Drawing.Color.Blue;
            txtTen_Bp.Location = new System.Drawing.Point(223, 117);
            txtTen_Bp.Name = "txtTen_Bp";
            txtTen_Bp.OldValue = null;
            txtTen_Bp.Size = new System.Drawing.Size(771, 13);
            txtTen_Bp.TabIndex = 87;
            txtTen_Bp.Value = resources.GetObject("txtTen_Bp.Value");
            lblTen_CtView.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblTen_CtView.Font = new System.Drawing.Font("Verdana", 8.25F);
            lblTen_CtView.Location = new System.Drawing.Point(508, 270);
            lblTen_CtView.Name = "lblTen_CtView";
            lblTen_CtView.Size = new System.Drawing.Size(80, 28);
            lblTen_CtView.TabIndex = 80;
            lblTen_CtView.Text = "Ngoại tệ";
            lblTen_CtView.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblTen_CtView.TextStringID = 286;
            lblTen_Ct.Font = new System.Drawing.Font("Verdana", 8.25F);
            lblTen_Ct.Location = new System.Drawing.Point(12, 270);
            lblTen_Ct.Name = "lblTen_Ct";
            lblTen_Ct.Size = new System.Drawing.Size(80, 28);
            lblTen_Ct.TabIndex = 81;
            lblTen_Ct.Text = "Bộ phận";
            lblTen_Ct.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTen_Ct.TextStringID = 285;
            txtMa_Hd.CharacterCasing = CharacterCasing.Upper;
            txtMa_Hd.CheckTextSearched = false;
            txtMa_Hd.DisabledForeColor = System.Drawing.Color.Empty;
            txtMa_Hd.EmptyIsValid = true;
            txtMa_Hd.FieldDisplay = "TEN_Hd";
            txtMa_Hd.FieldName = "";
            txtMa_Hd.Font = new System.Drawing.Font("Verdana", 8.25F);
            txtMa_Hd.FoundIsValid = true;
            txtMa_Hd.Location = new System.Drawing.Point(99, 146);
            txtMa_Hd.MaxLength = 32;
            txtMa_Hd.Name = "txtMa_Hd";
            txtMa_Hd.OldValue = null;
            txtMa_Hd.ReadOnly = true;
            txtMa_Hd.Size = new System.Drawing.Size(118, 20);
            txtMa_Hd.TabIndex = 7;
            txtMa_Hd.TableName = "CONG_TRINH";
            txtMa_Hd.TextDisplay = txtTen_Hd;
            txtMa_Hd.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txtMa_Hd.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtMa_Hd.Value = resources.GetObject("txtMa_Hd.Value");
            lblMa_Hd.Font = new System.Drawing.Font("Verdana", 8.25F);
            lblMa_Hd.Location = new System.Drawing.Point(12, 142);
            lblMa_Hd.Name = "lblMa_Hd";
            lblMa_Hd.Size = new System.Drawing.Size(80, 28);
            lblMa_Hd.TabIndex = 82;
            lblMa_Hd.Text = "Mã hợp đồng";
            lblMa_Hd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblMa_Hd.TextStringID = 324;
            txtMa_Bp.CharacterCasing = CharacterCasing.Upper;
            txtMa_Bp.CheckTextSearched = false;
            txtMa_Bp.DisabledForeColor = System.Drawing.Color.Empty;
            txtMa_Bp.EmptyIsValid = true;
            txtMa_Bp.FieldDisplay = "TEN_Bp";
            txtMa_Bp.FieldName = "";
            txtMa_Bp.Font = new System.Drawing.Font("Verdana", 8.25F);
            txtMa_Bp.FoundIsValid = true;
            txtMa_Bp.Location = new System.Drawing.Point(99, 114);
            txtMa_Bp.MaxLength = 32;
            txtMa_Bp.Name = "txtMa_Bp";
            txtMa_Bp.OldValue = null;
            txtMa_Bp.ReadOnly = true;
            txtMa_Bp.Size = new System.Drawing.Size(118, 20);
            txtMa_Bp.TabIndex = 6;
            txtMa_Bp.TableName = "BO_PHAN";
            txtMa_Bp.TextDisplay = txtTen_Bp;
            txtMa_Bp.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txtMa_Bp.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtMa_Bp.Value = resources.GetObject("txtMa_Bp.Value");
            lblMa_Bp.Font = new System.Drawing.Font("Verdana", 8.25F);
            lblMa_Bp.Location = new System.Drawing.Point(12, 110);
            lblMa_Bp.Name = "lblMa_Bp";
            lblMa_Bp.Size = new System.Drawing.Size(80, 28);
            lblMa_Bp.TabIndex = 83;
            lblMa_Bp.Text = "Mã bộ phận";
            lblMa_Bp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblMa_Bp.TextStringID = 323;
            lblMa_Tc.Font = new System.Drawing.Font("Verdana", 8.25F);
            lblMa_Tc.Location = new System.Drawing.Point(12, 78);
            lblMa_Tc.Name = "lblMa_Tc";
            lblMa_Tc.Size = new System.Drawing.Size(80, 28);
            lblMa_Tc.TabIndex = 84;
            lblMa_Tc.Text = "Giao dịch";
            lblMa_Tc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblMa_Tc.TextStringID = 322;
            txtMa_Tc.CharacterCasing = CharacterCasing.Upper;
            txtMa_Tc.CheckTextSearched = false;
            txtMa_Tc.DisabledForeColor = System.Drawing.Color.Empty;
            txtMa_Tc.EmptyIsValid = true;
            txtMa_Tc.FieldDisplay = "Ten_Loai";
            txtMa_Tc.FieldName = "";
            txtMa_Tc.FirstFilter = "Loai=125";
            txtMa_Tc.Font = new System.Drawing.Font("Verdana", 8.25F);
            txtMa_Tc.Location = new System.Drawing.Point(99, 82);
            txtMa_Tc.MaxLength = 32;
            txtMa_Tc.Name = "txtMa_Tc";
            txtMa_Tc.OldValue = null;
            txtMa_Tc.ReadOnly = true;
            txtMa_Tc.Size = new System.Drawing.Size(118, 20);
            txtMa_Tc.TabIndex = 5;
            txtMa_Tc.TableName = "PHAN_LOAI_GD";
            txtMa_Tc.TextDisplay = txtTen_Kh;
            txtMa_Tc.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txtMa_Tc.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtMa_Tc.Value = resources.GetObject("txtMa_Tc.Value");
            txtTen_Kh.Anchor = (AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right;
            txtTen_Kh.BackColor = System.Drawing.SystemColors.Control;
            txtTen_Kh.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtTen_Kh.CheckTextSearched = false;
            txtTen_Kh.Enabled = false;
            txtTen_Kh.Font = new System.Drawing.Font("Verdana", 8.25F);
            txtTen_Kh.ForeColor = System.Drawing.Color.Blue;
            txtTen_Kh.Location = new System.Drawing.Point(223, 85);
            txtTen_Kh.Name = "txtTen_Kh";
            txtTen_Kh.OldValue = null;
            txtTen_Kh.Size = new System.Drawing.Size(771, 13);
            txtTen_Kh.TabIndex = 85;
            txtTen_Kh.Value = resources.GetObject("txtTen_Kh.Value");
            lblDia_Chi.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            lblDia_Chi.Font = new System.Drawing.Font("Verdana", 8.25F);
            lblDia_Chi.Location = new System.Drawing.Point(187, 593);
            lblDia_Chi.Name = "lblDia_Chi";
            lblDia_Chi.Size = new System.Drawing.Size(98, 28);
            lblDia_Chi.TabIndex = 81;
            lblDia_Chi.Text = "Địa chỉ";
            lblDia_Chi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblDia_Chi.TextStringID = 433;
            txtDia_Chi.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right;
            txtDia_Chi.CheckTextSearched = false;
            txtDia_Chi.Font = new System.Drawing.Font("Verdana", 8.25F);
            txtDia_Chi.Location = new System.Drawing.Point(291, 597);
            txtDia_Chi.MaxLength = 254;
            txtDia_Chi.Name = "txtDia_Chi";
            txtDia_Chi.OldValue = null;
            txtDia_Chi.ReadOnly = true;
            txtDia_Chi.Size = new System.Drawing.Size(703, 20);
            txtDia_Chi.TabIndex = 17;
            txtDia_Chi.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            txtDia_Chi.Value = resources.GetObject("txtDia_Chi.Value");
            _mckbOption.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            _mckbOption.CharacterCasing = CharacterCasing.Upper;
            _mckbOption.CheckTextSearched = false;
            _mckbOption.Font = new System.Drawing.Font("Verdana", 8.25F);
            _mckbOption.InputMask = "C";
            _mckbOption.Location = new System.Drawing.Point(909, 50);
            _mckbOption.Name = "_mckbOption";
            _mckbOption.OldValue = null;
            _mckbOption.ReadOnly = true;
            _mckbOption.Size = new System.Drawing.Size(28, 20);
            _mckbOption.TabIndex = 3;
            _mckbOption.Text = "2";
            _mckbOption.TextAlign = HorizontalAlignment.Center;
            _mckbOption.Value = "2";
            _mTyGia.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            _mTyGia.BackColor = System.Drawing.Color.White;
            _mTyGia.DisabledBackColor = System.Drawing.Color.Empty;
            _mTyGia.Font = new System.Drawing.Font("Verdana", 8.25F);
            _mTyGia.ForeColor = System.Drawing.Color.Black;
            _mTyGia.Location = new System.Drawing.Point(936, 50);
            _mTyGia.Name = "_mTyGia";
            _mTyGia.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            _mTyGia.OldValue = null;
            _mTyGia.ReadOnly = true;
            _mTyGia.Size = new System.Drawing.Size(58, 20);
            _mTyGia.TabIndex = 4;
            _mTyGia.TextAlign = HorizontalAlignment.Right;
            _mTyGia.UserTextNumericFormat = EZInstance.TextNumericFormat.ExchangeRate;
            _mTyGia.Value = resources.GetObject("_mTyGia.Value");
            _mTen_Vt3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            _mTen_Vt3.CheckTextSearched = false;
            _mTen_Vt3.Font = new System.Drawing.Font("Verdana", 8.25F);
            _mTen_Vt3.Location = new System.Drawing.Point(594, 210);
            _mTen_Vt3.MaxLength = 128;
            _mTen_Vt3.Name = "_mTen_Vt3";
            _mTen_Vt3.OldValue = null;
            _mTen_Vt3.ReadOnly = true;
            _mTen_Vt3.Size = new System.Drawing.Size(400, 20);
            _mTen_Vt3.TabIndex = 10;
            _mTen_Vt3.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            _mTen_Vt3.Value = resources.GetObject("_mTen_Vt3.Value");
            txtTen_Vt2.CheckTextSearched = false;
            txtTen_Vt2.Font = new System.Drawing.Font("Verdana", 8.25F);
            txtTen_Vt2.Location = new System.Drawing.Point(99, 210);
            txtTen_Vt2.MaxLength = 128;
            txtTen_Vt2.Name = "txtTen_Vt2";
            txtTen_Vt2.OldValue = null;
            txtTen_Vt2.ReadOnly = true;
            txtTen_Vt2.Size = new System.Drawing.Size(400, 20);
            txtTen_Vt2.TabIndex = 9;
            txtTen_Vt2.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            txtTen_Vt2.Value = resources.GetObject("txtTen_Vt2.Value");
            txtTen_Vt.Anchor = (AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right;
            txtTen_Vt.BackColor = System.Drawing.SystemColors.Control;
            txtTen_Vt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtTen_Vt.CheckTextSearched = false;
            txtTen_Vt.Enabled = false;
            txtTen_Vt.Font = new System.Drawing.Font("Verdana", 8.25F);
            txtTen_Vt.ForeColor = System.Drawing.Color.Blue;
            txtTen_Vt.Location = new System.Drawing.Point(223, 181);
            txtTen_Vt.Name = "txtTen_Vt";
            txtTen_Vt.OldValue = null;
            txtTen_Vt.Size = new System.Drawing.Size(771, 13);
            txtTen_Vt.TabIndex = 97;
            txtTen_Vt.Value = resources.GetObject("txtTen_Vt.Value");
            lblTy_Gia.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblTy_Gia.Font = new System.Drawing.Font("Verdana", 8.25F);
            lblTy_Gia.Location = new System.Drawing.Point(843, 46);
            lblTy_Gia.Name = "lblTy_Gia";
            lblTy_Gia.Size = new System.Drawing.Size(60, 28);
            lblTy_Gia.TabIndex = 93;
            lblTy_Gia.Text = "Tỷ giá";
            lblTy_Gia.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTy_Gia.TextStringID = 375;
            txtMa_Vt.CharacterCasing = CharacterCasing.Upper;
            txtMa_Vt.CheckTextSearched = false;
            txtMa_Vt.DisabledForeColor = System.Drawing.Color.Empty;
            txtMa_Vt.EmptyIsValid = true;
            txtMa_Vt.FieldDisplay = "Ten_Loai";
            txtMa_Vt.FieldName = "";
            txtMa_Vt.FirstFilter = "Loai=125";
            txtMa_Vt.Font = new System.Drawing.Font("Verdana", 8.25F);
            txtMa_Vt.Location = new System.Drawing.Point(99, 178);
            txtMa_Vt.MaxLength = 32;
            txtMa_Vt.Name = "txtMa_Vt";
            txtMa_Vt.OldValue = null;
            txtMa_Vt.ReadOnly = true;
            txtMa_Vt.Size = new System.Drawing.Size(118, 20);
            txtMa_Vt.TabIndex = 8;
            txtMa_Vt.TableName = "PHAN_LOAI_GD";
            txtMa_Vt.TextDisplay = txtTen_Vt;
            txtMa_Vt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txtMa_Vt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtMa_Vt.Value = resources.GetObject("txtMa_Vt.Value");
            lblDien_Giai.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            lblDien_Giai.Font = new System.Drawing.Font("Verdana", 8.25F);
            lblDien_Giai.Location = new System.Drawing.Point(508, 206);
            lblDien_Giai.Name = "lblDien_Giai";
            lblDien_Giai.Size = new System.Drawing.Size(80, 28);
            lblDien_Giai.TabIndex = 95;
            lblDien_Giai.Text = "Giải thích";
            lblDien_Giai.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblDien_Giai.TextStringID = 327;
            lblTen_Vt2.Font = new System.Drawing.Font("Verdana", 8.25F);
            lblTen_Vt2.Location = new System.Drawing.Point(12, 206);
            lblTen_Vt2.Name = "lblTen_Vt2";
            lblTen_Vt2.Size = new System.Drawing.Size(80, 28);
            lblTen_Vt2.TabIndex = 96;
            lblTen_Vt2.Text = "NCC";
            lblTen_Vt2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTen_Vt2.TextStringID = 326;
            lblMa_Vt.Font = new System.Drawing.Font("Verdana", 8.25F);
            lblMa_Vt.Location = new System.Drawing.Point(12, 174);
            lblMa_Vt.Name = "lblMa_Vt";
            lblMa_Vt.Size = new System.Drawing.Size(80, 28);
            lblMa_Vt.TabIndex = 94;
            lblMa_Vt.Text = "TK";
            lblMa_Vt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblMa_Vt.TextStringID = 325;
            lblTheMailAddess.Font = new System.Drawing.Font("Verdana", 8.25F);
            lblTheMailAddess.Location = new System.Drawing.Point(12, 238);
            lblTheMailAddess.Name = "lblTheMailAddess";
            lblTheMailAddess.Size = new System.Drawing.Size(80, 28);
            lblTheMailAddess.TabIndex = 96;
            lblTheMailAddess.Text = "E-mail address";
            lblTheMailAddess.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTheMailAddess.TextStringID = 328;
            lblSo_CtView.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblSo_CtView.Font = new System.Drawing.Font("Verdana", 8.25F);
            lblSo_CtView.Location = new System.Drawing.Point(508, 238);
            lblSo_CtView.Name = "lblSo_CtView";
            lblSo_CtView.Size = new System.Drawing.Size(80, 28);
            lblSo_CtView.TabIndex = 95;
            lblSo_CtView.Text = "Amount";
            lblSo_CtView.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblSo_CtView.TextStringID = 329;
            txtThe_Mail_Address.CheckTextSearched = false;
            txtThe_Mail_Address.Font = new System.Drawing.Font("Verdana", 8.25F);
            txtThe_Mail_Address.Location = new System.Drawing.Point(99, 242);
            txtThe_Mail_Address.MaxLength = 128;
            txtThe_Mail_Address.Name = "txtThe_Mail_Address";
            txtThe_Mail_Address.OldValue = null;
            txtThe_Mail_Address.ReadOnly = true;
            txtThe_Mail_Address.Size = new System.Drawing.Size(400, 20);
            txtThe_Mail_Address.TabIndex = 11;
            txtThe_Mail_Address.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            txtThe_Mail_Address.Value = resources.GetObject("txtThe_Mail_Address.Value");
            txtTen_KhView.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            txtTen_KhView.CheckTextSearched = false;
            txtTen_KhView.Font = new System.Drawing.Font("Verdana", 8.25F);
            txtTen_KhView.Location = new System.Drawing.Point(594, 242);
            txtTen_KhView.MaxLength = 128;
            txtTen_KhView.Name = "txtTen_KhView";
            txtTen_KhView.OldValue = null;
            txtTen_KhView.ReadOnly = true;
            txtTen_KhView.Size = new System.Drawing.Size(400, 20);
            txtTen_KhView.TabIndex = 12;
            txtTen_KhView.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            txtTen_KhView.Value = resources.GetObject("txtTen_KhView.Value");
            txtNgay_HtView.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            txtNgay_HtView.Enabled = false;
            txtNgay_HtView.Font = new System.Drawing.Font("Verdana", 8.25F);
            txtNgay_HtView.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            txtNgay_HtView.Location = new System.Drawing.Point(99, 597);
            txtNgay_HtView.Mask = "00:00:00";
            txtNgay_HtView.Name = "txtNgay_HtView";
            txtNgay_HtView.OldValue = null;
            txtNgay_HtView.Size = new System.Drawing.Size(79, 20);
            txtNgay_HtView.TabIndex = 16;
            txtNgay_HtView.Value = resources.GetObject("txtNgay_HtView.Value");
            lblNgay_HtView.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            lblNgay_HtView.Font = new System.Drawing.Font("Verdana", 8.25F);
            lblNgay_HtView.Location = new System.Drawing.Point(12, 593);
            lblNgay_HtView.Name = "lblNgay_HtView";
            lblNgay_HtView.Size = new System.Drawing.Size(82, 28);
            lblNgay_HtView.TabIndex = 99;
            lblNgay_HtView.Text = "Time";
            lblNgay_HtView.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblNgay_HtView.TextStringID = 432;

            dgdDetailViewer.AllowUserToAddRows = false;
            dgdDetailViewer.AllowUserToDeleteRows = false;
            dgdDetailViewer.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgdDetailViewer.CheckAutoSize = true;
            dgdDetailViewer.CheckColor = false;
            dgdDetailViewer.ColumnHeadersHeight = 46;
            dgdDetailViewer.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgdDetailViewer.Columns.AddRange(new DataGridViewColumn[] {
            this.txtSearchCol_Ma_Vt,
            this.txtSoTien_So_Tien,
            this.ckbOption,
            this.txtSearchCol_Ma_Bp,
            this.txtSearchCol_Ma_Hd,
            this.txtCol_Ten_Vt,
            this.nmrCol_So_Luong,
            this.nmrCol_Gia_Nt,
            this.nmrCol_Tien_Nt,
            this.nmrCol_Tien});
            dgdDetailViewer.Font = new System.Drawing.Font("Verdana", 8.25F);
            dgdDetailViewer.IsParentBrowser = false;
            dgdDetailViewer.Location = new System.Drawing.Point(0, 301);
            dgdDetailViewer.Name = "dgdDetailViewer";
            dgdDetailViewer.Size = new System.Drawing.Size(1006, 289);
            dgdDetailViewer.TabIndex = 15;

            txtT_Tien_Nt.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            txtT_Tien_Nt.BackColor = System.Drawing.Color.White;
            txtT_Tien_Nt.Enabled = false;
            txtT_Tien_Nt.Font = new System.Drawing.Font("Verdana", 8.25F);
            txtT_Tien_Nt.ForeColor = System.Drawing.Color.Black;
            txtT_Tien_Nt.Location = new System.Drawing.Point(886, 629);
            txtT_Tien_Nt.Name = "txtT_Tien_Nt";
            txtT_Tien_Nt.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            txtT_Tien_Nt.OldValue = null;
            txtT_Tien_Nt.Size = new System.Drawing.Size(108, 20);
            txtT_Tien_Nt.TabIndex = 102;
            txtT_Tien_Nt.TextAlign = HorizontalAlignment.Right;
            txtT_Tien_Nt.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            txtT_Tien_Nt.Value = resources.GetObject("txtT_Tien_Nt.Value");
            lblT_Tien_Nt.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            lblT_Tien_Nt.Font = new System.Drawing.Font("Verdana", 8.25F);
            lblT_Tien_Nt.Location = new System.Drawing.Point(800, 626);
            lblT_Tien_Nt.Name = "lblT_Tien_Nt";
            lblT_Tien_Nt.Size = new System.Drawing.Size(80, 28);
            lblT_Tien_Nt.TabIndex = 101;
            lblT_Tien_Nt.Text = "Total";
            lblT_Tien_Nt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblT_Tien_Nt.TextStringID = 291;
            lblTen_VtView.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            lblTen_VtView.Font = new System.Drawing.Font("Verdana", 8.25F);
            lblTen_VtView.Location = new System.Drawing.Point(12, 625);
            lblTen_VtView.Name = "lblTen_VtView";
            lblTen_VtView.Size = new System.Drawing.Size(82, 28);
            lblTen_VtView.TabIndex = 81;
            lblTen_VtView.Text = "Tên vật tư";
            lblTen_VtView.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTen_VtView.TextStringID = 330;
            txtTen_VtView.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right;
            txtTen_VtView.CheckTextSearched = false;
            txtTen_VtView.Font = new System.Drawing.Font("Verdana", 8.25F);
            txtTen_VtView.Location = new System.Drawing.Point(99, 629);
            txtTen_VtView.Name = "txtTen_VtView";
            txtTen_VtView.OldValue = null;
            txtTen_VtView.ReadOnly = true;
            txtTen_VtView.Size = new System.Drawing.Size(667, 20);
            txtTen_VtView.TabIndex = 18;
            txtTen_VtView.Value = resources.GetObject("txtTen_VtView.Value");

            #region txtSearchCol_Ma_Vt

            txtSearchCol_Ma_Vt.DataPropertyName = "Ma_Vt";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            txtSearchCol_Ma_Vt.DefaultCellStyle = dataGridViewCellStyle1;
            txtSearchCol_Ma_Vt.DestinationFields = "Ma_Vt";
            txtSearchCol_Ma_Vt.DisabledForeColor = System.Drawing.Color.Blue;
            txtSearchCol_Ma_Vt.FirstFilter = "Loai=125";
            txtSearchCol_Ma_Vt.HeaderText = "Mã vt";
            txtSearchCol_Ma_Vt.Name = "txtSearchCol_Ma_Vt";
            txtSearchCol_Ma_Vt.ReadOnly = true;
            txtSearchCol_Ma_Vt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            txtSearchCol_Ma_Vt.SourceFields = "Ma_Vt";
            txtSearchCol_Ma_Vt.TableName = "DM_VT";
            txtSearchCol_Ma_Vt.Width = 79;

            #endregion txtSearchCol_Ma_Vt
            #region txtSoTien_So_Tien

            txtSoTien_So_Tien.DataPropertyName = "So_Tien";
            txtSoTien_So_Tien.HeaderText = "Số tiền";
            txtSoTien_So_Tien.Name = "txtSoTien_So_Tien";
            txtSoTien_So_Tien.ReadOnly = true;
            txtSoTien_So_Tien.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            txtSoTien_So_Tien.Width = 173;

            #endregion txtSoTien_So_Tien
            #region ckbOption

            ckbOption.DataPropertyName = "Option";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            ckbOption.DefaultCellStyle = dataGridViewCellStyle2;
            ckbOption.DisabledForeColor = System.Drawing.Color.Blue;
            ckbOption.HeaderText = "Tùy chọn";
            ckbOption.Name = "ckbOption";
            ckbOption.ReadOnly = true;
            ckbOption.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            ckbOption.UserTextLength = EZInstance.TextControlLength.None;
            ckbOption.Width = 38;

            #endregion ckbOption
            #region txtSearchCol_Ma_Bp

            txtSearchCol_Ma_Bp.DataPropertyName = "Ma_Bp";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            txtSearchCol_Ma_Bp.DefaultCellStyle = dataGridViewCellStyle3;
            txtSearchCol_Ma_Bp.DisabledForeColor = System.Drawing.Color.Blue;
            txtSearchCol_Ma_Bp.HeaderText = "Mã bộ phận";
            txtSearchCol_Ma_Bp.Name = "txtSearchCol_Ma_Bp";
            txtSearchCol_Ma_Bp.ReadOnly = true;
            txtSearchCol_Ma_Bp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            txtSearchCol_Ma_Bp.TableName = "BO_PHAN";
            txtSearchCol_Ma_Bp.Width = 79;

            #endregion txtSearchCol_Ma_Bp
            #region txtSearchCol_Ma_Hd

            txtSearchCol_Ma_Hd.DataPropertyName = "Ma_Hd";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            txtSearchCol_Ma_Hd.DefaultCellStyle = dataGridViewCellStyle4;
            txtSearchCol_Ma_Hd.DisabledForeColor = System.Drawing.Color.Blue;
            txtSearchCol_Ma_Hd.HeaderText = "Mã hợp đồng";
            txtSearchCol_Ma_Hd.Name = "txtSearchCol_Ma_Hd";
            txtSearchCol_Ma_Hd.ReadOnly = true;
            txtSearchCol_Ma_Hd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            txtSearchCol_Ma_Hd.TableName = "CONG_TRINH";
            txtSearchCol_Ma_Hd.Width = 79;

            #endregion txtSearchCol_Ma_Hd
            #region txtCol_Ten_Vt

            txtCol_Ten_Vt.DataPropertyName = "Ten_Vt";
            txtCol_Ten_Vt.HeaderText = "Tên vật tư";
            txtCol_Ten_Vt.Name = "txtCol_Ten_Vt";
            txtCol_Ten_Vt.ReadOnly = true;
            txtCol_Ten_Vt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            txtCol_Ten_Vt.Width = 166;

            #endregion txtCol_Ten_Vt
            #region nmrCol_So_Luong

            nmrCol_So_Luong.DataPropertyName = "So_Luong";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            nmrCol_So_Luong.DefaultCellStyle = dataGridViewCellStyle5;
            nmrCol_So_Luong.HeaderText = "Số lượng";
            nmrCol_So_Luong.Name = "nmrCol_So_Luong";
            nmrCol_So_Luong.ReadOnly = true;
            nmrCol_So_Luong.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            nmrCol_So_Luong.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            nmrCol_So_Luong.Width = 74;

            #endregion nmrCol_So_Luong
            #region nmrCol_Gia_Nt

            nmrCol_Gia_Nt.DataPropertyName = "Gia_Nt";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            nmrCol_Gia_Nt.DefaultCellStyle = dataGridViewCellStyle6;
            nmrCol_Gia_Nt.HeaderText = "Giá ngoại tệ";
            nmrCol_Gia_Nt.Name = "nmrCol_Gia_Nt";
            nmrCol_Gia_Nt.ReadOnly = true;
            nmrCol_Gia_Nt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            nmrCol_Gia_Nt.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            nmrCol_Gia_Nt.Width = 83;

            #endregion nmrCol_Gia_Nt
            #region nmrCol_Tien_Nt

            nmrCol_Tien_Nt.DataPropertyName = "Tien_Nt";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            nmrCol_Tien_Nt.DefaultCellStyle = dataGridViewCellStyle7;
            nmrCol_Tien_Nt.HeaderText = "Tiền ngoại tệ";
            nmrCol_Tien_Nt.Name = "nmrCol_Tien_Nt";
            nmrCol_Tien_Nt.ReadOnly = true;
            nmrCol_Tien_Nt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            nmrCol_Tien_Nt.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            nmrCol_Tien_Nt.Width = 96;

            #endregion nmrCol_Tien_Nt
            #region nmrCol_Tien

            nmrCol_Tien.DataPropertyName = "Tien";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            nmrCol_Tien.DefaultCellStyle = dataGridViewCellStyle8;
            nmrCol_Tien.HeaderText = "Tiền";
            nmrCol_Tien.Name = "nmrCol_Tien";
            nmrCol_Tien.ReadOnly = true;
            nmrCol_Tien.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            nmrCol_Tien.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            nmrCol_Tien.Width = 96;

            #endregion nmrCol_Tien
            #region Form

            ClientSize = new System.Drawing.Size(1006, 688);
            Controls.Add(txtT_Tien_Nt);
            Controls.Add(lblT_Tien_Nt);
            Controls.Add(dgdDetailViewer);
            Controls.Add(txtNgay_HtView);
            Controls.Add(lblNgay_HtView);
            Controls.Add(_mckbOption);
            Controls.Add(_mTyGia);
            Controls.Add(txtTen_KhView);
            Controls.Add(txtThe_Mail_Address);
            Controls.Add(_mTen_Vt3);
            Controls.Add(txtTen_Vt2);
            Controls.Add(txtTen_Vt);
            Controls.Add(lblTy_Gia);
            Controls.Add(lblSo_CtView);
            Controls.Add(txtMa_Vt);
            Controls.Add(lblTheMailAddess);
            Controls.Add(lblDien_Giai);
            Controls.Add(lblTen_Vt2);
            Controls.Add(lblMa_Vt);
            Controls.Add(txtTen_CtView);
            Controls.Add(txtDia_Chi);
            Controls.Add(txtTen_VtView);
            Controls.Add(txtTen_Ct);
            Controls.Add(txtTen_Kh);
            Controls.Add(txtTen_Hd);
            Controls.Add(txtTen_Bp);
            Controls.Add(lblTen_CtView);
            Controls.Add(txtMa_Tc);
            Controls.Add(lblDia_Chi);
            Controls.Add(lblTen_VtView);
            Controls.Add(lblMa_Tc);
            Controls.Add(lblTen_Ct);
            Controls.Add(txtMa_Hd);
            Controls.Add(lblMa_Hd);
            Controls.Add(txtMa_Bp);
            Controls.Add(lblMa_Bp);
            Name = "FormCTDHViewer";
            Controls.SetChildIndex(TextValidateLastControl, 0);
            Controls.SetChildIndex(lblPhan_Loai, 0);
            Controls.SetChildIndex(txtSo_Ct, 0);
            Controls.SetChildIndex(txtNgay_Ps, 0);
            Controls.SetChildIndex(txtNgay_Ct, 0);
            Controls.SetChildIndex(txtMa_Loai1, 0);
            Controls.SetChildIndex(txtMa_Loai2, 0);
            Controls.SetChildIndex(txtMa_Loai3, 0);
            Controls.SetChildIndex(lblMa_Bp, 0);
            Controls.SetChildIndex(txtMa_Bp, 0);
            Controls.SetChildIndex(lblMa_Hd, 0);
            Controls.SetChildIndex(txtMa_Hd, 0);
            Controls.SetChildIndex(lblTen_Ct, 0);
            Controls.SetChildIndex(lblMa_Tc, 0);
            Controls.SetChildIndex(lblTen_VtView, 0);
            Controls.SetChildIndex(lblDia_Chi, 0);
            Controls.SetChildIndex(txtMa_Tc, 0);
            Controls.SetChildIndex(lblTen_CtView, 0);
            Controls.SetChildIndex(txtTen_Bp, 0);
            Controls.SetChildIndex(txtTen_Hd, 0);
            Controls.SetChildIndex(txtTen_Kh, 0);
            Controls.SetChildIndex(txtTen_Ct, 0);
            Controls.SetChildIndex(txtTen_VtView, 0);
            Controls.SetChildIndex(txtDia_Chi, 0);
            Controls.SetChildIndex(txtTen_CtView, 0);
            Controls.SetChildIndex(lblMa_Vt, 0);
            Controls.SetChildIndex(lblTen_Vt2, 0);
            Controls.SetChildIndex(lblDien_Giai, 0);
            Controls.SetChildIndex(lblTheMailAddess, 0);
            Controls.SetChildIndex(txtMa_Vt, 0);
            Controls.SetChildIndex(lblSo_CtView, 0);
            Controls.SetChildIndex(lblTy_Gia, 0);
            Controls.SetChildIndex(txtTen_Vt, 0);
            Controls.SetChildIndex(txtTen_Vt2, 0);
            Controls.SetChildIndex(_mTen_Vt3, 0);
            Controls.SetChildIndex(txtThe_Mail_Address, 0);
            Controls.SetChildIndex(txtTen_KhView, 0);
            Controls.SetChildIndex(_mTyGia, 0);
            Controls.SetChildIndex(_mckbOption, 0);
            Controls.SetChildIndex(lblNgay_HtView, 0);
            Controls.SetChildIndex(txtNgay_HtView, 0);
            Controls.SetChildIndex(dgdDetailViewer, 0);
            Controls.SetChildIndex(lblT_Tien_Nt, 0);
            Controls.SetChildIndex(txtT_Tien_Nt, 0);

            ((System.ComponentModel.ISupportInitialize)(dgdDetailViewer)).EndInit();
            ResumeLayout(false);
            PerformLayout();

            #endregion Form
        }

        #endregion Windows Form Designer generated code

        /// <summary>
        /// Khởi tạo lại, tùy điều kiện từng màn hình, để ẩn bớt các field.
        /// </summary>
        internal override void ApplyColumnLayout()
        {
            #region ApplyColumnLayout

            // Points the base grid property at this grid before the index-based hiding below and
            // before the base layout call.
            DetailGridBrowser = dgdDetailViewer;

            #region Shrink if some fields not use

            // Adds up the vertical space freed by hidden header rows. The rows are 32 px apart
            // (Ma_Bp 114, Ma_Hd 146, Ma_Vt 178), so hiding both rows gives 64.
            var nHeight = 0;

            // Bo phan, hop dong
            if (EZInvoiceParameters.AllowDepartmentControl != 1)
            {
                // A hidden department row frees the gap down to the contract row.
                nHeight += txtMa_Hd.Top - txtMa_Bp.Top;

                lblMa_Bp.Visible = false;
                txtMa_Bp.Visible = false;
                txtTen_Bp.Visible = false;
            }

            if (EZInvoiceParameters.AllowContractControl != 1)
            {
                nHeight += txtMa_Vt.Top - txtMa_Hd.Top;

                lblMa_Hd.Visible = false;
                txtMa_Hd.Visible = false;
                txtTen_Hd.Visible = false;
            }

            // If the contract row is still shown, it moves up into the freed space; a hidden
            // contract row stays where it is. Every row below moves up by the same amount and the
            // grid grows by it, so the grid's bottom edge stays put. With both rows hidden, the
            // grid top goes from 301 to 237 and its height from 289 to 353.
            if (nHeight != 0)
            {
                if (EZInvoiceParameters.AllowContractControl == 1)
                {
                    lblMa_Hd.Top = lblMa_Hd.Top - nHeight;
                    txtMa_Hd.Top = txtMa_Hd.Top - nHeight;
                    txtTen_Hd.Top = txtTen_Hd.Top - nHeight;
                }

                lblMa_Vt.Top = lblMa_Vt.Top - nHeight;
                txtMa_Vt.Top = txtMa_Vt.Top - nHeight;
                txtTen_Vt.Top = txtTen_Vt.Top - nHeight;
                lblTen_Vt2.Top = lblTen_Vt2.Top - nHeight;
                txtTen_Vt2.Top = txtTen_Vt2.Top - nHeight;
                lblDien_Giai.Top = lblDien_Giai.Top - nHeight;
                _mTen_Vt3.Top = _mTen_Vt3.Top - nHeight;
                lblTheMailAddess.Top = lblTheMailAddess.Top - nHeight;
                txtThe_Mail_Address.Top = txtThe_Mail_Address.Top - nHeight;
                lblSo_CtView.Top = lblSo_CtView.Top - nHeight;
                txtTen_KhView.Top = txtTen_KhView.Top - nHeight;
                lblTen_Ct.Top = lblTen_Ct.Top - nHeight;
                txtTen_Ct.Top = txtTen_Ct.Top - nHeight;
                lblTen_CtView.Top = lblTen_CtView.Top - nHeight;
                txtTen_CtView.Top = txtTen_CtView.Top - nHeight;
                dgdDetailViewer.Top = dgdDetailViewer.Top - nHeight;
                dgdDetailViewer.Height = dgdDetailViewer.Height + nHeight;
            }

            // When bilingual text is off, the second name box is hidden and txtTen_Ct stretches to
            // its right edge: 594 + 400 - 99 = 895 px wide. The right anchor keeps it stretched,
            // because OnResize resizes txtTen_Ct only in bilingual mode.
            if (!EZInvoiceParameters.BilingualUsed)
            {
                lblTen_CtView.Visible = false;
                txtTen_CtView.Visible = false;
                txtTen_Ct.Width = txtTen_CtView.Left + txtTen_CtView.Width - txtTen_Ct.Left;
                txtTen_Ct.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            }

            #endregion Shrink if some fields not use

            #region Hard code

            //Hier die columns bp hd if not use.
            if (EZInvoiceParameters.AllowDepartmentControl != 2)
                DetailGridBrowser.Columns[3].Visible = false;
            // Index 3 above is the Ma_Bp column, 4 is Ma_Hd and 9 is Tien. Header rows stay
            // visible only when a setting is 1 and grid columns only when it is 2, so any other
            // value hides both.
            if (EZInvoiceParameters.AllowContractControl != 2)
                DetailGridBrowser.Columns[4].Visible = false;
            if (!EZInvoiceParameters.AllowExpensesControl)
                DetailGridBrowser.Columns[9].Visible = false;

            {
                // With no free fields, the bottom block moves to where txtMa_Loai1 sits and the
                // grid grows by the same distance.
                if (EZInvoiceParameters.FreeFields <= 0)
                {
                    var nTop = txtMa_Loai1.Top - txtTen_VtView.Top;
                    lblTen_VtView.Top = lblTen_VtView.Top + nTop;
                    txtTen_VtView.Top = txtTen_VtView.Top + nTop;

                    lblNgay_HtView.Top = lblNgay_HtView.Top + nTop;
                    txtNgay_HtView.Top = txtNgay_HtView.Top + nTop;
                    lblDia_Chi.Top = lblDia_Chi.Top + nTop;

                    txtDia_Chi.Top = txtDia_Chi.Top + nTop;
                    lblT_Tien_Nt.Top = lblT_Tien_Nt.Top + nTop;
                    txtT_Tien_Nt.Top = txtT_Tien_Nt.Top + nTop;

                    dgdDetailViewer.Height = dgdDetailViewer.Height + nTop;
                }
            }

            #endregion Hard code

            // Runs last, after the grid is assigned and columns are hidden.
            base.ApplyColumnLayout();

            #endregion ApplyColumnLayout
        }

        /// <summary>
        /// After the base handling, this splits the width between the left and right text boxes.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // Skipped until InitializeComponent has created the controls.
            if (txtTen_Vt2 != null)
            {
                // 203 px is left for the labels and margins, and the rest is split between the two
                // boxes. At width 1006: nWidth is 803, the left box 401, the right box starts at
                // 99 + 401 + 92 = 592 with width 402 and ends at 994. Integer division gives the
                // odd pixel to the right box.
                var nWidth = ClientSize.Width - 203;

                txtTen_Vt2.Width = nWidth / 2;

                _mTen_Vt3.Left = txtTen_Vt2.Left + txtTen_Vt2.Width + 92;
                _mTen_Vt3.Width = nWidth - txtTen_Vt2.Width;

                // The label keeps a 6 px gap before its box: 592 - 80 - 6 = 506.
                lblDien_Giai.Left = _mTen_Vt3.Left - lblDien_Giai.Width - 6;

                txtThe_Mail_Address.Width = txtTen_Vt2.Width;
                txtTen_KhView.Left = _mTen_Vt3.Left;
                txtTen_KhView.Width = _mTen_Vt3.Width;
                lblSo_CtView.Left = txtTen_KhView.Left - lblSo_CtView.Width - 6;

                // Checks the parameters for null so a resize before they are assigned does not
                // throw.
                if (EZInvoiceParameters != null && EZInvoiceParameters.BilingualUsed)
                {
                    txtTen_Ct.Width = txtTen_Vt2.Width;
                    txtTen_CtView.Left = _mTen_Vt3.Left;
                    txtTen_CtView.Width = _mTen_Vt3.Width;
                    lblTen_CtView.Left = txtTen_CtView.Left - lblTen_CtView.Width - 6;
                }
            }
        }

        /// <summary>
        /// The base LoadHistory call runs before LocalMasterRow is read here.
        /// </summary>
        internal override void LoadHistory()
        {
            base.LoadHistory();

            #region LoadHistory

            // The CK field goes to the one-character option box, and Ty_Gia goes to the rate box
            // with its exchange-rate format.
            _mckbOption.Value = LocalMasterRow["CK"];
            _mTyGia.Value = LocalMasterRow["Ty_Gia"];
            // Ten_Kh fills txtTen_Kh, the display box that txtMa_Tc is wired to.
            txtMa_Tc.Value = LocalMasterRow["Ma_Tc"];
            txtTen_Kh.Value = LocalMasterRow["Ten_Kh"];
            txtMa_Bp.Value = LocalMasterRow["Ma_Bp"];
            txtTen_Bp.Value = LocalMasterRow["Ten_Bp"];
            txtMa_Hd.Value = LocalMasterRow["Ma_Hd"];
            txtTen_Hd.Value = LocalMasterRow["Ten_Hd"];
            txtMa_Vt.Value = LocalMasterRow["Ma_Vt"];
            // The Ten_Loai value matches the FieldDisplay name of txtMa_Vt, which shows its lookup
            // name in txtTen_Vt.
            txtTen_Vt.Value = LocalMasterRow["Ten_Loai"];
            txtTen_Vt2.Value = LocalMasterRow["Ten_Vt2"];
            _mTen_Vt3.Value = LocalMasterRow["Ten_Vt3"];
            txtThe_Mail_Address.Value = LocalMasterRow["Email"];
            // The Amount field goes into txtTen_KhView, the box beside the label whose designer
            // text is Amount.
            txtTen_KhView.Value = LocalMasterRow["Amount"];
            txtTen_Ct.Value = LocalMasterRow["Ten_Ct"];
            txtTen_CtView.Value = LocalMasterRow["Ten_Ct2"];
            txtTen_VtView.Value = LocalMasterRow["Ten_Vt"];
            txtNgay_HtView.Value = LocalMasterRow["Ngay_Ht"];
            txtDia_Chi.Value = LocalMasterRow["Dia_Chi"];
            txtT_Tien_Nt.Value = LocalMasterRow["T_Tien_Nt"];

            #endregion LoadHistory
        }
    }
}
