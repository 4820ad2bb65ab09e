/*
 * Shows one item's purchase prices in a fixed-size dialog, with a read-only group of tax-inclusive
 * prices above a group of pre-tax prices, all filled from a DataRow plus one separately passed
 * price. Four lock columns from the row decide which pre-tax boxes can be edited. Accepting, by
 * button or Ctrl+Enter, runs Deal. Deal writes a price log through DmVtDataAccess only when one of
 * two compared pairs differs, then closes the form either way.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

using NorvaVel;
using RALNOBEX.Controls;

namespace RALNOBEX.Lists
{
    public class FormPricesViewer : FormControl
    {
        private IContainer components = null;
        private BtnControl btnCancel;
        private BtnControl btnAccept;
        private TextNumeric numGiaMua5Thue;
        private TextNumeric numGiaNhapThue;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private TextControl txtTen;
        private TextControl txtDvt;
        private TextControl txtMaPT;
        private GBoxControl gBoxControl1;
        private LabelControl labelControl5;
        private GBoxControl gBoxControl2;
        private TextNumeric numGiaMua1;
        private TextNumeric numGiaMua5TruocThue;
        private TextNumeric numGiaMua3Thue;
        private TextNumeric numGiaMua2Thue;
        private TextNumeric numGiaMua1Thue;
        private TextNumeric numGiaMua8Thue;
        private TextNumeric numGiaMua7Thue;
        private TextNumeric numGiaMua6Thue;
        private TextNumeric numGiaMua3TruocThue;
        private TextNumeric numGiaMua2TruocThue;
        private TextNumeric numGiaMua1TruocThue;
        private TextNumeric numGiaMua8TruocThue;
        private TextNumeric numGiaMua7TruocThue;
        private TextNumeric numGiaMua6TruocThue;
        private LabelControl labelControl1;
        private LabelControl labelControl4;
        private LabelControl labelControl14;
        private TextNumeric numGiaMua4Thue;
        private TextNumeric numGiaNhapTruocThue;
        private TextNumeric numGiaMua4TruocThue;
        private TextNumeric numGiaNhapTruocThueMoi;
        /// <summary>
        /// These four disabled boxes hold the row's lock columns; the constructor reads their Text
        /// to decide which pre-tax boxes are read-only, so their values must be assigned before
        /// that step.
        /// </summary>
        private TextControl txtKhoaDVT;
        private TextControl txtKhoaKhoHang;
        private TextControl txtKhoaQuay;
        private TextControl txtKhoaWeb;

        /// <summary>
        /// Item key taken from the row, kept only to pass as the first argument to Save_Log in
        /// Deal.
        /// </summary>
        private Object pi_ID_VatTu;

        public FormPricesViewer(DataRow po_Row, Object pi_Gia_Mua1)
        {
            InitializeComponent();

            // Every column named here must exist in po_Row's table, because the DataRow indexer
            // throws for an unknown column name.
            pi_ID_VatTu           = po_Row["ID_VatTu"];
            txtMaPT.Value         = po_Row["MaPT"];
            txtTen.Value          = po_Row["Ten"];
            txtDvt.Value          = po_Row["DVT"];
            txtKhoaDVT.Value      = po_Row["disable_donvitinh_nhapkho"];
            txtKhoaKhoHang.Value  = po_Row["disable_khohang_nhapkho"];
            txtKhoaQuay.Value     = po_Row["disable_quay_nhapkho"];
            txtKhoaWeb.Value      = po_Row["disable_nhapWeb"];
            numGiaNhapThue.Value  = po_Row["GiaNhapThue"];
            numGiaMua1Thue.Value  = po_Row["GiaMua1Thue"];
            numGiaMua2Thue.Value  = po_Row["GiaMua2Thue"];
            numGiaMua3Thue.Value  = po_Row["GiaMua3Thue"];
            numGiaMua4Thue.Value  = po_Row["GiaMua4Thue"];
            numGiaMua5Thue.Value  = po_Row["GiaMua5Thue"];
            numGiaMua6Thue.Value  = po_Row["GiaMua6Thue"];
            numGiaMua7Thue.Value  = po_Row["GiaMua7Thue"];
            numGiaMua8Thue.Value  = po_Row["GiaMua8Thue"];
            numGiaNhapTruocThue.Value = po_Row["GiaNhapTruocThue"];
            // numGiaMua1 is the only box filled from the pi_Gia_Mua1 argument rather than the row;
            // Deal compares it with GiaNhapThue.
            numGiaMua1.Value      = pi_Gia_Mua1;
            // The pre-tax boxes start from the same GiaMuaNThue columns as the upper group, and
            // numGiaNhapTruocThueMoi starts from GiaNhapTruocThue.
            numGiaMua1TruocThue.Value       = po_Row["GiaMua1Thue"];
            numGiaMua2TruocThue.Value       = po_Row["GiaMua2Thue"];
            numGiaMua3TruocThue.Value       = po_Row["GiaMua3Thue"];
            numGiaMua4TruocThue.Value       = po_Row["GiaMua4Thue"];
            numGiaMua5TruocThue.Value       = po_Row["GiaMua5Thue"];
            numGiaMua6TruocThue.Value       = po_Row["GiaMua6Thue"];
            numGiaMua7TruocThue.Value       = po_Row["GiaMua7Thue"];
            numGiaMua8TruocThue.Value       = po_Row["GiaMua8Thue"];
            numGiaNhapTruocThueMoi.Value    = po_Row["GiaNhapTruocThue"];

            // A box stays editable only when its lock column gives non-empty text, and each lock
            // governs two boxes: DVT for 1 and 6, KhoHang for 2 and 7, Quay for 3 and 8, Web for 4
            // and the new import box. For example, an empty disable_quay_nhapkho leaves boxes 3
            // and 8 read-only.
            numGiaMua1TruocThue.ReadOnly = String.IsNullOrEmpty(txtKhoaDVT.Text);
            numGiaMua6TruocThue.ReadOnly = String.IsNullOrEmpty(txtKhoaDVT.Text);
            numGiaMua2TruocThue.ReadOnly = String.IsNullOrEmpty(txtKhoaKhoHang.Text);
            numGiaMua7TruocThue.ReadOnly = String.IsNullOrEmpty(txtKhoaKhoHang.Text);
            numGiaMua3TruocThue.ReadOnly = String.IsNullOrEmpty(txtKhoaQuay.Text);
            numGiaMua8TruocThue.ReadOnly = String.IsNullOrEmpty(txtKhoaQuay.Text);
            numGiaMua4TruocThue.ReadOnly = String.IsNullOrEmpty(txtKhoaWeb.Text);
            numGiaNhapTruocThueMoi.ReadOnly = String.IsNullOrEmpty(txtKhoaWeb.Text);
        }   // END: FormPricesViewer()

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }   // END: Dispose()

        /// <summary>
        /// Every box in the upper group is set read-only here. The lock boxes sit at y = -1 on the
        /// upper group's frame, above price columns 1 to 4. Cancel carries DialogResult.Cancel and
        /// is the CancelButton, so Escape also closes the form; Accept has no DialogResult and
        /// closes only through Deal.
        /// </summary>
        void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPricesViewer));
            this.btnCancel = new RALNOBEX.Controls.BtnControl();
            this.btnAccept = new RALNOBEX.Controls.BtnControl();
            this.numGiaMua5Thue = new RALNOBEX.Controls.TextNumeric();
            this.numGiaNhapThue = new RALNOBEX.Controls.TextNumeric();
            this.labelControl2 = new RALNOBEX.Controls.LabelControl();
            this.labelControl3 = new RALNOBEX.Controls.LabelControl();
            this.txtTen = new RALNOBEX.Controls.TextControl();
            this.txtDvt = new RALNOBEX.Controls.TextControl();
            this.txtMaPT = new RALNOBEX.Controls.TextControl();
            this.gBoxControl1 = new RALNOBEX.Controls.GBoxControl();
            this.txtKhoaQuay = new RALNOBEX.Controls.TextControl();
            this.txtKhoaDVT = new RALNOBEX.Controls.TextControl();
            this.txtKhoaWeb = new RALNOBEX.Controls.TextControl();
            this.txtKhoaKhoHang = new RALNOBEX.Controls.TextControl();
            this.numGiaMua4Thue = new RALNOBEX.Controls.TextNumeric();
            this.numGiaMua3Thue = new RALNOBEX.Controls.TextNumeric();
            this.numGiaMua2Thue = new RALNOBEX.Controls.TextNumeric();
            this.numGiaMua1Thue = new RALNOBEX.Controls.TextNumeric();
            this.numGiaNhapTruocThue = new RALNOBEX.Controls.TextNumeric();
            this.numGiaMua8Thue = new RALNOBEX.Controls.TextNumeric();
            this.numGiaMua7Thue = new RALNOBEX.Controls.TextNumeric();
            this.numGiaMua6Thue = new RALNOBEX.Controls.TextNumeric();
            this.labelControl5 = new RALNOBEX.Controls.LabelControl();
            this.gBoxControl2 = new RALNOBEX.Controls.GBoxControl();
            this.numGiaMua4TruocThue = new RALNOBEX.Controls.TextNumeric();
            this.numGiaMua3TruocThue = new RALNOBEX.Controls.TextNumeric();
            this.numGiaMua2TruocThue = new RALNOBEX.Controls.TextNumeric();
            this.numGiaMua1TruocThue = new RALNOBEX.Controls.TextNumeric();
            this.numGiaMua1 = new RALNOBEX.Controls.TextNumeric();
            this.numGiaNhapTruocThueMoi = new RALNOBEX.Controls.TextNumeric();
            this.numGiaMua8TruocThue = new RALNOBEX.Controls.TextNumeric();
            this.numGiaMua7TruocThue = new RALNOBEX.Controls.TextNumeric();
            this.numGiaMua6TruocThue = new RALNOBEX.Controls.TextNumeric();
            this.numGiaMua5TruocThue = new RALNOBEX.Controls.TextNumeric();
            this.labelControl1 = new RALNOBEX.Controls.LabelControl();
            this.labelControl4 = new RALNOBEX.Controls.LabelControl();
            this.labelControl14 = new RALNOBEX.Controls.LabelControl();
            this.gBoxControl1.SuspendLayout();
            this.gBoxControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnCancel.Location = new System.Drawing.Point(437, 275);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(120, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "&Đóng";
            this.btnCancel.TextStringID = 274;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnAccept
            // 
            this.btnAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAccept.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnAccept.Location = new System.Drawing.Point(311, 275);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(120, 23);
            this.btnAccept.TabIndex = 5;
            this.btnAccept.Text = "&Đồng ý";
            this.btnAccept.TextStringID = 275;
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // numGiaMua5Thue
            // 
            this.numGiaMua5Thue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.numGiaMua5Thue.Location = new System.Drawing.Point(6, 64);
            this.numGiaMua5Thue.Name = "numGiaMua5Thue";
            this.numGiaMua5Thue.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numGiaMua5Thue.OldValue = null;
            this.numGiaMua5Thue.ReadOnly = true;
            this.numGiaMua5Thue.Size = new System.Drawing.Size(90, 20);
            this.numGiaMua5Thue.TabIndex = 5;
            this.numGiaMua5Thue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numGiaMua5Thue.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.numGiaMua5Thue.Value = ((object)(resources.GetObject("numGiaMua5Thue.Value")));
            // 
            // numGiaNhapThue
            // 
            this.numGiaNhapThue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.numGiaNhapThue.Location = new System.Drawing.Point(6, 32);
            this.numGiaNhapThue.Name = "numGiaNhapThue";
            this.numGiaNhapThue.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numGiaNhapThue.OldValue = null;
            this.numGiaNhapThue.ReadOnly = true;
            this.numGiaNhapThue.Size = new System.Drawing.Size(90, 20);
            this.numGiaNhapThue.TabIndex = 0;
            this.numGiaNhapThue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numGiaNhapThue.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.numGiaNhapThue.Value = ((object)(resources.GetObject("numGiaNhapThue.Value")));
            // 
            // labelControl2
            // 
            this.labelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl2.Location = new System.Drawing.Point(12, 109);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(69, 28);
            this.labelControl2.TabIndex = 40;
            this.labelControl2.Text = "(Thuế VAT)";
            this.labelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl2.TextStringID = 1290;
            // 
            // labelControl3
            // 
            this.labelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl3.Location = new System.Drawing.Point(12, 77);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(69, 28);
            this.labelControl3.TabIndex = 36;
            this.labelControl3.Text = "(Nhà cung cấp)";
            this.labelControl3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl3.TextStringID = 1289;
            // 
            // txtTen
            // 
            this.txtTen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen.CheckTextSearched = false;
            this.txtTen.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen.Location = new System.Drawing.Point(111, 12);
            this.txtTen.MaxLength = 128;
            this.txtTen.Name = "txtTen";
            this.txtTen.OldValue = null;
            this.txtTen.ReadOnly = true;
            this.txtTen.Size = new System.Drawing.Size(347, 20);
            this.txtTen.TabIndex = 1;
            this.txtTen.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTen.Value = ((object)(resources.GetObject("txtTen.Value")));
            // 
            // txtDvt
            // 
            this.txtDvt.CheckTextSearched = false;
            this.txtDvt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtDvt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDvt.Location = new System.Drawing.Point(457, 12);
            this.txtDvt.MaxLength = 20;
            this.txtDvt.Name = "txtDvt";
            this.txtDvt.OldValue = null;
            this.txtDvt.ReadOnly = true;
            this.txtDvt.Size = new System.Drawing.Size(100, 20);
            this.txtDvt.TabIndex = 2;
            this.txtDvt.UserTextLength = EZInstance.TextControlLength.ItemUnit;
            this.txtDvt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtDvt.Value = ((object)(resources.GetObject("txtDvt.Value")));
            // 
            // txtMaPT
            // 
            this.txtMaPT.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMaPT.CheckTextSearched = false;
            this.txtMaPT.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMaPT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMaPT.Location = new System.Drawing.Point(12, 12);
            this.txtMaPT.MaxLength = 32;
            this.txtMaPT.Name = "txtMaPT";
            this.txtMaPT.OldValue = null;
            this.txtMaPT.ReadOnly = true;
            this.txtMaPT.Size = new System.Drawing.Size(100, 20);
            this.txtMaPT.TabIndex = 0;
            this.txtMaPT.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMaPT.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMaPT.Value = ((object)(resources.GetObject("txtMaPT.Value")));
            // 
            // gBoxControl1
            // 
            this.gBoxControl1.Controls.Add(this.txtKhoaQuay);
            this.gBoxControl1.Controls.Add(this.txtKhoaDVT);
            this.gBoxControl1.Controls.Add(this.txtKhoaWeb);
            this.gBoxControl1.Controls.Add(this.txtKhoaKhoHang);
            this.gBoxControl1.Controls.Add(this.numGiaMua4Thue);
            this.gBoxControl1.Controls.Add(this.numGiaMua3Thue);
            this.gBoxControl1.Controls.Add(this.numGiaMua2Thue);
            this.gBoxControl1.Controls.Add(this.numGiaMua1Thue);
            this.gBoxControl1.Controls.Add(this.numGiaNhapThue);
            this.gBoxControl1.Controls.Add(this.numGiaNhapTruocThue);
            this.gBoxControl1.Controls.Add(this.numGiaMua8Thue);
            this.gBoxControl1.Controls.Add(this.numGiaMua7Thue);
            this.gBoxControl1.Controls.Add(this.numGiaMua6Thue);
            this.gBoxControl1.Controls.Add(this.numGiaMua5Thue);
            this.gBoxControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gBoxControl1.Location = new System.Drawing.Point(87, 49);
            this.gBoxControl1.Name = "gBoxControl1";
            this.gBoxControl1.Size = new System.Drawing.Size(470, 93);
            this.gBoxControl1.TabIndex = 3;
            this.gBoxControl1.TabStop = false;
            this.gBoxControl1.Text = "Giá mua đã bao gồm thuế";
            this.gBoxControl1.TextStringID = 1298;
            // 
            // txtKhoaQuay
            // 
            this.txtKhoaQuay.BackColor = System.Drawing.SystemColors.Control;
            this.txtKhoaQuay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtKhoaQuay.CheckTextSearched = false;
            this.txtKhoaQuay.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtKhoaQuay.Enabled = false;
            this.txtKhoaQuay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtKhoaQuay.Location = new System.Drawing.Point(282, -1);
            this.txtKhoaQuay.Name = "txtKhoaQuay";
            this.txtKhoaQuay.OldValue = null;
            this.txtKhoaQuay.Size = new System.Drawing.Size(90, 13);
            this.txtKhoaQuay.TabIndex = 15;
            this.txtKhoaQuay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtKhoaQuay.UserTextLength = EZInstance.TextControlLength.None;
            this.txtKhoaQuay.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtKhoaQuay.Value = ((object)(resources.GetObject("txtKhoaQuay.Value")));
            // 
            // txtKhoaDVT
            // 
            this.txtKhoaDVT.BackColor = System.Drawing.SystemColors.Control;
            this.txtKhoaDVT.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtKhoaDVT.CheckTextSearched = false;
            this.txtKhoaDVT.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtKhoaDVT.Enabled = false;
            this.txtKhoaDVT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtKhoaDVT.Location = new System.Drawing.Point(98, -1);
            this.txtKhoaDVT.Name = "txtKhoaDVT";
            this.txtKhoaDVT.OldValue = null;
            this.txtKhoaDVT.Size = new System.Drawing.Size(90, 13);
            this.txtKhoaDVT.TabIndex = 15;
            this.txtKhoaDVT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtKhoaDVT.UserTextLength = EZInstance.TextControlLength.None;
            this.txtKhoaDVT.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtKhoaDVT.Value = ((object)(resources.GetObject("txtKhoaDVT.Value")));
            // 
            // txtKhoaWeb
            // 
            this.txtKhoaWeb.BackColor = System.Drawing.SystemColors.Control;
            this.txtKhoaWeb.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtKhoaWeb.CheckTextSearched = false;
            this.txtKhoaWeb.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtKhoaWeb.Enabled = false;
            this.txtKhoaWeb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtKhoaWeb.Location = new System.Drawing.Point(374, -1);
            this.txtKhoaWeb.Name = "txtKhoaWeb";
            this.txtKhoaWeb.OldValue = null;
            this.txtKhoaWeb.Size = new System.Drawing.Size(90, 13);
            this.txtKhoaWeb.TabIndex = 15;
            this.txtKhoaWeb.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtKhoaWeb.UserTextLength = EZInstance.TextControlLength.None;
            this.txtKhoaWeb.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtKhoaWeb.Value = ((object)(resources.GetObject("txtKhoaWeb.Value")));
            // 
            // txtKhoaKhoHang
            // 
            this.txtKhoaKhoHang.BackColor = System.Drawing.SystemColors.Control;
            this.txtKhoaKhoHang.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtKhoaKhoHang.CheckTextSearched = false;
            this.txtKhoaKhoHang.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtKhoaKhoHang.Enabled = false;
            this.txtKhoaKhoHang.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtKhoaKhoHang.Location = new System.Drawing.Point(190, -1);
            this.txtKhoaKhoHang.Name = "txtKhoaKhoHang";
            this.txtKhoaKhoHang.OldValue = null;
            this.txtKhoaKhoHang.Size = new System.Drawing.Size(90, 13);
            this.txtKhoaKhoHang.TabIndex = 15;
            this.txtKhoaKhoHang.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtKhoaKhoHang.UserTextLength = EZInstance.TextControlLength.None;
            this.txtKhoaKhoHang.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtKhoaKhoHang.Value = ((object)(resources.GetObject("txtKhoaKhoHang.Value")));
            // 
            // numGiaMua4Thue
            // 
            this.numGiaMua4Thue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.numGiaMua4Thue.Location = new System.Drawing.Point(374, 32);
            this.numGiaMua4Thue.Name = "numGiaMua4Thue";
            this.numGiaMua4Thue.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numGiaMua4Thue.OldValue = null;
            this.numGiaMua4Thue.ReadOnly = true;
            this.numGiaMua4Thue.Size = new System.Drawing.Size(90, 20);
            this.numGiaMua4Thue.TabIndex = 4;
            this.numGiaMua4Thue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numGiaMua4Thue.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.numGiaMua4Thue.Value = ((object)(resources.GetObject("numGiaMua4Thue.Value")));
            // 
            // numGiaMua3Thue
            // 
            this.numGiaMua3Thue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.numGiaMua3Thue.Location = new System.Drawing.Point(282, 32);
            this.numGiaMua3Thue.Name = "numGiaMua3Thue";
            this.numGiaMua3Thue.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numGiaMua3Thue.OldValue = null;
            this.numGiaMua3Thue.ReadOnly = true;
            this.numGiaMua3Thue.Size = new System.Drawing.Size(90, 20);
            this.numGiaMua3Thue.TabIndex = 3;
            this.numGiaMua3Thue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numGiaMua3Thue.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.numGiaMua3Thue.Value = ((object)(resources.GetObject("numGiaMua3Thue.Value")));
            // 
            // numGiaMua2Thue
            // 
            this.numGiaMua2Thue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.numGiaMua2Thue.Location = new System.Drawing.Point(190, 32);
            this.numGiaMua2Thue.Name = "numGiaMua2Thue";
            this.numGiaMua2Thue.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numGiaMua2Thue.OldValue = null;
            this.numGiaMua2Thue.ReadOnly = true;
            this.numGiaMua2Thue.Size = new System.Drawing.Size(90, 20);
            this.numGiaMua2Thue.TabIndex = 2;
            this.numGiaMua2Thue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numGiaMua2Thue.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.numGiaMua2Thue.Value = ((object)(resources.GetObject("numGiaMua2Thue.Value")));
            // 
            // numGiaMua1Thue
            // 
            this.numGiaMua1Thue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.numGiaMua1Thue.Location = new System.Drawing.Point(98, 32);
            this.numGiaMua1Thue.Name = "numGiaMua1Thue";
            this.numGiaMua1Thue.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numGiaMua1Thue.OldValue = null;
            this.numGiaMua1Thue.ReadOnly = true;
            this.numGiaMua1Thue.Size = new System.Drawing.Size(90, 20);
            this.numGiaMua1Thue.TabIndex = 1;
            this.numGiaMua1Thue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numGiaMua1Thue.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.numGiaMua1Thue.Value = ((object)(resources.GetObject("numGiaMua1Thue.Value")));
            // 
            // numGiaNhapTruocThue
            // 
            this.numGiaNhapTruocThue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.numGiaNhapTruocThue.Location = new System.Drawing.Point(374, 64);
            this.numGiaNhapTruocThue.Name = "numGiaNhapTruocThue";
            this.numGiaNhapTruocThue.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numGiaNhapTruocThue.OldValue = null;
            this.numGiaNhapTruocThue.ReadOnly = true;
            this.numGiaNhapTruocThue.Size = new System.Drawing.Size(90, 20);
            this.numGiaNhapTruocThue.TabIndex = 9;
            this.numGiaNhapTruocThue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numGiaNhapTruocThue.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.numGiaNhapTruocThue.Value = ((object)(resources.GetObject("numGiaNhapTruocThue.Value")));
            // 
            // numGiaMua8Thue
            // 
            this.numGiaMua8Thue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.numGiaMua8Thue.Location = new System.Drawing.Point(282, 64);
            this.numGiaMua8Thue.Name = "numGiaMua8Thue";
            this.numGiaMua8Thue.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numGiaMua8Thue.OldValue = null;
            this.numGiaMua8Thue.ReadOnly = true;
            this.numGiaMua8Thue.Size = new System.Drawing.Size(90, 20);
            this.numGiaMua8Thue.TabIndex = 8;
            this.numGiaMua8Thue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numGiaMua8Thue.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.numGiaMua8Thue.Value = ((object)(resources.GetObject("numGiaMua8Thue.Value")));
            // 
            // numGiaMua7Thue
            // 
            this.numGiaMua7Thue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.numGiaMua7Thue.Location = new System.Drawing.Point(190, 64);
            this.numGiaMua7Thue.Name = "numGiaMua7Thue";
            this.numGiaMua7Thue.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numGiaMua7Thue.OldValue = null;
            this.numGiaMua7Thue.ReadOnly = true;
            this.numGiaMua7Thue.Size = new System.Drawing.Size(90, 20);
            this.numGiaMua7Thue.TabIndex = 7;
            this.numGiaMua7Thue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numGiaMua7Thue.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.numGiaMua7Thue.Value = ((object)(resources.GetObject("numGiaMua7Thue.Value")));
            // 
            // numGiaMua6Thue
            // 
            this.numGiaMua6Thue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.numGiaMua6Thue.Location = new System.Drawing.Point(98, 64);
            this.numGiaMua6Thue.Name = "numGiaMua6Thue";
            this.numGiaMua6Thue.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numGiaMua6Thue.OldValue = null;
            this.numGiaMua6Thue.ReadOnly = true;
            this.numGiaMua6Thue.Size = new System.Drawing.Size(90, 20);
            this.numGiaMua6Thue.TabIndex = 6;
            this.numGiaMua6Thue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numGiaMua6Thue.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.numGiaMua6Thue.Value = ((object)(resources.GetObject("numGiaMua6Thue.Value")));
            // 
            // labelControl5
            // 
            this.labelControl5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelControl5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl5.Location = new System.Drawing.Point(12, 42);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(545, 2);
            this.labelControl5.TabIndex = 34;
            // 
            // gBoxControl2
            // 
            this.gBoxControl2.Controls.Add(this.numGiaMua4TruocThue);
            this.gBoxControl2.Controls.Add(this.numGiaMua3TruocThue);
            this.gBoxControl2.Controls.Add(this.numGiaMua2TruocThue);
            this.gBoxControl2.Controls.Add(this.numGiaMua1TruocThue);
            this.gBoxControl2.Controls.Add(this.numGiaMua1);
            this.gBoxControl2.Controls.Add(this.numGiaNhapTruocThueMoi);
            this.gBoxControl2.Controls.Add(this.numGiaMua8TruocThue);
            this.gBoxControl2.Controls.Add(this.numGiaMua7TruocThue);
            this.gBoxControl2.Controls.Add(this.numGiaMua6TruocThue);
            this.gBoxControl2.Controls.Add(this.numGiaMua5TruocThue);
            this.gBoxControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gBoxControl2.Location = new System.Drawing.Point(87, 155);
            this.gBoxControl2.Name = "gBoxControl2";
            this.gBoxControl2.Size = new System.Drawing.Size(470, 93);
            this.gBoxControl2.TabIndex = 4;
            this.gBoxControl2.TabStop = false;
            this.gBoxControl2.Text = "Giá mua chưa bao gồm thuế";
            this.gBoxControl2.TextStringID = 1299;
            // 
            // numGiaMua4TruocThue
            // 
            this.numGiaMua4TruocThue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.numGiaMua4TruocThue.Location = new System.Drawing.Point(374, 32);
            this.numGiaMua4TruocThue.Name = "numGiaMua4TruocThue";
            this.numGiaMua4TruocThue.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numGiaMua4TruocThue.OldValue = null;
            this.numGiaMua4TruocThue.Size = new System.Drawing.Size(90, 20);
            this.numGiaMua4TruocThue.TabIndex = 4;
            this.numGiaMua4TruocThue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numGiaMua4TruocThue.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.numGiaMua4TruocThue.Value = ((object)(resources.GetObject("numGiaMua4TruocThue.Value")));
            // 
            // numGiaMua3TruocThue
            // 
            this.numGiaMua3TruocThue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.numGiaMua3TruocThue.Location = new System.Drawing.Point(282, 32);
            this.numGiaMua3TruocThue.Name = "numGiaMua3TruocThue";
            this.numGiaMua3TruocThue.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numGiaMua3TruocThue.OldValue = null;
            this.numGiaMua3TruocThue.Size = new System.Drawing.Size(90, 20);
            this.numGiaMua3TruocThue.TabIndex = 3;
            this.numGiaMua3TruocThue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numGiaMua3TruocThue.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.numGiaMua3TruocThue.Value = ((object)(resources.GetObject("numGiaMua3TruocThue.Value")));
            // 
            // numGiaMua2TruocThue
            // 
            this.numGiaMua2TruocThue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.numGiaMua2TruocThue.Location = new System.Drawing.Point(190, 32);
            this.numGiaMua2TruocThue.Name = "numGiaMua2TruocThue";
            this.numGiaMua2TruocThue.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numGiaMua2TruocThue.OldValue = null;
            this.numGiaMua2TruocThue.Size = new System.Drawing.Size(90, 20);
            this.numGiaMua2TruocThue.TabIndex = 2;
            this.numGiaMua2TruocThue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numGiaMua2TruocThue.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.numGiaMua2TruocThue.Value = ((object)(resources.GetObject("numGiaMua2TruocThue.Value")));
            // 
            // numGiaMua1TruocThue
            // 
            this.numGiaMua1TruocThue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.numGiaMua1TruocThue.Location = new System.Drawing.Point(98, 32);
            this.numGiaMua1TruocThue.Name = "numGiaMua1TruocThue";
            this.numGiaMua1TruocThue.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numGiaMua1TruocThue.OldValue = null;
            this.numGiaMua1TruocThue.Size = new System.Drawing.Size(90, 20);
            this.numGiaMua1TruocThue.TabIndex = 1;
            this.numGiaMua1TruocThue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numGiaMua1TruocThue.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.numGiaMua1TruocThue.Value = ((object)(resources.GetObject("numGiaMua1TruocThue.Value")));
            // 
            // numGiaMua1
            // 
            this.numGiaMua1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.numGiaMua1.Location = new System.Drawing.Point(6, 32);
            this.numGiaMua1.Name = "numGiaMua1";
            this.numGiaMua1.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numGiaMua1.OldValue = null;
            this.numGiaMua1.Size = new System.Drawing.Size(90, 20);
            this.numGiaMua1.TabIndex = 0;
            this.numGiaMua1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numGiaMua1.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.numGiaMua1.Value = ((object)(resources.GetObject("numGiaMua1.Value")));
            // 
            // numGiaNhapTruocThueMoi
            // 
            this.numGiaNhapTruocThueMoi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.numGiaNhapTruocThueMoi.Location = new System.Drawing.Point(374, 64);
            this.numGiaNhapTruocThueMoi.Name = "numGiaNhapTruocThueMoi";
            this.numGiaNhapTruocThueMoi.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numGiaNhapTruocThueMoi.OldValue = null;
            this.numGiaNhapTruocThueMoi.Size = new System.Drawing.Size(90, 20);
            this.numGiaNhapTruocThueMoi.TabIndex = 9;
            this.numGiaNhapTruocThueMoi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numGiaNhapTruocThueMoi.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.numGiaNhapTruocThueMoi.Value = ((object)(resources.GetObject("numGiaNhapTruocThueMoi.Value")));
            // 
            // numGiaMua8TruocThue
            // 
            this.numGiaMua8TruocThue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.numGiaMua8TruocThue.Location = new System.Drawing.Point(282, 64);
            this.numGiaMua8TruocThue.Name = "numGiaMua8TruocThue";
            this.numGiaMua8TruocThue.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numGiaMua8TruocThue.OldValue = null;
            this.numGiaMua8TruocThue.Size = new System.Drawing.Size(90, 20);
            this.numGiaMua8TruocThue.TabIndex = 8;
            this.numGiaMua8TruocThue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numGiaMua8TruocThue.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.numGiaMua8TruocThue.Value = ((object)(resources.GetObject("numGiaMua8TruocThue.Value")));
            // 
            // numGiaMua7TruocThue
            // 
            this.numGiaMua7TruocThue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.numGiaMua7TruocThue.Location = new System.Drawing.Point(190, 64);
            this.numGiaMua7TruocThue.Name = "numGiaMua7TruocThue";
            this.numGiaMua7TruocThue.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numGiaMua7TruocThue.OldValue = null;
            this.numGiaMua7TruocThue.Size = new System.Drawing.Size(90, 20);
            this.numGiaMua7TruocThue.TabIndex = 7;
            this.numGiaMua7TruocThue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numGiaMua7TruocThue.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.numGiaMua7TruocThue.Value = ((object)(resources.GetObject("numGiaMua7TruocThue.Value")));
            // 
            // numGiaMua6TruocThue
            // 
            this.numGiaMua6TruocThue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.numGiaMua6TruocThue.Location = new System.Drawing.Point(98, 64);
            this.numGiaMua6TruocThue.Name = "numGiaMua6TruocThue";
            this.numGiaMua6TruocThue.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numGiaMua6TruocThue.OldValue = null;
            this.numGiaMua6TruocThue.Size = new System.Drawing.Size(90, 20);
            this.numGiaMua6TruocThue.TabIndex = 6;
            this.numGiaMua6TruocThue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numGiaMua6TruocThue.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.numGiaMua6TruocThue.Value = ((object)(resources.GetObject("numGiaMua6TruocThue.Value")));
            // 
            // numGiaMua5TruocThue
            // 
            this.numGiaMua5TruocThue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.numGiaMua5TruocThue.Location = new System.Drawing.Point(6, 64);
            this.numGiaMua5TruocThue.Name = "numGiaMua5TruocThue";
            this.numGiaMua5TruocThue.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numGiaMua5TruocThue.OldValue = null;
            this.numGiaMua5TruocThue.Size = new System.Drawing.Size(90, 20);
            this.numGiaMua5TruocThue.TabIndex = 5;
            this.numGiaMua5TruocThue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numGiaMua5TruocThue.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.numGiaMua5TruocThue.Value = ((object)(resources.GetObject("numGiaMua5TruocThue.Value")));
            // 
            // labelControl1
            // 
            this.labelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl1.Location = new System.Drawing.Point(12, 183);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(69, 28);
            this.labelControl1.TabIndex = 36;
            this.labelControl1.Text = "(Nhà cung cấp)";
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl1.TextStringID = 1289;
            // 
            // labelControl4
            // 
            this.labelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl4.Location = new System.Drawing.Point(12, 215);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(69, 28);
            this.labelControl4.TabIndex = 40;
            this.labelControl4.Text = "(Thuế VAT)";
            this.labelControl4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl4.TextStringID = 1290;
            // 
            // labelControl14
            // 
            this.labelControl14.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelControl14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl14.Location = new System.Drawing.Point(12, 262);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(545, 2);
            this.labelControl14.TabIndex = 41;
            // 
            // FormPricesViewer
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(569, 310);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.gBoxControl2);
            this.Controls.Add(this.gBoxControl1);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.txtTen);
            this.Controls.Add(this.txtDvt);
            this.Controls.Add(this.txtMaPT);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPricesViewer";
            this.Text = "Báo giá";
            this.TextStringID = 1297;
            this.gBoxControl1.ResumeLayout(false);
            this.gBoxControl1.PerformLayout();
            this.gBoxControl2.ResumeLayout(false);
            this.gBoxControl2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }   // END: InitializeComponent()

        private void Deal()
        {
            Boolean ll_Diff1;   // Compare between before import and now
            Boolean ll_Diff2;

            // ll_Diff1 tests the passed price against GiaNhapThue, and ll_Diff2 tests the upper
            // and lower boxes of column 5. Both column-5 boxes start from GiaMua5Thue, so ll_Diff2
            // is true only once the lower value changes. Example: GiaNhapThue 100 with pi_Gia_Mua1
            // 120 makes ll_Diff1 true, and a log is written.
            ll_Diff1 = (numGiaNhapThue.NumericValue != numGiaMua1.NumericValue);
            ll_Diff2 = (numGiaMua5Thue.NumericValue != numGiaMua5TruocThue.NumericValue);
            if (ll_Diff1 || ll_Diff2)
            {
                // Save_Log gets the item key, then the values row by row: first row of the upper
                // group, first row of the lower group, then both second rows, then the user name.
                // Edits elsewhere are logged only when one of the two tests holds.
                DmVtDataAccess lo_Connect = new DmVtDataAccess();

                lo_Connect.Save_Log(pi_ID_VatTu, 
                                    numGiaNhapThue.Value,
                                    numGiaMua1Thue.Value, numGiaMua2Thue.Value, numGiaMua3Thue.Value, numGiaMua4Thue.Value,
                                    numGiaMua1.Value,
                                    numGiaMua1TruocThue.Value, numGiaMua2TruocThue.Value, numGiaMua3TruocThue.Value, numGiaMua4TruocThue.Value,
                                    numGiaMua5Thue.Value,
                                    numGiaMua6Thue.Value, numGiaMua7Thue.Value, numGiaMua8Thue.Value, numGiaNhapTruocThue.Value,
                                    numGiaMua5TruocThue.Value,
                                    numGiaMua6TruocThue.Value, numGiaMua7TruocThue.Value, numGiaMua8TruocThue.Value, numGiaNhapTruocThueMoi.Value,
                                    EZInstance.UserName);
            }   // END: if (ll_Diff1 || ll_Diff2)
            // Runs whether or not anything was saved.
            Close();
        }   // END: Deal()

        private void btnAccept_Click(Object sender, EventArgs e)
        {
            Deal();
        }   // END: btnAccept_Click()

        private void btnCancel_Click(Object sender, EventArgs e)
        {
            this.Close();
        }   // END: btnCancel_Click()

        protected override Boolean ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+Enter accepts like the button, then the key still goes to the base handler,
            // whose result is returned.
            if (keyData == (Keys.Control | Keys.Enter))
                Deal();
            return base.ProcessCmdKey(ref msg, keyData);
        }   // END: ProcessCmdKey()
    }   // END: Class
}   // END: Namespace
