/*
 * A read-only viewer for a single retail price-reduction voucher, built on FormHistoryViewer. The
 * constructor creates the controls and then replaces the grid headers with localized text.
 * ApplyColumnLayout uses the invoice parameters to hide header rows and grid columns. When rows
 * are hidden, it shifts the controls below them up by the freed height and gives that height to
 * the grid. OnResize splits the width between the left and right description columns, and
 * LoadHistory copies master-row fields into the header controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;

///<summary>
/// Form duyet xem chứng từ bán hàng giảm giá (retail sale price reduce)
///</summary>
namespace RALNOBEX.Invoices
{
    public class FormCTBGViewer : FormHistoryViewer
    {
        #region Private data members
        private System.ComponentModel.IContainer components;
        private TextControl txtTen_HD;
        private TextControl txtTen_Nguoi_MH;
        private TextControl txtTen_Cong_Ty;
        private TextControl txtTen_DVCS;
        private LabelControl lblTen_HD;
        private LabelControl lblTen_Cong_Ty;
        private TextSearch txtMa_Nh;
        private LabelControl lblMa_Nh;
        private TextSearch txtMa_KH;
        private LabelControl lblMa_KH;
        private LabelControl lblMa_DVCS;
        private TextSearch txtMa_DVCS;
        private TextControl txtTen_NX;
        private LabelControl lblMa_NX;
        private TextControl txtDien_GiaI;
        private TextOption txtStatus;
        private TextNumeric txtTy_Gia;
        private TextControl txtTen_MT;
        private TextControl txtTen_MP;
        private TextControl txtMa_MT;
        private LabelControl lblTen_Mat;
        private TextSearch txtMa_MP;
        private LabelControl lblMa_MP;
        private LabelControl lblTieu_De1;
        private LabelControl lblMa_Mat;
        private LabelControl lblMa_Met;
        private LabelControl lblMa_Bp;
        private TextControl txtTen_BP;
        private TextControl txtTen_MTM;
        public TextDate txtNgay_HL1;
        private LabelControl lblNgay_HL1;
        private LabelControl lblNgay_HL2;
        public TextDate txtNgay_HL2;
        private GridDetail gridDetail;
        private TextNumeric txtTong_So_LQuy0;
        private LabelControl lblTong_So_LQuy0;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn colMa_HD;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDien_Giai;
        private RALNOBEX.Controls.ChildGridControls.OptionColumn colStatus;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn colMa_Nh;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn colMa_KH;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTen_KH;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn colDoanh_So;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn colTy_Le_CK_BG;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn colTien_Chiet_Khau_BG0;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn colTien_Chiet_Khau_BG;
        private RALNOBEX.Controls.ChildGridControls.OptionColumn colStatus_Nh;
        private CTBGDataAccess _ctbgDataAccess = new CTBGDataAccess();
        #endregion

        #region Construction and destruction
        public FormCTBGViewer()
        {
            // The column objects must exist before their headers are set, so the order of these
            // two calls matters; InitializeColumnHeaders overwrites the header text the designer
            // assigned.
            InitializeComponent();
            InitializeColumnHeaders();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Khoi tao form
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCTBGViewer));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();

            this.txtTen_NX = new TextControl();
            this.txtTen_DVCS = new TextControl();
            this.txtTen_Cong_Ty = new TextControl();
            this.txtTen_HD = new TextControl();
            this.txtTen_Nguoi_MH = new TextControl();
            this.lblMa_DVCS = new LabelControl();
            this.txtMa_DVCS = new TextSearch();
            this.txtMa_MT = new TextControl();
            this.txtMa_MP = new TextSearch();
            this.txtMa_KH = new TextSearch();
            this.txtMa_Nh = new TextSearch();

            this.lblTen_Cong_Ty = new LabelControl();
            this.lblTen_HD = new LabelControl();
            this.lblMa_NX = new LabelControl();
            this.lblTen_Mat = new LabelControl();
            this.lblTieu_De1 = new LabelControl();
            this.lblMa_Mat = new LabelControl();
            this.lblMa_MP = new LabelControl();
            this.lblMa_Met = new LabelControl();
            this.lblMa_Bp = new LabelControl();
            this.txtTen_MT = new TextControl();
            this.txtTen_MP = new TextControl();
            this.txtTen_BP = new TextControl();
            this.txtTen_MTM = new TextControl();
            this.lblMa_KH = new LabelControl();
            this.lblMa_Nh = new LabelControl();

            this.txtDien_GiaI = new TextControl();
            this.txtStatus = new TextOption();
            this.txtTy_Gia = new TextNumeric();
            this.txtNgay_HL1 = new TextDate();
            this.lblNgay_HL1 = new LabelControl();
            this.lblNgay_HL2 = new LabelControl();
            this.txtNgay_HL2 = new TextDate();
            this.gridDetail = new GridDetail();
            this.txtTong_So_LQuy0 = new TextNumeric();
            this.lblTong_So_LQuy0 = new LabelControl();
            this.colMa_HD = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.colDien_Giai = new DataGridViewTextBoxColumn();
            this.colStatus = new RALNOBEX.Controls.ChildGridControls.OptionColumn();
            this.colMa_Nh = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.colMa_KH = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.colTen_KH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDoanh_So = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colTy_Le_CK_BG = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colTien_Chiet_Khau_BG0 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colTien_Chiet_Khau_BG = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colStatus_Nh = new RALNOBEX.Controls.ChildGridControls.OptionColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridDetail)).BeginInit();

            this.SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.TabIndex = 21;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.TabIndex = 20;
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.TabIndex = 19;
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
            // txtTen_Cong_Ty
            // 
            this.txtTen_Cong_Ty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Cong_Ty.CheckTextSearched = false;
            this.txtTen_Cong_Ty.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Cong_Ty.Location = new System.Drawing.Point(594, 274);
            this.txtTen_Cong_Ty.MaxLength = 254;
            this.txtTen_Cong_Ty.Name = "txtTen_Cong_Ty";
            this.txtTen_Cong_Ty.OldValue = null;
            this.txtTen_Cong_Ty.ReadOnly = true;
            this.txtTen_Cong_Ty.Size = new System.Drawing.Size(400, 20);
            this.txtTen_Cong_Ty.TabIndex = 14;
            this.txtTen_Cong_Ty.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.txtTen_Cong_Ty.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtTen_Cong_Ty.Value = resources.GetObject("txtTen_Cong_Ty.Value");
            // 
            // txtTen_HD
            // 
            this.txtTen_HD.CheckTextSearched = false;
            this.txtTen_HD.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_HD.Location = new System.Drawing.Point(99, 274);
            this.txtTen_HD.MaxLength = 254;
            this.txtTen_HD.Name = "txtTen_HD";
            this.txtTen_HD.OldValue = null;
            this.txtTen_HD.ReadOnly = true;
            this.txtTen_HD.Size = new System.Drawing.Size(400, 20);
            this.txtTen_HD.TabIndex = 13;
            this.txtTen_HD.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.txtTen_HD.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtTen_HD.Value = resources.GetObject("txtTen_HD.Value");
            // 
            // txtMa_MT
            // 
            this.txtMa_MT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMa_MT.BackColor = System.Drawing.SystemColors.Control;
            this.txtMa_MT.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMa_MT.CheckTextSearched = false;
            this.txtMa_MT.Enabled = false;
            this.txtMa_MT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_MT.ForeColor = System.Drawing.Color.Blue;
            this.txtMa_MT.Location = new System.Drawing.Point(223, 149);
            this.txtMa_MT.Name = "txtMa_MT";
            this.txtMa_MT.OldValue = null;
            this.txtMa_MT.Size = new System.Drawing.Size(771, 13);
            this.txtMa_MT.TabIndex = 86;
            this.txtMa_MT.UserTextLength = EZInstance.TextControlLength.None;
            this.txtMa_MT.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtMa_MT.Value = resources.GetObject("txtMa_MT.Value");
            // 
            // txtTen_DVCS
            // 
            this.txtTen_DVCS.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_DVCS.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_DVCS.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_DVCS.CheckTextSearched = false;
            this.txtTen_DVCS.Enabled = false;
            this.txtTen_DVCS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_DVCS.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_DVCS.Location = new System.Drawing.Point(223, 117);
            this.txtTen_DVCS.Name = "txtTen_DVCS";
            this.txtTen_DVCS.OldValue = null;
            this.txtTen_DVCS.Size = new System.Drawing.Size(771, 13);
            this.txtTen_DVCS.TabIndex = 87;
            this.txtTen_DVCS.UserTextLength = EZInstance.TextControlLength.None;
            this.txtTen_DVCS.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtTen_DVCS.Value = resources.GetObject("txtTen_DVCS.Value");
            // 
            // lblTen_Cong_Ty
            // 
            this.lblTen_Cong_Ty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTen_Cong_Ty.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTen_Cong_Ty.Location = new System.Drawing.Point(508, 270);
            this.lblTen_Cong_Ty.Name = "lblTen_Cong_Ty";
            this.lblTen_Cong_Ty.Size = new System.Drawing.Size(80, 28);
            this.lblTen_Cong_Ty.TabIndex = 80;
            this.lblTen_Cong_Ty.Text = "Tên công ty";
            this.lblTen_Cong_Ty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTen_Cong_Ty.TextStringID = 286;
            // 
            // lblMa_DVCS
            // 
            this.lblMa_DVCS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_DVCS.Location = new System.Drawing.Point(12, 270);
            this.lblMa_DVCS.Name = StringDecryptor.Get(-1796327774);
            this.lblMa_DVCS.Size = new System.Drawing.Size(80, 28);
            this.lblMa_DVCS.TabIndex = 81;
            this.lblMa_DVCS.Text = StringDecryptor.Get(-1796282311);
            this.lblMa_DVCS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_DVCS.TextStringID = 285;
            // 
            // txtMa_MP
            // 
            this.txtMa_MP.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_MP.CheckTextSearched = false;
            this.txtMa_MP.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_MP.EmptyIsValid = true;
            this.txtMa_MP.FieldDisplay = "Ten_MP";
            this.txtMa_MP.FieldName = "";
            this.txtMa_MP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_MP.FoundIsValid = true;
            this.txtMa_MP.Location = new System.Drawing.Point(99, 146);
            this.txtMa_MP.MaxLength = 32;
            this.txtMa_MP.Name = "txtMa_MP";
            this.txtMa_MP.OldValue = null;
            this.txtMa_MP.ReadOnly = true;
            this.txtMa_MP.Size = new System.Drawing.Size(118, 20);
            this.txtMa_MP.TabIndex = 7;
            this.txtMa_MP.TableName = "Mã PHĐ";
            this.txtMa_MP.TextDisplay = this.txtMa_MT;
            this.txtMa_MP.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_MP.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_MP.Value = resources.GetObject("txtMa_MP.Value");
            // 
            // lblTieu_De1
            // 
            this.lblTieu_De1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTieu_De1.Location = new System.Drawing.Point(12, 142);
            this.lblTieu_De1.Name = "lblTieu_De1";
            this.lblTieu_De1.Size = new System.Drawing.Size(80, 28);
            this.lblTieu_De1.TabIndex = 82;
            this.lblTieu_De1.Text = "Phòng ban";
            this.lblTieu_De1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTieu_De1.TextStringID = 324;
            // 
            // txtMa_DVCS
            // 
            this.txtMa_DVCS.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_DVCS.CheckTextSearched = false;
            this.txtMa_DVCS.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_DVCS.EmptyIsValid = true;
            this.txtMa_DVCS.FieldDisplay = "Ten_DVCS";
            this.txtMa_DVCS.FieldName = "";
            this.txtMa_DVCS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_DVCS.FoundIsValid = true;
            this.txtMa_DVCS.Location = new System.Drawing.Point(99, 114);
            this.txtMa_DVCS.MaxLength = 32;
            this.txtMa_DVCS.Name = "txtMa_DVCS";
            this.txtMa_DVCS.OldValue = null;
            this.txtMa_DVCS.ReadOnly = true;
            this.txtMa_DVCS.Size = new System.Drawing.Size(118, 20);
            this.txtMa_DVCS.TabIndex = 6;
            this.txtMa_DVCS.TableName = "Mã KQHĐ";
            this.txtMa_DVCS.TextDisplay = this.txtTen_DVCS;
            this.txtMa_DVCS.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_DVCS.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_DVCS.Value = resources.GetObject("txtMa_DVCS.Value");
            // 
            // lblMa_MP
            // 
            this.lblMa_MP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_MP.Location = new System.Drawing.Point(12, 110);
            this.lblMa_MP.Name = "lblMa_MP";
            this.lblMa_MP.Size = new System.Drawing.Size(80, 28);
            this.lblMa_MP.TabIndex = 83;
            this.lblMa_MP.Text = "Mã phòng ban";
            this.lblMa_MP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_MP.TextStringID = 323;
            // 
            // lblMa_KH
            // 
            this.lblMa_KH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_KH.Location = new System.Drawing.Point(12, 78);
            this.lblMa_KH.Name = StringDecryptor.Get(-1796327425);
            this.lblMa_KH.Size = new System.Drawing.Size(80, 28);
            this.lblMa_KH.TabIndex = 84;
            this.lblMa_KH.Text = StringDecryptor.Get(-1796327442);
            this.lblMa_KH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_KH.TextStringID = 322;
            // 
            // txtMa_KH
            // 
            this.txtMa_KH.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_KH.CheckTextSearched = false;
            this.txtMa_KH.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_KH.EmptyIsValid = true;
            this.txtMa_KH.FieldDisplay = "Ten_KH";
            this.txtMa_KH.FieldName = "";
            this.txtMa_KH.FirstFilter = "Loai_KH in (1, 3)";
            this.txtMa_KH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_KH.Location = new System.Drawing.Point(99, 82);
            this.txtMa_KH.MaxLength = 32;
            this.txtMa_KH.Name = "txtMa_KH";
            this.txtMa_KH.OldValue = null;
            this.txtMa_KH.ReadOnly = true;
            this.txtMa_KH.Size = new System.Drawing.Size(118, 20);
            this.txtMa_KH.TabIndex = 5;
            this.txtMa_KH.TableName = "Mã khách hàng";
            this.txtMa_KH.TextDisplay = this.txtTen_MT;
            this.txtMa_KH.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_KH.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_KH.Value = resources.GetObject("txtMa_KH.Value");
            // 
            // txtTen_MT
            // 
            this.txtTen_MT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_MT.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_MT.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_MT.CheckTextSearched = false;
            this.txtTen_MT.Enabled = false;
            this.txtTen_MT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_MT.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_MT.Location = new System.Drawing.Point(223, 85);
            this.txtTen_MT.Name = StringDecryptor.Get(-1796327494);
            this.txtTen_MT.OldValue = null;
            this.txtTen_MT.Size = new System.Drawing.Size(771, 13);
            this.txtTen_MT.TabIndex = 85;
            this.txtTen_MT.UserTextLength = EZInstance.TextControlLength.None;
            this.txtTen_MT.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtTen_MT.Value = resources.GetObject(StringDecryptor.Get(-1796327510));
            // 
            // lblMa_Mat
            // 
            this.lblMa_Mat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblMa_Mat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Mat.Location = new System.Drawing.Point(12, 593);
            this.lblMa_Mat.Name = StringDecryptor.Get(-1796328364);
            this.lblMa_Mat.Size = new System.Drawing.Size(80, 28);
            this.lblMa_Mat.TabIndex = 81;
            this.lblMa_Mat.Text = StringDecryptor.Get(-1796307948);
            this.lblMa_Mat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Mat.TextStringID = 330;
            // 
            // txtTen_Nguoi_MH
            // 
            this.txtTen_Nguoi_MH.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Nguoi_MH.CheckTextSearched = false;
            this.txtTen_Nguoi_MH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Nguoi_MH.Location = new System.Drawing.Point(99, 597);
            this.txtTen_Nguoi_MH.MaxLength = 254;
            this.txtTen_Nguoi_MH.Name = StringDecryptor.Get(-1796328379);
            this.txtTen_Nguoi_MH.OldValue = null;
            this.txtTen_Nguoi_MH.ReadOnly = true;
            this.txtTen_Nguoi_MH.Size = new System.Drawing.Size(895, 20);
            this.txtTen_Nguoi_MH.TabIndex = 16;
            this.txtTen_Nguoi_MH.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.txtTen_Nguoi_MH.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtTen_Nguoi_MH.Value = resources.GetObject(StringDecryptor.Get(-1796328334));
            // 
            // txtStatus
            // 
            this.txtStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtStatus.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtStatus.CheckTextSearched = false;
            this.txtStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtStatus.InputMask = "X";
            this.txtStatus.Location = new System.Drawing.Point(909, 50);
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.OldValue = null;
            this.txtStatus.ReadOnly = true;
            this.txtStatus.Size = new System.Drawing.Size(28, 20);
            this.txtStatus.TabIndex = 3;
            this.txtStatus.Text = "0";
            this.txtStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtStatus.UserTextLength = EZInstance.TextControlLength.None;
            this.txtStatus.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtStatus.Value = "0";
            // 
            // txtTy_Gia
            // 
            this.txtTy_Gia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTy_Gia.BackColor = System.Drawing.Color.White;
            this.txtTy_Gia.DisabledBackColor = System.Drawing.Color.Empty;
            this.txtTy_Gia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTy_Gia.ForeColor = System.Drawing.Color.Black;
            this.txtTy_Gia.Location = new System.Drawing.Point(936, 50);
            this.txtTy_Gia.Name = "txtTy_Gia";
            this.txtTy_Gia.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTy_Gia.OldValue = null;
            this.txtTy_Gia.ReadOnly = true;
            this.txtTy_Gia.Size = new System.Drawing.Size(58, 20);
            this.txtTy_Gia.TabIndex = 4;
            this.txtTy_Gia.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTy_Gia.UserTextNumericFormat = EZInstance.TextNumericFormat.ExchangeRate;
            this.txtTy_Gia.Value = resources.GetObject("txtTy_Gia.Value");
            // 
            // txtTen_MP
            // 
            this.txtTen_MP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_MP.CheckTextSearched = false;
            this.txtTen_MP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_MP.Location = new System.Drawing.Point(594, 210);
            this.txtTen_MP.MaxLength = 128;
            this.txtTen_MP.Name = StringDecryptor.Get(-1796279778);
            this.txtTen_MP.OldValue = null;
            this.txtTen_MP.ReadOnly = true;
            this.txtTen_MP.Size = new System.Drawing.Size(400, 20);
            this.txtTen_MP.TabIndex = 10;
            this.txtTen_MP.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_MP.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtTen_MP.Value = resources.GetObject(StringDecryptor.Get(-1796279793));
            // 
            // txtDien_GiaI
            // 
            this.txtDien_GiaI.CheckTextSearched = false;
            this.txtDien_GiaI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDien_GiaI.Location = new System.Drawing.Point(99, 210);
            this.txtDien_GiaI.MaxLength = 128;
            this.txtDien_GiaI.Name = "txtDien_GiaI";
            this.txtDien_GiaI.OldValue = null;
            this.txtDien_GiaI.ReadOnly = true;
            this.txtDien_GiaI.Size = new System.Drawing.Size(400, 20);
            this.txtDien_GiaI.TabIndex = 9;
            this.txtDien_GiaI.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtDien_GiaI.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtDien_GiaI.Value = resources.GetObject("txtDien_GiaI.Value");
            // 
            // txtTen_NX
            // 
            this.txtTen_NX.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_NX.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_NX.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_NX.CheckTextSearched = false;
            this.txtTen_NX.Enabled = false;
            this.txtTen_NX.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_NX.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_NX.Location = new System.Drawing.Point(223, 181);
            this.txtTen_NX.Name = "txtTen_NX";
            this.txtTen_NX.OldValue = null;
            this.txtTen_NX.Size = new System.Drawing.Size(771, 13);
            this.txtTen_NX.TabIndex = 97;
            this.txtTen_NX.UserTextLength = EZInstance.TextControlLength.None;
            this.txtTen_NX.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtTen_NX.Value = resources.GetObject("txtTen_NX.Value");
            // 
            // lblTen_Mat
            // 
            this.lblTen_Mat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTen_Mat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTen_Mat.Location = new System.Drawing.Point(843, 46);
            this.lblTen_Mat.Name = "lblTen_Mat";
            this.lblTen_Mat.Size = new System.Drawing.Size(60, 28);
            this.lblTen_Mat.TabIndex = 93;
            this.lblTen_Mat.Text = "Tỷ giá";
            this.lblTen_Mat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMa_Nh
            // 
            this.txtMa_Nh.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Nh.CheckTextSearched = false;
            this.txtMa_Nh.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Nh.EmptyIsValid = true;
            this.txtMa_Nh.FieldDisplay = "Ten_KH";
            this.txtMa_Nh.FieldName = "";
            this.txtMa_Nh.FirstFilter = "Loai_KH in (1, 3)";
            this.txtMa_Nh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Nh.Location = new System.Drawing.Point(99, 178);
            this.txtMa_Nh.MaxLength = 32;
            this.txtMa_Nh.Name = "txtMa_Nh";
            this.txtMa_Nh.OldValue = null;
            this.txtMa_Nh.ReadOnly = true;
            this.txtMa_Nh.Size = new System.Drawing.Size(118, 20);
            this.txtMa_Nh.TabIndex = 8;
            this.txtMa_Nh.TableName = "Mã khách hàng";
            this.txtMa_Nh.TextDisplay = this.txtTen_NX;
            this.txtMa_Nh.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Nh.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Nh.Value = resources.GetObject("txtMa_Nh.Value");
            // 
            // lblMa_Met
            // 
            this.lblMa_Met.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMa_Met.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Met.Location = new System.Drawing.Point(508, 206);
            this.lblMa_Met.Name = StringDecryptor.Get(-1796279754);
            this.lblMa_Met.Size = new System.Drawing.Size(80, 28);
            this.lblMa_Met.TabIndex = 95;
            this.lblMa_Met.Text = StringDecryptor.Get(-1796279769);
            this.lblMa_Met.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblMa_Met.TextStringID = 327;
            // 
            // lblMa_NX
            // 
            this.lblMa_NX.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_NX.Location = new System.Drawing.Point(12, 206);
            this.lblMa_NX.Name = "lblMa_NX";
            this.lblMa_NX.Size = new System.Drawing.Size(80, 28);
            this.lblMa_NX.TabIndex = 96;
            this.lblMa_NX.Text = "Diễn giải";
            this.lblMa_NX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_NX.TextStringID = 326;
            // 
            // lblMa_Nh
            // 
            this.lblMa_Nh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Nh.Location = new System.Drawing.Point(12, 174);
            this.lblMa_Nh.Name = StringDecryptor.Get(-1796328283);
            this.lblMa_Nh.Size = new System.Drawing.Size(80, 28);
            this.lblMa_Nh.TabIndex = 94;
            this.lblMa_Nh.Text = StringDecryptor.Get(-1796328108);
            this.lblMa_Nh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Nh.TextStringID = 325;
            // 
            // lblMa_Bp
            // 
            this.lblMa_Bp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Bp.Location = new System.Drawing.Point(12, 238);
            this.lblMa_Bp.Name = StringDecryptor.Get(-1796328067);
            this.lblMa_Bp.Size = new System.Drawing.Size(80, 28);
            this.lblMa_Bp.TabIndex = 96;
            this.lblMa_Bp.Text = StringDecryptor.Get(-1796300338);
            this.lblMa_Bp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Bp.TextStringID = 328;
            // 
            // lblTen_HD
            // 
            this.lblTen_HD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTen_HD.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTen_HD.Location = new System.Drawing.Point(508, 238);
            this.lblTen_HD.Name = "lblTen_HD";
            this.lblTen_HD.Size = new System.Drawing.Size(80, 28);
            this.lblTen_HD.TabIndex = 95;
            this.lblTen_HD.Text = "Tiêu đề 2";
            this.lblTen_HD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTen_HD.TextStringID = 329;
            // 
            // txtTen_BP
            // 
            this.txtTen_BP.CheckTextSearched = false;
            this.txtTen_BP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_BP.Location = new System.Drawing.Point(99, 242);
            this.txtTen_BP.MaxLength = 128;
            this.txtTen_BP.Name = StringDecryptor.Get(-1796328164);
            this.txtTen_BP.OldValue = null;
            this.txtTen_BP.ReadOnly = true;
            this.txtTen_BP.Size = new System.Drawing.Size(400, 20);
            this.txtTen_BP.TabIndex = 11;
            this.txtTen_BP.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_BP.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtTen_BP.Value = resources.GetObject(StringDecryptor.Get(-1796328180));
            // 
            // txtTen_MTM
            // 
            this.txtTen_MTM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_MTM.CheckTextSearched = false;
            this.txtTen_MTM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_MTM.Location = new System.Drawing.Point(594, 242);
            this.txtTen_MTM.MaxLength = 128;
            this.txtTen_MTM.Name = StringDecryptor.Get(-1796328138);
            this.txtTen_MTM.OldValue = null;
            this.txtTen_MTM.ReadOnly = true;
            this.txtTen_MTM.Size = new System.Drawing.Size(400, 20);
            this.txtTen_MTM.TabIndex = 12;
            this.txtTen_MTM.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_MTM.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtTen_MTM.Value = resources.GetObject(StringDecryptor.Get(-1796328151));
            // 
            // txtNgay_HL1
            // 
            this.txtNgay_HL1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtNgay_HL1.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtNgay_HL1.Enabled = false;
            this.txtNgay_HL1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtNgay_HL1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgay_HL1.Location = new System.Drawing.Point(99, 629);
            this.txtNgay_HL1.Mask = StringDecryptor.Get(-1796285778);
            this.txtNgay_HL1.Name = StringDecryptor.Get(-1796327982);
            this.txtNgay_HL1.OldValue = null;
            this.txtNgay_HL1.Size = new System.Drawing.Size(79, 20);
            this.txtNgay_HL1.TabIndex = 17;
            this.txtNgay_HL1.Value = resources.GetObject(StringDecryptor.Get(-1796328000));
            // 
            // lblNgay_HL1
            // 
            this.lblNgay_HL1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNgay_HL1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblNgay_HL1.Location = new System.Drawing.Point(12, 625);
            this.lblNgay_HL1.Name = StringDecryptor.Get(-1796327960);
            this.lblNgay_HL1.Size = new System.Drawing.Size(86, 28);
            this.lblNgay_HL1.TabIndex = 99;
            this.lblNgay_HL1.Text = StringDecryptor.Get(-1796328042);
            this.lblNgay_HL1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNgay_HL1.TextStringID = 331;
            // 
            // lblNgay_HL2
            // 
            this.lblNgay_HL2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNgay_HL2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblNgay_HL2.Location = new System.Drawing.Point(192, 625);
            this.lblNgay_HL2.Name = StringDecryptor.Get(-1796328011);
            this.lblNgay_HL2.Size = new System.Drawing.Size(80, 28);
            this.lblNgay_HL2.TabIndex = 99;
            this.lblNgay_HL2.Text = StringDecryptor.Get(-1796281811);
            this.lblNgay_HL2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblNgay_HL2.TextStringID = 272;
            // 
            // txtNgay_HL2
            // 
            this.txtNgay_HL2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtNgay_HL2.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtNgay_HL2.Enabled = false;
            this.txtNgay_HL2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtNgay_HL2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgay_HL2.Location = new System.Drawing.Point(278, 629);
            this.txtNgay_HL2.Mask = StringDecryptor.Get(-1796285778);
            this.txtNgay_HL2.Name = StringDecryptor.Get(-1796328029);
            this.txtNgay_HL2.OldValue = null;
            this.txtNgay_HL2.Size = new System.Drawing.Size(79, 20);
            this.txtNgay_HL2.TabIndex = 18;
            this.txtNgay_HL2.Value = resources.GetObject(StringDecryptor.Get(-1796328879));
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
            this.colMa_HD,
            this.colDien_Giai,
            this.colStatus, 
            this.colMa_Nh,
            this.colMa_KH,
            this.colTen_KH,
            this.colDoanh_So,
            this.colTy_Le_CK_BG,
            this.colTien_Chiet_Khau_BG0,
            this.colTien_Chiet_Khau_BG, 
            this.colStatus_Nh});
            this.gridDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridDetail.IsParentBrowser = false;
            this.gridDetail.Location = new System.Drawing.Point(0, 301);
            this.gridDetail.Name = "DetailGridBrowser";
            this.gridDetail.Size = new System.Drawing.Size(1006, 289);
            this.gridDetail.TabIndex = 15;
            // 
            // txtTong_So_LQuy0
            // 
            this.txtTong_So_LQuy0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTong_So_LQuy0.BackColor = System.Drawing.Color.White;
            this.txtTong_So_LQuy0.Enabled = false;
            this.txtTong_So_LQuy0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTong_So_LQuy0.ForeColor = System.Drawing.Color.Black;
            this.txtTong_So_LQuy0.Location = new System.Drawing.Point(886, 629);
            this.txtTong_So_LQuy0.Name = "txtTong_So_LQuy0";
            this.txtTong_So_LQuy0.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTong_So_LQuy0.OldValue = null;
            this.txtTong_So_LQuy0.Size = new System.Drawing.Size(108, 20);
            this.txtTong_So_LQuy0.TabIndex = 102;
            this.txtTong_So_LQuy0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTong_So_LQuy0.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.txtTong_So_LQuy0.Value = resources.GetObject("txtTong_So_LQuy0.Value");
            // 
            // lblTong_So_LQuy0
            // 
            this.lblTong_So_LQuy0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTong_So_LQuy0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTong_So_LQuy0.Location = new System.Drawing.Point(800, 625);
            this.lblTong_So_LQuy0.Name = "lblTong_So_LQuy0";
            this.lblTong_So_LQuy0.Size = new System.Drawing.Size(80, 28);
            this.lblTong_So_LQuy0.TabIndex = 101;
            this.lblTong_So_LQuy0.Text = "Tổng số tiền chiết khấu bán hàng giảm giá";
            this.lblTong_So_LQuy0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTong_So_LQuy0.TextStringID = 291;
            //
            // colMa_HD
            //
            this.colMa_HD.DataPropertyName = StringDecryptor.Get(-1796292487);
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colMa_HD.DefaultCellStyle = dataGridViewCellStyle1;
            this.colMa_HD.DestinationFields = StringDecryptor.Get(-1796326330);
            this.colMa_HD.DisabledForeColor = System.Drawing.Color.Blue;
            this.colMa_HD.EmptyIsValid = true;
            this.colMa_HD.FirstFilter = "Loai_KH in (1, 3)";
            this.colMa_HD.HeaderText = StringDecryptor.Get(-1796329382);
            this.colMa_HD.Name = "colMa_HD";
            this.colMa_HD.ReadOnly = true;
            this.colMa_HD.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colMa_HD.SourceFields = StringDecryptor.Get(-1796326330);
            this.colMa_HD.TableName = StringDecryptor.Get(-1796298431);
            this.colMa_HD.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.colMa_HD.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.colMa_HD.Width = 70;
            // 
            // colDien_Giai
            // 
            this.colDien_Giai.DataPropertyName = StringDecryptor.Get(-1796292499);
            this.colDien_Giai.HeaderText = StringDecryptor.Get(-1796329405);
            this.colDien_Giai.Name = "colDien_Giai";
            this.colDien_Giai.ReadOnly = true;
            this.colDien_Giai.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colDien_Giai.Width = 178;
            // 
            // colStatus
            // 
            this.colStatus.DataPropertyName = StringDecryptor.Get(-1796292607);
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colStatus.DefaultCellStyle = dataGridViewCellStyle2;
            this.colStatus.DisabledForeColor = System.Drawing.Color.Blue;
            this.colStatus.HeaderText = StringDecryptor.Get(-1796329370);
            this.colStatus.Name = "colStatus";
            this.colStatus.ReadOnly = true;
            this.colStatus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colStatus.UserTextLength = EZInstance.TextControlLength.None;
            this.colStatus.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.colStatus.Width = 38;
            // 
            // colMa_Nh
            // 
            this.colMa_Nh.DataPropertyName = StringDecryptor.Get(-1796331174);
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colMa_Nh.DefaultCellStyle = dataGridViewCellStyle3;
            this.colMa_Nh.DestinationFields = "Ten_DVCS";
            this.colMa_Nh.DisabledForeColor = System.Drawing.Color.Blue;
            this.colMa_Nh.EmptyIsValid = true;
            this.colMa_Nh.HeaderText = "Mã phòng ban";
            this.colMa_Nh.Name = "colMa_Nh";
            this.colMa_Nh.ReadOnly = true;
            this.colMa_Nh.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colMa_Nh.SourceFields = "Ten_DVCS";
            this.colMa_Nh.TableName = "Mã KQHĐ";
            this.colMa_Nh.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.colMa_Nh.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.colMa_Nh.Width = 70;
            // 
            // colMa_KH
            // 
            this.colMa_KH.DataPropertyName = StringDecryptor.Get(-1796309179);
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colMa_KH.DefaultCellStyle = dataGridViewCellStyle4;
            this.colMa_KH.DestinationFields = "Ten_MP";
            this.colMa_KH.DisabledForeColor = System.Drawing.Color.Blue;
            this.colMa_KH.EmptyIsValid = true;
            this.colMa_KH.HeaderText = "Phòng ban";
            this.colMa_KH.Name = "colMa_KH";
            this.colMa_KH.ReadOnly = true;
            this.colMa_KH.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colMa_KH.SourceFields = "Ten_MP";
            this.colMa_KH.TableName = "Mã PHĐ";
            this.colMa_KH.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.colMa_KH.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.colMa_KH.Width = 70;
            // 
            // colTen_KH
            // 
            this.colTen_KH.DataPropertyName = StringDecryptor.Get(-1796296194);
            this.colTen_KH.HeaderText = StringDecryptor.Get(-1796307948);
            this.colTen_KH.Name = "colTen_KH";
            this.colTen_KH.ReadOnly = true;
            this.colTen_KH.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colTen_KH.Width = 168;
            // 
            // colDoanh_So
            // 
            this.colDoanh_So.DataPropertyName = StringDecryptor.Get(-1796292578);
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colDoanh_So.DefaultCellStyle = dataGridViewCellStyle5;
            this.colDoanh_So.HeaderText = "Doanh số";
            this.colDoanh_So.Name = "colDoanh_So";
            this.colDoanh_So.ReadOnly = true;
            this.colDoanh_So.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colDoanh_So.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.colDoanh_So.Width = 74;
            // 
            // colTy_Le_CK_BG
            // 
            this.colTy_Le_CK_BG.DataPropertyName = StringDecryptor.Get(-1796292553);
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colTy_Le_CK_BG.DefaultCellStyle = dataGridViewCellStyle6;
            this.colTy_Le_CK_BG.HeaderText = "Tỷ lệ CK";
            this.colTy_Le_CK_BG.Name = "colTy_Le_CK_BG";
            this.colTy_Le_CK_BG.ReadOnly = true;
            this.colTy_Le_CK_BG.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colTy_Le_CK_BG.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.colTy_Le_CK_BG.Width = 83;
            // 
            // colTien_Chiet_Khau_BG0
            // 
            this.colTien_Chiet_Khau_BG0.DataPropertyName = StringDecryptor.Get(-1796315293);
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colTien_Chiet_Khau_BG0.DefaultCellStyle = dataGridViewCellStyle7;
            this.colTien_Chiet_Khau_BG0.HeaderText = "Tiền tính chiết khấu";
            this.colTien_Chiet_Khau_BG0.Name = "colTien_Chiet_Khau_BG0";
            this.colTien_Chiet_Khau_BG0.ReadOnly = true;
            this.colTien_Chiet_Khau_BG0.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colTien_Chiet_Khau_BG0.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.colTien_Chiet_Khau_BG0.Width = 96;
            // 
            // colTien_Chiet_Khau_BG
            // 
            this.colTien_Chiet_Khau_BG.DataPropertyName = StringDecryptor.Get(-1796331158);
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colTien_Chiet_Khau_BG.DefaultCellStyle = dataGridViewCellStyle8;
            this.colTien_Chiet_Khau_BG.HeaderText = "Tiền chiết khấu";
            this.colTien_Chiet_Khau_BG.Name = "colTien_Chiet_Khau_BG";
            this.colTien_Chiet_Khau_BG.ReadOnly = true;
            this.colTien_Chiet_Khau_BG.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colTien_Chiet_Khau_BG.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.colTien_Chiet_Khau_BG.Width = 96;
            // 
            // colStatus_Nh
            // 
            this.colStatus_Nh.DataPropertyName = StringDecryptor.Get(-1796331235);
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colStatus_Nh.DefaultCellStyle = dataGridViewCellStyle9;
            this.colStatus_Nh.DisabledForeColor = System.Drawing.Color.Blue;
            this.colStatus_Nh.HeaderText = "Tình trạng";
            this.colStatus_Nh.InputMask = "X";
            this.colStatus_Nh.Name = "colStatus_Nh";
            this.colStatus_Nh.ReadOnly = true;
            this.colStatus_Nh.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colStatus_Nh.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colStatus_Nh.UserTextLength = EZInstance.TextControlLength.None;
            this.colStatus_Nh.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.colStatus_Nh.Visible = false;
            this.colStatus_Nh.Width = 20;
            // 
            // FormCTBGViewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Controls.Add(this.txtTong_So_LQuy0);
            this.Controls.Add(this.lblTong_So_LQuy0);
            this.Controls.Add(this.gridDetail);
            this.Controls.Add(this.txtNgay_HL2);
            this.Controls.Add(this.lblNgay_HL2);
            this.Controls.Add(this.txtNgay_HL1);
            this.Controls.Add(this.lblNgay_HL1);
            this.Controls.Add(this.txtStatus);
            this.Controls.Add(this.txtTy_Gia);
            this.Controls.Add(this.txtTen_MTM);
            this.Controls.Add(this.txtTen_BP);
            this.Controls.Add(this.txtTen_MP);
            this.Controls.Add(this.txtDien_GiaI);
            this.Controls.Add(this.txtTen_NX);
            this.Controls.Add(this.lblTen_Mat);
            this.Controls.Add(this.lblTen_HD);
            this.Controls.Add(this.txtMa_Nh);
            this.Controls.Add(this.lblMa_Bp);
            this.Controls.Add(this.lblMa_Met);
            this.Controls.Add(this.lblMa_NX);
            this.Controls.Add(this.lblMa_Nh);
            this.Controls.Add(this.txtTen_Cong_Ty);
            this.Controls.Add(this.txtTen_Nguoi_MH);
            this.Controls.Add(this.txtTen_HD);
            this.Controls.Add(this.txtTen_MT);
            this.Controls.Add(this.txtMa_MT);
            this.Controls.Add(this.txtTen_DVCS);
            this.Controls.Add(this.lblTen_Cong_Ty);
            this.Controls.Add(this.txtMa_KH);
            this.Controls.Add(this.lblMa_Mat);
            this.Controls.Add(this.lblMa_KH);
            this.Controls.Add(this.lblMa_DVCS);
            this.Controls.Add(this.txtMa_MP);
            this.Controls.Add(this.lblTieu_De1);
            this.Controls.Add(this.txtMa_DVCS);
            this.Controls.Add(this.lblMa_MP);
            this.Name = "FormCTBGViewer";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtSo_Ct, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ps, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ct, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.lblMa_MP, 0);
            this.Controls.SetChildIndex(this.txtMa_DVCS, 0);
            this.Controls.SetChildIndex(this.lblTieu_De1, 0);
            this.Controls.SetChildIndex(this.txtMa_MP, 0);
            this.Controls.SetChildIndex(this.lblMa_DVCS, 0);
            this.Controls.SetChildIndex(this.lblMa_KH, 0);
            this.Controls.SetChildIndex(this.lblMa_Mat, 0);
            this.Controls.SetChildIndex(this.txtMa_KH, 0);
            this.Controls.SetChildIndex(this.lblTen_Cong_Ty, 0);
            this.Controls.SetChildIndex(this.txtTen_DVCS, 0);
            this.Controls.SetChildIndex(this.txtMa_MT, 0);
            this.Controls.SetChildIndex(this.txtTen_MT, 0);
            this.Controls.SetChildIndex(this.txtTen_HD, 0);
            this.Controls.SetChildIndex(this.txtTen_Nguoi_MH, 0);
            this.Controls.SetChildIndex(this.txtTen_Cong_Ty, 0);
            this.Controls.SetChildIndex(this.lblMa_Nh, 0);
            this.Controls.SetChildIndex(this.lblMa_NX, 0);
            this.Controls.SetChildIndex(this.lblMa_Met, 0);
            this.Controls.SetChildIndex(this.lblMa_Bp, 0);
            this.Controls.SetChildIndex(this.txtMa_Nh, 0);
            this.Controls.SetChildIndex(this.lblTen_HD, 0);
            this.Controls.SetChildIndex(this.lblTen_Mat, 0);
            this.Controls.SetChildIndex(this.txtTen_NX, 0);
            this.Controls.SetChildIndex(this.txtDien_GiaI, 0);
            this.Controls.SetChildIndex(this.txtTen_MP, 0);
            this.Controls.SetChildIndex(this.txtTen_BP, 0);
            this.Controls.SetChildIndex(this.txtTen_MTM, 0);
            this.Controls.SetChildIndex(this.txtTy_Gia, 0);
            this.Controls.SetChildIndex(this.txtStatus, 0);
            this.Controls.SetChildIndex(this.lblNgay_HL1, 0);
            this.Controls.SetChildIndex(this.txtNgay_HL1, 0);
            this.Controls.SetChildIndex(this.lblNgay_HL2, 0);
            this.Controls.SetChildIndex(this.txtNgay_HL2, 0);
            this.Controls.SetChildIndex(this.gridDetail, 0);
            this.Controls.SetChildIndex(this.lblTong_So_LQuy0, 0);
            this.Controls.SetChildIndex(this.txtTong_So_LQuy0, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridDetail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Khoi tao cac gia tri hien thi header
        /// </summary>
        private void InitializeColumnHeaders()
        {
            // The first three headers share text string 340 as their top line and add their own
            // text on a second line. The 46-pixel, non-resizable header height leaves room for
            // both lines.
            colMa_HD.HeaderText =
                EZInstance.GetTextString(340, false) + "\n" + EZInstance.GetTextString(644, true);
            colDien_Giai.HeaderText =
                EZInstance.GetTextString(340, false) + "\n" + EZInstance.GetTextString(1184, true);
            colStatus.HeaderText =
                EZInstance.GetTextString(340, false) + "\n" + EZInstance.GetTextString(334, true);
            colMa_Nh.HeaderText = EZInstance.GetTextString(323, true);
            colMa_KH.HeaderText = EZInstance.GetTextString(324, true);
            colTen_KH.HeaderText = EZInstance.GetTextString(330, true);
            colDoanh_So.HeaderText = EZInstance.GetTextString(335, true);
            colTy_Le_CK_BG.HeaderText = EZInstance.GetTextString(336, true);
            colTien_Chiet_Khau_BG0.HeaderText = EZInstance.GetTextString(337, true);
            colTien_Chiet_Khau_BG.HeaderText = EZInstance.GetTextString(338, true);
        }

        internal override void ApplyColumnLayout()
        {
            // DetailGridBrowser is assigned before the Columns[n] lookups below, which go through
            // it.
            DetailGridBrowser = gridDetail;
            // offset collects the vertical space freed by hidden rows. With the designer
            // positions, the department row takes 146 - 114 = 32 and the contract row takes 178 -
            // 146 = 32. Both rows are measured from their original Top values, before anything
            // moves.
            int offset = 0;
            if (EZInvoiceParameters.AllowDepartmentControl != 1)
            {
                offset += txtMa_MP.Top - txtMa_DVCS.Top;
                lblMa_MP.Visible = false;
                txtMa_DVCS.Visible = false;
                txtTen_DVCS.Visible = false;
            }
            if (EZInvoiceParameters.AllowContractControl != 1)
            {
                offset += txtMa_Nh.Top - txtMa_MP.Top;
                lblTieu_De1.Visible = false;
                txtMa_MP.Visible = false;
                txtMa_MT.Visible = false;
            }
            if (offset != 0)
            {
                // If only the department row is hidden, the contract row moves up into its place.
                // A hidden contract row is left where it is. Rows above the department row, such
                // as the customer row, never move.
                if (EZInvoiceParameters.AllowContractControl == 1)
                {
                    lblTieu_De1.Top -= offset;
                    txtMa_MP.Top -= offset;
                    txtMa_MT.Top -= offset;
                }
                lblMa_Nh.Top -= offset;
                txtMa_Nh.Top -= offset;
                txtTen_NX.Top -= offset;
                lblMa_NX.Top -= offset;
                txtDien_GiaI.Top -= offset;
                lblMa_Met.Top -= offset;
                txtTen_MP.Top -= offset;
                lblMa_Bp.Top -= offset;
                txtTen_BP.Top -= offset;
                lblTen_HD.Top -= offset;
                txtTen_MTM.Top -= offset;
                lblMa_DVCS.Top -= offset;
                txtTen_HD.Top -= offset;
                lblTen_Cong_Ty.Top -= offset;
                txtTen_Cong_Ty.Top -= offset;
                // If both rows are hidden (offset 64), the grid moves from Top 301 to 237 and
                // grows from 289 to 353 pixels high, so its bottom edge stays put.
                gridDetail.Top -= offset;
                gridDetail.Height += offset;
            }
            if (!EZInvoiceParameters.BilingualUsed)
            {
                lblTen_Cong_Ty.Visible = false;
                txtTen_Cong_Ty.Visible = false;
                // txtTen_HD is stretched to the right edge of the hidden company-name box: 594 +
                // 400 - 99 = 895. That matches the width of txtTen_Nguoi_MH.
                txtTen_HD.Width = txtTen_Cong_Ty.Left + txtTen_Cong_Ty.Width - txtTen_HD.Left;
                txtTen_HD.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            }
            // The indexes follow the AddRange order: 3 is colMa_Nh, 4 is colMa_KH, 6 is
            // colDoanh_So, 8 is colTien_Chiet_Khau_BG0 and 9 is colTien_Chiet_Khau_BG. A setting
            // of 1 shows the header field, 2 shows the grid column, and any other value hides
            // both. Reordering the columns would break these lookups.
            if (EZInvoiceParameters.AllowDepartmentControl != 2)
            {
                DetailGridBrowser.Columns[3].Visible = false;
            }
            if (EZInvoiceParameters.AllowContractControl != 2)
            {
                DetailGridBrowser.Columns[4].Visible = false;
            }
            if (!EZInvoiceParameters.AllowQuantityControl)
            {
                DetailGridBrowser.Columns[6].Visible = false;
                DetailGridBrowser.Columns[8].Visible = false;
                lblTong_So_LQuy0.Visible = false;
                txtTong_So_LQuy0.Visible = false;
            }
            if (!EZInvoiceParameters.AllowExpensesControl)
            {
                DetailGridBrowser.Columns[9].Visible = false;
            }
            // offset is reused here. The bottom block moves down by the distance from txtNgay_HL1
            // to txtMa_Loai1, and the grid grows by the same amount so it fills the gap.
            if (EZInvoiceParameters.FreeFields <= 0)
            {
                offset = txtMa_Loai1.Top - txtNgay_HL1.Top;
                lblMa_Mat.Top += offset;
                txtTen_Nguoi_MH.Top += offset;
                lblNgay_HL1.Top += offset;
                txtNgay_HL1.Top += offset;
                lblNgay_HL2.Top += offset;
                txtNgay_HL2.Top += offset;
                lblTong_So_LQuy0.Top += offset;
                txtTong_So_LQuy0.Top += offset;
                gridDetail.Height += offset;
            }
            // The base layout runs after this form's own adjustments.
            base.ApplyColumnLayout();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // This guard skips the layout when OnResize runs before this form's controls have been
            // created.
            if (txtDien_GiaI != null)
            {
                // 203 is the fixed horizontal space outside the two boxes. With ClientSize.Width
                // 1006: width = 803, the left box is 401 wide, txtTen_MP starts at 99 + 401 + 92 =
                // 592 and is 402 wide, and its label starts at 592 - 80 - 6 = 506.
                int width = ClientSize.Width - 203;
                txtDien_GiaI.Width = width / 2;
                txtTen_MP.Left = txtDien_GiaI.Left + txtDien_GiaI.Width + 92;
                txtTen_MP.Width = width - txtDien_GiaI.Width;
                lblMa_Met.Left = txtTen_MP.Left - lblMa_Met.Width - 6;
                txtTen_BP.Width = txtDien_GiaI.Width;
                txtTen_MTM.Left = txtTen_MP.Left;
                txtTen_MTM.Width = txtTen_MP.Width;
                lblTen_HD.Left = txtTen_MTM.Left - lblTen_HD.Width - 6;
                // The company-name box is only placed when bilingual mode is on. Otherwise it
                // stays hidden and txtTen_HD keeps the full width set in ApplyColumnLayout. The
                // null check covers resizes that happen before the parameters exist.
                if (EZInvoiceParameters != null && EZInvoiceParameters.BilingualUsed)
                {
                    txtTen_HD.Width = txtDien_GiaI.Width;
                    txtTen_Cong_Ty.Left = txtTen_MP.Left;
                    txtTen_Cong_Ty.Width = txtTen_MP.Width;
                    lblTen_Cong_Ty.Left = txtTen_Cong_Ty.Left - lblTen_Cong_Ty.Width - 6;
                }
            }
        }

        /// <summary>
        /// Hien thi thong tin chung tu hien tai
        /// </summary>
        internal override void LoadHistory()
        {
            // Base loading runs before the header fields are filled from LocalMasterRow.
            base.LoadHistory();

            // Master values
            txtStatus.Value = LocalMasterRow[StringDecryptor.Get(-1796290592)];
            txtTy_Gia.Value = LocalMasterRow["Ty_Gia"];
            // Each code box is paired with the box named in its TextDisplay: txtMa_KH shows its
            // name in txtTen_MT, txtMa_DVCS in txtTen_DVCS, txtMa_MP in txtMa_MT and txtMa_Nh in
            // txtTen_NX. Both values come straight from the master row rather than from a lookup.
            txtMa_KH.Value = LocalMasterRow["Ma_KH"];
            txtTen_MT.Value = LocalMasterRow["Ten_MT"];
            txtMa_DVCS.Value = LocalMasterRow[StringDecryptor.Get(-1796331174)];
            txtTen_DVCS.Value = LocalMasterRow["Ten_DVCS"];
            txtMa_MP.Value = LocalMasterRow[StringDecryptor.Get(-1796309179)];
            txtMa_MT.Value = LocalMasterRow["Ten_MP"];
            txtMa_Nh.Value = LocalMasterRow["Ma_Nh"];
            txtTen_NX.Value = LocalMasterRow["Ten_KH"];
            txtDien_GiaI.Value = LocalMasterRow[StringDecryptor.Get(-1796327846)];
            txtTen_MP.Value = LocalMasterRow[StringDecryptor.Get(-1796327857)];
            txtTen_BP.Value = LocalMasterRow[StringDecryptor.Get(-1796308017)];
            txtTen_MTM.Value = LocalMasterRow[StringDecryptor.Get(-1796286952)];
            txtTen_HD.Value = LocalMasterRow["Ten_HD"];
            txtTen_Cong_Ty.Value = LocalMasterRow["Ten_Cong_Ty"];
            txtTen_Nguoi_MH.Value = LocalMasterRow[StringDecryptor.Get(-1796296194)];
            txtNgay_HL1.Value = LocalMasterRow["Ngay_HL1"];
            txtNgay_HL2.Value = LocalMasterRow["Ngay_HL2"];
            txtTong_So_LQuy0.Value = LocalMasterRow["Tong_So_LQuy0"];
        }
        #endregion
    }
}
