/*
 * Edit form for one contract record held in a local list table. OnShow copies columns of
 * LocalCurrentRow into the input controls. OnReset proposes a new code when adding. OnSave checks
 * three required inputs, fills a new or the current DataRow from the controls and from the
 * selected partner record, and stores it through DmHdLdDataAccess. The row is merged into
 * LocalTable only after that store succeeds. txtMa_Loai1 to txtMa_Loai3 and lblPhan_Loai are not
 * declared in this class; here they are only positioned, loaded and saved.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using NorvaVel;
using RALNOBEX.Controls;

namespace RALNOBEX.Lists
{
    /// <summary>
    /// Form nhập liệu hợp đồng
    /// </summary>
    public class FormDmHdLdEditor : FormListEditor
    {
        #region === Designer ===
        /// <summary>
        /// Container for designer components; Dispose releases it together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private TextControl txtMa_Hd;
        private LabelControl lblMa_HD;
        private TextControl txtTen_Hd;
        private LabelControl lblTen_Hd;
        private TextControl txtTen_Hd2;
        private LabelControl lblTen_Hd2;
        private LabelControl lblPhanLoai;
        private TextOption txtPhanLoai;
        /// <summary>
        /// Search box over VFastDmNtktAll; the found record fills txtTen_NTKT through TextDisplay
        /// and FieldDisplay, and OnSave reads further columns from it with GetFieldData.
        /// </summary>
        private TextSearch txtMa_Ntkt;
        private LabelControl lblMa_NTKT;
        private TextControl txtTen_NTKT;
        private LabelControl lblTen_NTKT;
        private TextDate txtNgay_Hd;
        private LabelControl lblNgay_Hd;
        private TextDate txtNgay_Het_Hd;
        private LabelControl lblNgay_Het_Hd;
        private LabelControl lblDien_Giai1;
        private LabelControl lblTung_Khoa;
        private LabelControl lblNgay_Thanh_Toan;
        private TextDate txtNgay_Thanh_Toan;
        private TextNumeric txtPhai_Thu_Nt;
        private TextNumeric txtPhai_Thu_Vnd;
        private TextDate txtNgay_Thu_No;
        private TextDate txtNgay_Gh_No;
        private LabelControl lblPhai_Thu3;
        private LabelControl lblNgay_gh_No;
        private TextControl txtTk_No;
        private LabelControl lblTk_No;
        private TextControl txtTk_No_64;
        private LabelControl lblTk_No_64;
        private TextControl txtTk_DuNo;
        private LabelControl lblTk_DuNo;
        private TextControl txtTk_Chiet_Khau;
        private LabelControl lblTk_chiet_Khau;
        private TextControl txtDien_Giai1;
        private LabelControl lblDien_Giai;
        private TextControl txtHan_Muc_No_nt;
        private LabelControl lblHan_Muc_no_NT;
        #endregion

        public FormDmHdLdEditor()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so these localized titles replace the literal titles
            // the designer code assigned.
            AddTitleText = EZInstance.GetTextString(1043);
            EditTitleText = EZInstance.GetTextString(1044);
        }

        #region Designer
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmHdLdEditor));
            this.txtMa_Hd = new TextControl();
            this.lblMa_HD = new LabelControl();
            this.txtTen_Hd = new TextControl();
            this.lblTen_Hd = new LabelControl();
            this.txtTen_Hd2 = new TextControl();
            this.lblTen_Hd2 = new LabelControl();
            this.lblPhanLoai = new LabelControl();
            this.txtPhanLoai = new TextOption();
            this.txtMa_Ntkt = new TextSearch();
            this.txtTen_NTKT = new TextControl();
            this.lblMa_NTKT = new LabelControl();
            this.lblTen_NTKT = new LabelControl();
            this.txtNgay_Hd = new TextDate();
            this.lblNgay_Hd = new LabelControl();
            this.txtNgay_Het_Hd = new TextDate();
            this.lblNgay_Het_Hd = new LabelControl();
            this.lblDien_Giai1 = new LabelControl();
            this.lblTung_Khoa = new LabelControl();
            this.lblNgay_Thanh_Toan = new LabelControl();
            this.txtNgay_Thanh_Toan = new TextDate();
            this.txtPhai_Thu_Nt = new TextNumeric();
            this.txtPhai_Thu_Vnd = new TextNumeric();
            this.txtNgay_Thu_No = new TextDate();
            this.txtNgay_Gh_No = new TextDate();
            this.lblPhai_Thu3 = new LabelControl();
            this.lblNgay_gh_No = new LabelControl();
            this.txtTk_No = new TextControl();
            this.lblTk_No = new LabelControl();
            this.txtTk_No_64 = new TextControl();
            this.lblTk_No_64 = new LabelControl();
            this.txtTk_DuNo = new TextControl();
            this.lblTk_DuNo = new LabelControl();
            this.txtTk_Chiet_Khau = new TextControl();
            this.lblTk_chiet_Khau = new LabelControl();
            this.txtDien_Giai1 = new TextControl();
            this.lblDien_Giai = new LabelControl();
            this.txtHan_Muc_No_nt = new TextControl();
            this.lblHan_Muc_no_NT = new LabelControl();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.FirstFilter = "DmHdLd_Loai3";
            this.txtMa_Loai3.Location = new System.Drawing.Point(511, 470);
            this.txtMa_Loai3.Size = new System.Drawing.Size(192, 20);
            this.txtMa_Loai3.TabIndex = 41;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.FirstFilter = "DmHdLd_Loai2";
            this.txtMa_Loai2.Location = new System.Drawing.Point(317, 470);
            this.txtMa_Loai2.Size = new System.Drawing.Size(192, 20);
            this.txtMa_Loai2.TabIndex = 40;
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.FirstFilter = "DmHdLd_Loai1";
            this.txtMa_Loai1.Location = new System.Drawing.Point(123, 470);
            this.txtMa_Loai1.Size = new System.Drawing.Size(192, 20);
            this.txtMa_Loai1.TabIndex = 39;
            // 
            // lblPhan_Loai
            // 
            this.lblPhan_Loai.Location = new System.Drawing.Point(12, 466);
            this.lblPhan_Loai.TabIndex = 38;
            // 
            // txtMa_Hd
            // 
            this.txtMa_Hd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Hd.CheckTextSearched = false;
            this.txtMa_Hd.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Hd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Hd.Location = new System.Drawing.Point(548, 35);
            this.txtMa_Hd.MaxLength = 32;
            this.txtMa_Hd.Name = "txtMa_Hd";
            this.txtMa_Hd.OldValue = null;
            this.txtMa_Hd.Size = new System.Drawing.Size(155, 20);
            this.txtMa_Hd.TabIndex = 3;
            this.txtMa_Hd.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Hd.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Hd.Value = resources.GetObject("txtMa_Hd.Value");
            // 
            // lblMa_HD
            // 
            this.lblMa_HD.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_HD.Location = new System.Drawing.Point(351, 31);
            this.lblMa_HD.Name = "lblMa_HD";
            this.lblMa_HD.Size = new System.Drawing.Size(191, 28);
            this.lblMa_HD.TabIndex = 2;
            this.lblMa_HD.Text = "lblMa_HD";
            this.lblMa_HD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblMa_HD.TextStringID = 1546;
            // 
            // txtTen_Hd
            // 
            this.txtTen_Hd.CheckTextSearched = false;
            this.txtTen_Hd.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTen_Hd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Hd.Location = new System.Drawing.Point(123, 190);
            this.txtTen_Hd.MaxLength = 128;
            this.txtTen_Hd.Name = "txtTen_Hd";
            this.txtTen_Hd.OldValue = null;
            this.txtTen_Hd.Size = new System.Drawing.Size(580, 20);
            this.txtTen_Hd.TabIndex = 19;
            this.txtTen_Hd.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_Hd.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTen_Hd.Value = resources.GetObject("txtTen_Hd.Value");
            // 
            // lblTen_Hd
            // 
            this.lblTen_Hd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTen_Hd.Location = new System.Drawing.Point(12, 186);
            this.lblTen_Hd.Name = "lblTen_Hd";
            this.lblTen_Hd.Size = new System.Drawing.Size(110, 28);
            this.lblTen_Hd.TabIndex = 18;
            this.lblTen_Hd.Text = "lblTen_Hd";
            this.lblTen_Hd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTen_Hd.TextStringID = 2239;
            // 
            // txtTen_Hd2
            // 
            this.txtTen_Hd2.CheckTextSearched = false;
            this.txtTen_Hd2.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTen_Hd2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Hd2.Location = new System.Drawing.Point(548, 221);
            this.txtTen_Hd2.MaxLength = 128;
            this.txtTen_Hd2.Name = "txtTen_Hd2";
            this.txtTen_Hd2.OldValue = null;
            this.txtTen_Hd2.Size = new System.Drawing.Size(155, 20);
            this.txtTen_Hd2.TabIndex = 23;
            this.txtTen_Hd2.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_Hd2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTen_Hd2.Value = resources.GetObject("txtTen_Hd2.Value");
            // 
            // lblTen_Hd2
            // 
            this.lblTen_Hd2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTen_Hd2.Location = new System.Drawing.Point(351, 217);
            this.lblTen_Hd2.Name = "lblTen_Hd2";
            this.lblTen_Hd2.Size = new System.Drawing.Size(191, 28);
            this.lblTen_Hd2.TabIndex = 22;
            this.lblTen_Hd2.Text = "lblTen_Hd2";
            this.lblTen_Hd2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTen_Hd2.TextStringID = 2240;
            //
            // lblPhanLoai
            //
            this.lblPhanLoai.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblPhanLoai.Location = new System.Drawing.Point(12, 93);
            this.lblPhanLoai.Name = "lblPhanLoai";
            this.lblPhanLoai.Size = new System.Drawing.Size(110, 28);
            this.lblPhanLoai.TabIndex = 7;
            this.lblPhanLoai.Text = "lblPhanLoai";
            this.lblPhanLoai.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPhanLoai.TextStringID = 1047;
            // 
            // txtPhanLoai
            // 
            this.txtPhanLoai.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPhanLoai.CheckTextSearched = false;
            this.txtPhanLoai.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtPhanLoai.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtPhanLoai.InputMask = "U";
            this.txtPhanLoai.Location = new System.Drawing.Point(123, 97);
            this.txtPhanLoai.Name = "txtTrang_thai";
            this.txtPhanLoai.OldValue = null;
            this.txtPhanLoai.Size = new System.Drawing.Size(23, 20);
            this.txtPhanLoai.TabIndex = 8;
            this.txtPhanLoai.Text = "L";
            this.txtPhanLoai.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPhanLoai.Value = "L";
            //
            // txtMa_Ntkt
            //
            this.txtMa_Ntkt.FoundIsValid = true;
            this.txtMa_Ntkt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Ntkt.CheckTextSearched = false;
            this.txtMa_Ntkt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Ntkt.FieldDisplay = "Ten_NTKT";
            this.txtMa_Ntkt.FieldName = "";
            this.txtMa_Ntkt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Ntkt.Location = new System.Drawing.Point(123, 66);
            this.txtMa_Ntkt.MaxLength = 32;
            this.txtMa_Ntkt.Name = "txtNha_cUNG_Cap";
            this.txtMa_Ntkt.OldValue = null;
            this.txtMa_Ntkt.Size = new System.Drawing.Size(155, 20);
            this.txtMa_Ntkt.TabIndex = 5;
            this.txtMa_Ntkt.TableName = "VFastDmNtktAll";
            this.txtMa_Ntkt.TextDisplay = this.txtTen_NTKT;
            this.txtMa_Ntkt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Ntkt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Ntkt.Value = resources.GetObject("txtMa_Ntkt.Value");
            //
            // txtTen_NTKT
            //
            this.txtTen_NTKT.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_NTKT.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_NTKT.CheckTextSearched = false;
            this.txtTen_NTKT.Enabled = false;
            this.txtTen_NTKT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_NTKT.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_NTKT.Location = new System.Drawing.Point(284, 70);
            this.txtTen_NTKT.Name = "txtTen_Ncc";
            this.txtTen_NTKT.OldValue = null;
            this.txtTen_NTKT.Size = new System.Drawing.Size(419, 13);
            this.txtTen_NTKT.TabIndex = 6;
            this.txtTen_NTKT.Value = resources.GetObject("txtTen_NTKT.Value");
            //
            // lblMa_NTKT
            //
            this.lblMa_NTKT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_NTKT.Location = new System.Drawing.Point(12, 62);
            this.lblMa_NTKT.Name = "lblMa_NTKT";
            this.lblMa_NTKT.Size = new System.Drawing.Size(110, 28);
            this.lblMa_NTKT.TabIndex = 4;
            this.lblMa_NTKT.Text = "lblMa_NTKT";
            this.lblMa_NTKT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_NTKT.TextStringID = 322;
            // 
            // lblTen_NTKT
            // 
            this.lblTen_NTKT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTen_NTKT.ForeColor = System.Drawing.Color.Blue;
            this.lblTen_NTKT.Location = new System.Drawing.Point(152, 93);
            this.lblTen_NTKT.Name = "lblTen_NTKT";
            this.lblTen_NTKT.Size = new System.Drawing.Size(551, 28);
            this.lblTen_NTKT.TabIndex = 9;
            this.lblTen_NTKT.Text = "lblTen_NTKT";
            this.lblTen_NTKT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTen_NTKT.TextStringID = 2237;
            // 
            // txtNgay_Hd
            // 
            this.txtNgay_Hd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtNgay_Hd.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgay_Hd.Location = new System.Drawing.Point(123, 35);
            this.txtNgay_Hd.Mask = "00/00/0000";
            this.txtNgay_Hd.Name = "txtNgay_Hd";
            this.txtNgay_Hd.OldValue = null;
            this.txtNgay_Hd.Size = new System.Drawing.Size(155, 20);
            this.txtNgay_Hd.TabIndex = 1;
            this.txtNgay_Hd.Value = resources.GetObject("txtNgay_Hd.Value");
            // 
            // lblNgay_Hd
            // 
            this.lblNgay_Hd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblNgay_Hd.Location = new System.Drawing.Point(12, 31);
            this.lblNgay_Hd.Name = "lblNgay_Hd";
            this.lblNgay_Hd.Size = new System.Drawing.Size(110, 28);
            this.lblNgay_Hd.TabIndex = 0;
            this.lblNgay_Hd.Text = "lblNgay_Hd";
            this.lblNgay_Hd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNgay_Hd.TextStringID = 1060;
            // 
            // txtNgay_Het_Hd
            // 
            this.txtNgay_Het_Hd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtNgay_Het_Hd.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgay_Het_Hd.Location = new System.Drawing.Point(123, 128);
            this.txtNgay_Het_Hd.Mask = "00/00/0000";
            this.txtNgay_Het_Hd.Name = "txtNgay_Het_Hd";
            this.txtNgay_Het_Hd.OldValue = null;
            this.txtNgay_Het_Hd.Size = new System.Drawing.Size(155, 20);
            this.txtNgay_Het_Hd.TabIndex = 11;
            this.txtNgay_Het_Hd.Value = resources.GetObject("txtNgay_Het_Hd.Value");
            // 
            // lblNgay_Het_Hd
            // 
            this.lblNgay_Het_Hd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblNgay_Het_Hd.Location = new System.Drawing.Point(12, 124);
            this.lblNgay_Het_Hd.Name = "lblNgay_Het_Hd";
            this.lblNgay_Het_Hd.Size = new System.Drawing.Size(110, 28);
            this.lblNgay_Het_Hd.TabIndex = 10;
            this.lblNgay_Het_Hd.Text = "lblNgay_Het_Hd";
            this.lblNgay_Het_Hd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNgay_Het_Hd.TextStringID = 1053;
            // 
            // lblDien_Giai1
            // 
            this.lblDien_Giai1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblDien_Giai1.Location = new System.Drawing.Point(351, 248);
            this.lblDien_Giai1.Name = "lblDien_Giai1";
            this.lblDien_Giai1.Size = new System.Drawing.Size(191, 28);
            this.lblDien_Giai1.TabIndex = 26;
            this.lblDien_Giai1.Text = "lblDien_Giai1";
            this.lblDien_Giai1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDien_Giai1.TextStringID = 2242;
            // 
            // lblTung_Khoa
            // 
            this.lblTung_Khoa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTung_Khoa.Location = new System.Drawing.Point(351, 279);
            this.lblTung_Khoa.Name = "lblTung_Khoa";
            this.lblTung_Khoa.Size = new System.Drawing.Size(191, 28);
            this.lblTung_Khoa.TabIndex = 30;
            this.lblTung_Khoa.Text = "lblTung_Khoa";
            this.lblTung_Khoa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTung_Khoa.TextStringID = 2244;
            //
            // lblNgay_Thanh_Toan
            //
            this.lblNgay_Thanh_Toan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblNgay_Thanh_Toan.Location = new System.Drawing.Point(351, 124);
            this.lblNgay_Thanh_Toan.Name = "lblNgay_Thanh_Toan";
            this.lblNgay_Thanh_Toan.Size = new System.Drawing.Size(191, 28);
            this.lblNgay_Thanh_Toan.TabIndex = 12;
            this.lblNgay_Thanh_Toan.Text = "lblNgay_Thanh_Toan";
            this.lblNgay_Thanh_Toan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblNgay_Thanh_Toan.TextStringID = 272;
            // 
            // txtNgay_Thanh_Toan
            // 
            this.txtNgay_Thanh_Toan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtNgay_Thanh_Toan.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgay_Thanh_Toan.Location = new System.Drawing.Point(548, 128);
            this.txtNgay_Thanh_Toan.Mask = "00/00/0000";
            this.txtNgay_Thanh_Toan.Name = "txtNgay_PHat_Sinh_Cuoi";
            this.txtNgay_Thanh_Toan.OldValue = null;
            this.txtNgay_Thanh_Toan.Size = new System.Drawing.Size(155, 20);
            this.txtNgay_Thanh_Toan.TabIndex = 13;
            this.txtNgay_Thanh_Toan.Value = resources.GetObject("txtNgay_Thanh_Toan.Value");
            // 
            // txtPhai_Thu_Nt
            // 
            this.txtPhai_Thu_Nt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtPhai_Thu_Nt.Location = new System.Drawing.Point(548, 252);
            this.txtPhai_Thu_Nt.Name = "txtTien_NT2";
            this.txtPhai_Thu_Nt.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPhai_Thu_Nt.OldValue = null;
            this.txtPhai_Thu_Nt.Size = new System.Drawing.Size(155, 20);
            this.txtPhai_Thu_Nt.TabIndex = 27;
            this.txtPhai_Thu_Nt.TextAlign = HorizontalAlignment.Right;
            this.txtPhai_Thu_Nt.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.txtPhai_Thu_Nt.Value = resources.GetObject("txtPhai_Thu_Nt.Value");
            // 
            // txtPhai_Thu_Vnd
            // 
            this.txtPhai_Thu_Vnd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtPhai_Thu_Vnd.Location = new System.Drawing.Point(548, 283);
            this.txtPhai_Thu_Vnd.Name = "txtTien_VND2";
            this.txtPhai_Thu_Vnd.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPhai_Thu_Vnd.OldValue = null;
            this.txtPhai_Thu_Vnd.Size = new System.Drawing.Size(155, 20);
            this.txtPhai_Thu_Vnd.TabIndex = 31;
            this.txtPhai_Thu_Vnd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPhai_Thu_Vnd.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.txtPhai_Thu_Vnd.Value = resources.GetObject("txtPhai_Thu_Vnd.Value");
            // 
            // txtNgay_Thu_No
            // 
            this.txtNgay_Thu_No.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtNgay_Thu_No.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgay_Thu_No.Location = new System.Drawing.Point(548, 159);
            this.txtNgay_Thu_No.Mask = "00/00/0000";
            this.txtNgay_Thu_No.Name = "txtNgay_Thu_No";
            this.txtNgay_Thu_No.OldValue = null;
            this.txtNgay_Thu_No.Size = new System.Drawing.Size(155, 20);
            this.txtNgay_Thu_No.TabIndex = 17;
            this.txtNgay_Thu_No.Value = resources.GetObject("txtNgay_Thu_No.Value");
            // 
            // txtNgay_Gh_No
            // 
            this.txtNgay_Gh_No.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtNgay_Gh_No.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgay_Gh_No.Location = new System.Drawing.Point(123, 159);
            this.txtNgay_Gh_No.Mask = "00/00/0000";
            this.txtNgay_Gh_No.Name = "txtNgay_Han_No";
            this.txtNgay_Gh_No.OldValue = null;
            this.txtNgay_Gh_No.Size = new System.Drawing.Size(155, 20);
            this.txtNgay_Gh_No.TabIndex = 15;
            this.txtNgay_Gh_No.Value = resources.GetObject("txtNgay_Gh_No.Value");
            // 
            // lblPhai_Thu3
            // 
            this.lblPhai_Thu3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblPhai_Thu3.Location = new System.Drawing.Point(351, 155);
            this.lblPhai_Thu3.Name = "lblPhai_Thu3";
            this.lblPhai_Thu3.Size = new System.Drawing.Size(191, 28);
            this.lblPhai_Thu3.TabIndex = 16;
            this.lblPhai_Thu3.Text = "lblNgay_Thanh_Toan";
            this.lblPhai_Thu3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblPhai_Thu3.TextStringID = 272;
            // 
            // lblNgay_gh_No
            //
            this.lblNgay_gh_No.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblNgay_gh_No.Location = new System.Drawing.Point(12, 155);
            this.lblNgay_gh_No.Name = "lblNgay_gh_No";
            this.lblNgay_gh_No.Size = new System.Drawing.Size(110, 28);
            this.lblNgay_gh_No.TabIndex = 14;
            this.lblNgay_gh_No.Text = "lblNgay_gh_No";
            this.lblNgay_gh_No.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNgay_gh_No.TextStringID = 2238;
            //
            // txtTk_No
            //
            this.txtTk_No.CheckTextSearched = false;
            this.txtTk_No.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTk_No.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTk_No.Location = new System.Drawing.Point(123, 221);
            this.txtTk_No.MaxLength = 128;
            this.txtTk_No.Name = "txtTk_Vay";
            this.txtTk_No.OldValue = null;
            this.txtTk_No.Size = new System.Drawing.Size(155, 20);
            this.txtTk_No.TabIndex = 21;
            this.txtTk_No.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTk_No.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTk_No.Value = resources.GetObject("txtTk_No.Value");
            // 
            // lblTk_No
            // 
            this.lblTk_No.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTk_No.Location = new System.Drawing.Point(12, 217);
            this.lblTk_No.Name = "lblTk_No";
            this.lblTk_No.Size = new System.Drawing.Size(110, 28);
            this.lblTk_No.TabIndex = 20;
            this.lblTk_No.Text = "lblTk_No";
            this.lblTk_No.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTk_No.TextStringID = 2090;
            // 
            // txtTk_No_64
            // 
            this.txtTk_No_64.CheckTextSearched = false;
            this.txtTk_No_64.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTk_No_64.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTk_No_64.Location = new System.Drawing.Point(123, 252);
            this.txtTk_No_64.MaxLength = 128;
            this.txtTk_No_64.Name = "txtTk_No_64";
            this.txtTk_No_64.OldValue = null;
            this.txtTk_No_64.Size = new System.Drawing.Size(155, 20);
            this.txtTk_No_64.TabIndex = 25;
            this.txtTk_No_64.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTk_No_64.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTk_No_64.Value = resources.GetObject("txtTk_No_64.Value");
            // 
            // lblTk_No_64
            // 
            this.lblTk_No_64.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTk_No_64.Location = new System.Drawing.Point(12, 248);
            this.lblTk_No_64.Name = "lblTk_No_64";
            this.lblTk_No_64.Size = new System.Drawing.Size(110, 28);
            this.lblTk_No_64.TabIndex = 24;
            this.lblTk_No_64.Text = "lblTk_No_64";
            this.lblTk_No_64.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTk_No_64.TextStringID = 2241;
            //
            // txtTk_DuNo
            //
            this.txtTk_DuNo.CheckTextSearched = false;
            this.txtTk_DuNo.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTk_DuNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTk_DuNo.Location = new System.Drawing.Point(123, 283);
            this.txtTk_DuNo.MaxLength = 128;
            this.txtTk_DuNo.Name = "txtTkCongNo";
            this.txtTk_DuNo.OldValue = null;
            this.txtTk_DuNo.Size = new System.Drawing.Size(155, 20);
            this.txtTk_DuNo.TabIndex = 29;
            this.txtTk_DuNo.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTk_DuNo.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTk_DuNo.Value = resources.GetObject("txtTkCongNo.Value");
            //
            // lblTk_DuNo
            //
            this.lblTk_DuNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTk_DuNo.Location = new System.Drawing.Point(12, 279);
            this.lblTk_DuNo.Name = "lblTk_DuNo";
            this.lblTk_DuNo.Size = new System.Drawing.Size(110, 28);
            this.lblTk_DuNo.TabIndex = 28;
            this.lblTk_DuNo.Text = "lblTk_DuNo";
            this.lblTk_DuNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTk_DuNo.TextStringID = 2243;
            //
            // txtTk_Chiet_Khau
            //
            this.txtTk_Chiet_Khau.CheckTextSearched = false;
            this.txtTk_Chiet_Khau.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTk_Chiet_Khau.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTk_Chiet_Khau.Location = new System.Drawing.Point(123, 314);
            this.txtTk_Chiet_Khau.MaxLength = 128;
            this.txtTk_Chiet_Khau.Name = "txtTk_Chiet_Khau";
            this.txtTk_Chiet_Khau.OldValue = null;
            this.txtTk_Chiet_Khau.Size = new System.Drawing.Size(155, 20);
            this.txtTk_Chiet_Khau.TabIndex = 33;
            this.txtTk_Chiet_Khau.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTk_Chiet_Khau.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTk_Chiet_Khau.Value = resources.GetObject("txtTk_Chiet_Khau.Value");
            //
            // lblTk_chiet_Khau
            //
            this.lblTk_chiet_Khau.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTk_chiet_Khau.Location = new System.Drawing.Point(12, 310);
            this.lblTk_chiet_Khau.Name = "lblTk_chiet_Khau";
            this.lblTk_chiet_Khau.Size = new System.Drawing.Size(110, 28);
            this.lblTk_chiet_Khau.TabIndex = 32;
            this.lblTk_chiet_Khau.Text = "lblTk_chiet_Khau";
            this.lblTk_chiet_Khau.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTk_chiet_Khau.TextStringID = 2245;
            // 
            // txtDien_Giai1
            // 
            this.txtDien_Giai1.CheckTextSearched = false;
            this.txtDien_Giai1.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtDien_Giai1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDien_Giai1.Location = new System.Drawing.Point(123, 346);
            this.txtDien_Giai1.Multiline = true;
            this.txtDien_Giai1.Name = "txtDiaChi";
            this.txtDien_Giai1.OldValue = null;
            this.txtDien_Giai1.Size = new System.Drawing.Size(580, 113);
            this.txtDien_Giai1.TabIndex = 37;
            this.txtDien_Giai1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtDien_Giai1.Value = resources.GetObject("txtDien_Giai1.Value");
            //
            // lblDien_Giai
            //
            this.lblDien_Giai.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblDien_Giai.Location = new System.Drawing.Point(12, 342);
            this.lblDien_Giai.Name = "lblPhan_Loai";
            this.lblDien_Giai.Size = new System.Drawing.Size(110, 28);
            this.lblDien_Giai.TabIndex = 36;
            this.lblDien_Giai.Text = "lblPhan_Loai";
            this.lblDien_Giai.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDien_Giai.TextStringID = 2247;
            // 
            // txtHan_Muc_No_nt
            // 
            this.txtHan_Muc_No_nt.CheckTextSearched = false;
            this.txtHan_Muc_No_nt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtHan_Muc_No_nt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtHan_Muc_No_nt.Location = new System.Drawing.Point(548, 314);
            this.txtHan_Muc_No_nt.MaxLength = 128;
            this.txtHan_Muc_No_nt.Name = "txtHangMucNo";
            this.txtHan_Muc_No_nt.OldValue = null;
            this.txtHan_Muc_No_nt.Size = new System.Drawing.Size(155, 20);
            this.txtHan_Muc_No_nt.TabIndex = 35;
            this.txtHan_Muc_No_nt.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtHan_Muc_No_nt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtHan_Muc_No_nt.Value = resources.GetObject("txtHangMucNo.Value");
            // 
            // lblHan_Muc_no_NT
            // 
            this.lblHan_Muc_no_NT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblHan_Muc_no_NT.Location = new System.Drawing.Point(351, 310);
            this.lblHan_Muc_no_NT.Name = "lblDiaChi";
            this.lblHan_Muc_no_NT.Size = new System.Drawing.Size(191, 28);
            this.lblHan_Muc_no_NT.TabIndex = 34;
            this.lblHan_Muc_no_NT.Text = "lblDiaChi";
            this.lblHan_Muc_no_NT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblHan_Muc_no_NT.TextStringID = 2246;
            //
            // FormDmHdLdEditor
            //
            AddTitleText = "&Thêm mới HợP đồng";
            this.ClientSize = new System.Drawing.Size(717, 504);
            this.Controls.Add(this.txtNgay_Thu_No);
            this.Controls.Add(this.txtNgay_Gh_No);
            this.Controls.Add(this.lblPhai_Thu3);
            this.Controls.Add(this.lblNgay_gh_No);
            this.Controls.Add(this.txtPhai_Thu_Vnd);
            this.Controls.Add(this.txtPhai_Thu_Nt);
            this.Controls.Add(this.txtNgay_Thanh_Toan);
            this.Controls.Add(this.txtNgay_Het_Hd);
            this.Controls.Add(this.txtNgay_Hd);
            this.Controls.Add(this.lblTen_NTKT);
            this.Controls.Add(this.txtTen_NTKT);
            this.Controls.Add(this.txtMa_Ntkt);
            this.Controls.Add(this.txtPhanLoai);
            this.Controls.Add(this.lblTk_chiet_Khau);
            this.Controls.Add(this.lblDien_Giai);
            this.Controls.Add(this.lblTk_DuNo);
            this.Controls.Add(this.lblHan_Muc_no_NT);
            this.Controls.Add(this.lblTk_No_64);
            this.Controls.Add(this.lblTk_No);
            this.Controls.Add(this.lblTen_Hd2);
            this.Controls.Add(this.lblPhanLoai);
            this.Controls.Add(this.lblNgay_Thanh_Toan);
            this.Controls.Add(this.lblTung_Khoa);
            this.Controls.Add(this.lblNgay_Het_Hd);
            this.Controls.Add(this.lblDien_Giai1);
            this.Controls.Add(this.lblNgay_Hd);
            this.Controls.Add(this.lblTen_Hd);
            this.Controls.Add(this.lblMa_NTKT);
            this.Controls.Add(this.lblMa_HD);
            this.Controls.Add(this.txtTk_Chiet_Khau);
            this.Controls.Add(this.txtDien_Giai1);
            this.Controls.Add(this.txtTk_DuNo);
            this.Controls.Add(this.txtHan_Muc_No_nt);
            this.Controls.Add(this.txtTk_No_64);
            this.Controls.Add(this.txtTk_No);
            this.Controls.Add(this.txtTen_Hd2);
            this.Controls.Add(this.txtTen_Hd);
            this.Controls.Add(this.txtMa_Hd);
            this.EditTitleText = "&Hiệu chỉnh hợp đồng";
            this.FirstFreeCode = TransHdLdAutoNumber.FirstFree;
            this.Name = "FormDmHdLd";
            this.SecondFreeCode = TransHdLdAutoNumber.SecondFree;
            this.Text = "&Thêm mới HợP đồng";
            this.ThirdFreeCode = TransHdLdAutoNumber.ThirdFree;
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.txtMa_Hd, 0);
            this.Controls.SetChildIndex(this.txtTen_Hd, 0);
            this.Controls.SetChildIndex(this.txtTen_Hd2, 0);
            this.Controls.SetChildIndex(this.txtTk_No, 0);
            this.Controls.SetChildIndex(this.txtTk_No_64, 0);
            this.Controls.SetChildIndex(this.txtHan_Muc_No_nt, 0);
            this.Controls.SetChildIndex(this.txtTk_DuNo, 0);
            this.Controls.SetChildIndex(this.txtDien_Giai1, 0);
            this.Controls.SetChildIndex(this.txtTk_Chiet_Khau, 0);
            this.Controls.SetChildIndex(this.lblMa_HD, 0);
            this.Controls.SetChildIndex(this.lblMa_NTKT, 0);
            this.Controls.SetChildIndex(this.lblTen_Hd, 0);
            this.Controls.SetChildIndex(this.lblNgay_Hd, 0);
            this.Controls.SetChildIndex(this.lblDien_Giai1, 0);
            this.Controls.SetChildIndex(this.lblNgay_Het_Hd, 0);
            this.Controls.SetChildIndex(this.lblTung_Khoa, 0);
            this.Controls.SetChildIndex(this.lblNgay_Thanh_Toan, 0);
            this.Controls.SetChildIndex(this.lblPhanLoai, 0);
            this.Controls.SetChildIndex(this.lblTen_Hd2, 0);
            this.Controls.SetChildIndex(this.lblTk_No, 0);
            this.Controls.SetChildIndex(this.lblTk_No_64, 0);
            this.Controls.SetChildIndex(this.lblHan_Muc_no_NT, 0);
            this.Controls.SetChildIndex(this.lblTk_DuNo, 0);
            this.Controls.SetChildIndex(this.lblDien_Giai, 0);
            this.Controls.SetChildIndex(this.lblTk_chiet_Khau, 0);
            this.Controls.SetChildIndex(this.txtPhanLoai, 0);
            this.Controls.SetChildIndex(this.txtMa_Ntkt, 0);
            this.Controls.SetChildIndex(this.txtTen_NTKT, 0);
            this.Controls.SetChildIndex(this.lblTen_NTKT, 0);
            this.Controls.SetChildIndex(this.txtNgay_Hd, 0);
            this.Controls.SetChildIndex(this.txtNgay_Het_Hd, 0);
            this.Controls.SetChildIndex(this.txtNgay_Thanh_Toan, 0);
            this.Controls.SetChildIndex(this.txtPhai_Thu_Nt, 0);
            this.Controls.SetChildIndex(this.txtPhai_Thu_Vnd, 0);
            this.Controls.SetChildIndex(this.lblNgay_gh_No, 0);
            this.Controls.SetChildIndex(this.lblPhai_Thu3, 0);
            this.Controls.SetChildIndex(this.txtNgay_Gh_No, 0);
            this.Controls.SetChildIndex(this.txtNgay_Thu_No, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region === Base logic ===

        /// <summary>
        /// Dữ liệu dùng chung, lấy trong LocalTable
        /// </summary>
        public override void OnShow()
        {
            // Column names do not always match control names: Tk_Ck feeds txtTk_No_64, Tk_Ck_No
            // feeds txtTk_Chiet_Khau, and Tk_Dunocc feeds txtTk_DuNo; OnSave writes with the same
            // pairing, so change both together.
            txtNgay_Hd.Value = LocalCurrentRow["Ngay_hd"];
            txtMa_Hd.Value = LocalCurrentRow["Ma_HD"];
            txtMa_Ntkt.Value = LocalCurrentRow["Ma_NTKT"];
            txtTen_NTKT.Value = LocalCurrentRow["Ten_NTKT"];
            txtPhanLoai.Value = LocalCurrentRow["Phan_Loai"];
            txtNgay_Het_Hd.Value = LocalCurrentRow["Ngay_Het_Hd"];
            txtNgay_Thanh_Toan.Value = LocalCurrentRow["Ngay_TToan"];
            txtNgay_Gh_No.Value = LocalCurrentRow["Ngay_Gh_No"];
            txtNgay_Thu_No.Value = LocalCurrentRow["Ngay_Thu_No"];
            txtTen_Hd.Value = LocalCurrentRow["Ten_Hd"];
            txtTk_No.Value = LocalCurrentRow["Tk_No"];
            txtTk_DuNo.Value = LocalCurrentRow["Tk_Dunocc"];
            txtTen_Hd2.Value = LocalCurrentRow["Ten_Hd2"];
            txtPhai_Thu_Nt.Value = LocalCurrentRow["Phai_Thu_NT"];
            txtTk_No_64.Value = LocalCurrentRow["Tk_Ck"];
            txtTk_Chiet_Khau.Value = LocalCurrentRow["Tk_Ck_No"];
            txtPhai_Thu_Vnd.Value = LocalCurrentRow["Phai_Thu_VND"];
            txtDien_Giai1.Value = LocalCurrentRow["Dien_Giai"];
            txtHan_Muc_No_nt.Value = LocalCurrentRow["Han_Muc_No_NT"];
            txtMa_Loai1.Value = LocalCurrentRow["Ma_Loai1"];
            txtMa_Loai2.Value = LocalCurrentRow["Ma_Loai2"];
            txtMa_Loai3.Value = LocalCurrentRow["Ma_Loai3"];
            // Dữ liệu riêng của từng form
            base.OnShow();
        }

        /// <summary>
        /// Thiết lập các giá trị mặc định nếu có khi nhấn nút Thêm mới
        /// </summary>
        protected override void OnReset()
        {
            // With no current row the method returns before base.OnReset, so the base reset is
            // skipped too.
            if(LocalCurrentRow == null){return;}
            if (NewChecked)
            {
                // The generated code is based on the current row's Ma_HD and limited to 32
                // characters, the same as txtMa_Hd.MaxLength.
                txtMa_Hd.Value = NorvaVel.NorvaVel.NewDictionaryCode("VFastDmHdLd", "Ma_hd", 32, LocalCurrentRow["Ma_HD"]);
            }
           base.OnReset();
        }

        /// <summary>
        /// Lưu thông tin nhập liệu
        /// </summary>
        public override bool OnSave()
        {
            // Checks run in order (code, partner, contract date); the first failure shows its
            // message and returns false before any row is touched.
            if (string.IsNullOrEmpty(txtMa_Hd.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(2235), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (string.IsNullOrEmpty(txtMa_Ntkt.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(2236), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // An empty date control reports DBNull.Value, not null.
            if (txtNgay_Hd.Value == DBNull.Value)
            {
                MessageBox.Show(EZInstance.GetTextString(94), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            DataRow newRow;
            if (NewChecked)
            {
                // A new row stays detached from LocalTable until the save succeeds; Tt is assigned
                // only for new rows.
                newRow = LocalTable.NewRow();
                newRow["Tt"] = NorvaVel.NorvaVel.Cong_So_Tt(EZInstance.Subsidiary);
            }
            else
            {
                // Editing writes straight into the displayed row, so a failed save must undo it
                // with RejectChanges.
                newRow = LocalCurrentRow;
            }
            newRow["Ngay_hd"] = txtNgay_Hd.Value;
            newRow["Ma_HD"] = txtMa_Hd.Value;
            newRow["Ma_NTKT"] = txtMa_Ntkt.Value;
            newRow["Ten_NTKT"] = txtTen_NTKT.Value;
            // These values come from the record found by txtMa_Ntkt, not from any control on the
            // form.
            newRow["Ma_So_Thue"] = this.txtMa_Ntkt.GetFieldData("Ma_So_Thue");
            newRow["So_DT"] = this.txtMa_Ntkt.GetFieldData("So_DT");
            newRow["Fax"] = this.txtMa_Ntkt.GetFieldData("Fax");
            newRow["Tk_Tien"] = this.txtMa_Ntkt.GetFieldData("Tk_Tien");
            newRow["Tk_phai_Tra"] = this.txtMa_Ntkt.GetFieldData("Tk_phai_Tra");
            newRow["Phan_Loai"] = txtPhanLoai.Value;
            newRow["Ngay_hd"] = txtNgay_Hd.Value;
            newRow["Ngay_Het_Hd"] = txtNgay_Het_Hd.Value;
            newRow["Ngay_TToan"] = txtNgay_Thanh_Toan.Value;
            newRow["Ngay_Thu_No"] = txtNgay_Thu_No.Value;
            newRow["Ngay_Gh_No"] = txtNgay_Gh_No.Value;
            newRow["Ten_Hd"] = txtTen_Hd.Value;
            newRow["Tk_No"] = txtTk_No.Value;
            newRow["Tk_Dunocc"] = txtTk_DuNo.Value;
            newRow["Ten_Hd2"] = txtTen_Hd2.Value;
            newRow["Phai_Thu_NT"] = txtPhai_Thu_Nt.Value;
            newRow["Tk_Ck"] = txtTk_No_64.Value;
            newRow["Tk_Ck_No"] = txtTk_Chiet_Khau.Value;
            newRow["Phai_Thu_VND"] = txtPhai_Thu_Vnd.Value;
            newRow["Dien_Giai"] = txtDien_Giai1.Value;
            newRow["Han_Muc_No_NT"] = txtHan_Muc_No_nt.Value;
            newRow["Ma_Loai1"] = txtMa_Loai1.Value;
            newRow["Ma_Loai2"] = txtMa_Loai2.Value;
            newRow["Ma_Loai3"] = txtMa_Loai3.Value;
            DmHdLdDataAccess dataAccess = new DmHdLdDataAccess();
            // The result of SaveRow is handed to ShowMessage; a true return from ShowMessage is
            // treated as failure.
            bool Refresh = dataAccess.SaveRow(NewChecked, newRow);
            if (ShowMessage(newRow, Refresh))
            {
                // Only edits are rolled back; a new row was never added, so it is simply
                // discarded.
                if (!NewChecked) newRow.RejectChanges();
                return false;
            }
            // The row is added before AcceptChanges, so it ends in the Unchanged state and a later
            // RejectChanges reverts only to this saved version.
            if (NewChecked) LocalTable.Rows.Add(newRow);
            LocalCurrentRow = newRow;
            LocalTable.AcceptChanges();
            // Focus returns to the code field before the base save logic runs.
            txtMa_Hd.Focus();
            return base.OnSave();
        }
        #endregion
    }
}
