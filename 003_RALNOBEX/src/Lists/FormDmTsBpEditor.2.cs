/*
 * Edits the detail rows that belong to one parent record, which is identified by the key column of
 * LocalCurrentRow. OnReset loads those rows into LocalTable and binds the grid to them. Entering a
 * grid row copies that row into the input controls. OnSave checks the inputs, writes them back
 * into the row and saves it through DmTsDataAccess. OnDelete removes the row from storage first
 * and then from LocalTable. currentRow and currentRowIndex hold the selection that all of these
 * methods share.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using NorvaVel;
using RALNOBEX.Controls;

namespace RALNOBEX.Lists
{
    public class FormDmTsBpEditor : FormListEditor
    {
        /// <summary>
        /// Every load, save and delete goes through this instance, and each call passes the parent
        /// key.
        /// </summary>
        private DmTsDataAccess dataAccess = new DmTsDataAccess();
        /// <summary>
        /// Holds the row being shown or edited. After OnAdd it is a detached new row until OnSave
        /// adds it to LocalTable.
        /// </summary>
        private DataRow currentRow;
        private TextControl txtDien_Giai_Bp;
        /// <summary>
        /// Holds the grid row whose values are in the inputs. -1 means nothing is shown yet, so the
        /// next CellEnter on any row reloads the inputs.
        /// </summary>
        int currentRowIndex = -1;
        #region [ windows form designer ]
        private System.ComponentModel.IContainer components;
        private GridControl grdDetail;

        public TextDate txtNgay_Ps;
        private LabelControl lblNgay;
        private TextControl txtTen_Nv;
        private TextSearch txt_Ma_Nv;
        private LabelControl lblMa_Nv;
        private LabelControl lblSo_Tien_Bp;
        private TextSearch txt_Ma_Tsbp;
        private LabelControl lblMa_Tsbp;
        private DataGridViewTextBoxColumn ngaY_PSDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn ngaY_HTDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn diengtDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn mA_TSBPDataGridViewTextBoxColumn;
        TextNumeric txtSo_Tien_Bp;
        #endregion
        /// <summary>
        /// The grid headers are replaced with localized strings. AutoGenerateColumns is turned off,
        /// so the grid shows only the four designer columns and no other LocalTable columns.
        /// </summary>
        public FormDmTsBpEditor()
        {
            InitializeComponent();
            AddTitleText = EZInstance.GetTextString(1230);
            EditTitleText = EZInstance.GetTextString(1230);
            ngaY_PSDataGridViewTextBoxColumn.HeaderText = EZInstance.GetTextString(284, true);
            ngaY_HTDataGridViewTextBoxColumn.HeaderText = EZInstance.GetTextString(323, true);
            diengtDataGridViewTextBoxColumn.HeaderText = EZInstance.GetTextString(999, true);
            mA_TSBPDataGridViewTextBoxColumn.HeaderText = EZInstance.GetTextString(416, true);
            grdDetail.AutoGenerateColumns = false;
        }

        /// <summary>
        /// CellEnter fires for every cell, so the index check reloads the inputs only when the user
        /// moves to a different row.
        /// </summary>
        private void grdData_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (grdDetail.Rows.Count > 0 && currentRowIndex != e.RowIndex && grdDetail.CurrentRow != null && grdDetail.CurrentRow.DataBoundItem != null)
            {
                currentRowIndex = e.RowIndex;
                currentRow = ((DataRowView)grdDetail.CurrentRow.DataBoundItem).Row;
                SelectcurrentRow();
            }
        }

        /// <summary>
        /// Reloads the detail rows for the current parent key and clears the selection before
        /// rebinding. The new binding then fires CellEnter with a fresh index, which loads the
        /// first row.
        /// </summary>
        protected override void OnReset()
        {           
            LocalTable = dataAccess.GetDetailTable2(LocalCurrentRow[EZCONST.LocalCurrentKeyIndexColumnName]);
            currentRowIndex = -1;
            currentRow = null;
            grdDetail.DataSource = new BindingSource(LocalTable, LocalTable.TableName);
            base.OnReset();
        }

        /// <summary>
        /// A null currentRow clears every input to DBNull, which is the state after the last row is
        /// deleted.
        /// </summary>
        private void SelectcurrentRow()
        {
            if (currentRow != null)
            {
                txtNgay_Ps.Value = currentRow["Ngay_Ps"];
                txt_Ma_Nv.Value = currentRow["ma_phi"];
                txtTen_Nv.Value = currentRow["diengt"];
                txt_Ma_Tsbp.Value = currentRow["ma_nv"];
                txtDien_Giai_Bp.Value = currentRow["Diengt"];
                txtSo_Tien_Bp.Value = currentRow["so_tien"];
            }
            else
            {
                txtNgay_Ps.Value = DBNull.Value;
                txt_Ma_Nv.Value = DBNull.Value;
                txtTen_Nv.Value = DBNull.Value;
                txt_Ma_Tsbp.Value = DBNull.Value;
                txtDien_Giai_Bp.Value = DBNull.Value;
                txtSo_Tien_Bp.Value = DBNull.Value;
            }
        }      

        /// <summary>
        /// Fields and grid are switched in opposite directions. When the inputs are read-only, the
        /// grid is enabled for browsing. While editing, the grid is disabled, so currentRow cannot
        /// change under the user.
        /// </summary>
        protected override void OnResetStatus(bool pb_Status)
        {
            txtNgay_Ps.ReadOnly = pb_Status;
            txt_Ma_Nv.ReadOnly = pb_Status;
            txt_Ma_Tsbp.ReadOnly = pb_Status;
            txtSo_Tien_Bp.ReadOnly = pb_Status;
            grdDetail.Enabled = pb_Status;
            base.OnResetStatus(pb_Status);
        }

        protected override void OnAdd()
        {
            base.OnAdd();
            txtNgay_Ps.Focus();
            // The row stays detached and is only added to LocalTable in OnSave. That is why OnSave
            // checks NewChecked to tell a pending add apart from a row that has nothing to save.
            currentRow = LocalTable.NewRow();
            // TT_PB is the value that OnSave later passes to BindingSource.Find and that OnDelete
            // sends to DeleteDetailRow2.
            currentRow["TT_PB"] = NorvaVel.NorvaVel.Cong_So_Tt(EZInstance.Subsidiary);
            currentRow["Ngay_Ps"] = DateTime.Today;
            txtNgay_Ps.Value = DateTime.Today;
        }

        protected override void OnEdit()
        {
            base.OnEdit();
            txtNgay_Ps.Focus();
        }

        public override bool OnSave()
        {
            // Returns true with nothing written in three cases: no row, a deleted row, or a
            // detached row outside add mode.
            if (currentRow == null || currentRow.RowState == DataRowState.Deleted || (currentRow.RowState == DataRowState.Detached && !NewChecked))
            {
                return true;
            }          

            // Checks run in a fixed order and stop at the first failure, which shows a message and
            // returns false before the row is changed. The order is: date present, date not before
            // the opening date, the two codes, then a nonzero amount.
            if (txtNgay_Ps.Value.Equals(DBNull.Value))
            {
                MessageBox.Show(EZInstance.GetTextString(140), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            if ((DateTime)txtNgay_Ps.Value < EZInstance.OpeningDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(136) + Environment.NewLine + EZInstance.OpeningDateOfEnterprise.ToShortDateString() + Environment.NewLine, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            if (txt_Ma_Nv.Value.Equals(DBNull.Value))
            {
                MessageBox.Show(EZInstance.GetTextString(85), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            if (txt_Ma_Tsbp.Value.Equals(DBNull.Value))
            {
                MessageBox.Show(EZInstance.GetTextString(93), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            if (txtSo_Tien_Bp.NumericValue==0)
            {
                MessageBox.Show(EZInstance.GetTextString(139), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            if (currentRow != null)
            {
                currentRow["Ngay_Ps"] = txtNgay_Ps.Value;
                currentRow["ma_phi"] = txt_Ma_Nv.Value;
                currentRow["diengt"] = txtTen_Nv.Value;
                currentRow["ma_nv"] = txt_Ma_Tsbp.Value;
                currentRow["Diengt"] = txtDien_Giai_Bp.Value;
                currentRow["so_tien"] = txtSo_Tien_Bp.Value;
            }
            // A new row must join LocalTable before the grid can see it. Find then moves the
            // grid's selection onto it by its TT_PB value.
            if (NewChecked)
            {
                LocalTable.Rows.Add(currentRow);
                var source = grdDetail.DataSource as BindingSource;
                source.Position = source.Find("TT_PB", currentRow["TT_PB"]);
            }
            // The data access call runs after the table update. It receives the parent key
            // together with the row.
            dataAccess.SaveDetailRow2(LocalCurrentRow[EZCONST.LocalCurrentKeyIndexColumnName], currentRow);

            return base.OnSave();
            
        }

        protected override void OnDelete()
        {
            // A detached row is an unsaved add that has no stored copy, so there is nothing to
            // delete.
            if (currentRow == null || currentRow.RowState == DataRowState.Deleted || currentRow.RowState == DataRowState.Detached)
            {
                return;
            }
            if (MessageBox.Show(EZInstance.DeleMessage, EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            // Clearing the index makes the CellEnter raised by the removal reload whichever row
            // becomes current.
            currentRowIndex = -1;

            dataAccess.DeleteDetailRow2(LocalCurrentRow[EZCONST.LocalCurrentKeyIndexColumnName], currentRow["TT_PB"]);
            LocalTable.Rows.Remove(currentRow);
            // After the removal, the selection falls to the grid's new current row. With no rows
            // left, the inputs are cleared.
            if (grdDetail.Rows.Count > 0 && grdDetail.CurrentRow != null && grdDetail.CurrentRow.DataBoundItem != null)
            {
                currentRowIndex = grdDetail.CurrentCell.RowIndex;
                currentRow = ((DataRowView)grdDetail.CurrentRow.DataBoundItem).Row;
                SelectcurrentRow();
            }
            else
            {
                currentRow = null;
                SelectcurrentRow();
            }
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
        /// Places the inherited classification controls at the bottom of the form. It links each
        /// search box to its display box: txt_Ma_Nv looks up Dm_phi and shows diengt in txtTen_Nv,
        /// and txt_Ma_Tsbp looks up Dm_nv and shows Ten_nv in txtDien_Giai_Bp.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmTsBpEditor));
            this.grdDetail = new RALNOBEX.Controls.GridControl();
            this.ngaY_PSDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ngaY_HTDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.diengtDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mA_TSBPDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtNgay_Ps = new RALNOBEX.Controls.TextDate();
            this.lblNgay = new RALNOBEX.Controls.LabelControl();
            this.txtTen_Nv = new RALNOBEX.Controls.TextControl();
            this.txt_Ma_Nv = new RALNOBEX.Controls.TextSearch();
            this.lblMa_Nv = new RALNOBEX.Controls.LabelControl();
            this.lblSo_Tien_Bp = new RALNOBEX.Controls.LabelControl();
            this.txtSo_Tien_Bp = new RALNOBEX.Controls.TextNumeric();
            this.txtDien_Giai_Bp = new RALNOBEX.Controls.TextControl();
            this.txt_Ma_Tsbp = new RALNOBEX.Controls.TextSearch();
            this.lblMa_Tsbp = new RALNOBEX.Controls.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.Location = new System.Drawing.Point(379, 341);
            this.txtMa_Loai3.TabIndex = 7;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.Location = new System.Drawing.Point(251, 341);
            this.txtMa_Loai2.TabIndex = 6;
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.Location = new System.Drawing.Point(123, 341);
            this.txtMa_Loai1.TabIndex = 5;
            // 
            // lblPhan_Loai
            // 
            this.lblPhan_Loai.Location = new System.Drawing.Point(12, 344);
            // 
            // grdDetail
            // 
            this.grdDetail.AllowUserToAddRows = false;
            this.grdDetail.AllowUserToDeleteRows = false;
            this.grdDetail.AllowUserToResizeRows = false;
            this.grdDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdDetail.CheckAutoSize = true;
            this.grdDetail.CheckColor = false;
            this.grdDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ngaY_PSDataGridViewTextBoxColumn,
            this.ngaY_HTDataGridViewTextBoxColumn,
            this.diengtDataGridViewTextBoxColumn,
            this.mA_TSBPDataGridViewTextBoxColumn});
            this.grdDetail.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.grdDetail.IsParentBrowser = false;
            this.grdDetail.Location = new System.Drawing.Point(0, 157);
            this.grdDetail.Name = "grdDetail";
            this.grdDetail.ReadOnly = true;
            this.grdDetail.Size = new System.Drawing.Size(576, 195);
            this.grdDetail.TabIndex = 4;
            this.grdDetail.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdData_CellEnter);
            // 
            // ngaY_PSDataGridViewTextBoxColumn
            // 
            this.ngaY_PSDataGridViewTextBoxColumn.DataPropertyName = "Ngay_Ps";
            this.ngaY_PSDataGridViewTextBoxColumn.HeaderText = "Ngày CT";
            this.ngaY_PSDataGridViewTextBoxColumn.Name = "ngaY_PSDataGridViewTextBoxColumn";
            this.ngaY_PSDataGridViewTextBoxColumn.ReadOnly = true;
            this.ngaY_PSDataGridViewTextBoxColumn.Width = 62;
            // 
            // ngaY_HTDataGridViewTextBoxColumn
            // 
            this.ngaY_HTDataGridViewTextBoxColumn.DataPropertyName = "ma_phi";
            this.ngaY_HTDataGridViewTextBoxColumn.HeaderText = "Mã phí";
            this.ngaY_HTDataGridViewTextBoxColumn.Name = "ngaY_HTDataGridViewTextBoxColumn";
            this.ngaY_HTDataGridViewTextBoxColumn.ReadOnly = true;
            this.ngaY_HTDataGridViewTextBoxColumn.Width = 70;
            // 
            // diengtDataGridViewTextBoxColumn
            // 
            this.diengtDataGridViewTextBoxColumn.DataPropertyName = "diengt";
            this.diengtDataGridViewTextBoxColumn.HeaderText = "Diễn Giải";
            this.diengtDataGridViewTextBoxColumn.Name = "diengtDataGridViewTextBoxColumn";
            this.diengtDataGridViewTextBoxColumn.ReadOnly = true;
            this.diengtDataGridViewTextBoxColumn.Width = 301;
            // 
            // mA_TSBPDataGridViewTextBoxColumn
            // 
            this.mA_TSBPDataGridViewTextBoxColumn.DataPropertyName = "ma_nv";
            this.mA_TSBPDataGridViewTextBoxColumn.HeaderText = "Nhân viên";
            this.mA_TSBPDataGridViewTextBoxColumn.Name = "mA_TSBPDataGridViewTextBoxColumn";
            this.mA_TSBPDataGridViewTextBoxColumn.ReadOnly = true;
            this.mA_TSBPDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // txtNgay_Ps
            // 
            this.txtNgay_Ps.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtNgay_Ps.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtNgay_Ps.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgay_Ps.Location = new System.Drawing.Point(116, 27);
            this.txtNgay_Ps.Mask = "00/00/0000";
            this.txtNgay_Ps.Name = "txtNgay_Ps";
            this.txtNgay_Ps.OldValue = null;
            this.txtNgay_Ps.Size = new System.Drawing.Size(79, 20);
            this.txtNgay_Ps.TabIndex = 0;
            this.txtNgay_Ps.Value = ((object)(resources.GetObject("txtNgay_Ps.Value")));
            // 
            // lblNgay
            // 
            this.lblNgay.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblNgay.Location = new System.Drawing.Point(13, 31);
            this.lblNgay.Name = "lblNgay";
            this.lblNgay.Size = new System.Drawing.Size(97, 28);
            this.lblNgay.TabIndex = 42;
            this.lblNgay.Text = "Ngày chứng từ";
            this.lblNgay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNgay.TextStringID = 1224;
            // 
            // txtTen_Nv
            // 
            this.txtTen_Nv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Nv.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Nv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Nv.CheckTextSearched = false;
            this.txtTen_Nv.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtTen_Nv.Enabled = false;
            this.txtTen_Nv.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTen_Nv.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Nv.Location = new System.Drawing.Point(222, 70);
            this.txtTen_Nv.Name = "txtTen_Nv";
            this.txtTen_Nv.OldValue = null;
            this.txtTen_Nv.Size = new System.Drawing.Size(342, 13);
            this.txtTen_Nv.TabIndex = 103;
            this.txtTen_Nv.Value = ((object)(resources.GetObject("txtTen_Nv.Value")));
            // 
            // txt_Ma_Nv
            // 
            this.txt_Ma_Nv.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Ma_Nv.CheckTextSearched = false;
            this.txt_Ma_Nv.DisabledForeColor = System.Drawing.Color.Empty;
            this.txt_Ma_Nv.FieldDisplay = "diengt";
            this.txt_Ma_Nv.FieldName = "";
            this.txt_Ma_Nv.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_Ma_Nv.Location = new System.Drawing.Point(116, 67);
            this.txt_Ma_Nv.MaxLength = 32;
            this.txt_Ma_Nv.Name = "txt_Ma_Nv";
            this.txt_Ma_Nv.OldValue = null;
            this.txt_Ma_Nv.ReadOnly = true;
            this.txt_Ma_Nv.Size = new System.Drawing.Size(100, 20);
            this.txt_Ma_Nv.TabIndex = 1;
            this.txt_Ma_Nv.TableName = "Dm_phi";
            this.txt_Ma_Nv.TextDisplay = this.txtTen_Nv;
            this.txt_Ma_Nv.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txt_Ma_Nv.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txt_Ma_Nv.Value = ((object)(resources.GetObject("txt_Ma_Nv.Value")));
            // 
            // lblMa_Nv
            // 
            this.lblMa_Nv.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMa_Nv.Location = new System.Drawing.Point(13, 63);
            this.lblMa_Nv.Name = "lblMa_Nv";
            this.lblMa_Nv.Size = new System.Drawing.Size(97, 28);
            this.lblMa_Nv.TabIndex = 102;
            this.lblMa_Nv.Text = "Mã phí";
            this.lblMa_Nv.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Nv.TextStringID = 323;
            // 
            // lblSo_Tien_Bp
            // 
            this.lblSo_Tien_Bp.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblSo_Tien_Bp.Location = new System.Drawing.Point(13, 126);
            this.lblSo_Tien_Bp.Name = "lblSo_Tien_Bp";
            this.lblSo_Tien_Bp.Size = new System.Drawing.Size(97, 28);
            this.lblSo_Tien_Bp.TabIndex = 106;
            this.lblSo_Tien_Bp.Text = "Số tiền";
            this.lblSo_Tien_Bp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSo_Tien_Bp.TextStringID = 1227;
            // 
            // txtSo_Tien_Bp
            // 
            this.txtSo_Tien_Bp.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtSo_Tien_Bp.Location = new System.Drawing.Point(116, 130);
            this.txtSo_Tien_Bp.Name = "txtSo_Tien_Bp";
            this.txtSo_Tien_Bp.NumericScaleOnFocus = 0;
            this.txtSo_Tien_Bp.NumericScaleOnLostFocus = 0;
            this.txtSo_Tien_Bp.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSo_Tien_Bp.OldValue = null;
            this.txtSo_Tien_Bp.ReadOnly = true;
            this.txtSo_Tien_Bp.Size = new System.Drawing.Size(100, 20);
            this.txtSo_Tien_Bp.TabIndex = 3;
            this.txtSo_Tien_Bp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSo_Tien_Bp.Value = ((object)(resources.GetObject("txtSo_Tien_Bp.Value")));
            // 
            // txtDien_Giai_Bp
            // 
            this.txtDien_Giai_Bp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDien_Giai_Bp.BackColor = System.Drawing.SystemColors.Control;
            this.txtDien_Giai_Bp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDien_Giai_Bp.CheckTextSearched = false;
            this.txtDien_Giai_Bp.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtDien_Giai_Bp.Enabled = false;
            this.txtDien_Giai_Bp.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtDien_Giai_Bp.ForeColor = System.Drawing.Color.Blue;
            this.txtDien_Giai_Bp.Location = new System.Drawing.Point(222, 102);
            this.txtDien_Giai_Bp.Name = "txtDien_Giai_Bp";
            this.txtDien_Giai_Bp.OldValue = null;
            this.txtDien_Giai_Bp.Size = new System.Drawing.Size(342, 13);
            this.txtDien_Giai_Bp.TabIndex = 103;
            this.txtDien_Giai_Bp.Value = ((object)(resources.GetObject("txtDien_Giai_Bp.Value")));
            // 
            // txt_Ma_Tsbp
            // 
            this.txt_Ma_Tsbp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Ma_Tsbp.CheckTextSearched = false;
            this.txt_Ma_Tsbp.DisabledForeColor = System.Drawing.Color.Empty;
            this.txt_Ma_Tsbp.FieldDisplay = "Ten_nv";
            this.txt_Ma_Tsbp.FieldName = "";
            this.txt_Ma_Tsbp.FirstFilter = "";
            this.txt_Ma_Tsbp.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_Ma_Tsbp.Location = new System.Drawing.Point(116, 99);
            this.txt_Ma_Tsbp.MaxLength = 32;
            this.txt_Ma_Tsbp.Name = "txt_Ma_Tsbp";
            this.txt_Ma_Tsbp.OldValue = null;
            this.txt_Ma_Tsbp.ReadOnly = true;
            this.txt_Ma_Tsbp.Size = new System.Drawing.Size(100, 20);
            this.txt_Ma_Tsbp.TabIndex = 2;
            this.txt_Ma_Tsbp.TableName = "Dm_nv";
            this.txt_Ma_Tsbp.TextDisplay = this.txtDien_Giai_Bp;
            this.txt_Ma_Tsbp.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txt_Ma_Tsbp.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txt_Ma_Tsbp.Value = ((object)(resources.GetObject("txt_Ma_Tsbp.Value")));
            // 
            // lblMa_Tsbp
            // 
            this.lblMa_Tsbp.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMa_Tsbp.Location = new System.Drawing.Point(13, 95);
            this.lblMa_Tsbp.Name = "lblMa_Tsbp";
            this.lblMa_Tsbp.Size = new System.Drawing.Size(97, 28);
            this.lblMa_Tsbp.TabIndex = 102;
            this.lblMa_Tsbp.Text = "Nhân viên";
            this.lblMa_Tsbp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Tsbp.TextStringID = 416;
            // 
            // FormDmTsBpEditor
            // 
            this.AddTitleText = "";
            this.ClientSize = new System.Drawing.Size(576, 375);
            this.Controls.Add(this.lblMa_Nv);
            this.Controls.Add(this.lblNgay);
            this.Controls.Add(this.grdDetail);
            this.Controls.Add(this.lblMa_Tsbp);
            this.Controls.Add(this.lblSo_Tien_Bp);
            this.Controls.Add(this.txtNgay_Ps);
            this.Controls.Add(this.txt_Ma_Nv);
            this.Controls.Add(this.txt_Ma_Tsbp);
            this.Controls.Add(this.txtSo_Tien_Bp);
            this.Controls.Add(this.txtDien_Giai_Bp);
            this.Controls.Add(this.txtTen_Nv);
            EditTitleText = "";
            this.Name = "FormDmTsBpEditor";
            this.ShowDeleteButton = true;
            this.ShowEditButton = true;
            this.ShowFreeFields = false;
            Text = "";
            this.Controls.SetChildIndex(this.txtTen_Nv, 0);
            this.Controls.SetChildIndex(this.txtDien_Giai_Bp, 0);
            this.Controls.SetChildIndex(this.txtSo_Tien_Bp, 0);
            this.Controls.SetChildIndex(this.txt_Ma_Tsbp, 0);
            this.Controls.SetChildIndex(this.txt_Ma_Nv, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ps, 0);
            this.Controls.SetChildIndex(this.lblSo_Tien_Bp, 0);
            this.Controls.SetChildIndex(this.lblMa_Tsbp, 0);
            this.Controls.SetChildIndex(this.grdDetail, 0);
            this.Controls.SetChildIndex(this.lblNgay, 0);
            this.Controls.SetChildIndex(this.lblMa_Nv, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }   
    }
}
