/*
 * Edits the detail rows of one parent record. The constructor loads those rows by the parent's
 * MA_DM into a table, and a one-column grid shows them while the text fields show whichever detail
 * row is selected. Entering a grid cell stores that row's So_Tt through the CurrentID setter,
 * which refills the fields via FillValue. SetEditMode switches between browsing, with the grid and
 * Add/Edit/Delete/Exit active and the fields read-only, and editing, where only Accept and Cancel
 * work. Toolbar buttons and F2, F3 and Esc all reach the same Do methods.
 */
namespace RALNOBEX.Lists
{
    using NorvaVel;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using RALNOBEX;
    using RALNOBEX.Controls;

    public class FormDmNv1Editor : RALNOBEX.Controls.FormControl
    {
        private IContainer components;
        /// <summary>
        /// Parent row passed to the constructor; it supplies the MA_DM key for loading and saving,
        /// the window title, and the field defaults shown when no detail row is selected.
        /// </summary>
        private DataRow drCurrent;
        private DmNvDataAccess EmpAccess = new DmNvDataAccess();
        public TextDate txtNgay_Ps;
        private LabelControl lblDsNhanVien;
        private GridControl gcNhanVien;
        private DataGridViewTextBoxColumn NhanVien_Id;
        private ToolStrip tbFunc;
        private ToolStripButton tbbAdd;
        private ToolStripButton tbbExit;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tbbUpdate;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton tbbAcceptEdit;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton tbbRefreshEdit;
        private ToolStripButton tbbDelete;
        private LabelControl labelControl1;
        private TextControl txtMa_Gd;
        private TextControl txtTen_Nt;
        private TextSearch txtMa_Nt;
        private LabelControl labelControl5;
        private TextControl txtDien_Giai;
        private LabelControl labelControl6;
        private TextDate txtLtc_KHTsCd;
        private LabelControl labelControl9;
        private TextControl txtSoCT;
        private LabelControl labelControl8;
        private LabelControl labelControl7;
        private LabelControl labelControl2;
        private TextControl txtMaDV;
        private LabelControl labelControl10;
        private TextControl txtTienThue;
        private TextControl txtTkno_Tt;
        private TextControl txtTkco_Tt;
        private LabelControl labelControl12;
        private LabelControl labelControl13;
        /// <summary>
        /// Detail rows bound to the grid; rows are added to or removed from it only after the
        /// data-access call for that add or delete.
        /// </summary>
        private DataTable currentTable;
        private bool addMode;
        /// <summary>
        /// So_Tt of the selected row, or the number generated for a row being added; DoAcceptEdit
        /// writes it into new rows and DoDelete uses it as the delete key.
        /// </summary>
        private object varCurrentID;

        public FormDmNv1Editor(DataRow v_DataRow)
        {
            this.InitializeComponent();
            // Only the designer's single column bound to Ngay is shown; other table columns appear
            // only in the text fields.
            this.gcNhanVien.AutoGenerateColumns = false;
            this.CurrentRow = v_DataRow;
            this.tbbAdd.ToolTipText = EZInstance.GetTextString(0x100);
            this.tbbUpdate.ToolTipText = EZInstance.GetTextString(0x126);
            this.tbbDelete.ToolTipText = EZInstance.GetTextString(0x127);
            this.tbbRefreshEdit.ToolTipText = EZInstance.GetTextString(0x128);
            this.tbbAcceptEdit.ToolTipText = EZInstance.GetTextString(0x102);
            this.tbbExit.ToolTipText = EZInstance.GetTextString(0x106);
            this.NhanVien_Id.HeaderText = EZInstance.GetTextString(0x11c, true);

            // The title joins a localized prefix with the parent's Tk and Ten_Tk values.
            base.Text = EZInstance.GetTextString(0x7d4) + " " + this.CurrentRow["Tk"].ToString() + " - " + this.CurrentRow["Ten_Tk"].ToString();

            this.currentTable = this.EmpAccess.GetDetailTable1(this.CurrentRow["MA_DM"]);
            // An empty data member binds the grid directly to the table's own rows.
            this.gcNhanVien.DataSource = new BindingSource(this.CurrentTable, string.Empty);
            // CellEnter keeps CurrentID in step with the selection, and through it the field
            // contents.
            this.gcNhanVien.CellEnter += new DataGridViewCellEventHandler(this.Grid_CurrentCellChanged);
            this.gcNhanVien.CellDoubleClick += new DataGridViewCellEventHandler(this.Grid_CurrentCellDoubleClick);
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }


        private void tbbAdd_Click(object sender, EventArgs e)
        {
            this.DoAdd();
        }

        private void tbbDelete_Click(object sender, EventArgs e)
        {
            this.DoDelete();
        }

        private void tbbExit_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void tbbRefreshEdit_Click(object sender, EventArgs e)
        {
            this.DoCancelEditMode();
        }

        private void tbbUpdate_Click(object sender, EventArgs e)
        {
            this.DoEditMode();
        }

        /// <summary>
        /// F3 and Esc each do two jobs, chosen by which buttons SetEditMode has enabled, so the
        /// keys follow the same mode rules as the toolbar. The key is still passed to the base
        /// handler afterwards.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            Keys key = keyData;
            switch (key)
            {
                case Keys.F2:
                    if (this.tbbAdd.Enabled)
                    {
                        this.DoAdd();
                    }
                    break;

                case Keys.F3:
                    if (this.tbbUpdate.Enabled)
                    {
                        this.DoEditMode();
                    }
                    else if (this.tbbAcceptEdit.Enabled)
                    {
                        this.DoAcceptEdit();
                    }
                    break;

                case Keys.Escape:
                    if (this.tbbRefreshEdit.Enabled)
                    {
                        this.DoCancelEditMode();
                    }
                    else if (this.tbbExit.Enabled)
                    {
                        base.Close();
                    }
                    break;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// status true means editing. The grid is disabled while editing, so a change of selection
        /// cannot fire CellEnter and let FillValue overwrite values being typed.
        /// </summary>
        private void SetEditMode(bool status)
        {
            this.tbbAdd.Enabled = !status;
            this.tbbUpdate.Enabled = !status;
            this.tbbDelete.Enabled = !status;
            this.tbbRefreshEdit.Enabled = status;
            this.tbbAcceptEdit.Enabled = status;
            this.tbbExit.Enabled = !status;
            this.gcNhanVien.Enabled = !status;
            this.txtNgay_Ps.ReadOnly = !status;
            this.txtMa_Nt.ReadOnly = !status;
            this.txtMaDV.ReadOnly = !status;
            this.txtSoCT.ReadOnly = !status;
            this.txtTienThue.ReadOnly = !status;
            this.txtMa_Gd.ReadOnly = !status;
            this.txtDien_Giai.ReadOnly = !status;
            this.txtTkno_Tt.ReadOnly = !status;
            this.txtTkco_Tt.ReadOnly = !status;
            this.txtLtc_KHTsCd.ReadOnly = !status;
        }

        /// <summary>
        /// With no bound row selected (for example an empty table), the fields show the parent
        /// row's values and today's date; otherwise they show the selected detail row. txtTen_Nt
        /// gets the Ma_nt value in both branches.
        /// </summary>
        private void FillValue()
        {
            if ((this.gcNhanVien.CurrentRow == null) || (this.gcNhanVien.CurrentRow.DataBoundItem == null))
            {
                this.txtNgay_Ps.Value = DateTime.Today;
                this.txtMa_Nt.Value = this.CurrentRow["Ma_nt"];
                this.txtTen_Nt.Value = this.CurrentRow["Ma_nt"];
                this.txtMaDV.Value = this.CurrentRow["MaDV"];
                this.txtDien_Giai.Value = this.CurrentRow["Dien_giai"];
                this.txtSoCT.Value = this.CurrentRow["SoCT"];
                this.txtTienThue.Value = this.CurrentRow["TienThue"];
                this.txtMa_Gd.Value = this.CurrentRow["Ma_Gd"];
                this.txtTkno_Tt.Value = this.CurrentRow["Tkno_tt"];
                this.txtTkco_Tt.Value = this.CurrentRow["Tkco_tt"];
                this.txtLtc_KHTsCd.Value = this.CurrentRow["Ltc_KHTsCd"];
            }
            else
            {
                DataRow dataRow = (this.gcNhanVien.CurrentRow.DataBoundItem as DataRowView).Row;
                this.txtNgay_Ps.Value = dataRow["Ngay"];
                this.txtMa_Nt.Value = dataRow["Ma_nt"];
                this.txtTen_Nt.Value = dataRow["Ma_nt"];
                this.txtMaDV.Value = dataRow["MaDV"];
                this.txtDien_Giai.Value = dataRow["Dien_giai"];
                this.txtSoCT.Value = dataRow["SoCT"];
                this.txtTienThue.Value = dataRow["TienThue"];
                this.txtMa_Gd.Value = dataRow["Ma_Gd"];
                this.txtTkno_Tt.Value = dataRow["Tkno_tt"];
                this.txtTkco_Tt.Value = dataRow["Tkco_tt"];
                this.txtLtc_KHTsCd.Value = dataRow["Ltc_KHTsCd"];
            }
        }

        /// <summary>
        /// CurrentID is assigned before the date. If the setter finds a new value, it calls
        /// FillValue, which refills every field, including the date. Setting the date afterwards
        /// keeps today's date.
        /// </summary>
        private void DoAdd()
        {
            this.SetEditMode(true);
            this.AddMode = true;
            this.CurrentID = global::NorvaVel.NorvaVel.Cong_So_Tt(EZInstance.Subsidiary);
            this.txtNgay_Ps.Value = DateTime.Today;
        }

        private void DoEditMode()
        {
            // Editing needs a selected bound row; without one, F3, the button and a double-click
            // do nothing.
            if ((((this.gcNhanVien.Rows.Count == 0) || (this.gcNhanVien.CurrentRow == null)) || (this.gcNhanVien.CurrentRow.DataBoundItem == null)))
            {
                return;
            }
            this.SetEditMode(true);
        }

        /// <summary>
        /// Leaving edit mode rewrites the backing field directly and then calls FillValue
        /// explicitly. The fields therefore reload from the selected row even when its So_Tt equals
        /// the stored value, which the CurrentID setter would skip.
        /// </summary>
        private void DoCancelEditMode()
        {
            this.SetEditMode(false);
            this.AddMode = false;
            if ((((this.gcNhanVien.Rows.Count != 0) && (this.gcNhanVien.CurrentRow != null)) && (this.gcNhanVien.CurrentRow.DataBoundItem != null)))
            {
                this.varCurrentID = (this.gcNhanVien.CurrentRow.DataBoundItem as DataRowView).Row["So_Tt"];
                this.FillValue();
            }
        }

        private void DoAcceptEdit()
        {
            // ProcessCmdKey checks this button before calling, but the guard also covers any other
            // caller outside edit mode.
            if (!this.tbbAcceptEdit.Enabled)
            {
                return;
            }
            // A date is required. Without one, a message is shown and the form stays in edit mode
            // so the user can enter it.
            if (this.txtNgay_Ps.Value == Convert.DBNull)
            {
                MessageBox.Show(EZInstance.GetTextString(0x17), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return;
            }
            DataRow dataRow;
            if (this.AddMode)
            {
                // NewRow takes the table's schema but is not yet in the table. It is added only
                // after a successful save, so a failed insert leaves the grid unchanged.
                dataRow = this.CurrentTable.NewRow();
                dataRow["So_Tt"] = this.varCurrentID;
            }
            else
            {
                // In edit mode the selected grid row is changed in place, so the grid shows the
                // new values as soon as they are assigned.
                dataRow = (this.gcNhanVien.CurrentRow.DataBoundItem as DataRowView).Row;
            }

            dataRow["Ngay"] = this.txtNgay_Ps.Value;
            dataRow["Ma_nt"] = this.txtMa_Nt.Value;
            dataRow["Ma_nt"] = this.txtTen_Nt.Value;
            dataRow["Dien_Giai"] = this.txtDien_Giai.Value;
            

            dataRow["SoCT"] = this.txtSoCT.Value;
            dataRow["ltc_khTsCd"] = this.txtLtc_KHTsCd.Value;
            dataRow["Tkno_tt"] = this.txtTkno_Tt.Value;
            dataRow["MaDV"] = this.txtMaDV.Value;
            dataRow["TkCo_tt"] = this.txtTkco_Tt.Value;
            dataRow["TienThue"] = this.txtTienThue.Value;
            dataRow["Ma_GD"] = this.txtMa_Gd.Value;
            // On failure the error message is shown and the method returns before
            // SetEditMode(false), so the form remains in edit mode for retry or cancel.
            if (!this.EmpAccess.SaveRowDetail1(this.AddMode, this.CurrentRow["MA_DM"], dataRow, this.CurrentRow))
            {
                MessageBox.Show(EZInstance.GetTextString(0x88c), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            this.SetEditMode(false);
            if (this.AddMode)
            {
                this.CurrentTable.Rows.Add(dataRow);
                // Moves the current cell to the last grid row, keeping the current column or using
                // column 0 when there is no current cell.
                this.gcNhanVien.CurrentCell = this.gcNhanVien[this.gcNhanVien.CurrentCell?.ColumnIndex ?? 0, this.gcNhanVien.Rows.Count - 1];
            }
            // Reset only after the add branch above, which still reads AddMode.
            this.AddMode = false;
        }

        private void DoDelete()
        {
            if ((((this.gcNhanVien.Rows.Count == 0) || (this.gcNhanVien.CurrentRow == null)) || (this.gcNhanVien.CurrentRow.DataBoundItem == null)))
            {
                return;
            }
            // Nothing is deleted unless the user answers Yes.
            if (MessageBox.Show(EZInstance.DeleMessage, EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            // The delete key is the So_Tt recorded on the last CellEnter. The local row is removed
            // after the data-access call.
            this.EmpAccess.DeleteRowDetail1(this.varCurrentID, this.CurrentRow);
            DataRow dataRow = (this.gcNhanVien.CurrentRow.DataBoundItem as DataRowView).Row;
            this.CurrentTable.Rows.Remove(dataRow);
        }

        private void Grid_CurrentCellChanged(object sender, DataGridViewCellEventArgs e)
        {
            if ((((this.gcNhanVien.Rows.Count == 0) || (this.gcNhanVien.CurrentRow == null)) || (this.gcNhanVien.CurrentRow.DataBoundItem == null)))
            {
                return;
            }
            // Assigning through the property, not the field, is what triggers FillValue on a
            // change.
            this.CurrentID = (this.gcNhanVien.CurrentRow.DataBoundItem as DataRowView).Row["SO_TT"];
        }

        private void Grid_CurrentCellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.DoEditMode();
        }

        private void tbbAcceptEdit_Click(object sender, EventArgs e)
        {
            this.DoAcceptEdit();
        }

        /// <summary>
        /// Designer layout. Accept and Cancel start disabled and every input starts read-only,
        /// matching SetEditMode(false). txtMa_Nt shows its lookup result in txtTen_Nt.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmNv1Editor));
            this.lblDsNhanVien = new RALNOBEX.Controls.LabelControl();
            this.gcNhanVien = new RALNOBEX.Controls.GridControl();
            this.NhanVien_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtNgay_Ps = new RALNOBEX.Controls.TextDate();
            this.tbFunc = new System.Windows.Forms.ToolStrip();
            this.tbbAdd = new System.Windows.Forms.ToolStripButton();
            this.tbbUpdate = new System.Windows.Forms.ToolStripButton();
            this.tbbDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tbbAcceptEdit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tbbRefreshEdit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tbbExit = new System.Windows.Forms.ToolStripButton();
            this.labelControl1 = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Gd = new RALNOBEX.Controls.TextControl();
            this.labelControl2 = new RALNOBEX.Controls.LabelControl();
            this.txtTen_Nt = new RALNOBEX.Controls.TextControl();
            this.txtMa_Nt = new RALNOBEX.Controls.TextSearch();
            this.labelControl5 = new RALNOBEX.Controls.LabelControl();
            this.txtDien_Giai = new RALNOBEX.Controls.TextControl();
            this.labelControl6 = new RALNOBEX.Controls.LabelControl();
            this.txtLtc_KHTsCd = new RALNOBEX.Controls.TextDate();
            this.labelControl9 = new RALNOBEX.Controls.LabelControl();
            this.txtSoCT = new RALNOBEX.Controls.TextControl();
            this.labelControl8 = new RALNOBEX.Controls.LabelControl();
            this.labelControl7 = new RALNOBEX.Controls.LabelControl();
            this.txtMaDV = new RALNOBEX.Controls.TextControl();
            this.labelControl10 = new RALNOBEX.Controls.LabelControl();
            this.txtTienThue = new RALNOBEX.Controls.TextControl();
            this.txtTkno_Tt = new RALNOBEX.Controls.TextControl();
            this.txtTkco_Tt = new RALNOBEX.Controls.TextControl();
            this.labelControl12 = new RALNOBEX.Controls.LabelControl();
            this.labelControl13 = new RALNOBEX.Controls.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gcNhanVien)).BeginInit();
            this.tbFunc.SuspendLayout();
            this.SuspendLayout();
            // Form ctrls
            this.TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            // txtNgay_Ps
            this.txtNgay_Ps.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtNgay_Ps.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgay_Ps.Location = new System.Drawing.Point(240, 37);
            this.txtNgay_Ps.Mask = "##/##/####";
            this.txtNgay_Ps.Name = "txtNgay_Ps";
            this.txtNgay_Ps.OldValue = null;
            this.txtNgay_Ps.ReadOnly = true;
            this.txtNgay_Ps.Size = new System.Drawing.Size(120, 20);
            this.txtNgay_Ps.TabIndex = 2;
            this.txtNgay_Ps.Value =
                ((object)(resources.GetObject("txtNgay_Ps.Value")));
            // lblDsNhanVien
            this.lblDsNhanVien.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblDsNhanVien.Location = new System.Drawing.Point(136, 33);
            this.lblDsNhanVien.Name = "lblDsNhanVien";
            this.lblDsNhanVien.Size = new System.Drawing.Size(100, 28);
            this.lblDsNhanVien.TabIndex = 1;
            this.lblDsNhanVien.Text = "Date";
            this.lblDsNhanVien.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDsNhanVien.TextStringID = 0x11c;
            // gcNhanVien
            this.gcNhanVien.AllowUserToAddRows = false;
            this.gcNhanVien.AllowUserToDeleteRows = false;
            this.gcNhanVien.AllowUserToResizeRows = false;
            this.gcNhanVien.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gcNhanVien.CheckColor = false;
            this.gcNhanVien.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gcNhanVien.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NhanVien_Id});
            this.gcNhanVien.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gcNhanVien.IsParentBrowser = false;
            this.gcNhanVien.Location = new System.Drawing.Point(3, 28);
            this.gcNhanVien.Name = "gcNhanVien";
            this.gcNhanVien.ReadOnly = true;
            this.gcNhanVien.Size = new System.Drawing.Size(123, 336);
            this.gcNhanVien.TabIndex = 0;
            // NhanVien_Id
            this.NhanVien_Id.DataPropertyName = "Ngay";
            this.NhanVien_Id.FillWeight = 50.76142F;
            this.NhanVien_Id.HeaderText = "Date";
            this.NhanVien_Id.Name = "NhanVien_Id";
            this.NhanVien_Id.ReadOnly = true;
            this.NhanVien_Id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // tbFunc
            this.tbFunc.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbbAdd,
            this.tbbUpdate,
            this.tbbDelete,
            this.toolStripSeparator2,
            this.tbbAcceptEdit,
            this.toolStripSeparator3,
            this.tbbRefreshEdit,
            this.toolStripSeparator1,
            this.tbbExit});
            this.tbFunc.Location = new System.Drawing.Point(0, 0);
            this.tbFunc.Name = "tbFunc";
            this.tbFunc.Size = new System.Drawing.Size(697, 25);
            this.tbFunc.TabIndex = 21;
            this.tbFunc.Text = "toolStrip1";
            // tbbAdd
            this.tbbAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbbAdd.Image =
                ((System.Drawing.Image)(resources.GetObject("tbbAdd.Image")));
            this.tbbAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbbAdd.Name = "tbbAdd";
            this.tbbAdd.Size = new System.Drawing.Size(23, 22);
            this.tbbAdd.Text = "&Thêm";
            this.tbbAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbbAdd.ToolTipText = "Add (F1)";
            this.tbbAdd.Click += new System.EventHandler(this.tbbAdd_Click);
            // tbbUpdate
            this.tbbUpdate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbbUpdate.Image = Resources2.cc();
            this.tbbUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbbUpdate.Name = "tbbUpdate";
            this.tbbUpdate.Size = new System.Drawing.Size(23, 22);
            this.tbbUpdate.Text = "&Hiệu chỉnh";
            this.tbbUpdate.ToolTipText = "Sửa (F3)";
            this.tbbUpdate.Click += new System.EventHandler(this.tbbUpdate_Click);
            // tbbDelete
            this.tbbDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbbDelete.Image = Resources2.bx();
            this.tbbDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbbDelete.Name = "tbbDelete";
            this.tbbDelete.Size = new System.Drawing.Size(23, 22);
            this.tbbDelete.Text = "Huỷ";
            this.tbbDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbbDelete.ToolTipText = "Cancel (Esc)";
            this.tbbDelete.Click += new System.EventHandler(this.tbbDelete_Click);
            // toolStripSeparator2
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // tbbAcceptEdit
            this.tbbAcceptEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbbAcceptEdit.Enabled = false;
            this.tbbAcceptEdit.Image = Resources2.dq();
            this.tbbAcceptEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbbAcceptEdit.Name = "tbbAcceptEdit";
            this.tbbAcceptEdit.Size = new System.Drawing.Size(23, 22);
            this.tbbAcceptEdit.Text = "Xoá";
            this.tbbAcceptEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbbAcceptEdit.ToolTipText = "Xoá (Del)";
            this.tbbAcceptEdit.Click += new System.EventHandler(this.tbbAcceptEdit_Click);
            // toolStripSeparator3
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // tbbRefreshEdit
            this.tbbRefreshEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbbRefreshEdit.Enabled = false;
            this.tbbRefreshEdit.Image = Resources2.br();
            this.tbbRefreshEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbbRefreshEdit.Name = "tbbRefreshEdit";
            this.tbbRefreshEdit.Size = new System.Drawing.Size(23, 22);
            this.tbbRefreshEdit.Text = "Nhận";
            this.tbbRefreshEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbbRefreshEdit.ToolTipText = "Nhận";
            this.tbbRefreshEdit.Click += new System.EventHandler(this.tbbRefreshEdit_Click);
            // toolStripSeparator1
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // tbbExit
            this.tbbExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbbExit.Image = Resources2.bt();
            this.tbbExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbbExit.Name = "tbbExit";
            this.tbbExit.Size = new System.Drawing.Size(23, 22);
            this.tbbExit.Text = "&Thoát";
            this.tbbExit.ToolTipText = "Exit (F12)";
            this.tbbExit.Click += new System.EventHandler(this.tbbExit_Click);
            // labelControl1
            this.labelControl1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelControl1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl1.Location = new System.Drawing.Point(128, 64);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(570, 2);
            this.labelControl1.TabIndex = 3;
            // txtTen_Nt
            this.txtTen_Nt.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Nt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Nt.CheckTextSearched = false;
            this.txtTen_Nt.Enabled = false;
            this.txtTen_Nt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTen_Nt.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Nt.Location = new System.Drawing.Point(366, 77);
            this.txtTen_Nt.Name = "txtTen_Nt";
            this.txtTen_Nt.OldValue = null;
            this.txtTen_Nt.Size = new System.Drawing.Size(319, 13);
            this.txtTen_Nt.TabIndex = 6;
            this.txtTen_Nt.Value =
                ((object)(resources.GetObject("txtTen_Nt.Value")));
            // txtMa_Gd
            this.txtMa_Gd.CheckTextSearched = false;
            this.txtMa_Gd.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Gd.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_Gd.Location = new System.Drawing.Point(240, 137);
            this.txtMa_Gd.MaxLength = 20;
            this.txtMa_Gd.Name = "txtMa_Gd";
            this.txtMa_Gd.OldValue = null;
            this.txtMa_Gd.ReadOnly = true;
            this.txtMa_Gd.Size = new System.Drawing.Size(120, 20);
            this.txtMa_Gd.TabIndex = 10;
            this.txtMa_Gd.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.txtMa_Gd.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Gd.Value =
                ((object)(resources.GetObject("txtMa_Gd.Value")));
            // labelControl2
            this.labelControl2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl2.Location = new System.Drawing.Point(136, 133);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(100, 28);
            this.labelControl2.TabIndex = 9;
            this.labelControl2.Text = "Code";
            this.labelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl2.TextStringID = 1859;
            // txtMa_Nt
            this.txtMa_Nt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Nt.CheckTextSearched = false;
            this.txtMa_Nt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Nt.FieldDisplay = "Ma_nt";
            this.txtMa_Nt.FieldName = "";
            this.txtMa_Nt.FirstFilter = "Ma_nt like \'%?%\'";
            this.txtMa_Nt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_Nt.Location = new System.Drawing.Point(240, 73);
            this.txtMa_Nt.MaxLength = 32;
            this.txtMa_Nt.Name = "txtMa_Nt";
            this.txtMa_Nt.OldValue = null;
            this.txtMa_Nt.ReadOnly = true;
            this.txtMa_Nt.Size = new System.Drawing.Size(120, 20);
            this.txtMa_Nt.TabIndex = 5;
            this.txtMa_Nt.TableName = "Ma_nt";
            this.txtMa_Nt.TextDisplay = this.txtTen_Nt;
            this.txtMa_Nt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Nt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Nt.Value =
                ((object)(resources.GetObject("txtMa_Nt.Value")));
            // labelControl5
            this.labelControl5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl5.Location = new System.Drawing.Point(136, 69);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(100, 28);
            this.labelControl5.TabIndex = 4;
            this.labelControl5.Text = "Currency";
            this.labelControl5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl5.TextStringID = 0x143;
            // txtDien_Giai
            this.txtDien_Giai.CheckTextSearched = false;
            this.txtDien_Giai.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtDien_Giai.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtDien_Giai.Location = new System.Drawing.Point(240, 105);
            this.txtDien_Giai.MaxLength = 128;
            this.txtDien_Giai.Name = "txtDien_Giai";
            this.txtDien_Giai.OldValue = null;
            this.txtDien_Giai.ReadOnly = true;
            this.txtDien_Giai.Size = new System.Drawing.Size(445, 20);
            this.txtDien_Giai.TabIndex = 8;
            this.txtDien_Giai.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtDien_Giai.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtDien_Giai.Value =
                ((object)(resources.GetObject("txtDien_Giai.Value")));
            // labelControl6
            this.labelControl6.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl6.Location = new System.Drawing.Point(136, 101);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(100, 28);
            this.labelControl6.TabIndex = 7;
            this.labelControl6.Text = "Description";
            this.labelControl6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl6.TextStringID = 0x82a;
            // txtLtc_KHTsCd
            this.txtLtc_KHTsCd.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtLtc_KHTsCd.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtLtc_KHTsCd.Location = new System.Drawing.Point(565, 137);
            this.txtLtc_KHTsCd.Mask = "##/##/####";
            this.txtLtc_KHTsCd.Name = "txtLtc_KHTsCd";
            this.txtLtc_KHTsCd.OldValue = null;
            this.txtLtc_KHTsCd.ReadOnly = true;
            this.txtLtc_KHTsCd.Size = new System.Drawing.Size(120, 20);
            this.txtLtc_KHTsCd.TabIndex = 12;
            this.txtLtc_KHTsCd.Value =
                ((object)(resources.GetObject("txtLtc_KHTsCd.Value")));
            // labelControl9
            this.labelControl9.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl9.Location = new System.Drawing.Point(459, 133);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(100, 28);
            this.labelControl9.TabIndex = 11;
            this.labelControl9.Text = "LTC_KHTsCd";
            this.labelControl9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl9.TextStringID = 1860;
            // txtSoCT
            this.txtSoCT.CheckTextSearched = false;
            this.txtSoCT.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtSoCT.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtSoCT.Location = new System.Drawing.Point(240, 169);
            this.txtSoCT.MaxLength = 32;
            this.txtSoCT.Name = "txtSoCT";
            this.txtSoCT.OldValue = null;
            this.txtSoCT.ReadOnly = true;
            this.txtSoCT.Size = new System.Drawing.Size(445, 20);
            this.txtSoCT.TabIndex = 14;
            this.txtSoCT.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtSoCT.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtSoCT.Value =
                ((object)(resources.GetObject("txtSoCT.Value")));
            // labelControl8
            this.labelControl8.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl8.Location = new System.Drawing.Point(136, 165);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(100, 28);
            this.labelControl8.TabIndex = 13;
            this.labelControl8.Text = "SoCT";
            this.labelControl8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl8.TextStringID = 1861;
            // labelControl7
            this.labelControl7.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl7.Location = new System.Drawing.Point(136, 197);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(100, 28);
            this.labelControl7.TabIndex = 15;
            this.labelControl7.Text = "MaDV";
            this.labelControl7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl7.TextStringID = 2180;
            // txtMaDV
            this.txtMaDV.CheckTextSearched = false;
            this.txtMaDV.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMaDV.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMaDV.Location = new System.Drawing.Point(240, 201);
            this.txtMaDV.MaxLength = 128;
            this.txtMaDV.Name = "txtMaDV";
            this.txtMaDV.OldValue = null;
            this.txtMaDV.ReadOnly = true;
            this.txtMaDV.Size = new System.Drawing.Size(445, 20);
            this.txtMaDV.TabIndex = 16;
            this.txtMaDV.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtMaDV.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMaDV.Value =
                ((object)(resources.GetObject("txtMaDV.Value")));
            // labelControl10
            this.labelControl10.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl10.Location = new System.Drawing.Point(136, 229);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(100, 28);
            this.labelControl10.TabIndex = 17;
            this.labelControl10.Text = "TienThue";
            this.labelControl10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl10.TextStringID = 0x147;
            // txtTienThue
            this.txtTienThue.CheckTextSearched = false;
            this.txtTienThue.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTienThue.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTienThue.Location = new System.Drawing.Point(240, 233);
            this.txtTienThue.MaxLength = 128;
            this.txtTienThue.Name = "txtTienThue";
            this.txtTienThue.OldValue = null;
            this.txtTienThue.ReadOnly = true;
            this.txtTienThue.Size = new System.Drawing.Size(445, 20);
            this.txtTienThue.TabIndex = 18;
            this.txtTienThue.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTienThue.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTienThue.Value =
                ((object)(resources.GetObject("txtTienThue.Value")));
            // txtTkno_Tt
            this.txtTkno_Tt.CheckTextSearched = false;
            this.txtTkno_Tt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTkno_Tt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTkno_Tt.Location = new System.Drawing.Point(240, 297);
            this.txtTkno_Tt.MaxLength = 128;
            this.txtTkno_Tt.Name = "txtTkno_Tt";
            this.txtTkno_Tt.OldValue = null;
            this.txtTkno_Tt.ReadOnly = true;
            this.txtTkno_Tt.Size = new System.Drawing.Size(445, 20);
            this.txtTkno_Tt.TabIndex = 22;
            this.txtTkno_Tt.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTkno_Tt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTkno_Tt.Value =
                ((object)(resources.GetObject("txtTkno_Tt.Value")));
            // txtTkco_Tt
            this.txtTkco_Tt.CheckTextSearched = false;
            this.txtTkco_Tt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTkco_Tt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTkco_Tt.Location = new System.Drawing.Point(240, 265);
            this.txtTkco_Tt.MaxLength = 128;
            this.txtTkco_Tt.Name = "txtTkco_Tt";
            this.txtTkco_Tt.OldValue = null;
            this.txtTkco_Tt.ReadOnly = true;
            this.txtTkco_Tt.Size = new System.Drawing.Size(445, 20);
            this.txtTkco_Tt.TabIndex = 20;
            this.txtTkco_Tt.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTkco_Tt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTkco_Tt.Value =
                ((object)(resources.GetObject("txtTkco_Tt.Value")));
            // labelControl12
            this.labelControl12.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl12.Location = new System.Drawing.Point(136, 261);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(100, 28);
            this.labelControl12.TabIndex = 19;
            this.labelControl12.Text = "TkCo";
            this.labelControl12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl12.TextStringID = 2178;
            // labelControl13
            this.labelControl13.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl13.Location = new System.Drawing.Point(136, 293);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(100, 28);
            this.labelControl13.TabIndex = 21;
            this.labelControl13.Text = "TkNo";
            this.labelControl13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl13.TextStringID = 2179;
            // FormDmNv1Editor
            this.ClientSize = new System.Drawing.Size(697, 367);
            this.Controls.Add(this.txtTkno_Tt);
            this.Controls.Add(this.txtTkco_Tt);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.txtTienThue);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.txtMaDV);
            this.Controls.Add(this.txtMa_Gd);
            this.Controls.Add(this.txtLtc_KHTsCd);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txtSoCT);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.txtDien_Giai);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.txtTen_Nt);
            this.Controls.Add(this.txtMa_Nt);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.tbFunc);
            this.Controls.Add(this.gcNhanVien);
            this.Controls.Add(this.lblDsNhanVien);
            this.Controls.Add(this.txtNgay_Ps);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDmNv1Editor";
            this.Text = "FormDmTk2Editor";
            this.TextStringID = 2187;
            this.Controls.SetChildIndex(this.txtNgay_Ps, 0);
            this.Controls.SetChildIndex(this.lblDsNhanVien, 0);
            this.Controls.SetChildIndex(this.gcNhanVien, 0);
            this.Controls.SetChildIndex(this.tbFunc, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.labelControl5, 0);
            this.Controls.SetChildIndex(this.txtMa_Nt, 0);
            this.Controls.SetChildIndex(this.txtTen_Nt, 0);
            this.Controls.SetChildIndex(this.labelControl6, 0);
            this.Controls.SetChildIndex(this.txtDien_Giai, 0);
            this.Controls.SetChildIndex(this.labelControl9, 0);
            this.Controls.SetChildIndex(this.labelControl8, 0);
            this.Controls.SetChildIndex(this.txtSoCT, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.txtLtc_KHTsCd, 0);
            this.Controls.SetChildIndex(this.txtMa_Gd, 0);
            this.Controls.SetChildIndex(this.txtMaDV, 0);
            this.Controls.SetChildIndex(this.labelControl7, 0);
            this.Controls.SetChildIndex(this.txtTienThue, 0);
            this.Controls.SetChildIndex(this.labelControl10, 0);
            this.Controls.SetChildIndex(this.labelControl13, 0);
            this.Controls.SetChildIndex(this.labelControl12, 0);
            this.Controls.SetChildIndex(this.txtTkco_Tt, 0);
            this.Controls.SetChildIndex(this.txtTkno_Tt, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gcNhanVien)).EndInit();
            this.tbFunc.ResumeLayout(false);
            this.tbFunc.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DataRow CurrentRow
        {
            get { return this.drCurrent; }
            set { this.drCurrent = value; }
        }

        private bool AddMode
        {
            get { return this.addMode; }
            set { this.addMode = value; }
        }

        private DataTable CurrentTable
        {
            get { return this.currentTable; }
            set { this.currentTable = value; }
        }

        /// <summary>
        /// Refills the fields only when the setter's comparison finds the assigned value different
        /// from the stored one. Callers that must always refresh write varCurrentID and call
        /// FillValue themselves.
        /// </summary>
        private object CurrentID
        {
            get { return varCurrentID; }
            set
            {
                if (varCurrentID != value)
                {
                    varCurrentID = value;
                    FillValue();
                }
            }
        }
    }
}
