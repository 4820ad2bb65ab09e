/*
 * A form that lists purchase documents in an upper grid and their item lines in a lower grid, lets
 * the user confirm a quantity for each line, and gathers the confirmed lines into a table supplied
 * by the caller. The constructor stores the caller's keys and table, then LoadData fills the upper
 * grid through CTMHDataAccess.GetMasterPurchase. Entering an upper row sets the row filter to that
 * row's Line_Nbr, which saves the current lower table into the caller's table and reloads the
 * lower grid, restoring quantities confirmed earlier. Checkbox clicks in either grid and on the
 * lower header all end in ConfirmRow, which sets So_Luong_CF to So_Luong1 or to zero. OK or
 * Ctrl+Enter saves once more and sets CheckAccepted before closing, so the caller reads both the
 * flag and its own table afterward.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using NorvaVel;
using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;

namespace RALNOBEX.Invoices
{
    /// <summary>
    /// Form CTMH Editor.
    /// </summary>
    public class FormCTMHF4Editor : FormControl
    {
        #region Protected Methods

        /// <summary>
        /// Processes a command key.
        /// </summary>
        /// <param name="msg"><see cref="System.Windows.Forms.Message"/>.</param>
        /// <param name="keyData">One of the <see cref="System.Windows.Forms.Keys"/> values that represents the key to process.</param>
        /// <returns>
        /// true if the character was processed by the control;
        /// otherwise, false.
        /// </returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+Enter behaves like the OK button: the lower grid is saved into the caller's
            // table before CheckAccepted is raised, so the last edits are kept when the form
            // closes.
            if (keyData == (Keys.Control | Keys.Enter))
            {
                StoreDetailChange();

                CheckAccepted = true;
                Close();
            }
            else if (keyData == Keys.Escape)
            {
                // Escape closes without saving the lower grid and without touching CheckAccepted,
                // which keeps its previous value, false unless set earlier.
                Close();
            }

            // The key is still handed to the base class in every case, including after Close has
            // been called above.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion Protected Methods

        #region Private Methods

        /// <summary>
        /// Disposes the specified disposing.
        /// </summary>
        /// <param name="disposing">If true [disposing].</param>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only when disposing is true and the container exists;
            // the base call runs in both cases.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Selfs the initialize.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCTMHF4Editor));
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.gridContent = new RALNOBEX.Controls.GridControl();
            this.colStt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaDt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTenDt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTenDtA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDiaChi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTongTienGocNt = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colCfOkContent = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.gridDetail = new RALNOBEX.Controls.GridControl();
            this.colMaVt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTenVt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDvt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaNt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTyGia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSoLuong = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colDaTraLai = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colSoLuong1 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colSoLuongCf = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colCfOk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.btnYesAll = new RALNOBEX.Controls.BtnControl();
            this.btnOk = new RALNOBEX.Controls.BtnControl();
            this.btnClose = new RALNOBEX.Controls.BtnControl();
            this.txtFromDate = new RALNOBEX.Controls.TextDate();
            this.lblFromDate = new RALNOBEX.Controls.LabelControl();
            this.txtToDate = new RALNOBEX.Controls.TextDate();
            this.lblToDate = new RALNOBEX.Controls.LabelControl();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridContent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // splitContainer
            // 
            this.splitContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer.Location = new System.Drawing.Point(0, 45);
            this.splitContainer.Name = "flt";
            this.splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.gridContent);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.gridDetail);
            this.splitContainer.Size = new System.Drawing.Size(1006, 643);
            this.splitContainer.SplitterDistance = 299;
            this.splitContainer.SplitterWidth = 1;
            this.splitContainer.TabIndex = 5;
            // 
            // gridContent
            // 
            this.gridContent.AllowUserToAddRows = false;
            this.gridContent.AllowUserToDeleteRows = false;
            this.gridContent.CheckAutoSize = true;
            this.gridContent.CheckColor = false;
            this.gridContent.ColumnHeadersHeight = 46;
            this.gridContent.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridContent.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colStt,
            this.colMaDt,
            this.colTenDt,
            this.colTenDtA,
            this.colDiaChi,
            this.colTongTienGocNt,
            this.colCfOkContent});
            this.gridContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridContent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridContent.IsParentBrowser = false;
            this.gridContent.Location = new System.Drawing.Point(0, 0);
            this.gridContent.Name = "flu";
            this.gridContent.Size = new System.Drawing.Size(1006, 299);
            this.gridContent.TabIndex = 0;
            this.gridContent.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridContent_CellEnter);
            this.gridContent.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridContent_CellContentClick);
            // 
            // colStt
            // 
            this.colStt.DataPropertyName = "STT";
            this.colStt.HeaderText = "1";
            this.colStt.Name = "fmd";
            this.colStt.ReadOnly = true;
            this.colStt.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colStt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colStt.Width = 62;
            // 
            // colMaDt
            // 
            this.colMaDt.DataPropertyName = "Ma_Dt";
            this.colMaDt.HeaderText = "2";
            this.colMaDt.Name = "fme";
            this.colMaDt.ReadOnly = true;
            this.colMaDt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colMaDt.Width = 89;
            // 
            // colTenDt
            // 
            this.colTenDt.DataPropertyName = "Ten_Dt";
            this.colTenDt.HeaderText = "3";
            this.colTenDt.Name = "fmf";
            this.colTenDt.ReadOnly = true;
            this.colTenDt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colTenDt.Width = 225;
            // 
            // colTenDtA
            // 
            this.colTenDtA.DataPropertyName = "Ten_Dt_A";
            this.colTenDtA.HeaderText = "4";
            this.colTenDtA.Name = "fmg";
            this.colTenDtA.ReadOnly = true;
            this.colTenDtA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colTenDtA.Width = 223;
            // 
            // colDiaChi
            // 
            this.colDiaChi.DataPropertyName = "Dia_Chi";
            this.colDiaChi.HeaderText = "5";
            this.colDiaChi.Name = "fmh";
            this.colDiaChi.ReadOnly = true;
            this.colDiaChi.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colDiaChi.Width = 239;
            // 
            // colTongTienGocNt
            // 
            this.colTongTienGocNt.DataPropertyName = "Tong_Tien_Goc_Nt";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colTongTienGocNt.DefaultCellStyle = dataGridViewCellStyle1;
            this.colTongTienGocNt.HeaderText = "6";
            this.colTongTienGocNt.Name = "fmi";
            this.colTongTienGocNt.ReadOnly = true;
            this.colTongTienGocNt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colTongTienGocNt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colTongTienGocNt.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.colTongTienGocNt.Width = 105;
            // 
            // colCfOkContent
            // 
            this.colCfOkContent.DataPropertyName = "CF_Ok";
            this.colCfOkContent.HeaderText = "";
            this.colCfOkContent.Name = "fmj";
            this.colCfOkContent.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colCfOkContent.Width = 20;
            // 
            // gridDetail
            // 
            this.gridDetail.AllowUserToAddRows = false;
            this.gridDetail.AllowUserToDeleteRows = false;
            this.gridDetail.CheckAutoSize = true;
            this.gridDetail.CheckColor = false;
            this.gridDetail.ColumnHeadersHeight = 46;
            this.gridDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colMaVt,
            this.colTenVt,
            this.colDvt,
            this.colMaNt,
            this.colTyGia,
            this.colSoLuong,
            this.colDaTraLai,
            this.colSoLuong1,
            this.colSoLuongCf,
            this.colCfOk});
            this.gridDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridDetail.IsParentBrowser = false;
            this.gridDetail.Location = new System.Drawing.Point(0, 0);
            this.gridDetail.Name = "flv";
            this.gridDetail.Size = new System.Drawing.Size(1006, 343);
            this.gridDetail.TabIndex = 0;
            this.gridDetail.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridDetail_CellContentClick);
            // 
            // colMaVt
            // 
            this.colMaVt.DataPropertyName = "Ma_Vt";
            this.colMaVt.HeaderText = "1";
            this.colMaVt.Name = "fmk";
            this.colMaVt.ReadOnly = true;
            this.colMaVt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colMaVt.Width = 89;
            // 
            // colTenVt
            // 
            this.colTenVt.DataPropertyName = "Ten_Vt";
            this.colTenVt.HeaderText = "2";
            this.colTenVt.Name = "fml";
            this.colTenVt.ReadOnly = true;
            this.colTenVt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colTenVt.Width = 277;
            // 
            // colDvt
            // 
            this.colDvt.DataPropertyName = "Dvt";
            this.colDvt.HeaderText = "3";
            this.colDvt.Name = "fmm";
            this.colDvt.ReadOnly = true;
            this.colDvt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colDvt.Width = 38;
            // 
            // colMaNt
            // 
            this.colMaNt.DataPropertyName = "Ma_Nt";
            this.colMaNt.HeaderText = "4";
            this.colMaNt.Name = "fmn";
            this.colMaNt.ReadOnly = true;
            this.colMaNt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colMaNt.Width = 89;
            // 
            // colTyGia
            // 
            this.colTyGia.DataPropertyName = "Ty_Gia";
            this.colTyGia.HeaderText = "5";
            this.colTyGia.Name = "fmo";
            this.colTyGia.ReadOnly = true;
            this.colTyGia.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colTyGia.Width = 89;
            // 
            // colSoLuong
            // 
            this.colSoLuong.DataPropertyName = "So_Luong";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colSoLuong.DefaultCellStyle = dataGridViewCellStyle2;
            this.colSoLuong.HeaderText = "6";
            this.colSoLuong.Name = "fmp";
            this.colSoLuong.ReadOnly = true;
            this.colSoLuong.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colSoLuong.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.colSoLuong.Width = 89;
            // 
            // colDaTraLai
            // 
            this.colDaTraLai.DataPropertyName = "Da_Tra_Lai";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colDaTraLai.DefaultCellStyle = dataGridViewCellStyle3;
            this.colDaTraLai.HeaderText = "7";
            this.colDaTraLai.Name = "fmq";
            this.colDaTraLai.ReadOnly = true;
            this.colDaTraLai.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colDaTraLai.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.colDaTraLai.Width = 89;
            // 
            // colSoLuong1
            // 
            this.colSoLuong1.DataPropertyName = "So_Luong1";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colSoLuong1.DefaultCellStyle = dataGridViewCellStyle4;
            this.colSoLuong1.HeaderText = "8";
            this.colSoLuong1.Name = "fmr";
            this.colSoLuong1.ReadOnly = true;
            this.colSoLuong1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colSoLuong1.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.colSoLuong1.Width = 89;
            // 
            // colSoLuongCf
            // 
            this.colSoLuongCf.AllowNegative = false;
            this.colSoLuongCf.DataPropertyName = "So_Luong_CF";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colSoLuongCf.DefaultCellStyle = dataGridViewCellStyle5;
            this.colSoLuongCf.HeaderText = "9";
            this.colSoLuongCf.Name = "fms";
            this.colSoLuongCf.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colSoLuongCf.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.colSoLuongCf.Width = 89;
            this.colSoLuongCf.ZeroIsValid = true;
            // 
            // colCfOk
            // 
            this.colCfOk.DataPropertyName = "CF_Ok";
            this.colCfOk.HeaderText = "";
            this.colCfOk.Name = "fmt";
            this.colCfOk.Width = 25;
            // 
            // btnYesAll
            // 
            this.btnYesAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnYesAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnYesAll.Location = new System.Drawing.Point(562, 12);
            this.btnYesAll.Name = "flw";
            this.btnYesAll.Size = new System.Drawing.Size(140, 23);
            this.btnYesAll.TabIndex = 2;
            this.btnYesAll.Text = "Đồng ý tất cả";
            this.btnYesAll.TextStringID = 339;
            this.btnYesAll.UseVisualStyleBackColor = true;
            this.btnYesAll.Click += new System.EventHandler(this.BtnYesAll_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnOk.Location = new System.Drawing.Point(708, 12);
            this.btnOk.Name = "flx";
            this.btnOk.Size = new System.Drawing.Size(140, 23);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "Đồng ý";
            this.btnOk.TextStringID = 275;
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.BtnOk_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnClose.Location = new System.Drawing.Point(854, 12);
            this.btnClose.Name = "fly";
            this.btnClose.Size = new System.Drawing.Size(140, 23);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "Huỷ";
            this.btnClose.TextStringID = 274;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // txtFromDate
            // 
            this.txtFromDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtFromDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFromDate.Location = new System.Drawing.Point(118, 13);
            this.txtFromDate.Mask = "00/00/0000";
            this.txtFromDate.Name = "flz";
            this.txtFromDate.OldValue = null;
            this.txtFromDate.Size = new System.Drawing.Size(80, 20);
            this.txtFromDate.TabIndex = 0;
            this.txtFromDate.Value = ((object)(resources.GetObject("flz.Value")));
            // 
            // lblFromDate
            // 
            this.lblFromDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblFromDate.Location = new System.Drawing.Point(12, 9);
            this.lblFromDate.Name = "fma";
            this.lblFromDate.Size = new System.Drawing.Size(100, 28);
            this.lblFromDate.TabIndex = 3;
            this.lblFromDate.Text = "Từ ngày";
            this.lblFromDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFromDate.TextStringID = 487;
            // 
            // txtToDate
            // 
            this.txtToDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtToDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtToDate.Location = new System.Drawing.Point(290, 13);
            this.txtToDate.Mask = "00/00/0000";
            this.txtToDate.Name = "fmb";
            this.txtToDate.OldValue = null;
            this.txtToDate.Size = new System.Drawing.Size(80, 20);
            this.txtToDate.TabIndex = 1;
            this.txtToDate.Value = ((object)(resources.GetObject("fmb.Value")));
            // 
            // lblToDate
            // 
            this.lblToDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblToDate.Location = new System.Drawing.Point(204, 9);
            this.lblToDate.Name = "fmc";
            this.lblToDate.Size = new System.Drawing.Size(80, 28);
            this.lblToDate.TabIndex = 3;
            this.lblToDate.Text = "Đến ngày";
            this.lblToDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblToDate.TextStringID = 272;
            // 
            // FormCTMHF4Editor
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Controls.Add(this.lblToDate);
            this.Controls.Add(this.lblFromDate);
            this.Controls.Add(this.txtToDate);
            this.Controls.Add(this.txtFromDate);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnYesAll);
            this.Controls.Add(this.splitContainer);
            this.MinimumSize = new System.Drawing.Size(1022, 726);
            this.Name = "FormCTMHF4Editor";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.splitContainer, 0);
            this.Controls.SetChildIndex(this.btnYesAll, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnClose, 0);
            this.Controls.SetChildIndex(this.txtFromDate, 0);
            this.Controls.SetChildIndex(this.txtToDate, 0);
            this.Controls.SetChildIndex(this.lblFromDate, 0);
            this.Controls.SetChildIndex(this.lblToDate, 0);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridContent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDetail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Updates the title text.
        /// </summary>
        private void UpdateTitleText()
        {
            // Each header is built from localized strings looked up by ID, and joining two with
            // CRLF puts the first string on the header's first line and the second on the next.
            // This replaces the placeholder digits set in InitializeComponent. The two checkbox
            // columns are not touched, since their headers stay empty.
            this.colStt.HeaderText = EZInstance.GetTextString(495, false) + "\r\n" + EZInstance.GetTextString(284, true);
            this.colMaDt.HeaderText = EZInstance.GetTextString(495, false) + "\r\n" + EZInstance.GetTextString(270, true);
            this.colTenDt.HeaderText = EZInstance.GetTextString(345, false) + "\r\n" + EZInstance.GetTextString(622, true);
            this.colTenDtA.HeaderText = EZInstance.GetTextString(345, false) + "\r\n" + EZInstance.GetTextString(623, true);
            // Single-string headers need no line break.
            this.colDiaChi.HeaderText = EZInstance.GetTextString(325, true);
            this.colTongTienGocNt.HeaderText = EZInstance.GetTextString(291, true);
            this.colMaVt.HeaderText = EZInstance.GetTextString(340, false) + "\r\n" + EZInstance.GetTextString(644, true);
            this.colTenVt.HeaderText = EZInstance.GetTextString(340, false) + "\r\n" + EZInstance.GetTextString(1184, true);
            this.colDvt.HeaderText = EZInstance.GetTextString(340, false) + "\r\n" + EZInstance.GetTextString(334, true);
            this.colMaNt.HeaderText = EZInstance.GetTextString(323, true);
            this.colTyGia.HeaderText = EZInstance.GetTextString(324, true);
            this.colSoLuong.HeaderText = EZInstance.GetTextString(335, false) + "\r\n" + EZInstance.GetTextString(412, true);
            this.colDaTraLai.HeaderText = EZInstance.GetTextString(335, false) + "\r\n" + EZInstance.GetTextString(413, true);
            this.colSoLuong1.HeaderText = EZInstance.GetTextString(335, false) + "\r\n" + EZInstance.GetTextString(414, true);
            this.colSoLuongCf.HeaderText = EZInstance.GetTextString(335, false) + "\r\n" + EZInstance.GetTextString(429, true);
        }

        /// <summary>
        /// Gets the invoice lib.
        /// </summary>
        /// <returns>Invoice lib.<see cref="EZInvoiceLib"/>.</returns>
        private EZInvoiceLib GetInvoiceLib()
        {
            // The lib is created on first use, so every later call returns the same instance and,
            // in the shown code, never null.
            if (this.invoiceLib == null)
            {
                SetInvoiceLib(new EZInvoiceLib());
            }

            return this.invoiceLib;
        }

        /// <summary>
        /// Sets the invoice lib.
        /// </summary>
        /// <param name="poInvoice">The invoice.</param>
        private void SetInvoiceLib(EZInvoiceLib poInvoice)
        {
            this.invoiceLib = poInvoice;
        }

        /// <summary>
        /// Gets the invoice code.
        /// </summary>
        /// <returns>Invoice code.<see cref="System.String"/></returns>
        private string GetInvoiceCode()
        {
            if (this.GetInvoiceLib() == null)
            {
                return string.Empty;
            }

            return this.GetInvoiceLib().InvoiceCode;
        }

        /// <summary>
        /// Sets the invoice code.
        /// </summary>
        /// <param name="psInvoiceCode">The invoice code.</param>
        private void SetInvoiceCode(string psInvoiceCode)
        {
            if (this.GetInvoiceLib() != null)
            {
                // The code is assigned first and then read back, so the check uses whatever
                // InvoiceCode holds after assignment; an empty code leaves the form title
                // untouched, otherwise the title becomes InvoiceName.
                this.GetInvoiceLib().InvoiceCode = psInvoiceCode;

                if (string.IsNullOrEmpty(this.GetInvoiceLib().InvoiceCode) == false)
                {
                    this.Text = this.GetInvoiceLib().InvoiceName;
                }
            }
        }

        /// <summary>
        /// Gets the grid containt.
        /// </summary>
        /// <returns>Grid containt.<see cref="EZAPP.Controls.GridControl" />.</returns>
        private GridControl GetGridContent()
        {
            return this.gridContent;
        }

        /// <summary>
        /// Gets the grid detail.
        /// </summary>
        /// <returns>Grid detail.<see cref="EZAPP.Controls.GridControl" />.</returns>
        private GridControl GetGridDetail()
        {
            return this.gridDetail;
        }

        /// <summary>
        /// Gets the grid containt data table.
        /// </summary>
        /// <returns>Data table.<see cref="System.Data.DataTable" />.</returns>
        private DataTable GetGridContentTable()
        {
            return this.gridContentTable;
        }

        /// <summary>
        /// Sets the grid containt data table.
        /// </summary>
        /// <param name="poDataTable">Data table.</param>
        private void SetGridContentTable(DataTable poDataTable)
        {
            this.gridContentTable = poDataTable;
            // Each call binds a new BindingSource named after the table, replacing the previous
            // binding; poDataTable must not be null because TableName is read here.
            this.GetGridContent().DataSource = new BindingSource(this.gridContentTable, this.gridContentTable.TableName);
        }

        /// <summary>
        /// Gets the detail item data table.
        /// </summary>
        /// <returns>Data table.<see cref="System.Data.DataTable" />.</returns>
        private DataTable GetDetailItemTable()
        {
            return this.detailItemTable;
        }

        /// <summary>
        /// Sets the detail item data table.
        /// </summary>
        /// <param name="poDataTable">Data table.</param>
        private void SetDetailItemTable(DataTable poDataTable)
        {
            this.detailItemTable = poDataTable;
            // The confirmed-quantity column is added to every freshly loaded detail table, so the
            // incoming table must not already contain So_Luong_CF, or Columns.Add throws a
            // DuplicateNameException.
            this.detailItemTable.Columns.Add(new DataColumn("So_Luong_CF", typeof(decimal)));
            // The lower grid's So_Luong_CF and CF_Ok columns bind to this table through their
            // DataPropertyName values.
            this.GetGridDetail().DataSource = new BindingSource(this.detailItemTable, this.detailItemTable.TableName);
        }

        /// <summary>
        /// Gets the purchase item data table.
        /// </summary>
        /// <returns>Data table<see cref="System.Data.DataTable" />.</returns>
        private DataTable GetPurchaseItemTable()
        {
            return this.purchaseItemTable;
        }

        /// <summary>
        /// Sets the purchase item data .
        /// </summary>
        /// <param name="poDataTable">Data table.</param>
        private void SetPurchaseItemTable(DataTable poDataTable)
        {
            // The caller's table is kept by reference: StoreDetailChange adds and updates rows in
            // it directly, and the caller sees those changes after the form closes.
            purchaseItemTable = poDataTable;
        }

        /// <summary>
        /// Gets the sts t.
        /// </summary>
        /// <returns>Value <see cref="System.Object" />.</returns>
        private object GetStt()
        {
            return this.stt;
        }

        /// <summary>
        /// Sets the sts t.
        /// </summary>
        /// <param name="poValue">Value.</param>
        private void SetStt(object poValue)
        {
            // stt, maNx and maKh are set once by the constructor and passed unchanged to every
            // data access call.
            this.stt = poValue;
        }

        /// <summary>
        /// Gets the ma nx t.
        /// </summary>
        /// <returns>Value <see cref="System.Object" />.</returns>
        private object GetMaNx()
        {
            return this.maNx;
        }

        /// <summary>
        /// Sets the ma nx t.
        /// </summary>
        /// <param name="poValue">Value.</param>
        private void SetMaNx(object poValue)
        {
            this.maNx = poValue;
        }

        /// <summary>
        /// Gets the ma kh t.
        /// </summary>
        /// <returns>Value <see cref="System.Object" />.</returns>
        private object GetMaKh()
        {
            return this.maKh;
        }

        /// <summary>
        /// Sets the ma kh t.
        /// </summary>
        /// <param name="poValue">Value.</param>
        private void SetMaKh(object poValue)
        {
            this.maKh = poValue;
        }

        /// <summary>
        /// Gets the set row filter t.
        /// </summary>
        /// <returns>Value <see cref="System.Object" />.</returns>
        private object GetRowFilter()
        {
            return this.rowFilter;
        }

        /// <summary>
        /// Sets the set row filter t.
        /// </summary>
        /// <param name="poValue">Value.</param>
        private void SetRowFilter(object poValue)
        {
            // The fields are typed object, so != compares references, not string contents. The
            // field is updated before the reload because GetDetailItemsByFilter reads the new
            // filter through GetRowFilter.
            if (this.rowFilter != poValue)
            {
                this.rowFilter = poValue;
                // The reload saves the current lower table first, so switching upper rows keeps
                // confirmations already made.
                this.GetDetailItemsByFilter();
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [check accepted].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [check accepted]; otherwise, <c>false</c>.
        /// </value>
        public bool CheckAccepted
        {
            get
            {
                // Plain backing field; the form itself only ever sets it to true, on OK or
                // Ctrl+Enter.
                return this.checkAccepted;
            }

            set
            {
                this.checkAccepted = value;
            }
        }

        /// <summary>
        /// Initializes the set grid visible column.
        /// </summary>
        private void InitGridVisibleColumns()
        {
            // The indexes follow the AddRange order in InitializeComponent: upper index 3 is
            // colTenDtA, lower indexes 3 and 4 are colMaNt and colTyGia. Reordering the designer
            // columns changes which columns these settings hide.
            if (this.GetInvoiceLib().BilingualUsed == false)
            {
                this.GetGridContent().Columns[3].Visible = false;
            }

            // Columns are hidden for any setting other than exactly ControlType.Display.
            if (this.GetInvoiceLib().AllowDepartmentControl != (int)EZInvoiceLib.ControlType.Display)
            {
                this.GetGridDetail().Columns[3].Visible = false;
            }

            if (this.GetInvoiceLib().AllowContractControl != (int)EZInvoiceLib.ControlType.Display)
            {
                this.GetGridDetail().Columns[4].Visible = false;
            }
        }

        /// <summary>
        /// Loads the data based on check date.
        /// </summary>
        private void LoadData()
        {
            // On the first load the date boxes are cleared to DBNull before the query, so
            // GetMasterPurchase receives no date bounds together with isInitialLoad = true.
            if (this.isInitialLoad == true)
            {
                this.txtFromDate.Value = DBNull.Value;
                this.txtToDate.Value = DBNull.Value;
            }

            // The result replaces the upper grid's table and binding.
            this.SetGridContentTable(this.dataAccess.GetMasterPurchase(this.isInitialLoad, EZInstance.Subsidiary, 
                this.GetStt(), this.GetMaNx(), this.txtFromDate.Value, this.txtToDate.Value, this.GetMaKh())); 

            if (this.isInitialLoad == true)
            {
                // Only after the query are the boxes filled with the working period, giving the
                // user default dates for the next load through btnYesAll.
                this.txtFromDate.Value = EZInstance.StartWorkingDate;
                this.txtToDate.Value = EZInstance.EndWorkingDate;
            }
        }

        /// <summary>
        /// Stores the detail change.
        /// </summary>
        private void StoreDetailChange()
        {
            // Nothing to save when no lower table has been loaded yet or it has no rows.
            if ((this.GetDetailItemTable() == null) || (this.GetDetailItemTable().Rows.Count == 0))
            {
                return;
            }

            foreach (DataRow oRow in this.GetDetailItemTable().Rows)
            {
                // Deleted rows are skipped, because reading their current values throws a
                // DeletedRowInaccessibleException.
                if (oRow.RowState != DataRowState.Deleted)
                {
                    // A blank confirmed quantity is written as 0 into the lower row itself before
                    // copying, so the caller's table gets a number rather than DBNull from this
                    // step.
                    if (oRow["So_Luong_CF"].Equals(DBNull.Value))
                    {
                        oRow["So_Luong_CF"] = 0;
                    }

                    // Rows.Find searches the purchase table's primary key, so that table must have
                    // one; Ma_Qc is the lookup value and is also written into Line_Nbr below. A
                    // match is updated in place, and a miss yields a new detached row.
                    DataRow oDetailRow = GetPurchaseItemTable().Rows.Find(oRow["Ma_Qc"]);
                    if (oDetailRow == null)
                    {
                        oDetailRow = GetPurchaseItemTable().NewRow();
                    }

                    // Example: a lower row with Ma_Qc "A1" either updates the row found for "A1"
                    // or fills a new row whose Line_Nbr is "A1".
                    oDetailRow["Line_Nbr"] = oRow["Ma_Qc"];

                    // Every column named here must exist in both tables, because the DataRow
                    // indexer throws an ArgumentException for an unknown column name.
                    oDetailRow["Ma_Vt"] = oRow["Ma_Vt"];
                    oDetailRow["Ten_Vt"] = oRow["Ten_Vt"];
                    oDetailRow["Dvt"] = oRow["Dvt"];
                    oDetailRow["Ma_Nt"] = oRow["Ma_Nt"];
                    oDetailRow["Ma_Kh"] = oRow["Ma_Kh"];
                    oDetailRow["Ty_Gia"] = oRow["Ty_Gia"];

                    oDetailRow["So_Luong"] = oRow["So_Luong"];
                    oDetailRow["Gia_Nt"] = oRow["Gia_Nt"];
                    // So_Luong_CF is copied for every non-deleted line, including lines left at 0,
                    // so unconfirmed lines also appear in the caller's table.
                    oDetailRow["So_Luong_CF"] = oRow["So_Luong_CF"];

                    oDetailRow["Gia"] = oRow["Gia"];
                    oDetailRow["Ma_Ctpt"] = oRow["Ma_Ctpt"];
                    oDetailRow["Ma_Phi"] = oRow["Ma_Phi"];

                    oDetailRow["Ma_Sp"] = oRow["Ma_Sp"];
                    oDetailRow["Ma_Hd"] = oRow["Ma_Hd"];
                    oDetailRow["Ma_Bp"] = oRow["Ma_Bp"];
                    oDetailRow["Ten_Bp"] = oRow["Ten_Bp"];
                    oDetailRow["Tk_Vt"] = oRow["Tk_Vt"];
                    oDetailRow["Ma_Hang"] = oRow["Ma_Hang"];
                    oDetailRow["Ma_Vv"] = oRow["Ma_Vv"];
                    oDetailRow["SK1"] = oRow["SK1"];
                    oDetailRow["SK2"] = oRow["SK2"];
                    oDetailRow["SK3"] = oRow["SK3"];
                    oDetailRow["SK4"] = oRow["SK4"];
                    oDetailRow["SK5"] = oRow["SK5"];
                    oDetailRow["SK6"] = oRow["SK6"];
                    oDetailRow["Tk"] = oRow["Tk"];
                    oDetailRow["Tk_Du"] = oRow["Tk_Du"];
                    oDetailRow["Tk_Gv"] = oRow["Tk_Gv"];
                    oDetailRow["Tk_No"] = oRow["Tk_No"];
                    oDetailRow["Tk_Co"] = oRow["Tk_Co"];
                    oDetailRow["Tk_No_Hb"] = oRow["Tk_No_Hb"];
                    oDetailRow["Tk_Co_Hb"] = oRow["Tk_Co_Hb"];
                    oDetailRow["Tk_Thue_Gtgt"] = oRow["Tk_Thue_Gtgt"];
                    oDetailRow["Tk_Thue_Nk"] = oRow["Tk_Thue_Nk"];
                    oDetailRow["mTk_Chiet_Khau"] = oRow["mTk_Chiet_Khau"];
                    oDetailRow["Tk_Tm"] = oRow["Tk_Tm"];

                    // Only a row made by NewRow is still Detached. It is added after all fields
                    // are set, so its key is already filled when it joins the table.
                    if (oDetailRow.RowState == DataRowState.Detached)
                    {
                        GetPurchaseItemTable().Rows.Add(oDetailRow);
                    }
                }
            }
        }

        /// <summary>
        /// Gets the detail items by filter.
        /// </summary>
        private void GetDetailItemsByFilter()
        {
            // Saving must come first, because SetDetailItemTable overwrites the only reference to
            // the current lower table.
            this.StoreDetailChange();
            // GetRowFilter holds the Line_Nbr of the upper row last entered.
            this.SetDetailItemTable(this.dataAccess.GetDetailPurchase(this.GetRowFilter(), this.GetStt()));

            foreach (DataRow oRow in (this.GetDetailItemTable().Rows))
            {
                if (oRow.RowState != DataRowState.Deleted)
                {
                    // Lines already saved for this document get their confirmed quantity back from
                    // the caller's table.
                    DataRow detailRow = GetPurchaseItemTable().Rows.Find(oRow["Ma_Qc"]);
                    if (detailRow != null)
                    {
                        oRow["So_Luong_CF"] = detailRow["So_Luong_CF"];
                        // CF_Ok is ticked only when the confirmed quantity equals So_Luong1, and
                        // Equals on boxed values also requires the same type. Example: So_Luong1 5
                        // with a saved 5 is ticked, and a saved 3 or 0 is not. Lines with no saved
                        // match keep CF_Ok as loaded and So_Luong_CF empty.
                        oRow["CF_Ok"] = oRow["So_Luong1"].Equals(oRow["So_Luong_CF"]);
                    }
                }
            }
        }

        /// <summary>
        /// Yeses to all confirm.
        /// </summary>
        /// <param name="pbCF_Ok">If true [b CF_ok].</param>
        private void YesToAllConfirm(bool pbCF_Ok)
        {
            // No lower table or no rows means there is nothing to confirm.
            if ((this.GetDetailItemTable() == null) || (this.GetDetailItemTable().Rows.Count == 0))
            {
                return;
            }

            foreach (DataRow oRow in this.GetDetailItemTable().Rows)
            {
                if (oRow.RowState != DataRowState.Deleted)
                {
                    // The same flag goes to every row, so all visible lines end in the same state.
                    // Only the lower table currently loaded is affected.
                    this.ConfirmRow(oRow, pbCF_Ok);
                }
            }
        }

        /// <summary>
        /// Yeses to all confirm.
        /// </summary>
        /// <param name="poRow">Row.</param>
        /// <param name="pbCF_Ok">If true [b CF_ok].</param>
        private void ConfirmRow(DataRow poRow, bool pbCF_Ok)
        {
            // pbCF_Ok is read as the row's current state, and this method produces the opposite
            // state.
            if (poRow == null)
            {
                return;
            }

            if (!pbCF_Ok)
            {
                // Example: So_Luong1 = 8 with pbCF_Ok false gives So_Luong_CF 8 and CF_Ok true.
                poRow["So_Luong_CF"] = poRow["So_Luong1"];
                poRow["CF_Ok"] = true;
            }
            else
            {
                // With pbCF_Ok true the row is cleared to 0 and unticked. colSoLuongCf has
                // ZeroIsValid set, so the zero stays accepted in the grid.
                poRow["So_Luong_CF"] = 0;
                poRow["CF_Ok"] = false;
            }
        }

        /// <summary>
        /// Handles the <see cref="E:System.Windows.Forms.DataGridView.CellEnter" /> event.
        /// </summary>
        /// <param name="sender">Object class.<see cref="System.Object" />.</param>
        /// <param name="e"><see cref="GridCellEventArgs" />.</param>
        private void GridContent_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Guards against no current row or a row not bound to data, which the cast below
            // needs.
            if (this.GetGridContent().CurrentRow == null ||
                this.GetGridContent().CurrentRow.DataBoundItem == null)
            {
                return;
            }

            DataRow oRow = ((DataRowView)this.GetGridContent().CurrentRow.DataBoundItem).Row;
            // Entering a cell reloads the lower grid for this row's Line_Nbr through SetRowFilter.
            this.SetRowFilter(oRow["Line_Nbr"].ToString());
        }

        /// <summary>
        /// Handles the check box click of the header cell.
        /// </summary>
        /// <param name="pbCF_Ok">If true [b CF_ok].</param>
        private void HeaderCheck_CheckBoxClicked(bool pbCF_Ok)
        {
            // pbCF_Ok is the new header state, so its negation is passed as the old state that
            // ConfirmRow expects: a ticked header confirms every line at full quantity.
            this.YesToAllConfirm(!pbCF_Ok);
        }

        /// <summary>
        /// Updates the cell detail.
        /// </summary>
        /// <param name="sender">Object class.<see cref="System.Object" />.</param>
        /// <param name="e"><see cref="DataGridViewCellEventArgs" />.</param>
        private void GridContent_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Index 6 is colCfOkContent, the last upper column.
            if (e.ColumnIndex == 6)
            {
                DataRow oRow = ((DataRowView)this.GetGridContent().CurrentRow.DataBoundItem).Row;
                // The upper row's CF_Ok is toggled directly in the data row, and the cast requires
                // the column to hold a bool rather than DBNull.
                oRow["CF_Ok"] = !((bool)oRow["CF_Ok"]);

                // The new value is negated before passing, so ticking the upper box confirms every
                // visible lower line at full quantity and unticking clears them all to 0.
                this.YesToAllConfirm(!((bool)oRow["CF_Ok"]));
            }
        }

        /// <summary>
        /// Handles the <see cref="E:System.Windows.Forms.DataGridView.CellContentClick" /> event.
        /// </summary>
        /// <param name="sender">Object class.<see cref="System.Object" />.</param>
        /// <param name="e"><see cref="GridCellEventArgs" />.</param>
        private void GridDetail_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Index 9 is colCfOk, the lower checkbox column.
            if (e.ColumnIndex == 9)
            {
                DataRow oRow = ((DataRowView)this.GetGridDetail().CurrentRow.DataBoundItem).Row;
                // The stored CF_Ok is passed as the current state: false leads to So_Luong_CF =
                // So_Luong1 and a tick, true leads to 0 and no tick.
                this.ConfirmRow(oRow, (bool)oRow["CF_Ok"]);
            }
        }

        /// <summary>
        /// Handles the Click event of the btnYesAll control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void BtnYesAll_Click(object sender, EventArgs e)
        {
            // The flag stays false from here on, so this and later loads use the dates in the
            // boxes instead of clearing them.
            isInitialLoad = false;
            this.LoadData();
        }

        /// <summary>
        /// Handles the Click event of the btnOk control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void BtnOk_Click(object sender, EventArgs e)
        {
            // The visible lower lines are saved before the accept flag is raised, as on
            // Ctrl+Enter.
            this.StoreDetailChange();
            this.CheckAccepted = true;

            Close();
        }

        /// <summary>
        /// Handles the Click event of the btnClose control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void BtnClose_Click(object sender, EventArgs e)
        {
            // Closes without saving or setting CheckAccepted.
            Close();
        }

        #endregion Private Methods

        #region Fields 

        /// <summary>
        /// One data access object serves both the upper and lower queries for the life of the form.
        /// </summary>
        private CTMHDataAccess dataAccess = new CTMHDataAccess();

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.SplitContainer splitContainer;

        private GridControl gridContent;

        private GridControl gridDetail;

        private BtnControl btnYesAll;

        private BtnControl btnOk;

        private BtnControl btnClose;

        private TextDate txtFromDate;

        private LabelControl lblFromDate;

        private TextDate txtToDate;

        private LabelControl lblToDate;

        private DataGridViewTextBoxColumn colStt;

        private DataGridViewTextBoxColumn colMaDt;

        private DataGridViewTextBoxColumn colTenDt;

        private DataGridViewTextBoxColumn colTenDtA;

        private DataGridViewTextBoxColumn colDiaChi;

        private NumericColumn colTongTienGocNt;

        private DataGridViewCheckBoxColumn colCfOkContent;

        private DataGridViewTextBoxColumn colMaVt;

        private DataGridViewTextBoxColumn colTenVt;

        private DataGridViewTextBoxColumn colDvt;

        private DataGridViewTextBoxColumn colMaNt;

        private DataGridViewTextBoxColumn colTyGia;

        private NumericColumn colSoLuong;

        private NumericColumn colDaTraLai;

        private NumericColumn colSoLuong1;

        private NumericColumn colSoLuongCf;

        private DataGridViewCheckBoxColumn colCfOk;

        /// <summary>
        /// Replaces the lower checkbox column's header cell, and its click event runs
        /// YesToAllConfirm through HeaderCheck_CheckBoxClicked.
        /// </summary>
        private HeaderCheck headerCheck;

        /// <summary>
        /// True until btnYesAll is clicked; it decides whether LoadData clears and then resets the
        /// date boxes.
        /// </summary>
        private bool isInitialLoad = true;


        #region Invoice lib

        /// <summary>
        /// Created on demand by GetInvoiceLib.
        /// </summary>
        private EZInvoiceLib invoiceLib;

        #endregion Invoice lib

        #region Grid

        /// <summary>
        /// Table behind the upper grid, replaced on each LoadData.
        /// </summary>
        private DataTable gridContentTable;

        /// <summary>
        /// Table behind the lower grid, replaced on each upper row change.
        /// </summary>
        private DataTable detailItemTable;

        #endregion Grid

        #region Purchase item data table

        /// <summary>
        /// The caller's table that receives the saved lower lines.
        /// </summary>
        private DataTable purchaseItemTable;

        #endregion Purchase item data table

        #region Filter data

        private object stt;

        private object maNx;

        private object maKh;

        /// <summary>
        /// Line_Nbr of the upper row last entered, used as the lower query filter.
        /// </summary>
        private object rowFilter;

        #endregion Filter data

        /// <summary>
        /// Defaults to false, so closing without accepting reports false.
        /// </summary>
        private bool checkAccepted;

        #endregion Fields 

        #region Constructor 

        /// <summary>
        /// Initializes a new instance of the <see cref="FormCTMHF4Editor" /> class.
        /// </summary>
        /// <param name="psParentKey">The ps parent key.</param>
        /// <param name="pdParentDate">The pd parent date.</param>
        public FormCTMHF4Editor(object ps_ParentKey, object pd_ParentDate, object ps_Ma_Dt, DataTable po_SelectedTable)
        {
            // Go through visual studio editor
            this.InitializeComponent();
            // Headers are localized after InitializeComponent so they overwrite the designer's
            // placeholder digits.
            this.UpdateTitleText();

            // Sets
            this.SetInvoiceCode("");
            // The constructor's first, second and third arguments are kept unchanged for the
            // master and detail queries.
            this.SetStt(ps_ParentKey);
            this.SetMaNx(pd_ParentDate);

            this.SetMaKh(ps_Ma_Dt);
            // The purchase table must be set before any lower reload, since saving and restoring
            // both read it.
            this.SetPurchaseItemTable(po_SelectedTable);

            // Grid
            this.gridContent.AutoGenerateColumns = false;
            // Only the designer columns are shown, bound by their DataPropertyName values.
            this.gridDetail.AutoGenerateColumns = false;

            // Check box 
           this.headerCheck = new HeaderCheck();
           // The custom header cell takes over the header of the lower checkbox column, and its
           // text is cleared.
           this.colCfOk.HeaderCell = this.headerCheck;
           this.colCfOk.HeaderText = string.Empty;
            
            // Events
            this.headerCheck.OnCheckBoxClicked += new CheckBoxClickedHandler(this.HeaderCheck_CheckBoxClicked);

            // Sets
            this.InitGridVisibleColumns();

            // Loads data
            this.LoadData();
        }

        #endregion Constructor 
    }
}
