/*
 * Edits the item lines of one parent record. OnShow loads the record's lines into DmHdVtTable and
 * binds them to the grid, and OnSave writes that table back. Cell edits keep each line's amount
 * equal to quantity times price. Grid navigation events add a line after the last filled one, drop
 * empty lines, and send row removal through a confirmation. OnShow must run before any grid event
 * or OnSave.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

namespace RALNOBEX.Lists
{
    public class FormDmHdVtEditor : RALNOBEX.Controls.FormListEditor
    {
        NorvaVel.DmHdDataAccess DmHdDA = new NorvaVel.DmHdDataAccess();

        public FormDmHdVtEditor()
        {
            InitializeComponent();

            // The three item headers each join two text strings with CnConst.Space; the other
            // headers use a single string.
            dgcMa_Dm.HeaderText = EZInstance.GetTextString(340, false) + CnConst.Space + EZInstance.GetTextString(644, true);
            dgcTen_Vt.HeaderText = EZInstance.GetTextString(340, false) + CnConst.Space + EZInstance.GetTextString(1184, true);
            dgcTen_Vt2.HeaderText = EZInstance.GetTextString(340, false) + CnConst.Space + EZInstance.GetTextString(334, true);
            dgcSo_Luong.HeaderText = EZInstance.GetTextString(335, true);
            dgcGia_Ban.HeaderText = EZInstance.GetTextString(336, true);
            dgcTien.HeaderText = EZInstance.GetTextString(337, true);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
       private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gridDetail1 = new RALNOBEX.Controls.GridDetail();
            this.dgcMa_Dm = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.dgcTen_Vt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcTen_Vt2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcSo_Luong = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.dgcGia_Ban = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.dgcTien = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridDetail1)).BeginInit();
            this.SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.Location = new System.Drawing.Point(379, 324);
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.Location = new System.Drawing.Point(251, 324);
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.Location = new System.Drawing.Point(123, 324);
            // 
            // lblPhan_Loai
            // 
            this.lblPhan_Loai.Location = new System.Drawing.Point(12, 327);
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // gridDetail1
            // 
            this.gridDetail1.AllowUserToAddRows = false;
            this.gridDetail1.AllowUserToDeleteRows = false;
            this.gridDetail1.CheckAutoSize = true;
            this.gridDetail1.CheckColor = false;
            this.gridDetail1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridDetail1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcMa_Dm,
            this.dgcTen_Vt,
            this.dgcTen_Vt2,
            this.dgcSo_Luong,
            this.dgcGia_Ban,
            this.dgcTien});
            this.gridDetail1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDetail1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridDetail1.IsParentBrowser = false;
            this.gridDetail1.Location = new System.Drawing.Point(0, 25);
            this.gridDetail1.Name = "gridDetail1";
            this.gridDetail1.Size = new System.Drawing.Size(699, 333);
            this.gridDetail1.TabIndex = 39;
            this.gridDetail1.CellRightLeaved += new System.EventHandler(this.gridDetail1_CellRightLeaved);
            this.gridDetail1.CurrentRowsRemoved += new System.EventHandler(this.gridDetail1_CurrentRowsRemoved);
            this.gridDetail1.CellBottomLeftLeaved += new System.EventHandler(this.gridDetail1_CellBottomLeftLeaved);
            this.gridDetail1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridDetail1_CellEndEdit);
            // 
            // dgcMa_Dm
            // 
            this.dgcMa_Dm.DataPropertyName = "Ma_Vt";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcMa_Dm.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgcMa_Dm.DestinationFields = "Ma_Vt";
            this.dgcMa_Dm.DisabledForeColor = System.Drawing.Color.Blue;
            this.dgcMa_Dm.FillWeight = 93.08755F;
            this.dgcMa_Dm.HeaderText = "dgcMa_Dm";
            this.dgcMa_Dm.Name = "dgcMa_Dm";
            this.dgcMa_Dm.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcMa_Dm.SourceFields = "Ma_Vt";
            this.dgcMa_Dm.TableName = "DmVt";
            this.dgcMa_Dm.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.dgcMa_Dm.Width = 83;
            // 
            // dgcTen_Vt
            // 
            this.dgcTen_Vt.DataPropertyName = "TenVt";
            this.dgcTen_Vt.FillWeight = 202.3249F;
            this.dgcTen_Vt.HeaderText = "dgcTen_Vt";
            this.dgcTen_Vt.Name = "dgcTen_Vt";
            this.dgcTen_Vt.ReadOnly = true;
            this.dgcTen_Vt.Width = 283;
            // 
            // dgcTen_Vt2
            // 
            this.dgcTen_Vt2.DataPropertyName = "TenVt2";
            this.dgcTen_Vt2.FillWeight = 39.63169F;
            this.dgcTen_Vt2.HeaderText = "dgcTen_Vt2";
            this.dgcTen_Vt2.Name = "dgcTen_Vt2";
            this.dgcTen_Vt2.ReadOnly = true;
            this.dgcTen_Vt2.Width = 41;
            // 
            // dgcSo_Luong
            // 
            this.dgcSo_Luong.DataPropertyName = "So_Luong";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcSo_Luong.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcSo_Luong.FillWeight = 72.42487F;
            this.dgcSo_Luong.HeaderText = "dgcSo_Luong";
            this.dgcSo_Luong.Name = "dgcSo_Luong";
            this.dgcSo_Luong.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcSo_Luong.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.dgcSo_Luong.Width = 72;
            // 
            // dgcGia_Ban
            // 
            this.dgcGia_Ban.DataPropertyName = "Gia_Ban";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcGia_Ban.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcGia_Ban.FillWeight = 95.47137F;
            this.dgcGia_Ban.HeaderText = "dgcGia_Ban";
            this.dgcGia_Ban.Name = "dgcGia_Ban";
            this.dgcGia_Ban.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcGia_Ban.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalPrice;
            this.dgcGia_Ban.Width = 83;
            this.dgcGia_Ban.ZeroIsValid = true;
            // 
            // dgcTien
            // 
            this.dgcTien.DataPropertyName = "TIEN";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcTien.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcTien.FillWeight = 97.05963F;
            this.dgcTien.HeaderText = "dgcTien";
            this.dgcTien.Name = "dgcTien";
            this.dgcTien.ReadOnly = true;
            this.dgcTien.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcTien.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.dgcTien.Width = 94;
            // 
            // FormDmHdVtEditor
            // 
            this.AddTitleText = "DmHdVt";
            this.ClientSize = new System.Drawing.Size(699, 358);
            this.Controls.Add(this.gridDetail1);
            this.EditTitleText = "DmHdVt";
            this.Name = "FormDmHdVtEditor";
            this.ShowAddButton = false;
            this.ShowFreeFields = false;
            this.Text = "DmHdVt";
            this.TextStringID = 1063;
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.gridDetail1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridDetail1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
       
        private void gridDetail1_CellEndEdit(object sender, DataGridViewCellEventArgs e) 
        {
            // Columns 3 and 4 are So_Luong and Gia_Ban by their order in the grid, so reordering
            // the columns changes which edits trigger this. Example: quantity 3 and price 12.50
            // set TIEN to 37.50.
            if (e.ColumnIndex == 3 || e.ColumnIndex == 4)
            {
                DataRow dr = ((System.Data.DataRowView)gridDetail1.CurrentRow.DataBoundItem).Row;
                if (dr[CnConst.So_Luong] != System.DBNull.Value && dr[CnConst.Gia_Ban] != System.DBNull.Value)
                {
                    dr[CnConst.Tien] = (decimal)dr[CnConst.So_Luong] * (decimal)dr[CnConst.Gia_Ban];
                    // Redraws the grid so the read-only amount column shows the new value.
                    gridDetail1.Refresh();
                }
            }
        }

        /// <summary>
        /// If a line was appended, the cursor jumps to its first cell; otherwise it goes to the
        /// first cell of the next row.
        /// </summary>
        private void gridDetail1_CellRightLeaved(object sender, EventArgs e)
        {
            if (AddNewDetailRow())
            {
                gridDetail1.UserMoveNextCell = RALNOBEX.Controls.GridDetail.MoveNextType.FirstCell;
            }
            else
            {
                gridDetail1.UserMoveNextCell = RALNOBEX.Controls.GridDetail.MoveNextType.FirstCellNextRow;
            }
        }

        private void gridDetail1_CellBottomLeftLeaved(object sender, EventArgs e)
        {
            // Ma_Vt is read through ToString, so a DBNull item code counts as empty. The row is
            // kept when it is the only row, has an item code, or the active editor holds text.
            if (gridDetail1.Rows.Count == 1 || !string.IsNullOrEmpty(((DataRowView)gridDetail1.CurrentRow.DataBoundItem).Row[CnConst.Ma_Vt].ToString()) || !string.IsNullOrEmpty(this.ActiveControl.Text))
            {
                gridDetail1.UserMoveNextCell = RALNOBEX.Controls.GridDetail.MoveNextType.NextCell;
            }
            else
            {
                gridDetail1.UserMoveNextCell = RALNOBEX.Controls.GridDetail.MoveNextType.DeleteCurrentRow;
            }
        }

        private void gridDetail1_CurrentRowsRemoved(object sender, EventArgs e)
        {
            OnDetailDelete();
        }


        #region Controls
        private System.ComponentModel.IContainer components = null;
        private DataGridViewTextBoxColumn dgcTen_Vt;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn dgcMa_Dm;
        private RALNOBEX.Controls.GridDetail gridDetail1;
        private DataGridViewTextBoxColumn dgcTen_Vt2;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn dgcSo_Luong;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn dgcGia_Ban;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn dgcTien;
        DataTable DmHdVtTable;
        #endregion



        #region AddNewDetailRow
        /// <summary>
        /// Appends a line only from the grid's last row, and only when that row's quantity is set
        /// and non-zero. Example: on row 2 of 2 with quantity 4, a third row with zero quantity,
        /// price and amount is added and selected. An empty or zero quantity returns false.
        /// </summary>
        private bool AddNewDetailRow()
        {
            if (gridDetail1.CurrentRow == null || gridDetail1.CurrentRow.DataBoundItem == null) return false;
            DataRow dRow = ((DataRowView)gridDetail1.CurrentRow.DataBoundItem).Row;

            if (dRow[CnConst.So_Luong] == System.DBNull.Value || (decimal)dRow[CnConst.So_Luong] == 0)return false;

            if (gridDetail1.CurrentRow.Index != gridDetail1.Rows.Count - 1) return false;

            // Commits the pending cell edit before the table gains a row.
            gridDetail1.EndEdit();
            DataRow newRow = DmHdVtTable.NewRow();

            newRow[CnConst.Ma_DmHd] = this.LocalCurrentRow[this.LocalFormLister.LocalKeyField];
            newRow[CnConst.Stt_Rec0] = NorvaVel.NorvaVel.Cong_So_Tt(EZInstance.Subsidiary);
            newRow[CnConst.So_Luong] = 0;
            newRow[CnConst.Gia_Ban] = 0;
            newRow[CnConst.Tien] = 0;

            DmHdVtTable.Rows.Add(newRow);
            BindingSource bs = gridDetail1.DataSource as BindingSource;
            // The new row is found by its Stt_Rec0 value, so the grid selects it even when the
            // rows are sorted.
            bs.Position = bs.Find(CnConst.Stt_Rec0, newRow[CnConst.Stt_Rec0]);
            return true;
        }
        #endregion

        #region OnShow

        public override void OnShow()
        {
            // Replaces any earlier table with the lines for the current record's key.
            DmHdVtTable = DmHdDA.GetDetailTable(this.LocalCurrentRow[this.LocalFormLister.LocalKeyField].ToString());
            gridDetail1.DataSource = new BindingSource(DmHdVtTable, DmHdVtTable.TableName);

            // An empty table gets one line to type into. It sets only Stt_Rec0 and the three
            // numbers.
            if (DmHdVtTable.Rows.Count == 0)
            {
                DataRow newRow = DmHdVtTable.NewRow();
                newRow[CnConst.Stt_Rec0] = NorvaVel.NorvaVel.Cong_So_Tt(EZInstance.Subsidiary);
                newRow[CnConst.So_Luong] = 0;
                newRow[CnConst.Gia_Ban] = 0;
                newRow[CnConst.Tien] = 0;

                DmHdVtTable.Rows.Add(newRow);
            }
        }
        #endregion

        #region Delete Detail

        /// <summary>
        /// Runs when the grid reports a row removal. Only a Yes answer lets the grid delete the
        /// current row.
        /// </summary>
        public void OnDetailDelete()
        {
            if (MessageBox.Show(EZInstance.DeleMessage, EZInstance.SoftwareName,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            gridDetail1.UserMoveNextCell = RALNOBEX.Controls.GridDetail.MoveNextType.DeleteCurrentRow;
        }
        #endregion


        #region OnSave
        public override bool OnSave()
        {
            // Passes the whole table, added lines included, with the record key. The method always
            // reports success.
            DmHdDA.SaveDetailTable(this.LocalCurrentRow[this.LocalFormLister.LocalKeyField], DmHdVtTable);
            return true;
        }
        #endregion
    }
}
