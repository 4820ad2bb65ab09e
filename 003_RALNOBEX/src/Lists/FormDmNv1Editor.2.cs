/*
 * Shows the detail rows that belong to one master DataRow in a grid and lets the user add, edit,
 * save, undo or delete them. The constructor loads the detail table by the master row's "ID" and
 * binds it to the grid. Entering a grid cell sets the current item id, and that refreshes the
 * input fields from the selected row. InternalEditor switches between browse mode and edit mode by
 * flipping the toolbar buttons, the grid and the fields' read-only state. OnSave writes the fields
 * into a new or existing row and hands it to the data-access object; a new row joins the bound
 * table only after that save reports success.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.Lists
{
    public class FormDmNv1Editor : FormControl
    {
        /// <summary>
        /// Data-access object this form uses to load, save and delete detail rows.
        /// </summary>
        DmNvDataAccess DmNvDataAccess = new DmNvDataAccess();

        #region ----- Vars -----

        /// <summary>
        /// Master row from the caller; its "ID" keys the detail table, and its fields fill the
        /// editor when no grid row is selected.
        /// </summary>
        private DataRow DataRow = null;
        /// <summary>
        /// True from OnAddNew until a successful save or an undo; it decides whether OnSave builds
        /// a new row or overwrites the selected one.
        /// </summary>
        private bool IsAddNew = false;
        private DataTable DetailTable;
        /// <summary>
        /// So_Tt of the selected detail row, or the number generated for a pending new row.
        /// </summary>
        private object current_itemid = null;
        #endregion
        #region ----- Contructor -----
        /// <summary>
        /// InitializeComponent must run first so the controls exist before tooltips, caption and
        /// binding are set on them.
        /// </summary>
        public FormDmNv1Editor(DataRow v_DataRow)
        {
            #region ----- GUI -----

            InitializeComponent();

            // With auto-generation off, the grid shows only the designer column Column3 (bound to
            // Ngay_Ps) instead of one column per table column.
            this.GridNguyenPhuLieu.AutoGenerateColumns = false;

            #endregion

            DataRow = v_DataRow;

            // Replaces the designer tooltips with localized strings looked up by id.
            tsbAddNew.ToolTipText = EZInstance.GetTextString(256); 
            tsbUndo.ToolTipText = EZInstance.GetTextString(296);
            tsbClose.ToolTipText = EZInstance.GetTextString(262);
            tsbDelete.ToolTipText = EZInstance.GetTextString(295);
            tsbEdit.ToolTipText = EZInstance.GetTextString(294);
            tsbSave.ToolTipText = EZInstance.GetTextString(258);
            Column3.HeaderText = EZInstance.GetTextString(284, true);

            // Caption 
            Text = EZInstance.GetTextString(2004) + ": " + DataRow["Ma_Vt"] + ", " + DataRow["Ten_Vt"];
            // The detail table is fetched and bound before the grid handlers are attached.
            DetailTable = DmNvDataAccess.GetDetailTable1(DataRow["ID"]);
            // An empty data member binds the BindingSource to the table itself, so each grid row's
            // DataBoundItem is a DataRowView.
            GridNguyenPhuLieu.DataSource = new BindingSource(InternalDetailTable1, string.Empty);
            GridNguyenPhuLieu.CellEnter += new DataGridViewCellEventHandler(GridNguyenPhuLieu_CellEnter);
            GridNguyenPhuLieu.CellDoubleClick += new DataGridViewCellEventHandler(GridNguyenPhuLieu_CellDoubleClick);
        }
        #endregion

        #region ----- Properties -----

        #region ----- Internal properties -----
        private DataRow InternalDataRow
        {
            get { return DataRow; }
            set { DataRow = value; }
        }

        private bool InternalIsAddNew
        {
            get { return IsAddNew; }
            set { IsAddNew = value; }
        }

        private DataTable InternalDetailTable1
        {
            get { return DetailTable; }
            set { DetailTable = value; }
        }

        /// <summary>
        /// The setter skips equal values and otherwise calls RefreshEditor. Both sides are object,
        /// so == compares references. Two separately boxed equal numbers therefore count as a
        /// change and still trigger a refresh.
        /// </summary>
        private object InternalCurrent_ItemID
        {
            set
            {
                if (current_itemid == value)
                    return;
                current_itemid = value;
                RefreshEditor();
            }
            get
            {
                return current_itemid;
            }
        }
        #endregion ----- Internal properties -----
        /// <summary>
        /// True enables Save and Undo, makes the fields writable, and disables Add, Edit, Delete,
        /// Close and the grid. Disabling the grid keeps the selection, and with it the target row,
        /// from changing mid-edit. False reverses every one of these.
        /// </summary>
        private void InternalEditor(bool bIsEdit)
        {

            tsbAddNew.Enabled = !bIsEdit;
            tsbEdit.Enabled = !bIsEdit;
            tsbDelete.Enabled = !bIsEdit;
            tsbSave.Enabled = bIsEdit;
            tsbUndo.Enabled = bIsEdit;
            tsbClose.Enabled = !bIsEdit;
            GridNguyenPhuLieu.Enabled = !bIsEdit;
            txtNgay_Ps.ReadOnly = !bIsEdit;
            str_Ma_Hang.ReadOnly = !bIsEdit;
            col_Dien_Giai.ReadOnly = !bIsEdit;
            str_So_Phieu.ReadOnly = !bIsEdit;
            dat_Ngay_Vt.ReadOnly = !bIsEdit;
            str_Ma_Nv.ReadOnly = !bIsEdit;
            str_Tk_Du.ReadOnly = !bIsEdit;
            str_Ma_Kho.ReadOnly = !bIsEdit;
            str_Ma_Dv.ReadOnly = !bIsEdit;
            dat_Ngay_Ct.ReadOnly = !bIsEdit;
        }

        /// <summary>
        /// With no bound current row, fills the fields from the master row and sets Ngay_Ps to
        /// today. Otherwise it copies the same eleven columns from the selected detail row.
        /// </summary>
        private void RefreshEditor()
        {
            if (GridNguyenPhuLieu.Rows.Count == 0 || GridNguyenPhuLieu.CurrentRow == null || GridNguyenPhuLieu.CurrentRow.DataBoundItem == null)
            {
                txtNgay_Ps.Value = DateTime.Today;
                str_Ma_Hang.Value = DataRow["Ma_Hang"];
                str_Ma_Kh.Value = DataRow["Ma_Kh"];
                col_Dien_Giai.Value = DataRow["Dien_Giai"];
                str_So_Phieu.Value = DataRow["So_Phieu"];
                dat_Ngay_Vt.Value = DataRow["Ngay_Vt"];
                str_Ma_Nv.Value = DataRow["Ma_Nv"];
                str_Tk_Du.Value = DataRow["Tk_Du"];
                str_Ma_Kho.Value = DataRow["Ma_Kho"];
                str_Ma_Dv.Value = DataRow["Ma_Dv"];
                dat_Ngay_Ct.Value = DataRow["Ngay_Ct"];
                return;
            }
            // The cast to DataRowView holds because the grid is bound through a BindingSource over
            // a DataTable.
            DataRow row = (GridNguyenPhuLieu.CurrentRow.DataBoundItem as DataRowView).Row;
            txtNgay_Ps.Value = row["Ngay_Ps"];
            str_Ma_Hang.Value = row["Ma_Hang"];
            str_Ma_Kh.Value = row["Ma_Kh"];
            col_Dien_Giai.Value = row["Dien_Giai"];
            str_So_Phieu.Value = row["So_Phieu"];
            dat_Ngay_Vt.Value = row["Ngay_Vt"];
            str_Ma_Nv.Value = row["Ma_Nv"];
            str_Tk_Du.Value = row["Tk_Du"];
            str_Ma_Kho.Value = row["Ma_Kho"];
            str_Ma_Dv.Value = row["Ma_Dv"];
            dat_Ngay_Ct.Value = row["Ngay_Ct"];
        }

        /// <summary>
        /// The order matters. Assigning the new number can call RefreshEditor, which would load
        /// Ngay_Ps from the selected row, so the date is reset to today afterwards.
        /// </summary>
        private void OnAddNew()
        {
            InternalIsAddNew = true;
            InternalEditor(true);
            InternalCurrent_ItemID = NorvaVel.NorvaVel.Cong_So_Tt(EZInstance.Subsidiary);
            txtNgay_Ps.Value = DateTime.Today;
        }

        /// <summary>
        /// Does nothing without a selected bound row, so Edit, F3 and a double-click only work on
        /// an existing row.
        /// </summary>
        private void OnEdit()
        {
            if (GridNguyenPhuLieu.Rows.Count == 0 || GridNguyenPhuLieu.CurrentRow == null || GridNguyenPhuLieu.CurrentRow.DataBoundItem == null)
            {
                return;
            }
            InternalEditor(true);
        }

        /// <summary>
        /// Leaves edit mode and clears the add flag, then reloads the fields from the selected row.
        /// With an empty grid the fields keep whatever was typed.
        /// </summary>
        private void OnUndo()
        {
            InternalEditor(false);
            InternalIsAddNew = false;
            if (GridNguyenPhuLieu.Rows.Count == 0 || GridNguyenPhuLieu.CurrentRow == null || GridNguyenPhuLieu.CurrentRow.DataBoundItem == null)
            {
                return;
            }
            // Writing the field directly bypasses the property's equality check, and RefreshEditor
            // is then called explicitly. The reload therefore happens even when the id did not
            // change, which discards the unsaved input.
            this.current_itemid = (GridNguyenPhuLieu.CurrentRow.DataBoundItem as DataRowView).Row["So_Tt"];
            RefreshEditor();
        }
        private void OnSave()
        {
            // Guards calls that arrive outside edit mode, since Save is enabled only between
            // InternalEditor(true) and a successful save or undo.
            if (!tsbSave.Enabled)
            {
                return;
            }
            // An empty Ngay_Ps blocks the save with message 23, and the form stays in edit mode.
            if (txtNgay_Ps.Value == DBNull.Value)
            {
                MessageBox.Show(EZInstance.GetTextString(23), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            DataRow dataRow;
            if (InternalIsAddNew)
            {
                // The new row is created detached; it joins the table at the end of this method
                // only if the store save succeeds.
                dataRow = InternalDetailTable1.NewRow();
                dataRow["So_Tt"] = InternalCurrent_ItemID;
            }
            else
            {
                // When editing, the field values are written straight into the row the grid is
                // showing.
                dataRow = (GridNguyenPhuLieu.CurrentRow.DataBoundItem as DataRowView).Row;
            }
            dataRow["Ngay_Ps"] = txtNgay_Ps.Value;
            dataRow["Ma_Hang"] = str_Ma_Hang.Value;
            dataRow["Ma_Kh"] = str_Ma_Kh.Value;
            dataRow["Dien_Giai"] = col_Dien_Giai.Value;
            dataRow["So_Phieu"] = str_So_Phieu.Value;
            dataRow["Ngay_Vt"] = dat_Ngay_Vt.Value;
            dataRow["Ma_Nv"] = str_Ma_Nv.Value;
            dataRow["Tk_Du"] = str_Tk_Du.Value;
            dataRow["Ma_Kho"] = str_Ma_Kho.Value;
            dataRow["Ma_Dv"] = str_Ma_Dv.Value;
            dataRow["Ngay_Ct"] = dat_Ngay_Ct.Value;
            // Passes the add flag, the master ID, the detail row and the master row. On false it
            // shows message 2188 and returns while still in edit mode, so the user can retry or
            // undo.
            if (!DmNvDataAccess.SaveRowDetail1(InternalIsAddNew, DataRow["ID"], dataRow, InternalDataRow))
            {
                MessageBox.Show(EZInstance.GetTextString(2188), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            InternalEditor(false);
            if (InternalIsAddNew)
            {
                InternalDetailTable1.Rows.Add(dataRow);
                // Moves the current cell to the appended last row in the same column. Entering
                // that cell raises CellEnter, which points the current item id at the new row.
                GridNguyenPhuLieu.CurrentCell = GridNguyenPhuLieu[GridNguyenPhuLieu.CurrentCell.ColumnIndex, GridNguyenPhuLieu.Rows.Count - 1];
            }
            this.IsAddNew = false;
        }

        private void OnDelete()
        {
            // Requires a selected bound row and a Yes answer to the confirmation before anything
            // is deleted.
            if (GridNguyenPhuLieu.Rows.Count == 0 || GridNguyenPhuLieu.CurrentRow == null || GridNguyenPhuLieu.CurrentRow.DataBoundItem == null || MessageBox.Show(EZInstance.DeleMessage, EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            // Deletes from the store by the current item id and the master row first, then removes
            // the row from the bound table, which drops it from the grid.
            DmNvDataAccess.DeleteRowDetail1(InternalCurrent_ItemID, DataRow);
            DataRow row = (GridNguyenPhuLieu.CurrentRow.DataBoundItem as DataRowView).Row;
            InternalDetailTable1.Rows.Remove(row);
        }

        /// <summary>
        /// Keeps the current item id in step with the grid selection; through the property setter
        /// this refreshes the fields.
        /// </summary>
        private void GridNguyenPhuLieu_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (GridNguyenPhuLieu.Rows.Count == 0 || GridNguyenPhuLieu.CurrentRow == null || GridNguyenPhuLieu.CurrentRow.DataBoundItem == null)
            {
                return;
            }
            InternalCurrent_ItemID = (GridNguyenPhuLieu.CurrentRow.DataBoundItem as DataRowView).Row["So_Tt"];
        }
        private void GridNguyenPhuLieu_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.OnEdit();
        }

        private void tsbAddNew_Click(object sender, EventArgs e)
        {
            this.OnAddNew();
        }

        private void tsbEdit_Click(object sender, EventArgs e)
        {
            this.OnEdit();
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            this.OnDelete();
        }

        private void tsbClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void tsbSave_Click(object sender, EventArgs e)
        {
            this.OnSave();
        }

        private void tsbUndo_Click(object sender, EventArgs e)
        {
            this.OnUndo();
        }

        /// <summary>
        /// F2 adds when Add is enabled. F3 edits when Edit is enabled, or else saves, so in browse
        /// mode F3 enters edit mode and a second F3 saves. Escape undoes in edit mode or closes in
        /// browse mode. Every key still goes on to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            Keys keys = keyData;
            if (keys != Keys.F2)
            {
                if (keys != Keys.F3)
                {
                    if (keys != Keys.Escape)
                    {
                    }
                    else
                    {
                        if (tsbUndo.Enabled)
                        {
                            this.OnUndo();
                        }
                        else if (tsbClose.Enabled)
                        {
                            this.Close();
                        }
                    }
                }
                else
                {
                    if (tsbEdit.Enabled)
                    {
                        this.OnEdit();
                    }
                    else if (tsbSave.Enabled)
                    {
                        this.OnSave();
                    }
                }
            }
            else
            {
                if (tsbAddNew.Enabled)
                {
                    this.OnAddNew();
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion ----- Properties -----

        #region ----- Dispose -----

        /// <summary>
        /// Dọn dẹp các tài nguyên đã sử dụng.
        /// </summary>
        /// <param name="disposing">Giá trị true nếu các tài nguyên được quản lý phải được huỷ bỏ;
        /// còn giá trị false nếu ngược lại.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion ----- Dispose -----

        #region ----- GUI generated code ----- 

        /// <summary>
        /// Sets the start state InternalEditor(false) would give: fields read-only, and Save and
        /// Undo disabled. str_Ma_Hang is a search control whose display target is str_Ma_Kh.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmNv1Editor));
            this.txtNgay_Ps = new TextDate();
            this.lbl_Ngay_Ps = new LabelControl();
            this.GridNguyenPhuLieu = new GridControl();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbAddNew = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.tsbEdit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbUndo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbClose = new System.Windows.Forms.ToolStripButton();
            this.lbl_Tk1 = new LabelControl();
            this.str_Ma_Kh = new TextControl();
            this.str_Ma_Hang = new TextSearch();
            this.lbl_Tk2 = new LabelControl();
            this.col_Dien_Giai = new TextControl();
            this.lbl_Tk3 = new LabelControl();
            this.str_So_Phieu = new TextControl();
            this.dat_Ngay_Vt = new TextDate();
            this.lbl_Ngay_Ct = new LabelControl();
            this.str_Ma_Nv = new TextControl();
            this.lbl_Ngay_Vt = new LabelControl();
            this.lbl_So_Phieu = new LabelControl();
            this.lbl_Ma_Kh = new LabelControl();
            this.str_Tk_Du = new TextControl();
            this.lbl_Tk_Du = new LabelControl();
            this.str_Ma_Kho = new TextControl();
            this.dat_Ngay_Ct = new TextControl();
            this.str_Ma_Dv = new TextControl();
            this.lbl_Muc_Dh1 = new LabelControl();
            this.labelControl10 = new LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.GridNguyenPhuLieu)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            // 
            // txtNgay_Ps
            // 
            this.txtNgay_Ps.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtNgay_Ps.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgay_Ps.Location = new System.Drawing.Point(240, 37);
            this.txtNgay_Ps.Mask = "dd/MM/yyyy";
            this.txtNgay_Ps.Name = "col_Ngay_Ps";
            this.txtNgay_Ps.OldValue = null;
            this.txtNgay_Ps.ReadOnly = true;
            this.txtNgay_Ps.Size = new System.Drawing.Size(120, 20);
            this.txtNgay_Ps.TabIndex = 2;
            this.txtNgay_Ps.Value = resources.GetObject("col_Ngay_Ps.Value");
            // 
            // lbl_Ngay_Ps
            // 
            this.lbl_Ngay_Ps.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbl_Ngay_Ps.Location = new System.Drawing.Point(136, 33);
            this.lbl_Ngay_Ps.Name = "lbl_Ngay_Ps";
            this.lbl_Ngay_Ps.Size = new System.Drawing.Size(100, 28);
            this.lbl_Ngay_Ps.TabIndex = 1;
            this.lbl_Ngay_Ps.Text = "Ngày chứng từ:";
            this.lbl_Ngay_Ps.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Ngay_Ps.TextStringID = 284;
            // 
            // GridNguyenPhuLieu
            // 
            this.GridNguyenPhuLieu.AllowUserToAddRows = false;
            this.GridNguyenPhuLieu.AllowUserToDeleteRows = false;
            this.GridNguyenPhuLieu.AllowUserToResizeRows = false;
            this.GridNguyenPhuLieu.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridNguyenPhuLieu.CheckColor = false;
            this.GridNguyenPhuLieu.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.GridNguyenPhuLieu.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column3});
            this.GridNguyenPhuLieu.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.GridNguyenPhuLieu.IsParentBrowser = false;
            this.GridNguyenPhuLieu.Location = new System.Drawing.Point(3, 28);
            this.GridNguyenPhuLieu.Name = "GridNguyenPhuLieu";
            this.GridNguyenPhuLieu.ReadOnly = true;
            this.GridNguyenPhuLieu.Size = new System.Drawing.Size(123, 336);
            this.GridNguyenPhuLieu.TabIndex = 0;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "Ngay_Ps";
            this.Column3.FillWeight = 50.76142F;
            this.Column3.HeaderText = "Ngày chứng từ:";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAddNew,
            this.tsbEdit,
            this.tsbDelete,
            this.toolStripSeparator1,
            this.tsbSave,
            this.toolStripSeparator4,
            this.tsbUndo,
            this.toolStripSeparator2,
            this.tsbClose});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(697, 25);
            this.toolStrip1.TabIndex = 21;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbAddNew
            // 
            this.tsbAddNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbAddNew.Image = ((System.Drawing.Image)(resources.GetObject("tsbAddNew.Image")));
            this.tsbAddNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAddNew.Name = "tsbAddNew";
            this.tsbAddNew.Size = new System.Drawing.Size(23, 22);
            this.tsbAddNew.Text = "Thêm mới";
            this.tsbAddNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbAddNew.ToolTipText = "Thêm mới";
            this.tsbAddNew.Click += new System.EventHandler(this.tsbAddNew_Click);
            // 
            // tsbDelete
            // 
            this.tsbDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbDelete.Image = global::RALNOBEX.Properties.Resources.Delete;
            this.tsbDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Size = new System.Drawing.Size(23, 22);
            this.tsbDelete.Text = "Xóa";
            this.tsbDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbDelete.ToolTipText = "Xóa";
            this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
            // 
            // tsbEdit
            // 
            this.tsbEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbEdit.Image = global::RALNOBEX.Properties.Resources.Edit;
            this.tsbEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEdit.Name = "tsbEdit";
            this.tsbEdit.Size = new System.Drawing.Size(23, 22);
            this.tsbEdit.Text = "Chỉnh sửa";
            this.tsbEdit.ToolTipText = "Chỉnh sửa";
            this.tsbEdit.Click += new System.EventHandler(this.tsbEdit_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbSave
            // 
            this.tsbSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSave.Enabled = false;
            this.tsbSave.Image = global::RALNOBEX.Properties.Resources.Save;
            this.tsbSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Size = new System.Drawing.Size(23, 22);
            this.tsbSave.Text = "Cất";
            this.tsbSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbSave.ToolTipText = "Cất";
            this.tsbSave.Click += new System.EventHandler(this.tsbSave_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbUndo
            // 
            this.tsbUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbUndo.Enabled = false;
            this.tsbUndo.Image = global::RALNOBEX.Properties.Resources.Undo;
            this.tsbUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbUndo.Name = "tsbUndo";
            this.tsbUndo.Size = new System.Drawing.Size(23, 22);
            this.tsbUndo.Text = "Bỏ";
            this.tsbUndo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbUndo.ToolTipText = "Bỏ";
            this.tsbUndo.Click += new System.EventHandler(this.tsbUndo_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbClose
            // 
            this.tsbClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbClose.Image = global::RALNOBEX.Properties.Resources.Close;
            this.tsbClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbClose.Name = "tsbClose";
            this.tsbClose.Size = new System.Drawing.Size(23, 22);
            this.tsbClose.Text = "Đóng";
            this.tsbClose.ToolTipText = "Đóng";
            this.tsbClose.Click += new System.EventHandler(this.tsbClose_Click);
            // 
            // lbl_Tk1
            // 
            this.lbl_Tk1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_Tk1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbl_Tk1.Location = new System.Drawing.Point(128, 64);
            this.lbl_Tk1.Name = "lbl_Tk1";
            this.lbl_Tk1.Size = new System.Drawing.Size(570, 2);
            this.lbl_Tk1.TabIndex = 3;
            // 
            // str_Ma_Kh
            // 
            this.str_Ma_Kh.BackColor = System.Drawing.SystemColors.Control;
            this.str_Ma_Kh.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.str_Ma_Kh.CheckTextSearched = false;
            this.str_Ma_Kh.Enabled = false;
            this.str_Ma_Kh.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.str_Ma_Kh.ForeColor = System.Drawing.Color.Blue;
            this.str_Ma_Kh.Location = new System.Drawing.Point(366, 77);
            this.str_Ma_Kh.Name = "str_Ma_Kh";
            this.str_Ma_Kh.OldValue = null;
            this.str_Ma_Kh.Size = new System.Drawing.Size(319, 13);
            this.str_Ma_Kh.TabIndex = 6;
            this.str_Ma_Kh.Value = resources.GetObject("str_Ma_Kh.Value");
            // 
            // str_Ma_Hang
            // 
            this.str_Ma_Hang.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.str_Ma_Hang.CheckTextSearched = false;
            this.str_Ma_Hang.DisabledForeColor = System.Drawing.Color.Empty;
            this.str_Ma_Hang.FieldDisplay = "Ma_Kh";
            this.str_Ma_Hang.FieldName = "";
            this.str_Ma_Hang.FirstFilter = "Loai_tk = 1";
            this.str_Ma_Hang.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.str_Ma_Hang.Location = new System.Drawing.Point(240, 73);
            this.str_Ma_Hang.MaxLength = 32;
            this.str_Ma_Hang.Name = "str_Ma_Hang";
            this.str_Ma_Hang.OldValue = null;
            this.str_Ma_Hang.ReadOnly = true;
            this.str_Ma_Hang.Size = new System.Drawing.Size(120, 20);
            this.str_Ma_Hang.TabIndex = 5;
            this.str_Ma_Hang.TableName = "FSC_Tsh_Info";
            this.str_Ma_Hang.TextDisplay = this.str_Ma_Kh;
            this.str_Ma_Hang.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.str_Ma_Hang.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.str_Ma_Hang.Value = resources.GetObject("str_Ma_Hang.Value");
            // 
            // lbl_Tk2
            // 
            this.lbl_Tk2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbl_Tk2.Location = new System.Drawing.Point(136, 69);
            this.lbl_Tk2.Name = "lbl_Tk2";
            this.lbl_Tk2.Size = new System.Drawing.Size(100, 28);
            this.lbl_Tk2.TabIndex = 4;
            this.lbl_Tk2.Text = "Mã nguyên liệu:";
            this.lbl_Tk2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Tk2.TextStringID = 323;
            // 
            // col_Dien_Giai
            // 
            this.col_Dien_Giai.CheckTextSearched = false;
            this.col_Dien_Giai.DisabledForeColor = System.Drawing.Color.Empty;
            this.col_Dien_Giai.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.col_Dien_Giai.Location = new System.Drawing.Point(240, 105);
            this.col_Dien_Giai.MaxLength = 128;
            this.col_Dien_Giai.Name = "col_Dien_Giai";
            this.col_Dien_Giai.OldValue = null;
            this.col_Dien_Giai.ReadOnly = true;
            this.col_Dien_Giai.Size = new System.Drawing.Size(445, 20);
            this.col_Dien_Giai.TabIndex = 8;
            this.col_Dien_Giai.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.col_Dien_Giai.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.col_Dien_Giai.Value = resources.GetObject("col_Dien_Giai.Value");
            // 
            // lbl_Tk3
            // 
            this.lbl_Tk3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbl_Tk3.Location = new System.Drawing.Point(136, 101);
            this.lbl_Tk3.Name = "lbl_Tk3";
            this.lbl_Tk3.Size = new System.Drawing.Size(100, 28);
            this.lbl_Tk3.TabIndex = 7;
            this.lbl_Tk3.Text = "Diễn giải:";
            this.lbl_Tk3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Tk3.TextStringID = 2090;
            // 
            // str_So_Phieu
            // 
            this.str_So_Phieu.CheckTextSearched = false;
            this.str_So_Phieu.DisabledForeColor = System.Drawing.Color.Empty;
            this.str_So_Phieu.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.str_So_Phieu.Location = new System.Drawing.Point(240, 137);
            this.str_So_Phieu.MaxLength = 20;
            this.str_So_Phieu.Name = "str_So_Phieu";
            this.str_So_Phieu.OldValue = null;
            this.str_So_Phieu.ReadOnly = true;
            this.str_So_Phieu.Size = new System.Drawing.Size(120, 20);
            this.str_So_Phieu.TabIndex = 10;
            this.str_So_Phieu.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.str_So_Phieu.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.str_So_Phieu.Value = resources.GetObject("str_So_Phieu.Value");
            // 
            // dat_Ngay_Vt
            // 
            this.dat_Ngay_Vt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dat_Ngay_Vt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.dat_Ngay_Vt.Location = new System.Drawing.Point(565, 137);
            this.dat_Ngay_Vt.Mask = "dd/MM/yyyy";
            this.dat_Ngay_Vt.Name = "dat_Ngay_Vt";
            this.dat_Ngay_Vt.OldValue = null;
            this.dat_Ngay_Vt.ReadOnly = true;
            this.dat_Ngay_Vt.Size = new System.Drawing.Size(120, 20);
            this.dat_Ngay_Vt.TabIndex = 12;
            this.dat_Ngay_Vt.Value = resources.GetObject("dat_Ngay_Vt.Value");
            // 
            // lbl_Ngay_Ct
            // 
            this.lbl_Ngay_Ct.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbl_Ngay_Ct.Location = new System.Drawing.Point(136, 133);
            this.lbl_Ngay_Ct.Name = "lbl_Ngay_Ct";
            this.lbl_Ngay_Ct.Size = new System.Drawing.Size(100, 28);
            this.lbl_Ngay_Ct.TabIndex = 9;
            this.lbl_Ngay_Ct.Text = "Số phiếu:";
            this.lbl_Ngay_Ct.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Ngay_Ct.TextStringID = 1859;
            // 
            // str_Ma_Nv
            // 
            this.str_Ma_Nv.CheckTextSearched = false;
            this.str_Ma_Nv.DisabledForeColor = System.Drawing.Color.Empty;
            this.str_Ma_Nv.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.str_Ma_Nv.Location = new System.Drawing.Point(240, 169);
            this.str_Ma_Nv.MaxLength = 32;
            this.str_Ma_Nv.Name = "str_Ma_Nv";
            this.str_Ma_Nv.OldValue = null;
            this.str_Ma_Nv.ReadOnly = true;
            this.str_Ma_Nv.Size = new System.Drawing.Size(445, 20);
            this.str_Ma_Nv.TabIndex = 14;
            this.str_Ma_Nv.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.str_Ma_Nv.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.str_Ma_Nv.Value = resources.GetObject("str_Ma_Nv.Value");
            // 
            // lbl_Ngay_Vt
            // 
            this.lbl_Ngay_Vt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbl_Ngay_Vt.Location = new System.Drawing.Point(136, 165);
            this.lbl_Ngay_Vt.Name = "lbl_Ngay_Vt";
            this.lbl_Ngay_Vt.Size = new System.Drawing.Size(100, 28);
            this.lbl_Ngay_Vt.TabIndex = 13;
            this.lbl_Ngay_Vt.Text = "Nhân viên:";
            this.lbl_Ngay_Vt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Ngay_Vt.TextStringID = 1861;
            // 
            // lbl_So_Phieu
            // 
            this.lbl_So_Phieu.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbl_So_Phieu.Location = new System.Drawing.Point(459, 133);
            this.lbl_So_Phieu.Name = "lbl_So_Phieu";
            this.lbl_So_Phieu.Size = new System.Drawing.Size(100, 28);
            this.lbl_So_Phieu.TabIndex = 11;
            this.lbl_So_Phieu.Text = "Ngày:";
            this.lbl_So_Phieu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_So_Phieu.TextStringID = 1860;
            // 
            // lbl_Ma_Kh
            // 
            this.lbl_Ma_Kh.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbl_Ma_Kh.Location = new System.Drawing.Point(136, 197);
            this.lbl_Ma_Kh.Name = "lbl_Ma_Kh";
            this.lbl_Ma_Kh.Size = new System.Drawing.Size(100, 28);
            this.lbl_Ma_Kh.TabIndex = 15;
            this.lbl_Ma_Kh.Text = "Mã khách hàng:";
            this.lbl_Ma_Kh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Ma_Kh.TextStringID = 2180;
            // 
            // str_Tk_Du
            // 
            this.str_Tk_Du.CheckTextSearched = false;
            this.str_Tk_Du.DisabledForeColor = System.Drawing.Color.Empty;
            this.str_Tk_Du.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.str_Tk_Du.Location = new System.Drawing.Point(240, 201);
            this.str_Tk_Du.MaxLength = 128;
            this.str_Tk_Du.Name = "str_Tk_Du";
            this.str_Tk_Du.OldValue = null;
            this.str_Tk_Du.ReadOnly = true;
            this.str_Tk_Du.Size = new System.Drawing.Size(445, 20);
            this.str_Tk_Du.TabIndex = 16;
            this.str_Tk_Du.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.str_Tk_Du.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.str_Tk_Du.Value = resources.GetObject("str_Tk_Du.Value");
            // 
            // lbl_Tk_Du
            // 
            this.lbl_Tk_Du.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbl_Tk_Du.Location = new System.Drawing.Point(136, 229);
            this.lbl_Tk_Du.Name = "lbl_Tk_Du";
            this.lbl_Tk_Du.Size = new System.Drawing.Size(100, 28);
            this.lbl_Tk_Du.TabIndex = 17;
            this.lbl_Tk_Du.Text = "Mã kho:";
            this.lbl_Tk_Du.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Tk_Du.TextStringID = 327;
            // 
            // str_Ma_Kho
            // 
            this.str_Ma_Kho.CheckTextSearched = false;
            this.str_Ma_Kho.DisabledForeColor = System.Drawing.Color.Empty;
            this.str_Ma_Kho.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.str_Ma_Kho.Location = new System.Drawing.Point(240, 233);
            this.str_Ma_Kho.MaxLength = 128;
            this.str_Ma_Kho.Name = "str_Ma_Kho";
            this.str_Ma_Kho.OldValue = null;
            this.str_Ma_Kho.ReadOnly = true;
            this.str_Ma_Kho.Size = new System.Drawing.Size(445, 20);
            this.str_Ma_Kho.TabIndex = 18;
            this.str_Ma_Kho.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.str_Ma_Kho.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.str_Ma_Kho.Value = resources.GetObject("str_Ma_Kho.Value");
            // 
            // dat_Ngay_Ct
            // 
            this.dat_Ngay_Ct.CheckTextSearched = false;
            this.dat_Ngay_Ct.DisabledForeColor = System.Drawing.Color.Empty;
            this.dat_Ngay_Ct.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dat_Ngay_Ct.Location = new System.Drawing.Point(240, 297);
            this.dat_Ngay_Ct.MaxLength = 128;
            this.dat_Ngay_Ct.Name = "dat_Ngay_Ct";
            this.dat_Ngay_Ct.OldValue = null;
            this.dat_Ngay_Ct.ReadOnly = true;
            this.dat_Ngay_Ct.Size = new System.Drawing.Size(445, 20);
            this.dat_Ngay_Ct.TabIndex = 22;
            this.dat_Ngay_Ct.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.dat_Ngay_Ct.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.dat_Ngay_Ct.Value = resources.GetObject("dat_Ngay_Ct.Value");
            // 
            // str_Ma_Dv
            // 
            this.str_Ma_Dv.CheckTextSearched = false;
            this.str_Ma_Dv.DisabledForeColor = System.Drawing.Color.Empty;
            this.str_Ma_Dv.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.str_Ma_Dv.Location = new System.Drawing.Point(240, 265);
            this.str_Ma_Dv.MaxLength = 128;
            this.str_Ma_Dv.Name = "str_Ma_Dv";
            this.str_Ma_Dv.OldValue = null;
            this.str_Ma_Dv.ReadOnly = true;
            this.str_Ma_Dv.Size = new System.Drawing.Size(445, 20);
            this.str_Ma_Dv.TabIndex = 20;
            this.str_Ma_Dv.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.str_Ma_Dv.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.str_Ma_Dv.Value = resources.GetObject("str_Ma_Dv.Value");
            // 
            // lbl_Muc_Dh1
            // 
            this.lbl_Muc_Dh1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbl_Muc_Dh1.Location = new System.Drawing.Point(136, 261);
            this.lbl_Muc_Dh1.Name = "lbl_Muc_Dh1";
            this.lbl_Muc_Dh1.Size = new System.Drawing.Size(100, 28);
            this.lbl_Muc_Dh1.TabIndex = 19;
            this.lbl_Muc_Dh1.Text = "Mã đơn vị:";
            this.lbl_Muc_Dh1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Muc_Dh1.TextStringID = 2178;
            // 
            // labelControl10
            // 
            this.labelControl10.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl10.Location = new System.Drawing.Point(136, 293);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(100, 28);
            this.labelControl10.TabIndex = 21;
            this.labelControl10.Text = "Ngày chi trả:";
            this.labelControl10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl10.TextStringID = 2179;
            // 
            // FormDmNv1Editor
            // 
            this.ClientSize = new System.Drawing.Size(697, 367);
            this.Controls.Add(this.dat_Ngay_Ct);
            this.Controls.Add(this.str_Ma_Dv);
            this.Controls.Add(this.lbl_Muc_Dh1);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.str_Ma_Kho);
            this.Controls.Add(this.lbl_Tk_Du);
            this.Controls.Add(this.lbl_Ma_Kh);
            this.Controls.Add(this.str_Tk_Du);
            this.Controls.Add(this.dat_Ngay_Vt);
            this.Controls.Add(this.lbl_Ngay_Vt);
            this.Controls.Add(this.str_Ma_Nv);
            this.Controls.Add(this.str_So_Phieu);
            this.Controls.Add(this.lbl_So_Phieu);
            this.Controls.Add(this.lbl_Ngay_Ct);
            this.Controls.Add(this.col_Dien_Giai);
            this.Controls.Add(this.lbl_Tk3);
            this.Controls.Add(this.str_Ma_Kh);
            this.Controls.Add(this.str_Ma_Hang);
            this.Controls.Add(this.lbl_Tk2);
            this.Controls.Add(this.lbl_Tk1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.GridNguyenPhuLieu);
            this.Controls.Add(this.lbl_Ngay_Ps);
            this.Controls.Add(this.txtNgay_Ps);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDmNv1Editor";
            this.Text = "Sổ chi tiết vật tư";
            this.TextStringID = 2187;
            this.Controls.SetChildIndex(this.txtNgay_Ps, 0);
            this.Controls.SetChildIndex(this.lbl_Ngay_Ps, 0);
            this.Controls.SetChildIndex(this.GridNguyenPhuLieu, 0);
            this.Controls.SetChildIndex(this.toolStrip1, 0);
            this.Controls.SetChildIndex(this.lbl_Tk1, 0);
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.lbl_Tk2, 0);
            this.Controls.SetChildIndex(this.str_Ma_Hang, 0);
            this.Controls.SetChildIndex(this.str_Ma_Kh, 0);
            this.Controls.SetChildIndex(this.lbl_Tk3, 0);
            this.Controls.SetChildIndex(this.col_Dien_Giai, 0);
            this.Controls.SetChildIndex(this.lbl_So_Phieu, 0);
            this.Controls.SetChildIndex(this.lbl_Ngay_Vt, 0);
            this.Controls.SetChildIndex(this.str_Ma_Nv, 0);
            this.Controls.SetChildIndex(this.lbl_Ngay_Ct, 0);
            this.Controls.SetChildIndex(this.dat_Ngay_Vt, 0);
            this.Controls.SetChildIndex(this.str_So_Phieu, 0);
            this.Controls.SetChildIndex(this.str_Tk_Du, 0);
            this.Controls.SetChildIndex(this.lbl_Ma_Kh, 0);
            this.Controls.SetChildIndex(this.str_Ma_Kho, 0);
            this.Controls.SetChildIndex(this.lbl_Tk_Du, 0);
            this.Controls.SetChildIndex(this.labelControl10, 0);
            this.Controls.SetChildIndex(this.lbl_Muc_Dh1, 0);
            this.Controls.SetChildIndex(this.str_Ma_Dv, 0);
            this.Controls.SetChildIndex(this.dat_Ngay_Ct, 0);
            ((System.ComponentModel.ISupportInitialize)(this.GridNguyenPhuLieu)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion ----- GUI generated code -----


        #region ----- GUI variables declaration ----- 
        private System.ComponentModel.IContainer components;
        public TextDate txtNgay_Ps;
        private LabelControl lbl_Ngay_Ps;
        private GridControl GridNguyenPhuLieu;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbAddNew;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton tsbUndo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsbClose;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private LabelControl lbl_Tk1;
        private TextControl str_Ma_Kh;
        private TextSearch str_Ma_Hang;
        private LabelControl lbl_Tk2;
        private TextControl col_Dien_Giai;
        private LabelControl lbl_Tk3;
        private TextControl str_So_Phieu;
        private TextDate dat_Ngay_Vt;
        private LabelControl lbl_Ngay_Ct;
        private TextControl str_Ma_Nv;
        private LabelControl lbl_Ngay_Vt;
        private LabelControl lbl_So_Phieu;
        private LabelControl lbl_Ma_Kh;
        private TextControl str_Tk_Du;
        private LabelControl lbl_Tk_Du;
        private TextControl str_Ma_Kho;
        private LabelControl lbl_Muc_Dh1;
        private LabelControl labelControl10;
        private TextControl str_Ma_Dv;
        private TextControl dat_Ngay_Ct;
        private System.Windows.Forms.ToolStripButton tsbEdit;

        #endregion ----- GUI variables declaration -----
    }
}
