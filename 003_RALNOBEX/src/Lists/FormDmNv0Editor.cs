/*
 * Edits the detail rows that belong to the current parent record in a grid bound to a DataTable.
 * OnShow loads the table for the record's key field and binds it through a BindingSource, and
 * OnSave writes the whole table back for that same key. Grid navigation events handle rows:
 * leaving the right edge of a filled last row adds a row, and leaving the bottom-left of an empty
 * row removes it. The shared table is created in OnShow, so OnShow must run before the grid is
 * used or the form is saved.
 */
using RALNOBEX.Controls.ChildGridControls;
using NorvaVel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
namespace RALNOBEX.Lists
{
    public class FormDmNv0Editor : Controls.FormListEditor
    {
         /// <summary>
         /// Detail rows for the current record, set by OnShow and read by AddNewDetailRow and
         /// OnSave.
         /// </summary>
         DataTable dt;
         DmNvDataAccess dmNvDataAccess = new DmNvDataAccess();
        public FormDmNv0Editor()
        {
            InitializeComponent();
            // These header texts are built from text-string IDs at run time and replace the
            // HeaderText values set in InitializeComponent.
            MaColumn.HeaderText = EZInstance.GetTextString(2184, false) + "1" + EZInstance.GetTextString(2183, true);
            NameColumn.HeaderText = EZInstance.GetTextString(2184, false) + "1" + EZInstance.GetTextString(2100, true);
            DvcsColumn.HeaderText = EZInstance.GetTextString(2175, true);
            NhomColumn.HeaderText = EZInstance.GetTextString(1859, true);
            DienThoai.HeaderText = EZInstance.GetTextString(2185, true);
            NgayTu.HeaderText = EZInstance.GetTextString(2109, false) + "1" + EZInstance.GetTextString(273, true);
            NgayDen.HeaderText = EZInstance.GetTextString(2109, false) + "1" + EZInstance.GetTextString(272, true);
            
        }
        
        private void GridDetail2_CellRightLeaved(object sender, EventArgs e)
        {
            // A true result means a row was added and made current, so the cursor goes to that
            // row's first cell; otherwise it moves to the first cell of the next row.
            if (AddNewDetailRow())
            {
                GridDetail2.UserMoveNextCell = RALNOBEX.Controls.GridDetail.MoveNextType.FirstCell;
            }
            else
                GridDetail2.UserMoveNextCell = RALNOBEX.Controls.GridDetail.MoveNextType.FirstCellNextRow;
        }
        private void GridDetail2_CellBottomLeftLeaved(object sender, EventArgs e)
        {
            // The row is kept if it is the only row, has a MA_BPHAN value, or the active control
            // still holds typed text; only a row with none of these is deleted.
            if (GridDetail2.Rows.Count==1 || !string.IsNullOrEmpty((GridDetail2.CurrentRow.DataBoundItem as DataRowView).Row["MA_BPHAN"].ToString()) || 
                 !string.IsNullOrEmpty(this.ActiveControl.Text))
                {
                GridDetail2.UserMoveNextCell = RALNOBEX.Controls.GridDetail.MoveNextType.NextCell;
                return;
            }
            GridDetail2.UserMoveNextCell = RALNOBEX.Controls.GridDetail.MoveNextType.DeleteCurrentRow;

        }
        private void GridDetail2_CurrentRowsRemoved(object sender, EventArgs e)
        {
           // Asks the user to confirm; the delete move is set only if the answer is Yes.
           OnDetailDelete();

        }
        private bool AddNewDetailRow()
        {
            // A row is added only when the current row is bound, its MA_BPHAN is filled, and it is
            // the last row.
            if (GridDetail2.CurrentRow == null || GridDetail2.CurrentRow.DataBoundItem == null)
                return false;
            DataRow dr = (GridDetail2.CurrentRow.DataBoundItem as DataRowView).Row;
            if (string.IsNullOrEmpty(dr["MA_BPHAN"].ToString()))
                return false;
            if (GridDetail2.CurrentRow.Index != GridDetail2.Rows.Count - 1)
                return false;
            // Commits the pending cell edit so the current row's value is in the table before the
            // new row is added.
            GridDetail2.EndEdit();
            DataRow oNewRow = dt.NewRow();
            // Links the new row to the parent record through its key field and gives it an "stt"
            // value from Cong_So_Tt.
            oNewRow["MA_NVIEN"] = LocalCurrentRow[LocalFormLister.LocalKeyField];
            oNewRow["stt"] = NorvaVel.NorvaVel.Cong_So_Tt(EZInstance.Subsidiary);
            dt.Rows.Add(oNewRow);

            BindingSource bs = GridDetail2.DataSource as BindingSource;
            // Finds the new row by its "stt" value and makes it the current position in the grid.
            bs.Position = bs.Find("stt", oNewRow["stt"]);
            return true;
        }
        
        public override void OnShow()
        {
            Text = EZInstance.GetTextString(2182) + ": " + LocalCurrentRow["Ma_NVien"].ToString() + ",后台[" + LocalCurrentRow["MA_BPHAN"].ToString() + "]";
            dt = dmNvDataAccess.GetDetailTable0(LocalCurrentRow[LocalFormLister.LocalKeyField].ToString());
            GridDetail2.DataSource = new BindingSource(dt, dt.TableName);
            // An empty table gets one blank row with an "stt" value so the grid has a row to type
            // into.
            if (dt.Rows.Count == 0)
            {
                DataRow oNewRow = dt.NewRow();
                oNewRow["stt"] = NorvaVel.NorvaVel.Cong_So_Tt(EZInstance.Subsidiary);
                dt.Rows.Add(oNewRow);
            }

        }

        public void OnDetailDelete()
        {
            if (MessageBox.Show(EZInstance.DeleMessage, EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            GridDetail2.UserMoveNextCell = RALNOBEX.Controls.GridDetail.MoveNextType.DeleteCurrentRow;

        }

        public override bool OnSave()
        {

            // Passes the parent key and the full table, with all added, changed and deleted rows,
            // to the data layer; the method returns true in every case.
            dmNvDataAccess.SaveDetailTable0(LocalCurrentRow[LocalFormLister.LocalKeyField], dt);
            return true;

        }
        #region Windows Form Designer generated code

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
            // Disposes the designer components only on an explicit Dispose, not when called from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.GridDetail2 = new RALNOBEX.Controls.GridDetail();
            this.MaColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NameColumn = new RALNOBEX.Controls.ChildGridControls.DateColumn();
            this.DvcsColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NhomColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DienThoai = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NgayTu = new RALNOBEX.Controls.ChildGridControls.DateColumn();
            this.NgayDen = new RALNOBEX.Controls.ChildGridControls.DateColumn();
            ((System.ComponentModel.ISupportInitialize)(this.GridDetail2)).BeginInit();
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
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // GridDetail2
            // 
            this.GridDetail2.AllowUserToAddRows = false;
            this.GridDetail2.AllowUserToDeleteRows = false;
            this.GridDetail2.CheckAutoSize = true;
            this.GridDetail2.CheckColor = false;
            this.GridDetail2.ColumnHeadersHeight = 46;
            this.GridDetail2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.GridDetail2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.MaColumn,
            this.NameColumn,
            this.DvcsColumn,
            this.NhomColumn,
            this.DienThoai,
            this.NgayTu,
            this.NgayDen});
            this.GridDetail2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridDetail2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GridDetail2.IsParentBrowser = false;
            this.GridDetail2.Location = new System.Drawing.Point(0, 25);
            this.GridDetail2.Name = "GridDetail2";
            this.GridDetail2.Size = new System.Drawing.Size(754, 271);
            this.GridDetail2.TabIndex = 39;
            this.GridDetail2.CellRightLeaved += new System.EventHandler(this.GridDetail2_CellRightLeaved);
            this.GridDetail2.CurrentRowsRemoved += new System.EventHandler(this.GridDetail2_CurrentRowsRemoved);
            this.GridDetail2.CellBottomLeftLeaved += new System.EventHandler(this.GridDetail2_CellBottomLeftLeaved);
            // 
            // MaColumn
            // 
            this.MaColumn.DataPropertyName = "ma_bphan";
            this.MaColumn.FillWeight = 93.08755F;
            this.MaColumn.HeaderText = "Mã[P1]";
            this.MaColumn.Name = "MaColumn";
            this.MaColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.MaColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.MaColumn.Width = 156;
            // 
            // NameColumn
            // 
            this.NameColumn.DataPropertyName = "datas";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NameColumn.DefaultCellStyle = dataGridViewCellStyle1;
            this.NameColumn.FillWeight = 202.3249F;
            this.NameColumn.HeaderText = "Tên đơn vị";
            this.NameColumn.Name = "NameColumn";
            this.NameColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.NameColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.NameColumn.Width = 62;
            // 
            // DvcsColumn
            // 
            this.DvcsColumn.DataPropertyName = "ma_cs";
            this.DvcsColumn.FillWeight = 39.63169F;
            this.DvcsColumn.HeaderText = "部门Mã Công ty";
            this.DvcsColumn.Name = "DvcsColumn";
            this.DvcsColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.DvcsColumn.Width = 123;
            // 
            // NhomColumn
            // 
            this.NhomColumn.DataPropertyName = "ma_bao";
            this.NhomColumn.FillWeight = 72.42487F;
            this.NhomColumn.HeaderText = "春平部门";
            this.NhomColumn.Name = "NhomColumn";
            this.NhomColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.NhomColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.NhomColumn.Width = 123;
            // 
            // DienThoai
            // 
            this.DienThoai.DataPropertyName = "dien_thoai";
            this.DienThoai.FillWeight = 95.47137F;
            this.DienThoai.HeaderText = "điện thoại liên lạc";
            this.DienThoai.Name = "DienThoai";
            this.DienThoai.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.DienThoai.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.DienThoai.Width = 123;
            // 
            // NgayTu
            // 
            this.NgayTu.DataPropertyName = "Ngay_tu";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NgayTu.DefaultCellStyle = dataGridViewCellStyle2;
            this.NgayTu.FillWeight = 97.05963F;
            this.NgayTu.HeaderText = "开始生效";
            this.NgayTu.Name = "NgayTu";
            this.NgayTu.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.NgayTu.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.NgayTu.Width = 62;
            // 
            // NgayDen
            // 
            this.NgayDen.DataPropertyName = "ngay_den";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NgayDen.DefaultCellStyle = dataGridViewCellStyle3;
            this.NgayDen.HeaderText = "终止生效";
            this.NgayDen.Name = "NgayDen";
            this.NgayDen.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.NgayDen.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.NgayDen.Width = 62;
            // 
            // FormDmNv0Editor
            // 
            this.AddTitleText = "部门档案";
            this.ClientSize = new System.Drawing.Size(754, 296);
            this.Controls.Add(this.GridDetail2);
            this.EditTitleText = "部门档案";
            this.Name = "FormDmNv0Editor";
            this.ShowAddButton = false;
            this.ShowFreeFields = false;
            this.Text = "部门档案";
            this.TextStringID = 2182;
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.GridDetail2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.GridDetail2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private Controls.GridDetail GridDetail2;
        private DataGridViewTextBoxColumn MaColumn;
        private Controls.ChildGridControls.DateColumn NameColumn;
        private DataGridViewTextBoxColumn DvcsColumn;
        private DataGridViewTextBoxColumn NhomColumn;
        private DataGridViewTextBoxColumn DienThoai;
        private Controls.ChildGridControls.DateColumn NgayTu;
        private Controls.ChildGridControls.DateColumn NgayDen;
        #endregion
    }
}
