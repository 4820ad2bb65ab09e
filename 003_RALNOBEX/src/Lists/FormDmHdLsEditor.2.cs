/*
 * Edits the rate lines of one parent record. The constructor shows three values from the given row
 * in read-only boxes, OnShow loads the record's lines into DmHdLsTable and binds them to the grid,
 * and OnSave writes that table back. Grid navigation events add, keep or drop lines. OnShow must
 * run before any grid event or OnSave, because they all use DmHdLsTable.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

namespace RALNOBEX.Lists
{
    public class FormDmHdLsEditor : RALNOBEX.Controls.FormListEditor
    {
        NorvaVel.DmHdDataAccess DmHdDA = new NorvaVel.DmHdDataAccess();

        /// <summary>
        /// The row's Ma_Kh value goes into the date box txtNo_Mua. InitializeComponent makes all
        /// three boxes read-only.
        /// </summary>
        public FormDmHdLsEditor(DataRow m_HDRow)
        {
            InitializeComponent();

            txtNo_Mua.Value = m_HDRow[CnConst.Ma_Kh];
            txtTien1_Suat.Value = m_HDRow[CnConst.Tien1_Suat];
            txtTien2_Suat.Value = m_HDRow[CnConst.Tien2_Suat];
            dgcTang_Tu.HeaderText = EZInstance.GetTextString(284, true);
            dgcTien1_Suat.HeaderText = EZInstance.GetTextString(1055, true);
            dgcTien2_Suat.HeaderText = EZInstance.GetTextString(1056, true);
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmHdLsEditor));
            this.gridDetail1 = new RALNOBEX.Controls.GridDetail();
            this.dgcTang_Tu = new RALNOBEX.Controls.ChildGridControls.DateColumn();
            this.dgcTien1_Suat = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.dgcTien2_Suat = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.txtNo_Mua = new RALNOBEX.Controls.TextDate();
            this.labelControl1 = new RALNOBEX.Controls.LabelControl();
            this.txtTien1_Suat = new RALNOBEX.Controls.TextNumeric();
            this.labelControl3 = new RALNOBEX.Controls.LabelControl();
            this.txtTien2_Suat = new RALNOBEX.Controls.TextNumeric();
            this.labelControl2 = new RALNOBEX.Controls.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridDetail1)).BeginInit();
            this.SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.Location = new System.Drawing.Point(379, 264);
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.Location = new System.Drawing.Point(251, 264);
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.Location = new System.Drawing.Point(123, 264);
            // 
            // lblPhan_Loai
            // 
            this.lblPhan_Loai.Location = new System.Drawing.Point(12, 267);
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
            this.dgcTang_Tu,
            this.dgcTien1_Suat,
            this.dgcTien2_Suat});
            this.gridDetail1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridDetail1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridDetail1.IsParentBrowser = false;
            this.gridDetail1.Location = new System.Drawing.Point(0, 120);
            this.gridDetail1.Name = "gridDetail1";
            this.gridDetail1.Size = new System.Drawing.Size(379, 178);
            this.gridDetail1.TabIndex = 0;
            this.gridDetail1.CellRightLeaved += new System.EventHandler(this.gridDetail1_CellRightLeaved);
            this.gridDetail1.CurrentRowsRemoved += new System.EventHandler(this.gridDetail1_CurrentRowsRemoved);
            this.gridDetail1.CellBottomLeftLeaved += new System.EventHandler(this.gridDetail1_CellBottomLeftLeaved);
            // 
            // dgcTang_Tu
            // 
            this.dgcTang_Tu.DataPropertyName = "Ngay_Ct";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcTang_Tu.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgcTang_Tu.FillWeight = 93.08755F;
            this.dgcTang_Tu.HeaderText = "dgcTang_Tu";
            this.dgcTang_Tu.Name = "dgcTang_Tu";
            this.dgcTang_Tu.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcTang_Tu.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcTang_Tu.Width = 86;
            // 
            // dgcTien1_Suat
            // 
            this.dgcTien1_Suat.DataPropertyName = "Tien1_Suat";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcTien1_Suat.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcTien1_Suat.FillWeight = 202.3249F;
            this.dgcTien1_Suat.HeaderText = "Tien1_Suat";
            this.dgcTien1_Suat.Name = "dgcTien1_Suat";
            this.dgcTien1_Suat.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcTien1_Suat.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcTien1_Suat.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.dgcTien1_Suat.Width = 125;
            this.dgcTien1_Suat.ZeroIsValid = true;
            // 
            // dgcTien2_Suat
            // 
            this.dgcTien2_Suat.DataPropertyName = "Tien2_Suat";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcTien2_Suat.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcTien2_Suat.FillWeight = 39.63169F;
            this.dgcTien2_Suat.HeaderText = "Tien2_Suat";
            this.dgcTien2_Suat.Name = "dgcTien2_Suat";
            this.dgcTien2_Suat.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcTien2_Suat.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcTien2_Suat.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.dgcTien2_Suat.Width = 125;
            this.dgcTien2_Suat.ZeroIsValid = true;
            // 
            // txtNo_Mua
            // 
            this.txtNo_Mua.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtNo_Mua.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtNo_Mua.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNo_Mua.Location = new System.Drawing.Point(94, 35);
            this.txtNo_Mua.Mask = "00/00/0000";
            this.txtNo_Mua.Name = "txtNo_Mua";
            this.txtNo_Mua.OldValue = null;
            this.txtNo_Mua.ReadOnly = true;
            this.txtNo_Mua.Size = new System.Drawing.Size(75, 20);
            this.txtNo_Mua.TabIndex = 2;
            this.txtNo_Mua.Value = ((object)(resources.GetObject("txtNo_Mua.Value")));
            // 
            // labelControl1
            // 
            this.labelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl1.Location = new System.Drawing.Point(12, 31);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(64, 28);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "labelControl1";
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl1.TextStringID = 1060;
            // 
            // txtTien1_Suat
            // 
            this.txtTien1_Suat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTien1_Suat.Location = new System.Drawing.Point(94, 68);
            this.txtTien1_Suat.Name = "txtTien1_Suat";
            this.txtTien1_Suat.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTien1_Suat.OldValue = null;
            this.txtTien1_Suat.ReadOnly = true;
            this.txtTien1_Suat.Size = new System.Drawing.Size(75, 20);
            this.txtTien1_Suat.TabIndex = 4;
            this.txtTien1_Suat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTien1_Suat.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.txtTien1_Suat.Value = ((object)(resources.GetObject("txtTien1_Suat.Value")));
            // 
            // labelControl3
            // 
            this.labelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl3.Location = new System.Drawing.Point(12, 64);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(64, 28);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Text = "labelControl3";
            this.labelControl3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl3.TextStringID = 1055;
            // 
            // txtTien2_Suat
            // 
            this.txtTien2_Suat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTien2_Suat.Location = new System.Drawing.Point(292, 68);
            this.txtTien2_Suat.Name = "txtTien2_Suat";
            this.txtTien2_Suat.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTien2_Suat.OldValue = null;
            this.txtTien2_Suat.ReadOnly = true;
            this.txtTien2_Suat.Size = new System.Drawing.Size(75, 20);
            this.txtTien2_Suat.TabIndex = 6;
            this.txtTien2_Suat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTien2_Suat.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.txtTien2_Suat.Value = ((object)(resources.GetObject("txtTien2_Suat.Value")));
            // 
            // labelControl2
            // 
            this.labelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl2.Location = new System.Drawing.Point(190, 64);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(96, 28);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "labelControl2";
            this.labelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl2.TextStringID = 1056;
            // 
            // FormDmHdLsEditor
            // 
            this.AddTitleText = "DmHdLs";
            this.ClientSize = new System.Drawing.Size(379, 298);
            this.Controls.Add(this.txtTien2_Suat);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txtTien1_Suat);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.txtNo_Mua);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.gridDetail1);
            this.EditTitleText = "DmHdLs";
            this.Name = "FormDmHdLsEditor";
            this.ShowAddButton = false;
            this.ShowFreeFields = false;
            this.Text = "DmHdLs";
            this.TextStringID = 1791;
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.gridDetail1, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.txtNo_Mua, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.txtTien1_Suat, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.txtTien2_Suat, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridDetail1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        /// <summary>
        /// If a line was appended, the cursor jumps to that line's first cell; otherwise it goes to
        /// the first cell of the next row.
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
            // The row is kept when it is the only row, has a date in Ngay_Ct, or the active editor
            // holds text. An empty row among several is deleted.
            if (gridDetail1.Rows.Count == 1 || (((DataRowView)gridDetail1.CurrentRow.DataBoundItem).Row[CnConst.Ngay_Ct] != DBNull.Value) || !string.IsNullOrEmpty(this.ActiveControl.Text))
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

        private System.ComponentModel.IContainer components = null;
        private RALNOBEX.Controls.ChildGridControls.DateColumn dgcTang_Tu;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn dgcTien1_Suat;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn dgcTien2_Suat;
        private RALNOBEX.Controls.GridDetail gridDetail1;
        DataTable DmHdLsTable;
        #region AddNewDetailRow

        /// <summary>
        /// Appends a line only from the last row, and only when one of its two rates is non-zero.
        /// Example: on row 3 of 3 with rates 5 and 0, a fourth row is added and selected. A middle
        /// row, or a last row with both rates 0, returns false.
        /// </summary>
        private bool AddNewDetailRow()
        {

            if (gridDetail1.CurrentRow == null || gridDetail1.CurrentRow.DataBoundItem == null) return false;
            DataRow dRow = ((DataRowView)gridDetail1.CurrentRow.DataBoundItem).Row;

            if ((decimal)dRow[CnConst.Tien1_Suat] == 0 &&
                (decimal)dRow[CnConst.Tien2_Suat] == 0) return false;

            if (gridDetail1.CurrentRow.Index != gridDetail1.Rows.Count - 1) return false;

            // Commits the pending cell edit before the table gains a row.
            gridDetail1.EndEdit();
            DataRow newRow = DmHdLsTable.NewRow();

            newRow[CnConst.Ma_DmHd] = this.LocalCurrentRow[this.LocalFormLister.LocalKeyField];
            newRow[CnConst.Stt_Rec0] = NorvaVel.NorvaVel.Cong_So_Tt(EZInstance.Subsidiary);
            newRow[CnConst.Tien1_Suat] = 0;
            newRow[CnConst.Tien2_Suat] = 0;

            DmHdLsTable.Rows.Add(newRow);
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
            DmHdLsTable = DmHdDA.GetDetailTable3(
                this.LocalCurrentRow[this.LocalFormLister.LocalKeyField].ToString());
            gridDetail1.DataSource = new BindingSource(DmHdLsTable, DmHdLsTable.TableName);

            // An empty table gets one line to type into. It sets only Stt_Rec0 and the two rates.
            if (DmHdLsTable.Rows.Count == 0)
            {
                DataRow newRow = DmHdLsTable.NewRow();
                newRow[CnConst.Stt_Rec0] = NorvaVel.NorvaVel.Cong_So_Tt(EZInstance.Subsidiary);
                newRow[CnConst.Tien1_Suat] = 0;
                newRow[CnConst.Tien2_Suat] = 0;

                DmHdLsTable.Rows.Add(newRow);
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
            DmHdDA.SaveDetailTable3(this.LocalCurrentRow[this.LocalFormLister.LocalKeyField], DmHdLsTable);
            return true;
        }
        #endregion

        private RALNOBEX.Controls.TextDate txtNo_Mua;
        private RALNOBEX.Controls.LabelControl labelControl1;
        private RALNOBEX.Controls.TextNumeric txtTien1_Suat;
        private RALNOBEX.Controls.LabelControl labelControl3;
        private RALNOBEX.Controls.TextNumeric txtTien2_Suat;
        private RALNOBEX.Controls.LabelControl labelControl2;
    }
}
