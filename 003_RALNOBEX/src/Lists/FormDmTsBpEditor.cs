/*
 * Edits the detail rows of one parent record, keyed by that record's Ma_TS value, through a
 * read-only grid with input fields below it. OnReset loads the rows into LocalTable and binds the
 * grid to them. Entering a grid cell copies the row under it into the shared dataRow field, and
 * ResetDetailValues then fills the fields from it. OnAdd creates a detached row, OnSave checks the
 * fields, writes them into dataRow and passes it to the data access object, and OnDelete removes
 * the row from storage and from LocalTable. currenIndex and dataRow together track which row the
 * fields show, so code that replaces the table must reset both.
 */
using System;
using System.Windows.Forms;
using System.Data;
 
using RALNOBEX.Controls;

using EZInstance = NorvaVel.NorvaVel;

namespace RALNOBEX.Lists
{
    public class FormDmTsBpEditor : FormListEditor
    {
        /// <summary>
        /// Loads, saves and deletes detail rows; every call here passes the parent row's Ma_TS.
        /// </summary>
        private NorvaVel.DmTsDataAccess dmTsDataAccess = new NorvaVel.DmTsDataAccess();
        /// <summary>
        /// Row whose values the fields show or will receive. It is detached from LocalTable after
        /// OnAdd until OnSave adds it, and null when nothing is selected.
        /// </summary>
        private DataRow dataRow = null;
        /// <summary>
        /// Grid index of the row last loaded into the fields. -1 means none, so the next CellEnter
        /// loads any row, including index 0.
        /// </summary>
        private int currenIndex = -1;

        private System.ComponentModel.IContainer components = null;
        private GridControl gridControl1;
        public TextDate txtNgay_Ps;
        private LabelControl lblNgay_Ps;
        private TextControl Ten_So;
        private TextSearch Ma_So;
        private LabelControl lblMa_So;
        private LabelControl lblGt_Tich_Luy;
        private TextNumeric numericControl1;
        private TextControl Ten_Bp;
        private TextSearch Ma_Bp;
        private LabelControl lblMa_Bp;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;

        /// <summary>
        /// Titles and headers are set after InitializeComponent so they replace the designer
        /// values. AutoGenerateColumns is off so the grid shows only the four designer columns,
        /// each bound by its DataPropertyName.
        /// </summary>
        public FormDmTsBpEditor()
        {
            InitializeComponent();

            this.AddTitleText = EZInstance.GetTextString(1230);
            this.EditTitleText = EZInstance.GetTextString(1230);
            //
            this.dataGridViewTextBoxColumn1.HeaderText = EZInstance.GetTextString(284, true); // Ngay_Ps
            this.dataGridViewTextBoxColumn2.HeaderText = EZInstance.GetTextString(323, true); // Ma_So
            this.dataGridViewTextBoxColumn3.HeaderText = EZInstance.GetTextString(999, true); // Ten_So
            this.dataGridViewTextBoxColumn4.HeaderText = EZInstance.GetTextString(416, true); // Ma_Bp

            this.gridControl1.AutoGenerateColumns = false;

        }

        /// <summary>
        /// Loads a row only when the row index changes, so moving between cells of the same row
        /// does not overwrite the fields.
        /// </summary>
        private void gridControl1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (gridControl1.Rows.Count > 0 && currenIndex != e.RowIndex && gridControl1.CurrentRow != null && gridControl1.CurrentRow.DataBoundItem != null)
            {
                currenIndex = e.RowIndex;
                dataRow = ((DataRowView)gridControl1.CurrentRow.DataBoundItem).Row;
                ResetDetailValues();
            }
        }

        /// <summary>
        /// Reloads the detail table for the current parent row and rebinds the grid. currenIndex
        /// and dataRow are cleared so no row from the old table is kept and the next CellEnter
        /// loads again.
        /// </summary>
        protected override void OnReset()
        {
            this.LocalTable = dmTsDataAccess.GetDetailTable2(LocalCurrentRow["Ma_TS"]);
            currenIndex = -1;
            dataRow = null;

            gridControl1.DataSource = new BindingSource(this.LocalTable, this.LocalTable.TableName);

            base.OnReset();
        }

        /// <summary>
        /// Copies dataRow's six columns into the fields, or sets every field to DBNull when dataRow
        /// is null.
        /// </summary>
        private void ResetDetailValues()
        {
            if (dataRow != null)
            {
                this.txtNgay_Ps.Value = dataRow["Ngay_Ps"];
                this.Ma_So.Value = dataRow["Ma_So"];
                this.Ten_So.Value = dataRow["Ten_So"];
                this.Ma_Bp.Value = dataRow["Ma_Bp"];
                this.Ten_Bp.Value = dataRow["Ten_Bp"];
                this.numericControl1.Value = dataRow["GT_TICH_LUY"];
            }
            else
            {
                this.txtNgay_Ps.Value = DBNull.Value;
                this.Ma_So.Value = DBNull.Value;
                this.Ten_So.Value = DBNull.Value;
                this.Ma_Bp.Value = DBNull.Value;
                this.Ten_Bp.Value = DBNull.Value;
                this.numericControl1.Value = DBNull.Value;
            }
        }

        /// <summary>
        /// The grid is enabled while the fields are read-only and disabled while they are editable,
        /// so the selected row cannot change under unsaved input. Ten_So and Ten_Bp are not
        /// toggled; they stay disabled display fields tied to Ma_So and Ma_Bp.
        /// </summary>
        protected override void OnResetStatus(bool pb_Status)
        {
            this.txtNgay_Ps.ReadOnly = pb_Status;
            this.Ma_So.ReadOnly = pb_Status;
            this.Ma_Bp.ReadOnly = pb_Status;
            this.numericControl1.ReadOnly = pb_Status;
            this.gridControl1.Enabled = pb_Status;

            base.OnResetStatus(pb_Status);
        }

        /// <summary>
        /// The new row gets its Ct_So from Cong_So_Tt and today's date. It stays detached from
        /// LocalTable until OnSave adds it.
        /// </summary>
        protected override void OnAdd()
        {
            base.OnAdd();

            this.txtNgay_Ps.Focus();

            dataRow = LocalTable.NewRow();
            dataRow["Ct_So"] = NorvaVel.NorvaVel.Cong_So_Tt(EZInstance.Subsidiary);
            dataRow["Ngay_Ps"] = DateTime.Today;

            this.txtNgay_Ps.Value = DateTime.Today;
        }

        protected override void OnEdit()
        {
            base.OnEdit();

            this.txtNgay_Ps.Focus();
        }

        /// <summary>
        /// Returns true with nothing done when there is no row, the row is deleted, or it is
        /// detached outside add mode. The checks run in order and stop at the first failure: date
        /// present, date not before the opening date, Ma_So present, Ma_Bp present, value non-zero.
        /// </summary>
        public override bool OnSave()
        {
            if (dataRow == null || dataRow.RowState == DataRowState.Deleted || (dataRow.RowState == DataRowState.Detached && !NewChecked))
                return true;

            if (txtNgay_Ps.Value.Equals(DBNull.Value))
            {
                MessageBox.Show(EZInstance.GetTextString(140), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if ((DateTime)txtNgay_Ps.Value < EZInstance.OpeningDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(136) + " " + EZInstance.OpeningDateOfEnterprise.ToShortDateString() + ".", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (Ma_So.Value.Equals(DBNull.Value))
            {
                MessageBox.Show(EZInstance.GetTextString(85), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (Ma_Bp.Value.Equals(DBNull.Value))
            {
                MessageBox.Show(EZInstance.GetTextString(93), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (this.numericControl1.NumericValue == 0)
            {
                MessageBox.Show(EZInstance.GetTextString(139), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (dataRow != null)
            {
                dataRow["Ngay_Ps"] = this.txtNgay_Ps.Value;
                dataRow["Ma_So"] = this.Ma_So.Value;
                dataRow["Ten_So"] = this.Ten_So.Value;
                dataRow["Ma_Bp"] = this.Ma_Bp.Value;
                dataRow["Ten_Bp"] = this.Ten_Bp.Value;
                dataRow["GT_TICH_LUY"] = this.numericControl1.Value;
            }

            // In add mode the row is attached to LocalTable and the binding source is moved to it
            // by its Ct_So, so the grid selects the new row.
            if (NewChecked)
            {
                LocalTable.Rows.Add(dataRow);

                var obj = this.gridControl1.DataSource as BindingSource;
                obj.Position = obj.Find("Ct_So", dataRow["Ct_So"]);
            }

            // Storage is written after the table is updated, for both new and edited rows.
            dmTsDataAccess.SaveDetailRow2(LocalCurrentRow["Ma_TS"], dataRow);

            return base.OnSave();
        }

        /// <summary>
        /// Does nothing for a missing, deleted or detached row, so a row that was added but never
        /// saved is not sent to storage. After removal, the grid's new current row, if there is
        /// one, is loaded into the fields; otherwise the fields are cleared.
        /// </summary>
        protected override void OnDelete()
        {
            if (dataRow == null || dataRow.RowState == DataRowState.Deleted || dataRow.RowState == DataRowState.Detached)
                return;
            if (MessageBox.Show(EZInstance.DeleMessage, EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                currenIndex = -1;

                dmTsDataAccess.DeleteDetailRow2(LocalCurrentRow["Ma_TS"], dataRow["Ct_So"]);
                LocalTable.Rows.Remove(dataRow);

                if (gridControl1.Rows.Count > 0 && gridControl1.CurrentRow != null && gridControl1.CurrentRow.DataBoundItem != null)
                {
                    currenIndex = gridControl1.CurrentCell.RowIndex;
                    dataRow = ((DataRowView)gridControl1.CurrentRow.DataBoundItem).Row;
                    ResetDetailValues();
                }
                else
                {
                    dataRow = null;
                    ResetDetailValues();
                }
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
        /// Builds and lays out the grid, fields and labels. Ma_So and Ma_Bp have TextDisplay set to
        /// Ten_So and Ten_Bp. The inherited txtMa_Loai1 to txtMa_Loai3 and lblPhan_Loai are only
        /// repositioned here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmTsBpEditor));
            this.gridControl1 = new GridControl();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
            this.txtNgay_Ps = new TextDate();
            this.lblNgay_Ps = new LabelControl();
            this.Ten_So = new TextControl();
            this.Ma_So = new TextSearch();
            this.lblMa_So = new LabelControl();
            this.lblGt_Tich_Luy = new LabelControl();
            this.numericControl1 = new TextNumeric();
            this.Ten_Bp = new TextControl();
            this.Ma_Bp = new TextSearch();
            this.lblMa_Bp = new LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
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
            // gridControl1
            // 
            this.gridControl1.AllowUserToAddRows = false;
            this.gridControl1.AllowUserToDeleteRows = false;
            this.gridControl1.AllowUserToResizeRows = false;
            this.gridControl1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.gridControl1.CheckAutoSize = true;
            this.gridControl1.CheckColor = false;
            this.gridControl1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridControl1.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4});
            this.gridControl1.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.gridControl1.IsParentBrowser = false;
            this.gridControl1.Location = new System.Drawing.Point(0, 157);
            this.gridControl1.Name = StringDecryptor.Get(-1796281883);
            this.gridControl1.ReadOnly = true;
            this.gridControl1.Size = new System.Drawing.Size(576, 195);
            this.gridControl1.TabIndex = 4;
            this.gridControl1.CellEnter += new DataGridViewCellEventHandler(this.gridControl1_CellEnter);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Ngay_Ps";
            this.dataGridViewTextBoxColumn1.HeaderText = StringDecryptor.Get(-1796282258);
            this.dataGridViewTextBoxColumn1.Name = StringDecryptor.Get(-1796282267);
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 62;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Ma_So";
            this.dataGridViewTextBoxColumn2.HeaderText = StringDecryptor.Get(-1796327470);
            this.dataGridViewTextBoxColumn2.Name = StringDecryptor.Get(-1796282345);
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 70;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "Ten_So";
            this.dataGridViewTextBoxColumn3.HeaderText = StringDecryptor.Get(-1796259180);
            this.dataGridViewTextBoxColumn3.Name = StringDecryptor.Get(-1796282156);
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 301;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "Ma_Bp";
            this.dataGridViewTextBoxColumn4.HeaderText = StringDecryptor.Get(-1796222209);
            this.dataGridViewTextBoxColumn4.Name = StringDecryptor.Get(-1796282217);
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Resizable = DataGridViewTriState.True;
            // 
            // txtNgay_Ps
            // 
            this.txtNgay_Ps.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            this.txtNgay_Ps.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtNgay_Ps.InsertKeyMode = InsertKeyMode.Overwrite;
            this.txtNgay_Ps.Location = new System.Drawing.Point(116, 27);
            this.txtNgay_Ps.Mask = StringDecryptor.Get(-1796285778);
            this.txtNgay_Ps.Name = StringDecryptor.Get(-1796283636);
            this.txtNgay_Ps.OldValue = null;
            this.txtNgay_Ps.Size = new System.Drawing.Size(79, 20);
            this.txtNgay_Ps.TabIndex = 0;
            this.txtNgay_Ps.Value = resources.GetObject(StringDecryptor.Get(-1796283587));
            // 
            // lblNgay_Ps
            // 
            this.lblNgay_Ps.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.lblNgay_Ps.Location = new System.Drawing.Point(13, 31);
            this.lblNgay_Ps.Name = StringDecryptor.Get(-1796283584);
            this.lblNgay_Ps.Size = new System.Drawing.Size(97, 28);
            this.lblNgay_Ps.TabIndex = 42;
            this.lblNgay_Ps.Text = StringDecryptor.Get(-1796421492);
            this.lblNgay_Ps.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNgay_Ps.TextStringID = 1224;
            // 
            // Ten_So
            // 
            this.Ten_So.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.Ten_So.BackColor = System.Drawing.SystemColors.Control;
            this.Ten_So.BorderStyle = BorderStyle.None;
            this.Ten_So.CheckTextSearched = false;
            this.Ten_So.DisabledForeColor = System.Drawing.Color.Blue;
            this.Ten_So.Enabled = false;
            this.Ten_So.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.Ten_So.ForeColor = System.Drawing.Color.Blue;
            this.Ten_So.Location = new System.Drawing.Point(222, 70);
            this.Ten_So.Name = StringDecryptor.Get(-1796327781);
            this.Ten_So.OldValue = null;
            this.Ten_So.Size = new System.Drawing.Size(342, 13);
            this.Ten_So.TabIndex = 103;
            this.Ten_So.Value = resources.GetObject(StringDecryptor.Get(-1796327797));
            // 
            // Ma_So
            // 
            this.Ma_So.CharacterCasing = CharacterCasing.Upper;
            this.Ma_So.CheckTextSearched = false;
            this.Ma_So.DisabledForeColor = System.Drawing.Color.Empty;
            this.Ma_So.FieldDisplay = "Ten_So";
            this.Ma_So.FieldName = string.Empty;
            this.Ma_So.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.Ma_So.Location = new System.Drawing.Point(116, 67);
            this.Ma_So.MaxLength = 32;
            this.Ma_So.Name = StringDecryptor.Get(-1796327673);
            this.Ma_So.OldValue = null;
            this.Ma_So.ReadOnly = true;
            this.Ma_So.Size = new System.Drawing.Size(100, 20);
            this.Ma_So.TabIndex = 1;
            this.Ma_So.TableName = StringDecryptor.Get(-1796298380);
            this.Ma_So.TextDisplay = this.Ten_So;
            this.Ma_So.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.Ma_So.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Ma_So.Value = resources.GetObject(StringDecryptor.Get(-1796327626));
            // 
            // lblMa_So
            // 
            this.lblMa_So.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.lblMa_So.Location = new System.Drawing.Point(13, 63);
            this.lblMa_So.Name = StringDecryptor.Get(-1796327645);
            this.lblMa_So.Size = new System.Drawing.Size(97, 28);
            this.lblMa_So.TabIndex = 102;
            this.lblMa_So.Text = StringDecryptor.Get(-1796327470);
            this.lblMa_So.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_So.TextStringID = 323;
            // 
            // lblGt_Tich_Luy
            // 
            this.lblGt_Tich_Luy.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.lblGt_Tich_Luy.Location = new System.Drawing.Point(13, 126);
            this.lblGt_Tich_Luy.Name = StringDecryptor.Get(-1796421273);
            this.lblGt_Tich_Luy.Size = new System.Drawing.Size(97, 28);
            this.lblGt_Tich_Luy.TabIndex = 106;
            this.lblGt_Tich_Luy.Text = StringDecryptor.Get(-1796421355);
            this.lblGt_Tich_Luy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblGt_Tich_Luy.TextStringID = 1227;
            // 
            // numericControl1
            // 
            this.numericControl1.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.numericControl1.Location = new System.Drawing.Point(116, 130);
            this.numericControl1.Name = StringDecryptor.Get(-1796421334);
            this.numericControl1.NumericScaleOnFocus = 0;
            this.numericControl1.NumericScaleOnLostFocus = 0;
            this.numericControl1.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericControl1.OldValue = null;
            this.numericControl1.ReadOnly = true;
            this.numericControl1.Size = new System.Drawing.Size(100, 20);
            this.numericControl1.TabIndex = 3;
            this.numericControl1.TextAlign = HorizontalAlignment.Right;
            this.numericControl1.Value = resources.GetObject(StringDecryptor.Get(-1796421160));
            // 
            // Ten_Bp
            // 
            this.Ten_Bp.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.Ten_Bp.BackColor = System.Drawing.SystemColors.Control;
            this.Ten_Bp.BorderStyle = BorderStyle.None;
            this.Ten_Bp.CheckTextSearched = false;
            this.Ten_Bp.DisabledForeColor = System.Drawing.Color.Blue;
            this.Ten_Bp.Enabled = false;
            this.Ten_Bp.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.Ten_Bp.ForeColor = System.Drawing.Color.Blue;
            this.Ten_Bp.Location = new System.Drawing.Point(222, 102);
            this.Ten_Bp.Name = StringDecryptor.Get(-1796417916);
            this.Ten_Bp.OldValue = null;
            this.Ten_Bp.Size = new System.Drawing.Size(342, 13);
            this.Ten_Bp.TabIndex = 103;
            this.Ten_Bp.Value = resources.GetObject(StringDecryptor.Get(-1796417869));
            // 
            // Ma_Bp
            // 
            this.Ma_Bp.CharacterCasing = CharacterCasing.Upper;
            this.Ma_Bp.CheckTextSearched = false;
            this.Ma_Bp.DisabledForeColor = System.Drawing.Color.Empty;
            this.Ma_Bp.FieldDisplay = StringDecryptor.Get(-1796316299);
            this.Ma_Bp.FieldName = string.Empty;
            this.Ma_Bp.FirstFilter = StringDecryptor.Get(-1796226812);
            this.Ma_Bp.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.Ma_Bp.Location = new System.Drawing.Point(116, 99);
            this.Ma_Bp.MaxLength = 32;
            this.Ma_Bp.Name = StringDecryptor.Get(-1796417704);
            this.Ma_Bp.OldValue = null;
            this.Ma_Bp.ReadOnly = true;
            this.Ma_Bp.Size = new System.Drawing.Size(100, 20);
            this.Ma_Bp.TabIndex = 2;
            this.Ma_Bp.TableName = StringDecryptor.Get(-1796298596);
            this.Ma_Bp.TextDisplay = this.Ten_Bp;
            this.Ma_Bp.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.Ma_Bp.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Ma_Bp.Value = resources.GetObject(StringDecryptor.Get(-1796417717));
            // 
            // lblMa_Bp
            // 
            this.lblMa_Bp.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.lblMa_Bp.Location = new System.Drawing.Point(13, 95);
            this.lblMa_Bp.Name = StringDecryptor.Get(-1796417676);
            this.lblMa_Bp.Size = new System.Drawing.Size(97, 28);
            this.lblMa_Bp.TabIndex = 102;
            this.lblMa_Bp.Text = StringDecryptor.Get(-1796222209);
            this.lblMa_Bp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Bp.TextStringID = 416;
            // 
            // FormDmTsBpEditor
            // 
            this.AddTitleText = StringDecryptor.Get(-1796417689);
            this.ClientSize = new System.Drawing.Size(576, 375);
            this.Controls.Add(this.lblMa_So);
            this.Controls.Add(this.lblNgay_Ps);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.lblMa_Bp);
            this.Controls.Add(this.lblGt_Tich_Luy);
            this.Controls.Add(this.txtNgay_Ps);
            this.Controls.Add(this.Ma_So);
            this.Controls.Add(this.Ma_Bp);
            this.Controls.Add(this.numericControl1);
            this.Controls.Add(this.Ten_Bp);
            this.Controls.Add(this.Ten_So);
            this.EditTitleText = StringDecryptor.Get(-1796417689);
            this.Name = StringDecryptor.Get(-1796417552);
            this.ShowDeleteButton = true;
            this.ShowEditButton = true;
            this.ShowFreeFields = false;
            this.Text = StringDecryptor.Get(-1796417689);
            this.Controls.SetChildIndex(this.Ten_So, 0);
            this.Controls.SetChildIndex(this.Ten_Bp, 0);
            this.Controls.SetChildIndex(this.numericControl1, 0);
            this.Controls.SetChildIndex(this.Ma_Bp, 0);
            this.Controls.SetChildIndex(this.Ma_So, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ps, 0);
            this.Controls.SetChildIndex(this.lblGt_Tich_Luy, 0);
            this.Controls.SetChildIndex(this.lblMa_Bp, 0);
            this.Controls.SetChildIndex(this.gridControl1, 0);
            this.Controls.SetChildIndex(this.lblNgay_Ps, 0);
            this.Controls.SetChildIndex(this.lblMa_So, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
