using System;
using System.Windows.Forms;

namespace RALNOBEX.Invoices
{
    public class FormCTMHLister : RALNOBEX.Controls.FormLister
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            this.spcMain = new System.Windows.Forms.SplitContainer();
            this.grdMaster = new RALNOBEX.Controls.GridControl();
            this.grdDetail = new RALNOBEX.Controls.GridControl();
            this.colLocked = new RALNOBEX.Controls.ChildGridControls.StatusColumn();
            this.colPosted = new RALNOBEX.Controls.ChildGridControls.StatusColumn();
            this.colNgayCt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSoCt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTenDt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDienGiai = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGhiChu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTienHdNt = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colMaVt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTenVt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDvt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSoLuong1 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colMaKho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaDvcs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaBp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaVv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaHd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLoSx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHanSd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colChatLuong = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colDoAm = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colRuong = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colSoLuong = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colSoLuongCheck = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colGiaNt2 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colTienNt2 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colThueNk = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colThueNhapPt = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colThueTtdb = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colTienNhapTaxQdPt = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colTienNhapTaxNt = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colTienNhapTax = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colGtCkPt = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colTienCkNt = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.spcMain.Panel1.SuspendLayout();
            this.spcMain.Panel2.SuspendLayout();
            this.spcMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMaster)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // spcMain
            // 
            this.spcMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spcMain.IsSplitterFixed = true;
            this.spcMain.Location = new System.Drawing.Point(0, 24);
            this.spcMain.Name = "spcMain";
            this.spcMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // spcMain.Panel1
            // 
            this.spcMain.Panel1.Controls.Add(this.grdMaster);
            // 
            // spcMain.Panel2
            // 
            this.spcMain.Panel2.Controls.Add(this.grdDetail);
            this.spcMain.Size = new System.Drawing.Size(1006, 639);
            this.spcMain.SplitterDistance = 300;
            this.spcMain.SplitterWidth = 1;
            this.spcMain.TabIndex = 13;
            // 
            // grdMaster
            // 
            this.grdMaster.AllowUserToAddRows = false;
            this.grdMaster.AllowUserToDeleteRows = false;
            this.grdMaster.CheckAutoSize = true;
            this.grdMaster.CheckColor = false;
            this.grdMaster.ColumnHeadersHeight = 46;
            this.grdMaster.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdMaster.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colLocked,
            this.colPosted,
            this.colNgayCt,
            this.colSoCt,
            this.colTenDt,
            this.colDienGiai,
            this.colGhiChu,
            this.colTienHdNt});
            this.grdMaster.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdMaster.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grdMaster.IsParentBrowser = false;
            this.grdMaster.Location = new System.Drawing.Point(0, 0);
            this.grdMaster.Name = "grdMaster";
            this.grdMaster.ReadOnly = true;
            this.grdMaster.Size = new System.Drawing.Size(1006, 300);
            this.grdMaster.TabIndex = 0;
            // 
            // grdDetail
            // 
            this.grdDetail.AllowUserToAddRows = false;
            this.grdDetail.AllowUserToDeleteRows = false;
            this.grdDetail.CheckAutoSize = true;
            this.grdDetail.CheckColor = false;
            this.grdDetail.ColumnHeadersHeight = 68;
            this.grdDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colMaVt,
            this.colTenVt,
            this.colDvt,
            this.colSoLuong1,
            this.colMaKho,
            this.colMaDvcs,
            this.colMaBp,
            this.colMaVv,
            this.colMaHd,
            this.colLoSx,
            this.colHanSd,
            this.colChatLuong,
            this.colDoAm,
            this.colRuong,
            this.colSoLuong,
            this.colSoLuongCheck,
            this.colGiaNt2,
            this.colTienNt2,
            this.colThueNk,
            this.colThueNhapPt,
            this.colThueTtdb,
            this.colTienNhapTaxQdPt,
            this.colTienNhapTaxNt,
            this.colTienNhapTax,
            this.colGtCkPt,
            this.colTienCkNt});
            this.grdDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grdDetail.IsParentBrowser = false;
            this.grdDetail.Location = new System.Drawing.Point(0, 0);
            this.grdDetail.Name = "grdDetail";
            this.grdDetail.Size = new System.Drawing.Size(1006, 338);
            this.grdDetail.TabIndex = 0;
            // 
            // colLocked
            // 
            this.colLocked.DataPropertyName = "KHOA_SCT";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colLocked.DefaultCellStyle = dataGridViewCellStyle23;
            this.colLocked.HeaderText = "";
            this.colLocked.Name = "colLocked";
            this.colLocked.ReadOnly = true;
            this.colLocked.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colLocked.StatusField = 0;
            this.colLocked.Width = 22;
            // 
            // colPosted
            // 
            this.colPosted.DataPropertyName = "TT";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colPosted.DefaultCellStyle = dataGridViewCellStyle24;
            this.colPosted.HeaderText = "";
            this.colPosted.Name = "colPosted";
            this.colPosted.ReadOnly = true;
            this.colPosted.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colPosted.StatusField = 0;
            this.colPosted.Width = 22;
            // 
            // colNgayCt
            // 
            this.colNgayCt.DataPropertyName = "NGAY_CT";
            this.colNgayCt.HeaderText = "";
            this.colNgayCt.Name = "colNgayCt";
            this.colNgayCt.ReadOnly = true;
            this.colNgayCt.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colNgayCt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colNgayCt.Width = 62;
            // 
            // colSoCt
            // 
            this.colSoCt.DataPropertyName = "SO_CT";
            this.colSoCt.HeaderText = "";
            this.colSoCt.Name = "colSoCt";
            this.colSoCt.ReadOnly = true;
            this.colSoCt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colSoCt.Width = 93;
            // 
            // colTenDt
            // 
            this.colTenDt.DataPropertyName = "TEN_DT";
            this.colTenDt.HeaderText = "";
            this.colTenDt.Name = "colTenDt";
            this.colTenDt.ReadOnly = true;
            this.colTenDt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colTenDt.Width = 230;
            // 
            // colDienGiai
            // 
            this.colDienGiai.DataPropertyName = "DIEN_GIAI";
            this.colDienGiai.HeaderText = "";
            this.colDienGiai.Name = "colDienGiai";
            this.colDienGiai.ReadOnly = true;
            this.colDienGiai.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colDienGiai.Width = 228;
            // 
            // colGhiChu
            // 
            this.colGhiChu.DataPropertyName = "GHI_CHU";
            this.colGhiChu.HeaderText = "";
            this.colGhiChu.Name = "colGhiChu";
            this.colGhiChu.ReadOnly = true;
            this.colGhiChu.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colGhiChu.Width = 199;
            // 
            // colTienHdNt
            // 
            this.colTienHdNt.DataPropertyName = "TIEN_HD_NT";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colTienHdNt.DefaultCellStyle = dataGridViewCellStyle25;
            this.colTienHdNt.HeaderText = "";
            this.colTienHdNt.Name = "colTienHdNt";
            this.colTienHdNt.ReadOnly = true;
            this.colTienHdNt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colTienHdNt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colTienHdNt.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.ForeignAmount;
            this.colTienHdNt.Width = 107;
            // 
            // colMaVt
            // 
            this.colMaVt.DataPropertyName = "MA_VT";
            this.colMaVt.HeaderText = "";
            this.colMaVt.Name = "colMaVt";
            this.colMaVt.ReadOnly = true;
            this.colMaVt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colMaVt.Width = 36;
            // 
            // colTenVt
            // 
            this.colTenVt.DataPropertyName = "TEN_VT";
            this.colTenVt.HeaderText = "";
            this.colTenVt.Name = "colTenVt";
            this.colTenVt.ReadOnly = true;
            this.colTenVt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colTenVt.Width = 138;
            // 
            // colDvt
            // 
            this.colDvt.DataPropertyName = "DVT";
            this.colDvt.HeaderText = "";
            this.colDvt.Name = "colDvt";
            this.colDvt.ReadOnly = true;
            this.colDvt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colDvt.Width = 23;
            // 
            // colSoLuong1
            // 
            this.colSoLuong1.DataPropertyName = "SO_LUONG1";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colSoLuong1.DefaultCellStyle = dataGridViewCellStyle26;
            this.colSoLuong1.HeaderText = "";
            this.colSoLuong1.Name = "colSoLuong1";
            this.colSoLuong1.ReadOnly = true;
            this.colSoLuong1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colSoLuong1.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.IntNumber;
            this.colSoLuong1.Width = 21;
            this.colSoLuong1.ZeroIsValid = true;
            // 
            // colMaKho
            // 
            this.colMaKho.DataPropertyName = "MA_KHO";
            this.colMaKho.HeaderText = "";
            this.colMaKho.Name = "colMaKho";
            this.colMaKho.ReadOnly = true;
            this.colMaKho.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colMaKho.Width = 36;
            // 
            // colMaDvcs
            // 
            this.colMaDvcs.DataPropertyName = "MA_DVCS";
            this.colMaDvcs.HeaderText = "";
            this.colMaDvcs.Name = "colMaDvcs";
            this.colMaDvcs.ReadOnly = true;
            this.colMaDvcs.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colMaDvcs.Width = 36;
            // 
            // colMaBp
            // 
            this.colMaBp.DataPropertyName = "MA_BP";
            this.colMaBp.HeaderText = "";
            this.colMaBp.Name = "colMaBp";
            this.colMaBp.ReadOnly = true;
            this.colMaBp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colMaBp.Width = 36;
            // 
            // colMaVv
            // 
            this.colMaVv.DataPropertyName = "MA_VV";
            this.colMaVv.HeaderText = "";
            this.colMaVv.Name = "colMaVv";
            this.colMaVv.ReadOnly = true;
            this.colMaVv.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colMaVv.Width = 36;
            // 
            // colMaHd
            // 
            this.colMaHd.DataPropertyName = "MA_HD";
            this.colMaHd.HeaderText = "";
            this.colMaHd.Name = "colMaHd";
            this.colMaHd.ReadOnly = true;
            this.colMaHd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colMaHd.Width = 36;
            // 
            // colLoSx
            // 
            this.colLoSx.DataPropertyName = "LO_SX";
            this.colLoSx.HeaderText = "";
            this.colLoSx.Name = "colLoSx";
            this.colLoSx.ReadOnly = true;
            this.colLoSx.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colLoSx.Width = 36;
            // 
            // colHanSd
            // 
            this.colHanSd.DataPropertyName = "HAN_SD";
            this.colHanSd.HeaderText = "";
            this.colHanSd.Name = "colHanSd";
            this.colHanSd.ReadOnly = true;
            this.colHanSd.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colHanSd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colHanSd.Width = 62;
            // 
            // colChatLuong
            // 
            this.colChatLuong.DataPropertyName = "CHAT_LUONG";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colChatLuong.DefaultCellStyle = dataGridViewCellStyle27;
            this.colChatLuong.HeaderText = "";
            this.colChatLuong.Name = "colChatLuong";
            this.colChatLuong.ReadOnly = true;
            this.colChatLuong.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colChatLuong.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.Percent;
            this.colChatLuong.Width = 19;
            // 
            // colDoAm
            // 
            this.colDoAm.DataPropertyName = "DO_AM";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colDoAm.DefaultCellStyle = dataGridViewCellStyle28;
            this.colDoAm.HeaderText = "";
            this.colDoAm.Name = "colDoAm";
            this.colDoAm.ReadOnly = true;
            this.colDoAm.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colDoAm.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.Percent;
            this.colDoAm.Width = 19;
            // 
            // colRuong
            // 
            this.colRuong.DataPropertyName = "RUONG";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colRuong.DefaultCellStyle = dataGridViewCellStyle29;
            this.colRuong.HeaderText = "";
            this.colRuong.Name = "colRuong";
            this.colRuong.ReadOnly = true;
            this.colRuong.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colRuong.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.Percent;
            this.colRuong.Width = 19;
            // 
            // colSoLuong
            // 
            this.colSoLuong.DataPropertyName = "SO_LUONG";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colSoLuong.DefaultCellStyle = dataGridViewCellStyle30;
            this.colSoLuong.HeaderText = "";
            this.colSoLuong.Name = "colSoLuong";
            this.colSoLuong.ReadOnly = true;
            this.colSoLuong.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colSoLuong.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.Quantity;
            this.colSoLuong.Width = 36;
            // 
            // colSoLuongCheck
            // 
            this.colSoLuongCheck.DataPropertyName = "SO_LUONG";
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colSoLuongCheck.DefaultCellStyle = dataGridViewCellStyle31;
            this.colSoLuongCheck.HeaderText = "";
            this.colSoLuongCheck.Name = "colSoLuongCheck";
            this.colSoLuongCheck.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colSoLuongCheck.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.Quantity;
            this.colSoLuongCheck.Width = 36;
            this.colSoLuongCheck.ZeroIsValid = true;
            // 
            // colGiaNt2
            // 
            this.colGiaNt2.DataPropertyName = "GIA_NT2";
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colGiaNt2.DefaultCellStyle = dataGridViewCellStyle32;
            this.colGiaNt2.HeaderText = "";
            this.colGiaNt2.Name = "colGiaNt2";
            this.colGiaNt2.ReadOnly = true;
            this.colGiaNt2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colGiaNt2.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.ForeignPrice;
            this.colGiaNt2.Width = 38;
            // 
            // colTienNt2
            // 
            this.colTienNt2.DataPropertyName = "TIEN_NT2";
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colTienNt2.DefaultCellStyle = dataGridViewCellStyle33;
            this.colTienNt2.HeaderText = "";
            this.colTienNt2.Name = "colTienNt2";
            this.colTienNt2.ReadOnly = true;
            this.colTienNt2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colTienNt2.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.ForeignAmount;
            this.colTienNt2.Width = 43;
            // 
            // colThueNk
            // 
            this.colThueNk.DataPropertyName = "THUE_NK";
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colThueNk.DefaultCellStyle = dataGridViewCellStyle34;
            this.colThueNk.HeaderText = "";
            this.colThueNk.Name = "colThueNk";
            this.colThueNk.ReadOnly = true;
            this.colThueNk.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colThueNk.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalAmount;
            this.colThueNk.Width = 40;
            // 
            // colThueNhapPt
            // 
            this.colThueNhapPt.DataPropertyName = "THUE_NHAP_PT";
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colThueNhapPt.DefaultCellStyle = dataGridViewCellStyle35;
            this.colThueNhapPt.HeaderText = "";
            this.colThueNhapPt.Name = "colThueNhapPt";
            this.colThueNhapPt.ReadOnly = true;
            this.colThueNhapPt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colThueNhapPt.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.Percent;
            this.colThueNhapPt.Width = 19;
            // 
            // colThueTtdb
            // 
            this.colThueTtdb.DataPropertyName = "THUE_TTDB";
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colThueTtdb.DefaultCellStyle = dataGridViewCellStyle36;
            this.colThueTtdb.HeaderText = "";
            this.colThueTtdb.Name = "colThueTtdb";
            this.colThueTtdb.ReadOnly = true;
            this.colThueTtdb.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colThueTtdb.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalAmount;
            this.colThueTtdb.Width = 40;
            // 
            // colTienNhapTaxQdPt
            // 
            this.colTienNhapTaxQdPt.DataPropertyName = "TIEN_NHAP_Tax_QD_PT";
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colTienNhapTaxQdPt.DefaultCellStyle = dataGridViewCellStyle37;
            this.colTienNhapTaxQdPt.HeaderText = "";
            this.colTienNhapTaxQdPt.Name = "colTienNhapTaxQdPt";
            this.colTienNhapTaxQdPt.ReadOnly = true;
            this.colTienNhapTaxQdPt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colTienNhapTaxQdPt.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.Percent;
            this.colTienNhapTaxQdPt.Width = 19;
            // 
            // colTienNhapTaxNt
            // 
            this.colTienNhapTaxNt.DataPropertyName = "TIEN_NHAP_Tax_NT";
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colTienNhapTaxNt.DefaultCellStyle = dataGridViewCellStyle38;
            this.colTienNhapTaxNt.HeaderText = "";
            this.colTienNhapTaxNt.Name = "colTienNhapTaxNt";
            this.colTienNhapTaxNt.ReadOnly = true;
            this.colTienNhapTaxNt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colTienNhapTaxNt.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.ForeignAmount;
            this.colTienNhapTaxNt.Width = 40;
            // 
            // colTienNhapTax
            // 
            this.colTienNhapTax.DataPropertyName = "TIEN_NHAP_Tax";
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colTienNhapTax.DefaultCellStyle = dataGridViewCellStyle39;
            this.colTienNhapTax.HeaderText = "";
            this.colTienNhapTax.Name = "colTienNhapTax";
            this.colTienNhapTax.ReadOnly = true;
            this.colTienNhapTax.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colTienNhapTax.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.ForeignAmount;
            this.colTienNhapTax.Width = 40;
            // 
            // colGtCkPt
            // 
            this.colGtCkPt.DataPropertyName = "GT_CK_PT";
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colGtCkPt.DefaultCellStyle = dataGridViewCellStyle40;
            this.colGtCkPt.HeaderText = "";
            this.colGtCkPt.Name = "colGtCkPt";
            this.colGtCkPt.ReadOnly = true;
            this.colGtCkPt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colGtCkPt.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.Percent;
            this.colGtCkPt.Width = 19;
            // 
            // colTienCkNt
            // 
            this.colTienCkNt.DataPropertyName = "TIEN_CK_NT";
            dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colTienCkNt.DefaultCellStyle = dataGridViewCellStyle41;
            this.colTienCkNt.HeaderText = "";
            this.colTienCkNt.Name = "colTienCkNt";
            this.colTienCkNt.ReadOnly = true;
            this.colTienCkNt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colTienCkNt.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.ForeignAmount;
            this.colTienCkNt.Width = 40;
            // 
            // FormCTMHLister
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Controls.Add(this.spcMain);
            this.Name = "FormCTMHLister";
            this.ShowMoveButton = true;
            this.StoredProcedure = "dbo.Apt09_Listfo_CTMH";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.spcMain, 0);
            this.spcMain.Panel1.ResumeLayout(false);
            this.spcMain.Panel2.ResumeLayout(false);
            this.spcMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdMaster)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.SplitContainer spcMain;
        private RALNOBEX.Controls.GridControl grdMaster;
        private RALNOBEX.Controls.GridControl grdDetail;
        private RALNOBEX.Controls.ChildGridControls.StatusColumn colLocked;
        private RALNOBEX.Controls.ChildGridControls.StatusColumn colPosted;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNgayCt;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSoCt;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTenDt;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDienGiai;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGhiChu;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn colTienHdNt;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMaVt;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTenVt;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDvt;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn colSoLuong1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMaKho;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMaDvcs;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMaBp;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMaVv;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMaHd;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLoSx;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHanSd;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn colChatLuong;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn colDoAm;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn colRuong;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn colSoLuong;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn colSoLuongCheck;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn colGiaNt2;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn colTienNt2;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn colThueNk;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn colThueNhapPt;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn colThueTtdb;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn colTienNhapTaxQdPt;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn colTienNhapTaxNt;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn colTienNhapTax;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn colGtCkPt;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn colTienCkNt;

        private System.Data.DataTable mtb_NotProcessed;
        private NorvaVel.CTMHDataAccess mda_CTMH = new NorvaVel.CTMHDataAccess();

        private object mo_Ngay_Ct1 = DBNull.Value;
        private object mo_Ngay_Ct2 = DBNull.Value;
        private object mo_So_Ct1 = DBNull.Value;
        private object mo_So_Ct2 = DBNull.Value;
        private object mo_Ma_Tte = null;
        private object mo_Tk = DBNull.Value;
        private object mo_Tk_Du = DBNull.Value;
        private object mo_Ma_Dt = DBNull.Value;
        private object mo_Tien1 = DBNull.Value;
        private object mo_Tien2 = DBNull.Value;
        private object mo_Ma_Km = DBNull.Value;
        private object mo_Ma_Bp = DBNull.Value;
        private object mo_Ma_Hd = DBNull.Value;
        private object mo_Ma_Sp = DBNull.Value;
        private object mo_Ma_Nx = DBNull.Value;
        private object mo_Ma_Kho = DBNull.Value;
        private object mo_Ma_Vt = DBNull.Value;
        private object mo_Dien_Giai = DBNull.Value;
        private object mo_Ghi_Chu = DBNull.Value;
        private object mo_Ma_Loai1 = DBNull.Value;
        private object mo_Ma_Loai2 = DBNull.Value;
        private object mo_Ma_Loai3 = DBNull.Value;
        private int mi_FilterByUser = RALNOBEX.EZInstance.FilterByUser ? 1 : 0;
        private int mi_Posted = 3;
        private int mi_Locked = 2;

        public FormCTMHLister()
        {
            this.InitializeComponent();
            this.SetColumnHeaders();
            this.MasterGridBrowser = this.grdMaster;
            this.DetailGridBrowser = this.grdDetail;

            ((RALNOBEX.Controls.ChildGridControls.StatusColumn)this.MasterGridBrowser.Columns[0]).StatusField = 0;
            ((RALNOBEX.Controls.ChildGridControls.StatusColumn)this.MasterGridBrowser.Columns[1]).StatusField = 1;
            this.__nbb33a80aa906dbcafa79fad2();
        }

        public FormCTMHLister(string ps_InvoiceCode)
        {
            this.InitializeComponent();
            this.SetColumnHeaders();
            this.InvoiceCode = ps_InvoiceCode;
            this.MasterGridBrowser = this.grdMaster;
            this.DetailGridBrowser = this.grdDetail;

            ((RALNOBEX.Controls.ChildGridControls.StatusColumn)this.MasterGridBrowser.Columns[0]).StatusField = 0;
            ((RALNOBEX.Controls.ChildGridControls.StatusColumn)this.MasterGridBrowser.Columns[1]).StatusField = 1;
            this.__nbb33a80aa906dbcafa79fad2();
        }

        public FormCTMHLister(string ps_InvoiceCode, string ps_MasterInvoiceOrder)
            : base(ps_InvoiceCode, ps_MasterInvoiceOrder)
        {
            this.InitializeComponent();
            this.SetColumnHeaders();
            this.MasterGridBrowser = this.grdMaster;
            this.DetailGridBrowser = this.grdDetail;

            ((RALNOBEX.Controls.ChildGridControls.StatusColumn)this.MasterGridBrowser.Columns[0]).StatusField = 0;
            ((RALNOBEX.Controls.ChildGridControls.StatusColumn)this.MasterGridBrowser.Columns[1]).StatusField = 1;
            this.__nc50e08969476dc228b37c9c0();
            this.__nbb33a80aa906dbcafa79fad2();
        }

        private void SetColumnHeaders()
        {
            //
            // Master
            //
            this.colNgayCt.HeaderText = RALNOBEX.EZInstance.GetTextString(495, false) + Environment.NewLine + RALNOBEX.EZInstance.GetTextString(284, true);
            this.colSoCt.HeaderText = RALNOBEX.EZInstance.GetTextString(495, false) + Environment.NewLine + RALNOBEX.EZInstance.GetTextString(270, true);
            this.colTenDt.HeaderText = RALNOBEX.EZInstance.GetTextString(345, false) + Environment.NewLine + RALNOBEX.EZInstance.GetTextString(622, true);
            this.colDienGiai.HeaderText = RALNOBEX.EZInstance.GetTextString(345, false) + Environment.NewLine + RALNOBEX.EZInstance.GetTextString(623, true);
            this.colGhiChu.HeaderText = RALNOBEX.EZInstance.GetTextString(325, true);
            this.colTienHdNt.HeaderText = RALNOBEX.EZInstance.GetTextString(291, true);
            //
            // Detail
            //            
            this.colMaVt.HeaderText = RALNOBEX.EZInstance.GetTextString(340, false) + Environment.NewLine + RALNOBEX.EZInstance.GetTextString(644, true);
            this.colTenVt.HeaderText = RALNOBEX.EZInstance.GetTextString(340, false) + Environment.NewLine + RALNOBEX.EZInstance.GetTextString(1184, true);
            this.colDvt.HeaderText = RALNOBEX.EZInstance.GetTextString(340, false) + Environment.NewLine + RALNOBEX.EZInstance.GetTextString(334, true);
            this.colMaKho.HeaderText = RALNOBEX.EZInstance.GetTextString(365, true);
            this.colMaDvcs.HeaderText = RALNOBEX.EZInstance.GetTextString(323, true);
            this.colMaBp.HeaderText = RALNOBEX.EZInstance.GetTextString(324, true);
            this.colMaVv.HeaderText = RALNOBEX.EZInstance.GetTextString(363, true);
            this.colMaHd.HeaderText = RALNOBEX.EZInstance.GetTextString(463, true);
            this.colLoSx.HeaderText = RALNOBEX.EZInstance.GetTextString(359, true);
            this.colHanSd.HeaderText = RALNOBEX.EZInstance.GetTextString(360, true);
            this.colChatLuong.HeaderText = RALNOBEX.EZInstance.GetTextString(366, true);
            this.colDoAm.HeaderText = RALNOBEX.EZInstance.GetTextString(367, true);
            this.colRuong.HeaderText = RALNOBEX.EZInstance.GetTextString(368, true);
            this.colSoLuong.HeaderText = RALNOBEX.EZInstance.GetTextString(335, true);
            this.colGiaNt2.HeaderText = RALNOBEX.EZInstance.GetTextString(336, true);
            this.colTienNt2.HeaderText = RALNOBEX.EZInstance.GetTextString(337, true);
            this.colThueNk.HeaderText = RALNOBEX.EZInstance.GetTextString(483, true);
            this.colThueNhapPt.HeaderText = RALNOBEX.EZInstance.GetTextString(372, false) + Environment.NewLine + "(%)";
            this.colThueTtdb.HeaderText = RALNOBEX.EZInstance.GetTextString(372, false) + Environment.NewLine + RALNOBEX.EZInstance.GetTextString(337, true);
            this.colTienNhapTaxQdPt.HeaderText = RALNOBEX.EZInstance.GetTextString(481, false) + Environment.NewLine + "(%)";
            this.colTienNhapTaxNt.HeaderText = RALNOBEX.EZInstance.GetTextString(481, false) + Environment.NewLine + RALNOBEX.EZInstance.GetTextString(337, true);
            this.colTienNhapTax.HeaderText = RALNOBEX.EZInstance.GetTextString(338, true);
            this.colGtCkPt.HeaderText = RALNOBEX.EZInstance.GetTextString(374, false) + Environment.NewLine + "(%)";
            this.colTienCkNt.HeaderText = RALNOBEX.EZInstance.GetTextString(374, false) + Environment.NewLine + RALNOBEX.EZInstance.GetTextString(337, true);
            //
            // Check
            //
            this.colSoLuong1.HeaderText = RALNOBEX.EZInstance.GetTextString(1698, true);
            this.colSoLuongCheck.HeaderText = RALNOBEX.EZInstance.GetTextString(1799, true);
        }

        protected override void OnFillData()
        {
            if (!this.CheckDrillDown)
            {
                this.LocalMasterTable = this.mda_CTMH.GetMasterTable(RALNOBEX.EZInstance.Subsidiary, RALNOBEX.EZInstance.DaysFilter, this.mo_Ngay_Ct1, this.mo_Ngay_Ct2, this.mo_So_Ct1, this.mo_So_Ct2, this.InvoiceCode, this.mo_Ma_Tte, this.mo_Tk, this.mo_Tk_Du, this.mo_Ma_Dt, this.mo_Tien1, this.mo_Tien2, this.mo_Ma_Km, this.mo_Ma_Bp, this.mo_Ma_Hd, this.mo_Ma_Sp, this.mo_Ma_Nx, this.mo_Ma_Kho, this.mo_Ma_Vt, this.mo_Dien_Giai, this.mo_Ma_Loai1, this.mo_Ma_Loai2, this.mo_Ma_Loai3, this.mi_FilterByUser, RALNOBEX.EZInstance.UserName, this.mo_Ghi_Chu, this.mi_Posted, this.mi_Locked);

            }
            else
            {
                this.LocalMasterTable = this.LocalMasterRow.Table;
            }
            base.OnFillData();
        }

        internal override void __nc50e08969476dc228b37c9c0()
        {
            this.LocalMasterRow = this.mda_CTMH.GetMasterDataRow(this.MasterInvoiceOrder);
            this.LocalDetailDataSet = this.mda_CTMH.GetDetailDataSet(this.MasterInvoiceOrder);

            base.__nc50e08969476dc228b37c9c0();
        }

        internal override void __nfd5bb56576ff1f14900ea060()
        {
            string ls_Message = string.Empty;

            this.EZInvoiceParameters.MakeAmountWarningMessage(true, this.LocalMasterRow["TT"], this.MasterInvoiceOrder, DBNull.Value, this.LocalMasterRow["NGAY_CT"], DBNull.Value,
                                                               this.LocalMasterRow["MA_KH"], this.LocalDetailTable, ref ls_Message);
            this.WarningMessage = ls_Message;
        }

        internal override void __n67ebe87fee782134e52018ce()
        {
            System.Data.DataRow lr_Detail = ((System.Data.DataRowView)this.DetailGridBrowser.CurrentRow.DataBoundItem).Row;
            string ls_Message = string.Empty;

            this.EZInvoiceParameters.MakeQtyWarningMessage(true, this.LocalMasterRow["TT"], this.MasterInvoiceOrder, this.DetailInvoiceOrder, this.LocalMasterRow["NGAY_CT"], this.EZInvoiceParameters.InvoiceType,
                                                            lr_Detail["MA_BP"], lr_Detail["MA_KHO"], lr_Detail["MA_VT"], DBNull.Value,
                                                            this.LocalDetailTable, ref ls_Message);

            this.WarningMessage = ls_Message;
        }

        protected override void OnFilter()
        {
            FormCTMHFilter lfm_CTMHFilter = new FormCTMHFilter();

            lfm_CTMHFilter.Ngay_Ct1 = this.mo_Ngay_Ct1;
            lfm_CTMHFilter.Ngay_Ct2 = this.mo_Ngay_Ct2;
            lfm_CTMHFilter.So_Ct1 = this.mo_So_Ct1;
            lfm_CTMHFilter.So_Ct2 = this.mo_So_Ct2;
            lfm_CTMHFilter.Tk = this.mo_Tk;
            lfm_CTMHFilter.Tk_Du = this.mo_Tk_Du;
            lfm_CTMHFilter.Tien1 = this.mo_Tien1;
            lfm_CTMHFilter.Tien2 = this.mo_Tien2;
            lfm_CTMHFilter.Ma_Tte = this.mo_Ma_Tte;
            lfm_CTMHFilter.Ma_Km = this.mo_Ma_Km;
            lfm_CTMHFilter.Ma_Bp = this.mo_Ma_Bp;
            lfm_CTMHFilter.Ma_Hd = this.mo_Ma_Hd;
            lfm_CTMHFilter.Ma_Dt = this.mo_Ma_Dt;
            lfm_CTMHFilter.Ma_Sp = this.mo_Ma_Sp;
            lfm_CTMHFilter.Ma_Nx = this.mo_Ma_Nx;
            lfm_CTMHFilter.Ma_Kho = this.mo_Ma_Kho;
            lfm_CTMHFilter.Ma_Vt = this.mo_Ma_Vt;
            lfm_CTMHFilter.Dien_Giai = this.mo_Dien_Giai;
            lfm_CTMHFilter.Ghi_Chu = this.mo_Ghi_Chu;
            lfm_CTMHFilter.Ma_Loai1 = this.mo_Ma_Loai1;
            lfm_CTMHFilter.Ma_Loai2 = this.mo_Ma_Loai2;
            lfm_CTMHFilter.Ma_Loai3 = this.mo_Ma_Loai3;
            lfm_CTMHFilter.FilterByUser = this.mi_FilterByUser;
            lfm_CTMHFilter.Posted = this.mi_Posted;
            lfm_CTMHFilter.Locked = this.mi_Locked;

            lfm_CTMHFilter.ShowDialog();

            if (lfm_CTMHFilter.CheckAccepted)
            {
                this.mo_Ngay_Ct1 = lfm_CTMHFilter.Ngay_Ct1;
                this.mo_Ngay_Ct2 = lfm_CTMHFilter.Ngay_Ct2;
                this.mo_So_Ct1 = lfm_CTMHFilter.So_Ct1;
                this.mo_So_Ct2 = lfm_CTMHFilter.So_Ct2;
                this.mo_Tk = lfm_CTMHFilter.Tk;
                this.mo_Tk_Du = lfm_CTMHFilter.Tk_Du;
                this.mo_Tien1 = lfm_CTMHFilter.Tien1;
                this.mo_Tien2 = lfm_CTMHFilter.Tien2;
                this.mo_Ma_Tte = lfm_CTMHFilter.Ma_Tte;
                this.mo_Ma_Km = lfm_CTMHFilter.Ma_Km;
                this.mo_Ma_Bp = lfm_CTMHFilter.Ma_Bp;
                this.mo_Ma_Hd = lfm_CTMHFilter.Ma_Hd;
                this.mo_Ma_Dt = lfm_CTMHFilter.Ma_Dt;
                this.mo_Ma_Sp = lfm_CTMHFilter.Ma_Sp;
                this.mo_Ma_Nx = lfm_CTMHFilter.Ma_Nx;
                this.mo_Ma_Kho = lfm_CTMHFilter.Ma_Kho;
                this.mo_Ma_Vt = lfm_CTMHFilter.Ma_Vt;
                this.mo_Dien_Giai = lfm_CTMHFilter.Dien_Giai;
                this.mo_Ghi_Chu = lfm_CTMHFilter.Ghi_Chu;
                this.mo_Ma_Loai1 = lfm_CTMHFilter.Ma_Loai1;
                this.mo_Ma_Loai2 = lfm_CTMHFilter.Ma_Loai2;
                this.mo_Ma_Loai3 = lfm_CTMHFilter.Ma_Loai3;
                this.mi_FilterByUser = lfm_CTMHFilter.FilterByUser;
                this.mi_Posted = lfm_CTMHFilter.Posted;
                this.mi_Locked = lfm_CTMHFilter.Locked;

                base.OnFilter();
            }
        }

        internal override void __nbb33a80aa906dbcafa79fad2()
        {
            if (!this.EZInvoiceParameters.BilingualUsed)
            {
                this.MasterGridBrowser.Columns[5].Visible = false;
            }
            if (!this.EZInvoiceParameters.AllowInsurance)
            {
                this.DetailGridBrowser.Columns[3].Visible = false;
            }
            if (this.InvoiceCode == "CTMH2")
            {
                this.DetailGridBrowser.Columns[4].Visible = false;
            }
            if (this.EZInvoiceParameters.AllowDepartmentControl != 2)
            {
                this.DetailGridBrowser.Columns[5].Visible = false;
            }
            if (this.EZInvoiceParameters.AllowContractControl != 2)
            {
                this.DetailGridBrowser.Columns[6].Visible = false;
            }
            if (this.EZInvoiceParameters.AllowCategoryControl != 2)
            {
                this.DetailGridBrowser.Columns[7].Visible = false;
            }
            if (!this.EZInvoiceParameters.AllowProductControl || this.InvoiceCode != "CTMH2")
            {
                this.DetailGridBrowser.Columns[8].Visible = false;
            }
            if (!RALNOBEX.EZInstance.LotNumberCtrl)
            {
                this.DetailGridBrowser.Columns[9].Visible = false;
            }
            if (!RALNOBEX.EZInstance.DeadLineCtrl)
            {
                this.DetailGridBrowser.Columns[10].Visible = false;
            }
            if (!RALNOBEX.EZInstance.QualityCtrl || this.InvoiceCode == "CTMH1")
            {
                this.DetailGridBrowser.Columns[11].Visible = false;
            }
            if (!RALNOBEX.EZInstance.DampCtrl || this.InvoiceCode == "CTMH1")
            {
                this.DetailGridBrowser.Columns[12].Visible = false;
            }
            if (!RALNOBEX.EZInstance.AlcoholCtrl || this.InvoiceCode == "CTMH1")
            {
                this.DetailGridBrowser.Columns[13].Visible = false;
            }

            this.DetailGridBrowser.Columns[14].DataPropertyName = RALNOBEX.EZInstance.DoubleQuantityColumns ? "SO_LUONG1" : "SO_LUONG";
            this.DetailGridBrowser.Columns[15].Visible = RALNOBEX.EZInstance.DoubleQuantityColumns;
            if (this.InvoiceCode == "CTMH1")
            {
                this.DetailGridBrowser.Columns[14].Visible = false;
                this.DetailGridBrowser.Columns[15].Visible = false;
                this.DetailGridBrowser.Columns[16].Visible = false;
            }
            if (!this.EZInvoiceParameters.AllowImportTax)
            {
                this.DetailGridBrowser.Columns[18].Visible = false;
            }
            if (!this.EZInvoiceParameters.AllowSpecialTax)
            {
                this.DetailGridBrowser.Columns[19].Visible = false;
                this.DetailGridBrowser.Columns[20].Visible = false;
            }
            if (!this.EZInvoiceParameters.AllowDiscountAndCommission)
            {
                this.DetailGridBrowser.Columns[21].Visible = false;
                this.DetailGridBrowser.Columns[22].Visible = false;
            }
            if (!this.EZInvoiceParameters.AllowExpensesControl)
            {
                this.DetailGridBrowser.Columns[23].Visible = false;
            }
            if (!this.EZInvoiceParameters.AllowMultiVAT)
            {
                this.DetailGridBrowser.Columns[24].Visible = false;
                this.DetailGridBrowser.Columns[25].Visible = false;
            }
            if (!this.EZInvoiceParameters.AllowViewPrice)
            {
                this.MasterGridBrowser.Columns[7].Visible = false;
                this.DetailGridBrowser.Columns[16].Visible = false;
                this.DetailGridBrowser.Columns[17].Visible = false;
                this.DetailGridBrowser.Columns[18].Visible = false;
                this.DetailGridBrowser.Columns[19].Visible = false;
                this.DetailGridBrowser.Columns[20].Visible = false;
                this.DetailGridBrowser.Columns[21].Visible = false;
                this.DetailGridBrowser.Columns[22].Visible = false;
                this.DetailGridBrowser.Columns[23].Visible = false;
                this.DetailGridBrowser.Columns[24].Visible = false;
                this.DetailGridBrowser.Columns[25].Visible = false;
            }

            base.__nbb33a80aa906dbcafa79fad2();
        }

        protected override void OnAdd()
        {
            this.LocalFormEditor = new RALNOBEX.Invoices.FormCTMHEditor(this.EZInvoiceParameters);
            base.OnAdd();
        }

        protected override void OnEdit()
        {
            this.LocalFormEditor = new RALNOBEX.Invoices.FormCTMHEditor(this.EZInvoiceParameters);
            base.OnEdit();
        }

        protected override void OnDelete()
        {
            if (MessageBox.Show(RALNOBEX.EZInstance.DeleMessage, RALNOBEX.EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            if (this.MasterGridBrowser.SelectedRows != null && this.MasterGridBrowser.SelectedRows.Count <= 1)
            {
                System.Data.DataRow lr_Master = ((System.Data.DataRowView)this.MasterGridBrowser.CurrentRow.DataBoundItem).Row;

                if (!this.CheckDelete(lr_Master["Ma_QS"]))
                    return;

                this.mda_CTMH.Delete(RALNOBEX.EZInstance.UserName, lr_Master["Ma_QS"]);
                this.LocalMasterTable.Rows.Remove(lr_Master);
            }
            else
            {
                this.mtb_NotProcessed = null;
                string ls_Message = null;
                int li_ErrorCode = 0;

                foreach (System.Windows.Forms.DataGridViewRow lr_View in this.MasterGridBrowser.SelectedRows)
                {
                    System.Data.DataRow lr_Master = ((System.Data.DataRowView)lr_View.DataBoundItem).Row;

                    if (this.CheckDelete(lr_Master["Ma_QS"], ref ls_Message, ref li_ErrorCode))
                    {
                        this.mda_CTMH.Delete(RALNOBEX.EZInstance.UserName, lr_Master["Ma_QS"]);
                        this.LocalMasterTable.Rows.Remove(lr_Master);
                    }
                    else
                    {
                        this.AddNotProcessed(lr_Master["NGAY_CT"], lr_Master["SO_CT"], ls_Message);
                    }
                }
                if (this.mtb_NotProcessed != null && this.mtb_NotProcessed.Rows.Count > 0)
                {
                    RALNOBEX.Controls.FormNotDeletes lfm_NotDeletes = new RALNOBEX.Controls.FormNotDeletes(this.EZInvoiceParameters.DeletedMessage(), this.mtb_NotProcessed);
                    lfm_NotDeletes.ShowDialog();
                }
            }
            base.OnDelete();
        }

        protected override void OnCopy()
        {
            this.LocalFormEditor = new RALNOBEX.Invoices.FormCTMHEditor(this.EZInvoiceParameters);
            base.OnCopy();
        }

        protected override void OnMove()
        {
            NorvaVel.CompanyDataAccess lda_Company = new NorvaVel.CompanyDataAccess();
            System.Data.DataTable ltb_Companies = lda_Company.GetOtherCompanies(RALNOBEX.EZInstance.Subsidiary, RALNOBEX.EZInstance.UserName);

            if (ltb_Companies.Rows.Count == 0)
            {
                MessageBox.Show(RALNOBEX.EZInstance.GetTextString(52), RALNOBEX.EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            FormMoveInvoices lfm_MoveInvoices = new FormMoveInvoices(ltb_Companies);
            lfm_MoveInvoices.ShowDialog();

            if (lfm_MoveInvoices.CheckAccepted)
            {
                if (MessageBox.Show(RALNOBEX.EZInstance.GetTextString(53), RALNOBEX.EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;

                if (this.MasterGridBrowser.SelectedRows != null && this.MasterGridBrowser.SelectedRows.Count >= 1)
                {
                    foreach (System.Windows.Forms.DataGridViewRow lr_View in this.MasterGridBrowser.SelectedRows)
                    {
                        System.Data.DataRow lr_Master = ((System.Data.DataRowView)lr_View.DataBoundItem).Row;
                        this.mda_CTMH.Move(RALNOBEX.EZInstance.Subsidiary, lfm_MoveInvoices.SubsidiaryCode, this.InvoiceCode, lr_Master["Ma_QS"]);
                    }
                }
                else
                {
                    RALNOBEX.EZInstance.StartWorkingDate = (DateTime)lfm_MoveInvoices.StartDate;
                    RALNOBEX.EZInstance.EndWorkingDate = (DateTime)lfm_MoveInvoices.EndDate;

                    this.mda_CTMH.Move(RALNOBEX.EZInstance.Subsidiary, lfm_MoveInvoices.SubsidiaryCode, this.InvoiceCode, lfm_MoveInvoices.StartDate, lfm_MoveInvoices.EndDate);
                    MessageBox.Show(RALNOBEX.EZInstance.EndMessage, RALNOBEX.EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        protected override void OnPrint(bool pb_Printed)
        {
            if (this.MasterGridBrowser.SelectedRows != null && this.MasterGridBrowser.SelectedRows.Count <= 1 || pb_Printed == false)
            {
                RALNOBEX.EZPrintLib.OnCTMHPrint(pb_Printed, null, this.EZInvoiceParameters, this.LocalMasterRow, this.LocalDetailTable);
            }
            else
            {
                System.Windows.Forms.PrintDialog lfm_Print = new System.Windows.Forms.PrintDialog();
                System.Drawing.Printing.PrinterSettings lps_PrinterSettings = null;
                System.Data.DataRow lr_Master = null;
                System.Data.DataSet ld_Details = null;

                lfm_Print.UseEXDialog = true;
                if (lfm_Print.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    return;
                lps_PrinterSettings = lfm_Print.PrinterSettings;

                System.Data.DataView ld_Masters = this.LocalMasterRows;
                foreach (System.Data.DataRowView lx_Master in ld_Masters)
                {
                    lr_Master = this.mda_CTMH.GetMasterDataRow(lx_Master.Row["Ma_QS"].ToString());
                    ld_Details = this.mda_CTMH.GetDetailDataSet(lx_Master.Row["Ma_QS"].ToString());

                    RALNOBEX.EZPrintLib.OnCTMHPrint(pb_Printed, lps_PrinterSettings, this.EZInvoiceParameters, lr_Master, ld_Details.Tables[0]);
                }
            }

            base.OnPrint(pb_Printed);
        }

        protected override void OnSendEmail()
        {
            RALNOBEX.Controls.FormInvoiceSendEmail lfm_SendEmail = new RALNOBEX.Controls.FormInvoiceSendEmail(
                                                                                  this.EZInvoiceParameters, this.MasterInvoiceOrder,
                                                                                  this.LocalMasterRow["MA_KH"], "[" + ((DateTime)this.LocalMasterRow["NGAY_CT"]).ToShortDateString() +
                                                                                                                " - " + this.LocalMasterRow["SO_CT"].ToString(),
                                                                                    this.LocalMasterRow["TEN_DT"].ToString());

            lfm_SendEmail.ShowDialog();

            if (lfm_SendEmail.Accepted)
            {
                RALNOBEX.AttachedFile laf_AttachedFile = RALNOBEX.EZPrintLib.OnCTMHExport(this.EZInvoiceParameters, this.LocalMasterRow, this.LocalDetailTable);

                if (laf_AttachedFile != null)
                {
                    this.EZInvoiceParameters.EZMailAttachedFiles.Add(laf_AttachedFile);

                    base.OnSendEmail();
                }
            }
        }

        protected override void OnDetailVAT()
        {
            string ls_NX_CN = "N";
            object lo_TK_VAT = string.Empty;
            object lo_TK_TTDB = string.Empty;
            decimal ln_TIEN_MH = 0;
            decimal ln_TIEN3_VON_NT = 0;
            decimal ln_TIEN_THUE3 = Convert.ToDecimal(this.LocalMasterRow["TIEN_THUE3"]);
            object lo_Code = string.Empty;
            object lo_Name = string.Empty;
            object lo_Note = string.Empty;

            System.Data.DataRow lr_Credits = NorvaVel.NorvaVel.SelectDataRow(false, "Accounts", "TK", this.LocalDetailTable.Rows[0]["TK_DU"].ToString(), null);

            if (lr_Credits != null && lr_Credits["SO_DU_NO"].ToString() == "C")
            {
                lo_TK_VAT = this.LocalDetailTable.Rows[0]["TK_DU"];
                lo_TK_TTDB = this.LocalDetailTable.Rows[0]["TK_VON"];
                ls_NX_CN = "N";
            }
            else
            {
                lo_TK_VAT = this.LocalDetailTable.Rows[0]["TK_VON"];
                lo_TK_TTDB = this.LocalDetailTable.Rows[0]["TK_DU"];
                ls_NX_CN = "C";
            }

            ln_TIEN3_VON_NT = Convert.ToDecimal(this.LocalMasterRow["TIEN_VON3_NT"]);

            if (this.EZInvoiceParameters.AllowMultiVAT)
            {
                foreach (System.Data.DataRow lr_Detail in this.LocalDetailTable.Rows)
                {
                    if (lr_Detail.RowState != System.Data.DataRowState.Deleted && lr_Detail["TINH_THUE"].ToString() == "C")
                    {
                        ln_TIEN_MH = ln_TIEN_MH + Convert.ToDecimal(lr_Detail["TIEN_NHAP"]) + Convert.ToDecimal(lr_Detail["THUE_NK"]) + Convert.ToDecimal(lr_Detail["THUE_TTDB"]) + Convert.ToDecimal(lr_Detail["THUE"]) - Convert.ToDecimal(lr_Detail["TIEN_CK"]) - Convert.ToDecimal(lr_Detail["TIEN_GG"]);
                    }
                }
            }
            else
            {
                ln_TIEN_MH = Convert.ToDecimal(this.LocalMasterRow["TIEN_VON1"]) + Convert.ToDecimal(this.LocalMasterRow["TIEN_THUE1"]) + Convert.ToDecimal(this.LocalMasterRow["TIEN_THUE4"]) + Convert.ToDecimal(this.LocalMasterRow["TIEN_THUE2"]) -
                                                       Convert.ToDecimal(this.LocalMasterRow["TIEN_CKVON"]) - Convert.ToDecimal(this.LocalMasterRow["TIEN_CKTHUE"]);

            }

            if (!string.IsNullOrEmpty(this.LocalMasterRow["MA_KH"].ToString()))
            {
                System.Data.DataRow lr_Code = NorvaVel.NorvaVel.SelectDataRow(false, "MyTaxs", "MA_KH", this.LocalMasterRow["MA_KH"].ToString(), null);

                lo_Code = this.LocalMasterRow["MA_KH"];
                if (lr_Code != null)
                {
                    lo_Name = lr_Code["tax_name"];
                    lo_Note = lr_Code["GHI_CHU"];
                }
            }

            object lo_So_Seri = this.LocalMasterRow["So_Seri"].Equals(DBNull.Value) ? this.LocalMasterRow["NGAY_CT"] : this.LocalMasterRow["So_Seri"];
            FormVATInput fmVATInput = new FormVATInput(this.EZInvoiceParameters, this.MasterInvoiceOrder, (int)this.LocalMasterRow["TT"],
                                                                                                               this.LocalMasterRow["NGAY_CT"], this.LocalMasterRow["SO_CT"],
                                                                                                               lo_So_Seri, this.LocalMasterRow["Ten_Nhom2"], this.LocalMasterRow["DCHI"],
                                                                                                               lo_TK_VAT, lo_TK_TTDB, ls_NX_CN, lo_Code,
                                                                                                               lo_Note, lo_Name, this.LocalMasterRow["TEN_DT"], ln_TIEN_MH, this.LocalMasterRow["TINH_THUE"],
                                                                                                               Convert.ToDecimal(this.LocalMasterRow["GT_CK_PT"]), ln_TIEN3_VON_NT, ln_TIEN_THUE3, "MSG0015");

            fmVATInput.VATToolbarButton = this.VATToolbarButton;
            fmVATInput.Show();

            base.OnDetailVAT();
        }

        protected override void OnPost(int pi_Posted)
        {
            if (this.MasterGridBrowser.SelectedRows != null && this.MasterGridBrowser.SelectedRows.Count <= 1)
            {
                System.Data.DataRow lr_Master = ((System.Data.DataRowView)this.MasterGridBrowser.CurrentRow.DataBoundItem).Row;

                if (this.PostInvoice(lr_Master["Ma_QS"], pi_Posted))
                {
                    lr_Master["TT"] = pi_Posted;

                    this.LocalMasterRow["TT"] = pi_Posted;
                }
            }
            else
            {
                this.mtb_NotProcessed = null;
                string ls_Message = null;
                int li_ErrorCode = 0;

                foreach (System.Windows.Forms.DataGridViewRow lr_View in this.MasterGridBrowser.SelectedRows)
                {
                    System.Data.DataRow lr_Master = ((System.Data.DataRowView)lr_View.DataBoundItem).Row;

                    if (this.PostInvoice(lr_Master["Ma_QS"], pi_Posted, ref ls_Message, ref li_ErrorCode))
                    {
                        lr_Master["TT"] = pi_Posted;

                        if (this.LocalMasterRow["Ma_QS"].Equals(lr_Master["Ma_QS"]))
                        {
                            this.LocalMasterRow["TT"] = pi_Posted;
                        }
                    }
                    else
                    {
                        this.AddNotProcessed(lr_Master["NGAY_CT"], lr_Master["SO_CT"], ls_Message);
                    }
                }
                if (this.mtb_NotProcessed != null && this.mtb_NotProcessed.Rows.Count > 0)
                {
                    RALNOBEX.Controls.FormNotDeletes lfm_NotDeletes = new RALNOBEX.Controls.FormNotDeletes(this.EZInvoiceParameters.PostedTitle(pi_Posted), this.mtb_NotProcessed);
                    lfm_NotDeletes.ShowDialog();
                }
            }

            base.OnPost(pi_Posted);
        }

        protected override void OnLock(bool pb_Locked)
        {
            if (this.MasterGridBrowser.SelectedRows != null && this.MasterGridBrowser.SelectedRows.Count <= 1)
            {
                System.Data.DataRow lr_Master = ((System.Data.DataRowView)this.MasterGridBrowser.CurrentRow.DataBoundItem).Row;

                if (this.LockInvoice(lr_Master["Ma_QS"], pb_Locked))
                {
                    lr_Master["KHOA_SCT"] = pb_Locked;

                    this.LocalMasterRow["KHOA_SCT"] = pb_Locked;
                }
            }
            else
            {
                this.mtb_NotProcessed = null;
                string ls_Message = null;

                foreach (System.Windows.Forms.DataGridViewRow lr_View in this.MasterGridBrowser.SelectedRows)
                {
                    System.Data.DataRow lr_Master = ((System.Data.DataRowView)lr_View.DataBoundItem).Row;
                    if (this.LockInvoice(lr_Master["Ma_QS"], pb_Locked, ref ls_Message))
                    {
                        lr_Master["KHOA_SCT"] = pb_Locked;

                        if (this.LocalMasterRow["Ma_QS"].Equals(lr_Master["Ma_QS"]))
                        {
                            this.LocalMasterRow["KHOA_SCT"] = pb_Locked;
                        }
                    }
                    else
                    {
                        this.AddNotProcessed(lr_Master["NGAY_CT"], lr_Master["SO_CT"], ls_Message);
                    }
                }
                if (this.mtb_NotProcessed != null && this.mtb_NotProcessed.Rows.Count > 0)
                {
                    RALNOBEX.Controls.FormNotDeletes lfm_NotDeletes = new RALNOBEX.Controls.FormNotDeletes(this.EZInvoiceParameters.LockedTitle(pb_Locked), this.mtb_NotProcessed);
                    lfm_NotDeletes.ShowDialog();
                }
            }

            base.OnLock(pb_Locked);
        }

        private bool CheckDelete(object po_Ma_QS)
        {
            string ls_Message = null;
            int li_ErrorCode = 0;

            if (!this.CheckDelete(po_Ma_QS, ref ls_Message, ref li_ErrorCode))
            {
                if (li_ErrorCode == 8)
                {
                    this.EZInvoiceParameters.ShowInvoiceUsed(po_Ma_QS, ls_Message);
                }
                else
                {
                    MessageBox.Show(ls_Message, RALNOBEX.EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }

                return false;
            }
            return true;
        }

        private bool CheckDelete(object po_Ma_QS, ref string rs_Message, ref int ri_ErrorCode)
        {
            ri_ErrorCode = this.mda_CTMH.CheckInvoiceStatus(RALNOBEX.EZInstance.Subsidiary, RALNOBEX.EZInstance.UserName, po_Ma_QS);

            if (ri_ErrorCode == 9 || ri_ErrorCode == 8 || ri_ErrorCode == 7 || ri_ErrorCode == 6 || ri_ErrorCode == 5)
            {
                rs_Message = this.EZInvoiceParameters.StatusMessage(ri_ErrorCode);

                return false;
            }

            return true;
        }

        private bool LockInvoice(object po_Ma_QS, bool pb_Locked)
        {
            string ls_Message = null;

            if (!this.LockInvoice(po_Ma_QS, pb_Locked, ref ls_Message))
            {
                MessageBox.Show(ls_Message, RALNOBEX.EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }
            return true;
        }

        private bool LockInvoice(object po_Ma_QS, bool pb_Locked, ref string rs_Message)
        {
            int li_Locked = this.mda_CTMH.CheckInvoiceLock(RALNOBEX.EZInstance.Subsidiary, RALNOBEX.EZInstance.UserName, po_Ma_QS);

            if (li_Locked == 7 || (li_Locked == 5 && pb_Locked == true) || (li_Locked == 2 && pb_Locked == false))
            {
                rs_Message = this.EZInvoiceParameters.LockedMessage(li_Locked, pb_Locked);

                return false;
            }
            this.mda_CTMH.Lock(RALNOBEX.EZInstance.UserName, po_Ma_QS, pb_Locked);

            return true;
        }

        private bool PostInvoice(object po_Ma_QS, int pi_Posted)
        {
            string ls_Message = null;
            int li_ErrorCode = 0;

            if (!this.PostInvoice(po_Ma_QS, pi_Posted, ref ls_Message, ref li_ErrorCode))
            {
                if (li_ErrorCode == 8)
                {
                    this.EZInvoiceParameters.ShowInvoiceUsed(po_Ma_QS, ls_Message);
                }
                else
                {
                    MessageBox.Show(ls_Message, RALNOBEX.EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }

                return false;
            }

            return true;
        }

        private bool PostInvoice(object po_Ma_QS, int pi_Posted, ref string rs_Message, ref int ri_ErrorCode)
        {
            ri_ErrorCode = this.mda_CTMH.CheckInvoicePost(RALNOBEX.EZInstance.Subsidiary, RALNOBEX.EZInstance.UserName, po_Ma_QS, pi_Posted);

            if (ri_ErrorCode == 9 || ri_ErrorCode == 8 || ri_ErrorCode == 7 || (ri_ErrorCode == 6 && pi_Posted == 1) || (ri_ErrorCode == 3 && pi_Posted == 2) || (ri_ErrorCode == -1 && pi_Posted == 0))
            {
                rs_Message = this.EZInvoiceParameters.PostedMessageKT(ri_ErrorCode, pi_Posted);

                return false;
            }
            bool lb_Return = this.mda_CTMH.Post(RALNOBEX.EZInstance.UserName, po_Ma_QS, pi_Posted);

            if (pi_Posted != 0 && !lb_Return)
            {
                if (this.EZInvoiceParameters.InvoiceType == "CTMH")
                {
                    rs_Message = "Không xuất kho được, vui lòng kiểm tra tồn kho.";
                }
                else
                {
                    rs_Message = "Không hạch toán được, vui lòng kiểm tra tồn kho.";
                }

                return false;
            }

            return true;
        }

        private void AddNotProcessed(object po_Ngay_CT, object po_So_CT, object po_Message)
        {
            if (this.mtb_NotProcessed == null)
            {
                this.mtb_NotProcessed = new System.Data.DataTable();
                this.mtb_NotProcessed.Columns.Add("NGAY_CT", typeof(System.DateTime));
                this.mtb_NotProcessed.Columns.Add("SO_CT", typeof(string));
                this.mtb_NotProcessed.Columns.Add("TEN_DT", typeof(string));
            }

            System.Data.DataRow lr_NotDeleted = this.mtb_NotProcessed.NewRow();

            lr_NotDeleted["NGAY_CT"] = po_Ngay_CT;
            lr_NotDeleted["SO_CT"] = po_So_CT;
            lr_NotDeleted["TEN_DT"] = po_Message;


            this.mtb_NotProcessed.Rows.Add(lr_NotDeleted);
        }
    }
}
