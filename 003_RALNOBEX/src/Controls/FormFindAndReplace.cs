/*
 * Searches the cells of a DataGridView for text typed into a small dialog, then moves the grid's
 * current cell to the next or previous match. The constructor binds the dialog to a grid through
 * InitializeForm. InitializeForm hooks the grid's click and selection events and fills the search
 * box from the current cell. Each Find Next click runs SearchCell from the grid's current cell,
 * wrapping across columns and rows, and tests each cell with StringContainToString. The
 * selected-cell copy in selcells and the counter val are kept across the jump, so moving the
 * current cell does not reset them.
 */
using System;
using System.Collections.Generic;
using NorvaVel;
using System.Windows.Forms;


namespace RALNOBEX.Controls
{
    public class FormFindAndReplace : Form
    {

        #region "Designer"
        private System.ComponentModel.IContainer components = null;
        private BtnControl c1SimpleButton1;
        private GBoxControl groupControl1;
        private ChkControl radioButton2;
        private ChkControl radioButton1;
        private TextControl textEdit1;
        private LabelControl labelControl1;
        private DataGridView cellProvider;
        /// <summary>
        /// xCells holds a row index and yCells a column index, the same pairing SearchCell uses for
        /// its x and y locals.
        /// </summary>
        private int xCells;
        private int yCells;
        private int val;
        /// <summary>
        /// Copy of the grid's selected cells, rebuilt by GetSelectedCells whenever the grid's
        /// selection changes.
        /// </summary>
        private List<DataGridViewCell> selcells;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFindAndReplace));
            this.c1SimpleButton1 = new BtnControl();
            this.groupControl1 = new GBoxControl();
            this.radioButton2 = new ChkControl();
            this.radioButton1 = new ChkControl();
            this.textEdit1 = new TextControl();
            this.labelControl1 = new LabelControl();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // c1SimpleButton1
            // 
            this.c1SimpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.c1SimpleButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.c1SimpleButton1.Location = new System.Drawing.Point(267, 123);
            this.c1SimpleButton1.Name = "c1SimpleButton1";
            this.c1SimpleButton1.Size = new System.Drawing.Size(120, 23);
            this.c1SimpleButton1.TabIndex = 17;
            this.c1SimpleButton1.Text = "&Find Next";
            this.c1SimpleButton1.TextStringID = 1617;
            this.c1SimpleButton1.UseVisualStyleBackColor = true;
            this.c1SimpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.radioButton2);
            this.groupControl1.Controls.Add(this.radioButton1);
            this.groupControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.groupControl1.Location = new System.Drawing.Point(13, 50);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(374, 62);
            this.groupControl1.TabIndex = 16;
            this.groupControl1.TabStop = false;
            this.groupControl1.Text = "Search";
            this.groupControl1.TextStringID = 1602;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.radioButton2.Location = new System.Drawing.Point(16, 38);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(119, 18);
            this.radioButton2.TabIndex = 2;
            this.radioButton2.Text = "Find previous";
            this.radioButton2.TextStringID = 1616;
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.radioButton1.Location = new System.Drawing.Point(16, 19);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(173, 18);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.Text = "Case Sensitive Search";
            this.radioButton1.TextStringID = 654;
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // textEdit1
            // 
            this.textEdit1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit1.CheckTextSearched = false;
            this.textEdit1.DisabledForeColor = System.Drawing.Color.Blue;
            this.textEdit1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textEdit1.Location = new System.Drawing.Point(87, 18);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.OldValue = null;
            this.textEdit1.Size = new System.Drawing.Size(300, 20);
            this.textEdit1.TabIndex = 13;
            this.textEdit1.Value = ((object)(resources.GetObject("textControl2.Value")));
            // 
            // labelControl1
            // 
            this.labelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl1.Location = new System.Drawing.Point(10, 14);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(70, 28);
            this.labelControl1.TabIndex = 12;
            this.labelControl1.Text = "Find what:";
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl1.TextStringID = 1387;
            // 
            // FormFindAndReplace
            // 
            this.AcceptButton = this.c1SimpleButton1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(396, 154);
            this.Controls.Add(this.c1SimpleButton1);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.textEdit1);
            this.Controls.Add(this.labelControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormFindAndReplace";
            this.Text = "Find";
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public FormFindAndReplace(DataGridView datagridview)
        {
            // The list must exist before InitializeForm runs, because InitializeForm ends by
            // calling GetSelectedCells, which clears and refills this list.
            selcells = new List<DataGridViewCell>();
            InitializeComponent();
            InitializeForm(datagridview);
        }

        public void InitializeForm(DataGridView datagridview)
        {
            // Handlers are attached only when a different grid is passed, so calling this again
            // with the same grid adds no duplicate subscriptions. The old grid's click handler is
            // removed first.
            if (cellProvider != datagridview)
            {
                if (cellProvider != null)
                {
                    cellProvider.MouseClick -= new MouseEventHandler(cellProvider_MouseClick);
                }

                cellProvider = datagridview;
                cellProvider.MouseClick += new MouseEventHandler(cellProvider_MouseClick);
                cellProvider.SelectionChanged += new EventHandler(cellProvider_SelectionChanged);
            }

            // When the grid has a current cell, its position is recorded. Its value, if not null,
            // fills the search box; a null value leaves the box as it was.
            if (cellProvider.CurrentCell != null)
            {
                xCells = cellProvider.CurrentCell.RowIndex;
                yCells = cellProvider.CurrentCell.ColumnIndex;
                if (cellProvider.CurrentCell.Value != null)
                {
                    textEdit1.Text = cellProvider.CurrentCell.Value.ToString();
                }
            }
            GetSelectedCells();
            this.Text = EZInstance.GetTextString(307);
        }

        void cellProvider_SelectionChanged(object sender, EventArgs e)
        {
            GetSelectedCells();
        }

        private void GetSelectedCells()
        {
            // Resets val to zero and replaces the list with the grid's present SelectedCells.
            val = 0;
            selcells.Clear();
            foreach (DataGridViewCell cell in cellProvider.SelectedCells)
            {
                selcells.Add(cell);
            }
        }

        private void cellProvider_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Only a left click that lands on a cell, not on a header or an empty area,
                // updates the stored position.
                DataGridView.HitTestInfo hit = cellProvider.HitTest(e.X, e.Y);
                if (hit.Type == DataGridViewHitTestType.Cell)
                {
                    // Just save the position
                    xCells = hit.RowIndex;
                    yCells = hit.ColumnIndex;
                }
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            DataGridViewCell Cell = null;
            // The search direction is read from the Find previous option inside SearchCell, and
            // the first match in scan order is taken.
            Cell = SearchCell(false, true, null);

            if (Cell != null)
            {
                // Setting CurrentCell changes the grid's selection, which fires SelectionChanged,
                // rebuilds selcells and zeroes val. Both are saved here and put back afterwards.
                DataGridViewCell[] tmp = selcells.ToArray();
                int tmpval = val;

                cellProvider.CurrentCell = Cell;

                val = tmpval;
                selcells.Clear();
                selcells.AddRange(tmp);
            }
            else
            {
                MessageBox.Show("Cannot find your search, please try another", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private DataGridViewCell SearchCell(bool forward, bool next, string text)
        {
            // Without a current cell there is no starting point, so nothing is searched.
            if (cellProvider.CurrentCell == null)
            {
                return null;
            }

            string strFind = textEdit1.Text;
            bool casesens = radioButton1.Checked;
            bool findprev = radioButton2.Checked;
            int xOriginalCells = cellProvider.CurrentCell.RowIndex;
            int yOriginalCells = cellProvider.CurrentCell.ColumnIndex;
            int xCheckCells = cellProvider.CurrentCell.RowIndex;
            int yCheckCells = cellProvider.CurrentCell.ColumnIndex;

            // The scan starts one cell past the current one in the chosen direction, in row-major
            // order. Example with 3 columns and 2 rows: going forward from row 1, column 2, the
            // column becomes 3 and wraps to 0. The row becomes 2 and wraps to row 0, so the scan
            // starts at the top-left cell.
            if (findprev)
            {
                yCheckCells--;
                if (yCheckCells < 0)
                {
                    yCheckCells = cellProvider.ColumnCount - 1;
                    xCheckCells--;
                }
            }
            else
            {
                yCheckCells++;
                if (yCheckCells >= cellProvider.ColumnCount)
                {
                    yCheckCells = 0;
                    xCheckCells++;
                }
            }
            if (xCheckCells >= cellProvider.RowCount)
            {
                xCheckCells = 0;
            }
            else if (xCheckCells < 0)
            {
                xCheckCells = cellProvider.RowCount - 1;
            }
            // Visits each other cell once, wrapping at both grid edges, and stops on returning to
            // the starting cell. With next set, the first match in scan order is returned at once.
            while ((xCheckCells != xOriginalCells) || (yCheckCells != yOriginalCells))
            {
                DataGridViewCell ret = null;
                // Cells in hidden columns or hidden rows are never matched.
                if (cellProvider.Columns[yCheckCells].Visible && cellProvider.Rows[xCheckCells].Visible)
                {
                    if (StringContainToString(cellProvider[yCheckCells, xCheckCells].FormattedValue.ToString(), strFind, casesens))
                    {
                        ret = cellProvider[yCheckCells, xCheckCells];
                    }
                }

                if (next && ret != null)
                {
                    return ret;
                }

                if (findprev)
                {
                    yCheckCells--;
                }
                else
                {
                    yCheckCells++;
                }

                // A column that runs past either edge moves the scan to the adjacent row, and a
                // row past either edge then wraps to the first or last row.
                if (yCheckCells >= cellProvider.ColumnCount)
                {
                    yCheckCells = 0;
                    xCheckCells++;
                }
                else if (yCheckCells < 0)
                {
                    yCheckCells = cellProvider.ColumnCount - 1;
                    xCheckCells--;
                }

                if (xCheckCells >= cellProvider.RowCount)
                {
                    xCheckCells = 0;
                }
                else if (xCheckCells < 0)
                {
                    xCheckCells = cellProvider.RowCount - 1;
                }
            }
            // After a full lap the loop stands on the original cell, which is checked last. It is
            // therefore found only when no other cell matched.
            if (cellProvider.Columns[yCheckCells].Visible)
            {
                if (StringContainToString(cellProvider[yCheckCells, xCheckCells].FormattedValue.ToString(), strFind, casesens))
                {
                    return cellProvider[yCheckCells, xCheckCells];
                }
            }
            return null;
        }

        private bool StringContainToString(string source, string finders, bool sensi)
        {
            StringComparison comparer = StringComparison.InvariantCulture;
            if (!sensi)
            {
                comparer = StringComparison.InvariantCultureIgnoreCase;
            }
            // Uses IndexOf with the invariant culture, ignoring case unless sensi is set. An empty
            // search string returns index 0 and so matches any cell.
            return !(source.IndexOf(finders, 0, comparer) == -1);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape closes the dialog, and returning true marks the key as handled.
            if ((msg.Msg == 0x100) && (keyData == Keys.Escape))
            {
                Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
