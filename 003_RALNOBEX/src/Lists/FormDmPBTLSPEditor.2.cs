/*
 * Edits one row of a list table. OnShow copies the row's columns into the input boxes and fills
 * each read-only name box by looking up its code box. OnSave checks two required codes, writes the
 * box values and fixed values into a new or the current row, then stores it with SaveRow. It uses
 * the base form's LocalCurrentRow, LocalTable and NewChecked, and adds the row to LocalTable only
 * after SaveRow reports one affected row.
 */
using RALNOBEX.Controls;
using NorvaVel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace RALNOBEX.Lists
{
    /// <summary>
    /// Defines a partner service list editor.
    /// </summary>
    public class FormDmPBTLSPEditor : FormListEditor
    {
        /// <summary>
        /// Used only by OnSave to store the edited row.
        /// </summary>
        private DmPBSPDataAccess _dmPBSPDataAccess = new DmPBSPDataAccess();
        private IContainer components;
        private TextSearch txtMaDichVu;
        private TextControl txtTenDichVu;
        private LabelControl lblItems;
        private TextControl txtTenNgoaiTe;
        private TextSearch txtMaNgoaiTe;
        private LabelControl lblMaStt;
        private LabelControl lblDescription;
        private LabelControl lblBank;
        private TextControl txtDienGiai;
        private TextControl txtTenDichVuNuocNgoai;
        private LabelControl lblLoaiDanhMuc;
        /// <summary>
        /// Masked one-character box whose designer default is "0".
        /// </summary>
        private TextOption txtDonGia;
        private LabelControl lblType;
        private TextSearch txtMaKhoanMucPhi;
        private TextControl txtTenKhoanMucPhi;
        private LabelControl lblCode;
        private TextSearch txtTKDanhThu;
        private TextControl txtTenMaTKDanhThu;
        private LabelControl lblDesc;
        private TextSearch txtCdRow1;
        private TextControl txtCdRow1_name;
        private TextSearch txtMaLoaiThu;
        private TextControl txtTenMaLoaiThu;
        private LabelControl lblCode1;
        private LabelControl lblName;
        private TextSearch txtMaFee;
        private TextControl txtTenMaFee;
        private LabelControl lblName1;

        /// <summary>
        /// Constructor
        /// </summary>
        public FormDmPBTLSPEditor()
        {
            // The designer sets fixed title text, so these assignments must come after
            // InitializeComponent to replace it with text from EZInstance.
            InitializeComponent();
            AddTitleText = EZInstance.GetTextString(1171); 
            EditTitleText = EZInstance.GetTextString(1172);

        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="poUserDefined1">User Defined 1</param>
        /// <param name="poUserDefined2">User Defined 2</param>
        /// <param name="poUserDefined3">User Defined 3</param>
        /// <param name="poUserDefined4">User Defined 4</param>
        public FormDmPBTLSPEditor(object poUserDefined1, object poUserDefined2, object poUserDefined3, object poUserDefined4)
            : base(poUserDefined1, poUserDefined2, poUserDefined3, poUserDefined4)
        {
            // The fourth value passed to the base constructor is later saved as NguoiTao through
            // UserDefined4.
            InitializeComponent();
            AddTitleText = EZInstance.GetTextString(1171);
            EditTitleText = EZInstance.GetTextString(1172);
        }

        public override void OnShow()
        {
            // Every code box is loaded before the name lookups below, because each lookup reads
            // the code box's current value.
            txtMaNgoaiTe.Value = LocalCurrentRow["MaNgoaiTe"];
#pragma warning disable 618
            txtTenNgoaiTe.Value = LocalCurrentRow["TenNgoaiTe"];
#pragma warning restore 618
            txtMaDichVu.Value = LocalCurrentRow["MaDichVu"];
#pragma warning disable 618
            txtTenDichVu.Value = LocalCurrentRow["TenDichVu"];
#pragma warning restore 618
            txtTenDichVuNuocNgoai.Value = LocalCurrentRow["TenDichVuNuocNgoai"];
            txtDienGiai.Value = LocalCurrentRow["DienGiai"];
#pragma warning disable 618
            txtDonGia.Value = LocalCurrentRow["DonGia"];
#pragma warning restore 618
            txtMaKhoanMucPhi.Value = LocalCurrentRow["MaKhoanMucPhi"];
            txtTKDanhThu.Value = LocalCurrentRow["TKDanhThu"];
            txtCdRow1.Value = LocalCurrentRow["CdRow1"];
            txtMaLoaiThu.Value = LocalCurrentRow["MaLoaiThu"];
            txtMaFee.Value = LocalCurrentRow["MaFee"];
            // All five name boxes read the column "TenNgoaiTe" from the row their code box finds.
            txtTenKhoanMucPhi.Value = txtMaKhoanMucPhi.GetFieldData("TenNgoaiTe");
            txtTenMaTKDanhThu.Value = txtTKDanhThu.GetFieldData("TenNgoaiTe");
            txtCdRow1_name.Value = txtCdRow1.GetFieldData("TenNgoaiTe");
            txtTenMaLoaiThu.Value = txtMaLoaiThu.GetFieldData("TenNgoaiTe");
            txtTenMaFee.Value = txtMaFee.GetFieldData("TenNgoaiTe");
            // Runs last, after every box holds the row's values.
            base.OnShow();
        }
       
        public override bool OnSave()
        {
            // Checks Text rather than Value, so a box that shows nothing fails even if Value was
            // set.
            if (string.IsNullOrEmpty(txtMaNgoaiTe.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(123), EZInstance.SoftwareName,
                               MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            if (string.IsNullOrEmpty(txtMaKhoanMucPhi.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(128), EZInstance.SoftwareName,
                               MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            // When editing, the boxes are written straight into LocalCurrentRow, which is why a
            // failed save must call RejectChanges. A new row stays detached until the save
            // succeeds.
            DataRow loCurrentRow = NewChecked ? LocalTable.NewRow() : LocalCurrentRow;

            // The unit code comes from EZInstance.Subsidiary and not from any input box.
            loCurrentRow["MaDonVi"] = EZInstance.Subsidiary;
            loCurrentRow["MaDichVu"] = txtMaDichVu.Value;
            loCurrentRow["TenDichVu"] = txtTenDichVu.Value;
            loCurrentRow["MaNgoaiTe"] = txtMaNgoaiTe.Value;
            loCurrentRow["TenNgoaiTe"] = txtTenNgoaiTe.Value;
            loCurrentRow["DienGiai"] = txtDienGiai.Value;
            loCurrentRow["TenDichVuNuocNgoai"] = txtTenDichVuNuocNgoai.Value;
            loCurrentRow["DonGia"] = txtDonGia.Value;
            // With the parameterless constructor, this takes whatever UserDefined4 the base class
            // holds.
            loCurrentRow["NguoiTao"] = UserDefined4;
            loCurrentRow["MaKhoanMucPhi"] = txtMaKhoanMucPhi.Value;
            loCurrentRow["TKDanhThu"] = txtTKDanhThu.Value;
            loCurrentRow["CdRow1"] = txtCdRow1.Value;
            loCurrentRow["MaLoaiThu"] = txtMaLoaiThu.Value;
            loCurrentRow["MaFee"] = txtMaFee.Value;

            // These two literals are written on every save, overwriting any earlier values.
            loCurrentRow["MaDonViQuanLy"] = "UNIT1";
            loCurrentRow["MaDonViThu"] = "UNIT2";

            // Only a result of exactly 1 counts as success; any other count shows message 72 and
            // leaves the local table untouched; an edited row goes back to its last accepted values.
            if (_dmPBSPDataAccess.SaveRow(NewChecked, loCurrentRow) != 1)
            {
                // A new row was never added to LocalTable, so it is simply dropped.
                if (!NewChecked) loCurrentRow.RejectChanges();
                MessageBox.Show(EZInstance.GetTextString(72), EZInstance.SoftwareName,
                               MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false; // Can't save row.
            }
            // The row is added only after a successful save, so a failed insert never shows in the
            // list.
            if (NewChecked)
                LocalTable.Rows.Add(loCurrentRow);
            LocalCurrentRow = loCurrentRow;
            // Marks the saved values as the originals, so a later failed edit's RejectChanges
            // reverts to them.
            LocalTable.AcceptChanges();
            // Moves focus back to the first required code box.
            txtMaNgoaiTe.Focus();
            // The caller receives the base class result, not a fixed true.
            return base.OnSave();
        }
        /// <summary>
        /// Dispose uses resources.
        /// </summary>
        /// <param name="disposing">True: to dispose resources</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        // NOTE: The following procedure is required by Windows Form Designer
        // It can be modified using Windows Form Designer.  
        // Do not modify it using the code editor.
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormDmPBTLSPEditor));
            this.txtMaDichVu = new RALNOBEX.Controls.TextSearch();
            this.txtTenDichVu = new RALNOBEX.Controls.TextControl();
            this.lblItems = new RALNOBEX.Controls.LabelControl();
            this.txtTenNgoaiTe = new RALNOBEX.Controls.TextControl();
            this.txtMaNgoaiTe = new RALNOBEX.Controls.TextSearch();
            this.lblMaStt = new RALNOBEX.Controls.LabelControl();
            this.lblDescription = new RALNOBEX.Controls.LabelControl();
            this.lblBank = new RALNOBEX.Controls.LabelControl();
            this.txtDienGiai = new RALNOBEX.Controls.TextControl();
            this.txtTenDichVuNuocNgoai = new RALNOBEX.Controls.TextControl();
            this.lblLoaiDanhMuc = new RALNOBEX.Controls.LabelControl();
            this.txtDonGia = new RALNOBEX.Controls.TextOption();
            this.lblType = new RALNOBEX.Controls.LabelControl();
            this.txtMaKhoanMucPhi = new RALNOBEX.Controls.TextSearch();
            this.txtTenKhoanMucPhi = new RALNOBEX.Controls.TextControl();
            this.lblCode = new RALNOBEX.Controls.LabelControl();
            this.txtTKDanhThu = new RALNOBEX.Controls.TextSearch();
            this.txtTenMaTKDanhThu = new RALNOBEX.Controls.TextControl();
            this.lblDesc = new RALNOBEX.Controls.LabelControl();
            this.lblName = new RALNOBEX.Controls.LabelControl();
            this.txtMaLoaiThu = new RALNOBEX.Controls.TextSearch();
            this.txtTenMaLoaiThu = new RALNOBEX.Controls.TextControl();
            this.txtMaFee = new RALNOBEX.Controls.TextSearch();
            this.txtTenMaFee = new RALNOBEX.Controls.TextControl();
            this.lblCode1 = new RALNOBEX.Controls.LabelControl();
            this.txtCdRow1 = new RALNOBEX.Controls.TextSearch();
            this.txtCdRow1_name = new RALNOBEX.Controls.TextControl();
            this.lblName1 = new RALNOBEX.Controls.LabelControl();
            this.SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.Location = new System.Drawing.Point(379, 325);
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.Location = new System.Drawing.Point(251, 325);
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.Location = new System.Drawing.Point(123, 325);
            // 
            // lblPhan_Loai
            // 
            this.lblPhan_Loai.Location = new System.Drawing.Point(12, 328);
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // txtMaDichVu
            // 
            this.txtMaDichVu.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMaDichVu.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMaDichVu.EmptyIsValid = true;
            this.txtMaDichVu.FieldDisplay = "TenDichVu";
            this.txtMaDichVu.FieldName = "";
            this.txtMaDichVu.FirstFilter = "MaDonVi = \'000\' And Left(MaDichVu, 1) = \'F\'";
            this.txtMaDichVu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMaDichVu.FoundIsValid = true;
            this.txtMaDichVu.Location = new System.Drawing.Point(97, 67);
            this.txtMaDichVu.MaxLength = 32;
            this.txtMaDichVu.Name = "txtMaDichVu";
            this.txtMaDichVu.OldValue = null;
            this.txtMaDichVu.Size = new System.Drawing.Size(111, 20);
            this.txtMaDichVu.TabIndex = 1;
            this.txtMaDichVu.TableName = "AA38";
            this.txtMaDichVu.TargetTranslatorTextBox = null;
            this.txtMaDichVu.TextDisplay = this.txtTenDichVu;
            this.txtMaDichVu.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMaDichVu.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMaDichVu.Value = resources.GetObject("txtMaDichVu.Value");
            // 
            // txtTenDichVu
            // 
            this.txtTenDichVu.BackColor = System.Drawing.SystemColors.Control;
            this.txtTenDichVu.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTenDichVu.Enabled = false;
            this.txtTenDichVu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTenDichVu.ForeColor = System.Drawing.Color.Blue;
            this.txtTenDichVu.Location = new System.Drawing.Point(214, 70);
            this.txtTenDichVu.Name = "txtTenDichVu";
            this.txtTenDichVu.OldValue = null;
            this.txtTenDichVu.Size = new System.Drawing.Size(475, 13);
            this.txtTenDichVu.TabIndex = 86;
            this.txtTenDichVu.TargetTranslatorTextBox = null;
            this.txtTenDichVu.Value = resources.GetObject("txtTenDichVu.Value");
            // 
            // lblItems
            // 
            this.lblItems.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblItems.Location = new System.Drawing.Point(9, 31);
            this.lblItems.Name = "lblItems";
            this.lblItems.Size = new System.Drawing.Size(84, 28);
            this.lblItems.TabIndex = 83;
            this.lblItems.Text = "Bank Code";
            this.lblItems.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblItems.TextStringID = 504;
            // 
            // txtTenNgoaiTe
            // 
            this.txtTenNgoaiTe.BackColor = System.Drawing.SystemColors.Control;
            this.txtTenNgoaiTe.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTenNgoaiTe.Enabled = false;
            this.txtTenNgoaiTe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTenNgoaiTe.ForeColor = System.Drawing.Color.Blue;
            this.txtTenNgoaiTe.Location = new System.Drawing.Point(214, 38);
            this.txtTenNgoaiTe.Name = "txtTenNgoaiTe";
            this.txtTenNgoaiTe.OldValue = null;
            this.txtTenNgoaiTe.Size = new System.Drawing.Size(475, 13);
            this.txtTenNgoaiTe.TabIndex = 85;
            this.txtTenNgoaiTe.TargetTranslatorTextBox = null;
            this.txtTenNgoaiTe.Value = resources.GetObject("txtTenNgoaiTe.Value");
            // 
            // txtMaNgoaiTe
            // 
            this.txtMaNgoaiTe.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMaNgoaiTe.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMaNgoaiTe.FieldDisplay = "TenNgoaiTe";
            this.txtMaNgoaiTe.FieldName = "";
            this.txtMaNgoaiTe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMaNgoaiTe.Location = new System.Drawing.Point(97, 35);
            this.txtMaNgoaiTe.MaxLength = 32;
            this.txtMaNgoaiTe.Name = "txtMaNgoaiTe";
            this.txtMaNgoaiTe.OldValue = null;
            this.txtMaNgoaiTe.Size = new System.Drawing.Size(111, 20);
            this.txtMaNgoaiTe.TabIndex = 0;
            this.txtMaNgoaiTe.TableName = "AT50";
            this.txtMaNgoaiTe.TargetTranslatorTextBox = null;
            this.txtMaNgoaiTe.TextDisplay = this.txtTenNgoaiTe;
            this.txtMaNgoaiTe.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMaNgoaiTe.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMaNgoaiTe.Value = resources.GetObject("txtMaNgoaiTe.Value");
            // 
            // lblMaStt
            // 
            this.lblMaStt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMaStt.Location = new System.Drawing.Point(9, 63);
            this.lblMaStt.Name = "lblMaStt";
            this.lblMaStt.Size = new System.Drawing.Size(84, 28);
            this.lblMaStt.TabIndex = 84;
            this.lblMaStt.Text = "Bank Branch";
            this.lblMaStt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMaStt.TextStringID = 540;
            // 
            // lblDescription
            // 
            this.lblDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblDescription.Location = new System.Drawing.Point(9, 127);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(84, 28);
            this.lblDescription.TabIndex = 89;
            this.lblDescription.Text = "Description";
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDescription.TextStringID = 286;
            // 
            // lblBank
            // 
            this.lblBank.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblBank.Location = new System.Drawing.Point(9, 95);
            this.lblBank.Name = "lblBank";
            this.lblBank.Size = new System.Drawing.Size(84, 28);
            this.lblBank.TabIndex = 90;
            this.lblBank.Text = "Bank Name";
            this.lblBank.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblBank.TextStringID = 285;
            // 
            // txtDienGiai
            // 
            this.txtDienGiai.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDienGiai.ButtonTranslatorIsShowed = true;
            this.txtDienGiai.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtDienGiai.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDienGiai.Location = new System.Drawing.Point(97, 131);
            this.txtDienGiai.MaxLength = 128;
            this.txtDienGiai.Name = "txtDienGiai";
            this.txtDienGiai.OldValue = null;
            this.txtDienGiai.Size = new System.Drawing.Size(592, 20);
            this.txtDienGiai.TabIndex = 3;
            this.txtDienGiai.TargetTranslatorTextBox = this.txtTenDichVuNuocNgoai;
            this.txtDienGiai.TranslatorReversed = true;
            this.txtDienGiai.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtDienGiai.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtDienGiai.Value = resources.GetObject("txtDienGiai.Value");
            // 
            // txtTenDichVuNuocNgoai
            // 
            this.txtTenDichVuNuocNgoai.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTenDichVuNuocNgoai.ButtonTranslatorIsShowed = true;
            this.txtTenDichVuNuocNgoai.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTenDichVuNuocNgoai.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTenDichVuNuocNgoai.Location = new System.Drawing.Point(97, 99);
            this.txtTenDichVuNuocNgoai.MaxLength = 128;
            this.txtTenDichVuNuocNgoai.Name = "txtTenDichVuNuocNgoai";
            this.txtTenDichVuNuocNgoai.OldValue = null;
            this.txtTenDichVuNuocNgoai.Size = new System.Drawing.Size(592, 20);
            this.txtTenDichVuNuocNgoai.TabIndex = 2;
            this.txtTenDichVuNuocNgoai.TargetTranslatorTextBox = this.txtDienGiai;
            this.txtTenDichVuNuocNgoai.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTenDichVuNuocNgoai.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTenDichVuNuocNgoai.Value = resources.GetObject("txtTenDichVuNuocNgoai.Value");
            // 
            // lblLoaiDanhMuc
            // 
            this.lblLoaiDanhMuc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblLoaiDanhMuc.ForeColor = System.Drawing.Color.Blue;
            this.lblLoaiDanhMuc.Location = new System.Drawing.Point(126, 159);
            this.lblLoaiDanhMuc.Name = "lblLoaiDanhMuc";
            this.lblLoaiDanhMuc.Size = new System.Drawing.Size(563, 28);
            this.lblLoaiDanhMuc.TabIndex = 93;
            this.lblLoaiDanhMuc.Text = "Webservice.dmPB_TLSP.partnerServiceCode";
            this.lblLoaiDanhMuc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLoaiDanhMuc.TextStringID = 1157;
            // 
            // txtDonGia
            // 
            this.txtDonGia.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDonGia.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtDonGia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDonGia.InputMask = "0";
            this.txtDonGia.Location = new System.Drawing.Point(97, 163);
            this.txtDonGia.Name = "txtDonGia";
            this.txtDonGia.OldValue = null;
            this.txtDonGia.Size = new System.Drawing.Size(23, 20);
            this.txtDonGia.TabIndex = 4;
            this.txtDonGia.TargetTranslatorTextBox = null;
            this.txtDonGia.Text = "0";
            this.txtDonGia.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDonGia.Value = "0";
            // 
            // lblType
            // 
            this.lblType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblType.Location = new System.Drawing.Point(9, 159);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(84, 28);
            this.lblType.TabIndex = 91;
            this.lblType.Text = "Bank Type";
            this.lblType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblType.TextStringID = 1156;
            // 
            // txtMaKhoanMucPhi
            // 
            this.txtMaKhoanMucPhi.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMaKhoanMucPhi.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMaKhoanMucPhi.FieldDisplay = "TenNgoaiTe";
            this.txtMaKhoanMucPhi.FieldName = "";
            this.txtMaKhoanMucPhi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMaKhoanMucPhi.Location = new System.Drawing.Point(97, 195);
            this.txtMaKhoanMucPhi.MaxLength = 32;
            this.txtMaKhoanMucPhi.Name = "txtMaKhoanMucPhi";
            this.txtMaKhoanMucPhi.OldValue = null;
            this.txtMaKhoanMucPhi.Size = new System.Drawing.Size(111, 20);
            this.txtMaKhoanMucPhi.TabIndex = 5;
            this.txtMaKhoanMucPhi.TableName = "AT50";
            this.txtMaKhoanMucPhi.TargetTranslatorTextBox = null;
            this.txtMaKhoanMucPhi.TextDisplay = this.txtTenKhoanMucPhi;
            this.txtMaKhoanMucPhi.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMaKhoanMucPhi.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMaKhoanMucPhi.Value = resources.GetObject("txtMaKhoanMucPhi.Value");
            // 
            // txtTenKhoanMucPhi
            // 
            this.txtTenKhoanMucPhi.BackColor = System.Drawing.SystemColors.Control;
            this.txtTenKhoanMucPhi.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTenKhoanMucPhi.Enabled = false;
            this.txtTenKhoanMucPhi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTenKhoanMucPhi.ForeColor = System.Drawing.Color.Blue;
            this.txtTenKhoanMucPhi.Location = new System.Drawing.Point(214, 198);
            this.txtTenKhoanMucPhi.Name = "txtTenKhoanMucPhi";
            this.txtTenKhoanMucPhi.OldValue = null;
            this.txtTenKhoanMucPhi.Size = new System.Drawing.Size(475, 13);
            this.txtTenKhoanMucPhi.TabIndex = 85;
            this.txtTenKhoanMucPhi.TargetTranslatorTextBox = null;
            this.txtTenKhoanMucPhi.Value = resources.GetObject("txtTenKhoanMucPhi.Value");
            // 
            // lblCode
            // 
            this.lblCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblCode.Location = new System.Drawing.Point(9, 191);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(84, 28);
            this.lblCode.TabIndex = 83;
            this.lblCode.Text = "Item name(VNM)";
            this.lblCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCode.TextStringID = 1159;
            // 
            // txtTKDanhThu
            // 
            this.txtTKDanhThu.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTKDanhThu.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTKDanhThu.EmptyIsValid = true;
            this.txtTKDanhThu.FieldDisplay = "TenNgoaiTe";
            this.txtTKDanhThu.FieldName = "";
            this.txtTKDanhThu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTKDanhThu.FoundIsValid = true;
            this.txtTKDanhThu.Location = new System.Drawing.Point(97, 227);
            this.txtTKDanhThu.MaxLength = 32;
            this.txtTKDanhThu.Name = "txtTKDanhThu";
            this.txtTKDanhThu.OldValue = null;
            this.txtTKDanhThu.Size = new System.Drawing.Size(111, 20);
            this.txtTKDanhThu.TabIndex = 6;
            this.txtTKDanhThu.TableName = "AT50";
            this.txtTKDanhThu.TargetTranslatorTextBox = null;
            this.txtTKDanhThu.TextDisplay = this.txtTenMaTKDanhThu;
            this.txtTKDanhThu.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtTKDanhThu.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTKDanhThu.Value = resources.GetObject("txtTKDanhThu.Value");
            // 
            // txtTenMaTKDanhThu
            // 
            this.txtTenMaTKDanhThu.BackColor = System.Drawing.SystemColors.Control;
            this.txtTenMaTKDanhThu.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTenMaTKDanhThu.Enabled = false;
            this.txtTenMaTKDanhThu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTenMaTKDanhThu.ForeColor = System.Drawing.Color.Blue;
            this.txtTenMaTKDanhThu.Location = new System.Drawing.Point(214, 230);
            this.txtTenMaTKDanhThu.Name = "txtTenMaTKDanhThu";
            this.txtTenMaTKDanhThu.OldValue = null;
            this.txtTenMaTKDanhThu.Size = new System.Drawing.Size(475, 13);
            this.txtTenMaTKDanhThu.TabIndex = 85;
            this.txtTenMaTKDanhThu.TargetTranslatorTextBox = null;
            this.txtTenMaTKDanhThu.Value = resources.GetObject("txtTenMaTKDanhThu.Value");
            // 
            // lblDesc
            // 
            this.lblDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblDesc.Location = new System.Drawing.Point(9, 223);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(84, 28);
            this.lblDesc.TabIndex = 83;
            this.lblDesc.Text = "Item name(VNM)";
            this.lblDesc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDesc.TextStringID = 1159;
            // 
            // lblName
            // 
            this.lblName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblName.Location = new System.Drawing.Point(9, 287);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(84, 28);
            this.lblName.TabIndex = 83;
            this.lblName.Text = "Item name(VNM)";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblName.TextStringID = 1159;
            // 
            // txtMaLoaiThu
            // 
            this.txtMaLoaiThu.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMaLoaiThu.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMaLoaiThu.EmptyIsValid = true;
            this.txtMaLoaiThu.FieldDisplay = "TenNgoaiTe";
            this.txtMaLoaiThu.FieldName = "";
            this.txtMaLoaiThu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMaLoaiThu.FoundIsValid = true;
            this.txtMaLoaiThu.Location = new System.Drawing.Point(97, 291);
            this.txtMaLoaiThu.MaxLength = 32;
            this.txtMaLoaiThu.Name = "txtMaLoaiThu";
            this.txtMaLoaiThu.OldValue = null;
            this.txtMaLoaiThu.Size = new System.Drawing.Size(111, 20);
            this.txtMaLoaiThu.TabIndex = 8;
            this.txtMaLoaiThu.TableName = "AT50";
            this.txtMaLoaiThu.TargetTranslatorTextBox = null;
            this.txtMaLoaiThu.TextDisplay = this.txtTenMaLoaiThu;
            this.txtMaLoaiThu.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMaLoaiThu.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMaLoaiThu.Value = resources.GetObject("txtMaLoaiThu.Value");
            // 
            // txtTenMaLoaiThu
            // 
            this.txtTenMaLoaiThu.BackColor = System.Drawing.SystemColors.Control;
            this.txtTenMaLoaiThu.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTenMaLoaiThu.Enabled = false;
            this.txtTenMaLoaiThu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTenMaLoaiThu.ForeColor = System.Drawing.Color.Blue;
            this.txtTenMaLoaiThu.Location = new System.Drawing.Point(214, 294);
            this.txtTenMaLoaiThu.Name = "txtTenMaLoaiThu";
            this.txtTenMaLoaiThu.OldValue = null;
            this.txtTenMaLoaiThu.Size = new System.Drawing.Size(475, 13);
            this.txtTenMaLoaiThu.TabIndex = 85;
            this.txtTenMaLoaiThu.TargetTranslatorTextBox = null;
            this.txtTenMaLoaiThu.Value = resources.GetObject("txtTenMaLoaiThu.Value");
            // 
            // txtMaFee
            // 
            this.txtMaFee.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMaFee.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMaFee.EmptyIsValid = true;
            this.txtMaFee.FieldDisplay = "TenNgoaiTe";
            this.txtMaFee.FieldName = "";
            this.txtMaFee.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMaFee.FoundIsValid = true;
            this.txtMaFee.Location = new System.Drawing.Point(97, 323);
            this.txtMaFee.MaxLength = 32;
            this.txtMaFee.Name = "txtMaFee";
            this.txtMaFee.OldValue = null;
            this.txtMaFee.Size = new System.Drawing.Size(111, 20);
            this.txtMaFee.TabIndex = 9;
            this.txtMaFee.TableName = "AT50";
            this.txtMaFee.TargetTranslatorTextBox = null;
            this.txtMaFee.TextDisplay = this.txtTenMaFee;
            this.txtMaFee.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMaFee.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMaFee.Value = resources.GetObject("txtMaFee.Value");
            // 
            // txtTenMaFee
            // 
            this.txtTenMaFee.BackColor = System.Drawing.SystemColors.Control;
            this.txtTenMaFee.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTenMaFee.Enabled = false;
            this.txtTenMaFee.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTenMaFee.ForeColor = System.Drawing.Color.Blue;
            this.txtTenMaFee.Location = new System.Drawing.Point(214, 326);
            this.txtTenMaFee.Name = "txtTenMaFee";
            this.txtTenMaFee.OldValue = null;
            this.txtTenMaFee.Size = new System.Drawing.Size(475, 13);
            this.txtTenMaFee.TabIndex = 85;
            this.txtTenMaFee.TargetTranslatorTextBox = null;
            this.txtTenMaFee.Value = resources.GetObject("txtTenMaFee.Value");
            // 
            // lblCode1
            // 
            this.lblCode1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblCode1.Location = new System.Drawing.Point(9, 255);
            this.lblCode1.Name = "lblCode1";
            this.lblCode1.Size = new System.Drawing.Size(84, 28);
            this.lblCode1.TabIndex = 83;
            this.lblCode1.Text = "Item name(VNM)";
            this.lblCode1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCode1.TextStringID = 1159;
            // 
            // txtCdRow1
            // 
            this.txtCdRow1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCdRow1.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtCdRow1.EmptyIsValid = true;
            this.txtCdRow1.FieldDisplay = "TenNgoaiTe";
            this.txtCdRow1.FieldName = "";
            this.txtCdRow1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtCdRow1.FoundIsValid = true;
            this.txtCdRow1.Location = new System.Drawing.Point(97, 259);
            this.txtCdRow1.MaxLength = 32;
            this.txtCdRow1.Name = "txtCdRow1";
            this.txtCdRow1.OldValue = null;
            this.txtCdRow1.Size = new System.Drawing.Size(111, 20);
            this.txtCdRow1.TabIndex = 7;
            this.txtCdRow1.TableName = "AT50";
            this.txtCdRow1.TargetTranslatorTextBox = null;
            this.txtCdRow1.TextDisplay = this.txtCdRow1_name;
            this.txtCdRow1.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtCdRow1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtCdRow1.Value = resources.GetObject("txtCdRow1.Value");
            // 
            // txtCdRow1_name
            // 
            this.txtCdRow1_name.BackColor = System.Drawing.SystemColors.Control;
            this.txtCdRow1_name.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCdRow1_name.Enabled = false;
            this.txtCdRow1_name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtCdRow1_name.ForeColor = System.Drawing.Color.Blue;
            this.txtCdRow1_name.Location = new System.Drawing.Point(214, 262);
            this.txtCdRow1_name.Name = "txtCdRow1_name";
            this.txtCdRow1_name.OldValue = null;
            this.txtCdRow1_name.Size = new System.Drawing.Size(475, 13);
            this.txtCdRow1_name.TabIndex = 85;
            this.txtCdRow1_name.TargetTranslatorTextBox = null;
            this.txtCdRow1_name.Value = resources.GetObject("txtCdRow1_name.Value");
            // 
            // lblName1
            // 
            this.lblName1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblName1.Location = new System.Drawing.Point(9, 319);
            this.lblName1.Name = "lblName1";
            this.lblName1.Size = new System.Drawing.Size(84, 28);
            this.lblName1.TabIndex = 83;
            this.lblName1.Text = "Item name(VNM)";
            this.lblName1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblName1.TextStringID = 1159;
            // 
            // FormDmPBTLSPEditor
            // 
            this.AddTitleText = "Item Registry Dept Edit";
            this.ClientSize = new System.Drawing.Size(701, 359);
            this.Controls.Add(this.lblLoaiDanhMuc);
            this.Controls.Add(this.txtDonGia);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.lblBank);
            this.Controls.Add(this.txtDienGiai);
            this.Controls.Add(this.txtTenDichVuNuocNgoai);
            this.Controls.Add(this.txtMaDichVu);
            this.Controls.Add(this.lblName1);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblDesc);
            this.Controls.Add(this.lblCode1);
            this.Controls.Add(this.lblCode);
            this.Controls.Add(this.lblItems);
            this.Controls.Add(this.txtTenMaFee);
            this.Controls.Add(this.txtTenMaLoaiThu);
            this.Controls.Add(this.txtTenMaTKDanhThu);
            this.Controls.Add(this.txtCdRow1_name);
            this.Controls.Add(this.txtTenKhoanMucPhi);
            this.Controls.Add(this.txtTenNgoaiTe);
            this.Controls.Add(this.txtTenDichVu);
            this.Controls.Add(this.txtMaFee);
            this.Controls.Add(this.txtMaLoaiThu);
            this.Controls.Add(this.txtTKDanhThu);
            this.Controls.Add(this.txtCdRow1);
            this.Controls.Add(this.txtMaKhoanMucPhi);
            this.Controls.Add(this.txtMaNgoaiTe);
            this.Controls.Add(this.lblMaStt);
            this.EditTitleText = "Partner Service Registry Edit";
            this.Name = "FormDmPBTLSPEditor";
            this.ShowFreeFields = false;
            this.Text = "Item Registry Dept Edit";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.lblMaStt, 0);
            this.Controls.SetChildIndex(this.txtMaNgoaiTe, 0);
            this.Controls.SetChildIndex(this.txtMaKhoanMucPhi, 0);
            this.Controls.SetChildIndex(this.txtCdRow1, 0);
            this.Controls.SetChildIndex(this.txtTKDanhThu, 0);
            this.Controls.SetChildIndex(this.txtMaLoaiThu, 0);
            this.Controls.SetChildIndex(this.txtMaFee, 0);
            this.Controls.SetChildIndex(this.txtTenDichVu, 0);
            this.Controls.SetChildIndex(this.txtTenNgoaiTe, 0);
            this.Controls.SetChildIndex(this.txtTenKhoanMucPhi, 0);
            this.Controls.SetChildIndex(this.txtCdRow1_name, 0);
            this.Controls.SetChildIndex(this.txtTenMaTKDanhThu, 0);
            this.Controls.SetChildIndex(this.txtTenMaLoaiThu, 0);
            this.Controls.SetChildIndex(this.txtTenMaFee, 0);
            this.Controls.SetChildIndex(this.lblItems, 0);
            this.Controls.SetChildIndex(this.lblCode, 0);
            this.Controls.SetChildIndex(this.lblCode1, 0);
            this.Controls.SetChildIndex(this.lblDesc, 0);
            this.Controls.SetChildIndex(this.lblName, 0);
            this.Controls.SetChildIndex(this.lblName1, 0);
            this.Controls.SetChildIndex(this.txtMaDichVu, 0);
            this.Controls.SetChildIndex(this.txtTenDichVuNuocNgoai, 0);
            this.Controls.SetChildIndex(this.txtDienGiai, 0);
            this.Controls.SetChildIndex(this.lblBank, 0);
            this.Controls.SetChildIndex(this.lblDescription, 0);
            this.Controls.SetChildIndex(this.lblType, 0);
            this.Controls.SetChildIndex(this.txtDonGia, 0);
            this.Controls.SetChildIndex(this.lblLoaiDanhMuc, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
