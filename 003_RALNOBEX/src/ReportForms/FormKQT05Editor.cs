/*
 * Edits one row of a local DataTable through text, numeric, option and check controls. OnShow
 * copies the row's columns into the controls before the base class shows the form. OnSave checks
 * two fields, then writes each control back into either a fresh row or the current row. It sends
 * that row to ReportDeclarationDataAccess.KQT05Save, and only on success adds a new row and
 * accepts the table's changes. The base FormListEditor supplies LocalTable, LocalCurrentRow and
 * NewChecked, which both methods read.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.ReportForms
{
    public class FormKQT05Editor : FormListEditor
    {
        private IContainer components;
        private TextControl txtMa_NPL;
        private LabelControl lblMa_NPL;
        private TextControl txtTen_NPL;
        private LabelControl lblTen_NPL;
        private TextControl txtTen_Tieng_Anh;
        private LabelControl lblTen_Tieng_Anh;
        /// <summary>
        /// Whole-number field, with scale 0 both on focus and off; a value of 0 blocks saving.
        /// </summary>
        private TextNumeric txtStt;
        private LabelControl lblStt;
        private TextControl txtSo_To_Khai;
        private LabelControl lblSo_To_Khai;
        private TextControl txtLoai_Hinh;
        private LabelControl lblLoai_Hinh;
        private TextControl txtLenh_San_Xuat;
        private TextControl txtNgay_DK;
        private LabelControl lblLenh_San_Xuat;
        private LabelControl lblNgay_DK;
        private LabelControl lblNgayHint;
        /// <summary>
        /// Like txtThang and txtNgay_Den, this is a one-character option field that starts as "C"
        /// and is forced to upper case.
        /// </summary>
        private TextOption txtNgay;
        private LabelControl lblNgay;
        private LabelControl lblThang;
        private TextOption txtThang;
        private LabelControl lblThangHint;
        private LabelControl lblNam;
        private TextOption txtNam;
        private LabelControl lblNamHint;
        private LabelControl lblNgay_Den;
        private TextOption txtNgay_Den;
        private LabelControl lblNgay_DenHint;
        private ChkControl chkTon;
        private ChkControl chkXuatNK;
        private LabelControl lblSo_Luong;
        private TextNumeric txtSo_Luong;
        private LabelControl lblDon_Gia;
        private TextNumeric txtDon_Gia;
        private TextOption txtDVT;

        public FormKQT05Editor()
        {
            // Must run first: InitializeComponent sets fixed title texts, and the two lines below
            // replace them with text looked up by id.
            this.InitializeComponent();
            this.AddTitleText = EZInstance.GetTextString(1454);
            this.EditTitleText = EZInstance.GetTextString(1455);
        }

        public override void OnShow()
        {
            // Column names here must match those written in OnSave, including the lower-case k in
            // "So_To_khai".
            this.txtStt.Value = this.LocalCurrentRow["Stt"];
            this.txtMa_NPL.Value = this.LocalCurrentRow["Ma_NPL"];
            this.txtTen_NPL.Value = this.LocalCurrentRow["Ten_NPL"];
            this.txtTen_Tieng_Anh.Value = this.LocalCurrentRow["Ten_Tieng_Anh"];
            this.txtSo_To_Khai.Value = this.LocalCurrentRow["So_To_khai"];
            this.txtLoai_Hinh.Value = this.LocalCurrentRow["Loai_Hinh"];
            this.txtLenh_San_Xuat.Value = this.LocalCurrentRow["Lenh_San_Xuat"];
            this.txtNgay_DK.Value = this.LocalCurrentRow["Ngay_DK"];
            this.txtNgay.Value = this.LocalCurrentRow["Ngay"];
            this.txtThang.Value = this.LocalCurrentRow["Thang"];
            this.txtNam.Value = this.LocalCurrentRow["Nam"];
            this.txtNgay_Den.Value = this.LocalCurrentRow["Ngay_Den"];
            this.txtSo_Luong.Value = this.LocalCurrentRow["So_Luong"];
            this.txtDVT.Value = this.LocalCurrentRow["DVT"];
            this.txtDon_Gia.Value = this.LocalCurrentRow["Don_Gia"];
            // The casts need boolean values in both check columns; a DBNull there throws
            // InvalidCastException.
            this.chkTon.Checked = (bool)this.LocalCurrentRow["CheckTon"];
            this.chkXuatNK.Checked = (bool)this.LocalCurrentRow["CheckXuatNK"];
            // Called last so the base class sees the controls already filled.
            base.OnShow();
        }

        public override bool OnSave()
        {
            // Validation stops at the first failing check; for example, Stt 0 shows text 173 and
            // returns false with nothing written to any row.
            if (this.txtStt.NumericValue == 0M)
            {
                MessageBox.Show(EZInstance.GetTextString(173), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            // Only a null or empty name fails; a name made of spaces passes.
            if (string.IsNullOrEmpty(this.txtTen_NPL.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(174), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            DataRow drToSave;
            if (this.NewChecked)
            {
                // NewRow gives a detached row, so the table is untouched until the save succeeds.
                drToSave = this.LocalTable.NewRow();
            }
            else
            {
                // Editing writes straight into the current row, so a failed save leaves the edited
                // values in it, not yet accepted.
                drToSave = this.LocalCurrentRow;
            }
            drToSave["Stt"] = this.txtStt.Value;
            drToSave["Ma_NPL"] = this.txtMa_NPL.Value;
            drToSave["Ten_NPL"] = this.txtTen_NPL.Value;
            drToSave["Ten_Tieng_Anh"] = this.txtTen_Tieng_Anh.Value;
            drToSave["So_To_khai"] = this.txtSo_To_Khai.Value;
            drToSave["Loai_Hinh"] = this.txtLoai_Hinh.Value;
            drToSave["Lenh_San_Xuat"] = this.txtLenh_San_Xuat.Value;
            drToSave["Ngay_DK"] = this.txtNgay_DK.Value;
            drToSave["Ngay"] = this.txtNgay.Value;
            drToSave["Thang"] = this.txtThang.Value;
            drToSave["Nam"] = this.txtNam.Value;
            drToSave["Ngay_Den"] = this.txtNgay_Den.Value;
            drToSave["So_Luong"] = this.txtSo_Luong.Value;
            drToSave["DVT"] = this.txtDVT.Value;
            drToSave["Don_Gia"] = this.txtDon_Gia.Value;
            drToSave["CheckTon"] = this.chkTon.Checked;
            drToSave["CheckXuatNK"] = this.chkXuatNK.Checked;
            ReportDeclarationDataAccess da = new ReportDeclarationDataAccess();
            // If ShowMessage returns true for the save outcome, the method returns false before
            // the row is added or changes are accepted.
            if (this.ShowMessage(drToSave, da.KQT05Save(this.NewChecked, drToSave)))
            {
                return false;
            }
            if (this.NewChecked)
            {
                // Added before AcceptChanges so the new row is also marked unchanged.
                this.LocalTable.Rows.Add(drToSave);
            }
            this.LocalCurrentRow = drToSave;
            // Marks every row of LocalTable unchanged, not just this one.
            this.LocalTable.AcceptChanges();
            this.txtStt.Focus();
            // The base result becomes this method's result only after the local table is updated.
            return base.OnSave();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Standard Windows Forms pattern: owned components are disposed only on an explicit
            // Dispose call, not during finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormKQT05Editor));
            this.txtMa_NPL = new TextControl();
            this.lblMa_NPL = new LabelControl();
            this.txtTen_NPL = new TextControl();
            this.lblTen_NPL = new LabelControl();
            this.txtTen_Tieng_Anh = new TextControl();
            this.lblTen_Tieng_Anh = new LabelControl();
            this.txtStt = new TextNumeric();
            this.lblStt = new LabelControl();
            this.txtSo_To_Khai = new TextControl();
            this.lblSo_To_Khai = new LabelControl();
            this.txtLoai_Hinh = new TextControl();
            this.lblLoai_Hinh = new LabelControl();
            this.txtLenh_San_Xuat = new TextControl();
            this.txtNgay_DK = new TextControl();
            this.lblLenh_San_Xuat = new LabelControl();
            this.lblNgay_DK = new LabelControl();
            this.lblNgayHint = new LabelControl();
            this.txtNgay = new TextOption();
            this.lblNgay = new LabelControl();
            this.lblThang = new LabelControl();
            this.txtThang = new TextOption();
            this.lblThangHint = new LabelControl();
            this.lblNam = new LabelControl();
            this.txtNam = new TextOption();
            this.lblNamHint = new LabelControl();
            this.lblNgay_Den = new LabelControl();
            this.txtNgay_Den = new TextOption();
            this.lblNgay_DenHint = new LabelControl();
            this.chkTon = new ChkControl();
            this.chkXuatNK = new ChkControl();
            this.lblSo_Luong = new LabelControl();
            this.txtSo_Luong = new TextNumeric();
            this.lblDon_Gia = new LabelControl();
            this.txtDon_Gia = new TextNumeric();
            this.txtDVT = new TextOption();
            this.SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.FirstFilter = "_N";
            this.txtMa_Loai3.Location = new System.Drawing.Point(396, 405);
            this.txtMa_Loai3.Size = new System.Drawing.Size(133, 20);
            this.txtMa_Loai3.TabIndex = 19;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.FirstFilter = "_N";
            this.txtMa_Loai2.Location = new System.Drawing.Point(259, 405);
            this.txtMa_Loai2.Size = new System.Drawing.Size(134, 20);
            this.txtMa_Loai2.TabIndex = 18;
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.FirstFilter = "_N";
            this.txtMa_Loai1.Location = new System.Drawing.Point(123, 405);
            this.txtMa_Loai1.Size = new System.Drawing.Size(133, 20);
            this.txtMa_Loai1.TabIndex = 17;
            // 
            // lblPhan_Loai
            // 
            this.lblPhan_Loai.Location = new System.Drawing.Point(12, 408);
            // 
            // txtMa_NPL
            // 
            this.txtMa_NPL.CheckTextSearched = false;
            this.txtMa_NPL.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_NPL.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_NPL.Location = new System.Drawing.Point(466, 35);
            this.txtMa_NPL.MaxLength = 32;
            this.txtMa_NPL.Name = "oey";
            this.txtMa_NPL.OldValue = null;
            this.txtMa_NPL.Size = new System.Drawing.Size(133, 20);
            this.txtMa_NPL.TabIndex = 1;
            this.txtMa_NPL.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_NPL.UserTrimMode = EZInstance.TextControlTrimMode.None;
            this.txtMa_NPL.Value = resources.GetObject("oey.Value");
            // 
            // lblMa_NPL
            // 
            this.lblMa_NPL.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMa_NPL.Location = new System.Drawing.Point(337, 31);
            this.lblMa_NPL.Name = "oez";
            this.lblMa_NPL.Size = new System.Drawing.Size(123, 28);
            this.lblMa_NPL.TabIndex = 4;
            this.lblMa_NPL.Text = "Mã NPL/SP:";
            this.lblMa_NPL.TextAlign = ContentAlignment.MiddleRight;
            this.lblMa_NPL.TextStringID = 1356;
            // 
            // txtTen_NPL
            // 
            this.txtTen_NPL.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtTen_NPL.CheckTextSearched = false;
            this.txtTen_NPL.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTen_NPL.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTen_NPL.Location = new System.Drawing.Point(141, 67);
            this.txtTen_NPL.MaxLength = 128;
            this.txtTen_NPL.Name = "ofa";
            this.txtTen_NPL.OldValue = null;
            this.txtTen_NPL.Size = new System.Drawing.Size(458, 20);
            this.txtTen_NPL.TabIndex = 2;
            this.txtTen_NPL.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_NPL.UserTrimMode = EZInstance.TextControlTrimMode.None;
            this.txtTen_NPL.Value = resources.GetObject("ofa.Value");
            // 
            // lblTen_NPL
            // 
            this.lblTen_NPL.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblTen_NPL.Location = new System.Drawing.Point(12, 63);
            this.lblTen_NPL.Name = "ofb";
            this.lblTen_NPL.Size = new System.Drawing.Size(123, 28);
            this.lblTen_NPL.TabIndex = 4;
            this.lblTen_NPL.Text = "Tên NPL/SP(Tiêng Việt):";
            this.lblTen_NPL.TextAlign = ContentAlignment.MiddleLeft;
            this.lblTen_NPL.TextStringID = 1345;
            // 
            // txtTen_Tieng_Anh
            // 
            this.txtTen_Tieng_Anh.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtTen_Tieng_Anh.CheckTextSearched = false;
            this.txtTen_Tieng_Anh.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTen_Tieng_Anh.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTen_Tieng_Anh.Location = new System.Drawing.Point(141, 99);
            this.txtTen_Tieng_Anh.MaxLength = 128;
            this.txtTen_Tieng_Anh.Name = "ofc";
            this.txtTen_Tieng_Anh.OldValue = null;
            this.txtTen_Tieng_Anh.Size = new System.Drawing.Size(458, 20);
            this.txtTen_Tieng_Anh.TabIndex = 3;
            this.txtTen_Tieng_Anh.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_Tieng_Anh.UserTrimMode = EZInstance.TextControlTrimMode.None;
            this.txtTen_Tieng_Anh.Value = resources.GetObject("ofc.Value");
            // 
            // lblTen_Tieng_Anh
            // 
            this.lblTen_Tieng_Anh.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblTen_Tieng_Anh.Location = new System.Drawing.Point(12, 95);
            this.lblTen_Tieng_Anh.Name = "ofd";
            this.lblTen_Tieng_Anh.Size = new System.Drawing.Size(123, 28);
            this.lblTen_Tieng_Anh.TabIndex = 4;
            this.lblTen_Tieng_Anh.Text = "Tên NPL/SP(Tiêng Anh):";
            this.lblTen_Tieng_Anh.TextAlign = ContentAlignment.MiddleLeft;
            this.lblTen_Tieng_Anh.TextStringID = 1441;
            // 
            // txtStt
            // 
            this.txtStt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtStt.Location = new System.Drawing.Point(141, 35);
            this.txtStt.Name = "ofe";
            this.txtStt.NumericScaleOnFocus = 0;
            this.txtStt.NumericScaleOnLostFocus = 0;
            this.txtStt.NumericValue = new decimal(0);
            this.txtStt.OldValue = null;
            this.txtStt.Size = new System.Drawing.Size(133, 20);
            this.txtStt.TabIndex = 0;
            this.txtStt.TextAlign = HorizontalAlignment.Right;
            this.txtStt.Value = resources.GetObject("ofe.Value");
            // 
            // lblStt
            // 
            this.lblStt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblStt.Location = new System.Drawing.Point(12, 31);
            this.lblStt.Name = "off";
            this.lblStt.Size = new System.Drawing.Size(123, 28);
            this.lblStt.TabIndex = 36;
            this.lblStt.Text = "STT:";
            this.lblStt.TextAlign = ContentAlignment.MiddleLeft;
            this.lblStt.TextStringID = 1094;
            // 
            // txtSo_To_Khai
            // 
            this.txtSo_To_Khai.CheckTextSearched = false;
            this.txtSo_To_Khai.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtSo_To_Khai.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtSo_To_Khai.Location = new System.Drawing.Point(141, 131);
            this.txtSo_To_Khai.MaxLength = 32;
            this.txtSo_To_Khai.Name = "ofg";
            this.txtSo_To_Khai.OldValue = null;
            this.txtSo_To_Khai.Size = new System.Drawing.Size(133, 20);
            this.txtSo_To_Khai.TabIndex = 4;
            this.txtSo_To_Khai.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtSo_To_Khai.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtSo_To_Khai.Value = resources.GetObject("ofg.Value");
            // 
            // lblSo_To_Khai
            // 
            this.lblSo_To_Khai.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblSo_To_Khai.Location = new System.Drawing.Point(12, 127);
            this.lblSo_To_Khai.Name = "ofh";
            this.lblSo_To_Khai.Size = new System.Drawing.Size(123, 28);
            this.lblSo_To_Khai.TabIndex = 4;
            this.lblSo_To_Khai.Text = "Số Tờ Khai:";
            this.lblSo_To_Khai.TextAlign = ContentAlignment.MiddleLeft;
            this.lblSo_To_Khai.TextStringID = 1357;
            // 
            // txtLoai_Hinh
            // 
            this.txtLoai_Hinh.CheckTextSearched = false;
            this.txtLoai_Hinh.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtLoai_Hinh.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtLoai_Hinh.Location = new System.Drawing.Point(466, 131);
            this.txtLoai_Hinh.MaxLength = 32;
            this.txtLoai_Hinh.Name = "ofi";
            this.txtLoai_Hinh.OldValue = null;
            this.txtLoai_Hinh.Size = new System.Drawing.Size(133, 20);
            this.txtLoai_Hinh.TabIndex = 5;
            this.txtLoai_Hinh.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtLoai_Hinh.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtLoai_Hinh.Value = resources.GetObject("ofi.Value");
            // 
            // lblLoai_Hinh
            // 
            this.lblLoai_Hinh.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblLoai_Hinh.Location = new System.Drawing.Point(337, 127);
            this.lblLoai_Hinh.Name = "ofj";
            this.lblLoai_Hinh.Size = new System.Drawing.Size(123, 28);
            this.lblLoai_Hinh.TabIndex = 4;
            this.lblLoai_Hinh.Text = "Loại Hình:";
            this.lblLoai_Hinh.TextAlign = ContentAlignment.MiddleRight;
            this.lblLoai_Hinh.TextStringID = 1358;
            // 
            // txtLenh_San_Xuat
            // 
            this.txtLenh_San_Xuat.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtLenh_San_Xuat.CheckTextSearched = false;
            this.txtLenh_San_Xuat.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtLenh_San_Xuat.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtLenh_San_Xuat.Location = new System.Drawing.Point(141, 163);
            this.txtLenh_San_Xuat.MaxLength = 128;
            this.txtLenh_San_Xuat.Name = "ofk";
            this.txtLenh_San_Xuat.OldValue = null;
            this.txtLenh_San_Xuat.Size = new System.Drawing.Size(458, 20);
            this.txtLenh_San_Xuat.TabIndex = 6;
            this.txtLenh_San_Xuat.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtLenh_San_Xuat.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtLenh_San_Xuat.Value = resources.GetObject("ofk.Value");
            // 
            // txtNgay_DK
            // 
            this.txtNgay_DK.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtNgay_DK.CheckTextSearched = false;
            this.txtNgay_DK.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtNgay_DK.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtNgay_DK.Location = new System.Drawing.Point(141, 195);
            this.txtNgay_DK.MaxLength = 128;
            this.txtNgay_DK.Name = "ofl";
            this.txtNgay_DK.OldValue = null;
            this.txtNgay_DK.Size = new System.Drawing.Size(458, 20);
            this.txtNgay_DK.TabIndex = 7;
            this.txtNgay_DK.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtNgay_DK.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtNgay_DK.Value = resources.GetObject("ofl.Value");
            // 
            // lblLenh_San_Xuat
            // 
            this.lblLenh_San_Xuat.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblLenh_San_Xuat.Location = new System.Drawing.Point(12, 159);
            this.lblLenh_San_Xuat.Name = "ofm";
            this.lblLenh_San_Xuat.Size = new System.Drawing.Size(123, 28);
            this.lblLenh_San_Xuat.TabIndex = 4;
            this.lblLenh_San_Xuat.Text = "Lệnh SX/Số HD:";
            this.lblLenh_San_Xuat.TextAlign = ContentAlignment.MiddleLeft;
            this.lblLenh_San_Xuat.TextStringID = 1347;
            // 
            // lblNgay_DK
            // 
            this.lblNgay_DK.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblNgay_DK.Location = new System.Drawing.Point(12, 191);
            this.lblNgay_DK.Name = "ofn";
            this.lblNgay_DK.Size = new System.Drawing.Size(123, 28);
            this.lblNgay_DK.TabIndex = 4;
            this.lblNgay_DK.Text = "Ngày Đăng Ký (HD):";
            this.lblNgay_DK.TextAlign = ContentAlignment.MiddleLeft;
            this.lblNgay_DK.TextStringID = 1359;
            // 
            // lblNgayHint
            // 
            this.lblNgayHint.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblNgayHint.ForeColor = System.Drawing.Color.Blue;
            this.lblNgayHint.Location = new System.Drawing.Point(170, 223);
            this.lblNgayHint.Name = "ofo";
            this.lblNgayHint.Size = new System.Drawing.Size(429, 28);
            this.lblNgayHint.TabIndex = 40;
            this.lblNgayHint.Text = "(dd/mm/yyyy - nếu chỉ có năm: mm/yyyy. Chỉ có năm: yyyy)";
            this.lblNgayHint.TextAlign = ContentAlignment.MiddleLeft;
            this.lblNgayHint.TextStringID = 1464;
            // 
            // txtNgay
            // 
            this.txtNgay.CharacterCasing = CharacterCasing.Upper;
            this.txtNgay.CheckTextSearched = false;
            this.txtNgay.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtNgay.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtNgay.InputMask = "&";
            this.txtNgay.Location = new System.Drawing.Point(141, 227);
            this.txtNgay.Name = "ofp";
            this.txtNgay.OldValue = null;
            this.txtNgay.Size = new System.Drawing.Size(23, 20);
            this.txtNgay.TabIndex = 8;
            this.txtNgay.Text = "C";
            this.txtNgay.Value = "C";
            // 
            // lblNgay
            // 
            this.lblNgay.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblNgay.Location = new System.Drawing.Point(12, 223);
            this.lblNgay.Name = "ofq";
            this.lblNgay.Size = new System.Drawing.Size(123, 28);
            this.lblNgay.TabIndex = 39;
            this.lblNgay.Text = "Ngày:";
            this.lblNgay.TextAlign = ContentAlignment.MiddleLeft;
            this.lblNgay.TextStringID = 1463;
            // 
            // lblThang
            // 
            this.lblThang.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblThang.Location = new System.Drawing.Point(12, 255);
            this.lblThang.Name = "ofr";
            this.lblThang.Size = new System.Drawing.Size(123, 28);
            this.lblThang.TabIndex = 39;
            this.lblThang.Text = "Tháng:";
            this.lblThang.TextAlign = ContentAlignment.MiddleLeft;
            this.lblThang.TextStringID = 576;
            // 
            // txtThang
            // 
            this.txtThang.CharacterCasing = CharacterCasing.Upper;
            this.txtThang.CheckTextSearched = false;
            this.txtThang.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtThang.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtThang.InputMask = "&";
            this.txtThang.Location = new System.Drawing.Point(141, 259);
            this.txtThang.Name = "ofs";
            this.txtThang.OldValue = null;
            this.txtThang.Size = new System.Drawing.Size(23, 20);
            this.txtThang.TabIndex = 9;
            this.txtThang.Text = "C";
            this.txtThang.Value = "C";
            // 
            // lblThangHint
            // 
            this.lblThangHint.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblThangHint.ForeColor = System.Drawing.Color.Blue;
            this.lblThangHint.Location = new System.Drawing.Point(170, 255);
            this.lblThangHint.Name = "oft";
            this.lblThangHint.Size = new System.Drawing.Size(429, 28);
            this.lblThangHint.TabIndex = 40;
            this.lblThangHint.Text = "(mm - nếu chỉ có năm: mm. Chỉ có năm: để cột này trống)";
            this.lblThangHint.TextAlign = ContentAlignment.MiddleLeft;
            this.lblThangHint.TextStringID = 1465;
            // 
            // lblNam
            // 
            this.lblNam.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblNam.Location = new System.Drawing.Point(12, 287);
            this.lblNam.Name = "ofu";
            this.lblNam.Size = new System.Drawing.Size(123, 28);
            this.lblNam.TabIndex = 39;
            this.lblNam.Text = "Năm/Kỳ Báo Cáo:";
            this.lblNam.TextAlign = ContentAlignment.MiddleLeft;
            this.lblNam.TextStringID = 1466;
            // 
            // txtNam
            // 
            this.txtNam.CharacterCasing = CharacterCasing.Upper;
            this.txtNam.CheckTextSearched = false;
            this.txtNam.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtNam.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtNam.InputMask = "####";
            this.txtNam.Location = new System.Drawing.Point(141, 291);
            this.txtNam.Name = "ofv";
            this.txtNam.OldValue = null;
            this.txtNam.Size = new System.Drawing.Size(23, 20);
            this.txtNam.TabIndex = 10;
            this.txtNam.Text = "2016";
            this.txtNam.Value = "2016";
            // 
            // lblNamHint
            // 
            this.lblNamHint.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblNamHint.ForeColor = System.Drawing.Color.Blue;
            this.lblNamHint.Location = new System.Drawing.Point(170, 287);
            this.lblNamHint.Name = "ofw";
            this.lblNamHint.Size = new System.Drawing.Size(429, 28);
            this.lblNamHint.TabIndex = 40;
            this.lblNamHint.Text = "(dd/mm/yyyy - nếu chỉ có năm: mm/yyyy. Chỉ có năm: yyyy)";
            this.lblNamHint.TextAlign = ContentAlignment.MiddleLeft;
            this.lblNamHint.TextStringID = 1467;
            // 
            // lblNgay_Den
            // 
            this.lblNgay_Den.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblNgay_Den.Location = new System.Drawing.Point(12, 319);
            this.lblNgay_Den.Name = "ofx";
            this.lblNgay_Den.Size = new System.Drawing.Size(123, 28);
            this.lblNgay_Den.TabIndex = 39;
            this.lblNgay_Den.Text = "Ngày Đến Cảng:";
            this.lblNgay_Den.TextAlign = ContentAlignment.MiddleLeft;
            this.lblNgay_Den.TextStringID = 1468;
            // 
            // txtNgay_Den
            // 
            this.txtNgay_Den.CharacterCasing = CharacterCasing.Upper;
            this.txtNgay_Den.CheckTextSearched = false;
            this.txtNgay_Den.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtNgay_Den.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtNgay_Den.InputMask = "&";
            this.txtNgay_Den.Location = new System.Drawing.Point(141, 323);
            this.txtNgay_Den.Name = "ofy";
            this.txtNgay_Den.OldValue = null;
            this.txtNgay_Den.Size = new System.Drawing.Size(23, 20);
            this.txtNgay_Den.TabIndex = 11;
            this.txtNgay_Den.Text = "C";
            this.txtNgay_Den.Value = "C";
            // 
            // lblNgay_DenHint
            // 
            this.lblNgay_DenHint.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblNgay_DenHint.ForeColor = System.Drawing.Color.Blue;
            this.lblNgay_DenHint.Location = new System.Drawing.Point(170, 319);
            this.lblNgay_DenHint.Name = "ofz";
            this.lblNgay_DenHint.Size = new System.Drawing.Size(429, 28);
            this.lblNgay_DenHint.TabIndex = 40;
            this.lblNgay_DenHint.Text = "(dd/mm/yyyy - nếu chỉ có năm: mm/yyyy. Chỉ có năm: yyyy)";
            this.lblNgay_DenHint.TextAlign = ContentAlignment.MiddleLeft;
            this.lblNgay_DenHint.TextStringID = 1469;
            // 
            // chkTon
            // 
            this.chkTon.AutoSize = true;
            this.chkTon.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chkTon.Location = new System.Drawing.Point(141, 386);
            this.chkTon.Name = "oga";
            this.chkTon.Size = new System.Drawing.Size(34, 18);
            this.chkTon.TabIndex = 15;
            this.chkTon.Text = "Tồn";
            this.chkTon.TextStringID = 1348;
            this.chkTon.UseVisualStyleBackColor = true;
            // 
            // chkXuatNK
            // 
            this.chkXuatNK.AutoSize = true;
            this.chkXuatNK.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chkXuatNK.Location = new System.Drawing.Point(141, 412);
            this.chkXuatNK.Name = "ogb";
            this.chkXuatNK.Size = new System.Drawing.Size(57, 18);
            this.chkXuatNK.TabIndex = 16;
            this.chkXuatNK.Text = "Xuất NK";
            this.chkXuatNK.TextStringID = 1349;
            this.chkXuatNK.UseVisualStyleBackColor = true;
            // 
            // lblSo_Luong
            // 
            this.lblSo_Luong.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblSo_Luong.Location = new System.Drawing.Point(12, 351);
            this.lblSo_Luong.Name = "ogc";
            this.lblSo_Luong.Size = new System.Drawing.Size(123, 28);
            this.lblSo_Luong.TabIndex = 36;
            this.lblSo_Luong.Text = "Số Lượng:";
            this.lblSo_Luong.TextAlign = ContentAlignment.MiddleLeft;
            this.lblSo_Luong.TextStringID = 1449;
            // 
            // txtSo_Luong
            // 
            this.txtSo_Luong.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtSo_Luong.Location = new System.Drawing.Point(141, 355);
            this.txtSo_Luong.Name = "ogd";
            this.txtSo_Luong.NumericScaleOnFocus = 0;
            this.txtSo_Luong.NumericScaleOnLostFocus = 0;
            this.txtSo_Luong.NumericValue = new decimal(0);
            this.txtSo_Luong.OldValue = null;
            this.txtSo_Luong.Size = new System.Drawing.Size(133, 20);
            this.txtSo_Luong.TabIndex = 12;
            this.txtSo_Luong.TextAlign = HorizontalAlignment.Right;
            this.txtSo_Luong.Value = resources.GetObject("ogd.Value");
            // 
            // lblDon_Gia
            // 
            this.lblDon_Gia.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblDon_Gia.Location = new System.Drawing.Point(337, 351);
            this.lblDon_Gia.Name = "oge";
            this.lblDon_Gia.Size = new System.Drawing.Size(123, 28);
            this.lblDon_Gia.TabIndex = 36;
            this.lblDon_Gia.Text = "Đơn Giá:";
            this.lblDon_Gia.TextAlign = ContentAlignment.MiddleRight;
            this.lblDon_Gia.TextStringID = 569;
            // 
            // txtDon_Gia
            // 
            this.txtDon_Gia.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtDon_Gia.Location = new System.Drawing.Point(490, 355);
            this.txtDon_Gia.Name = "ogf";
            this.txtDon_Gia.NumericScaleOnFocus = 0;
            this.txtDon_Gia.NumericScaleOnLostFocus = 0;
            this.txtDon_Gia.NumericValue = new decimal(0);
            this.txtDon_Gia.OldValue = null;
            this.txtDon_Gia.Size = new System.Drawing.Size(109, 20);
            this.txtDon_Gia.TabIndex = 14;
            this.txtDon_Gia.TextAlign = HorizontalAlignment.Right;
            this.txtDon_Gia.Value = resources.GetObject("ogf.Value");
            // 
            // txtDVT
            // 
            this.txtDVT.CharacterCasing = CharacterCasing.Upper;
            this.txtDVT.CheckTextSearched = false;
            this.txtDVT.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtDVT.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtDVT.InputMask = "###";
            this.txtDVT.Location = new System.Drawing.Point(466, 355);
            this.txtDVT.Name = "ogg";
            this.txtDVT.OldValue = null;
            this.txtDVT.Size = new System.Drawing.Size(23, 20);
            this.txtDVT.TabIndex = 13;
            this.txtDVT.Text = "KGM";
            this.txtDVT.Value = "KGM";
            // 
            // FormKQT05Editor
            // 
            this.AddTitleText = "Nhập Time";
            this.ClientSize = new System.Drawing.Size(616, 439);
            this.Controls.Add(this.chkXuatNK);
            this.Controls.Add(this.chkTon);
            this.Controls.Add(this.lblNgay_DenHint);
            this.Controls.Add(this.txtNgay_Den);
            this.Controls.Add(this.lblNamHint);
            this.Controls.Add(this.txtDVT);
            this.Controls.Add(this.txtNam);
            this.Controls.Add(this.lblThangHint);
            this.Controls.Add(this.lblNgay_Den);
            this.Controls.Add(this.txtThang);
            this.Controls.Add(this.lblNam);
            this.Controls.Add(this.lblNgayHint);
            this.Controls.Add(this.lblThang);
            this.Controls.Add(this.txtNgay);
            this.Controls.Add(this.lblNgay);
            this.Controls.Add(this.txtDon_Gia);
            this.Controls.Add(this.lblDon_Gia);
            this.Controls.Add(this.txtSo_Luong);
            this.Controls.Add(this.lblSo_Luong);
            this.Controls.Add(this.txtStt);
            this.Controls.Add(this.lblStt);
            this.Controls.Add(this.lblNgay_DK);
            this.Controls.Add(this.lblTen_Tieng_Anh);
            this.Controls.Add(this.lblLenh_San_Xuat);
            this.Controls.Add(this.lblTen_NPL);
            this.Controls.Add(this.lblLoai_Hinh);
            this.Controls.Add(this.lblSo_To_Khai);
            this.Controls.Add(this.lblMa_NPL);
            this.Controls.Add(this.txtNgay_DK);
            this.Controls.Add(this.txtLenh_San_Xuat);
            this.Controls.Add(this.txtTen_Tieng_Anh);
            this.Controls.Add(this.txtTen_NPL);
            this.Controls.Add(this.txtLoai_Hinh);
            this.Controls.Add(this.txtSo_To_Khai);
            this.Controls.Add(this.txtMa_NPL);
            this.EditTitleText = "Sửa Time";
            this.FirstFreeCode = string.Empty;
            this.Name = "FormKQT05Editor";
            this.SecondFreeCode = string.Empty;
            this.ShowFreeFields = false;
            this.Text = "Time";
            this.ThirdFreeCode = string.Empty;
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.txtMa_NPL, 0);
            this.Controls.SetChildIndex(this.txtSo_To_Khai, 0);
            this.Controls.SetChildIndex(this.txtLoai_Hinh, 0);
            this.Controls.SetChildIndex(this.txtTen_NPL, 0);
            this.Controls.SetChildIndex(this.txtTen_Tieng_Anh, 0);
            this.Controls.SetChildIndex(this.txtLenh_San_Xuat, 0);
            this.Controls.SetChildIndex(this.txtNgay_DK, 0);
            this.Controls.SetChildIndex(this.lblMa_NPL, 0);
            this.Controls.SetChildIndex(this.lblSo_To_Khai, 0);
            this.Controls.SetChildIndex(this.lblLoai_Hinh, 0);
            this.Controls.SetChildIndex(this.lblTen_NPL, 0);
            this.Controls.SetChildIndex(this.lblLenh_San_Xuat, 0);
            this.Controls.SetChildIndex(this.lblTen_Tieng_Anh, 0);
            this.Controls.SetChildIndex(this.lblNgay_DK, 0);
            this.Controls.SetChildIndex(this.lblStt, 0);
            this.Controls.SetChildIndex(this.txtStt, 0);
            this.Controls.SetChildIndex(this.lblSo_Luong, 0);
            this.Controls.SetChildIndex(this.txtSo_Luong, 0);
            this.Controls.SetChildIndex(this.lblDon_Gia, 0);
            this.Controls.SetChildIndex(this.txtDon_Gia, 0);
            this.Controls.SetChildIndex(this.lblNgay, 0);
            this.Controls.SetChildIndex(this.txtNgay, 0);
            this.Controls.SetChildIndex(this.lblThang, 0);
            this.Controls.SetChildIndex(this.lblNgayHint, 0);
            this.Controls.SetChildIndex(this.lblNam, 0);
            this.Controls.SetChildIndex(this.txtThang, 0);
            this.Controls.SetChildIndex(this.lblNgay_Den, 0);
            this.Controls.SetChildIndex(this.lblThangHint, 0);
            this.Controls.SetChildIndex(this.txtNam, 0);
            this.Controls.SetChildIndex(this.txtDVT, 0);
            this.Controls.SetChildIndex(this.lblNamHint, 0);
            this.Controls.SetChildIndex(this.txtNgay_Den, 0);
            this.Controls.SetChildIndex(this.lblNgay_DenHint, 0);
            this.Controls.SetChildIndex(this.chkTon, 0);
            this.Controls.SetChildIndex(this.chkXuatNK, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
