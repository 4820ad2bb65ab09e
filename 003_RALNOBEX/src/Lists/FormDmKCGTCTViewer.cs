/*
 * Shows one expense's split across projects in a grid and saves it. The four-argument constructor
 * stores the caller's values and then loads the grid. UserDefined2 is unboxed as a DateTime and
 * checked against the enterprise's opening and ending dates, and UserDefined4 is cast to a DataRow
 * that supplies the expense code, dates and account. The Run button reloads rows from the
 * allocation query, and cell edits keep each row's Amount and AmountTotal in step and refresh the
 * two footer totals. Save, or Ctrl+Enter, writes the table back, builds one invoice line per
 * nonzero row and closes the form; all handlers work on the same bound _table.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;
using ChildGridControls = RALNOBEX.Controls.ChildGridControls;

namespace RALNOBEX.Lists
{
    /// <summary>
    /// Dialog that binds a DmPBCTDataAccess result table to Grid. The columns bound to Percent,
    /// Amount and AmountTotal sit at grid indexes 2, 3 and 4, and the cell handlers test those
    /// indexes.
    /// </summary>
    public class FormDmKCGTCTViewer: FormControl
	{
		// ---------- Variables & fields ----------
		private DataTable _table;
		/// <summary>
		/// Caller values passed through to the data access calls. UserDefined1 and UserDefined2 go
		/// to the load and save queries, and UserDefined2 is also unboxed as a DateTime for the
		/// date checks.
		/// </summary>
		private object _userDefined1;
		private object _userDefined2;
		private object _userDefined3;
		private object _userDefined4;
		/// <summary>
		/// One data access object serves the load, allocation, save and invoice calls for the whole
		/// life of the form.
		/// </summary>
		private readonly DmPBCTDataAccess _dataAccess = new DmPBCTDataAccess();

        private IContainer components = null;
        private TextNumeric TextPerCentTotal;
        private LabelControl lblPerCentTotal;
        private TextNumeric TextAmountTotal;
        private LabelControl lblLine;
        private LabelControl lblExpense;
        private BtnControl BtnSave;
        private BtnControl BtnCancel;
        private GridDetail Grid;
        private BtnControl BtnRun;
        private DataGridViewTextBoxColumn Cong_So_Hien_Thi_Ddhtkp;
        private DataGridViewTextBoxColumn Ddhtkp;
        private ChildGridControls.NumericColumn colPercent;
        private ChildGridControls.NumericColumn colAmount;
        private ChildGridControls.NumericColumn colAmountTotal;

		/// <summary>
		/// Builds the controls and the localised column headers but loads no rows; only the
		/// four-argument constructor fills the grid.
		/// </summary>
		public FormDmKCGTCTViewer()
		{
            InitializeComponent();
		    InitGridColumnText();
		}

        /// <summary>
        /// The properties must be set before InitGridData runs, since it reads UserDefined1,
        /// UserDefined2 and UserDefined4. UserDefined4 must be a DataRow with an ExpenseCodeID
        /// column, or the cast or the column lookup throws.
        /// </summary>
        public FormDmKCGTCTViewer(object poUserDefined1, object poUserDefined2, object poUserDefined3, object poUserDefined4): this()
		{
			UserDefined1 = poUserDefined1;
			UserDefined2 = poUserDefined2;
			UserDefined3 = poUserDefined3;
			UserDefined4 = poUserDefined4;
            InitGridData();
		}

	    private void InitGridColumnText()
	    {
	        Cong_So_Hien_Thi_Ddhtkp.HeaderText = EZInstance.GetTextString(954, false) + @"|" + EZInstance.GetTextString(644, true);
	        Ddhtkp.HeaderText = EZInstance.GetTextString(954, false) + @"|" + EZInstance.GetTextString(1184, true);
	        colPercent.HeaderText = EZInstance.GetTextString(338, true);
	        colAmount.HeaderText = EZInstance.GetTextString(1075, true);
	        colAmountTotal.HeaderText = EZInstance.GetTextString(553, true);    
	    }
                
		public object UserDefined1
		{
			get { return _userDefined1; }
			set { _userDefined1 = value; }
		}

		public object UserDefined2
		{
			get { return _userDefined2; }
			set { _userDefined2 = value; }
		}

		public object UserDefined3
		{
			get { return _userDefined3; }
			set { _userDefined3 = value; }
		}

		public object UserDefined4
		{
			get { return _userDefined4; }
			set { _userDefined4 = value; }
		}

        /// <summary>
        /// Loads the saved split for the expense. GetTablePB fills the table and hands back two
        /// values through the ref arguments: lastAmount goes to TextAmountTotal and lastAmountTotal
        /// goes to TextPerCentTotal.
        /// </summary>
        private void InitGridData()
        {
            // Boxed zeros are what the total boxes show if the query leaves the ref arguments
            // unchanged.
            object lastAmount = 0;
            object lastAmountTotal = 0;

            _table = _dataAccess.GetTablePB(
                EZInstance.Subsidiary, 
                UserDefined1,
                UserDefined2,
                ((DataRow)UserDefined4)["ExpenseCodeID"],
                ref lastAmount,
                ref lastAmountTotal);

            // Binding to a new table drops any edits that were not yet saved in the previous one.
            Grid.DataSource = new BindingSource(_table, _table.TableName);

            TextAmountTotal.Value = lastAmount;
            TextPerCentTotal.Value = lastAmountTotal;
        }
       
        // Phan bo theo tung chi phi
        private void InitAllocationByChiPhi()
        {
            // Same steps as InitGridData, but the rows come from PhanBo_GTCT, the allocation run
            // started by BtnRun.
            object lastAmount = 0;
            object lastAmountTotal = 0;

            _table = _dataAccess.PhanBo_GTCT(
                EZInstance.Subsidiary, 
                UserDefined1,
                UserDefined2,
                ((DataRow)UserDefined4)["ExpenseCodeID"],
                ref lastAmount,
                ref lastAmountTotal);

            Grid.DataSource = new BindingSource(_table, _table.TableName);

            TextAmountTotal.Value = lastAmount;
            TextPerCentTotal.Value = lastAmountTotal;
        }

        /// <summary>
        /// Saves in two calls: the split table first, then an invoice built from it. A missing or
        /// empty table shows a message and stops before either call.
        /// </summary>
        private void Save()
        {
            if (_table == null || _table.Rows.Count == 0)
            {
                MessageBox.Show(EZInstance.GetTextString(95), EZInstance.SoftwareName,
                          MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            _dataAccess.SaveTablePB(
                EZInstance.Subsidiary,
                UserDefined1,
                UserDefined2,
                ((DataRow) UserDefined4)["ExpenseCodeID"],
                _table);

            // The invoice takes its posting and document dates from UserDefined4, the default
            // currency and the current user; PostDefault is passed as 1 or 0.
            _dataAccess.CreateInvoice(
                EZInstance.Subsidiary,
                UserDefined2,
                ((DataRow) UserDefined4)["Ngay_Hoach_Toan"],
                ((DataRow) UserDefined4)["Ngay_Ct"],
                EZInstance.DefaultCurrency,
                EZInstance.UserName,
                EZInstance.PostDefault ? 1 : 0,
                EZInstance.LockDefault,
                CreateTableGTCT());            
        }

        /// <summary>
        /// Builds the invoice line table with one row per allocation row whose AmountTotal is
        /// nonzero. For example, three rows where one AmountTotal is 0 give two lines.
        /// </summary>
        private DataTable CreateTableGTCT()
        {
            var tb = new DataTable();
            var tbColumn = new DataColumn("TPBID", typeof(string));
            tb.Columns.Add(tbColumn);
            tbColumn = new DataColumn("KeyID", typeof(string));
            tb.Columns.Add(tbColumn);
            tbColumn = new DataColumn("TK_No", typeof(string));
            tb.Columns.Add(tbColumn);
            tbColumn = new DataColumn("TK_ChiPhi", typeof(string));
            tb.Columns.Add(tbColumn);
            tbColumn = new DataColumn("TTien0", typeof (decimal));
            tb.Columns.Add(tbColumn);
            tbColumn = new DataColumn("Ma_Dt", typeof(string));
            tb.Columns.Add(tbColumn);

            foreach (DataRow row in _table.Rows)
            {
                // A zero share is skipped. The unboxing cast needs AmountTotal to hold a decimal.
                if (((decimal)row["AmountTotal"]) != 0)
                {
                        var dr = tb.NewRow();

                        // TPBID and KeyID each come from their own Cong_So_Tt call.
                        dr["TPBID"] =
                            NorvaVel.NorvaVel.Cong_So_Tt(EZInstance.Subsidiary);

                        dr["KeyID"] =
                            NorvaVel.NorvaVel.Cong_So_Tt(EZInstance.Subsidiary);

                        // Every line takes its invoice and expense code from the expense row in
                        // UserDefined4. Only the project and the amount come from the allocation row.
                        dr["TK_No"] = ((DataRow)UserDefined4)["ExpenseObjects_ID"];
                        dr["TK_ChiPhi"] = ((DataRow)UserDefined4)["ExpenseCodeID"];
                        dr["Ma_Dt"] = row["MaCongTrinh"];

                        dr["TTien0"] = row["AmountTotal"];
                        tb.Rows.Add(dr);
                }
            }
            return tb;
        }

        /// <summary>
        /// Recomputes the footer by summing every row: Percent goes into TextAmountTotal and
        /// AmountTotal into TextPerCentTotal. Rows with Percent 600 and 400 and AmountTotal 150 and
        /// 100 show 1000 and 250.
        /// </summary>
        private void ChangeValues()
        {
            decimal fTongTien = 0, fTongPhanBo = 0;
            foreach (DataRow row in _table.Rows)
            {
                fTongTien += (decimal) row["Percent"];
                fTongPhanBo += (decimal) row["AmountTotal"];
            }

            TextAmountTotal.Value = fTongTien;
            TextPerCentTotal.Value = fTongPhanBo;        
        }


        /// <summary>
        /// Handles Grid.CellBottomLeftLeaved by asking the grid to move to the next cell.
        /// </summary>
        void dataGrid_CellTabbed(object sender, EventArgs e)
        {
            Grid.UserMoveNextCell = GridDetail.MoveNextType.NextCell;
        }

        /// <summary>
        /// Handles Grid.CellRightLeaved. On the last row the focus goes to BtnSave; otherwise the
        /// grid moves to the first cell of the next row.
        /// </summary>
        private void dataGrid_CellShiftTabbed(object sender, EventArgs e)
        {
            if ((Grid.Rows.Count - 1) == Grid.CurrentRow.Index)
            {
                BtnSave.Focus();
                return;
            }
            Grid.UserMoveNextCell = GridDetail.MoveNextType.FirstCellNextRow;
        }

        void dataGrid_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (e.ColumnIndex < 3)  // Chi xu ly validate voi cot Amount() va AmountTotal()
                return;
            
            // The DataRow behind the current grid row. Values are written into it directly, so the
            // checks below see what was typed.
            var drCurrent = ((DataRowView)Grid.CurrentRow.DataBoundItem).Row;

            // kiem tra ty le trong khoang 0 - 100
            if (e.ColumnIndex == 3)
            {
                if (Grid.CurrentCell.IsInEditMode)
                {
                    // While the cell is in edit mode, the typed text (or 0 when blank) is stored
                    // into Amount before the range check. Outside edit mode the row's stored value
                    // is checked as it is.
                    drCurrent["Amount"] = Convert.ToDecimal(String.IsNullOrEmpty(e.FormattedValue.ToString()) ? "0" : e.FormattedValue);
                }
                if (((decimal)drCurrent["Amount"] > 100) || ((decimal)drCurrent["Amount"]) < 0)
                {
                    MessageBox.Show(EZInstance.GetTextString(96), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Cancelling keeps the focus in the cell until a value from 0 to 100 is
                    // entered; for example, 120 is refused.
                    e.Cancel = true;
                    // bo qua gia tri vua nhap
                    ((ChildGridControls.NumericCell)Grid.CurrentCell).CheckMovable = false;
                    return;
                }
                // A valid value clears the cancel flag and lets the cell be left again.
                e.Cancel = false;
                ((ChildGridControls.NumericCell)Grid.CurrentCell).CheckMovable = true;
                return;
            }
                        
            // chi cho phep Pb nho hon so chi phi
            if (e.ColumnIndex == 4)
            {
                // Same pattern for AmountTotal: it may not exceed the row's Percent value or go
                // below 0. With Percent 1000, an entry of 1200 is refused and the message quotes
                // 1000.
                if (Grid.CurrentCell.IsInEditMode)
                {
                    drCurrent["AmountTotal"] = Convert.ToDecimal(String.IsNullOrEmpty(e.FormattedValue.ToString()) ? "0" : e.FormattedValue);
                }
                if (((decimal)drCurrent["AmountTotal"]) > ((decimal)drCurrent["Percent"]) || ((decimal)drCurrent["AmountTotal"]) < 0)
                {
                    MessageBox.Show(EZInstance.GetTextString(97) + @": " + EZInstance.GetTextString(98) + @": " + ((decimal)drCurrent["Percent"]).ToString(EZInstance.TEXT_NUMERIC_DECIMALS + EZInstance.LCAmountDecimals) + @")", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.Cancel = true;
                    // bo qua gia tri vua nhap
                    ((ChildGridControls.NumericCell)Grid.CurrentCell).CheckMovable = false;
                    return;
                }
                e.Cancel = false;
                ((ChildGridControls.NumericCell) Grid.CurrentCell).CheckMovable = true;
            }
        }

        /// <summary>
        /// Runs after an accepted edit. It recomputes the other editable column from Percent, then
        /// refreshes the totals.
        /// </summary>
        void dataGrid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 3)
                return;
           
            var drCurrent = ((DataRowView)Grid.CurrentRow.DataBoundItem).Row;
            
            // tinh toan tu % -> tien
            if (e.ColumnIndex == 3)
            {
                // Amount is treated as a percentage of Percent and the result is rounded to
                // LCAmountDecimals places with halves away from zero. Percent 1000 and Amount 12.5
                // give 125.
                drCurrent["AmountTotal"] = decimal.Round(((decimal)drCurrent["Percent"])*((decimal)drCurrent["Amount"])/100, EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
            }
            // tinh toan tu so tien ->%
            else if (e.ColumnIndex == 4)
            {
                // Reverse direction: AmountTotal 250 of Percent 1000 gives 25. A zero Percent
                // yields 0 instead of dividing by zero, and this Round uses the default banker's
                // rounding at PercentDecimals places.
                drCurrent["Amount"] = ((decimal)drCurrent["Percent"]) == 0 ? 0m : decimal.Round(((decimal)drCurrent["AmountTotal"]) / ((decimal)drCurrent["Percent"]) * 100, EZInstance.PercentDecimals);
            }
            //cap nhat lai cho tinh tong cac cot
            ChangeValues();
        }

        //Duyet so lieu phan bo
        private void BtnRun_Click(object sender, EventArgs e)
        {
            // The unboxing cast requires UserDefined2 to be a DateTime. A date outside the
            // enterprise's opening and ending range blocks the run.
            if (((DateTime) UserDefined2 < EZInstance.OpeningDateOfEnterprise) ||
                ((DateTime) UserDefined2 > EZInstance.EndingDateOfEnterprise))
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName,
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Nothing is saved here; the new rows stay in the grid until Save is used.
            InitAllocationByChiPhi();
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            if (((DateTime) UserDefined2 < EZInstance.OpeningDateOfEnterprise) ||
                ((DateTime) UserDefined2 > EZInstance.EndingDateOfEnterprise))
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName,
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Close runs after Save even when Save stops at its empty-table message.
            Save();
            Close();
        }
                
		private void BtnCancel_Click(object sender, EventArgs e)
		{
			Close();
		}
		
        /// <summary>
        /// Ctrl+Enter saves and closes like BtnSave. It first commits the grid edit and the binding
        /// so the last typed value reaches _table. Returning false, when the date check fails or
        /// the grid refuses to end the edit, leaves the form open; after a save the key still goes
        /// on to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.Enter))
            {
                if (((DateTime)UserDefined2 < EZInstance.OpeningDateOfEnterprise) || ((DateTime)UserDefined2 > EZInstance.EndingDateOfEnterprise))
                {
                    MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName,
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                // EndEdit returns false when validation cancels, for example on an Amount above
                // 100, so nothing is saved.
                if (!Grid.EndEdit())
                    return false;
                var bs = Grid.DataSource as BindingSource;
                // Pushes the pending row edit into the DataRow that Save reads.
                if (bs != null)
                    bs.EndEdit();
                Save();
                Close();
            }
            return base.ProcessCmdKey(ref msg, keyData);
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
        /// Designer layout. The column order set here gives Percent index 2, Amount index 3 and
        /// AmountTotal index 4, the indexes the cell handlers test. Percent is read-only while
        /// Amount and AmountTotal are editable, and the grid and button events are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmKCGTCTViewer));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.TextPerCentTotal = new RALNOBEX.Controls.TextNumeric();
            this.lblPerCentTotal = new RALNOBEX.Controls.LabelControl();
            this.TextAmountTotal = new RALNOBEX.Controls.TextNumeric();
            this.lblLine = new RALNOBEX.Controls.LabelControl();
            this.lblExpense = new RALNOBEX.Controls.LabelControl();
            this.BtnSave = new RALNOBEX.Controls.BtnControl();
            this.BtnCancel = new RALNOBEX.Controls.BtnControl();
            this.Grid = new RALNOBEX.Controls.GridDetail();
            this.BtnRun = new RALNOBEX.Controls.BtnControl();
            this.Cong_So_Hien_Thi_Ddhtkp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ddhtkp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPercent = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colAmount = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colAmountTotal = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            this.SuspendLayout();
            TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // TextPerCentTotal
            // 
            this.TextPerCentTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.TextPerCentTotal.BackColor = System.Drawing.Color.White;
            this.TextPerCentTotal.Enabled = false;
            this.TextPerCentTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextPerCentTotal.ForeColor = System.Drawing.Color.Black;
            this.TextPerCentTotal.Location = new System.Drawing.Point(664, 457);
            this.TextPerCentTotal.Name = "TextPerCentTotal";
            this.TextPerCentTotal.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TextPerCentTotal.OldValue = null;
            this.TextPerCentTotal.Size = new System.Drawing.Size(120, 20);
            this.TextPerCentTotal.TabIndex = 106;
            this.TextPerCentTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextPerCentTotal.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.ForeignAmount;
            this.TextPerCentTotal.Value = resources.GetObject("TextPerCentTotal.Value");
            // 
            // lblPerCentTotal
            // 
            this.lblPerCentTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPerCentTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblPerCentTotal.Location = new System.Drawing.Point(580, 453);
            this.lblPerCentTotal.Name = "lblPerCentTotal";
            this.lblPerCentTotal.Size = new System.Drawing.Size(78, 28);
            this.lblPerCentTotal.TabIndex = 109;
            this.lblPerCentTotal.Text = "Tong so tien";
            this.lblPerCentTotal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPerCentTotal.TextStringID = 549;
            // 
            // TextAmountTotal
            // 
            this.TextAmountTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.TextAmountTotal.BackColor = System.Drawing.Color.White;
            this.TextAmountTotal.Enabled = false;
            this.TextAmountTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextAmountTotal.ForeColor = System.Drawing.Color.Black;
            this.TextAmountTotal.Location = new System.Drawing.Point(92, 457);
            this.TextAmountTotal.Name = "TextAmountTotal";
            this.TextAmountTotal.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TextAmountTotal.OldValue = null;
            this.TextAmountTotal.Size = new System.Drawing.Size(120, 20);
            this.TextAmountTotal.TabIndex = 105;
            this.TextAmountTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextAmountTotal.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.ForeignAmount;
            this.TextAmountTotal.Value = resources.GetObject("TextAmountTotal.Value");
            // 
            // lblLine
            // 
            this.lblLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLine.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLine.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblLine.Location = new System.Drawing.Point(0, 485);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new System.Drawing.Size(796, 2);
            this.lblLine.TabIndex = 110;
            // 
            // lblExpense
            // 
            this.lblExpense.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblExpense.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblExpense.Location = new System.Drawing.Point(12, 453);
            this.lblExpense.Name = "lblExpense";
            this.lblExpense.Size = new System.Drawing.Size(78, 28);
            this.lblExpense.TabIndex = 111;
            this.lblExpense.Text = "Tong so phan bo";
            this.lblExpense.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblExpense.TextStringID = 1073;
            // 
            // BtnSave
            // 
            this.BtnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.BtnSave.Location = new System.Drawing.Point(524, 499);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new System.Drawing.Size(127, 23);
            this.BtnSave.TabIndex = 107;
            this.BtnSave.Text = "Luu";
            this.BtnSave.TextStringID = 275;
            this.BtnSave.UseVisualStyleBackColor = true;
            this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.BtnCancel.Location = new System.Drawing.Point(657, 499);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(127, 23);
            this.BtnCancel.TabIndex = 108;
            this.BtnCancel.Text = "Thoat";
            this.BtnCancel.TextStringID = 274;
            this.BtnCancel.UseVisualStyleBackColor = true;
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // Grid
            // 
            this.Grid.AllowUserToAddRows = false;
            this.Grid.AllowUserToDeleteRows = false;
            this.Grid.CheckAutoSize = true;
            this.Grid.CheckColor = false;
            this.Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Cong_So_Hien_Thi_Ddhtkp,
            this.Ddhtkp,
            this.colPercent,
            this.colAmount,
            this.colAmountTotal});
            this.Grid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Grid.IsParentBrowser = false;
            this.Grid.Location = new System.Drawing.Point(0, 0);
            this.Grid.Name = "Grid";
            this.Grid.Size = new System.Drawing.Size(794, 450);
            this.Grid.TabIndex = 104;
            this.Grid.CellRightLeaved += new System.EventHandler(dataGrid_CellShiftTabbed);
            this.Grid.CellBottomLeftLeaved += new System.EventHandler(dataGrid_CellTabbed);
            this.Grid.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(dataGrid_CellValidating);
            this.Grid.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(dataGrid_CellEndEdit);
            // 
            // BtnRun
            // 
            this.BtnRun.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.BtnRun.Location = new System.Drawing.Point(12, 499);
            this.BtnRun.Name = "BtnRun";
            this.BtnRun.Size = new System.Drawing.Size(127, 23);
            this.BtnRun.TabIndex = 107;
            this.BtnRun.Text = "Duyet so lieu";
            this.BtnRun.TextStringID = 1074;
            this.BtnRun.UseVisualStyleBackColor = true;
            this.BtnRun.Click += new System.EventHandler(this.BtnRun_Click);
            // 
            // Cong_So_Hien_Thi_Ddhtkp
            // 
            this.Cong_So_Hien_Thi_Ddhtkp.DataPropertyName = "Description";
            this.Cong_So_Hien_Thi_Ddhtkp.HeaderText = "Cong trinh";
            this.Cong_So_Hien_Thi_Ddhtkp.Name = "Cong_So_Hien_Thi_Ddhtkp";
            this.Cong_So_Hien_Thi_Ddhtkp.ReadOnly = true;
            this.Cong_So_Hien_Thi_Ddhtkp.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Cong_So_Hien_Thi_Ddhtkp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // Ddhtkp
            // 
            this.Ddhtkp.DataPropertyName = "MaCongTrinh";
            this.Ddhtkp.HeaderText = "Ma CT";
            this.Ddhtkp.Name = "Ddhtkp";
            this.Ddhtkp.ReadOnly = true;
            this.Ddhtkp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Ddhtkp.Width = 321;
            // 
            // colPercent
            // 
            this.colPercent.DataPropertyName = "Percent";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colPercent.DefaultCellStyle = dataGridViewCellStyle1;
            this.colPercent.HeaderText = "Ty le %";
            this.colPercent.Name = "colPercent";
            this.colPercent.ReadOnly = true;
            this.colPercent.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colPercent.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalAmount;
            this.colPercent.Width = 120;
            // 
            // colAmount
            // 
            this.colAmount.AllowNegative = false;
            this.colAmount.DataPropertyName = "Amount";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colAmount.DefaultCellStyle = dataGridViewCellStyle2;
            this.colAmount.HeaderText = "Phan tram";
            this.colAmount.Name = "colAmount";
            this.colAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colAmount.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.Percent;
            this.colAmount.Width = 90;
            this.colAmount.ZeroIsValid = true;
            // 
            // colAmountTotal
            // 
            this.colAmountTotal.DataPropertyName = "AmountTotal";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colAmountTotal.DefaultCellStyle = dataGridViewCellStyle3;
            this.colAmountTotal.HeaderText = "Thanh Tien";
            this.colAmountTotal.Name = "colAmountTotal";
            this.colAmountTotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colAmountTotal.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalAmount;
            this.colAmountTotal.Width = 120;
            this.colAmountTotal.ZeroIsValid = true;
            // 
            // FormDmKCGTCTViewer
            // 
            this.CancelButton = this.BtnCancel;
            this.ClientSize = new System.Drawing.Size(796, 538);
            this.Controls.Add(this.TextPerCentTotal);
            this.Controls.Add(this.lblPerCentTotal);
            this.Controls.Add(this.TextAmountTotal);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.lblExpense);
            this.Controls.Add(this.BtnRun);
            this.Controls.Add(this.BtnSave);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.Grid);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(802, 566);
            this.Name = "FormDmKCGTCTViewer";
            this.Text = "Tinh toan gia tri cong trinh";
            this.TextStringID = 1072;
            this.Controls.SetChildIndex(this.Grid, 0);
            this.Controls.SetChildIndex(this.BtnCancel, 0);
            this.Controls.SetChildIndex(this.BtnSave, 0);
            this.Controls.SetChildIndex(this.BtnRun, 0);
            this.Controls.SetChildIndex(this.lblExpense, 0);
            this.Controls.SetChildIndex(this.lblLine, 0);
            this.Controls.SetChildIndex(this.TextAmountTotal, 0);
            this.Controls.SetChildIndex(this.lblPerCentTotal, 0);
            this.Controls.SetChildIndex(this.TextPerCentTotal, 0);
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
	}
}
