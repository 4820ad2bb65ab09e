using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Drawing.Printing;
using Stimulsoft.Report;
using System.ComponentModel;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.Lists
{
    public partial class FormDmHdLd0Editor : FormControl
    {
        #region Field

        /// <summary>
        /// Bản ghi dữ liệu trên bộ đệm.
        /// </summary>
        private DataRow drBase = null;

        /// <summary>
        /// Xác định rằng bản ghi đang nhập mới hay sửa mã.
        /// <para>Nhập mới: true. Sửa mã: false.</para>
        /// </summary>
        private bool isNew = false;

        /// <summary>
        /// Bảng chứa dữ liệu cho Formview.
        /// </summary>
        private DataTable tableDetail = null;

        /// <summary>
        /// Số thứ tự của dòng hiện hành.
        /// </summary>
        private object currentRow = null;

        #endregion Field

        #region Property

        /// <summary>
        /// Lấy hoặc thiết lập bản ghi dữ liệu trên bộ đệm.
        /// </summary>
        private DataRow EZDrBase
        {
            get { return this.drBase; }
            set { this.drBase = value; }
        }

        /// <summary>
        /// Lấy hoặc thiết lập giá trị NEWROW.
        /// <para>true: Nhập mới.</para>
        /// <para>false: Sửa mã.</para>
        /// </summary>
        private bool EZIsNew
        {
            get { return this.isNew; }
            set { this.isNew = value; }
        }

        /// <summary>
        /// Lấy hoặc thiết lập dữ liệu của bảng.
        /// </summary>
        private DataTable EZTableDetail
        {
            get { return this.tableDetail; }
            set { this.tableDetail = value; }
        }

        /// <summary>
        /// Lấy hoặc thiết lập số thứ tự hiện hành của lưới.
        /// </summary>
        private object EZCurrentRow
        {
            get { return this.currentRow; }
            set
            {
                // The comparison is on object references, so a freshly boxed So_Tt never equals
                // the stored one and Display runs on nearly every assignment, even for the same
                // number.
                if (this.currentRow != value)
                {
                    this.currentRow = value;

                    // Display reads the grid's current row, not the value just stored, so both
                    // must point at the same line when this fires.
                    Display();
                }
            }
        }

        /// <summary>
        /// Tệp biểu mẫu.
        /// </summary>
        [Category("Browser properties")]
        [Description("Report file.")]
        public string ReportFile
        {
            get { return this.reportFile; }
            set
            {
                if (this.reportFile != value)
                    this.reportFile = value;
            }
        }

        /// <summary>
        /// Tiêu đề biểu mẫu.
        /// </summary>
        [Description("Report title.")]
        [Category("Browser properties")]
        public string ReportTitle
        {
            get { return this.reportTitle; }
            set
            {
                if (this.reportTitle != value)
                    this.reportTitle = value;
            }
        }

        /// <summary>
        /// Serial của biểu mẫu.
        /// </summary>
        [Description("Report serial.")]
        [Category("Browser properties")]
        public string ReportSerial
        {
            get { return this.reportSerial; }
            set
            {
                if (this.reportSerial != value)
                    this.reportSerial = value;
            }
        }

        /// <summary>
        /// Biểu mẫu Stimul, null khi không có tệp biểu mẫu.
        /// </summary>
        [Browsable(false)]
        public StiReport StimulReport
        {
            get
            {
                // Returns null when no report file is set or the .Zrpt file is missing under the
                // user report path; every caller must check for null before using it.
                if (string.IsNullOrEmpty(ReportFile))
                    return null;

                if (!File.Exists(EZInstance.UserReportPath + ReportFile + PublicClass.Zrpt))
                    return null;

                // One StiReport is created lazily and reused until ReportDesign sets it back to
                // null.
                if (this.stiReport == null)
                    this.stiReport = new StiReport();

                return this.stiReport;
            }
            set
            {
                if (this.stiReport != value)
                    this.stiReport = value;
            }
        }

        #endregion Property

        #region Method
        
        /// <summary>
        /// Khởi tạo và hiển thị dữ liệu lên form.
        /// </summary>
        /// <param name="v_DataRow">Bản ghi dữ liệu trên bộ đệm.</param>
		public FormDmHdLd0Editor(DataRow v_DataRow)
		{
            InitializeComponent();

            // Thiết lập AutoGenerateColumns=true, DataSource của lưới sẽ ghi đè lên DataSource chọn bên Properties
            // nhưng các thuộc tính khác của Datasource vẫn giữ nguyên, nên AutoGenerateColumns cần = false.
            grdDetail.AutoGenerateColumns = false;
            
            // Thiết lập dữ liệu thể hiện lên lưới.
            grdcNgay_PLHd.HeaderText = EZInstance.GetTextString(284, true);
            grdcSo_PLHd.HeaderText = EZInstance.GetTextString(270, true);

            #region Thiết lập Tooltip

            tbtnThem.ToolTipText = EZInstance.GetTextString(256);
            tbtnSua.ToolTipText = EZInstance.GetTextString(294);
            tbtnXoa.ToolTipText = EZInstance.GetTextString(295);
            tbtnGhi.ToolTipText = EZInstance.GetTextString(2255);
            tbtnHuyBo.ToolTipText = EZInstance.GetTextString(296);
            tbtnDuyet.ToolTipText = EZInstance.GetTextString(259);
            tbtnHuyDuyet.ToolTipText = EZInstance.GetTextString(260);
            tbtnIn.ToolTipText = EZInstance.GetTextString(261);
            tbtnThoat.ToolTipText = EZInstance.GetTextString(262);

            #endregion Thiết lập Tooltip

            #region Thiết lập Method truyền vào

            this.EZDrBase = v_DataRow;

            #endregion Thiết lập Method truyền vào


            #region Nạp dữ liệu cho bản ghi mới nhập

            // Header fields come only from the passed row; Activate_Controls never touches them,
            // so they stay read-only and are never written back.
            txtMa_Doi_Tac.Value = this.EZDrBase[EZKeyDmHdLd0.Ma_Doi_Tac];
            txtTen_Doi_Tac.Value = this.EZDrBase[EZKeyDmHdLd0.Ten_Doi_Tac];

            txtNgay_HdLd.Value = this.EZDrBase[EZKeyDmHdLd0.Ngay_HdLd];

            txtSo_HdLd.Value = this.EZDrBase[EZKeyDmHdLd0.So_HdLd];

            #endregion Nạp dữ liệu cho bản ghi mới nhập

            #region Nạp tất cả dữ liệu.

            // Appendix lines are loaded by the header's SoChungTu and bound through a
            // BindingSource named after the table.
            this.EZTableDetail = this.dmhdldDataAccess.GetDetailTable(this.EZDrBase[EZKeyDmHdLd0.SoChungTu]);

            // Nạp dữ liệu lưới, khi cần dùng "Sinh cột tự động" thì vào thuộc tính của lưới và chọn 
            // "Property:Columns->Add Columns from Data Source...
            this.grdDetail.DataSource = new BindingSource(this.EZTableDetail, this.EZTableDetail.TableName);

            // CellEnter keeps EZCurrentRow in step with the grid; double-click opens the current
            // line for editing.
            this.grdDetail.CellEnter += new DataGridViewCellEventHandler(grdDetail_CellEnter);
            this.grdDetail.CellDoubleClick += new DataGridViewCellEventHandler(grdDetail_CellDoubleClick);

            #endregion Nạp tất cả dữ liệu.
        }

        /// <summary>
        /// Nạp lại bộ đệm khi cuộn dữ liệu (cuộn theo số thứ tự).
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void grdDetail_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // An empty grid or a row with no bound item leaves EZCurrentRow unchanged.
            if (this.grdDetail.Rows.Count == 0 ||
                this.grdDetail.CurrentRow == null ||
                this.grdDetail.CurrentRow.DataBoundItem == null)
                return;

            DataRow drCurrent = ((DataRowView)this.grdDetail.CurrentRow.DataBoundItem).Row;

            // So_Tt is the key that Delete and Save pass to the data layer.
            this.EZCurrentRow = drCurrent[EZKeyDmHdLd1.So_Tt];
        }

        /// <summary>
        /// Sửa dòng khi nhấp đúp vào lưới.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void grdDetail_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Correct();
        }

        /// <summary>
        /// Bật hoặc tắt trạng thái nhập liệu của các controls.
        /// </summary>
        /// <param name="v_Active">true: Đang nhập liệu. false: Đang xem.</param>
        private void Activate_Controls(bool v_Active)
        {
            // View and edit modes are exclusive: Add/Edit/Delete/Exit are never enabled together
            // with Save/Cancel, which ProcessCmdKey relies on.
            this.tbtnThem.Enabled = !v_Active;
            this.tbtnSua.Enabled = !v_Active;
            this.tbtnXoa.Enabled = !v_Active;
            this.tbtnGhi.Enabled = v_Active;
            this.tbtnHuyBo.Enabled = v_Active;
            this.tbtnThoat.Enabled = !v_Active;
            // Disabling the grid while editing stops CellEnter from moving to another line and
            // overwriting the inputs.
            this.grdDetail.Enabled = !v_Active;

            this.txtNgay_PLHd.ReadOnly = !v_Active;
            this.txtSo_PLHd.ReadOnly = !v_Active;
            this.txtSoLuong_UoThau.ReadOnly = !v_Active;
            this.txtTong_SL_Giao_Theo_HĐ.ReadOnly = !v_Active;
            this.txtTong_SL_Giao_Thuc_Te.ReadOnly = !v_Active;
            this.txtTong_SL_Nhan.ReadOnly = !v_Active;
            this.txtThua_Thieu_Trong_Tuan.ReadOnly = !v_Active;
            this.txtThua_Thieu_Luy_Ke.ReadOnly = !v_Active;
            this.txtDien_Giai.ReadOnly = !v_Active;
        }

        /// <summary>
        /// Nạp dữ liệu của dòng hiện hành trên lưới lên các ô nhập.
        /// </summary>
        private void Display()
        {
            // With no current row the inputs keep whatever they last showed.
            if (this.grdDetail.CurrentRow == null || this.grdDetail.CurrentRow.DataBoundItem == null)
                return;

            DataRow drCurrent = ((DataRowView)this.grdDetail.CurrentRow.DataBoundItem).Row;

            this.txtNgay_PLHd.Value = drCurrent[EZKeyDmHdLd1.Ngay_Cap1];
            this.txtSo_PLHd.Value = drCurrent[EZKeyDmHdLd1.So_PLHd];
            this.txtSoLuong_UoThau.Value = drCurrent[EZKeyDmHdLd1.SoLuong_UoThau];
            this.txtTong_SL_Giao_Theo_HĐ.Value = drCurrent[EZKeyDmHdLd1.Tong_SL_Giao_Theo_HĐ];
            this.txtTong_SL_Giao_Thuc_Te.Value = drCurrent[EZKeyDmHdLd1.Tong_SL_Giao_Thuc_Te];
            this.txtTong_SL_Nhan.Value = drCurrent[EZKeyDmHdLd1.Tong_SL_Nhan];
            this.txtThua_Thieu_Trong_Tuan.Value = drCurrent[EZKeyDmHdLd1.Thua_Thieu_Trong_Tuan];
            this.txtThua_Thieu_Luy_Ke.Value = drCurrent[EZKeyDmHdLd1.Thua_Thieu_Luy_Ke];
            this.txtDien_Giai.Value = drCurrent[EZKeyDmHdLd1.Dien_Giai];
        }

        /// <summary>
        /// Chuẩn bị trường hợp nhập mới bản ghi.
        /// </summary>
        private void Append()
        {
            // EZIsNew stays true only until a successful Save or a Cancel.
            this.EZIsNew = true;

            this.Activate_Controls(true);

            // This takes a new sequence number and, through the setter, calls Display, which fills
            // the inputs from the grid's current line; the new line therefore starts as a copy of
            // it.
            this.EZCurrentRow = NorvaVel.NorvaVel.Cong_So_Tt(EZInstance.Subsidiary);

            // Set after the sequence number so Display does not overwrite today's date.
            this.txtNgay_PLHd.Value = DateTime.Today;
        }

        /// <summary>
        /// Hiệu chỉnh bản ghi.
        /// </summary>
        private void Correct()
        {
            // Editing needs a bound current line; with none, the form stays in view mode.
            if (this.grdDetail.Rows.Count == 0 ||
                this.grdDetail.CurrentRow == null ||
                this.grdDetail.CurrentRow.DataBoundItem == null)
                return;

            // EZIsNew is left false here, so Save updates the current line in place.
            this.Activate_Controls(true);
        }

        /// <summary>
        /// Hủy thông tin chỉnh sửa và nạp lại dòng hiện hành.
        /// </summary>
        private void Cancel()
        {
            // View mode is restored before the empty-grid check, so Cancel always leaves editing
            // even when there is no line to show.
            this.Activate_Controls(false);

            this.EZIsNew = false;

            if (this.grdDetail.Rows.Count == 0 ||
                this.grdDetail.CurrentRow == null ||
                this.grdDetail.CurrentRow.DataBoundItem == null)
                return;

            // Writing the field skips the setter's Display call, so the explicit Display below
            // runs exactly once and always discards the edits.
            this.currentRow = ((DataRowView)this.grdDetail.CurrentRow.DataBoundItem).Row[EZKeyDmHdLd1.So_Tt];

            Display();
        }

        /// <summary>
        /// Xóa bản ghi dữ liệu hiện hành trên lưới.
        /// </summary>
        private void Delete()
        {
            if (this.grdDetail.Rows.Count == 0 ||
                this.grdDetail.CurrentRow == null ||
                this.grdDetail.CurrentRow.DataBoundItem == null)
                return;

            // Xác nhận trước khi xóa
            if (System.Windows.Forms.MessageBox.Show(EZInstance.DeleMessage, EZInstance.SoftwareName,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            // The database delete uses EZCurrentRow, set by CellEnter, while the in-memory removal
            // uses the grid's current row; both rely on CellEnter having run for that line.
            this.dmhdldDataAccess.DeleteRowDetail(this.EZCurrentRow);

            DataRow drCurrent = ((DataRowView)this.grdDetail.CurrentRow.DataBoundItem).Row;

            // Removing the row from the bound table drops it from the grid and moves the current
            // row.
            this.EZTableDetail.Rows.Remove(drCurrent);
        }

        /// <summary>
        /// Cất bản ghi.
        /// </summary>
        private void Save()
        {
            // Save can also be reached through F3, so it acts only while the form is in edit mode.
            if (!this.tbtnGhi.Enabled)
                return;

            // Kiểm tra trước khi cất.
            if (this.txtNgay_PLHd.Value == DBNull.Value)
            {
                System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(23), EZInstance.SoftwareName,
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            #region Cất thông tin theo các điều hành.

            // Tạo dòng mới
            DataRow drDetail;

            // A new line gets the sequence number taken in Append; it joins the table only after
            // the database save succeeds.
            if (this.EZIsNew == true)
            {
                drDetail = this.EZTableDetail.NewRow();
                drDetail[EZKeyDmHdLd1.So_Tt] = this.EZCurrentRow;
            }
            else
            {
                // An existing line is the bound row itself, so the assignments below change the
                // grid's data before the database call.
                drDetail = ((DataRowView)this.grdDetail.CurrentRow.DataBoundItem).Row;
            }

            drDetail[EZKeyDmHdLd1.Ngay_Cap1] = this.txtNgay_PLHd.Value;
            drDetail[EZKeyDmHdLd1.So_PLHd] = this.txtSo_PLHd.Value;
            drDetail[EZKeyDmHdLd1.SoLuong_UoThau] = this.txtSoLuong_UoThau.Value;
            drDetail[EZKeyDmHdLd1.Tong_SL_Giao_Theo_HĐ] = this.txtTong_SL_Giao_Theo_HĐ.Value;
            drDetail[EZKeyDmHdLd1.Tong_SL_Giao_Thuc_Te] = this.txtTong_SL_Giao_Thuc_Te.Value;
            drDetail[EZKeyDmHdLd1.Tong_SL_Nhan] = this.txtTong_SL_Nhan.Value;
            drDetail[EZKeyDmHdLd1.Thua_Thieu_Trong_Tuan] = this.txtThua_Thieu_Trong_Tuan.Value;
            drDetail[EZKeyDmHdLd1.Thua_Thieu_Luy_Ke] = this.txtThua_Thieu_Luy_Ke.Value;
            drDetail[EZKeyDmHdLd1.Dien_Giai] = this.txtDien_Giai.Value;

            // The header's SoChungTu ties the line to its contract; on failure the form stays in
            // edit mode so the user can retry or cancel.
            if (!this.dmhdldDataAccess.SaveRowDetail(this.EZIsNew, this.EZDrBase[EZKeyDmHdLd0.SoChungTu], drDetail))
            {
                System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(2188), EZInstance.SoftwareName,
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            #endregion Cất thông tin theo các điều hành.

            // The grid is enabled again before the current cell moves, so CellEnter can update
            // EZCurrentRow for the new line.
            this.Activate_Controls(false);

            if (this.EZIsNew == true)
            {
                this.EZTableDetail.Rows.Add(drDetail);
                // Moves to the last grid row, where the newly added line appears, keeping the
                // column the user was in.
                this.grdDetail.CurrentCell = this.grdDetail[this.grdDetail.CurrentCell.ColumnIndex, this.grdDetail.Rows.Count - 1];
            }

            // Reset last so the steps above still see whether this was an insert.
            this.EZIsNew = false;
        }

        /// <summary>
        /// Hiển thị biểu mẫu theo IsPrint.
        /// </summary>
        /// <param name="v_IsPrint">true: Xuất ra máy in. false: Xuất ra màn hình.</param>
        private void ReportPreview(bool v_IsPrint)
        {
            // The report always describes the grid's current line; with none, nothing is shown or
            // printed.
            if (grdDetail.CurrentRow == null || grdDetail.CurrentRow.DataBoundItem == null) return;

            // Shared values are set first so the line values below, including EZDateTimeString,
            // override them.
            LoadReportParam();

            // No report file means a silent return with no message.
            if (this.StimulReport == null) return;

            // Thông tin đối tác của hợp đồng.
            DataRow drDoiTac = NorvaVel.NorvaVel.SelectDataRow(false, EZKeyDmDoiTac.TableName, EZKeyDmDoiTac.Ma_Doi_Tac,
                this.EZDrBase[EZKeyDmHdLd0.Ma_Doi_Tac].ToString(), null);

            // Dòng phụ lục hiện hành.
            DataRow drCurrent = ((DataRowView)this.grdDetail.CurrentRow.DataBoundItem).Row;

            StimulReport[EZKeyDmPLHD.Ten_Doi_Tac] = drDoiTac[EZKeyDmHdLd0.Ten_Doi_Tac].ToString();
            StimulReport[EZKeyDmPLHD.Quoc_Tich] = drDoiTac[EZKeyDmDoiTac.Quoc_Tich].ToString();
            // Null dates become empty strings; others are printed as short dates in the current
            // culture.
            StimulReport[EZKeyDmPLHD.Ngay_Sinh] = drDoiTac[EZKeyDmDoiTac.Ngay_Sinh] is DBNull ? string.Empty : ((DateTime)drDoiTac[EZKeyDmDoiTac.Ngay_Sinh]).ToShortDateString();
            StimulReport[EZKeyDmPLHD.Noi_Sinh] = drDoiTac[EZKeyDmDoiTac.Noi_Sinh].ToString();
            StimulReport[EZKeyDmPLHD.Nghe_Nghiep] = drDoiTac[EZKeyDmDoiTac.Nghe_Nghiep].ToString();
            StimulReport[EZKeyDmPLHD.Dia_Chi] = drDoiTac[EZKeyDmDoiTac.Dia_Chi].ToString();
            StimulReport[EZKeyDmPLHD.So_CMND] = drDoiTac[EZKeyDmDoiTac.So_CMND].ToString();
            StimulReport[EZKeyDmPLHD.Ngay_Cap] = drDoiTac[EZKeyDmDoiTac.Ngay_Cap] is DBNull ? string.Empty : ((DateTime)drDoiTac[EZKeyDmDoiTac.Ngay_Cap]).ToShortDateString();
            StimulReport[EZKeyDmPLHD.Noi_Cap] = drDoiTac[EZKeyDmDoiTac.Noi_Cap].ToString();
            StimulReport[EZKeyDmPLHD.Dien_Thoai] = drDoiTac[EZKeyDmDoiTac.Dien_Thoai].ToString();
            StimulReport[EZKeyDmPLHD.Ma_So_Thue] = drDoiTac[EZKeyDmDoiTac.Ma_So_Thue].ToString();
            StimulReport[EZKeyDmPLHD.Ngay_Het_Han] = drDoiTac[EZKeyDmDoiTac.Ngay_Het_Han] is DBNull ? string.Empty : ((DateTime)drDoiTac[EZKeyDmDoiTac.Ngay_Het_Han]).ToShortDateString();
            StimulReport[EZKeyDmPLHD.Tai_Khoan] = drDoiTac[EZKeyDmDoiTac.Tai_Khoan].ToString();

            // Thông tin hợp đồng.
            StimulReport[EZKeyDmPLHD.Ngay_HdLd] = this.EZDrBase[EZKeyDmHdLd0.Ngay_HdLd] is DBNull ? string.Empty : ((DateTime)this.EZDrBase[EZKeyDmHdLd0.Ngay_HdLd]).ToShortDateString();
            StimulReport[EZKeyDmPLHD.So_HdLd] = this.EZDrBase[EZKeyDmHdLd0.So_HdLd].ToString();

            // Chi tiết.
            StimulReport[EZKeyDmPLHD.Ngay_PLHd]
                = drCurrent[EZKeyDmHdLd1.Ngay_Cap1] is DBNull ? string.Empty : ((DateTime)drCurrent[EZKeyDmHdLd1.Ngay_Cap1]).ToShortDateString();
            StimulReport[EZKeyDmPLHD.So_PLHd]
                = drCurrent[EZKeyDmHdLd1.So_PLHd].ToString();
            // Null quantities are passed as 0; other values are read as decimal.
            StimulReport[EZKeyDmPLHD.SoLuong_UoThau]
                = drCurrent[EZKeyDmHdLd1.SoLuong_UoThau] is DBNull ? 0 : (decimal)drCurrent[EZKeyDmHdLd1.SoLuong_UoThau];
            StimulReport[EZKeyDmPLHD.Tong_SL_Giao_Theo_HĐ]
                = drCurrent[EZKeyDmHdLd1.Tong_SL_Giao_Theo_HĐ] is DBNull ? 0 : (decimal)drCurrent[EZKeyDmHdLd1.Tong_SL_Giao_Theo_HĐ];
            StimulReport[EZKeyDmPLHD.Tong_SL_Giao_Thuc_Te]
                = drCurrent[EZKeyDmHdLd1.Tong_SL_Giao_Thuc_Te] is DBNull ? 0 : (decimal)drCurrent[EZKeyDmHdLd1.Tong_SL_Giao_Thuc_Te];
            StimulReport[EZKeyDmPLHD.Tong_SL_Nhan]
                = drCurrent[EZKeyDmHdLd1.Tong_SL_Nhan] is DBNull ? 0 : (decimal)drCurrent[EZKeyDmHdLd1.Tong_SL_Nhan];
            StimulReport[EZKeyDmPLHD.Thua_Thieu_Trong_Tuan]
                = drCurrent[EZKeyDmHdLd1.Thua_Thieu_Trong_Tuan] is DBNull ? 0 : (decimal)drCurrent[EZKeyDmHdLd1.Thua_Thieu_Trong_Tuan];
            StimulReport[EZKeyDmPLHD.Thua_Thieu_Luy_Ke]
                = drCurrent[EZKeyDmHdLd1.Thua_Thieu_Luy_Ke] is DBNull ? 0 : (decimal)drCurrent[EZKeyDmHdLd1.Thua_Thieu_Luy_Ke];
            StimulReport[EZKeyDmHdLd1.Dien_Giai]
                = drCurrent[EZKeyDmHdLd1.Dien_Giai] is DBNull ? string.Empty : drCurrent[EZKeyDmHdLd1.Dien_Giai];

            // Ngày tháng năm của phụ lục.
            StimulReport[EZKeyWord.EZDateTimeString]
                = EZInstance.GetReportString(284) + ": " + string.Format("{0:dd}", drCurrent[EZKeyDmHdLd1.Ngay_Cap1]) + ": "
                + EZInstance.GetReportString(1362).ToLower() + ": " + string.Format("{0:MM}", drCurrent[EZKeyDmHdLd1.Ngay_Cap1]) + ": "
                + EZInstance.GetReportString(1363) + ": " + string.Format("{0:yyyy}", drCurrent[EZKeyDmHdLd1.Ngay_Cap1]);

            // Hiển thị hoặc xuất ra máy in.
            Prints(v_IsPrint, null);
        }

        /// <summary>
        /// Nạp tham số chung cho Stimul.
        /// </summary>
        private void LoadReportParam()
        {
            // Without a report file nothing is loaded and the caller's own null check ends the
            // preview.
            if (this.StimulReport == null) return;

            // Load kiểu báo cáo.
            this.StimulReport.Load(EZInstance.UserReportPath + ReportFile + PublicClass.Zrpt);

            // Cập nhật vào biểu mẫu.
            this.StimulReport = PublicClass.ReportRepairer(this.StimulReport);

            // Biên dịch báo cáo.
            this.StimulReport.Compile();

            // Nếu là phiên bản Demo.
            this.StimulReport["EZDemoVersion"] = EZInstance.DEMOString;

            // Hiển thị "Ngày-tháng-năm hiện tại" theo cấu hình.
            this.StimulReport["EZDateTime"] = EZInstance.ShowDateTime == 1 || EZInstance.ShowDateTime == 3;

            // Tên báo cáo viết hoa.
            this.StimulReport[EZKeyWord.EZReportTitle] = this.ReportTitle != null ? this.ReportTitle.ToUpper() : string.Empty;

            // Company names are compared case-insensitively; when there is no separate parent
            // company, the parent slot holds the company name and the name slot holds its address,
            // moving each line up one.
            if (!string.IsNullOrEmpty(EZInstance.NameOfParentEnterprise) && EZInstance.NameOfEnterprise.ToUpper() != EZInstance.NameOfParentEnterprise.ToUpper())
            {
                this.StimulReport[EZKeyWord.EZParentEnterprise] = EZInstance.NameOfParentEnterprise;
                this.StimulReport[EZKeyWord.EZNameOfEnterprise] = EZInstance.NameOfEnterprise;
                this.StimulReport[EZKeyWord.EZAddressOfEnterprise] = EZInstance.AddressOfEnterprise;
            }
            else
            {
                this.StimulReport[EZKeyWord.EZParentEnterprise] = EZInstance.NameOfEnterprise;
                this.StimulReport[EZKeyWord.EZNameOfEnterprise] = EZInstance.AddressOfEnterprise;
            }

            // Separators and the negative pattern follow the current culture of the machine that
            // runs the report.
            this.StimulReport[EZKeyWord.EZDecimalSeparator] = System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;
            this.StimulReport[EZKeyWord.EZGroupSeparator] = System.Globalization.NumberFormatInfo.CurrentInfo.NumberGroupSeparator;
            this.StimulReport[EZKeyWord.EZQuantityDecimals] = EZInstance.QuantityDecimals;
            this.StimulReport[EZKeyWord.EZNormQuantity] = EZInstance.NormQuantity;
            this.StimulReport[EZKeyWord.EZRatioFormat] = EZInstance.RatioFormat;
            this.StimulReport[EZKeyWord.EZNumberNegativePattern] = System.Globalization.NumberFormatInfo.CurrentInfo.NumberNegativePattern;
            this.StimulReport[EZKeyWord.EZLCPriceDecimals] = EZInstance.LCPriceDecimals;
            this.StimulReport[EZKeyWord.EZFCPriceDecimals] = EZInstance.FCPriceDecimals;
            this.StimulReport[EZKeyWord.EZExchangeFormat] = EZInstance.ExchangeFormat;
            this.StimulReport[EZKeyWord.EZLCAmountDecimals] = EZInstance.LCAmountDecimals;
            this.StimulReport[EZKeyWord.EZFCAmountDecimals] = EZInstance.FCAmountDecimals;
            this.StimulReport[EZKeyWord.EZDirectorPosition] = EZInstance.Director_Position;
            this.StimulReport[EZKeyWord.EZChiefAccountantPosition] = EZInstance.Chief_Accountant_Position;
            this.StimulReport[EZKeyWord.EZCashierPosition] = EZInstance.Cashier_Position;
            this.StimulReport[EZKeyWord.EZStockKeeperPosition] = EZInstance.Stock_Keeper_Position;
            this.StimulReport[EZKeyWord.EZCreatorPosition] = EZInstance.Creator_Position_Invoice;
            this.StimulReport[EZKeyWord.EZNameSignature] = EZInstance.Name_Signature;
            this.StimulReport[EZKeyWord.EZNameSignatureStemp] = EZInstance.Name_Signature_Stemp;
            this.StimulReport[EZKeyWord.EZDateTimeString] = EZInstance.DateTime_String;

            // These variables are set only when the template declares them; those above are set on
            // every template.
            if (this.StimulReport.Dictionary.Variables.Contains(EZKeyWord.EZPercentDecimla))
                this.StimulReport[EZKeyWord.EZPercentDecimla] = EZInstance.PercentDecimals;
            if (this.StimulReport.Dictionary.Variables.Contains(EZKeyWord.EZSignature))
                this.StimulReport[EZKeyWord.EZSignature] = EZInstance.ShowSignatures;
            if (this.StimulReport.Dictionary.Variables.Contains(EZKeyWord.EZDirector))
                this.StimulReport[EZKeyWord.EZDirector] = EZInstance.Director_Name;
            if (this.StimulReport.Dictionary.Variables.Contains(EZKeyWord.EZChiefAccountant))
                this.StimulReport[EZKeyWord.EZChiefAccountant] = EZInstance.Chief_Accountant;
            if (this.StimulReport.Dictionary.Variables.Contains("EZCashierName"))
                this.StimulReport["EZCashierName"] = EZInstance.Cashier_Name;
            if (this.StimulReport.Dictionary.Variables.Contains("EZStockKeeper"))
                this.StimulReport["EZStockKeeper"] = EZInstance.Stock_Keeper;
            if (this.StimulReport.Dictionary.Variables.Contains("EZFullName"))
                this.StimulReport["EZFullName"] = EZInstance.FullName;
            if (this.StimulReport.Dictionary.Variables.Contains(EZKeyWord.EZLogo) && EZInstance.LogoOfEnterpriese != null)
                this.StimulReport[EZKeyWord.EZLogo] = EZInstance.LogoOfEnterpriese;

            if (this.StimulReport.Dictionary.Variables.Contains(EZKeyWord.EZTaxCode))
                this.StimulReport[EZKeyWord.EZTaxCode] = EZInstance.TaxCodeOfEnterprise;
            if (this.StimulReport.Dictionary.Variables.Contains("EZPhone"))
                this.StimulReport["EZPhone"] = EZInstance.PhoneNumbers;
            if (this.StimulReport.Dictionary.Variables.Contains("EZFax"))
                this.StimulReport["EZFax"] = EZInstance.FaxNumbers;
            if (this.StimulReport.Dictionary.Variables.Contains(EZKeyWord.EZWebsite))
                this.StimulReport[EZKeyWord.EZWebsite] = EZInstance.WebsiteAddress;
            if (this.StimulReport.Dictionary.Variables.Contains(EZKeyWord.EZEmail))
                this.StimulReport[EZKeyWord.EZEmail] = EZInstance.EmailAddress;
            if (this.StimulReport.Dictionary.Variables.Contains(EZKeyWord.EZBankAccount))
                this.StimulReport[EZKeyWord.EZBankAccount] = EZInstance.BankAccount;
            if (this.StimulReport.Dictionary.Variables.Contains(EZKeyWord.EZBankName))
                this.StimulReport[EZKeyWord.EZBankName] = EZInstance.BankName;
            if (this.StimulReport.Dictionary.Variables.Contains(EZKeyWord.EZTaxCode))
                this.StimulReport[EZKeyWord.EZTaxCode] = EZInstance.TaxCodeOfEnterprise;

            // Combines the machine's CPU ID with the user name, separated by "; ".
            if (StimulReport.Dictionary.Variables.Contains(EZKeyWord.EZSAMnM))
                StimulReport[EZKeyWord.EZSAMnM] = EZInstance.GetCPUIDByWMI() + "; " + EZInstance.UserName;

            // The serial line is shown only when a serial is set.
            if (!string.IsNullOrEmpty(this.ReportSerial))
            {
                this.StimulReport["EZSerial"] = "Serial: " + this.ReportSerial;

                // The first, second and third header rows are filled only when the serial has at
                // least four characters and, after trimming and upper-casing, does not start with
                // "DONG"; "dong12" skips them, "AB12" fills them.
                if (this.ReportSerial.Length >= 4 && this.ReportSerial.Trim().ToUpper().Substring(0, 4) != "DONG")
                {
                    this.StimulReport[EZKeyWord.EZFirstRow] = EZInstance.FirstRowReport;
                    this.StimulReport[EZKeyWord.EZSecondRow] = EZInstance.SecondRowReport;
                    this.StimulReport[EZKeyWord.EZThirdRow] = EZInstance.ThirdRowReport;
                }
            }
        }

        /// <summary>
        /// Mở trình thiết kế biểu mẫu.
        /// </summary>
        private void ReportDesign()
        {
            // Design is blocked in the trial version and when there is no report file.
            if (EZInstance.CheckTrialVersion || this.StimulReport == null)
                return;

            // Loads the file directly, without the repair, compile and variables that
            // LoadReportParam adds.
            this.StimulReport.Load(EZInstance.UserReportPath + ReportFile + PublicClass.Zrpt);
            this.StimulReport.Design();

            // Clearing the field makes the next access build a new StiReport that reloads the file
            // from disk.
            this.StimulReport = null;
        }

        /// <summary>
        /// Hiển thị hoặc xuất ra máy in sử dụng cấu hình máy in cho Stimul.
        /// </summary>
        /// <param name="v_IsPrint">true: Xuất ra máy in. false: Xuất ra màn hình.</param>
        /// <param name="v_PrinterSettings">Cấu hình của máy in cho Stimul.</param>
        private void Prints(bool v_IsPrint, PrinterSettings v_PrinterSettings)
        {
            // Lets pending window messages run before the report is shown or printed.
            Application.DoEvents();

            // Only ReportPreview calls this, always with null settings, so printing goes to the
            // default printer.
            if (v_IsPrint == true)
            {
                // Nếu không đặt cấu hình máy in thì in ra máy in mặc định.
                if (v_PrinterSettings == null)
                {
                    this.StimulReport.Print();
                    return;
                }

                // Prints with the given settings; the false argument asks Stimulsoft not to show a
                // print dialog.
                this.StimulReport.Print(false, v_PrinterSettings);
            }
            else
                this.StimulReport.Show();
        }

        #endregion Method

        #region Sự kiện

        /// <summary>
        /// Thêm mới dòng phụ lục.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbtnThem_Click(object sender, System.EventArgs e)
        {
            Append();
        }

        /// <summary>
        /// Sửa dòng phụ lục.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbtnSua_Click(object sender, System.EventArgs e)
        {
            Correct();
        }

        /// <summary>
        /// Xóa dòng phụ lục.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbtnXoa_Click(object sender, System.EventArgs e)
        {
            Delete();
        }

        /// <summary>
        /// Ghi dòng phụ lục.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbtnGhi_Click(object sender, System.EventArgs e)
        {
            Save();
        }

        /// <summary>
        /// Hủy thông tin chỉnh sửa.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbtnHuyBo_Click(object sender, System.EventArgs e)
        {
            Cancel();
        }

        /// <summary>
        /// Hiển thị biểu mẫu ra màn hình.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbtnDuyet_Click(object sender, System.EventArgs e)
        {
            ReportPreview(false);
        }

        /// <summary>
        /// Xuất biểu mẫu ra máy in.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbtnHuyDuyet_Click(object sender, System.EventArgs e)
        {
            ReportPreview(true);
        }

        /// <summary>
        /// Thiết kế biểu mẫu.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbtnIn_Click(object sender, System.EventArgs e)
        {
            ReportDesign();
        }

        /// <summary>
        /// Thoát.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbtnThoat_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Phím tắt: F2 thêm mới, F3 sửa hoặc ghi, Esc hủy bỏ hoặc thoát.
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Each shortcut checks its toolbar button first, so keys follow the same mode rules as
            // the buttons.
            switch (keyData)
            {
                case Keys.F2:
                    if (this.tbtnThem.Enabled)
                        Append();
                    break;
                // F3 edits in view mode and saves in edit mode, since the two buttons are never
                // enabled together.
                case Keys.F3:
                    if (this.tbtnSua.Enabled)
                        Correct();
                    else if (this.tbtnGhi.Enabled)
                        Save();
                    break;
                // Esc cancels while editing; otherwise it closes the form.
                case Keys.Escape:
                    if (this.tbtnHuyBo.Enabled)
                        Cancel();
                    else if (this.tbtnThoat.Enabled)
                        Close();
                    break;
            }

            // Shortcuts are never marked as handled here; every key is still passed to the base
            // handler.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion Sự kiện
    }
}
