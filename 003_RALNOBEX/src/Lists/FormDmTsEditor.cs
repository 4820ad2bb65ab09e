/*
 * Edits one fixed-asset record as a master row plus a grid of detail rows, and keeps read-only
 * totals in step with the grid. OnShow loads the master row by the lister's current key and copies
 * its columns into the controls. OnReset then prepares either a fresh master row with one blank
 * detail row for a new record, or reloads the detail rows for an existing one, and binds the grid.
 * OnSave checks the required fields, writes the controls back into masterRow and saves master and
 * details together. It then mirrors the saved columns into the lister's table and stores a picture
 * if one was picked. Grid events add or drop rows and call HandleRowTotals. masterRow and
 * dtbTsDetail are shared by all of these, so OnReset depends on masterRow already being loaded
 * when it edits or copies an existing record.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using NorvaVel;

namespace RALNOBEX.Lists
{
    public class FormDmTsEditor : RALNOBEX.Controls.FormListEditor
    {
        private System.ComponentModel.IContainer components;
        private RALNOBEX.Controls.TextControl txtMa_Tai_San;
        private RALNOBEX.Controls.LabelControl lblMa_Tai_San;
        private RALNOBEX.Controls.TextControl txtTen_Tai_San;
        private RALNOBEX.Controls.LabelControl lblTen_Tai_San;
        private RALNOBEX.Controls.TextControl txtTen_Tai_Sanii;
        private RALNOBEX.Controls.LabelControl lblTen_Tai_Sanii;
        private RALNOBEX.Controls.TextControl txtDac_Diem;
        private RALNOBEX.Controls.LabelControl lbDac_Diem;
        private RALNOBEX.Controls.LabelControl lblNguon_von;
        private RALNOBEX.Controls.TextSearch txtNguon_von;
        private RALNOBEX.Controls.LabelControl lblMa_Nhom;
        private RALNOBEX.Controls.TextSearch txtMa_Nhom;
        private RALNOBEX.Controls.LabelControl lblMa_Don_Vi;
        private RALNOBEX.Controls.TextSearch txtMa_Don_Vi;
        private RALNOBEX.Controls.LabelControl lblKH_Tinh_HaoMon;
        private RALNOBEX.Controls.TextSearch txtKH_Tinh_HaoMon;
        private System.Windows.Forms.Panel picPicturePanel;
        private System.Windows.Forms.PictureBox picPicture;
        private RALNOBEX.Controls.TextControl txtNoi_Su_Dung;
        private RALNOBEX.Controls.LabelControl lblNoi_Su_Dung;
        private RALNOBEX.Controls.TextControl txtKy_Hieu;
        private RALNOBEX.Controls.LabelControl lblKy_Hieu;
        private RALNOBEX.Controls.TextNumeric ntbDien_Tich_Su_Dung;
        private RALNOBEX.Controls.LabelControl lblDien_Tich_Su_Dung;
        private RALNOBEX.Controls.TextControl txtDon_Vi_Tinh;
        private RALNOBEX.Controls.LabelControl lblDon_Vi_Tinh;
        private RALNOBEX.Controls.TextDate dtbNgay_SD;
        private RALNOBEX.Controls.LabelControl lblNgay_SD;
        private RALNOBEX.Controls.TextControl txtGia_Tri_Tan_Thu_Hoi;
        private RALNOBEX.Controls.LabelControl lblGia_Tri_Tan_Thu_Hoi;
        private RALNOBEX.Controls.LabelControl lblKhau_Hao_Luy_Ke;
        private RALNOBEX.Controls.TextNumeric ntbKhau_Hao_Luy_Ke;
        private RALNOBEX.Controls.TextControl txtDiep_Giai;
        private RALNOBEX.Controls.LabelControl lblDiep_Giai;
        private RALNOBEX.Controls.GridDetail grdGridDetail;
        private RALNOBEX.Controls.TextControl txtManual_Code1;
        private RALNOBEX.Controls.TextControl txtManual_Code2;
        private RALNOBEX.Controls.LabelControl lblManual_Code1;
        private RALNOBEX.Controls.LabelControl lblManual_Code2;
        private RALNOBEX.Controls.TextOption txtV_t;
        private RALNOBEX.Controls.LabelControl lblV_t;
        private RALNOBEX.Controls.LabelControl lblChart_Note;
        private RALNOBEX.Controls.LabelControl lblDec1;
        private RALNOBEX.Controls.TextNumeric ntbAmount_TANG;
        private RALNOBEX.Controls.LabelControl lblDec2;
        private RALNOBEX.Controls.TextNumeric ntbQty_INC_SL_TANG;
        private RALNOBEX.Controls.LabelControl lblQty_INC_SL_TANG;
        private RALNOBEX.Controls.TextNumeric ntbAmount_TANG_NG;
        private RALNOBEX.Controls.LabelControl lblAmount_TANG_NG;
        private RALNOBEX.Controls.TextNumeric ntbGia_Tri_Thu_Hoi;
        private RALNOBEX.Controls.LabelControl lblNgay_GHI_TANG;
        private RALNOBEX.Controls.TextDate dtbNgay_GHI_TANG;
        private RALNOBEX.Controls.LabelControl lblTS_KHCB;
        private RALNOBEX.Controls.TextNumeric ntbTS_KHCB;
        private RALNOBEX.Controls.LabelControl lblAccount_Debit;
        private RALNOBEX.Controls.LabelControl lblma_Ngan_Sach_huyen;
        private RALNOBEX.Controls.LabelControl lblma_Ngan_Sach_tinh;
        private RALNOBEX.Controls.LabelControl lblAccount_Credit;
        private RALNOBEX.Controls.TextSearch fsnAccount_Debit;
        private RALNOBEX.Controls.TextSearch txtma_Ngan_Sach_huyen;
        private RALNOBEX.Controls.TextSearch txtma_Ngan_Sach_tinh;
        private RALNOBEX.Controls.TextSearch fsnAccount_Credit;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn Item_Code;
        private System.Windows.Forms.DataGridViewTextBoxColumn Item_Name;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn Vat_Rate;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn Vat_Amount;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn Original_Amount;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn Inc_Qty;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn NGUYEN_GIA;

        /// <summary>
        /// Path chosen in the picture dialog; it is an empty string when the dialog closes without
        /// a file. OnSave uses it only while checkPicture is set.
        /// </summary>
        private string fileName;
        /// <summary>
        /// Set on every double-click of the picture, whether or not a file is picked, and cleared
        /// after a save.
        /// </summary>
        private bool checkPicture;
        /// <summary>
        /// Detail rows bound to the grid. For new records it is fetched once and then reused, being
        /// cleared on each reset.
        /// </summary>
        private DataTable dtbTsDetail;
        /// <summary>
        /// The single master row being edited: OnShow reads controls from it, OnReset seeds
        /// defaults into it, and OnSave writes the controls back into it before saving.
        /// </summary>
        private DataRow masterRow;
        private DmTsDataAccess dmTsDataAccess = new DmTsDataAccess();
        /// <summary>
        /// Written into the master row's "Loai" column on save; it defaults to "C" and can be
        /// changed through FixedAssetType.
        /// </summary>
        private string fixedAssetType = "C";

        /// <summary>
        /// InitializeComponent runs first, so the localized titles and grid headers below replace
        /// the designer's fixed texts. The four numeric column headers join a shared prefix string
        /// and a column string with "/".
        /// </summary>
        public FormDmTsEditor()
        {
            InitializeComponent();
            this.AddTitleText = EZInstance.GetTextString(1231);
            this.EditTitleText = EZInstance.GetTextString(1232);
            Item_Code.HeaderText = EZInstance.GetTextString(1225, true);
            Item_Name.HeaderText = EZInstance.GetTextString(345, true);
            Vat_Rate.HeaderText = EZInstance.GetTextString(1131, true);
            Vat_Amount.HeaderText = EZInstance.GetTextString(968, false) + "/" + EZInstance.GetTextString(1249, true);
            Original_Amount.HeaderText = EZInstance.GetTextString(968, false) + "/" + EZInstance.GetTextString(1255, true);
            Inc_Qty.HeaderText = EZInstance.GetTextString(968, false) + "/" + EZInstance.GetTextString(414, true);
            NGUYEN_GIA.HeaderText = EZInstance.GetTextString(968, false) + "/" + EZInstance.GetTextString(795, true);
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
        /// Designer layout. The grid column names do not match their bound fields: Vat_Rate binds
        /// TK_NO, Vat_Amount KH_KY, Original_Amount GIA_VON, Inc_Qty GIA_TRI and NGUYEN_GIA
        /// KHAU_HAO. The AddRange order puts those four amounts at indexes 3 to 6, which
        /// grdGridDetail_CellEndEdit relies on. The two name boxes name each other as translator
        /// targets, and the second one is reversed.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmTsEditor));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtMa_Tai_San = new RALNOBEX.Controls.TextControl();
            this.lblMa_Tai_San = new RALNOBEX.Controls.LabelControl();
            this.txtTen_Tai_San = new RALNOBEX.Controls.TextControl();
            this.lblTen_Tai_San = new RALNOBEX.Controls.LabelControl();
            this.txtTen_Tai_Sanii = new RALNOBEX.Controls.TextControl();
            this.lblTen_Tai_Sanii = new RALNOBEX.Controls.LabelControl();
            this.txtDac_Diem = new RALNOBEX.Controls.TextControl();
            this.lbDac_Diem = new RALNOBEX.Controls.LabelControl();
            this.lblNguon_von = new RALNOBEX.Controls.LabelControl();
            this.txtNguon_von = new RALNOBEX.Controls.TextSearch();
            this.lblMa_Nhom = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Nhom = new RALNOBEX.Controls.TextSearch();
            this.lblMa_Don_Vi = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Don_Vi = new RALNOBEX.Controls.TextSearch();
            this.lblKH_Tinh_HaoMon = new RALNOBEX.Controls.LabelControl();
            this.txtKH_Tinh_HaoMon = new RALNOBEX.Controls.TextSearch();
            this.picPicturePanel = new System.Windows.Forms.Panel();
            this.picPicture = new System.Windows.Forms.PictureBox();
            this.txtNoi_Su_Dung = new RALNOBEX.Controls.TextControl();
            this.lblNoi_Su_Dung = new RALNOBEX.Controls.LabelControl();
            this.txtKy_Hieu = new RALNOBEX.Controls.TextControl();
            this.lblKy_Hieu = new RALNOBEX.Controls.LabelControl();
            this.ntbDien_Tich_Su_Dung = new RALNOBEX.Controls.TextNumeric();
            this.lblDien_Tich_Su_Dung = new RALNOBEX.Controls.LabelControl();
            this.txtDon_Vi_Tinh = new RALNOBEX.Controls.TextControl();
            this.lblDon_Vi_Tinh = new RALNOBEX.Controls.LabelControl();
            this.dtbNgay_SD = new RALNOBEX.Controls.TextDate();
            this.lblNgay_SD = new RALNOBEX.Controls.LabelControl();
            this.txtGia_Tri_Tan_Thu_Hoi = new RALNOBEX.Controls.TextControl();
            this.lblGia_Tri_Tan_Thu_Hoi = new RALNOBEX.Controls.LabelControl();
            this.lblKhau_Hao_Luy_Ke = new RALNOBEX.Controls.LabelControl();
            this.ntbKhau_Hao_Luy_Ke = new RALNOBEX.Controls.TextNumeric();
            this.txtDiep_Giai = new RALNOBEX.Controls.TextControl();
            this.lblDiep_Giai = new RALNOBEX.Controls.LabelControl();
            this.grdGridDetail = new RALNOBEX.Controls.GridDetail();
            this.Item_Code = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.Item_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Vat_Rate = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.Vat_Amount = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.Original_Amount = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.Inc_Qty = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.NGUYEN_GIA = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.txtManual_Code1 = new RALNOBEX.Controls.TextControl();
            this.txtManual_Code2 = new RALNOBEX.Controls.TextControl();
            this.lblManual_Code1 = new RALNOBEX.Controls.LabelControl();
            this.lblManual_Code2 = new RALNOBEX.Controls.LabelControl();
            this.txtV_t = new RALNOBEX.Controls.TextOption();
            this.lblV_t = new RALNOBEX.Controls.LabelControl();
            this.lblChart_Note = new RALNOBEX.Controls.LabelControl();
            this.lblDec1 = new RALNOBEX.Controls.LabelControl();
            this.ntbAmount_TANG = new RALNOBEX.Controls.TextNumeric();
            this.lblDec2 = new RALNOBEX.Controls.LabelControl();
            this.ntbQty_INC_SL_TANG = new RALNOBEX.Controls.TextNumeric();
            this.lblQty_INC_SL_TANG = new RALNOBEX.Controls.LabelControl();
            this.ntbAmount_TANG_NG = new RALNOBEX.Controls.TextNumeric();
            this.lblAmount_TANG_NG = new RALNOBEX.Controls.LabelControl();
            this.ntbGia_Tri_Thu_Hoi = new RALNOBEX.Controls.TextNumeric();
            this.lblNgay_GHI_TANG = new RALNOBEX.Controls.LabelControl();
            this.dtbNgay_GHI_TANG = new RALNOBEX.Controls.TextDate();
            this.lblTS_KHCB = new RALNOBEX.Controls.LabelControl();
            this.ntbTS_KHCB = new RALNOBEX.Controls.TextNumeric();
            this.lblAccount_Debit = new RALNOBEX.Controls.LabelControl();
            this.lblma_Ngan_Sach_huyen = new RALNOBEX.Controls.LabelControl();
            this.lblma_Ngan_Sach_tinh = new RALNOBEX.Controls.LabelControl();
            this.lblAccount_Credit = new RALNOBEX.Controls.LabelControl();
            this.fsnAccount_Debit = new RALNOBEX.Controls.TextSearch();
            this.txtma_Ngan_Sach_huyen = new RALNOBEX.Controls.TextSearch();
            this.txtma_Ngan_Sach_tinh = new RALNOBEX.Controls.TextSearch();
            this.fsnAccount_Credit = new RALNOBEX.Controls.TextSearch();
            this.picPicturePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdGridDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.FirstFilter = "210";
            this.txtMa_Loai3.Location = new System.Drawing.Point(712, 662);
            this.txtMa_Loai3.Size = new System.Drawing.Size(292, 20);
            this.txtMa_Loai3.TabIndex = 33;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.FirstFilter = "600";
            this.txtMa_Loai2.Location = new System.Drawing.Point(417, 662);
            this.txtMa_Loai2.Size = new System.Drawing.Size(293, 20);
            this.txtMa_Loai2.TabIndex = 32;
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.FirstFilter = "100";
            this.txtMa_Loai1.Location = new System.Drawing.Point(123, 662);
            this.txtMa_Loai1.Size = new System.Drawing.Size(292, 20);
            this.txtMa_Loai1.TabIndex = 31;
            // 
            // lblPhan_Loai
            // 
            this.lblPhan_Loai.Location = new System.Drawing.Point(12, 658);
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            // 
            // txtMa_Tai_San
            // 
            this.txtMa_Tai_San.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Tai_San.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Tai_San.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_Tai_San.Location = new System.Drawing.Point(123, 35);
            this.txtMa_Tai_San.MaxLength = 32;
            this.txtMa_Tai_San.Name = "txtMa_Tai_San";
            this.txtMa_Tai_San.OldValue = null;
            this.txtMa_Tai_San.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Tai_San.TabIndex = 0;
            this.txtMa_Tai_San.TargetTranslatorTextBox = null;
            this.txtMa_Tai_San.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Tai_San.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Tai_San.Value = ((object)(resources.GetObject("txtMa_Tai_San.Value")));
            // 
            // lblMa_Tai_San
            // 
            this.lblMa_Tai_San.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMa_Tai_San.Location = new System.Drawing.Point(12, 31);
            this.lblMa_Tai_San.Name = "lblMa_Tai_San";
            this.lblMa_Tai_San.Size = new System.Drawing.Size(97, 28);
            this.lblMa_Tai_San.TabIndex = 4;
            this.lblMa_Tai_San.Text = "Mã tài sản";
            this.lblMa_Tai_San.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Tai_San.TextStringID = 524;
            // 
            // txtTen_Tai_San
            // 
            this.txtTen_Tai_San.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Tai_San.ButtonTranslatorIsShowed = true;
            this.txtTen_Tai_San.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTen_Tai_San.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTen_Tai_San.Location = new System.Drawing.Point(123, 67);
            this.txtTen_Tai_San.MaxLength = 128;
            this.txtTen_Tai_San.Name = "txtTen_Tai_San";
            this.txtTen_Tai_San.OldValue = null;
            this.txtTen_Tai_San.Size = new System.Drawing.Size(648, 20);
            this.txtTen_Tai_San.TabIndex = 3;
            this.txtTen_Tai_San.TargetTranslatorTextBox = this.txtTen_Tai_Sanii;
            this.txtTen_Tai_San.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_Tai_San.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTen_Tai_San.Value = ((object)(resources.GetObject("txtTen_Tai_San.Value")));
            // 
            // lblTen_Tai_San
            // 
            this.lblTen_Tai_San.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblTen_Tai_San.Location = new System.Drawing.Point(12, 63);
            this.lblTen_Tai_San.Name = "lblTen_Tai_San";
            this.lblTen_Tai_San.Size = new System.Drawing.Size(97, 28);
            this.lblTen_Tai_San.TabIndex = 4;
            this.lblTen_Tai_San.Text = "Tên tài sản";
            this.lblTen_Tai_San.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTen_Tai_San.TextStringID = 525;
            // 
            // txtTen_Tai_Sanii
            // 
            this.txtTen_Tai_Sanii.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Tai_Sanii.ButtonTranslatorIsShowed = true;
            this.txtTen_Tai_Sanii.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTen_Tai_Sanii.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTen_Tai_Sanii.Location = new System.Drawing.Point(123, 99);
            this.txtTen_Tai_Sanii.MaxLength = 128;
            this.txtTen_Tai_Sanii.Name = "txtTen_Tai_Sanii";
            this.txtTen_Tai_Sanii.OldValue = null;
            this.txtTen_Tai_Sanii.Size = new System.Drawing.Size(648, 20);
            this.txtTen_Tai_Sanii.TabIndex = 4;
            this.txtTen_Tai_Sanii.TargetTranslatorTextBox = this.txtTen_Tai_San;
            this.txtTen_Tai_Sanii.TranslatorReversed = true;
            this.txtTen_Tai_Sanii.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_Tai_Sanii.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTen_Tai_Sanii.Value = ((object)(resources.GetObject("txtTen_Tai_Sanii.Value")));
            // 
            // lblTen_Tai_Sanii
            // 
            this.lblTen_Tai_Sanii.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblTen_Tai_Sanii.Location = new System.Drawing.Point(12, 95);
            this.lblTen_Tai_Sanii.Name = "lblTen_Tai_Sanii";
            this.lblTen_Tai_Sanii.Size = new System.Drawing.Size(97, 28);
            this.lblTen_Tai_Sanii.TabIndex = 4;
            this.lblTen_Tai_Sanii.Text = "Tên tài sản II";
            this.lblTen_Tai_Sanii.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTen_Tai_Sanii.TextStringID = 606;
            // 
            // txtDac_Diem
            // 
            this.txtDac_Diem.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtDac_Diem.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtDac_Diem.Location = new System.Drawing.Point(123, 131);
            this.txtDac_Diem.MaxLength = 20;
            this.txtDac_Diem.Name = "txtDac_Diem";
            this.txtDac_Diem.OldValue = null;
            this.txtDac_Diem.Size = new System.Drawing.Size(100, 20);
            this.txtDac_Diem.TabIndex = 5;
            this.txtDac_Diem.TargetTranslatorTextBox = null;
            this.txtDac_Diem.UserTextLength = EZInstance.TextControlLength.ItemUnit;
            this.txtDac_Diem.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtDac_Diem.Value = ((object)(resources.GetObject("txtDac_Diem.Value")));
            // 
            // lbDac_Diem
            // 
            this.lbDac_Diem.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbDac_Diem.Location = new System.Drawing.Point(12, 127);
            this.lbDac_Diem.Name = "lbDac_Diem";
            this.lbDac_Diem.Size = new System.Drawing.Size(97, 28);
            this.lbDac_Diem.TabIndex = 4;
            this.lbDac_Diem.Text = "Đặc điểm";
            this.lbDac_Diem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbDac_Diem.TextStringID = 422;
            // 
            // lblNguon_von
            // 
            this.lblNguon_von.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblNguon_von.Location = new System.Drawing.Point(12, 287);
            this.lblNguon_von.Name = "lblNguon_von";
            this.lblNguon_von.Size = new System.Drawing.Size(97, 28);
            this.lblNguon_von.TabIndex = 4;
            this.lblNguon_von.Text = "Nguồn vốn";
            this.lblNguon_von.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNguon_von.TextStringID = 1240;
            // 
            // txtNguon_von
            // 
            this.txtNguon_von.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNguon_von.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtNguon_von.FieldName = string.Empty;
            this.txtNguon_von.FirstFilter = "110";
            this.txtNguon_von.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtNguon_von.Location = new System.Drawing.Point(123, 291);
            this.txtNguon_von.MaxLength = 32;
            this.txtNguon_von.Name = "txtNguon_von";
            this.txtNguon_von.OldValue = null;
            this.txtNguon_von.Size = new System.Drawing.Size(100, 20);
            this.txtNguon_von.TabIndex = 14;
            this.txtNguon_von.TableName = "DM_NDTS";
            this.txtNguon_von.TargetTranslatorTextBox = null;
            this.txtNguon_von.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtNguon_von.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtNguon_von.Value = ((object)(resources.GetObject("txtNguon_von.Value")));
            // 
            // lblMa_Nhom
            // 
            this.lblMa_Nhom.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMa_Nhom.Location = new System.Drawing.Point(12, 255);
            this.lblMa_Nhom.Name = "lblMa_Nhom";
            this.lblMa_Nhom.Size = new System.Drawing.Size(97, 28);
            this.lblMa_Nhom.TabIndex = 4;
            this.lblMa_Nhom.Text = "Nhóm";
            this.lblMa_Nhom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Nhom.TextStringID = 1238;
            // 
            // txtMa_Nhom
            // 
            this.txtMa_Nhom.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Nhom.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Nhom.FieldName = string.Empty;
            this.txtMa_Nhom.FirstFilter = "280";
            this.txtMa_Nhom.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_Nhom.Location = new System.Drawing.Point(123, 259);
            this.txtMa_Nhom.MaxLength = 32;
            this.txtMa_Nhom.Name = "txtMa_Nhom";
            this.txtMa_Nhom.OldValue = null;
            this.txtMa_Nhom.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Nhom.TabIndex = 12;
            this.txtMa_Nhom.TableName = "DM_NNS";
            this.txtMa_Nhom.TargetTranslatorTextBox = null;
            this.txtMa_Nhom.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Nhom.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Nhom.Value = ((object)(resources.GetObject("txtMa_Nhom.Value")));
            // 
            // lblMa_Don_Vi
            // 
            this.lblMa_Don_Vi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMa_Don_Vi.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMa_Don_Vi.Location = new System.Drawing.Point(572, 255);
            this.lblMa_Don_Vi.Name = "lblMa_Don_Vi";
            this.lblMa_Don_Vi.Size = new System.Drawing.Size(93, 28);
            this.lblMa_Don_Vi.TabIndex = 4;
            this.lblMa_Don_Vi.Text = "Đơn vị";
            this.lblMa_Don_Vi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblMa_Don_Vi.TextStringID = 1239;
            // 
            // txtMa_Don_Vi
            // 
            this.txtMa_Don_Vi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMa_Don_Vi.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Don_Vi.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Don_Vi.FieldName = string.Empty;
            this.txtMa_Don_Vi.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_Don_Vi.Location = new System.Drawing.Point(671, 259);
            this.txtMa_Don_Vi.MaxLength = 32;
            this.txtMa_Don_Vi.Name = "txtMa_Don_Vi";
            this.txtMa_Don_Vi.OldValue = null;
            this.txtMa_Don_Vi.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Don_Vi.TabIndex = 13;
            this.txtMa_Don_Vi.TableName = "DM_KGH";
            this.txtMa_Don_Vi.TargetTranslatorTextBox = null;
            this.txtMa_Don_Vi.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Don_Vi.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Don_Vi.Value = ((object)(resources.GetObject("txtMa_Don_Vi.Value")));
            // 
            // lblKH_Tinh_HaoMon
            // 
            this.lblKH_Tinh_HaoMon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblKH_Tinh_HaoMon.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblKH_Tinh_HaoMon.Location = new System.Drawing.Point(572, 287);
            this.lblKH_Tinh_HaoMon.Name = "lblKH_Tinh_HaoMon";
            this.lblKH_Tinh_HaoMon.Size = new System.Drawing.Size(93, 28);
            this.lblKH_Tinh_HaoMon.TabIndex = 4;
            this.lblKH_Tinh_HaoMon.Text = "Khau hao";
            this.lblKH_Tinh_HaoMon.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblKH_Tinh_HaoMon.TextStringID = 1241;
            // 
            // txtKH_Tinh_HaoMon
            // 
            this.txtKH_Tinh_HaoMon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtKH_Tinh_HaoMon.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtKH_Tinh_HaoMon.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtKH_Tinh_HaoMon.FieldName = string.Empty;
            this.txtKH_Tinh_HaoMon.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtKH_Tinh_HaoMon.Location = new System.Drawing.Point(671, 291);
            this.txtKH_Tinh_HaoMon.MaxLength = 32;
            this.txtKH_Tinh_HaoMon.Name = "txtKH_Tinh_HaoMon";
            this.txtKH_Tinh_HaoMon.OldValue = null;
            this.txtKH_Tinh_HaoMon.Size = new System.Drawing.Size(100, 20);
            this.txtKH_Tinh_HaoMon.TabIndex = 15;
            this.txtKH_Tinh_HaoMon.TableName = "DM_KhKh";
            this.txtKH_Tinh_HaoMon.TargetTranslatorTextBox = null;
            this.txtKH_Tinh_HaoMon.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtKH_Tinh_HaoMon.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtKH_Tinh_HaoMon.Value = ((object)(resources.GetObject("txtKH_Tinh_HaoMon.Value")));
            // 
            // picPicturePanel
            // 
            this.picPicturePanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picPicturePanel.BackColor = System.Drawing.SystemColors.Desktop;
            this.picPicturePanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.picPicturePanel.Controls.Add(this.picPicture);
            this.picPicturePanel.Location = new System.Drawing.Point(777, 28);
            this.picPicturePanel.Name = "picPicturePanel";
            this.picPicturePanel.Size = new System.Drawing.Size(227, 193);
            this.picPicturePanel.TabIndex = 12;
            // 
            // picPicture
            // 
            this.picPicture.BackgroundImage = global::RALNOBEX.Properties.Resources.NoImage;
            this.picPicture.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picPicture.Location = new System.Drawing.Point(3, 3);
            this.picPicture.Name = "picPicture";
            this.picPicture.Size = new System.Drawing.Size(217, 183);
            this.picPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picPicture.TabIndex = 0;
            this.picPicture.TabStop = false;
            this.picPicture.DoubleClick += new System.EventHandler(this.picPicture_DoubleClick);
            // 
            // txtNoi_Su_Dung
            // 
            this.txtNoi_Su_Dung.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNoi_Su_Dung.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtNoi_Su_Dung.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtNoi_Su_Dung.Location = new System.Drawing.Point(318, 35);
            this.txtNoi_Su_Dung.MaxLength = 32;
            this.txtNoi_Su_Dung.Name = "txtNoi_Su_Dung";
            this.txtNoi_Su_Dung.OldValue = null;
            this.txtNoi_Su_Dung.Size = new System.Drawing.Size(100, 20);
            this.txtNoi_Su_Dung.TabIndex = 1;
            this.txtNoi_Su_Dung.TargetTranslatorTextBox = null;
            this.txtNoi_Su_Dung.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtNoi_Su_Dung.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtNoi_Su_Dung.Value = ((object)(resources.GetObject("txtNoi_Su_Dung.Value")));
            // 
            // lblNoi_Su_Dung
            // 
            this.lblNoi_Su_Dung.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblNoi_Su_Dung.Location = new System.Drawing.Point(229, 31);
            this.lblNoi_Su_Dung.Name = "lblNoi_Su_Dung";
            this.lblNoi_Su_Dung.Size = new System.Drawing.Size(83, 28);
            this.lblNoi_Su_Dung.TabIndex = 4;
            this.lblNoi_Su_Dung.Text = "Nơi sử dụng";
            this.lblNoi_Su_Dung.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblNoi_Su_Dung.TextStringID = 1233;
            // 
            // txtKy_Hieu
            // 
            this.txtKy_Hieu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtKy_Hieu.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtKy_Hieu.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtKy_Hieu.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtKy_Hieu.Location = new System.Drawing.Point(671, 35);
            this.txtKy_Hieu.MaxLength = 32;
            this.txtKy_Hieu.Name = "txtKy_Hieu";
            this.txtKy_Hieu.OldValue = null;
            this.txtKy_Hieu.Size = new System.Drawing.Size(100, 20);
            this.txtKy_Hieu.TabIndex = 2;
            this.txtKy_Hieu.TargetTranslatorTextBox = null;
            this.txtKy_Hieu.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtKy_Hieu.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtKy_Hieu.Value = ((object)(resources.GetObject("txtKy_Hieu.Value")));
            // 
            // lblKy_Hieu
            // 
            this.lblKy_Hieu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblKy_Hieu.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblKy_Hieu.Location = new System.Drawing.Point(572, 31);
            this.lblKy_Hieu.Name = "lblKy_Hieu";
            this.lblKy_Hieu.Size = new System.Drawing.Size(93, 28);
            this.lblKy_Hieu.TabIndex = 4;
            this.lblKy_Hieu.Text = "Ký hiệu";
            this.lblKy_Hieu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblKy_Hieu.TextStringID = 313;
            // 
            // ntbDien_Tich_Su_Dung
            // 
            this.ntbDien_Tich_Su_Dung.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ntbDien_Tich_Su_Dung.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ntbDien_Tich_Su_Dung.Location = new System.Drawing.Point(671, 131);
            this.ntbDien_Tich_Su_Dung.Name = "ntbDien_Tich_Su_Dung";
            this.ntbDien_Tich_Su_Dung.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ntbDien_Tich_Su_Dung.OldValue = null;
            this.ntbDien_Tich_Su_Dung.Size = new System.Drawing.Size(100, 20);
            this.ntbDien_Tich_Su_Dung.TabIndex = 6;
            this.ntbDien_Tich_Su_Dung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ntbDien_Tich_Su_Dung.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.ntbDien_Tich_Su_Dung.Value = ((object)(resources.GetObject("ntbDien_Tich_Su_Dung.Value")));
            // 
            // lblDien_Tich_Su_Dung
            // 
            this.lblDien_Tich_Su_Dung.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDien_Tich_Su_Dung.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblDien_Tich_Su_Dung.Location = new System.Drawing.Point(572, 127);
            this.lblDien_Tich_Su_Dung.Name = "lblDien_Tich_Su_Dung";
            this.lblDien_Tich_Su_Dung.Size = new System.Drawing.Size(93, 28);
            this.lblDien_Tich_Su_Dung.TabIndex = 39;
            this.lblDien_Tich_Su_Dung.Text = "Diện tích";
            this.lblDien_Tich_Su_Dung.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDien_Tich_Su_Dung.TextStringID = 335;
            // 
            // txtDon_Vi_Tinh
            // 
            this.txtDon_Vi_Tinh.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDon_Vi_Tinh.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtDon_Vi_Tinh.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtDon_Vi_Tinh.Location = new System.Drawing.Point(123, 163);
            this.txtDon_Vi_Tinh.MaxLength = 20;
            this.txtDon_Vi_Tinh.Name = "txtDon_Vi_Tinh";
            this.txtDon_Vi_Tinh.OldValue = null;
            this.txtDon_Vi_Tinh.Size = new System.Drawing.Size(100, 20);
            this.txtDon_Vi_Tinh.TabIndex = 7;
            this.txtDon_Vi_Tinh.TargetTranslatorTextBox = null;
            this.txtDon_Vi_Tinh.UserTextLength = EZInstance.TextControlLength.ItemUnit;
            this.txtDon_Vi_Tinh.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtDon_Vi_Tinh.Value = ((object)(resources.GetObject("txtDon_Vi_Tinh.Value")));
            // 
            // lblDon_Vi_Tinh
            // 
            this.lblDon_Vi_Tinh.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblDon_Vi_Tinh.Location = new System.Drawing.Point(12, 159);
            this.lblDon_Vi_Tinh.Name = "lblDon_Vi_Tinh";
            this.lblDon_Vi_Tinh.Size = new System.Drawing.Size(97, 28);
            this.lblDon_Vi_Tinh.TabIndex = 4;
            this.lblDon_Vi_Tinh.Text = "Số lượng";
            this.lblDon_Vi_Tinh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDon_Vi_Tinh.TextStringID = 421;
            // 
            // dtbNgay_SD
            // 
            this.dtbNgay_SD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtbNgay_SD.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dtbNgay_SD.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.dtbNgay_SD.Location = new System.Drawing.Point(671, 163);
            this.dtbNgay_SD.Mask = "99/99/9999";
            this.dtbNgay_SD.Name = "dtbNgay_SD";
            this.dtbNgay_SD.OldValue = null;
            this.dtbNgay_SD.Size = new System.Drawing.Size(100, 20);
            this.dtbNgay_SD.TabIndex = 8;
            this.dtbNgay_SD.Value = ((object)(resources.GetObject("dtbNgay_SD.Value")));
            // 
            // lblNgay_SD
            // 
            this.lblNgay_SD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNgay_SD.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblNgay_SD.Location = new System.Drawing.Point(572, 159);
            this.lblNgay_SD.Name = "lblNgay_SD";
            this.lblNgay_SD.Size = new System.Drawing.Size(93, 28);
            this.lblNgay_SD.TabIndex = 39;
            this.lblNgay_SD.Text = "Ngày hạch toán";
            this.lblNgay_SD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblNgay_SD.TextStringID = 1234;
            // 
            // txtGia_Tri_Tan_Thu_Hoi
            // 
            this.txtGia_Tri_Tan_Thu_Hoi.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtGia_Tri_Tan_Thu_Hoi.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtGia_Tri_Tan_Thu_Hoi.Location = new System.Drawing.Point(123, 195);
            this.txtGia_Tri_Tan_Thu_Hoi.MaxLength = 20;
            this.txtGia_Tri_Tan_Thu_Hoi.Name = "txtGia_Tri_Tan_Thu_Hoi";
            this.txtGia_Tri_Tan_Thu_Hoi.OldValue = null;
            this.txtGia_Tri_Tan_Thu_Hoi.Size = new System.Drawing.Size(218, 20);
            this.txtGia_Tri_Tan_Thu_Hoi.TabIndex = 9;
            this.txtGia_Tri_Tan_Thu_Hoi.TargetTranslatorTextBox = null;
            this.txtGia_Tri_Tan_Thu_Hoi.UserTextLength = EZInstance.TextControlLength.ItemUnit;
            this.txtGia_Tri_Tan_Thu_Hoi.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtGia_Tri_Tan_Thu_Hoi.Value = ((object)(resources.GetObject("txtGia_Tri_Tan_Thu_Hoi.Value")));
            // 
            // lblGia_Tri_Tan_Thu_Hoi
            // 
            this.lblGia_Tri_Tan_Thu_Hoi.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblGia_Tri_Tan_Thu_Hoi.Location = new System.Drawing.Point(12, 191);
            this.lblGia_Tri_Tan_Thu_Hoi.Name = "lblGia_Tri_Tan_Thu_Hoi";
            this.lblGia_Tri_Tan_Thu_Hoi.Size = new System.Drawing.Size(97, 28);
            this.lblGia_Tri_Tan_Thu_Hoi.TabIndex = 4;
            this.lblGia_Tri_Tan_Thu_Hoi.Text = "Khấu hao hàng tháng";
            this.lblGia_Tri_Tan_Thu_Hoi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblGia_Tri_Tan_Thu_Hoi.TextStringID = 1235;
            // 
            // lblKhau_Hao_Luy_Ke
            // 
            this.lblKhau_Hao_Luy_Ke.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblKhau_Hao_Luy_Ke.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblKhau_Hao_Luy_Ke.Location = new System.Drawing.Point(572, 191);
            this.lblKhau_Hao_Luy_Ke.Name = "lblKhau_Hao_Luy_Ke";
            this.lblKhau_Hao_Luy_Ke.Size = new System.Drawing.Size(93, 28);
            this.lblKhau_Hao_Luy_Ke.TabIndex = 39;
            this.lblKhau_Hao_Luy_Ke.Text = "KH lũy kế ";
            this.lblKhau_Hao_Luy_Ke.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblKhau_Hao_Luy_Ke.TextStringID = 1236;
            // 
            // ntbKhau_Hao_Luy_Ke
            // 
            this.ntbKhau_Hao_Luy_Ke.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ntbKhau_Hao_Luy_Ke.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ntbKhau_Hao_Luy_Ke.Location = new System.Drawing.Point(671, 195);
            this.ntbKhau_Hao_Luy_Ke.Name = "ntbKhau_Hao_Luy_Ke";
            this.ntbKhau_Hao_Luy_Ke.NumericPrecision = 4;
            this.ntbKhau_Hao_Luy_Ke.NumericScaleOnFocus = 0;
            this.ntbKhau_Hao_Luy_Ke.NumericScaleOnLostFocus = 0;
            this.ntbKhau_Hao_Luy_Ke.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ntbKhau_Hao_Luy_Ke.OldValue = null;
            this.ntbKhau_Hao_Luy_Ke.Size = new System.Drawing.Size(100, 20);
            this.ntbKhau_Hao_Luy_Ke.TabIndex = 10;
            this.ntbKhau_Hao_Luy_Ke.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ntbKhau_Hao_Luy_Ke.Value = ((object)(resources.GetObject("ntbKhau_Hao_Luy_Ke.Value")));
            // 
            // txtDiep_Giai
            // 
            this.txtDiep_Giai.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDiep_Giai.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtDiep_Giai.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtDiep_Giai.Location = new System.Drawing.Point(123, 227);
            this.txtDiep_Giai.MaxLength = 128;
            this.txtDiep_Giai.Name = "txtDiep_Giai";
            this.txtDiep_Giai.OldValue = null;
            this.txtDiep_Giai.Size = new System.Drawing.Size(648, 20);
            this.txtDiep_Giai.TabIndex = 11;
            this.txtDiep_Giai.TargetTranslatorTextBox = null;
            this.txtDiep_Giai.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtDiep_Giai.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtDiep_Giai.Value = ((object)(resources.GetObject("txtDiep_Giai.Value")));
            // 
            // lblDiep_Giai
            // 
            this.lblDiep_Giai.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblDiep_Giai.Location = new System.Drawing.Point(12, 223);
            this.lblDiep_Giai.Name = "lblDiep_Giai";
            this.lblDiep_Giai.Size = new System.Drawing.Size(97, 28);
            this.lblDiep_Giai.TabIndex = 4;
            this.lblDiep_Giai.Text = "Diễn giải";
            this.lblDiep_Giai.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDiep_Giai.TextStringID = 1237;
            // 
            // grdGridDetail
            // 
            this.grdGridDetail.AllowUserToAddRows = false;
            this.grdGridDetail.AllowUserToDeleteRows = false;
            this.grdGridDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grdGridDetail.CheckAutoSize = true;
            this.grdGridDetail.CheckColor = false;
            this.grdGridDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdGridDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Item_Code,
            this.Item_Name,
            this.Vat_Rate,
            this.Vat_Amount,
            this.Original_Amount,
            this.Inc_Qty,
            this.NGUYEN_GIA});
            this.grdGridDetail.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.grdGridDetail.IsParentBrowser = false;
            this.grdGridDetail.Location = new System.Drawing.Point(0, 322);
            this.grdGridDetail.Name = "grdGridDetail";
            this.grdGridDetail.Size = new System.Drawing.Size(1016, 200);
            this.grdGridDetail.TabIndex = 16;
            this.grdGridDetail.CellRightLeaved += new System.EventHandler(this.grdGridDetail_CellRightLeaved);
            this.grdGridDetail.CellBottomLeftLeaved += new System.EventHandler(this.grdGridDetail_CellBottomLeftLeaved);
            this.grdGridDetail.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdGridDetail_CellEndEdit);
            // 
            // Item_Code
            // 
            this.Item_Code.DataPropertyName = "Item_Code";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Item_Code.DefaultCellStyle = dataGridViewCellStyle1;
            this.Item_Code.DestinationFields = "Item_Code";
            this.Item_Code.DisabledForeColor = System.Drawing.Color.Blue;
            this.Item_Code.EmptyIsValid = true;
            this.Item_Code.HeaderText = "Loại tài sản";
            this.Item_Code.Name = "Item_Code";
            this.Item_Code.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Item_Code.SourceFields = "Item_Code";
            this.Item_Code.TableName = "DM_KMA";
            this.Item_Code.Width = 93;
            // 
            // Item_Name
            // 
            this.Item_Name.DataPropertyName = "Item_Name";
            this.Item_Name.HeaderText = "Tên loại tài sản";
            this.Item_Name.Name = "Item_Name";
            this.Item_Name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Item_Name.Width = 271;
            // 
            // Vat_Rate
            // 
            this.Vat_Rate.DataPropertyName = "TK_NO";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Vat_Rate.DefaultCellStyle = dataGridViewCellStyle2;
            this.Vat_Rate.DisabledForeColor = System.Drawing.Color.Blue;
            this.Vat_Rate.HeaderText = "TK nợ";
            this.Vat_Rate.Name = "Vat_Rate";
            this.Vat_Rate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Vat_Rate.TableName = "DM_TKKT";
            this.Vat_Rate.Width = 93;
            // 
            // Vat_Amount
            // 
            this.Vat_Amount.DataPropertyName = "KH_KY";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Vat_Amount.DefaultCellStyle = dataGridViewCellStyle3;
            this.Vat_Amount.HeaderText = "KH kỳ";
            this.Vat_Amount.Name = "Vat_Amount";
            this.Vat_Amount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Vat_Amount.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.Vat_Amount.Width = 129;
            // 
            // Original_Amount
            // 
            this.Original_Amount.DataPropertyName = "GIA_VON";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Original_Amount.DefaultCellStyle = dataGridViewCellStyle4;
            this.Original_Amount.HeaderText = "Khấu hao kỳ";
            this.Original_Amount.Name = "Original_Amount";
            this.Original_Amount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Original_Amount.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.Original_Amount.Width = 129;
            this.Original_Amount.ZeroIsValid = true;
            // 
            // Inc_Qty
            // 
            this.Inc_Qty.DataPropertyName = "GIA_TRI";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Inc_Qty.DefaultCellStyle = dataGridViewCellStyle5;
            this.Inc_Qty.HeaderText = "Giá trị";
            this.Inc_Qty.Name = "Inc_Qty";
            this.Inc_Qty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Inc_Qty.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.Inc_Qty.Width = 129;
            this.Inc_Qty.ZeroIsValid = true;
            // 
            // NGUYEN_GIA
            // 
            this.NGUYEN_GIA.DataPropertyName = "KHAU_HAO";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.NGUYEN_GIA.DefaultCellStyle = dataGridViewCellStyle6;
            this.NGUYEN_GIA.HeaderText = "Khau hao";
            this.NGUYEN_GIA.Name = "NGUYEN_GIA";
            this.NGUYEN_GIA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.NGUYEN_GIA.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.NGUYEN_GIA.Width = 129;
            this.NGUYEN_GIA.ZeroIsValid = true;
            // 
            // txtManual_Code1
            // 
            this.txtManual_Code1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtManual_Code1.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtManual_Code1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtManual_Code1.Location = new System.Drawing.Point(123, 470);
            this.txtManual_Code1.MaxLength = 128;
            this.txtManual_Code1.Name = "txtManual_Code1";
            this.txtManual_Code1.OldValue = null;
            this.txtManual_Code1.Size = new System.Drawing.Size(881, 20);
            this.txtManual_Code1.TabIndex = 18;
            this.txtManual_Code1.TargetTranslatorTextBox = null;
            this.txtManual_Code1.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtManual_Code1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtManual_Code1.Value = ((object)(resources.GetObject("txtManual_Code1.Value")));
            this.txtManual_Code1.Visible = false;
            // 
            // txtManual_Code2
            // 
            this.txtManual_Code2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtManual_Code2.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtManual_Code2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtManual_Code2.Location = new System.Drawing.Point(123, 502);
            this.txtManual_Code2.MaxLength = 128;
            this.txtManual_Code2.Name = "txtManual_Code2";
            this.txtManual_Code2.OldValue = null;
            this.txtManual_Code2.Size = new System.Drawing.Size(881, 20);
            this.txtManual_Code2.TabIndex = 19;
            this.txtManual_Code2.TargetTranslatorTextBox = null;
            this.txtManual_Code2.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtManual_Code2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtManual_Code2.Value = ((object)(resources.GetObject("txtManual_Code2.Value")));
            this.txtManual_Code2.Visible = false;
            // 
            // lblManual_Code1
            // 
            this.lblManual_Code1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblManual_Code1.Location = new System.Drawing.Point(12, 466);
            this.lblManual_Code1.Name = "lblManual_Code1";
            this.lblManual_Code1.Size = new System.Drawing.Size(97, 28);
            this.lblManual_Code1.TabIndex = 17;
            this.lblManual_Code1.Text = "Loai ";
            this.lblManual_Code1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblManual_Code1.Visible = false;
            // 
            // lblManual_Code2
            // 
            this.lblManual_Code2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblManual_Code2.Location = new System.Drawing.Point(12, 498);
            this.lblManual_Code2.Name = "lblManual_Code2";
            this.lblManual_Code2.Size = new System.Drawing.Size(97, 28);
            this.lblManual_Code2.TabIndex = 4;
            this.lblManual_Code2.Text = "Lộ trình KH";
            this.lblManual_Code2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblManual_Code2.Visible = false;
            // 
            // txtV_t
            // 
            this.txtV_t.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtV_t.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtV_t.InputMask = "CCCC";
            this.txtV_t.Location = new System.Drawing.Point(123, 534);
            this.txtV_t.Name = "txtV_t";
            this.txtV_t.OldValue = null;
            this.txtV_t.Size = new System.Drawing.Size(25, 20);
            this.txtV_t.TabIndex = 20;
            this.txtV_t.TargetTranslatorTextBox = null;
            this.txtV_t.Text = "C";
            this.txtV_t.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtV_t.Value = "C";
            // 
            // lblV_t
            // 
            this.lblV_t.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblV_t.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblV_t.Location = new System.Drawing.Point(12, 530);
            this.lblV_t.Name = "lblV_t";
            this.lblV_t.Size = new System.Drawing.Size(97, 28);
            this.lblV_t.TabIndex = 4;
            this.lblV_t.Text = "Trai hoac Phai";
            this.lblV_t.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblV_t.TextStringID = 795;
            // 
            // lblChart_Note
            // 
            this.lblChart_Note.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblChart_Note.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblChart_Note.ForeColor = System.Drawing.Color.Blue;
            this.lblChart_Note.Location = new System.Drawing.Point(154, 530);
            this.lblChart_Note.Name = "lblChart_Note";
            this.lblChart_Note.Size = new System.Drawing.Size(250, 28);
            this.lblChart_Note.TabIndex = 4;
            this.lblChart_Note.Text = "Tài Sản nằm bên trái tờ khai đánh dấu V vào chữ T";
            this.lblChart_Note.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblChart_Note.TextStringID = 1242;
            // 
            // lblDec1
            // 
            this.lblDec1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDec1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblDec1.Location = new System.Drawing.Point(777, 626);
            this.lblDec1.Name = "lblDec1";
            this.lblDec1.Size = new System.Drawing.Size(121, 28);
            this.lblDec1.TabIndex = 39;
            this.lblDec1.Text = "Tăng trước ghi";
            this.lblDec1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDec1.TextStringID = 1248;
            // 
            // ntbAmount_TANG
            // 
            this.ntbAmount_TANG.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ntbAmount_TANG.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ntbAmount_TANG.Location = new System.Drawing.Point(904, 630);
            this.ntbAmount_TANG.Name = "ntbAmount_TANG";
            this.ntbAmount_TANG.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ntbAmount_TANG.OldValue = null;
            this.ntbAmount_TANG.Size = new System.Drawing.Size(100, 20);
            this.ntbAmount_TANG.TabIndex = 30;
            this.ntbAmount_TANG.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ntbAmount_TANG.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.ntbAmount_TANG.Value = ((object)(resources.GetObject("ntbAmount_TANG.Value")));
            // 
            // lblDec2
            // 
            this.lblDec2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDec2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblDec2.Location = new System.Drawing.Point(777, 594);
            this.lblDec2.Name = "lblDec2";
            this.lblDec2.Size = new System.Drawing.Size(121, 28);
            this.lblDec2.TabIndex = 39;
            this.lblDec2.Text = "Giá trị";
            this.lblDec2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDec2.TextStringID = 1061;
            // 
            // ntbQty_INC_SL_TANG
            // 
            this.ntbQty_INC_SL_TANG.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ntbQty_INC_SL_TANG.Enabled = false;
            this.ntbQty_INC_SL_TANG.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ntbQty_INC_SL_TANG.Location = new System.Drawing.Point(904, 598);
            this.ntbQty_INC_SL_TANG.Name = "ntbQty_INC_SL_TANG";
            this.ntbQty_INC_SL_TANG.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ntbQty_INC_SL_TANG.OldValue = null;
            this.ntbQty_INC_SL_TANG.Size = new System.Drawing.Size(100, 20);
            this.ntbQty_INC_SL_TANG.TabIndex = 27;
            this.ntbQty_INC_SL_TANG.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ntbQty_INC_SL_TANG.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.ntbQty_INC_SL_TANG.Value = ((object)(resources.GetObject("ntbQty_INC_SL_TANG.Value")));
            // 
            // lblQty_INC_SL_TANG
            // 
            this.lblQty_INC_SL_TANG.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblQty_INC_SL_TANG.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblQty_INC_SL_TANG.Location = new System.Drawing.Point(777, 562);
            this.lblQty_INC_SL_TANG.Name = "lblQty_INC_SL_TANG";
            this.lblQty_INC_SL_TANG.Size = new System.Drawing.Size(121, 28);
            this.lblQty_INC_SL_TANG.TabIndex = 39;
            this.lblQty_INC_SL_TANG.Text = "Khấu hao kỳ";
            this.lblQty_INC_SL_TANG.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblQty_INC_SL_TANG.TextStringID = 1245;
            // 
            // ntbAmount_TANG_NG
            // 
            this.ntbAmount_TANG_NG.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ntbAmount_TANG_NG.Enabled = false;
            this.ntbAmount_TANG_NG.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ntbAmount_TANG_NG.Location = new System.Drawing.Point(904, 566);
            this.ntbAmount_TANG_NG.Name = "ntbAmount_TANG_NG";
            this.ntbAmount_TANG_NG.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ntbAmount_TANG_NG.OldValue = null;
            this.ntbAmount_TANG_NG.Size = new System.Drawing.Size(100, 20);
            this.ntbAmount_TANG_NG.TabIndex = 24;
            this.ntbAmount_TANG_NG.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ntbAmount_TANG_NG.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.ntbAmount_TANG_NG.Value = ((object)(resources.GetObject("ntbAmount_TANG_NG.Value")));
            // 
            // lblAmount_TANG_NG
            // 
            this.lblAmount_TANG_NG.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAmount_TANG_NG.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblAmount_TANG_NG.Location = new System.Drawing.Point(777, 530);
            this.lblAmount_TANG_NG.Name = "lblAmount_TANG_NG";
            this.lblAmount_TANG_NG.Size = new System.Drawing.Size(121, 28);
            this.lblAmount_TANG_NG.TabIndex = 39;
            this.lblAmount_TANG_NG.Text = "Giá trị khấu hao";
            this.lblAmount_TANG_NG.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblAmount_TANG_NG.TextStringID = 1244;
            // 
            // ntbGia_Tri_Thu_Hoi
            // 
            this.ntbGia_Tri_Thu_Hoi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ntbGia_Tri_Thu_Hoi.Enabled = false;
            this.ntbGia_Tri_Thu_Hoi.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ntbGia_Tri_Thu_Hoi.Location = new System.Drawing.Point(904, 534);
            this.ntbGia_Tri_Thu_Hoi.Name = "ntbGia_Tri_Thu_Hoi";
            this.ntbGia_Tri_Thu_Hoi.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ntbGia_Tri_Thu_Hoi.OldValue = null;
            this.ntbGia_Tri_Thu_Hoi.Size = new System.Drawing.Size(100, 20);
            this.ntbGia_Tri_Thu_Hoi.TabIndex = 21;
            this.ntbGia_Tri_Thu_Hoi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ntbGia_Tri_Thu_Hoi.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.ntbGia_Tri_Thu_Hoi.Value = ((object)(resources.GetObject("ntbGia_Tri_Thu_Hoi.Value")));
            // 
            // lblNgay_GHI_TANG
            // 
            this.lblNgay_GHI_TANG.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNgay_GHI_TANG.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblNgay_GHI_TANG.Location = new System.Drawing.Point(12, 562);
            this.lblNgay_GHI_TANG.Name = "lblNgay_GHI_TANG";
            this.lblNgay_GHI_TANG.Size = new System.Drawing.Size(97, 28);
            this.lblNgay_GHI_TANG.TabIndex = 39;
            this.lblNgay_GHI_TANG.Text = "Ngày bắt đầu kh";
            this.lblNgay_GHI_TANG.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNgay_GHI_TANG.TextStringID = 1243;
            // 
            // dtbNgay_GHI_TANG
            // 
            this.dtbNgay_GHI_TANG.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dtbNgay_GHI_TANG.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dtbNgay_GHI_TANG.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.dtbNgay_GHI_TANG.Location = new System.Drawing.Point(123, 566);
            this.dtbNgay_GHI_TANG.Mask = "99/99/9999";
            this.dtbNgay_GHI_TANG.Name = "dtbNgay_GHI_TANG";
            this.dtbNgay_GHI_TANG.OldValue = null;
            this.dtbNgay_GHI_TANG.Size = new System.Drawing.Size(100, 20);
            this.dtbNgay_GHI_TANG.TabIndex = 22;
            this.dtbNgay_GHI_TANG.Value = ((object)(resources.GetObject("dtbNgay_GHI_TANG.Value")));
            // 
            // lblTS_KHCB
            // 
            this.lblTS_KHCB.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblTS_KHCB.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblTS_KHCB.Location = new System.Drawing.Point(407, 562);
            this.lblTS_KHCB.Name = "lblTS_KHCB";
            this.lblTS_KHCB.Size = new System.Drawing.Size(97, 28);
            this.lblTS_KHCB.TabIndex = 39;
            this.lblTS_KHCB.Text = "Thời gian sử dụng";
            this.lblTS_KHCB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTS_KHCB.TextStringID = 1227;
            // 
            // ntbTS_KHCB
            // 
            this.ntbTS_KHCB.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.ntbTS_KHCB.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ntbTS_KHCB.Location = new System.Drawing.Point(510, 566);
            this.ntbTS_KHCB.Name = "ntbTS_KHCB";
            this.ntbTS_KHCB.NumericScaleOnFocus = 0;
            this.ntbTS_KHCB.NumericScaleOnLostFocus = 0;
            this.ntbTS_KHCB.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ntbTS_KHCB.OldValue = null;
            this.ntbTS_KHCB.Size = new System.Drawing.Size(100, 20);
            this.ntbTS_KHCB.TabIndex = 23;
            this.ntbTS_KHCB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ntbTS_KHCB.Value = ((object)(resources.GetObject("ntbTS_KHCB.Value")));
            this.ntbTS_KHCB.Validated += new System.EventHandler(this.ntbTS_KHCB_Validated);
            // 
            // lblAccount_Debit
            // 
            this.lblAccount_Debit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblAccount_Debit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblAccount_Debit.Location = new System.Drawing.Point(12, 626);
            this.lblAccount_Debit.Name = "lblAccount_Debit";
            this.lblAccount_Debit.Size = new System.Drawing.Size(97, 28);
            this.lblAccount_Debit.TabIndex = 4;
            this.lblAccount_Debit.Text = "Tài khoản nợ";
            this.lblAccount_Debit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAccount_Debit.TextStringID = 544;
            // 
            // lblma_Ngan_Sach_huyen
            // 
            this.lblma_Ngan_Sach_huyen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblma_Ngan_Sach_huyen.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblma_Ngan_Sach_huyen.Location = new System.Drawing.Point(12, 594);
            this.lblma_Ngan_Sach_huyen.Name = "lblma_Ngan_Sach_huyen";
            this.lblma_Ngan_Sach_huyen.Size = new System.Drawing.Size(97, 28);
            this.lblma_Ngan_Sach_huyen.TabIndex = 4;
            this.lblma_Ngan_Sach_huyen.Text = "Ngân sách huyện";
            this.lblma_Ngan_Sach_huyen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblma_Ngan_Sach_huyen.TextStringID = 1246;
            // 
            // lblma_Ngan_Sach_tinh
            // 
            this.lblma_Ngan_Sach_tinh.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblma_Ngan_Sach_tinh.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblma_Ngan_Sach_tinh.Location = new System.Drawing.Point(407, 594);
            this.lblma_Ngan_Sach_tinh.Name = "lblma_Ngan_Sach_tinh";
            this.lblma_Ngan_Sach_tinh.Size = new System.Drawing.Size(97, 28);
            this.lblma_Ngan_Sach_tinh.TabIndex = 4;
            this.lblma_Ngan_Sach_tinh.Text = "Ngân sách tỉnh";
            this.lblma_Ngan_Sach_tinh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblma_Ngan_Sach_tinh.TextStringID = 1247;
            // 
            // lblAccount_Credit
            // 
            this.lblAccount_Credit.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblAccount_Credit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblAccount_Credit.Location = new System.Drawing.Point(407, 626);
            this.lblAccount_Credit.Name = "lblAccount_Credit";
            this.lblAccount_Credit.Size = new System.Drawing.Size(97, 28);
            this.lblAccount_Credit.TabIndex = 4;
            this.lblAccount_Credit.Text = "Tài khoản khấu hao";
            this.lblAccount_Credit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblAccount_Credit.TextStringID = 1089;
            // 
            // fsnAccount_Debit
            // 
            this.fsnAccount_Debit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.fsnAccount_Debit.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.fsnAccount_Debit.DisabledForeColor = System.Drawing.Color.Empty;
            this.fsnAccount_Debit.EmptyIsValid = true;
            this.fsnAccount_Debit.FieldName = string.Empty;
            this.fsnAccount_Debit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.fsnAccount_Debit.FoundIsValid = true;
            this.fsnAccount_Debit.Location = new System.Drawing.Point(123, 630);
            this.fsnAccount_Debit.MaxLength = 32;
            this.fsnAccount_Debit.Name = "fsnAccount_Debit";
            this.fsnAccount_Debit.OldValue = null;
            this.fsnAccount_Debit.Size = new System.Drawing.Size(100, 20);
            this.fsnAccount_Debit.TabIndex = 28;
            this.fsnAccount_Debit.TableName = "DM_TKKT";
            this.fsnAccount_Debit.TargetTranslatorTextBox = null;
            this.fsnAccount_Debit.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.fsnAccount_Debit.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.fsnAccount_Debit.Value = ((object)(resources.GetObject("fsnAccount_Debit.Value")));
            // 
            // txtma_Ngan_Sach_huyen
            // 
            this.txtma_Ngan_Sach_huyen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtma_Ngan_Sach_huyen.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtma_Ngan_Sach_huyen.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtma_Ngan_Sach_huyen.FieldDisplay = "Ten_NS_Huyen";
            this.txtma_Ngan_Sach_huyen.FieldName = string.Empty;
            this.txtma_Ngan_Sach_huyen.FirstFilter = "110";
            this.txtma_Ngan_Sach_huyen.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtma_Ngan_Sach_huyen.Location = new System.Drawing.Point(123, 598);
            this.txtma_Ngan_Sach_huyen.MaxLength = 32;
            this.txtma_Ngan_Sach_huyen.Name = "txtma_Ngan_Sach_huyen";
            this.txtma_Ngan_Sach_huyen.OldValue = null;
            this.txtma_Ngan_Sach_huyen.Size = new System.Drawing.Size(100, 20);
            this.txtma_Ngan_Sach_huyen.TabIndex = 25;
            this.txtma_Ngan_Sach_huyen.TableName = "DM_NDTS";
            this.txtma_Ngan_Sach_huyen.TargetTranslatorTextBox = null;
            this.txtma_Ngan_Sach_huyen.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtma_Ngan_Sach_huyen.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtma_Ngan_Sach_huyen.Value = ((object)(resources.GetObject("txtma_Ngan_Sach_huyen.Value")));
            // 
            // txtma_Ngan_Sach_tinh
            // 
            this.txtma_Ngan_Sach_tinh.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.txtma_Ngan_Sach_tinh.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtma_Ngan_Sach_tinh.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtma_Ngan_Sach_tinh.FieldDisplay = "Ten_NS_Tinh";
            this.txtma_Ngan_Sach_tinh.FieldName = string.Empty;
            this.txtma_Ngan_Sach_tinh.FirstFilter = "110";
            this.txtma_Ngan_Sach_tinh.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtma_Ngan_Sach_tinh.Location = new System.Drawing.Point(510, 598);
            this.txtma_Ngan_Sach_tinh.MaxLength = 32;
            this.txtma_Ngan_Sach_tinh.Name = "txtma_Ngan_Sach_tinh";
            this.txtma_Ngan_Sach_tinh.OldValue = null;
            this.txtma_Ngan_Sach_tinh.Size = new System.Drawing.Size(100, 20);
            this.txtma_Ngan_Sach_tinh.TabIndex = 26;
            this.txtma_Ngan_Sach_tinh.TableName = "DM_NDTS";
            this.txtma_Ngan_Sach_tinh.TargetTranslatorTextBox = null;
            this.txtma_Ngan_Sach_tinh.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtma_Ngan_Sach_tinh.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtma_Ngan_Sach_tinh.Value = ((object)(resources.GetObject("txtma_Ngan_Sach_tinh.Value")));
            // 
            // fsnAccount_Credit
            // 
            this.fsnAccount_Credit.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.fsnAccount_Credit.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.fsnAccount_Credit.DisabledForeColor = System.Drawing.Color.Empty;
            this.fsnAccount_Credit.EmptyIsValid = true;
            this.fsnAccount_Credit.FieldName = string.Empty;
            this.fsnAccount_Credit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.fsnAccount_Credit.FoundIsValid = true;
            this.fsnAccount_Credit.Location = new System.Drawing.Point(510, 630);
            this.fsnAccount_Credit.MaxLength = 32;
            this.fsnAccount_Credit.Name = "fsnAccount_Credit";
            this.fsnAccount_Credit.OldValue = null;
            this.fsnAccount_Credit.Size = new System.Drawing.Size(100, 20);
            this.fsnAccount_Credit.TabIndex = 29;
            this.fsnAccount_Credit.TableName = "DM_TKKT";
            this.fsnAccount_Credit.TargetTranslatorTextBox = null;
            this.fsnAccount_Credit.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.fsnAccount_Credit.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.fsnAccount_Credit.Value = ((object)(resources.GetObject("fsnAccount_Credit.Value")));
            // 
            // FormDmTsEditor
            // 
            this.AddTitleText = "Thêm mới tài sản cố định";
            this.ClientSize = new System.Drawing.Size(1016, 698);
            this.Controls.Add(this.txtV_t);
            this.Controls.Add(this.grdGridDetail);
            this.Controls.Add(this.dtbNgay_GHI_TANG);
            this.Controls.Add(this.dtbNgay_SD);
            this.Controls.Add(this.ntbKhau_Hao_Luy_Ke);
            this.Controls.Add(this.ntbGia_Tri_Thu_Hoi);
            this.Controls.Add(this.ntbAmount_TANG_NG);
            this.Controls.Add(this.ntbQty_INC_SL_TANG);
            this.Controls.Add(this.lblAmount_TANG_NG);
            this.Controls.Add(this.ntbAmount_TANG);
            this.Controls.Add(this.lblQty_INC_SL_TANG);
            this.Controls.Add(this.ntbTS_KHCB);
            this.Controls.Add(this.ntbDien_Tich_Su_Dung);
            this.Controls.Add(this.lblDec2);
            this.Controls.Add(this.lblKhau_Hao_Luy_Ke);
            this.Controls.Add(this.lblNgay_GHI_TANG);
            this.Controls.Add(this.lblDec1);
            this.Controls.Add(this.lblTS_KHCB);
            this.Controls.Add(this.lblNgay_SD);
            this.Controls.Add(this.lblDien_Tich_Su_Dung);
            this.Controls.Add(this.fsnAccount_Credit);
            this.Controls.Add(this.txtKH_Tinh_HaoMon);
            this.Controls.Add(this.picPicturePanel);
            this.Controls.Add(this.txtma_Ngan_Sach_tinh);
            this.Controls.Add(this.txtma_Ngan_Sach_huyen);
            this.Controls.Add(this.txtMa_Don_Vi);
            this.Controls.Add(this.fsnAccount_Debit);
            this.Controls.Add(this.txtMa_Nhom);
            this.Controls.Add(this.txtNguon_von);
            this.Controls.Add(this.lblDiep_Giai);
            this.Controls.Add(this.lblChart_Note);
            this.Controls.Add(this.lblV_t);
            this.Controls.Add(this.lblManual_Code2);
            this.Controls.Add(this.lblAccount_Credit);
            this.Controls.Add(this.lblTen_Tai_Sanii);
            this.Controls.Add(this.lblma_Ngan_Sach_tinh);
            this.Controls.Add(this.lblKH_Tinh_HaoMon);
            this.Controls.Add(this.lblma_Ngan_Sach_huyen);
            this.Controls.Add(this.lblMa_Don_Vi);
            this.Controls.Add(this.lblAccount_Debit);
            this.Controls.Add(this.lblMa_Nhom);
            this.Controls.Add(this.lblNguon_von);
            this.Controls.Add(this.lblManual_Code1);
            this.Controls.Add(this.lblTen_Tai_San);
            this.Controls.Add(this.lblDon_Vi_Tinh);
            this.Controls.Add(this.lblGia_Tri_Tan_Thu_Hoi);
            this.Controls.Add(this.lbDac_Diem);
            this.Controls.Add(this.lblKy_Hieu);
            this.Controls.Add(this.lblNoi_Su_Dung);
            this.Controls.Add(this.lblMa_Tai_San);
            this.Controls.Add(this.txtDiep_Giai);
            this.Controls.Add(this.txtManual_Code2);
            this.Controls.Add(this.txtTen_Tai_Sanii);
            this.Controls.Add(this.txtManual_Code1);
            this.Controls.Add(this.txtTen_Tai_San);
            this.Controls.Add(this.txtDon_Vi_Tinh);
            this.Controls.Add(this.txtGia_Tri_Tan_Thu_Hoi);
            this.Controls.Add(this.txtDac_Diem);
            this.Controls.Add(this.txtKy_Hieu);
            this.Controls.Add(this.txtNoi_Su_Dung);
            this.Controls.Add(this.txtMa_Tai_San);
            this.EditTitleText = "Thay đổi thông tin về tài sản cố định";
            this.FirstFreeCode = "MATK";
            this.MinimumSize = new System.Drawing.Size(1022, 726);
            this.Name = "FormDmTsEditor";
            this.SecondFreeCode = "MALOAI";
            this.Text = "Thêm mới tài sản cố định";
            this.ThirdFreeCode = "THUE";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.txtMa_Tai_San, 0);
            this.Controls.SetChildIndex(this.txtNoi_Su_Dung, 0);
            this.Controls.SetChildIndex(this.txtKy_Hieu, 0);
            this.Controls.SetChildIndex(this.txtDac_Diem, 0);
            this.Controls.SetChildIndex(this.txtGia_Tri_Tan_Thu_Hoi, 0);
            this.Controls.SetChildIndex(this.txtDon_Vi_Tinh, 0);
            this.Controls.SetChildIndex(this.txtTen_Tai_San, 0);
            this.Controls.SetChildIndex(this.txtManual_Code1, 0);
            this.Controls.SetChildIndex(this.txtTen_Tai_Sanii, 0);
            this.Controls.SetChildIndex(this.txtManual_Code2, 0);
            this.Controls.SetChildIndex(this.txtDiep_Giai, 0);
            this.Controls.SetChildIndex(this.lblMa_Tai_San, 0);
            this.Controls.SetChildIndex(this.lblNoi_Su_Dung, 0);
            this.Controls.SetChildIndex(this.lblKy_Hieu, 0);
            this.Controls.SetChildIndex(this.lbDac_Diem, 0);
            this.Controls.SetChildIndex(this.lblGia_Tri_Tan_Thu_Hoi, 0);
            this.Controls.SetChildIndex(this.lblDon_Vi_Tinh, 0);
            this.Controls.SetChildIndex(this.lblTen_Tai_San, 0);
            this.Controls.SetChildIndex(this.lblManual_Code1, 0);
            this.Controls.SetChildIndex(this.lblNguon_von, 0);
            this.Controls.SetChildIndex(this.lblMa_Nhom, 0);
            this.Controls.SetChildIndex(this.lblAccount_Debit, 0);
            this.Controls.SetChildIndex(this.lblMa_Don_Vi, 0);
            this.Controls.SetChildIndex(this.lblma_Ngan_Sach_huyen, 0);
            this.Controls.SetChildIndex(this.lblKH_Tinh_HaoMon, 0);
            this.Controls.SetChildIndex(this.lblma_Ngan_Sach_tinh, 0);
            this.Controls.SetChildIndex(this.lblTen_Tai_Sanii, 0);
            this.Controls.SetChildIndex(this.lblAccount_Credit, 0);
            this.Controls.SetChildIndex(this.lblManual_Code2, 0);
            this.Controls.SetChildIndex(this.lblV_t, 0);
            this.Controls.SetChildIndex(this.lblChart_Note, 0);
            this.Controls.SetChildIndex(this.lblDiep_Giai, 0);
            this.Controls.SetChildIndex(this.txtNguon_von, 0);
            this.Controls.SetChildIndex(this.txtMa_Nhom, 0);
            this.Controls.SetChildIndex(this.fsnAccount_Debit, 0);
            this.Controls.SetChildIndex(this.txtMa_Don_Vi, 0);
            this.Controls.SetChildIndex(this.txtma_Ngan_Sach_huyen, 0);
            this.Controls.SetChildIndex(this.txtma_Ngan_Sach_tinh, 0);
            this.Controls.SetChildIndex(this.picPicturePanel, 0);
            this.Controls.SetChildIndex(this.txtKH_Tinh_HaoMon, 0);
            this.Controls.SetChildIndex(this.fsnAccount_Credit, 0);
            this.Controls.SetChildIndex(this.lblDien_Tich_Su_Dung, 0);
            this.Controls.SetChildIndex(this.lblNgay_SD, 0);
            this.Controls.SetChildIndex(this.lblTS_KHCB, 0);
            this.Controls.SetChildIndex(this.lblDec1, 0);
            this.Controls.SetChildIndex(this.lblNgay_GHI_TANG, 0);
            this.Controls.SetChildIndex(this.lblKhau_Hao_Luy_Ke, 0);
            this.Controls.SetChildIndex(this.lblDec2, 0);
            this.Controls.SetChildIndex(this.ntbDien_Tich_Su_Dung, 0);
            this.Controls.SetChildIndex(this.ntbTS_KHCB, 0);
            this.Controls.SetChildIndex(this.lblQty_INC_SL_TANG, 0);
            this.Controls.SetChildIndex(this.ntbAmount_TANG, 0);
            this.Controls.SetChildIndex(this.lblAmount_TANG_NG, 0);
            this.Controls.SetChildIndex(this.ntbQty_INC_SL_TANG, 0);
            this.Controls.SetChildIndex(this.ntbAmount_TANG_NG, 0);
            this.Controls.SetChildIndex(this.ntbGia_Tri_Thu_Hoi, 0);
            this.Controls.SetChildIndex(this.ntbKhau_Hao_Luy_Ke, 0);
            this.Controls.SetChildIndex(this.dtbNgay_SD, 0);
            this.Controls.SetChildIndex(this.dtbNgay_GHI_TANG, 0);
            this.Controls.SetChildIndex(this.grdGridDetail, 0);
            this.Controls.SetChildIndex(this.txtV_t, 0);
            this.picPicturePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdGridDetail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public override void OnShow()
        {
            // Reloads the full master row from data access by the lister row's key, because the
            // lister row may not hold every column shown here.
            masterRow = dmTsDataAccess.GetMasterDataRow(this.LocalCurrentRow["Ma_Tai_San"]);
            txtMa_Tai_San.Value = masterRow["Ma_Tai_San"];
            txtNoi_Su_Dung.Value = masterRow["Noi_Su_Dung"];
            txtKy_Hieu.Value = masterRow["Ky_Hieu"];
            txtTen_Tai_San.Value = masterRow["Ten_Tai_San"];
            txtTen_Tai_Sanii.Value = masterRow["Ten_Tai_Sanii"];
            txtDac_Diem.Value = masterRow["Dac_Diem"];
            ntbDien_Tich_Su_Dung.Value = masterRow["Dien_Tich_Su_Dung"];
            txtDon_Vi_Tinh.Value = masterRow["Don_Vi_Tinh"];
            txtGia_Tri_Tan_Thu_Hoi.Value = masterRow["Gia_Tri_Tan_Thu_Hoi"];
            ntbKhau_Hao_Luy_Ke.Value = masterRow["Khau_Hao_Luy_Ke"];
            txtDiep_Giai.Value = masterRow["Diep_Giai"];
            txtMa_Nhom.Value = masterRow["Ma_Nhom"];
            txtMa_Don_Vi.Value = masterRow["Ma_Don_vi"];
            txtNguon_von.Value = masterRow["Ma_Nguon"];
            txtKH_Tinh_HaoMon.Value = masterRow["Ma_Khkh"];
            txtManual_Code1.Value = masterRow["Ma_Loai_Ts"];
            txtManual_Code2.Value = masterRow["Ten_Loai_Ts"];
            // The option box txtV_t is stored in the His_Id column; OnSave writes it back there.
            txtV_t.Value = masterRow["His_Id"];
            txtma_Ngan_Sach_huyen.Value = masterRow["Ma_NS_huyen"];
            txtma_Ngan_Sach_tinh.Value = masterRow["Ma_NS_Tinh"];
            fsnAccount_Debit.Value = masterRow["Account_Debit"];
            fsnAccount_Credit.Value = masterRow["Account_Credit"];
            txtMa_Loai1.Value = masterRow["Ma_Loai1"];
            txtMa_Loai2.Value = masterRow["Ma_Loai2"];
            txtMa_Loai3.Value = masterRow["Ma_Loai3"];
            // Loads the stored bitmap from the lister's table, keyed by the lister's key field,
            // using the picture object and picture path column names.
            picPicture.Image = (Image)NorvaVel.NorvaVel.GetPicture(LocalFormLister.LocalTableName, LocalFormLister.LocalKeyField, masterRow[LocalFormLister.LocalKeyField], "PictureObject_BMP", "PicturePath_BMP");
            base.OnShow();
        }

        protected override void OnReset()
        {
            // New record: either a blank template row when nothing is selected, or a copy of the
            // record already loaded into masterRow.
            if (NewChecked)
            {
                if (this.LocalCurrentRow == null)
                {
                    // "****" is passed as the key to obtain a row with the master table's columns
                    // for a new record.
                    masterRow = dmTsDataAccess.GetMasterDataRow("****");
                }

                // The key and dates are reset even when copying, so the copy does not reuse the
                // source record's key or dates.
                masterRow["Ma_Tai_San"] = NorvaVel.NorvaVel.Cong_So_Tt(EZInstance.Subsidiary);
                masterRow["Ngay_SD"] = DateTime.Today;
                masterRow["Ngay_GHI_TANG"] = DateTime.Today;
                // Totals start at zero so the read-only total boxes show 0 until HandleRowTotals
                // recomputes them.
                masterRow["TS_KHCB"] = 0;
                masterRow["Amount_THU_HOI"] = 0;
                masterRow["Amount_TANG_NG"] = 0;
                masterRow["Amount_TANG"] = 0;
                masterRow["Qty_INC_SL_TANG"] = 0;
                masterRow["Amount_NG"] = 0;

                if (dtbTsDetail == null)
                {
                    // Fetched only the first time; afterwards the same table, and so the same
                    // schema, is reused and just emptied below.
                    dtbTsDetail = dmTsDataAccess.GetDetailTable(masterRow["Ma_Tai_San"]);
                }
                DataRow detailRow = dtbTsDetail.NewRow();

                // Each detail row gets its own Ma_CT; HandleNewLine later finds the new row by
                // this value to move the grid onto it.
                detailRow["Ma_CT"] = NorvaVel.NorvaVel.Cong_So_Tt(EZInstance.Subsidiary);
                detailRow["KH_KY"] = 0;
                detailRow["GIA_VON"] = 0;
                // "Cong" makes the row add to the totals in HandleRowTotals; any other Sign value
                // subtracts it.
                detailRow["Sign"] = "Cong";
                detailRow["GIA_TRI"] = 0;
                detailRow["KHAU_HAO"] = 0;

                // The new row is built before the clear but added after it, so the grid ends with
                // exactly one blank row.
                dtbTsDetail.Rows.Clear();
                dtbTsDetail.Rows.Add(detailRow);
                // A new record opened with nothing selected under a parent node inherits the
                // parent's group code.
                if (this.LocalCurrentRow == null && this.LocalFormLister.ParentCurrentRow != null)
                {
                    txtMa_Nhom.Text = this.LocalFormLister.ParentCurrentRow[this.LocalFormLister.ParentFieldName].ToString();
                }
            }
            else
            {
                // Editing: reload the detail rows for the key that OnShow placed in masterRow.
                dtbTsDetail = dmTsDataAccess.GetDetailTable(masterRow["Ma_Tai_San"]);
            }

            // Copying an existing record: NewDictionaryCode derives a code of at most 32
            // characters from the source key. That code also seeds the use-place and symbol boxes,
            // because OnSave requires both.
            if (NewChecked && this.LocalCurrentRow != null)
            {
                txtMa_Tai_San.Value = NorvaVel.NorvaVel.NewDictionaryCode("DM_TS", "Ma_Tai_San", 32, this.LocalCurrentRow["Ma_Tai_San"]);
                txtNoi_Su_Dung.Value = txtMa_Tai_San.Value;
                txtKy_Hieu.Value = txtMa_Tai_San.Value;
            }

            // These dates and amounts are filled here rather than in OnShow, so new records show
            // the defaults set above.
            dtbNgay_SD.Value = masterRow["Ngay_SD"];
            dtbNgay_GHI_TANG.Value = masterRow["Ngay_GHI_TANG"];
            ntbTS_KHCB.Value = masterRow["TS_KHCB"];
            ntbGia_Tri_Thu_Hoi.Value = masterRow["Amount_THU_HOI"];
            ntbAmount_TANG_NG.Value = masterRow["Amount_TANG_NG"];
            ntbQty_INC_SL_TANG.Value = masterRow["Qty_INC_SL_TANG"];
            ntbAmount_TANG.Value = masterRow["Amount_TANG"];

            // The grid is bound through a BindingSource because HandleNewLine casts DataSource
            // back to one and uses Find to position it.
            grdGridDetail.DataSource = new BindingSource(dtbTsDetail, dtbTsDetail.TableName);
            base.OnReset();
        }

        private void picPicture_DoubleClick(object sender, System.EventArgs e)
        {
            // The flag is set before the dialog opens, so it stays set whether or not a file is
            // picked.
            checkPicture = true;

            OpenFileDialog open = new OpenFileDialog();
            open.InitialDirectory = string.Empty;
            open.Filter = "|*.bmp";
            open.CheckFileExists = true;
            // The dialog result is not checked; a closed dialog leaves FileName empty, which
            // selects the NoImage branch below.
            open.ShowDialog();
            fileName = open.FileName;
            if (!fileName.Equals(string.Empty))
            {
                picPicture.Image = new Bitmap(fileName);
            }
            else
            {
                picPicture.BackgroundImage = global::RALNOBEX.Properties.Resources.NoImage;
            }

        }

        public override bool OnSave()
        {
            // The checks run in order; the first failure shows its localized message and returns
            // false before masterRow is changed.
            if (string.IsNullOrEmpty(txtMa_Tai_San.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(141), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (string.IsNullOrEmpty(txtNoi_Su_Dung.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(142), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (string.IsNullOrEmpty(txtKy_Hieu.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(143), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (string.IsNullOrEmpty(txtTen_Tai_San.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(144), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (string.IsNullOrEmpty(txtDac_Diem.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(145), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (string.IsNullOrEmpty(txtMa_Nhom.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(111), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (dtbNgay_SD.Value.Equals(System.DBNull.Value))
            {
                MessageBox.Show(EZInstance.GetTextString(146), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (dtbNgay_GHI_TANG.Value.Equals(System.DBNull.Value))
            {
                MessageBox.Show(EZInstance.GetTextString(147), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // Area and useful-life periods must both be non-zero; a zero period count would also
            // leave the per-period amount at 0 in HandleRowTotals.
            if (ntbDien_Tich_Su_Dung.NumericValue == 0)
            {
                MessageBox.Show(EZInstance.GetTextString(148), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (ntbTS_KHCB.NumericValue == 0)
            {
                MessageBox.Show(EZInstance.GetTextString(139), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Every live detail row needs a debit account in TK_NO, the column shown as Vat_Rate;
            // deleted rows are skipped.
            foreach (DataRow r in dtbTsDetail.Rows)
            {
                if (r.RowState != DataRowState.Deleted && string.IsNullOrEmpty(r["TK_NO"].ToString()))
                {
                    MessageBox.Show(EZInstance.GetTextString(390), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            // Gan gia tri cho masterRow
            masterRow["Subsidiary_Id"] = EZInstance.Subsidiary;
            masterRow["Ma_Tai_San"] = txtMa_Tai_San.Value;
            masterRow["Noi_Su_Dung"] = txtNoi_Su_Dung.Value;
            masterRow["Ky_Hieu"] = txtKy_Hieu.Value;
            masterRow["Ten_Tai_San"] = txtTen_Tai_San.Value;
            masterRow["Ten_Tai_Sanii"] = txtTen_Tai_Sanii.Value;
            masterRow["Dac_Diem"] = txtDac_Diem.Value;
            masterRow["Loai"] = FixedAssetType;
            masterRow["Dien_Tich_Su_Dung"] = ntbDien_Tich_Su_Dung.Value;
            masterRow["Don_Vi_Tinh"] = txtDon_Vi_Tinh.Value;
            masterRow["Ngay_SD"] = dtbNgay_SD.Value;
            masterRow["Gia_Tri_Tan_Thu_Hoi"] = txtGia_Tri_Tan_Thu_Hoi.Value;
            masterRow["Khau_Hao_Luy_Ke"] = ntbKhau_Hao_Luy_Ke.Value;
            masterRow["Diep_Giai"] = txtDiep_Giai.Value;
            masterRow["Ma_Nhom"] = txtMa_Nhom.Value;
            // Ma_DC is not a control on this form; it is read from the record that the group
            // lookup found.
            masterRow["Ma_DC"] = txtMa_Nhom.GetFieldData("Ma_DC");
            masterRow["Ma_Don_vi"] = txtMa_Don_Vi.Value;
            masterRow["Ma_Nguon"] = txtNguon_von.Value;
            masterRow["Ma_Khkh"] = txtKH_Tinh_HaoMon.Value;
            masterRow["Ma_Loai_Ts"] = txtManual_Code1.Value;
            masterRow["Ten_Loai_Ts"] = txtManual_Code2.Value;
            masterRow["His_Id"] = txtV_t.Value;
            masterRow["Ngay_GHI_TANG"] = dtbNgay_GHI_TANG.Value;
            masterRow["TS_KHCB"] = ntbTS_KHCB.Value;
            masterRow["Ma_NS_huyen"] = txtma_Ngan_Sach_huyen.Value;
            masterRow["Ma_NS_Tinh"] = txtma_Ngan_Sach_tinh.Value;
            masterRow["Account_Debit"] = fsnAccount_Debit.Value;
            masterRow["Account_Credit"] = fsnAccount_Credit.Value;
            masterRow["Amount_THU_HOI"] = ntbGia_Tri_Thu_Hoi.Value;
            masterRow["Amount_TANG_NG"] = ntbAmount_TANG_NG.Value;
            masterRow["Qty_INC_SL_TANG"] = ntbQty_INC_SL_TANG.Value;
            masterRow["Amount_TANG"] = ntbAmount_TANG.Value;
            masterRow["Ma_Loai1"] = txtMa_Loai1.Value;
            masterRow["Ma_Loai2"] = txtMa_Loai2.Value;
            masterRow["Ma_Loai3"] = txtMa_Loai3.Value;
            // Master and details are saved in one call. On failure the lister's table is left
            // untouched and the form stays open for edits.
            if (!dmTsDataAccess.Save(NewChecked, masterRow, dtbTsDetail))
            {
                MessageBox.Show(EZInstance.GetTextString(149), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            DataRow row;
            // A new record gets a fresh row appended to the lister's table; an edit overwrites the
            // current row in place.
            if (NewChecked)
            {
                row = this.LocalTable.NewRow();
                this.LocalTable.Rows.Add(row);
            }
            else
            {
                row = this.LocalCurrentRow;
            }

            // Only columns present in both tables are copied, so extra master columns never reach
            // the lister's row.
            foreach (DataColumn c in row.Table.Columns)
            {
                if (masterRow.Table.Columns.Contains(c.ColumnName))
                {
                    row[c.ColumnName] = masterRow[c.ColumnName];
                }
            }

            this.LocalCurrentRow = row;

            // Accepts the changes so the mirrored row is not seen as a pending change in the
            // lister's table.
            this.LocalTable.AcceptChanges();

            if (checkPicture)
            {
                // The picture is stored only after the record itself saved, under the key now held
                // in masterRow.
                NorvaVel.NorvaVel.SetPicture(LocalFormLister.LocalTableName, LocalFormLister.LocalKeyField, masterRow[LocalFormLister.LocalKeyField], "PictureObject_BMP", "PicturePath_BMP", fileName);
            }
            checkPicture = false;

            this.txtMa_Tai_San.Focus();
            return base.OnSave();
        }
        public string FixedAssetType { get => fixedAssetType; set => fixedAssetType = value; }

        /// <summary>
        /// Leaving the bottom-left cell keeps moving while there is only one row, the row has an
        /// Item_Code, or the active control has text. Otherwise focus jumps to txtV_t and the grid
        /// deletes the empty row it just left.
        /// </summary>
        private void grdGridDetail_CellBottomLeftLeaved(object sender, System.EventArgs e)
        {
            if (grdGridDetail.Rows.Count == 1 || !string.IsNullOrEmpty(((DataRowView)grdGridDetail.CurrentRow.DataBoundItem).Row["Item_Code"].ToString()) || !string.IsNullOrEmpty(this.ActiveControl.Text))
            {
                grdGridDetail.UserMoveNextCell = RALNOBEX.Controls.GridDetail.MoveNextType.NextCell;
            }
            else
            {
                txtV_t.Focus();
                grdGridDetail.UserMoveNextCell = RALNOBEX.Controls.GridDetail.MoveNextType.DeleteCurrentRow;
            }
        }

        private void grdGridDetail_CellRightLeaved(object sender, System.EventArgs e)
        {
            // If a new line was added, the grid moves to its first cell, since HandleNewLine
            // already positioned it; otherwise it moves to the first cell of the next row.
            if (HandleNewLine(false))
            {
                grdGridDetail.UserMoveNextCell = RALNOBEX.Controls.GridDetail.MoveNextType.FirstCell;
            }
            else
            {
                grdGridDetail.UserMoveNextCell = RALNOBEX.Controls.GridDetail.MoveNextType.FirstCellNextRow;
            }
        }

        private void grdGridDetail_CellEndEdit(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // Only the four amount columns, index 3 and above, change totals; edits to code, name
            // or account do not.
            if (e.ColumnIndex >= 3)
            {
                HandleRowTotals();
            }
        }

        /// <summary>
        /// Adds a row only when the current row is the last one and its KH_KY is non-zero. It
        /// returns false in every other case, including when no row is bound.
        /// </summary>
        private bool HandleNewLine(bool fromCell)
        {
            if (grdGridDetail.CurrentRow == null || grdGridDetail.CurrentRow.DataBoundItem == null)
            {
                return false;
            }

            // This local deliberately shadows the field: it is the grid's current detail row, not
            // the asset master row.
            DataRow masterRow = ((DataRowView)grdGridDetail.CurrentRow.DataBoundItem).Row;
            // The cast assumes KH_KY holds a decimal; rows created in this file always start it at
            // 0.
            if ((decimal)masterRow["KH_KY"] == 0)
            {
                return false;
            }

            if (grdGridDetail.CurrentRow.Index != grdGridDetail.Rows.Count - 1)
            {
                return false;
            }

            // Commits any pending cell edit before the new row is added, so the typed value is not
            // lost.
            grdGridDetail.EndEdit();

            DataRow r = dtbTsDetail.NewRow();
            r["Ma_CT"] = NorvaVel.NorvaVel.Cong_So_Tt(EZInstance.Subsidiary);
            r["KH_KY"] = 0;
            r["GIA_VON"] = 0;
            r["Sign"] = "Cong";
            r["GIA_TRI"] = 0;
            r["KHAU_HAO"] = 0;

            dtbTsDetail.Rows.Add(r);
            BindingSource bs = grdGridDetail.DataSource as BindingSource;
            // Moves the grid onto the new row; this relies on the newly assigned Ma_CT being
            // unique in the table.
            bs.Position = bs.Find("Ma_CT", r["Ma_CT"]);

            return true;
        }

        private bool HandleRowTotals()
        {
            // Returns null when the grid has no current row, in which case only the totals below
            // are refreshed.
            DataRow row = (grdGridDetail.CurrentRow?.DataBoundItem as DataRowView)?.Row;

            if (row != null)
            {
                // Example: KH_KY 1000 and GIA_VON 300 give GIA_TRI 700. If KHAU_HAO is still 0 it
                // takes KH_KY, here 1000; a non-zero KHAU_HAO keeps its value.
                row["GIA_TRI"] = (decimal)row["KH_KY"] - (decimal)row["GIA_VON"];
                row["KHAU_HAO"] = (decimal)row["KHAU_HAO"] == 0 ? row["KH_KY"] : row["KHAU_HAO"];
            }

            decimal t_vat_rate = 0m;
            decimal t_vat_amount = 0m;
            decimal t_total_amount_vnd = 0m;
            decimal t_total_amount = 0m;
            // Signed sums over the live rows. KH_KY feeds ntbGia_Tri_Thu_Hoi, GIA_VON feeds
            // ntbAmount_TANG_NG, GIA_TRI feeds ntbQty_INC_SL_TANG, and KHAU_HAO feeds Amount_NG
            // and the per-period amount.
            foreach (DataRow dr in dtbTsDetail.Rows)
            {
                if (dr.RowState != DataRowState.Deleted)
                {
                    if ((string)dr["Sign"] == "Cong")
                    {
                        t_vat_rate += (decimal)dr["KH_KY"];
                        t_vat_amount += (decimal)dr["GIA_VON"];
                        t_total_amount += (decimal)dr["GIA_TRI"];
                        t_total_amount_vnd += (decimal)dr["KHAU_HAO"];
                    }
                    else
                    {
                        t_vat_rate -= (decimal)dr["KH_KY"];
                        t_vat_amount -= (decimal)dr["GIA_VON"];
                        t_total_amount -= (decimal)dr["GIA_TRI"];
                        t_total_amount_vnd -= (decimal)dr["KHAU_HAO"];
                    }
                }
            }

            ntbGia_Tri_Thu_Hoi.Value = t_vat_rate;
            ntbAmount_TANG_NG.Value = t_vat_amount;

            decimal soLuong = 0;
            // With zero periods the per-period amount stays 0 and no division happens.
            if (ntbTS_KHCB.NumericValue != 0)
            {
                // Example with 0 decimals: 1000 over 3 periods rounds to 333. Since 333 × 3 = 999
                // is below 1000, the loop raises it to 334, and 334 × 3 = 1002 covers the total.
                soLuong = decimal.Round((t_total_amount_vnd / (ntbTS_KHCB.NumericValue)), EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
                // The loop adds the smallest decimal step, so the periods just cover the total.
                while (soLuong * ntbTS_KHCB.NumericValue < t_total_amount_vnd)
                {
                    soLuong += new decimal(1, 0, 0, false, (byte)EZInstance.LCAmountDecimals);
                }
            }

            ntbAmount_TANG.Value = soLuong;
            ntbQty_INC_SL_TANG.Value = t_total_amount;

            // This is the field masterRow, not a detail row. OnSave passes it to Save, so the
            // KHAU_HAO total is stored with the asset.
            masterRow["Amount_NG"] = t_total_amount_vnd;

            return true;
        }

        /// <summary>
        /// Changing the number of periods changes the per-period amount, so the totals are
        /// recomputed.
        /// </summary>
        private void ntbTS_KHCB_Validated(object sender, System.EventArgs e)
        {
            HandleRowTotals();
        }
    }
}
