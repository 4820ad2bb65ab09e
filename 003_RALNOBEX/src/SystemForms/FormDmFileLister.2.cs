/*
 * A list-and-detail editor for a table of file entries: the grid lists each row's Table_Name and
 * Description from oData, and the panel on the right shows that row's settings. Entering a
 * different grid row first copies the panel back into the row it is leaving, then makes the new
 * row current and may reload the panel through OnShow. Three pick buttons open a FormDmFieldLister
 * for the current row's table and copy the returned field list into a read-only text box. OnSave
 * writes the panel back once more, commits every row and passes only modified rows to
 * oData.SaveRow. LocalTable and LocalCurrentRow hold the loaded table and the row the panel is
 * tied to.
 */
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

using EZSystem;
using EZFrameWork;
using EZFrameWork.SystemForms;
using NorvaVel;
using Stimulsoft.Report;
using RALNOBEX.Controls;

namespace RALNOBEX.SystemForms
{
    public class FormDmFileLister : FormListEditor
    {
        
        #region private variable

        /// <summary>
        /// Supplies the table in RefreshData and receives each modified row in OnSave.
        /// </summary>
        private DmFileDataAccess oData = new DmFileDataAccess();
        /// <summary>
        /// Starts at -1 so that the first CellEnter, even on row 0, counts as a row change.
        /// </summary>
        private int iCurrentRowIndex = -1;
        #endregion

        
        #region constructor & destructor

		public FormDmFileLister()
		{
			InitializeComponent();
            // Replaces the designer's fixed headers with localized text, built as the text for 659
            // joined to the text for 622 or 623.
            this.dataGridViewTextBoxColumn1.HeaderText = EZInstance.GetTextString(659, false) + " - " + EZInstance.GetTextString(622, true);
            this.dataGridViewTextBoxColumn2.HeaderText = EZInstance.GetTextString(659, false) + " - " + EZInstance.GetTextString(623, true);

            // Without this the grid would add a column for every table column, not just the two
            // designer columns bound to Table_Name and Description.
            ucfGridControl.AutoGenerateColumns = false;
            ucfGridControl.CellEnter += new DataGridViewCellEventHandler(ucfGridControl_CellEnter);
            // Loads the data only after the handler is attached and the columns are set up.
            RefreshData();
		}

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region private void ucfGridControl_CellEnter(...)
        /// <summary>
        /// Entering another cell of the same row changes nothing, because iCurrentRowIndex still
        /// equals e.RowIndex; only a move to a different row writes back and switches.
        /// </summary>
        private void ucfGridControl_CellEnter(object sender, DataGridViewCellEventArgs e)
        {													
            if (ucfGridControl.Rows.Count > 0 && iCurrentRowIndex != e.RowIndex)
            {
                if (ucfGridControl.CurrentRow != null && ucfGridControl.CurrentRow.DataBoundItem != null)
                {
                    // Null until the first row is entered, so there is no earlier row to write
                    // back the first time.
                    if (LocalCurrentRow != null)
                    {
                        LocalCurrentRow["Type_Of_Use"] = ucfctgTRAN_TYPE.Text;
                        LocalCurrentRow["Group_By_Column"] = ucfctgGROUP_BY_COLUMNS.Text;
                        LocalCurrentRow["Column_Split"] = ucfctgMASTER_CHANGE_COLUMNS.Text;
                        LocalCurrentRow["Create_By_Document"] = ucfchkCREATE_RECEIPT.Checked;
                        LocalCurrentRow["Create_By_RC_Col"] = ucfchkREC_DET_COL_INFO.Checked;
                        LocalCurrentRow["Create_RC_By_Col_NoRG"] = ucfchkCRE_RC_BY_COL_NORG.Checked;
                        LocalCurrentRow["Create_RC_NotCol_NoRG"] = ucfchkCRE_RC_NNG_COL_NORG.Checked;
                        // The numeric boxes are stored through Value, while OnShow fills them
                        // through Text.
                        LocalCurrentRow["Credit_Multiple_Debit"] = ucfnumSO_ITEM_FEW_NO.Value;
                        LocalCurrentRow["ROW_NO_FROM_UNDERLINE"] = ucfnumROW_NUM_FROM_UNDERLINE.Value;
                        LocalCurrentRow["MONEY_FROM_UNDERLINE"] = ucfnumAMT_FORMAT.Value;
                    }
                    iCurrentRowIndex = e.RowIndex;
                    // Must come after the write-back above, or the panel values would be written
                    // into the newly entered row instead.
                    LocalCurrentRow = (DataRow)((DataRowView)ucfGridControl.CurrentRow.DataBoundItem).Row;                                   
                    if (LocalCurrentRow.RowState == DataRowState.Unchanged) return;
                    OnShow();
                }
            }								
        }
        #endregion
        
        #region private void RefreshData()
		private void RefreshData()									
		{	            
		    // Each call replaces LocalTable, so any edits not yet saved in the old table are
		    // dropped.
		    LocalTable = oData.GetTable();
            // The BindingSource uses the table name as its DataMember.
            ucfGridControl.DataSource = new BindingSource(LocalTable, LocalTable.TableName);
		}
        #endregion
        
	    #region public override void OnShow()
		/// <summary>
		/// Precondition: the four flag columns must hold bool values, because a DBNull value makes
		/// the cast throw InvalidCastException.
		/// </summary>
		public override void OnShow()								
		{          
            ucfctgTRAN_TYPE.Text = LocalCurrentRow["Type_Of_Use"].ToString();
            ucfctgGROUP_BY_COLUMNS.Text = LocalCurrentRow["Group_By_Column"].ToString();
            ucfctgMASTER_CHANGE_COLUMNS.Text = LocalCurrentRow["Column_Split"].ToString();
            ucfchkCREATE_RECEIPT.Checked = (bool)LocalCurrentRow["Create_By_Document"];
            ucfchkREC_DET_COL_INFO.Checked = (bool)LocalCurrentRow["Create_By_RC_Col"];
            ucfchkCRE_RC_BY_COL_NORG.Checked = (bool)LocalCurrentRow["Create_RC_By_Col_NoRG"];
            ucfchkCRE_RC_NNG_COL_NORG.Checked = (bool)LocalCurrentRow["Create_RC_NotCol_NoRG"];
            ucfnumSO_ITEM_FEW_NO.Text = LocalCurrentRow["Credit_Multiple_Debit"].ToString();
            ucfnumROW_NUM_FROM_UNDERLINE.Text = LocalCurrentRow["ROW_NO_FROM_UNDERLINE"].ToString();
            ucfnumAMT_FORMAT.Text = LocalCurrentRow["MONEY_FROM_UNDERLINE"].ToString();
            // Runs after the controls are filled, so the base sees the loaded values.
            base.OnShow();
		}
        #endregion

        #region protected override void OnResetStatus(bool pb_Status)
		/// <summary>
		/// pb_Status true locks the panel and false unlocks it; the three column-list text boxes
		/// are left alone because the designer makes them read-only, so only the pick buttons can
		/// change them.
		/// </summary>
		protected override void OnResetStatus(bool pb_Status)
		{
            ucfnumSO_ITEM_FEW_NO.ReadOnly = pb_Status;
            ucfnumROW_NUM_FROM_UNDERLINE.ReadOnly = pb_Status;
            ucfnumAMT_FORMAT.ReadOnly = pb_Status;            
            ucfchkCRE_RC_BY_COL_NORG.Enabled = !pb_Status;
            ucfchkCRE_RC_NNG_COL_NORG.Enabled = !pb_Status;
            ucfchkCREATE_RECEIPT.Enabled = !pb_Status;
            ucfchkREC_DET_COL_INFO.Enabled = !pb_Status;
            ucfbtnPickRAG_COLS.Enabled = !pb_Status;
            ucfbtnPickGrp_COLS_D.Enabled = !pb_Status;
            ucfbtnPickSpt_COLS.Enabled = !pb_Status;
			base.OnResetStatus(pb_Status);
		}
		#endregion

        #region private void ucfbtnPickRAG_COLS_MouseUp(object sender, MouseEventArgs e)
        private void ucfbtnPickRAG_COLS_MouseUp(object sender, MouseEventArgs e)
        {
            // Passes the row's table name, mode 1, the current list and a screen point: form Top
            // plus button Top plus the mouse Y inside the button (for example 100 + 28 + 10 =
            // 138), with X worked out the same way.
            FormDmFieldLister dlChoose = new FormDmFieldLister(LocalCurrentRow["Table_Name"], 1, Top + ucfbtnPickRAG_COLS.Top + e.Y, Left + ucfbtnPickRAG_COLS.Left + e.X, ucfctgTRAN_TYPE.Text);
            dlChoose.ShowDialog();
            // Once the modal dialog closes, the text box is set to the dialog's FieldList.
            ucfctgTRAN_TYPE.Text = dlChoose.FieldList;
        }

        /// <summary>
        /// Same pattern as the handler above, using mode 2 and the group-by text box.
        /// </summary>
        private void ucfbtnPickGrp_COLS_D_MouseUp(object sender, MouseEventArgs e)
        {
            FormDmFieldLister dlChoose = new FormDmFieldLister(LocalCurrentRow["Table_Name"], 2, Top + ucfbtnPickGrp_COLS_D.Top + e.Y, Left + ucfbtnPickGrp_COLS_D.Left + e.X, ucfctgGROUP_BY_COLUMNS.Text);
            dlChoose.ShowDialog();
            ucfctgGROUP_BY_COLUMNS.Text = dlChoose.FieldList;
        }
        /// <summary>
        /// Same pattern, using mode 3 and the split-columns text box.
        /// </summary>
        private void ucfbtnPickSpt_COLS_MouseUp(object sender, MouseEventArgs e)
        {
            FormDmFieldLister dlChoose = new FormDmFieldLister(LocalCurrentRow["Table_Name"], 3, Top + ucfbtnPickSpt_COLS.Top + e.Y, Left + ucfbtnPickSpt_COLS.Left + e.X, ucfctgMASTER_CHANGE_COLUMNS.Text);
            dlChoose.ShowDialog();
            ucfctgMASTER_CHANGE_COLUMNS.Text = dlChoose.FieldList;
        }
        #endregion
        
		#region	public override bool OnSave()
		public override bool OnSave()
		{
            // Catches panel edits made since the last row change, which CellEnter has not yet
            // written back.
            if (LocalCurrentRow != null) {
                LocalCurrentRow["Type_Of_Use"] = ucfctgTRAN_TYPE.Text;
                LocalCurrentRow["Group_By_Column"] = ucfctgGROUP_BY_COLUMNS.Text;
                LocalCurrentRow["Column_Split"] = ucfctgMASTER_CHANGE_COLUMNS.Text;
                LocalCurrentRow["Create_By_Document"] = ucfchkCREATE_RECEIPT.Checked;
                LocalCurrentRow["Create_By_RC_Col"] = ucfchkREC_DET_COL_INFO.Checked;
                LocalCurrentRow["Create_RC_By_Col_NoRG"] = ucfchkCRE_RC_BY_COL_NORG.Checked;
                LocalCurrentRow["Create_RC_NotCol_NoRG"] = ucfchkCRE_RC_NNG_COL_NORG.Checked;
                LocalCurrentRow["Credit_Multiple_Debit"] = ucfnumSO_ITEM_FEW_NO.Value;
                LocalCurrentRow["ROW_NO_FROM_UNDERLINE"] = ucfnumROW_NUM_FROM_UNDERLINE.Value;
                LocalCurrentRow["MONEY_FROM_UNDERLINE"] = ucfnumAMT_FORMAT.Value;
            }
            foreach (DataRow dr in LocalTable.Rows)
            {
                // EndEdit commits any pending edit on the row, so RowState becomes Modified before
                // the check below.
                dr.EndEdit();
                // Added, deleted and unchanged rows are skipped, and only Modified rows reach
                // SaveRow.
                if (dr.RowState == DataRowState.Modified)
                    oData.SaveRow(dr);                
            }
            return base.OnSave();
		}
	    #endregion        		

        #region Windows Form Designer generated code

        private IContainer components;
        private GridControl ucfGridControl;
        private LabelControl ucflblTRAN_TYPE;
        private TextControl ucfctgTRAN_TYPE;
        private BtnControl ucfbtnPickRAG_COLS;
        private BtnControl ucfbtnPickGrp_COLS_D;
        private TextControl ucfctgGROUP_BY_COLUMNS;
        private LabelControl ucflblGROUP_BY_COLUMNS;
        private BtnControl ucfbtnPickSpt_COLS;
        private LabelControl ucflblMASTER_CHANGE_COLUMNS;
        private TextControl ucfctgMASTER_CHANGE_COLUMNS;
        private ChkControl ucfchkCREATE_RECEIPT;
        private ChkControl ucfchkREC_DET_COL_INFO;
        private ChkControl ucfchkCRE_RC_BY_COL_NORG;
        private ChkControl ucfchkCRE_RC_NNG_COL_NORG;
        private LabelControl ucflblSO_ITEM_FEW_NO;
        private TextNumeric ucfnumSO_ITEM_FEW_NO;
        private LabelControl ucflblROW_NUM_FROM_UNDERLINE;
        private TextNumeric ucfnumROW_NUM_FROM_UNDERLINE;
        private LabelControl ucflblAMT_FORMAT;
        private TextNumeric ucfnumAMT_FORMAT;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;

        /// <summary>
        /// Lays out the grid on the left and the panel on the right and moves the inherited
        /// lblPhan_Loai and txtMa_Loai1-3 controls to the bottom. Each SetChildIndex(…, 0) call
        /// brings that control to the front, so the control named in the last call ends up
        /// frontmost. Adding rows is turned off both in the grid and through ShowAddButton.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormDmFileLister));
            this.ucfGridControl = new GridControl();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            this.ucflblTRAN_TYPE = new LabelControl();
            this.ucfctgTRAN_TYPE = new TextControl();
            this.ucfbtnPickRAG_COLS = new BtnControl();
            this.ucfbtnPickGrp_COLS_D = new BtnControl();
            this.ucfctgGROUP_BY_COLUMNS = new TextControl();
            this.ucflblGROUP_BY_COLUMNS = new LabelControl();
            this.ucfbtnPickSpt_COLS = new BtnControl();
            this.ucflblMASTER_CHANGE_COLUMNS = new LabelControl();
            this.ucfctgMASTER_CHANGE_COLUMNS = new TextControl();
            this.ucfchkCREATE_RECEIPT = new ChkControl();
            this.ucfchkREC_DET_COL_INFO = new ChkControl();
            this.ucfchkCRE_RC_BY_COL_NORG = new ChkControl();
            this.ucfchkCRE_RC_NNG_COL_NORG = new ChkControl();
            this.ucflblSO_ITEM_FEW_NO = new LabelControl();
            this.ucfnumSO_ITEM_FEW_NO = new TextNumeric();
            this.ucflblROW_NUM_FROM_UNDERLINE = new LabelControl();
            this.ucfnumROW_NUM_FROM_UNDERLINE = new TextNumeric();
            this.ucflblAMT_FORMAT = new LabelControl();
            this.ucfnumAMT_FORMAT = new TextNumeric();
            ((ISupportInitialize)(this.ucfGridControl)).BeginInit();
            this.SuspendLayout();
            // 
            // inherited controls
            // 
            this.txtMa_Loai3.Location = new Point(379, 470);
            this.txtMa_Loai2.Location = new Point(251, 470);
            this.txtMa_Loai1.Location = new Point(123, 470);
            this.lblPhan_Loai.Location = new Point(12, 473);
            // 
            // ucfGridControl
            // 
            this.ucfGridControl.AllowUserToAddRows = false;
            this.ucfGridControl.AllowUserToDeleteRows = false;
            this.ucfGridControl.AllowUserToResizeRows = false;
            this.ucfGridControl.CheckAutoSize = true;
            this.ucfGridControl.CheckColor = false;
            this.ucfGridControl.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ucfGridControl.Columns.AddRange(new DataGridViewColumn[] {
                this.dataGridViewTextBoxColumn1,
                this.dataGridViewTextBoxColumn2});
            this.ucfGridControl.Font = new Font("Tahoma", 8.25F);
            this.ucfGridControl.IsParentBrowser = false;
            this.ucfGridControl.Location = new Point(3, 28);
            this.ucfGridControl.Name = "ucfGridControl";
            this.ucfGridControl.ReadOnly = true;
            this.ucfGridControl.Size = new Size(505, 473);
            this.ucfGridControl.TabIndex = 0;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Table_Name";
            this.dataGridViewTextBoxColumn1.FillWeight = 380.0866F;
            this.dataGridViewTextBoxColumn1.HeaderText = "File - Code";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 231;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Description";
            this.dataGridViewTextBoxColumn2.FillWeight = 19.91342F;
            this.dataGridViewTextBoxColumn2.HeaderText = "File - Name";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 231;
            // 
            // ucflblTRAN_TYPE
            // 
            this.ucflblTRAN_TYPE.AutoSize = true;
            this.ucflblTRAN_TYPE.Font = new Font("Tahoma", 8.25F);
            this.ucflblTRAN_TYPE.Location = new Point(514, 33);
            this.ucflblTRAN_TYPE.Name = "ucflblTRAN_TYPE";
            this.ucflblTRAN_TYPE.Size = new Size(48, 14);
            this.ucflblTRAN_TYPE.TabIndex = 40;
            this.ucflblTRAN_TYPE.Text = "Type of use";
            this.ucflblTRAN_TYPE.TextDoubleRows = false;
            this.ucflblTRAN_TYPE.TextStringID = 649;
            // 
            // ucfctgTRAN_TYPE
            // 
            this.ucfctgTRAN_TYPE.CheckTextSearched = false;
            this.ucfctgTRAN_TYPE.DisabledForeColor = Color.Blue;
            this.ucfctgTRAN_TYPE.Font = new Font("Tahoma", 8.25F);
            this.ucfctgTRAN_TYPE.Location = new Point(517, 50);
            this.ucfctgTRAN_TYPE.Multiline = true;
            this.ucfctgTRAN_TYPE.Name = "ucfctgTRAN_TYPE";
            this.ucfctgTRAN_TYPE.OldValue = null;
            this.ucfctgTRAN_TYPE.ReadOnly = true;
            this.ucfctgTRAN_TYPE.Size = new Size(352, 39);
            this.ucfctgTRAN_TYPE.TabIndex = 1;
            this.ucfctgTRAN_TYPE.Value = resources.GetObject("ucfctgTRAN_TYPE.Value");
            // 
            // ucfbtnPickRAG_COLS
            // 
            this.ucfbtnPickRAG_COLS.Font = new Font("Tahoma", 8.25F);
            this.ucfbtnPickRAG_COLS.Location = new Point(845, 28);
            this.ucfbtnPickRAG_COLS.Name = "ucfbtnPickRAG_COLS";
            this.ucfbtnPickRAG_COLS.Size = new Size(24, 21);
            this.ucfbtnPickRAG_COLS.TabIndex = 11;
            this.ucfbtnPickRAG_COLS.TabStop = false;
            this.ucfbtnPickRAG_COLS.Text = "...";
            this.ucfbtnPickRAG_COLS.UseVisualStyleBackColor = true;
            this.ucfbtnPickRAG_COLS.MouseUp += new MouseEventHandler(this.ucfbtnPickRAG_COLS_MouseUp);
            // 
            // ucfbtnPickGrp_COLS_D
            // 
            this.ucfbtnPickGrp_COLS_D.Font = new Font("Tahoma", 8.25F);
            this.ucfbtnPickGrp_COLS_D.Location = new Point(845, 97);
            this.ucfbtnPickGrp_COLS_D.Name = "ucfbtnPickGrp_COLS_D";
            this.ucfbtnPickGrp_COLS_D.Size = new Size(24, 21);
            this.ucfbtnPickGrp_COLS_D.TabIndex = 12;
            this.ucfbtnPickGrp_COLS_D.TabStop = false;
            this.ucfbtnPickGrp_COLS_D.Text = "...";
            this.ucfbtnPickGrp_COLS_D.UseVisualStyleBackColor = true;
            this.ucfbtnPickGrp_COLS_D.MouseUp += new MouseEventHandler(this.ucfbtnPickGrp_COLS_D_MouseUp);
            // 
            // ucfctgGROUP_BY_COLUMNS
            // 
            this.ucfctgGROUP_BY_COLUMNS.CheckTextSearched = false;
            this.ucfctgGROUP_BY_COLUMNS.DisabledForeColor = Color.Blue;
            this.ucfctgGROUP_BY_COLUMNS.Font = new Font("Tahoma", 8.25F);
            this.ucfctgGROUP_BY_COLUMNS.Location = new Point(517, 119);
            this.ucfctgGROUP_BY_COLUMNS.Multiline = true;
            this.ucfctgGROUP_BY_COLUMNS.Name = "ucfctgGROUP_BY_COLUMNS";
            this.ucfctgGROUP_BY_COLUMNS.OldValue = null;
            this.ucfctgGROUP_BY_COLUMNS.ReadOnly = true;
            this.ucfctgGROUP_BY_COLUMNS.Size = new Size(352, 39);
            this.ucfctgGROUP_BY_COLUMNS.TabIndex = 2;
            this.ucfctgGROUP_BY_COLUMNS.Value = resources.GetObject("ucfctgGROUP_BY_COLUMNS.Value");
            // 
            // ucflblGROUP_BY_COLUMNS
            // 
            this.ucflblGROUP_BY_COLUMNS.AutoSize = true;
            this.ucflblGROUP_BY_COLUMNS.Font = new Font("Tahoma", 8.25F);
            this.ucflblGROUP_BY_COLUMNS.Location = new Point(514, 102);
            this.ucflblGROUP_BY_COLUMNS.Name = "ucflblGROUP_BY_COLUMNS";
            this.ucflblGROUP_BY_COLUMNS.Size = new Size(47, 14);
            this.ucflblGROUP_BY_COLUMNS.TabIndex = 40;
            this.ucflblGROUP_BY_COLUMNS.Text = "Group by";
            this.ucflblGROUP_BY_COLUMNS.TextDoubleRows = false;
            this.ucflblGROUP_BY_COLUMNS.TextStringID = 650;
            // 
            // ucfbtnPickSpt_COLS
            // 
            this.ucfbtnPickSpt_COLS.Font = new Font("Tahoma", 8.25F);
            this.ucfbtnPickSpt_COLS.Location = new Point(845, 165);
            this.ucfbtnPickSpt_COLS.Name = "ucfbtnPickSpt_COLS";
            this.ucfbtnPickSpt_COLS.Size = new Size(24, 21);
            this.ucfbtnPickSpt_COLS.TabIndex = 13;
            this.ucfbtnPickSpt_COLS.TabStop = false;
            this.ucfbtnPickSpt_COLS.Text = "...";
            this.ucfbtnPickSpt_COLS.UseVisualStyleBackColor = true;
            this.ucfbtnPickSpt_COLS.MouseUp += new MouseEventHandler(this.ucfbtnPickSpt_COLS_MouseUp);
            // 
            // ucflblMASTER_CHANGE_COLUMNS
            // 
            this.ucflblMASTER_CHANGE_COLUMNS.AutoSize = true;
            this.ucflblMASTER_CHANGE_COLUMNS.Font = new Font("Tahoma", 8.25F);
            this.ucflblMASTER_CHANGE_COLUMNS.Location = new Point(514, 170);
            this.ucflblMASTER_CHANGE_COLUMNS.Name = "ucflblMASTER_CHANGE_COLUMNS";
            this.ucflblMASTER_CHANGE_COLUMNS.Size = new Size(75, 14);
            this.ucflblMASTER_CHANGE_COLUMNS.TabIndex = 40;
            this.ucflblMASTER_CHANGE_COLUMNS.Text = "Split columns";
            this.ucflblMASTER_CHANGE_COLUMNS.TextDoubleRows = false;
            this.ucflblMASTER_CHANGE_COLUMNS.TextStringID = 651;
            // 
            // ucfctgMASTER_CHANGE_COLUMNS
            // 
            this.ucfctgMASTER_CHANGE_COLUMNS.CheckTextSearched = false;
            this.ucfctgMASTER_CHANGE_COLUMNS.DisabledForeColor = Color.Blue;
            this.ucfctgMASTER_CHANGE_COLUMNS.Font = new Font("Tahoma", 8.25F);
            this.ucfctgMASTER_CHANGE_COLUMNS.Location = new Point(517, 187);
            this.ucfctgMASTER_CHANGE_COLUMNS.Multiline = true;
            this.ucfctgMASTER_CHANGE_COLUMNS.Name = "ucfctgMASTER_CHANGE_COLUMNS";
            this.ucfctgMASTER_CHANGE_COLUMNS.OldValue = null;
            this.ucfctgMASTER_CHANGE_COLUMNS.ReadOnly = true;
            this.ucfctgMASTER_CHANGE_COLUMNS.Size = new Size(352, 39);
            this.ucfctgMASTER_CHANGE_COLUMNS.TabIndex = 3;
            this.ucfctgMASTER_CHANGE_COLUMNS.Value = resources.GetObject("ucfctgMASTER_CHANGE_COLUMNS.Value");
            // 
            // ucfchkCREATE_RECEIPT
            // 
            this.ucfchkCREATE_RECEIPT.AutoSize = true;
            this.ucfchkCREATE_RECEIPT.Font = new Font("Tahoma", 8.25F);
            this.ucfchkCREATE_RECEIPT.Location = new Point(517, 239);
            this.ucfchkCREATE_RECEIPT.Name = "ucfchkCREATE_RECEIPT";
            this.ucfchkCREATE_RECEIPT.Size = new Size(104, 18);
            this.ucfchkCREATE_RECEIPT.TabIndex = 4;
            this.ucfchkCREATE_RECEIPT.Text = "Create by document";
            this.ucfchkCREATE_RECEIPT.TextStringID = 652;
            this.ucfchkCREATE_RECEIPT.UseVisualStyleBackColor = true;
            // 
            // ucfchkREC_DET_COL_INFO
            // 
            this.ucfchkREC_DET_COL_INFO.AutoSize = true;
            this.ucfchkREC_DET_COL_INFO.Font = new Font("Tahoma", 8.25F);
            this.ucfchkREC_DET_COL_INFO.Location = new Point(517, 263);
            this.ucfchkREC_DET_COL_INFO.Name = "ucfchkREC_DET_COL_INFO";
            this.ucfchkREC_DET_COL_INFO.Size = new Size(117, 18);
            this.ucfchkREC_DET_COL_INFO.TabIndex = 5;
            this.ucfchkREC_DET_COL_INFO.Text = "Create by receipt column";
            this.ucfchkREC_DET_COL_INFO.TextStringID = 653;
            this.ucfchkREC_DET_COL_INFO.UseVisualStyleBackColor = true;
            // 
            // ucfchkCRE_RC_BY_COL_NORG
            // 
            this.ucfchkCRE_RC_BY_COL_NORG.AutoSize = true;
            this.ucfchkCRE_RC_BY_COL_NORG.Font = new Font("Tahoma", 8.25F);
            this.ucfchkCRE_RC_BY_COL_NORG.Location = new Point(517, 287);
            this.ucfchkCRE_RC_BY_COL_NORG.Name = "ucfchkCRE_RC_BY_COL_NORG";
            this.ucfchkCRE_RC_BY_COL_NORG.Size = new Size(176, 18);
            this.ucfchkCRE_RC_BY_COL_NORG.TabIndex = 6;
            this.ucfchkCRE_RC_BY_COL_NORG.Text = "Create receipt by column, no group";
            this.ucfchkCRE_RC_BY_COL_NORG.TextStringID = 654;
            this.ucfchkCRE_RC_BY_COL_NORG.UseVisualStyleBackColor = true;
            // 
            // ucfchkCRE_RC_NNG_COL_NORG
            // 
            this.ucfchkCRE_RC_NNG_COL_NORG.AutoSize = true;
            this.ucfchkCRE_RC_NNG_COL_NORG.Font = new Font("Tahoma", 8.25F);
            this.ucfchkCRE_RC_NNG_COL_NORG.Location = new Point(517, 311);
            this.ucfchkCRE_RC_NNG_COL_NORG.Name = "ucfchkCRE_RC_NNG_COL_NORG";
            this.ucfchkCRE_RC_NNG_COL_NORG.Size = new Size(166, 18);
            this.ucfchkCRE_RC_NNG_COL_NORG.TabIndex = 7;
            this.ucfchkCRE_RC_NNG_COL_NORG.Text = "Create receipt without column, no group";
            this.ucfchkCRE_RC_NNG_COL_NORG.TextStringID = 655;
            this.ucfchkCRE_RC_NNG_COL_NORG.UseVisualStyleBackColor = true;
            // 
            // ucflblSO_ITEM_FEW_NO
            // 
            this.ucflblSO_ITEM_FEW_NO.AutoSize = true;
            this.ucflblSO_ITEM_FEW_NO.Font = new Font("Tahoma", 8.25F);
            this.ucflblSO_ITEM_FEW_NO.Location = new Point(514, 342);
            this.ucflblSO_ITEM_FEW_NO.Name = "ucflblSO_ITEM_FEW_NO";
            this.ucflblSO_ITEM_FEW_NO.Size = new Size(231, 14);
            this.ucflblSO_ITEM_FEW_NO.TabIndex = 40;
            this.ucflblSO_ITEM_FEW_NO.Text = "Credit lines per debit";
            this.ucflblSO_ITEM_FEW_NO.TextDoubleRows = false;
            this.ucflblSO_ITEM_FEW_NO.TextStringID = 656;
            // 
            // ucfnumSO_ITEM_FEW_NO
            // 
            this.ucfnumSO_ITEM_FEW_NO.Font = new Font("Tahoma", 8.25F);
            this.ucfnumSO_ITEM_FEW_NO.Location = new Point(828, 339);
            this.ucfnumSO_ITEM_FEW_NO.Name = "ucfnumSO_ITEM_FEW_NO";
            this.ucfnumSO_ITEM_FEW_NO.NumericPrecision = 3;
            this.ucfnumSO_ITEM_FEW_NO.NumericScaleOnFocus = 0;
            this.ucfnumSO_ITEM_FEW_NO.NumericScaleOnLostFocus = 0;
            this.ucfnumSO_ITEM_FEW_NO.NumericValue = new decimal(new int[] {
                0,
                0,
                0,
                0});
            this.ucfnumSO_ITEM_FEW_NO.OldValue = null;
            this.ucfnumSO_ITEM_FEW_NO.Size = new Size(41, 20);
            this.ucfnumSO_ITEM_FEW_NO.TabIndex = 8;
            this.ucfnumSO_ITEM_FEW_NO.Text = "0";
            this.ucfnumSO_ITEM_FEW_NO.TextAlign = HorizontalAlignment.Right;
            this.ucfnumSO_ITEM_FEW_NO.Value = resources.GetObject("ucfnumSO_ITEM_FEW_NO.Value");
            this.ucfnumSO_ITEM_FEW_NO.ZeroIsShown = true;
            // 
            // ucflblROW_NUM_FROM_UNDERLINE
            // 
            this.ucflblROW_NUM_FROM_UNDERLINE.AutoSize = true;
            this.ucflblROW_NUM_FROM_UNDERLINE.Font = new Font("Tahoma", 8.25F);
            this.ucflblROW_NUM_FROM_UNDERLINE.Location = new Point(514, 368);
            this.ucflblROW_NUM_FROM_UNDERLINE.Name = "ucflblROW_NUM_FROM_UNDERLINE";
            this.ucflblROW_NUM_FROM_UNDERLINE.Size = new Size(231, 14);
            this.ucflblROW_NUM_FROM_UNDERLINE.TabIndex = 40;
            this.ucflblROW_NUM_FROM_UNDERLINE.Text = "Row number from underline";
            this.ucflblROW_NUM_FROM_UNDERLINE.TextDoubleRows = false;
            this.ucflblROW_NUM_FROM_UNDERLINE.TextStringID = 657;
            // 
            // ucfnumROW_NUM_FROM_UNDERLINE
            // 
            this.ucfnumROW_NUM_FROM_UNDERLINE.Font = new Font("Tahoma", 8.25F);
            this.ucfnumROW_NUM_FROM_UNDERLINE.Location = new Point(828, 365);
            this.ucfnumROW_NUM_FROM_UNDERLINE.Name = "ucfnumROW_NUM_FROM_UNDERLINE";
            this.ucfnumROW_NUM_FROM_UNDERLINE.NumericPrecision = 3;
            this.ucfnumROW_NUM_FROM_UNDERLINE.NumericScaleOnFocus = 0;
            this.ucfnumROW_NUM_FROM_UNDERLINE.NumericScaleOnLostFocus = 0;
            this.ucfnumROW_NUM_FROM_UNDERLINE.NumericValue = new decimal(new int[] {
                0,
                0,
                0,
                0});
            this.ucfnumROW_NUM_FROM_UNDERLINE.OldValue = null;
            this.ucfnumROW_NUM_FROM_UNDERLINE.Size = new Size(41, 20);
            this.ucfnumROW_NUM_FROM_UNDERLINE.TabIndex = 9;
            this.ucfnumROW_NUM_FROM_UNDERLINE.Text = "0";
            this.ucfnumROW_NUM_FROM_UNDERLINE.TextAlign = HorizontalAlignment.Right;
            this.ucfnumROW_NUM_FROM_UNDERLINE.Value = resources.GetObject("ucfnumROW_NUM_FROM_UNDERLINE.Value");
            this.ucfnumROW_NUM_FROM_UNDERLINE.ZeroIsShown = true;
            // 
            // ucflblAMT_FORMAT
            // 
            this.ucflblAMT_FORMAT.AutoSize = true;
            this.ucflblAMT_FORMAT.Font = new Font("Tahoma", 8.25F);
            this.ucflblAMT_FORMAT.Location = new Point(514, 394);
            this.ucflblAMT_FORMAT.Name = "ucflblAMT_FORMAT";
            this.ucflblAMT_FORMAT.Size = new Size(232, 14);
            this.ucflblAMT_FORMAT.TabIndex = 40;
            this.ucflblAMT_FORMAT.Text = "Amount from underline";
            this.ucflblAMT_FORMAT.TextDoubleRows = false;
            this.ucflblAMT_FORMAT.TextStringID = 658;
            // 
            // ucfnumAMT_FORMAT
            // 
            this.ucfnumAMT_FORMAT.Font = new Font("Tahoma", 8.25F);
            this.ucfnumAMT_FORMAT.Location = new Point(828, 391);
            this.ucfnumAMT_FORMAT.Name = "ucfnumAMT_FORMAT";
            this.ucfnumAMT_FORMAT.NumericPrecision = 3;
            this.ucfnumAMT_FORMAT.NumericScaleOnFocus = 0;
            this.ucfnumAMT_FORMAT.NumericScaleOnLostFocus = 0;
            this.ucfnumAMT_FORMAT.NumericValue = new decimal(new int[] {
                0,
                0,
                0,
                0});
            this.ucfnumAMT_FORMAT.OldValue = null;
            this.ucfnumAMT_FORMAT.Size = new Size(41, 20);
            this.ucfnumAMT_FORMAT.TabIndex = 10;
            this.ucfnumAMT_FORMAT.Text = "0";
            this.ucfnumAMT_FORMAT.TextAlign = HorizontalAlignment.Right;
            this.ucfnumAMT_FORMAT.Value = resources.GetObject("ucfnumAMT_FORMAT.Value");
            this.ucfnumAMT_FORMAT.ZeroIsShown = true;
            // 
            // FormDmFileLister
            // 
            this.AddTitleText = "File List";
            this.ClientSize = new Size(886, 504);
            this.Controls.Add(this.ucfGridControl);
            this.Controls.Add(this.ucflblTRAN_TYPE);
            this.Controls.Add(this.ucfctgTRAN_TYPE);
            this.Controls.Add(this.ucfnumSO_ITEM_FEW_NO);
            this.Controls.Add(this.ucfchkCREATE_RECEIPT);
            this.Controls.Add(this.ucfbtnPickRAG_COLS);
            this.Controls.Add(this.ucfctgGROUP_BY_COLUMNS);
            this.Controls.Add(this.ucfnumROW_NUM_FROM_UNDERLINE);
            this.Controls.Add(this.ucflblGROUP_BY_COLUMNS);
            this.Controls.Add(this.ucfchkREC_DET_COL_INFO);
            this.Controls.Add(this.ucfbtnPickGrp_COLS_D);
            this.Controls.Add(this.ucfnumAMT_FORMAT);
            this.Controls.Add(this.ucflblSO_ITEM_FEW_NO);
            this.Controls.Add(this.ucfctgMASTER_CHANGE_COLUMNS);
            this.Controls.Add(this.ucfbtnPickSpt_COLS);
            this.Controls.Add(this.ucflblROW_NUM_FROM_UNDERLINE);
            this.Controls.Add(this.ucfchkCRE_RC_BY_COL_NORG);
            this.Controls.Add(this.ucflblMASTER_CHANGE_COLUMNS);
            this.Controls.Add(this.ucflblAMT_FORMAT);
            this.Controls.Add(this.ucfchkCRE_RC_NNG_COL_NORG);
            this.EditTitleText = "File List";
            this.Name = "FormDmFileLister";
            this.ShowAddButton = false;
            this.ShowFreeFields = false;
            this.Text = "File List";
            this.TextStringID = 648;
            this.Controls.SetChildIndex(this.ucfchkCRE_RC_NNG_COL_NORG, 0);
            this.Controls.SetChildIndex(this.ucflblAMT_FORMAT, 0);
            this.Controls.SetChildIndex(this.ucflblMASTER_CHANGE_COLUMNS, 0);
            this.Controls.SetChildIndex(this.ucfchkCRE_RC_BY_COL_NORG, 0);
            this.Controls.SetChildIndex(this.ucflblROW_NUM_FROM_UNDERLINE, 0);
            this.Controls.SetChildIndex(this.ucfbtnPickSpt_COLS, 0);
            this.Controls.SetChildIndex(this.ucfctgMASTER_CHANGE_COLUMNS, 0);
            this.Controls.SetChildIndex(this.ucflblSO_ITEM_FEW_NO, 0);
            this.Controls.SetChildIndex(this.ucfnumAMT_FORMAT, 0);
            this.Controls.SetChildIndex(this.ucfbtnPickGrp_COLS_D, 0);
            this.Controls.SetChildIndex(this.ucfchkREC_DET_COL_INFO, 0);
            this.Controls.SetChildIndex(this.ucflblGROUP_BY_COLUMNS, 0);
            this.Controls.SetChildIndex(this.ucfnumROW_NUM_FROM_UNDERLINE, 0);
            this.Controls.SetChildIndex(this.ucfctgGROUP_BY_COLUMNS, 0);
            this.Controls.SetChildIndex(this.ucfbtnPickRAG_COLS, 0);
            this.Controls.SetChildIndex(this.ucfchkCREATE_RECEIPT, 0);
            this.Controls.SetChildIndex(this.ucfnumSO_ITEM_FEW_NO, 0);
            this.Controls.SetChildIndex(this.ucfctgTRAN_TYPE, 0);
            this.Controls.SetChildIndex(this.ucflblTRAN_TYPE, 0);
            this.Controls.SetChildIndex(this.ucfGridControl, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            ((ISupportInitialize)(this.ucfGridControl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

    }
}
