/*
 * Shows a table of print-file entries in a read-only grid and edits the selected row through the
 * controls beside it. Data is loaded once from DmFileDataAccess into the inherited LocalTable. On
 * each row change, the control values go back into the row held in LocalCurrentRow before the new
 * row is picked up. OnShow copies a row into the controls. OnSave writes the controls back and
 * saves every modified row one at a time. Three ">" buttons open FormDmFieldLister as a modal
 * picker whose FieldList replaces the text of one field.
 */
namespace RALNOBEX.SystemForms
{
    using System.Data;
    using System.Windows.Forms;
    using System.Drawing;
    using RALNOBEX.Controls;
    using NorvaVel;

    public class FormDmFileLister : FormListEditor
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Supplies the table in Load_Dam_Table and receives each modified row in OnSave.
        /// </summary>
        private DmFileDataAccess V_DmFileDataAccess = new DmFileDataAccess();
        private RALNOBEX.Controls.GridControl dataGridViewCtrl;
        private RALNOBEX.Controls.LabelControl lbl_Ten_Tep_BC;
        private RALNOBEX.Controls.TextControl txt_Ten_Tep_BC;
        private RALNOBEX.Controls.BtnControl btn_Bien_Bao_Cao;
        private RALNOBEX.Controls.BtnControl btn_Bien_TieuDe;
        private RALNOBEX.Controls.TextControl txt_Tieu_De;
        private RALNOBEX.Controls.LabelControl lbl_TieuDe;
        private RALNOBEX.Controls.BtnControl btn_Bien_Ten_Tep;
        private RALNOBEX.Controls.LabelControl lbl_Tieu_De_C;
        private RALNOBEX.Controls.TextControl txt_Tieu_De_C;
        private RALNOBEX.Controls.ChkControl chk_IsDanh_GD_In;
        private RALNOBEX.Controls.ChkControl chk_IsBao_Cao;
        private RALNOBEX.Controls.ChkControl chk_IsIn_Tat_Ca;
        private RALNOBEX.Controls.ChkControl chk_IsBao_Cao_Duyet;
        private RALNOBEX.Controls.LabelControl lbl_So_Ket_Tham_EXT;
        private RALNOBEX.Controls.TextNumeric txt_So_Ket_Tham_EXT;
        private RALNOBEX.Controls.LabelControl lbl_So_Ket_Tham;
        private RALNOBEX.Controls.TextNumeric txt_So_Ket_Tham;
        private RALNOBEX.Controls.LabelControl lbl_So_Ket_Tham_Chon_So_Hoa_Don;
        private RALNOBEX.Controls.TextNumeric txt_So_Ket_Tham_Chon_So_Hoa_Don;
        private DataGridViewTextBoxColumn Ten_De_Tai;
        private DataGridViewTextBoxColumn Ten_Bien;
        /// <summary>
        /// Starts at -1 so the first CellEnter always counts as a row change; afterwards it holds
        /// the grid index of the row last entered.
        /// </summary>
        private int V_OldRowIndex = -1;
        public FormDmFileLister()
        {
            InitializeComponent();
            // The designer's header texts are replaced by two strings looked up by ID and joined
            // with a space.
            Ten_De_Tai.HeaderText = EZInstance.GetTextString(659, false) + " " + EZInstance.GetTextString(622, true);
            Ten_Bien.HeaderText = EZInstance.GetTextString(659, false) + " " + EZInstance.GetTextString(623, true);
            // Without this the grid would add a column for every table column; only the two
            // designer columns, bound by DataPropertyName, are wanted.
            dataGridViewCtrl.AutoGenerateColumns = false;
            dataGridViewCtrl.CellEnter += DataGridViewCtrl_CellEnter;
            Load_Dam_Table();
        }

        /// <summary>
        /// CellEnter fires for every cell, so the index comparison limits the work to real row
        /// changes. It writes the controls back into the old row before reassigning
        /// LocalCurrentRow; reversed, the edits would land in the new row.
        /// </summary>
        private void DataGridViewCtrl_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridViewCtrl.Rows.Count > 0 && V_OldRowIndex != e.RowIndex)
            {
                if (dataGridViewCtrl.CurrentRow != null && dataGridViewCtrl.CurrentRow.DataBoundItem != null)
                {
                    // Null when no row has been held yet, so there is nothing to write back.
                    if (LocalCurrentRow != null)
                    {
                        LocalCurrentRow["Ten_Tep_BC"] = txt_Ten_Tep_BC.Text;
                        LocalCurrentRow["Tieu_De"] = txt_Tieu_De.Text;
                        LocalCurrentRow["Tieu_De_C"] = txt_Tieu_De_C.Text;
                        LocalCurrentRow["IsDanh_GD_In"] = chk_IsDanh_GD_In.Checked;
                        LocalCurrentRow["IsIn_Tat_Ca"] = chk_IsIn_Tat_Ca.Checked;
                        LocalCurrentRow["IsBao_Cao"] = chk_IsBao_Cao.Checked;
                        LocalCurrentRow["IsBao_Cao_Duyet"] = chk_IsBao_Cao_Duyet.Checked;
                        LocalCurrentRow["So_Ket_Tham"] = txt_So_Ket_Tham.Value;
                        LocalCurrentRow["So_Ket_Tham_Chon_So_Hoa_Don"] = txt_So_Ket_Tham_Chon_So_Hoa_Don.Value;
                        LocalCurrentRow["So_Ket_Tham_EXT"] = txt_So_Ket_Tham_EXT.Value;
                    }
                    V_OldRowIndex = e.RowIndex;
                    // The grid is bound to a DataTable through a BindingSource, so each bound item
                    // is a DataRowView wrapping the DataRow.
                    LocalCurrentRow = ((DataRowView)dataGridViewCtrl.CurrentRow.DataBoundItem).Row;
                    if (LocalCurrentRow.RowState != DataRowState.Unchanged)
                    {
                        OnShow();
                    }
                }
            }
        }
        private void Load_Dam_Table()
        {
            LocalTable = V_DmFileDataAccess.GetTable();
            // The table itself is the list of the binding source, with no DataMember.
            dataGridViewCtrl.DataSource = new BindingSource(LocalTable, null);
        }

        /// <summary>
        /// The four flag columns must hold booleans: a DBNull there makes the (bool) cast throw
        /// InvalidCastException. The numeric boxes are filled through Text here but read back
        /// through Value when writing to the row.
        /// </summary>
        public override void OnShow()
        {
            txt_Ten_Tep_BC.Text = LocalCurrentRow["Ten_Tep_BC"].ToString();
            txt_Tieu_De.Text = LocalCurrentRow["Tieu_De"].ToString();
            txt_Tieu_De_C.Text = LocalCurrentRow["Tieu_De_C"].ToString();
            chk_IsDanh_GD_In.Checked = (bool)LocalCurrentRow["IsDanh_GD_In"];
            chk_IsIn_Tat_Ca.Checked = (bool)LocalCurrentRow["IsIn_Tat_Ca"];
            chk_IsBao_Cao.Checked = (bool)LocalCurrentRow["IsBao_Cao"];
            chk_IsBao_Cao_Duyet.Checked = (bool)LocalCurrentRow["IsBao_Cao_Duyet"];
            txt_So_Ket_Tham.Text = LocalCurrentRow["So_Ket_Tham"].ToString();
            txt_So_Ket_Tham_Chon_So_Hoa_Don.Text = LocalCurrentRow["So_Ket_Tham_Chon_So_Hoa_Don"].ToString();
            txt_So_Ket_Tham_EXT.Text = LocalCurrentRow["So_Ket_Tham_EXT"].ToString();
            base.OnShow();
        }

        /// <summary>
        /// True makes the flags, numeric boxes and picker buttons non-editable; false enables them.
        /// The three title text boxes stay read-only either way and change only through the
        /// pickers.
        /// </summary>
        protected override void OnResetStatus(bool Status)
        {
            chk_IsDanh_GD_In.Enabled = !Status;
            chk_IsIn_Tat_Ca.Enabled = !Status;
            chk_IsBao_Cao.Enabled = !Status;
            chk_IsBao_Cao_Duyet.Enabled = !Status;

            txt_So_Ket_Tham.ReadOnly = Status;
            txt_So_Ket_Tham_Chon_So_Hoa_Don.ReadOnly = Status;
            txt_So_Ket_Tham_EXT.ReadOnly = Status;

            btn_Bien_Bao_Cao.Enabled = !Status;
            btn_Bien_TieuDe.Enabled = !Status;
            btn_Bien_Ten_Tep.Enabled = !Status;
            base.OnResetStatus(Status);
        }

        /// <summary>
        /// The picker gets the row's Ma_Yeu_To, mode 1, the current text, and a position of form
        /// offset + button offset + click point (Top 100, button Top 28, e.Y 5 gives 133). After
        /// the dialog closes, its FieldList replaces the text.
        /// </summary>
        private void Bien_Tham_Chao_Bao_Cao(object sender, MouseEventArgs e)
        {
            FormDmFieldLister frm = new FormDmFieldLister(LocalCurrentRow["Ma_Yeu_To"], 1, Top + btn_Bien_Bao_Cao.Top + e.Y, Left + btn_Bien_Bao_Cao.Left + e.X, txt_Ten_Tep_BC.Text);
            frm.ShowDialog();
            txt_Ten_Tep_BC.Text = frm.FieldList;
        }

        /// <summary>
        /// Same picker as the report-file button, in mode 2, for the title field.
        /// </summary>
        private void Bien_TieuDe_Click(object sender, MouseEventArgs e)
        {
            FormDmFieldLister frm = new FormDmFieldLister(LocalCurrentRow["Ma_Yeu_To"], 2, Top + btn_Bien_TieuDe.Top + e.Y, Left + btn_Bien_TieuDe.Left + e.X, txt_Tieu_De.Text);
            frm.ShowDialog();
            txt_Tieu_De.Text = frm.FieldList;
        }

        /// <summary>
        /// Same picker in mode 3, for the subtitle field, positioned from btn_Bien_Ten_Tep.
        /// </summary>
        private void Bien_Tep_TieuDePhu_Click(object sender, MouseEventArgs e)
        {
            FormDmFieldLister frm = new FormDmFieldLister(LocalCurrentRow["Ma_Yeu_To"], 3, Top + btn_Bien_Ten_Tep.Top + e.Y, Left + btn_Bien_Ten_Tep.Left + e.X, txt_Tieu_De_C.Text);
            frm.ShowDialog();
            txt_Tieu_De_C.Text = frm.FieldList;
        }

        /// <summary>
        /// The displayed row is refreshed from the controls first, so edits not yet carried over by
        /// a row change are included.
        /// </summary>
        public override bool OnSave()
        {
            if (LocalCurrentRow != null)
            {
                LocalCurrentRow["Ten_Tep_BC"] = txt_Ten_Tep_BC.Text;
                LocalCurrentRow["Tieu_De"] = txt_Tieu_De.Text;
                LocalCurrentRow["Tieu_De_C"] = txt_Tieu_De_C.Text;
                LocalCurrentRow["IsDanh_GD_In"] = chk_IsDanh_GD_In.Checked;
                LocalCurrentRow["IsIn_Tat_Ca"] = chk_IsIn_Tat_Ca.Checked;
                LocalCurrentRow["IsBao_Cao"] = chk_IsBao_Cao.Checked;
                LocalCurrentRow["IsBao_Cao_Duyet"] = chk_IsBao_Cao_Duyet.Checked;
                LocalCurrentRow["So_Ket_Tham"] = txt_So_Ket_Tham.Value;
                LocalCurrentRow["So_Ket_Tham_Chon_So_Hoa_Don"] = txt_So_Ket_Tham_Chon_So_Hoa_Don.Value;
                LocalCurrentRow["So_Ket_Tham_EXT"] = txt_So_Ket_Tham_EXT.Value;

            }
            foreach (DataRow m_Row in LocalTable.Rows)
            {
                // EndEdit commits any pending edit so RowState shows it; only Modified rows are
                // sent, while Added, Deleted and Unchanged rows are skipped.
                m_Row.EndEdit();
                if (m_Row.RowState == DataRowState.Modified)
                {
                    V_DmFileDataAccess.SaveRow(m_Row);
                }
            }
            return base.OnSave();
        }

        /// <summary>
        /// Releases designer components, then lets the base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a grid on the left, text, check and numeric controls on the right. It
        /// also repositions and reorders inherited controls and hides the base Add button and free
        /// fields.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager res = new System.ComponentModel.ComponentResourceManager(typeof(RALNOBEX.SystemForms.FormDmFileLister));
            this.dataGridViewCtrl = new RALNOBEX.Controls.GridControl();
            this.Ten_De_Tai = new DataGridViewTextBoxColumn();
            this.Ten_Bien = new DataGridViewTextBoxColumn();
            this.lbl_Ten_Tep_BC = new RALNOBEX.Controls.LabelControl();
            this.txt_Ten_Tep_BC = new RALNOBEX.Controls.TextControl();
            this.btn_Bien_Bao_Cao = new RALNOBEX.Controls.BtnControl();
            this.btn_Bien_TieuDe = new RALNOBEX.Controls.BtnControl();
            this.txt_Tieu_De = new RALNOBEX.Controls.TextControl();
            this.lbl_TieuDe = new RALNOBEX.Controls.LabelControl();
            this.btn_Bien_Ten_Tep = new RALNOBEX.Controls.BtnControl();
            this.lbl_Tieu_De_C = new RALNOBEX.Controls.LabelControl();
            this.txt_Tieu_De_C = new RALNOBEX.Controls.TextControl();
            this.chk_IsDanh_GD_In = new RALNOBEX.Controls.ChkControl();
            this.chk_IsBao_Cao = new RALNOBEX.Controls.ChkControl();
            this.chk_IsIn_Tat_Ca = new RALNOBEX.Controls.ChkControl();
            this.chk_IsBao_Cao_Duyet = new RALNOBEX.Controls.ChkControl();
            this.lbl_So_Ket_Tham_EXT = new RALNOBEX.Controls.LabelControl();
            this.txt_So_Ket_Tham_EXT = new RALNOBEX.Controls.TextNumeric();
            this.lbl_So_Ket_Tham = new RALNOBEX.Controls.LabelControl();
            this.txt_So_Ket_Tham = new RALNOBEX.Controls.TextNumeric();
            this.lbl_So_Ket_Tham_Chon_So_Hoa_Don = new RALNOBEX.Controls.LabelControl();
            this.txt_So_Ket_Tham_Chon_So_Hoa_Don = new RALNOBEX.Controls.TextNumeric();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCtrl)).BeginInit();
            this.SuspendLayout();
            this.txtMa_Loai3.Location = new System.Drawing.Point(379, 470);
            this.txtMa_Loai2.Location = new System.Drawing.Point(251, 470);
            this.txtMa_Loai1.Location = new System.Drawing.Point(123, 470);
            this.lblPhan_Loai.Location = new System.Drawing.Point(12, 473);
            this.dataGridViewCtrl.AllowUserToAddRows = false;
            this.dataGridViewCtrl.AllowUserToDeleteRows = false;
            this.dataGridViewCtrl.AllowUserToResizeRows = false;
            this.dataGridViewCtrl.CheckAutoSize = true;
            this.dataGridViewCtrl.CheckColor = false;
            this.dataGridViewCtrl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewCtrl.Columns.AddRange(new DataGridViewColumn[] {
            this.Ten_De_Tai,
            this.Ten_Bien});
            this.dataGridViewCtrl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dataGridViewCtrl.IsParentBrowser = false;
            this.dataGridViewCtrl.Location = new System.Drawing.Point(3, 28);
            this.dataGridViewCtrl.Name = "dataGridViewCtrl";
            this.dataGridViewCtrl.ReadOnly = true;
            this.dataGridViewCtrl.Size = new System.Drawing.Size(505, 473);
            this.dataGridViewCtrl.TabIndex = 0;
            this.Ten_De_Tai.DataPropertyName = "Ten_De_Tai";
            this.Ten_De_Tai.FillWeight = 380.0866F;
            this.Ten_De_Tai.HeaderText = "Value_1";
            this.Ten_De_Tai.Name = "Ten_De_Tai";
            this.Ten_De_Tai.ReadOnly = true;
            this.Ten_De_Tai.Width = 231;
            this.Ten_Bien.DataPropertyName = "Ten_Bien";
            this.Ten_Bien.FillWeight = 19.91342F;
            this.Ten_Bien.HeaderText = "KyDuyet";
            this.Ten_Bien.Name = "Ten_Bien";
            this.Ten_Bien.ReadOnly = true;
            this.Ten_Bien.Width = 231;
            this.lbl_Ten_Tep_BC.AutoSize = true;
            this.lbl_Ten_Tep_BC.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbl_Ten_Tep_BC.Location = new System.Drawing.Point(514, 33);
            this.lbl_Ten_Tep_BC.Name = "lbl_Ten_Tep_BC";
            this.lbl_Ten_Tep_BC.Size = new System.Drawing.Size(48, 14);
            this.lbl_Ten_Tep_BC.TabIndex = 40;
            this.lbl_Ten_Tep_BC.Text = "Tên tệp";
            this.lbl_Ten_Tep_BC.TextDoubleRows = false;
            this.lbl_Ten_Tep_BC.TextStringID = 649;
            this.txt_Ten_Tep_BC.CheckTextSearched = false;
            this.txt_Ten_Tep_BC.DisabledForeColor = System.Drawing.Color.Blue;
            this.txt_Ten_Tep_BC.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_Ten_Tep_BC.Location = new System.Drawing.Point(517, 50);
            this.txt_Ten_Tep_BC.Multiline = true;
            this.txt_Ten_Tep_BC.Name = "txt_Ten_Tep_BC";
            this.txt_Ten_Tep_BC.OldValue = null;
            this.txt_Ten_Tep_BC.ReadOnly = true;
            this.txt_Ten_Tep_BC.Size = new System.Drawing.Size(352, 39);
            this.txt_Ten_Tep_BC.TabIndex = 1;
            this.txt_Ten_Tep_BC.Value = res.GetObject("txt_Ten_Tep_BC.Value");
            this.btn_Bien_Bao_Cao.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btn_Bien_Bao_Cao.Location = new System.Drawing.Point(845, 28);
            this.btn_Bien_Bao_Cao.Name = "btn_Bien_Bao_Cao";
            this.btn_Bien_Bao_Cao.Size = new System.Drawing.Size(24, 21);
            this.btn_Bien_Bao_Cao.TabIndex = 11;
            this.btn_Bien_Bao_Cao.TabStop = false;
            this.btn_Bien_Bao_Cao.Text = ">";
            this.btn_Bien_Bao_Cao.UseVisualStyleBackColor = true;
            this.btn_Bien_Bao_Cao.MouseUp += new MouseEventHandler(this.Bien_Tham_Chao_Bao_Cao);
            this.btn_Bien_TieuDe.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btn_Bien_TieuDe.Location = new System.Drawing.Point(845, 97);
            this.btn_Bien_TieuDe.Name = "btn_Bien_TieuDe";
            this.btn_Bien_TieuDe.Size = new System.Drawing.Size(24, 21);
            this.btn_Bien_TieuDe.TabIndex = 12;
            this.btn_Bien_TieuDe.TabStop = false;
            this.btn_Bien_TieuDe.Text = ">";
            this.btn_Bien_TieuDe.UseVisualStyleBackColor = true;
            this.btn_Bien_TieuDe.MouseUp += new MouseEventHandler(this.Bien_TieuDe_Click);
            this.txt_Tieu_De.CheckTextSearched = false;
            this.txt_Tieu_De.DisabledForeColor = System.Drawing.Color.Blue;
            this.txt_Tieu_De.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_Tieu_De.Location = new System.Drawing.Point(517, 119);
            this.txt_Tieu_De.Multiline = true;
            this.txt_Tieu_De.Name = "txt_Tieu_De";
            this.txt_Tieu_De.OldValue = null;
            this.txt_Tieu_De.ReadOnly = true;
            this.txt_Tieu_De.Size = new System.Drawing.Size(352, 39);
            this.txt_Tieu_De.TabIndex = 2;
            this.txt_Tieu_De.Value = res.GetObject("txt_Tieu_De.Value");
            this.lbl_TieuDe.AutoSize = true;
            this.lbl_TieuDe.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbl_TieuDe.Location = new System.Drawing.Point(514, 102);
            this.lbl_TieuDe.Name = "lbl_TieuDe";
            this.lbl_TieuDe.Size = new System.Drawing.Size(47, 14);
            this.lbl_TieuDe.TabIndex = 40;
            this.lbl_TieuDe.Text = "Tiêu đề";
            this.lbl_TieuDe.TextDoubleRows = false;
            this.lbl_TieuDe.TextStringID = 650;
            this.btn_Bien_Ten_Tep.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btn_Bien_Ten_Tep.Location = new System.Drawing.Point(845, 165);
            this.btn_Bien_Ten_Tep.Name = "btn_Bien_Ten_Tep";
            this.btn_Bien_Ten_Tep.Size = new System.Drawing.Size(24, 21);
            this.btn_Bien_Ten_Tep.TabIndex = 13;
            this.btn_Bien_Ten_Tep.TabStop = false;
            this.btn_Bien_Ten_Tep.Text = ">";
            this.btn_Bien_Ten_Tep.UseVisualStyleBackColor = true;
            this.btn_Bien_Ten_Tep.MouseUp += new MouseEventHandler(this.Bien_Tep_TieuDePhu_Click);
            this.lbl_Tieu_De_C.AutoSize = true;
            this.lbl_Tieu_De_C.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbl_Tieu_De_C.Location = new System.Drawing.Point(514, 170);
            this.lbl_Tieu_De_C.Name = "lbl_Tieu_De_C";
            this.lbl_Tieu_De_C.Size = new System.Drawing.Size(75, 14);
            this.lbl_Tieu_De_C.TabIndex = 40;
            this.lbl_Tieu_De_C.Text = "Tiêu đề phụ";
            this.lbl_Tieu_De_C.TextDoubleRows = false;
            this.lbl_Tieu_De_C.TextStringID = 651;
            this.txt_Tieu_De_C.CheckTextSearched = false;
            this.txt_Tieu_De_C.DisabledForeColor = System.Drawing.Color.Blue;
            this.txt_Tieu_De_C.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_Tieu_De_C.Location = new System.Drawing.Point(517, 187);
            this.txt_Tieu_De_C.Multiline = true;
            this.txt_Tieu_De_C.Name = "txt_Tieu_De_C";
            this.txt_Tieu_De_C.OldValue = null;
            this.txt_Tieu_De_C.ReadOnly = true;
            this.txt_Tieu_De_C.Size = new System.Drawing.Size(352, 39);
            this.txt_Tieu_De_C.TabIndex = 3;
            this.txt_Tieu_De_C.Value = res.GetObject("txt_Tieu_De_C.Value");
            this.chk_IsDanh_GD_In.AutoSize = true;
            this.chk_IsDanh_GD_In.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chk_IsDanh_GD_In.Location = new System.Drawing.Point(517, 239);
            this.chk_IsDanh_GD_In.Name = "chk_IsDanh_GD_In";
            this.chk_IsDanh_GD_In.Size = new System.Drawing.Size(104, 18);
            this.chk_IsDanh_GD_In.TabIndex = 4;
            this.chk_IsDanh_GD_In.Text = "Đánh giấy in";
            this.chk_IsDanh_GD_In.TextStringID = 652;
            this.chk_IsDanh_GD_In.UseVisualStyleBackColor = true;
            this.chk_IsBao_Cao.AutoSize = true;
            this.chk_IsBao_Cao.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chk_IsBao_Cao.Location = new System.Drawing.Point(517, 263);
            this.chk_IsBao_Cao.Name = "chk_IsBao_Cao";
            this.chk_IsBao_Cao.Size = new System.Drawing.Size(117, 18);
            this.chk_IsBao_Cao.TabIndex = 5;
            this.chk_IsBao_Cao.Text = "Hiện báo cáo";
            this.chk_IsBao_Cao.TextStringID = 653;
            this.chk_IsBao_Cao.UseVisualStyleBackColor = true;
            this.chk_IsIn_Tat_Ca.AutoSize = true;
            this.chk_IsIn_Tat_Ca.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chk_IsIn_Tat_Ca.Location = new System.Drawing.Point(517, 287);
            this.chk_IsIn_Tat_Ca.Name = "chk_IsIn_Tat_Ca";
            this.chk_IsIn_Tat_Ca.Size = new System.Drawing.Size(176, 18);
            this.chk_IsIn_Tat_Ca.TabIndex = 6;
            this.chk_IsIn_Tat_Ca.Text = "Tự động in chứng từ lên";
            this.chk_IsIn_Tat_Ca.TextStringID = 654;
            this.chk_IsIn_Tat_Ca.UseVisualStyleBackColor = true;
            this.chk_IsBao_Cao_Duyet.AutoSize = true;
            this.chk_IsBao_Cao_Duyet.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chk_IsBao_Cao_Duyet.Location = new System.Drawing.Point(517, 311);
            this.chk_IsBao_Cao_Duyet.Name = "chk_IsBao_Cao_Duyet";
            this.chk_IsBao_Cao_Duyet.Size = new System.Drawing.Size(166, 18);
            this.chk_IsBao_Cao_Duyet.TabIndex = 7;
            this.chk_IsBao_Cao_Duyet.Text = "Báo cáo cấp duyệt chứng từ";
            this.chk_IsBao_Cao_Duyet.TextStringID = 655;
            this.chk_IsBao_Cao_Duyet.UseVisualStyleBackColor = true;
            this.lbl_So_Ket_Tham_EXT.AutoSize = true;
            this.lbl_So_Ket_Tham_EXT.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbl_So_Ket_Tham_EXT.Location = new System.Drawing.Point(514, 342);
            this.lbl_So_Ket_Tham_EXT.Name = "lbl_So_Ket_Tham_EXT";
            this.lbl_So_Ket_Tham_EXT.Size = new System.Drawing.Size(231, 14);
            this.lbl_So_Ket_Tham_EXT.TabIndex = 40;
            this.lbl_So_Ket_Tham_EXT.Text = "Số kết thúc in (0= Kết thúc hoàn toàn)";
            this.lbl_So_Ket_Tham_EXT.TextDoubleRows = false;
            this.lbl_So_Ket_Tham_EXT.TextStringID = 656;
            this.txt_So_Ket_Tham_EXT.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_So_Ket_Tham_EXT.Location = new System.Drawing.Point(828, 339);
            this.txt_So_Ket_Tham_EXT.Name = "txt_So_Ket_Tham_EXT";
            this.txt_So_Ket_Tham_EXT.NumericPrecision = 3;
            this.txt_So_Ket_Tham_EXT.NumericScaleOnFocus = 0;
            this.txt_So_Ket_Tham_EXT.NumericScaleOnLostFocus = 0;
            this.txt_So_Ket_Tham_EXT.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_So_Ket_Tham_EXT.OldValue = null;
            this.txt_So_Ket_Tham_EXT.Size = new System.Drawing.Size(41, 20);
            this.txt_So_Ket_Tham_EXT.TabIndex = 8;
            this.txt_So_Ket_Tham_EXT.Text = "100";
            this.txt_So_Ket_Tham_EXT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_So_Ket_Tham_EXT.Value = res.GetObject("txt_So_Ket_Tham_EXT.Value");
            this.txt_So_Ket_Tham_EXT.ZeroIsShown = true;
            this.lbl_So_Ket_Tham.AutoSize = true;
            this.lbl_So_Ket_Tham.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbl_So_Ket_Tham.Location = new System.Drawing.Point(514, 368);
            this.lbl_So_Ket_Tham.Name = "lbl_So_Ket_Tham";
            this.lbl_So_Ket_Tham.Size = new System.Drawing.Size(231, 14);
            this.lbl_So_Ket_Tham.TabIndex = 40;
            this.lbl_So_Ket_Tham.Text = "Số kết thúc in (0= Kết thúc hoàn toàn)";
            this.lbl_So_Ket_Tham.TextDoubleRows = false;
            this.lbl_So_Ket_Tham.TextStringID = 657;
            this.txt_So_Ket_Tham.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_So_Ket_Tham.Location = new System.Drawing.Point(828, 365);
            this.txt_So_Ket_Tham.Name = "txt_So_Ket_Tham";
            this.txt_So_Ket_Tham.NumericPrecision = 3;
            this.txt_So_Ket_Tham.NumericScaleOnFocus = 0;
            this.txt_So_Ket_Tham.NumericScaleOnLostFocus = 0;
            this.txt_So_Ket_Tham.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_So_Ket_Tham.OldValue = null;
            this.txt_So_Ket_Tham.Size = new System.Drawing.Size(41, 20);
            this.txt_So_Ket_Tham.TabIndex = 9;
            this.txt_So_Ket_Tham.Text = "100";
            this.txt_So_Ket_Tham.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_So_Ket_Tham.Value = res.GetObject("txt_So_Ket_Tham.Value");
            this.txt_So_Ket_Tham.ZeroIsShown = true;
            this.lbl_So_Ket_Tham_Chon_So_Hoa_Don.AutoSize = true;
            this.lbl_So_Ket_Tham_Chon_So_Hoa_Don.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbl_So_Ket_Tham_Chon_So_Hoa_Don.Location = new System.Drawing.Point(514, 394);
            this.lbl_So_Ket_Tham_Chon_So_Hoa_Don.Name = "lbl_So_Ket_Tham_Chon_So_Hoa_Don";
            this.lbl_So_Ket_Tham_Chon_So_Hoa_Don.Size = new System.Drawing.Size(232, 14);
            this.lbl_So_Ket_Tham_Chon_So_Hoa_Don.TabIndex = 40;
            this.lbl_So_Ket_Tham_Chon_So_Hoa_Don.Text = "Số kết thúc in (0= Kết thúc hoàn toàn)";
            this.lbl_So_Ket_Tham_Chon_So_Hoa_Don.TextDoubleRows = false;
            this.lbl_So_Ket_Tham_Chon_So_Hoa_Don.TextStringID = 658;
            this.txt_So_Ket_Tham_Chon_So_Hoa_Don.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_So_Ket_Tham_Chon_So_Hoa_Don.Location = new System.Drawing.Point(828, 391);
            this.txt_So_Ket_Tham_Chon_So_Hoa_Don.Name = "txt_So_Ket_Tham_Chon_So_Hoa_Don";
            this.txt_So_Ket_Tham_Chon_So_Hoa_Don.NumericPrecision = 3;
            this.txt_So_Ket_Tham_Chon_So_Hoa_Don.NumericScaleOnFocus = 0;
            this.txt_So_Ket_Tham_Chon_So_Hoa_Don.NumericScaleOnLostFocus = 0;
            this.txt_So_Ket_Tham_Chon_So_Hoa_Don.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_So_Ket_Tham_Chon_So_Hoa_Don.OldValue = null;
            this.txt_So_Ket_Tham_Chon_So_Hoa_Don.Size = new System.Drawing.Size(41, 20);
            this.txt_So_Ket_Tham_Chon_So_Hoa_Don.TabIndex = 10;
            this.txt_So_Ket_Tham_Chon_So_Hoa_Don.Text = "100";
            this.txt_So_Ket_Tham_Chon_So_Hoa_Don.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_So_Ket_Tham_Chon_So_Hoa_Don.Value = res.GetObject("txt_So_Ket_Tham_Chon_So_Hoa_Don.Value");
            this.txt_So_Ket_Tham_Chon_So_Hoa_Don.ZeroIsShown = true;
            this.AddTitleText = "Quản lý tệp in";
            this.ClientSize = new System.Drawing.Size(886, 504);
            this.Controls.Add(this.dataGridViewCtrl);
            this.Controls.Add(this.lbl_Ten_Tep_BC);
            this.Controls.Add(this.txt_Ten_Tep_BC);
            this.Controls.Add(this.txt_So_Ket_Tham_EXT);
            this.Controls.Add(this.chk_IsDanh_GD_In);
            this.Controls.Add(this.btn_Bien_Bao_Cao);
            this.Controls.Add(this.txt_Tieu_De);
            this.Controls.Add(this.txt_So_Ket_Tham);
            this.Controls.Add(this.lbl_TieuDe);
            this.Controls.Add(this.chk_IsBao_Cao);
            this.Controls.Add(this.btn_Bien_TieuDe);
            this.Controls.Add(this.txt_So_Ket_Tham_Chon_So_Hoa_Don);
            this.Controls.Add(this.lbl_So_Ket_Tham_EXT);
            this.Controls.Add(this.txt_Tieu_De_C);
            this.Controls.Add(this.btn_Bien_Ten_Tep);
            this.Controls.Add(this.lbl_So_Ket_Tham);
            this.Controls.Add(this.chk_IsIn_Tat_Ca);
            this.Controls.Add(this.lbl_Tieu_De_C);
            this.Controls.Add(this.lbl_So_Ket_Tham_Chon_So_Hoa_Don);
            this.Controls.Add(this.chk_IsBao_Cao_Duyet);
            this.EditTitleText = "Quản lý tệp in";
            this.Name = "FormDmFileLister";
            this.ShowAddButton = false;
            this.ShowFreeFields = false;
            this.Text = "Quản lý tệp in";
            this.TextStringID = 648;
            this.Controls.SetChildIndex(this.chk_IsBao_Cao_Duyet, 0);
            this.Controls.SetChildIndex(this.lbl_So_Ket_Tham_Chon_So_Hoa_Don, 0);
            this.Controls.SetChildIndex(this.lbl_Tieu_De_C, 0);
            this.Controls.SetChildIndex(this.chk_IsIn_Tat_Ca, 0);
            this.Controls.SetChildIndex(this.lbl_So_Ket_Tham, 0);
            this.Controls.SetChildIndex(this.btn_Bien_Ten_Tep, 0);
            this.Controls.SetChildIndex(this.txt_Tieu_De_C, 0);
            this.Controls.SetChildIndex(this.lbl_So_Ket_Tham_EXT, 0);
            this.Controls.SetChildIndex(this.txt_So_Ket_Tham_Chon_So_Hoa_Don, 0);
            this.Controls.SetChildIndex(this.btn_Bien_TieuDe, 0);
            this.Controls.SetChildIndex(this.chk_IsBao_Cao, 0);
            this.Controls.SetChildIndex(this.lbl_TieuDe, 0);
            this.Controls.SetChildIndex(this.txt_So_Ket_Tham, 0);
            this.Controls.SetChildIndex(this.txt_Tieu_De, 0);
            this.Controls.SetChildIndex(this.btn_Bien_Bao_Cao, 0);
            this.Controls.SetChildIndex(this.chk_IsDanh_GD_In, 0);
            this.Controls.SetChildIndex(this.txt_So_Ket_Tham_EXT, 0);
            this.Controls.SetChildIndex(this.txt_Ten_Tep_BC, 0);
            this.Controls.SetChildIndex(this.lbl_Ten_Tep_BC, 0);
            this.Controls.SetChildIndex(this.dataGridViewCtrl, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCtrl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
