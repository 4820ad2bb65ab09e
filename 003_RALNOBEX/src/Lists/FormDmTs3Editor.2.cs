/*
 * Edits a level-3 detail grid for the record chosen in the lister. OnShow loads rows for that
 * record's key into detailTable and binds it through a BindingSource; OnSave hands the same table
 * back to the data-access object. Grid events keep the line amount equal to quantity times price,
 * append a blank row when the user tabs past the end of a filled last row, and drop an empty new
 * row when the user moves back out of it. Every row this form creates gets a fresh So_Tt, and the
 * grid is positioned onto the new row by that value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;
using NorvaVel;

namespace RALNOBEX.Lists
{
    /// <summary>
    /// mã thống kê bậc 3
    /// </summary>
    public class FormDmTs3Editor : RALNOBEX.Controls.FormListEditor
    {
        #region VARIABLE
        private IContainer components = null;
        /// <summary>
        /// Holds the rows that are bound to dgvDetail and passed to Save3.
        /// </summary>
        private DataTable detailTable;
        private DmTsDataAccess dataAccess = new DmTsDataAccess();

        public FormDmTs3Editor()
        {
            this.InitializeComponent();

            AddTitleText = EZInstance.GetTextString(1228);
            EditTitleText = EZInstance.GetTextString(1228);
            // Replaces the designer's header captions with the localised text strings.
            this.dgvMa_Ts.HeaderText = EZInstance.GetTextString(1229, true);
            this.dgvMa_Hang.HeaderText = EZInstance.GetTextString(606, true);
            this.dgvTy_Le.HeaderText = EZInstance.GetTextString(334, true);
            this.dgvSo_Luong.HeaderText = EZInstance.GetTextString(335, true);
            this.dgvGia_Nt.HeaderText = EZInstance.GetTextString(336, true);
            this.dgvTien_Nt.HeaderText = EZInstance.GetTextString(337, true);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region METHOD
        #region Form Events
        /// <summary>
        /// Calculator
        /// </summary>
        private void dgvCellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Indexes 3 and 4 are So_Luong and Gia_Nt, taken from the order in the
            // Columns.AddRange call.
            if (e.ColumnIndex == 3 || e.ColumnIndex == 4)
            {
                DataRow currentRow = ((DataRowView)this.dgvDetail.CurrentRow.DataBoundItem).Row;
                // The total is left unchanged until both inputs hold values.
                if (currentRow["So_Luong"] != DBNull.Value && currentRow["Gia_Nt"] != DBNull.Value)
                {
                    // Tien_Nt is read-only in the grid, so it only changes here. For example,
                    // So_Luong 3 and Gia_Nt 1500 give Tien_Nt 4500.
                    currentRow["Tien_Nt"] = (decimal)currentRow["So_Luong"] * (decimal)currentRow["Gia_Nt"];
                    this.dgvDetail.Refresh();
                }
            }
        }

        /// <summary>
        /// Đổi chế độ di chuyển con trỏ ô
        /// </summary>
        private void dgvDetail_CellRightLeaved(object sender, EventArgs e)
        {
            // When CheckNewBlankRow has appended a row, the cursor goes to the first cell of that
            // row. Otherwise it wraps to the first cell of the next row.
            if (this.CheckNewBlankRow())
            {
                this.dgvDetail.UserMoveNextCell = GridDetail.MoveNextType.FirstCell;
                return;
            }
            this.dgvDetail.UserMoveNextCell = GridDetail.MoveNextType.FirstCellNextRow;
        }

        /// <summary>
        /// Đổi chế độ di chuyển con trỏ ô và xoá hoặc thêm dòng khi shift + tab trong dòng mới
        /// </summary>
        private void dgvDetail_CellBottomLeftLeaved(object sender, EventArgs e)
        {
            // The row is kept if it is the grid's only row, if it already has a Ma_Ts, or if the
            // active editor holds text.
            if (dgvDetail.Rows.Count == 1 || !String.IsNullOrEmpty(((DataRowView)this.dgvDetail.CurrentRow.DataBoundItem).Row["Ma_Ts"].ToString()) || !String.IsNullOrEmpty(this.ActiveControl.Text))
            {
                this.dgvDetail.UserMoveNextCell = GridDetail.MoveNextType.NextCell;
                return;
            }
            // A new row that is still empty is removed when the user leaves it backwards.
            this.dgvDetail.UserMoveNextCell = GridDetail.MoveNextType.DeleteCurrentRow;
        }

        private void dgvDetail_CurrentRowRemoved(object sender, EventArgs e)
        {
            OnDetailDelete();
        }
        #endregion
        #region Database I/O

        public override void OnShow()
        {
            // Loads the details for the key field of the record being edited.
            detailTable = dataAccess.GetDetailTable3(LocalCurrentRow[LocalFormLister.LocalKeyField].ToString());

            this.dgvDetail.DataSource = new BindingSource(detailTable, detailTable.TableName);
            // Ensures the grid always has one row to type into, with zeroed numeric fields.
            if (detailTable.Rows.Count == 0)
            {
                DataRow dr = detailTable.NewRow();
                dr["So_Tt"] = NorvaVel.NorvaVel.Cong_So_Tt(EZInstance.Subsidiary);
                dr["So_Luong"] = 0;
                dr["Gia_Nt"] = 0;
                dr["Tien_Nt"] = 0;
                detailTable.Rows.Add(dr);
            }
        }

        /// <summary>
        /// Something need to do when dgvDetail start delete row
        /// </summary>
        public void OnDetailDelete()
        {
            // Unless the user answers Yes, the cursor mode is left as it was.
            if (MessageBox.Show(EZInstance.DeleMessage, EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            this.dgvDetail.UserMoveNextCell = GridDetail.MoveNextType.DeleteCurrentRow;
        }

        /// <summary>
        /// Save works
        /// </summary>
        public override bool OnSave()
        {
            dataAccess.Save3(LocalCurrentRow[LocalFormLister.LocalKeyField], detailTable);
            return true;
        }
        #endregion
        #region Other Methods

        private bool CheckNewBlankRow()
        {
            if (this.dgvDetail.CurrentRow == null || this.dgvDetail.CurrentRow.DataBoundItem == null) return false;

            DataRow dr = ((DataRowView)this.dgvDetail.CurrentRow.DataBoundItem).Row;
            // A last row whose quantity is still 0 counts as blank, so no further row is appended.
            if ((decimal)dr["So_Luong"] == 0) return false;
            // Rows are only appended from the last row.
            if (this.dgvDetail.CurrentRow.Index != this.dgvDetail.Rows.Count - 1) return false;

            // Commits the pending cell edit before the table is changed.
            this.dgvDetail.EndEdit();
            DataRow newRow = detailTable.NewRow();
            newRow["So_Tt"] = NorvaVel.NorvaVel.Cong_So_Tt(EZInstance.Subsidiary);
            newRow["So_Luong"] = 0;
            newRow["Gia_Nt"] = 0;
            newRow["Tien_Nt"] = 0;
            detailTable.Rows.Add(newRow);
            BindingSource bind = (BindingSource)this.dgvDetail.DataSource;
            // Find returns the index of the row whose So_Tt matches. Setting Position there makes
            // the new row current.
            bind.Position = bind.Find("So_Tt", newRow["So_Tt"]);
            return true;
        }

        #endregion
        #endregion

        #region Generate Form Code

        private RALNOBEX.Controls.GridDetail dgvDetail;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvMa_Ts;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvMa_Hang;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTy_Le;
        private NumericColumn dgvSo_Luong;
        private NumericColumn dgvGia_Nt;
        private NumericColumn dgvTien_Nt;

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvDetail = new RALNOBEX.Controls.GridDetail();
            this.dgvMa_Ts = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvMa_Hang = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTy_Le = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvSo_Luong = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.dgvGia_Nt = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.dgvTien_Nt = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.Location = new System.Drawing.Point(379, 262);
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.Location = new System.Drawing.Point(251, 262);
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.Location = new System.Drawing.Point(123, 262);
            // 
            // lblPhan_Loai
            // 
            this.lblPhan_Loai.Location = new System.Drawing.Point(12, 265);
            // 
            // dgvDetail
            // 
            this.dgvDetail.AllowUserToAddRows = false;
            this.dgvDetail.AllowUserToDeleteRows = false;
            this.dgvDetail.CheckAutoSize = true;
            this.dgvDetail.CheckColor = false;
            this.dgvDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvMa_Ts,
            this.dgvMa_Hang,
            this.dgvTy_Le,
            this.dgvSo_Luong,
            this.dgvGia_Nt,
            this.dgvTien_Nt});
            this.dgvDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDetail.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.dgvDetail.Location = new System.Drawing.Point(0, 25);
            this.dgvDetail.Name = "dgvDetail";
            this.dgvDetail.Size = new System.Drawing.Size(731, 271);
            this.dgvDetail.TabIndex = 39;
            this.dgvDetail.CurrentRowsRemoved += new System.EventHandler(this.dgvDetail_CurrentRowRemoved);
            this.dgvDetail.CellRightLeaved += new System.EventHandler(this.dgvDetail_CellRightLeaved);
            this.dgvDetail.CellBottomLeftLeaved += new System.EventHandler(this.dgvDetail_CellBottomLeftLeaved);
            this.dgvDetail.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCellEndEdit);
            // 
            // dgvMa_Ts
            // 
            this.dgvMa_Ts.DataPropertyName = "Ma_Ts";
            this.dgvMa_Ts.FillWeight = 93.08755F;
            this.dgvMa_Ts.HeaderText = "Mã thống kê";
            this.dgvMa_Ts.Name = "dgvMa_Ts";
            this.dgvMa_Ts.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMa_Ts.Width = 204;
            // 
            // dgvMa_Hang
            // 
            this.dgvMa_Hang.DataPropertyName = "Ma_Hang";
            this.dgvMa_Hang.FillWeight = 202.3249F;
            this.dgvMa_Hang.HeaderText = "Mã hàng";
            this.dgvMa_Hang.Name = "dgvMa_Hang";
            this.dgvMa_Hang.Width = 204;
            // 
            // dgvTy_Le
            // 
            this.dgvTy_Le.DataPropertyName = "Ty_Le";
            this.dgvTy_Le.FillWeight = 39.63169F;
            this.dgvTy_Le.HeaderText = "Tỷ lệ";
            this.dgvTy_Le.Name = "dgvTy_Le";
            this.dgvTy_Le.Width = 40;
            // 
            // dgvSo_Luong
            // 
            this.dgvSo_Luong.DataPropertyName = "So_Luong";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvSo_Luong.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgvSo_Luong.FillWeight = 72.42487F;
            this.dgvSo_Luong.HeaderText = "Số lượng";
            this.dgvSo_Luong.Name = "dgvSo_Luong";
            this.dgvSo_Luong.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvSo_Luong.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.Quantity;
            this.dgvSo_Luong.Width = 70;
            // 
            // dgvGia_Nt
            // 
            this.dgvGia_Nt.DataPropertyName = "Gia_Nt";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvGia_Nt.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgvGia_Nt.FillWeight = 95.47137F;
            this.dgvGia_Nt.HeaderText = "Đơn giá 1";
            this.dgvGia_Nt.Name = "dgvGia_Nt";
            this.dgvGia_Nt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvGia_Nt.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalPrice;
            this.dgvGia_Nt.Width = 80;
            this.dgvGia_Nt.ZeroIsValid = true;
            // 
            // dgvTien_Nt
            // 
            this.dgvTien_Nt.DataPropertyName = "Tien_Nt";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvTien_Nt.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgvTien_Nt.FillWeight = 97.05963F;
            this.dgvTien_Nt.HeaderText = "Thành tiền";
            this.dgvTien_Nt.Name = "dgvTien_Nt";
            this.dgvTien_Nt.ReadOnly = true;
            this.dgvTien_Nt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvTien_Nt.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalAmount;
            this.dgvTien_Nt.Width = 90;
            // 
            // FormDmTs3Editor
            // 
            this.AddTitleText = "Thêm mã thống kê";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(731, 296);
            this.Controls.Add(this.dgvDetail);
            this.EditTitleText = "Thêm mã thống kê";
            this.MinimumSize = new System.Drawing.Size(737, 328);
            this.Name = "FormDmTs3Editor";
            this.ShowAddButton = false;
            this.ShowFreeFields = false;
            this.Text = "Thêm mã thống kê";
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.dgvDetail, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
