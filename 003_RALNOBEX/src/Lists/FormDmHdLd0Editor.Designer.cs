using RALNOBEX.Controls;
namespace RALNOBEX.Lists
{
    partial class FormDmHdLd0Editor
    {
        #region Khai báo controls.

        /// <summary>
        /// Ngày phụ lục.
        /// </summary>
        public TextDate txtNgay_PLHd;

        private RALNOBEX.Controls.LabelControl lblNgay_PLHd;

        private RALNOBEX.Controls.GridControl grdDetail;

        private RALNOBEX.Controls.LabelControl lblDuong_Ke;

        private RALNOBEX.Controls.TextControl txtSo_PLHd;

        private RALNOBEX.Controls.LabelControl lblSo_PLHdSua;

        private RALNOBEX.Controls.TextControl txtDien_Giai;

        private RALNOBEX.Controls.LabelControl lblDien_Giai;

        private System.Windows.Forms.ToolStrip tstrMain;

        private System.Windows.Forms.ToolStripButton tbtnThem;

        private System.Windows.Forms.ToolStripButton tbtnSua;

        private System.Windows.Forms.ToolStripButton tbtnXoa;

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;

        private System.Windows.Forms.ToolStripButton tbtnGhi;

        private System.Windows.Forms.ToolStripSeparator tstrPosterior1;

        private System.Windows.Forms.ToolStripButton tbtnHuyBo;

        private System.Windows.Forms.ToolStripSeparator tstrPosterior2;

        private System.Windows.Forms.ToolStripButton tbtnDuyet;

        private System.Windows.Forms.ToolStripButton tbtnHuyDuyet;

        private System.Windows.Forms.ToolStripSeparator tstrPosterior3;

        private System.Windows.Forms.ToolStripButton tbtnIn;

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;

        private System.Windows.Forms.ToolStripButton tbtnThoat;

        private RALNOBEX.Controls.TextNumeric txtTong_SL_Giao_Theo_HĐ;

        private RALNOBEX.Controls.LabelControl lblTong_SL_Giao_Theo_HĐ;

        private RALNOBEX.Controls.LabelControl lblTong_SL_Giao_Thuc_Te_PLHd;

        private RALNOBEX.Controls.TextNumeric txtTong_SL_Giao_Thuc_Te;

        private RALNOBEX.Controls.LabelControl lblTong_SL_Nhan_PLHd;

        private RALNOBEX.Controls.TextNumeric txtTong_SL_Nhan;

        private RALNOBEX.Controls.LabelControl lblThua_Thieu_Trong_Tuan_PLHd;

        private RALNOBEX.Controls.TextNumeric txtThua_Thieu_Trong_Tuan;

        private RALNOBEX.Controls.LabelControl lblThua_Thieu_Luy_Ke_PLHd;

        private RALNOBEX.Controls.TextNumeric txtThua_Thieu_Luy_Ke;

        private RALNOBEX.Controls.LabelControl lblSo_HĐ;

        private RALNOBEX.Controls.TextControl txtMa_Doi_Tac;

        private RALNOBEX.Controls.LabelControl lblMa_Doi_Tac;

        private RALNOBEX.Controls.LabelControl lblNguoi_Dam_Nhan_Cong_Viec;

        private RALNOBEX.Controls.TextControl txtTen_Doi_Tac;

        /// <summary>
        /// Ngày hợp đồng.
        /// </summary>
        public TextDate txtNgay_HdLd;

        private RALNOBEX.Controls.LabelControl lblNgay_HĐ;

        private RALNOBEX.Controls.LabelControl lblNgay_HĐ_PLHd;

        private RALNOBEX.Controls.TextControl txtSo_HdLd;

        private System.Windows.Forms.DataGridViewTextBoxColumn grdcNgay_PLHd;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdcSo_PLHd;

        private RALNOBEX.Controls.LabelControl lblSoLuong_UoThau;

        private RALNOBEX.Controls.TextNumeric txtSoLuong_UoThau;

        #endregion Khai báo controls.

        private NorvaVel.DmHdLdDataAccess dmhdldDataAccess = new NorvaVel.DmHdLdDataAccess();

        /// <summary>
        /// Tệp biểu mẫu.
        /// </summary>
        private string reportFile = PublicClass.ReportLoaction + "Editors/Lists/FormDmHdLd0/FormDmHdLd0Editor";

        /// <summary>
        /// Tiêu đề biểu mẫu.
        /// </summary>
        private string reportTitle = null;

        /// <summary>
        /// Serial của biểu mẫu.
        /// </summary>
        private string reportSerial = null;

        /// <summary>
        /// Stimul.
        /// </summary>
        private Stimulsoft.Report.StiReport stiReport = null;

        /// <summary>
        /// Biến được gán bởi bạn để lưu trữ dữ liệu.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Designer

        /// <summary>
        /// Dọn dẹp các tài nguyên đang được sử dụng.
        /// </summary>
        /// <param name="disposing">đúng nếu các tài nguyên được quản lý nên được xử lý; nếu không thì sai.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmHdLd0Editor));
            this.txtNgay_PLHd = new RALNOBEX.Controls.TextDate();
            this.lblNgay_PLHd = new RALNOBEX.Controls.LabelControl();
            this.grdDetail = new RALNOBEX.Controls.GridControl();
            this.grdcNgay_PLHd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdcSo_PLHd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblDuong_Ke = new RALNOBEX.Controls.LabelControl();
            this.txtSo_PLHd = new RALNOBEX.Controls.TextControl();
            this.lblSo_PLHdSua = new RALNOBEX.Controls.LabelControl();
            this.txtDien_Giai = new RALNOBEX.Controls.TextControl();
            this.lblDien_Giai = new RALNOBEX.Controls.LabelControl();
            this.tstrMain = new System.Windows.Forms.ToolStrip();
            this.tbtnThem = new System.Windows.Forms.ToolStripButton();
            this.tbtnSua = new System.Windows.Forms.ToolStripButton();
            this.tbtnXoa = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnGhi = new System.Windows.Forms.ToolStripButton();
            this.tstrPosterior1 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnHuyBo = new System.Windows.Forms.ToolStripButton();
            this.tstrPosterior2 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnDuyet = new System.Windows.Forms.ToolStripButton();
            this.tbtnHuyDuyet = new System.Windows.Forms.ToolStripButton();
            this.tstrPosterior3 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnIn = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnThoat = new System.Windows.Forms.ToolStripButton();
            this.txtTong_SL_Giao_Theo_HĐ = new RALNOBEX.Controls.TextNumeric();
            this.lblTong_SL_Giao_Theo_HĐ = new RALNOBEX.Controls.LabelControl();
            this.lblTong_SL_Giao_Thuc_Te_PLHd = new RALNOBEX.Controls.LabelControl();
            this.txtTong_SL_Giao_Thuc_Te = new RALNOBEX.Controls.TextNumeric();
            this.lblTong_SL_Nhan_PLHd = new RALNOBEX.Controls.LabelControl();
            this.txtTong_SL_Nhan = new RALNOBEX.Controls.TextNumeric();
            this.lblThua_Thieu_Trong_Tuan_PLHd = new RALNOBEX.Controls.LabelControl();
            this.txtThua_Thieu_Trong_Tuan = new RALNOBEX.Controls.TextNumeric();
            this.lblThua_Thieu_Luy_Ke_PLHd = new RALNOBEX.Controls.LabelControl();
            this.txtThua_Thieu_Luy_Ke = new RALNOBEX.Controls.TextNumeric();
            this.lblSo_HĐ = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Doi_Tac = new RALNOBEX.Controls.TextControl();
            this.lblMa_Doi_Tac = new RALNOBEX.Controls.LabelControl();
            this.lblNguoi_Dam_Nhan_Cong_Viec = new RALNOBEX.Controls.LabelControl();
            this.txtTen_Doi_Tac = new RALNOBEX.Controls.TextControl();
            this.txtNgay_HdLd = new RALNOBEX.Controls.TextDate();
            this.lblNgay_HĐ = new RALNOBEX.Controls.LabelControl();
            this.lblNgay_HĐ_PLHd = new RALNOBEX.Controls.LabelControl();
            this.txtSo_HdLd = new RALNOBEX.Controls.TextControl();
            this.lblSoLuong_UoThau = new RALNOBEX.Controls.LabelControl();
            this.txtSoLuong_UoThau = new RALNOBEX.Controls.TextNumeric();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).BeginInit();
            this.tstrMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // txtNgay_PLHd
            // 
            this.txtNgay_PLHd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtNgay_PLHd.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgay_PLHd.Location = new System.Drawing.Point(325, 138);
            this.txtNgay_PLHd.Mask = "00/00/0000";
            this.txtNgay_PLHd.Name = "txtNgay_PLHd";
            this.txtNgay_PLHd.OldValue = null;
            this.txtNgay_PLHd.ReadOnly = true;
            this.txtNgay_PLHd.Size = new System.Drawing.Size(120, 20);
            this.txtNgay_PLHd.TabIndex = 11;
            this.txtNgay_PLHd.Value = ((object)(resources.GetObject("txtNgay_PLHd.Value")));
            // 
            // lblNgay_PLHd
            // 
            this.lblNgay_PLHd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblNgay_PLHd.Location = new System.Drawing.Point(220, 134);
            this.lblNgay_PLHd.Name = "lblNgay_PLHd";
            this.lblNgay_PLHd.Size = new System.Drawing.Size(105, 28);
            this.lblNgay_PLHd.TabIndex = 10;
            this.lblNgay_PLHd.Text = "Ngày PLHĐ";
            this.lblNgay_PLHd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNgay_PLHd.TextStringID = 2249;
            // 
            // grdDetail
            // 
            this.grdDetail.AllowUserToAddRows = false;
            this.grdDetail.AllowUserToDeleteRows = false;
            this.grdDetail.AllowUserToResizeRows = false;
            this.grdDetail.CheckAutoSize = true;
            this.grdDetail.CheckColor = false;
            this.grdDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grdcNgay_PLHd,
            this.grdcSo_PLHd});
            this.grdDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grdDetail.IsParentBrowser = false;
            this.grdDetail.Location = new System.Drawing.Point(3, 28);
            this.grdDetail.Name = "grdDetail";
            this.grdDetail.ReadOnly = true;
            this.grdDetail.Size = new System.Drawing.Size(210, 374);
            this.grdDetail.TabIndex = 0;
            // 
            // grdcNgay_PLHd
            // 
            this.grdcNgay_PLHd.DataPropertyName = "Ngay_Cap1";
            this.grdcNgay_PLHd.FillWeight = 142.4412F;
            this.grdcNgay_PLHd.HeaderText = "Ngày PLHĐ";
            this.grdcNgay_PLHd.Name = "grdcNgay_PLHd";
            this.grdcNgay_PLHd.ReadOnly = true;
            this.grdcNgay_PLHd.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.grdcNgay_PLHd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.grdcNgay_PLHd.Width = 62;
            // 
            // grdcSo_PLHd
            // 
            this.grdcSo_PLHd.DataPropertyName = "So_PLHd";
            this.grdcSo_PLHd.FillWeight = 52.47438F;
            this.grdcSo_PLHd.HeaderText = "Số";
            this.grdcSo_PLHd.Name = "grdcSo_PLHd";
            this.grdcSo_PLHd.ReadOnly = true;
            this.grdcSo_PLHd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.grdcSo_PLHd.Width = 105;
            // 
            // lblDuong_Ke
            // 
            this.lblDuong_Ke.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDuong_Ke.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblDuong_Ke.Location = new System.Drawing.Point(213, 167);
            this.lblDuong_Ke.Name = "lblDuong_Ke";
            this.lblDuong_Ke.Size = new System.Drawing.Size(484, 2);
            this.lblDuong_Ke.TabIndex = 14;
            // 
            // txtSo_PLHd
            // 
            this.txtSo_PLHd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSo_PLHd.CheckTextSearched = false;
            this.txtSo_PLHd.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtSo_PLHd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtSo_PLHd.Location = new System.Drawing.Point(565, 138);
            this.txtSo_PLHd.MaxLength = 20;
            this.txtSo_PLHd.Name = "txtSo_PLHd";
            this.txtSo_PLHd.OldValue = null;
            this.txtSo_PLHd.ReadOnly = true;
            this.txtSo_PLHd.Size = new System.Drawing.Size(120, 20);
            this.txtSo_PLHd.TabIndex = 13;
            this.txtSo_PLHd.UserTextLength = RALNOBEX.EZInstance.TextControlLength.InvoiceNumber;
            this.txtSo_PLHd.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtSo_PLHd.Value = ((object)(resources.GetObject("txtSo_PLHd.Value")));
            // 
            // lblSo_PLHdSua
            // 
            this.lblSo_PLHdSua.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblSo_PLHdSua.Location = new System.Drawing.Point(454, 134);
            this.lblSo_PLHdSua.Name = "lblSo_PLHdSua";
            this.lblSo_PLHdSua.Size = new System.Drawing.Size(105, 28);
            this.lblSo_PLHdSua.TabIndex = 12;
            this.lblSo_PLHdSua.Text = "Số";
            this.lblSo_PLHdSua.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSo_PLHdSua.TextStringID = 270;
            // 
            // txtDien_Giai
            // 
            this.txtDien_Giai.CheckTextSearched = false;
            this.txtDien_Giai.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtDien_Giai.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDien_Giai.Location = new System.Drawing.Point(325, 273);
            this.txtDien_Giai.Multiline = true;
            this.txtDien_Giai.Name = "txtDien_Giai";
            this.txtDien_Giai.OldValue = null;
            this.txtDien_Giai.ReadOnly = true;
            this.txtDien_Giai.Size = new System.Drawing.Size(360, 122);
            this.txtDien_Giai.TabIndex = 28;
            this.txtDien_Giai.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtDien_Giai.Value = ((object)(resources.GetObject("txtDien_Giai.Value")));
            // 
            // lblDien_Giai
            // 
            this.lblDien_Giai.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblDien_Giai.Location = new System.Drawing.Point(220, 276);
            this.lblDien_Giai.Name = "lblDien_Giai";
            this.lblDien_Giai.Size = new System.Drawing.Size(105, 28);
            this.lblDien_Giai.TabIndex = 27;
            this.lblDien_Giai.Text = "Diễn giải";
            this.lblDien_Giai.TextStringID = 2254;
            // 
            // tstrMain
            // 
            this.tstrMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbtnThem,
            this.tbtnSua,
            this.tbtnXoa,
            this.toolStripSeparator1,
            this.tbtnGhi,
            this.tstrPosterior1,
            this.tbtnHuyBo,
            this.tstrPosterior2,
            this.tbtnDuyet,
            this.tbtnHuyDuyet,
            this.tstrPosterior3,
            this.tbtnIn,
            this.toolStripSeparator2,
            this.tbtnThoat});
            this.tstrMain.Location = new System.Drawing.Point(0, 0);
            this.tstrMain.Name = "tstrMain";
            this.tstrMain.Size = new System.Drawing.Size(697, 25);
            this.tstrMain.TabIndex = 23;
            this.tstrMain.Text = "tstrMain";
            // 
            // tbtnThem
            // 
            this.tbtnThem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbtnThem.Image = ((System.Drawing.Image)(resources.GetObject("tbtnThem.Image")));
            this.tbtnThem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnThem.Name = "tbtnThem";
            this.tbtnThem.Size = new System.Drawing.Size(23, 22);
            this.tbtnThem.Text = "toolStripButton1";
            this.tbtnThem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbtnThem.ToolTipText = "Thêm previewCối xay xátPrint f1";
            // Thêm mới
            // 
            this.tbtnThem.Click += new System.EventHandler(this.tbtnThem_Click);
            // 
            // tbtnSua
            // 
            this.tbtnSua.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbtnSua.Image = ((System.Drawing.Image)(Resources2.Edit));
            this.tbtnSua.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnSua.Name = "tbtnSua";
            this.tbtnSua.Size = new System.Drawing.Size(23, 22);
            this.tbtnSua.Text = "toolStripButton2";
            this.tbtnSua.ToolTipText = "SửaNạc previewPrint f3";
            // Sửa mã
            // 
            this.tbtnSua.Click += new System.EventHandler(this.tbtnSua_Click);
            // 
            // tbtnXoa
            // 
            this.tbtnXoa.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbtnXoa.Image = ((System.Drawing.Image)(Resources2.Delete));
            this.tbtnXoa.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnXoa.Name = "tbtnXoa";
            this.tbtnXoa.Size = new System.Drawing.Size(23, 22);
            this.tbtnXoa.Text = "toolStripButton3";
            this.tbtnXoa.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbtnXoa.ToolTipText = "XóaMay xay previewPrint f3";
            // Xóa mã
            // 
            this.tbtnXoa.Click += new System.EventHandler(this.tbtnXoa_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tbtnGhi
            // 
            this.tbtnGhi.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbtnGhi.Enabled = false;
            this.tbtnGhi.Image = ((System.Drawing.Image)(Resources2.Save));
            this.tbtnGhi.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnGhi.Name = "tbtnGhi";
            this.tbtnGhi.Size = new System.Drawing.Size(23, 22);
            this.tbtnGhi.Text = "toolStripButton4";
            this.tbtnGhi.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbtnGhi.ToolTipText = "GhiSong";
            // Ghi
            // 
            this.tbtnGhi.Click += new System.EventHandler(this.tbtnGhi_Click);
            // 
            // tstrPosterior1
            // 
            this.tstrPosterior1.Name = "tstrPosterior1";
            this.tstrPosterior1.Size = new System.Drawing.Size(6, 25);
            // 
            // tbtnHuyBo
            // 
            this.tbtnHuyBo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbtnHuyBo.Enabled = false;
            this.tbtnHuyBo.Image = ((System.Drawing.Image)(Resources2.Cancel));
            this.tbtnHuyBo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnHuyBo.Name = "tbtnHuyBo";
            this.tbtnHuyBo.Size = new System.Drawing.Size(23, 22);
            this.tbtnHuyBo.Text = "Hủy bỏ";
            this.tbtnHuyBo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbtnHuyBo.ToolTipText = "Hủy bỏ";
            // Hủy bỏ
            // 
            this.tbtnHuyBo.Click += new System.EventHandler(this.tbtnHuyBo_Click);
            // 
            // tstrPosterior2
            // 
            this.tstrPosterior2.Name = "tstrPosterior2";
            this.tstrPosterior2.Size = new System.Drawing.Size(6, 25);
            // 
            // tbtnDuyet
            // 
            this.tbtnDuyet.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbtnDuyet.Image = ((System.Drawing.Image)(Resources2.Preview));
            this.tbtnDuyet.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnDuyet.Name = "tbtnDuyet";
            this.tbtnDuyet.Size = new System.Drawing.Size(23, 22);
            this.tbtnDuyet.Text = "toolStripButton2";
            this.tbtnDuyet.ToolTipText = "Duyệt";
            this.tbtnDuyet.Click += new System.EventHandler(this.tbtnDuyet_Click);
            // 
            // tbtnHuyDuyet
            // 
            this.tbtnHuyDuyet.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbtnHuyDuyet.Image = ((System.Drawing.Image)(Resources2.Print));
            this.tbtnHuyDuyet.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnHuyDuyet.Name = "tbtnHuyDuyet";
            this.tbtnHuyDuyet.Size = new System.Drawing.Size(23, 22);
            this.tbtnHuyDuyet.Text = "toolStripButton6";
            this.tbtnHuyDuyet.ToolTipText = "Hủy duyệt";
            this.tbtnHuyDuyet.Click += new System.EventHandler(this.tbtnHuyDuyet_Click);
            // 
            // tstrPosterior3
            // 
            this.tstrPosterior3.Name = "tstrPosterior3";
            this.tstrPosterior3.Size = new System.Drawing.Size(6, 25);
            // 
            // tbtnIn
            // 
            this.tbtnIn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbtnIn.Image = ((System.Drawing.Image)(Resources2.Design));
            this.tbtnIn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnIn.Name = "tbtnIn";
            this.tbtnIn.Size = new System.Drawing.Size(23, 22);
            this.tbtnIn.Text = "toolStripButton2";
            this.tbtnIn.ToolTipText = "In phê duyệt";
            this.tbtnIn.Click += new System.EventHandler(this.tbtnIn_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // tbtnThoat
            // 
            this.tbtnThoat.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbtnThoat.Image = ((System.Drawing.Image)(Resources2.Exit));
            this.tbtnThoat.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnThoat.Name = "tbtnThoat";
            this.tbtnThoat.Size = new System.Drawing.Size(23, 22);
            this.tbtnThoat.Text = "toolStripButton2";
            this.tbtnThoat.ToolTipText = "Thoát";
            // Thoát
            // 
            this.tbtnThoat.Click += new System.EventHandler(this.tbtnThoat_Click);
            // 
            // txtTong_SL_Giao_Theo_HĐ
            // 
            this.txtTong_SL_Giao_Theo_HĐ.AllowNegative = false;
            this.txtTong_SL_Giao_Theo_HĐ.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTong_SL_Giao_Theo_HĐ.Location = new System.Drawing.Point(565, 178);
            this.txtTong_SL_Giao_Theo_HĐ.Name = "txtTong_SL_Giao_Theo_HĐ";
            this.txtTong_SL_Giao_Theo_HĐ.NumericScaleOnFocus = 0;
            this.txtTong_SL_Giao_Theo_HĐ.NumericScaleOnLostFocus = 0;
            this.txtTong_SL_Giao_Theo_HĐ.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTong_SL_Giao_Theo_HĐ.OldValue = null;
            this.txtTong_SL_Giao_Theo_HĐ.ReadOnly = true;
            this.txtTong_SL_Giao_Theo_HĐ.Size = new System.Drawing.Size(120, 20);
            this.txtTong_SL_Giao_Theo_HĐ.TabIndex = 18;
            this.txtTong_SL_Giao_Theo_HĐ.Text = "0";
            this.txtTong_SL_Giao_Theo_HĐ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTong_SL_Giao_Theo_HĐ.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalAmount;
            this.txtTong_SL_Giao_Theo_HĐ.Value = ((object)(resources.GetObject("txtTong_SL_Giao_Theo_HĐ.Value")));
            this.txtTong_SL_Giao_Theo_HĐ.ZeroIsShown = true;
            // 
            // lblTong_SL_Giao_Theo_HĐ
            // 
            this.lblTong_SL_Giao_Theo_HĐ.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTong_SL_Giao_Theo_HĐ.Location = new System.Drawing.Point(454, 174);
            this.lblTong_SL_Giao_Theo_HĐ.Name = "lblTong_SL_Giao_Theo_HĐ";
            this.lblTong_SL_Giao_Theo_HĐ.Size = new System.Drawing.Size(105, 28);
            this.lblTong_SL_Giao_Theo_HĐ.TabIndex = 17;
            this.lblTong_SL_Giao_Theo_HĐ.Text = "Tổng SL GAO theo HĐ";
            this.lblTong_SL_Giao_Theo_HĐ.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTong_SL_Giao_Theo_HĐ.TextStringID = 2250;
            // 
            // lblTong_SL_Giao_Thuc_Te_PLHd
            // 
            this.lblTong_SL_Giao_Thuc_Te_PLHd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTong_SL_Giao_Thuc_Te_PLHd.Location = new System.Drawing.Point(220, 206);
            this.lblTong_SL_Giao_Thuc_Te_PLHd.Name = "lblTong_SL_Giao_Thuc_Te_PLHd";
            this.lblTong_SL_Giao_Thuc_Te_PLHd.Size = new System.Drawing.Size(105, 28);
            this.lblTong_SL_Giao_Thuc_Te_PLHd.TabIndex = 19;
            this.lblTong_SL_Giao_Thuc_Te_PLHd.Text = "Tổng SL GAO thực tế PLHĐ";
            this.lblTong_SL_Giao_Thuc_Te_PLHd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTong_SL_Giao_Thuc_Te_PLHd.TextStringID = 2251;
            // 
            // txtTong_SL_Giao_Thuc_Te
            // 
            this.txtTong_SL_Giao_Thuc_Te.AllowNegative = false;
            this.txtTong_SL_Giao_Thuc_Te.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTong_SL_Giao_Thuc_Te.Location = new System.Drawing.Point(325, 210);
            this.txtTong_SL_Giao_Thuc_Te.Name = "txtTong_SL_Giao_Thuc_Te";
            this.txtTong_SL_Giao_Thuc_Te.NumericScaleOnFocus = 0;
            this.txtTong_SL_Giao_Thuc_Te.NumericScaleOnLostFocus = 0;
            this.txtTong_SL_Giao_Thuc_Te.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTong_SL_Giao_Thuc_Te.OldValue = null;
            this.txtTong_SL_Giao_Thuc_Te.ReadOnly = true;
            this.txtTong_SL_Giao_Thuc_Te.Size = new System.Drawing.Size(120, 20);
            this.txtTong_SL_Giao_Thuc_Te.TabIndex = 20;
            this.txtTong_SL_Giao_Thuc_Te.Text = "0";
            this.txtTong_SL_Giao_Thuc_Te.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTong_SL_Giao_Thuc_Te.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalAmount;
            this.txtTong_SL_Giao_Thuc_Te.Value = ((object)(resources.GetObject("txtTong_SL_Giao_Thuc_Te.Value")));
            this.txtTong_SL_Giao_Thuc_Te.ZeroIsShown = true;
            // 
            // lblTong_SL_Nhan_PLHd
            // 
            this.lblTong_SL_Nhan_PLHd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTong_SL_Nhan_PLHd.Location = new System.Drawing.Point(454, 206);
            this.lblTong_SL_Nhan_PLHd.Name = "lblTong_SL_Nhan_PLHd";
            this.lblTong_SL_Nhan_PLHd.Size = new System.Drawing.Size(105, 28);
            this.lblTong_SL_Nhan_PLHd.TabIndex = 21;
            this.lblTong_SL_Nhan_PLHd.Text = "Tổng SL Nhận PLHĐ";
            this.lblTong_SL_Nhan_PLHd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTong_SL_Nhan_PLHd.TextStringID = 2252;
            // 
            // txtTong_SL_Nhan
            // 
            this.txtTong_SL_Nhan.AllowNegative = false;
            this.txtTong_SL_Nhan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTong_SL_Nhan.Location = new System.Drawing.Point(565, 210);
            this.txtTong_SL_Nhan.Name = "txtTong_SL_Nhan";
            this.txtTong_SL_Nhan.NumericScaleOnFocus = 0;
            this.txtTong_SL_Nhan.NumericScaleOnLostFocus = 0;
            this.txtTong_SL_Nhan.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTong_SL_Nhan.OldValue = null;
            this.txtTong_SL_Nhan.ReadOnly = true;
            this.txtTong_SL_Nhan.Size = new System.Drawing.Size(120, 20);
            this.txtTong_SL_Nhan.TabIndex = 22;
            this.txtTong_SL_Nhan.Text = "0";
            this.txtTong_SL_Nhan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTong_SL_Nhan.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalAmount;
            this.txtTong_SL_Nhan.Value = ((object)(resources.GetObject("txtTong_SL_Nhan.Value")));
            this.txtTong_SL_Nhan.ZeroIsShown = true;
            // 
            // lblThua_Thieu_Trong_Tuan_PLHd
            // 
            this.lblThua_Thieu_Trong_Tuan_PLHd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblThua_Thieu_Trong_Tuan_PLHd.Location = new System.Drawing.Point(220, 237);
            this.lblThua_Thieu_Trong_Tuan_PLHd.Name = "lblThua_Thieu_Trong_Tuan_PLHd";
            this.lblThua_Thieu_Trong_Tuan_PLHd.Size = new System.Drawing.Size(105, 28);
            this.lblThua_Thieu_Trong_Tuan_PLHd.TabIndex = 23;
            this.lblThua_Thieu_Trong_Tuan_PLHd.Text = "Thừa thiếu trong tuần PLHĐ";
            this.lblThua_Thieu_Trong_Tuan_PLHd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblThua_Thieu_Trong_Tuan_PLHd.TextStringID = 2253;
            // 
            // txtThua_Thieu_Trong_Tuan
            // 
            this.txtThua_Thieu_Trong_Tuan.AllowNegative = false;
            this.txtThua_Thieu_Trong_Tuan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtThua_Thieu_Trong_Tuan.Location = new System.Drawing.Point(325, 241);
            this.txtThua_Thieu_Trong_Tuan.Name = "txtThua_Thieu_Trong_Tuan";
            this.txtThua_Thieu_Trong_Tuan.NumericScaleOnFocus = 0;
            this.txtThua_Thieu_Trong_Tuan.NumericScaleOnLostFocus = 0;
            this.txtThua_Thieu_Trong_Tuan.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtThua_Thieu_Trong_Tuan.OldValue = null;
            this.txtThua_Thieu_Trong_Tuan.ReadOnly = true;
            this.txtThua_Thieu_Trong_Tuan.Size = new System.Drawing.Size(120, 20);
            this.txtThua_Thieu_Trong_Tuan.TabIndex = 24;
            this.txtThua_Thieu_Trong_Tuan.Text = "0";
            this.txtThua_Thieu_Trong_Tuan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtThua_Thieu_Trong_Tuan.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalAmount;
            this.txtThua_Thieu_Trong_Tuan.Value = ((object)(resources.GetObject("txtThua_Thieu_Trong_Tuan.Value")));
            this.txtThua_Thieu_Trong_Tuan.ZeroIsShown = true;
            // 
            // lblThua_Thieu_Luy_Ke_PLHd
            // 
            this.lblThua_Thieu_Luy_Ke_PLHd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblThua_Thieu_Luy_Ke_PLHd.Location = new System.Drawing.Point(454, 237);
            this.lblThua_Thieu_Luy_Ke_PLHd.Name = "lblThua_Thieu_Luy_Ke_PLHd";
            this.lblThua_Thieu_Luy_Ke_PLHd.Size = new System.Drawing.Size(105, 28);
            this.lblThua_Thieu_Luy_Ke_PLHd.TabIndex = 25;
            this.lblThua_Thieu_Luy_Ke_PLHd.Text = "Thừa thiếu lũy kế PLHĐ";
            this.lblThua_Thieu_Luy_Ke_PLHd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblThua_Thieu_Luy_Ke_PLHd.TextStringID = 1344;
            // 
            // txtThua_Thieu_Luy_Ke
            // 
            this.txtThua_Thieu_Luy_Ke.AllowNegative = false;
            this.txtThua_Thieu_Luy_Ke.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtThua_Thieu_Luy_Ke.Location = new System.Drawing.Point(565, 241);
            this.txtThua_Thieu_Luy_Ke.Name = "txtThua_Thieu_Luy_Ke";
            this.txtThua_Thieu_Luy_Ke.NumericScaleOnFocus = 0;
            this.txtThua_Thieu_Luy_Ke.NumericScaleOnLostFocus = 0;
            this.txtThua_Thieu_Luy_Ke.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtThua_Thieu_Luy_Ke.OldValue = null;
            this.txtThua_Thieu_Luy_Ke.ReadOnly = true;
            this.txtThua_Thieu_Luy_Ke.Size = new System.Drawing.Size(120, 20);
            this.txtThua_Thieu_Luy_Ke.TabIndex = 26;
            this.txtThua_Thieu_Luy_Ke.Text = "0";
            this.txtThua_Thieu_Luy_Ke.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtThua_Thieu_Luy_Ke.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalAmount;
            this.txtThua_Thieu_Luy_Ke.Value = ((object)(resources.GetObject("txtThua_Thieu_Luy_Ke.Value")));
            this.txtThua_Thieu_Luy_Ke.ZeroIsShown = true;
            // 
            // lblSo_HĐ
            // 
            this.lblSo_HĐ.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSo_HĐ.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblSo_HĐ.Location = new System.Drawing.Point(213, 128);
            this.lblSo_HĐ.Name = "lblSo_HĐ";
            this.lblSo_HĐ.Size = new System.Drawing.Size(484, 2);
            this.lblSo_HĐ.TabIndex = 9;
            // 
            // txtMa_Doi_Tac
            // 
            this.txtMa_Doi_Tac.CheckTextSearched = false;
            this.txtMa_Doi_Tac.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Doi_Tac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Doi_Tac.Location = new System.Drawing.Point(325, 35);
            this.txtMa_Doi_Tac.MaxLength = 32;
            this.txtMa_Doi_Tac.Name = "txtMa_Doi_Tac";
            this.txtMa_Doi_Tac.OldValue = null;
            this.txtMa_Doi_Tac.ReadOnly = true;
            this.txtMa_Doi_Tac.Size = new System.Drawing.Size(120, 20);
            this.txtMa_Doi_Tac.TabIndex = 2;
            this.txtMa_Doi_Tac.TabStop = false;
            this.txtMa_Doi_Tac.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtMa_Doi_Tac.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtMa_Doi_Tac.Value = ((object)(resources.GetObject("txtMa_Doi_Tac.Value")));
            // 
            // lblMa_Doi_Tac
            // 
            this.lblMa_Doi_Tac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Doi_Tac.Location = new System.Drawing.Point(220, 31);
            this.lblMa_Doi_Tac.Name = "lblMa_Doi_Tac";
            this.lblMa_Doi_Tac.Size = new System.Drawing.Size(105, 28);
            this.lblMa_Doi_Tac.TabIndex = 1;
            this.lblMa_Doi_Tac.Text = "Mã đối tác";
            this.lblMa_Doi_Tac.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Doi_Tac.TextStringID = 322;
            // 
            // lblNguoi_Dam_Nhan_Cong_Viec
            // 
            this.lblNguoi_Dam_Nhan_Cong_Viec.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblNguoi_Dam_Nhan_Cong_Viec.Location = new System.Drawing.Point(220, 63);
            this.lblNguoi_Dam_Nhan_Cong_Viec.Name = "lblNguoi_Dam_Nhan_Cong_Viec";
            this.lblNguoi_Dam_Nhan_Cong_Viec.Size = new System.Drawing.Size(105, 28);
            this.lblNguoi_Dam_Nhan_Cong_Viec.TabIndex = 3;
            this.lblNguoi_Dam_Nhan_Cong_Viec.Text = "Người đảm nhận công việc";
            this.lblNguoi_Dam_Nhan_Cong_Viec.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNguoi_Dam_Nhan_Cong_Viec.TextStringID = 2169;
            // 
            // txtTen_Doi_Tac
            // 
            this.txtTen_Doi_Tac.CheckTextSearched = false;
            this.txtTen_Doi_Tac.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTen_Doi_Tac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Doi_Tac.Location = new System.Drawing.Point(325, 67);
            this.txtTen_Doi_Tac.MaxLength = 128;
            this.txtTen_Doi_Tac.Name = "txtTen_Doi_Tac";
            this.txtTen_Doi_Tac.OldValue = null;
            this.txtTen_Doi_Tac.ReadOnly = true;
            this.txtTen_Doi_Tac.Size = new System.Drawing.Size(360, 20);
            this.txtTen_Doi_Tac.TabIndex = 4;
            this.txtTen_Doi_Tac.TabStop = false;
            this.txtTen_Doi_Tac.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemDescription;
            this.txtTen_Doi_Tac.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtTen_Doi_Tac.Value = ((object)(resources.GetObject("txtTen_Doi_Tac.Value")));
            // 
            // txtNgay_HdLd
            // 
            this.txtNgay_HdLd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtNgay_HdLd.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgay_HdLd.Location = new System.Drawing.Point(325, 99);
            this.txtNgay_HdLd.Mask = "00/00/0000";
            this.txtNgay_HdLd.Name = "txtNgay_HdLd";
            this.txtNgay_HdLd.OldValue = null;
            this.txtNgay_HdLd.ReadOnly = true;
            this.txtNgay_HdLd.Size = new System.Drawing.Size(120, 20);
            this.txtNgay_HdLd.TabIndex = 6;
            this.txtNgay_HdLd.TabStop = false;
            this.txtNgay_HdLd.Value = ((object)(resources.GetObject("txtNgay_HdLd.Value")));
            // 
            // lblNgay_HĐ
            // 
            this.lblNgay_HĐ.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblNgay_HĐ.Location = new System.Drawing.Point(220, 95);
            this.lblNgay_HĐ.Name = "lblNgay_HĐ";
            this.lblNgay_HĐ.Size = new System.Drawing.Size(105, 28);
            this.lblNgay_HĐ.TabIndex = 5;
            this.lblNgay_HĐ.Text = "Ngày HĐ";
            this.lblNgay_HĐ.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNgay_HĐ.TextStringID = 1547;
            // 
            // lblNgay_HĐ_PLHd
            // 
            this.lblNgay_HĐ_PLHd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblNgay_HĐ_PLHd.Location = new System.Drawing.Point(454, 95);
            this.lblNgay_HĐ_PLHd.Name = "lblNgay_HĐ_PLHd";
            this.lblNgay_HĐ_PLHd.Size = new System.Drawing.Size(105, 28);
            this.lblNgay_HĐ_PLHd.TabIndex = 7;
            this.lblNgay_HĐ_PLHd.Text = "Số";
            this.lblNgay_HĐ_PLHd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblNgay_HĐ_PLHd.TextStringID = 270;
            // 
            // txtSo_HdLd
            // 
            this.txtSo_HdLd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSo_HdLd.CheckTextSearched = false;
            this.txtSo_HdLd.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtSo_HdLd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtSo_HdLd.Location = new System.Drawing.Point(565, 99);
            this.txtSo_HdLd.MaxLength = 20;
            this.txtSo_HdLd.Name = "txtSo_HdLd";
            this.txtSo_HdLd.OldValue = null;
            this.txtSo_HdLd.ReadOnly = true;
            this.txtSo_HdLd.Size = new System.Drawing.Size(120, 20);
            this.txtSo_HdLd.TabIndex = 8;
            this.txtSo_HdLd.TabStop = false;
            this.txtSo_HdLd.UserTextLength = RALNOBEX.EZInstance.TextControlLength.InvoiceNumber;
            this.txtSo_HdLd.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtSo_HdLd.Value = ((object)(resources.GetObject("txtSo_HdLd.Value")));
            // 
            // lblSoLuong_UoThau
            // 
            this.lblSoLuong_UoThau.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblSoLuong_UoThau.Location = new System.Drawing.Point(220, 174);
            this.lblSoLuong_UoThau.Name = "lblSoLuong_UoThau";
            this.lblSoLuong_UoThau.Size = new System.Drawing.Size(105, 28);
            this.lblSoLuong_UoThau.TabIndex = 15;
            this.lblSoLuong_UoThau.Text = "Số lượng";
            this.lblSoLuong_UoThau.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSoLuong_UoThau.TextStringID = 2120;
            // 
            // txtSoLuong_UoThau
            // 
            this.txtSoLuong_UoThau.AllowNegative = false;
            this.txtSoLuong_UoThau.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtSoLuong_UoThau.Location = new System.Drawing.Point(325, 178);
            this.txtSoLuong_UoThau.Name = "txtSoLuong_UoThau";
            this.txtSoLuong_UoThau.NumericScaleOnFocus = 0;
            this.txtSoLuong_UoThau.NumericScaleOnLostFocus = 0;
            this.txtSoLuong_UoThau.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSoLuong_UoThau.OldValue = null;
            this.txtSoLuong_UoThau.ReadOnly = true;
            this.txtSoLuong_UoThau.Size = new System.Drawing.Size(120, 20);
            this.txtSoLuong_UoThau.TabIndex = 16;
            this.txtSoLuong_UoThau.Text = "0";
            this.txtSoLuong_UoThau.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSoLuong_UoThau.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalAmount;
            this.txtSoLuong_UoThau.Value = ((object)(resources.GetObject("txtSoLuong_UoThau.Value")));
            this.txtSoLuong_UoThau.ZeroIsShown = true;
            // 
            // FormDmHdLd0Editor
            // 
            this.ClientSize = new System.Drawing.Size(697, 405);
            this.Controls.Add(this.txtTen_Doi_Tac);
            this.Controls.Add(this.lblNguoi_Dam_Nhan_Cong_Viec);
            this.Controls.Add(this.txtMa_Doi_Tac);
            this.Controls.Add(this.lblMa_Doi_Tac);
            this.Controls.Add(this.lblSo_HĐ);
            this.Controls.Add(this.txtThua_Thieu_Luy_Ke);
            this.Controls.Add(this.lblThua_Thieu_Luy_Ke_PLHd);
            this.Controls.Add(this.txtThua_Thieu_Trong_Tuan);
            this.Controls.Add(this.lblThua_Thieu_Trong_Tuan_PLHd);
            this.Controls.Add(this.txtTong_SL_Nhan);
            this.Controls.Add(this.lblTong_SL_Nhan_PLHd);
            this.Controls.Add(this.txtTong_SL_Giao_Thuc_Te);
            this.Controls.Add(this.lblTong_SL_Giao_Thuc_Te_PLHd);
            this.Controls.Add(this.txtSoLuong_UoThau);
            this.Controls.Add(this.lblSoLuong_UoThau);
            this.Controls.Add(this.txtTong_SL_Giao_Theo_HĐ);
            this.Controls.Add(this.lblTong_SL_Giao_Theo_HĐ);
            this.Controls.Add(this.tstrMain);
            this.Controls.Add(this.txtDien_Giai);
            this.Controls.Add(this.lblDien_Giai);
            this.Controls.Add(this.txtSo_HdLd);
            this.Controls.Add(this.txtSo_PLHd);
            this.Controls.Add(this.lblNgay_HĐ_PLHd);
            this.Controls.Add(this.lblSo_PLHdSua);
            this.Controls.Add(this.lblDuong_Ke);
            this.Controls.Add(this.grdDetail);
            this.Controls.Add(this.lblNgay_HĐ);
            this.Controls.Add(this.lblNgay_PLHd);
            this.Controls.Add(this.txtNgay_HdLd);
            this.Controls.Add(this.txtNgay_PLHd);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDmHdLd0Editor";
            this.Text = "PHỤ LỤC CỦA HĐ MUA GIÁ CỐ ĐỊNH";
            this.TextStringID = 2248;
            this.Controls.SetChildIndex(this.txtNgay_PLHd, 0);
            this.Controls.SetChildIndex(this.txtNgay_HdLd, 0);
            this.Controls.SetChildIndex(this.lblNgay_PLHd, 0);
            this.Controls.SetChildIndex(this.lblNgay_HĐ, 0);
            this.Controls.SetChildIndex(this.grdDetail, 0);
            this.Controls.SetChildIndex(this.lblDuong_Ke, 0);
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.lblSo_PLHdSua, 0);
            this.Controls.SetChildIndex(this.lblNgay_HĐ_PLHd, 0);
            this.Controls.SetChildIndex(this.txtSo_PLHd, 0);
            this.Controls.SetChildIndex(this.txtSo_HdLd, 0);
            this.Controls.SetChildIndex(this.lblDien_Giai, 0);
            this.Controls.SetChildIndex(this.txtDien_Giai, 0);
            this.Controls.SetChildIndex(this.tstrMain, 0);
            this.Controls.SetChildIndex(this.lblTong_SL_Giao_Theo_HĐ, 0);
            this.Controls.SetChildIndex(this.txtTong_SL_Giao_Theo_HĐ, 0);
            this.Controls.SetChildIndex(this.lblSoLuong_UoThau, 0);
            this.Controls.SetChildIndex(this.txtSoLuong_UoThau, 0);
            this.Controls.SetChildIndex(this.lblTong_SL_Giao_Thuc_Te_PLHd, 0);
            this.Controls.SetChildIndex(this.txtTong_SL_Giao_Thuc_Te, 0);
            this.Controls.SetChildIndex(this.lblTong_SL_Nhan_PLHd, 0);
            this.Controls.SetChildIndex(this.txtTong_SL_Nhan, 0);
            this.Controls.SetChildIndex(this.lblThua_Thieu_Trong_Tuan_PLHd, 0);
            this.Controls.SetChildIndex(this.txtThua_Thieu_Trong_Tuan, 0);
            this.Controls.SetChildIndex(this.lblThua_Thieu_Luy_Ke_PLHd, 0);
            this.Controls.SetChildIndex(this.txtThua_Thieu_Luy_Ke, 0);
            this.Controls.SetChildIndex(this.lblSo_HĐ, 0);
            this.Controls.SetChildIndex(this.lblMa_Doi_Tac, 0);
            this.Controls.SetChildIndex(this.txtMa_Doi_Tac, 0);
            this.Controls.SetChildIndex(this.lblNguoi_Dam_Nhan_Cong_Viec, 0);
            this.Controls.SetChildIndex(this.txtTen_Doi_Tac, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).EndInit();
            this.tstrMain.ResumeLayout(false);
            this.tstrMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Designer
    }
}
