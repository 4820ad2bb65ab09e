/*
 * Runs a WinForms screen that computes, views, saves, deletes and reports fixed-asset depreciation
 * rows for one calendar month of the current subsidiary, with every database call going through a
 * DmTsDataAccess instance. The month and year boxes are turned into a first-to-last-day range in
 * each button handler. The DataTable in mDtsData is shared state: compute and view replace it and
 * bind it to the grid, grid edits change it in place, and save and report pass it on as it stands.
 * All handlers except view reject a month that falls outside the enterprise's opening and ending
 * dates.
 */
using System;
using System.Data;
using System.Windows.Forms;
using NorvaVel;

namespace RALNOBEX.Invoices
{
    public partial class FormFACalculate : RALNOBEX.Controls.FormControl
    {
        /// <summary>
        /// Data-access object shared by every handler; each call gets the subsidiary and the date
        /// range of the chosen month.
        /// </summary>
        DmTsDataAccess Dts = new DmTsDataAccess();

        /// <summary>
        /// Rows shown in the grid, replaced by compute or view, emptied by delete, and passed
        /// unchanged to Save4 and to the report form; it is null until compute or view has run.
        /// </summary>
        private DataTable mDtsData;

        private System.ComponentModel.IContainer components = null;
        private RALNOBEX.Controls.GridControl grdFACalculate;
        private RALNOBEX.Controls.LabelControl lblMonth;
        private ToolStrip toolStrip1;
        private RALNOBEX.Controls.TbarSearch tbarSearch1;
        private RALNOBEX.Controls.TextNumeric txtMonth;
        private RALNOBEX.Controls.TextNumeric txtYear;
        private RALNOBEX.Controls.BtnControl btnCompute;
        private RALNOBEX.Controls.BtnControl btnView;
        private RALNOBEX.Controls.BtnControl btnReport;
        private RALNOBEX.Controls.BtnControl btnSaveData;
        private RALNOBEX.Controls.BtnControl btnDelete;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tsbRefresh;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private RALNOBEX.Controls.ChildGridControls.OptionColumn Column4;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn Column5;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn Column6;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn Column7;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn Column8;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn Column9;
        private DataGridViewTextBoxColumn Column10;

        /// <summary>
        /// Month and year default to EZInstance.EndWorkingDate. Turning off AutoGenerateColumns
        /// means only the designer columns show, each bound through its DataPropertyName.
        /// </summary>
        public FormFACalculate()
        {
            InitializeComponent();
            InitializeLanguage();

            grdFACalculate.AutoGenerateColumns = false;

            txtMonth.Value = EZInstance.EndWorkingDate.Month;
            txtYear.Value = EZInstance.EndWorkingDate.Year;
        }

        /// <summary>
        /// Replaces the designer's fixed header texts with localized strings looked up by number;
        /// Column5 to Column8 share one common first line above their own second line.
        /// </summary>
        private void InitializeLanguage()
        {
            tsbRefresh.ToolTipText = EZInstance.GetTextString(262);

            Column1.HeaderText = EZInstance.GetTextString(1397, false) + EZInstance.NewLineSymbol + EZInstance.GetTextString(644, true);
            Column2.HeaderText = EZInstance.GetTextString(1397, false) + EZInstance.NewLineSymbol + EZInstance.GetTextString(644, true);
            Column3.HeaderText = EZInstance.GetTextString(323, true);
            Column4.HeaderText = EZInstance.GetTextString(526, true);
            Column5.HeaderText = EZInstance.GetTextString(1131, false) + EZInstance.NewLineSymbol + EZInstance.GetTextString(527, true);
            Column6.HeaderText = EZInstance.GetTextString(1131, false) + EZInstance.NewLineSymbol + EZInstance.GetTextString(528, true);
            Column7.HeaderText = EZInstance.GetTextString(1131, false) + EZInstance.NewLineSymbol + EZInstance.GetTextString(529, true);
            Column8.HeaderText = EZInstance.GetTextString(1131, false) + EZInstance.NewLineSymbol + EZInstance.GetTextString(530, true);
            Column9.HeaderText = EZInstance.GetTextString(531, true);
            Column10.HeaderText = EZInstance.GetTextString(284, true);
        }

        /// <summary>
        /// Escape closes the form and F4 moves focus to the quick-search box; returning true marks
        /// the key as handled so the base form does not also act on it.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {

            switch (keyData)
            {
                case Keys.Escape:
                    Close();

                    return true;

                case Keys.F4:
                    tbarSearch1.Focus();

                    return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Only grid indexes 4 to 7 (fpr_remainvalue, fpr_alloc, fpr_decline, fpr_dba) are handled;
        /// the other columns keep their designer ReadOnly settings. The four amount cells of the
        /// current row are made editable only when lob_lb reads "3". For example, a row with lob_lb
        /// "1" gets all four cells locked when any of them is entered.
        /// </summary>
        private void grdFACalculate_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 4
             || e.ColumnIndex > 7)
            {
                return;
            }

            DataRow tRow = ((DataRowView)grdFACalculate.CurrentRow.DataBoundItem).Row;

            // Commits any pending edit on the row so the lob_lb read below sees its current value.
            tRow.EndEdit();

            if (tRow["lob_lb"].ToString() == "3")
            {
                grdFACalculate[4, grdFACalculate.CurrentCell.RowIndex].ReadOnly = false;
                grdFACalculate[5, grdFACalculate.CurrentCell.RowIndex].ReadOnly = false;
                grdFACalculate[6, grdFACalculate.CurrentCell.RowIndex].ReadOnly = false;
                grdFACalculate[7, grdFACalculate.CurrentCell.RowIndex].ReadOnly = false;
            }
            else
            {
                grdFACalculate[4, grdFACalculate.CurrentCell.RowIndex].ReadOnly = true;
                grdFACalculate[5, grdFACalculate.CurrentCell.RowIndex].ReadOnly = true;
                grdFACalculate[6, grdFACalculate.CurrentCell.RowIndex].ReadOnly = true;
                grdFACalculate[7, grdFACalculate.CurrentCell.RowIndex].ReadOnly = true;
            }
        }

        /// <summary>
        /// After an edit in one of the four amount columns, fpr_propagation is rebuilt as their
        /// sum. For example, 1000 + 200 + 50 + 30 gives 1280, shown in the read-only Column9.
        /// </summary>
        private void grdFACalculate_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 4
             || e.ColumnIndex > 7)
            {
                return;
            }

            DataRow tRow = ((DataRowView)grdFACalculate.CurrentRow.DataBoundItem).Row;

            tRow["fpr_propagation"] = (decimal)tRow["fpr_remainvalue"]
                              + (decimal)tRow["fpr_alloc"]
                              + (decimal)tRow["fpr_decline"]
                              + (decimal)tRow["fpr_dba"];

            tRow.EndEdit();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Builds the month range from the boxes. Month 2 and year 2024 give 2024-02-01 to
        /// 2024-02-29, because AddMonths(1).AddDays(-1) lands on the last day of the month. The
        /// month is refused when its last day is before OpeningDateOfEnterprise or on or before
        /// EndingDateOfEnterprise.
        /// </summary>
        private void btnCompute_Click(object sender, EventArgs e)
        {
            DateTime tmpStrDate = new DateTime((int)txtYear.NumericValue, (int)txtMonth.NumericValue, 1);
            DateTime tmpEndDate = tmpStrDate.AddMonths(1).AddDays(-1);

            if (tmpEndDate < EZInstance.OpeningDateOfEnterprise
             || tmpEndDate <= EZInstance.EndingDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            mDtsData = Dts.Depreciation(EZInstance.Subsidiary, tmpStrDate, tmpEndDate);

            // The BindingSource uses the table name as its DataMember, so the grid binds to that
            // table.
            grdFACalculate.DataSource = new BindingSource(mDtsData, mDtsData.TableName);
        }

        /// <summary>
        /// Forwards to the parameterless overload, which does the loading.
        /// </summary>
        private void btnView_Click(object sender, EventArgs e)
        {
            btnView_Click();
        }

        /// <summary>
        /// Uses the same range and check as compute, then writes the grid's current rows, including
        /// any edited amounts, with Save4.
        /// </summary>
        private void btnSaveData_Click(object sender, EventArgs e)
        {
            DateTime tmpStrDate = new DateTime((int)txtYear.NumericValue, (int)txtMonth.NumericValue, 1);
            DateTime tmpEndDate = tmpStrDate.AddMonths(1).AddDays(-1);

            if (tmpEndDate < EZInstance.OpeningDateOfEnterprise
             || tmpEndDate <= EZInstance.EndingDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            Dts.Save4(EZInstance.Subsidiary, tmpStrDate, tmpEndDate, mDtsData);

            MessageBox.Show(EZInstance.EndMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Confirmation comes before the date check, so a refused month still asks first. After the
        /// database delete, the local rows are cleared so the grid empties without a reload.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(EZInstance.DeleMessage, EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            DateTime tmpStrDate = new DateTime((int)txtYear.NumericValue, (int)txtMonth.NumericValue, 1);
            DateTime tmpEndDate = tmpStrDate.AddMonths(1).AddDays(-1);

            if (tmpEndDate < EZInstance.OpeningDateOfEnterprise
             || tmpEndDate <= EZInstance.EndingDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            Dts.DeleteDepreciation(EZInstance.Subsidiary, tmpStrDate, tmpEndDate);

            if (mDtsData != null)
            {
                mDtsData.Rows.Clear();
            }
        }

        /// <summary>
        /// Unlike the other actions, loading stored rows has no date check, so any month can be
        /// viewed.
        /// </summary>
        private void btnView_Click()
        {
            DateTime tmpStrDate = new DateTime((int)txtYear.NumericValue, (int)txtMonth.NumericValue, 1);
            DateTime tmpEndDate = tmpStrDate.AddMonths(1).AddDays(-1);

            mDtsData = Dts.GetDepreciation(EZInstance.Subsidiary, tmpStrDate, tmpEndDate);

            grdFACalculate.DataSource = new BindingSource(mDtsData, mDtsData.TableName);
        }

        /// <summary>
        /// Saves the grid rows first, then opens the report form keyed "FA_AMORTIZE" with the
        /// month's last day and the same table; Show makes it modeless, so this form stays usable.
        /// </summary>
        private void btnReport_Click(object sender, EventArgs e)
        {
            DateTime tmpStrDate = new DateTime((int)txtYear.NumericValue, (int)txtMonth.NumericValue, 1);
            DateTime tmpEndDate = tmpStrDate.AddMonths(1).AddDays(-1);

            if (tmpEndDate < EZInstance.OpeningDateOfEnterprise
             || tmpEndDate <= EZInstance.EndingDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            Dts.Save4(EZInstance.Subsidiary, tmpStrDate, tmpEndDate, mDtsData);

            FormCTKTEditor tmpFrm = new FormCTKTEditor("FA_AMORTIZE", tmpEndDate, mDtsData);

            tmpFrm.Show();
        }

        #region "Windows Form Designer generated code"

        /// <summary>
        /// Disposes the designer's component container before the base form releases its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the controls and binds each grid column to a table column by name. The handlers
        /// above use both grid indexes 4 to 7 and the names lob_lb, fpr_remainvalue, fpr_alloc,
        /// fpr_decline, fpr_dba and fpr_propagation, so reordering or renaming columns here must be
        /// matched there. The tsbRefresh Click event is wired to btnClose_Click.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFACalculate));
            this.grdFACalculate = new RALNOBEX.Controls.GridControl();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new RALNOBEX.Controls.ChildGridControls.OptionColumn();
            this.Column5 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.Column6 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.Column7 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.Column8 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.Column9 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblMonth = new RALNOBEX.Controls.LabelControl();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tbarSearch1 = new RALNOBEX.Controls.TbarSearch();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
            this.txtMonth = new RALNOBEX.Controls.TextNumeric();
            this.txtYear = new RALNOBEX.Controls.TextNumeric();
            this.btnCompute = new RALNOBEX.Controls.BtnControl();
            this.btnView = new RALNOBEX.Controls.BtnControl();
            this.btnReport = new RALNOBEX.Controls.BtnControl();
            this.btnSaveData = new RALNOBEX.Controls.BtnControl();
            this.btnDelete = new RALNOBEX.Controls.BtnControl();
            ((System.ComponentModel.ISupportInitialize)(this.grdFACalculate)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // grdFACalculate
            // 
            this.grdFACalculate.AllowUserToAddRows = false;
            this.grdFACalculate.AllowUserToDeleteRows = false;
            this.grdFACalculate.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdFACalculate.CheckAutoSize = true;
            this.grdFACalculate.CheckColor = false;
            this.grdFACalculate.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdFACalculate.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6,
            this.Column7,
            this.Column8,
            this.Column9,
            this.Column10});
            this.grdFACalculate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grdFACalculate.FullRowSelect = true;
            this.grdFACalculate.IsParentBrowser = false;
            this.grdFACalculate.Location = new System.Drawing.Point(0, 74);
            this.grdFACalculate.Name = "grdFACalculate";
            this.grdFACalculate.Size = new System.Drawing.Size(1006, 614);
            this.grdFACalculate.TabIndex = 7;
            this.grdFACalculate.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdFACalculate_CellEndEdit);
            this.grdFACalculate.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdFACalculate_CellEnter);
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "ID";
            this.Column1.HeaderText = "Mã";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 78;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "name_lb";
            this.Column2.HeaderText = "Tên";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 238;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "num_code";
            this.Column3.HeaderText = "Số thẻ";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 78;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "lob_lb";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Column4.DefaultCellStyle = dataGridViewCellStyle1;
            this.Column4.DisabledForeColor = System.Drawing.Color.Blue;
            this.Column4.HeaderText = "Phương pháp";
            this.Column4.InputMask = "";
            this.Column4.Name = "Column4";
            this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column4.UserTextLength = EZInstance.TextControlLength.None;
            this.Column4.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.Column4.Width = 39;
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "fpr_remainvalue";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Column5.DefaultCellStyle = dataGridViewCellStyle2;
            this.Column5.HeaderText = "Số dư";
            this.Column5.Name = "Column5";
            this.Column5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column5.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.Column5.Width = 91;
            this.Column5.ZeroIsValid = true;
            // 
            // Column6
            // 
            this.Column6.DataPropertyName = "fpr_alloc";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Column6.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column6.HeaderText = "Phát sinh";
            this.Column6.Name = "Column6";
            this.Column6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column6.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.Column6.Width = 91;
            this.Column6.ZeroIsValid = true;
            // 
            // Column7
            // 
            this.Column7.DataPropertyName = "fpr_decline";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Column7.DefaultCellStyle = dataGridViewCellStyle4;
            this.Column7.HeaderText = "Giảm";
            this.Column7.Name = "Column7";
            this.Column7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column7.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.Column7.Width = 91;
            this.Column7.ZeroIsValid = true;
            // 
            // Column8
            // 
            this.Column8.DataPropertyName = "fpr_dba";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Column8.DefaultCellStyle = dataGridViewCellStyle5;
            this.Column8.HeaderText = "Khấu hao chỉ tiêu";
            this.Column8.Name = "Column8";
            this.Column8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column8.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.Column8.Width = 91;
            this.Column8.ZeroIsValid = true;
            // 
            // Column9
            // 
            this.Column9.DataPropertyName = "fpr_propagation";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Column9.DefaultCellStyle = dataGridViewCellStyle6;
            this.Column9.HeaderText = "Còn lại";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            this.Column9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column9.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.Column9.Width = 104;
            // 
            // Column10
            // 
            this.Column10.DataPropertyName = "realvalue";
            this.Column10.HeaderText = "Nguyên giá";
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            this.Column10.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column10.Width = 62;
            // 
            // lblMonth
            // 
            this.lblMonth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMonth.Location = new System.Drawing.Point(12, 33);
            this.lblMonth.Name = "lblMonth";
            this.lblMonth.Size = new System.Drawing.Size(104, 28);
            this.lblMonth.TabIndex = 1;
            this.lblMonth.Text = "Tháng/Năm";
            this.lblMonth.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblMonth.TextStringID = 519;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbarSearch1,
            this.toolStripSeparator1,
            this.tsbRefresh});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1006, 25);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tbarSearch1
            // 
            this.tbarSearch1.Name = "tbarSearch1";
            this.tbarSearch1.Size = new System.Drawing.Size(100, 25);
            this.tbarSearch1.Text = "Tìm nhanh";
            this.tbarSearch1.ToolTipText = "Tìm nhanh";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbRefresh
            // 
            this.tsbRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbRefresh.Image = global::Resources2.refresh;
            this.tsbRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRefresh.Name = "tsbRefresh";
            this.tsbRefresh.Size = new System.Drawing.Size(23, 22);
            this.tsbRefresh.Text = "toolStripButton1";
            this.tsbRefresh.ToolTipText = "Reload grid data.";
            this.tsbRefresh.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // txtMonth
            // 
            this.txtMonth.AllowNegative = false;
            this.txtMonth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMonth.Location = new System.Drawing.Point(122, 37);
            this.txtMonth.Name = "txtMonth";
            this.txtMonth.NumericPrecision = 2;
            this.txtMonth.NumericScaleOnFocus = 0;
            this.txtMonth.NumericScaleOnLostFocus = 0;
            this.txtMonth.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtMonth.OldValue = null;
            this.txtMonth.Size = new System.Drawing.Size(29, 20);
            this.txtMonth.TabIndex = 0;
            this.txtMonth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMonth.UserTextNumericFormat = EZInstance.TextNumericFormat.None;
            this.txtMonth.Value = ((object)(resources.GetObject("txtMonth.Value")));
            this.txtMonth.ZeroIsValid = false;
            // 
            // txtYear
            // 
            this.txtYear.AllowNegative = false;
            this.txtYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtYear.Location = new System.Drawing.Point(157, 37);
            this.txtYear.Name = "txtYear";
            this.txtYear.NumericPrecision = 4;
            this.txtYear.NumericScaleOnFocus = 0;
            this.txtYear.NumericScaleOnLostFocus = 0;
            this.txtYear.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtYear.OldValue = null;
            this.txtYear.Size = new System.Drawing.Size(60, 20);
            this.txtYear.TabIndex = 1;
            this.txtYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtYear.UserTextNumericFormat = EZInstance.TextNumericFormat.None;
            this.txtYear.Value = ((object)(resources.GetObject("txtYear.Value")));
            this.txtYear.ZeroIsValid = false;
            // 
            // btnCompute
            // 
            this.btnCompute.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCompute.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnCompute.Location = new System.Drawing.Point(370, 27);
            this.btnCompute.Name = "btnCompute";
            this.btnCompute.Size = new System.Drawing.Size(120, 41);
            this.btnCompute.TabIndex = 2;
            this.btnCompute.Text = "Tính TSCĐ";
            this.btnCompute.TextDoubleRows = true;
            this.btnCompute.TextStringID = 520;
            this.btnCompute.UseVisualStyleBackColor = true;
            this.btnCompute.Click += new System.EventHandler(this.btnCompute_Click);
            // 
            // btnView
            // 
            this.btnView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnView.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnView.Location = new System.Drawing.Point(496, 27);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(120, 41);
            this.btnView.TabIndex = 3;
            this.btnView.Text = "Xem TSCĐ";
            this.btnView.TextDoubleRows = true;
            this.btnView.TextStringID = 521;
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // btnReport
            // 
            this.btnReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnReport.Location = new System.Drawing.Point(622, 27);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(120, 41);
            this.btnReport.TabIndex = 4;
            this.btnReport.Text = "Báo cáo chi tiết";
            this.btnReport.TextDoubleRows = true;
            this.btnReport.TextStringID = 515;
            this.btnReport.UseVisualStyleBackColor = true;
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // btnSaveData
            // 
            this.btnSaveData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveData.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnSaveData.Location = new System.Drawing.Point(748, 27);
            this.btnSaveData.Name = "btnSaveData";
            this.btnSaveData.Size = new System.Drawing.Size(120, 41);
            this.btnSaveData.TabIndex = 5;
            this.btnSaveData.Text = "Cất dữ liệu";
            this.btnSaveData.TextDoubleRows = true;
            this.btnSaveData.TextStringID = 735;
            this.btnSaveData.UseVisualStyleBackColor = true;
            this.btnSaveData.Click += new System.EventHandler(this.btnSaveData_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnDelete.Location = new System.Drawing.Point(874, 27);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(120, 41);
            this.btnDelete.TabIndex = 6;
            this.btnDelete.Text = "Xóa";
            this.btnDelete.TextDoubleRows = true;
            this.btnDelete.TextStringID = 523;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // FormFACalculate
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnSaveData);
            this.Controls.Add(this.btnReport);
            this.Controls.Add(this.btnView);
            this.Controls.Add(this.btnCompute);
            this.Controls.Add(this.txtYear);
            this.Controls.Add(this.txtMonth);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.lblMonth);
            this.Controls.Add(this.grdFACalculate);
            this.MinimumSize = new System.Drawing.Size(1022, 726);
            this.Name = "FormFACalculate";
            this.Text = "Tính khấu hao";
            this.TextStringID = 1516;
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.grdFACalculate, 0);
            this.Controls.SetChildIndex(this.lblMonth, 0);
            this.Controls.SetChildIndex(this.toolStrip1, 0);
            this.Controls.SetChildIndex(this.txtMonth, 0);
            this.Controls.SetChildIndex(this.txtYear, 0);
            this.Controls.SetChildIndex(this.btnCompute, 0);
            this.Controls.SetChildIndex(this.btnView, 0);
            this.Controls.SetChildIndex(this.btnReport, 0);
            this.Controls.SetChildIndex(this.btnSaveData, 0);
            this.Controls.SetChildIndex(this.btnDelete, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grdFACalculate)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
