using System;
using System.Data;
using System.Windows.Forms;
using RALNOBEX.Controls;

namespace RALNOBEX.Invoices
{
    public partial class FormDmDayOffUpdator : FormControl
    {
        #region [ Variables ]

        #region [ Private ]
        /// <summary>
        /// Column Updated
        /// </summary>
        private bool m_ColUpdated;
        /// <summary>
        /// GridControl
        /// </summary>
        private GridControl m_Grid;
        #endregion [ Private ]

        #endregion [ Variables ]

        #region [ Method ]

        #region [ Common ]
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="v_ColUpdated"><c>true</c> if [col updated]; otherwise, <c>false</c>.</param>
        /// <param name="v_Grid">The v_ grid.</param>
        public FormDmDayOffUpdator(bool v_ColUpdated, GridControl v_Grid)
        {
            InitializeComponent();

            // When true, one column is filled for all rows. When false, all visible day columns of
            // the current row are filled.
            m_ColUpdated = v_ColUpdated;
            m_Grid = v_Grid;
        }

        /// <summary>
        /// Updates this instance.
        /// </summary>
        private new void Update() {
            // The marker is built once and reused for every cell written.
            string upStr = SetUpdate();
            if (m_ColUpdated) 
            {
                // The target column is read once from the current cell, and its DataPropertyName
                // names the field set in each row.
                int upColIndex = m_Grid.CurrentCell.ColumnIndex;
                foreach (DataGridViewRow gr in m_Grid.Rows) 
                {
                    // Every grid row must be bound to a DataRowView, because the marker is written
                    // to the underlying DataRow rather than to the cell.
                    DataRow upRow = ((DataRowView)gr.DataBoundItem).Row;
                    upRow[m_Grid.Columns[upColIndex].DataPropertyName] = upStr;
                }
            }
            else 
            {
                DataRow upRow = ((DataRowView)m_Grid.CurrentRow.DataBoundItem).Row;
                // The first three columns are never written. Only visible columns from index 3
                // onward receive the marker, so hidden day columns keep their values.
                for (int i = 3; i < m_Grid.Columns.Count; i++)
                {
                    if (m_Grid.Columns[i].Visible) 
                    {
                        upRow[m_Grid.Columns[i].DataPropertyName] = upStr;
                    }
                }
            }
        }

        /// <summary>
        /// Sets the update.
        /// </summary>
        /// <returns>System.String.</returns>
        private string SetUpdate() {
            string retStr = string.Empty;
            int selVal = hgEnd.Value;

            switch (selVal)
            {
                case 0:
                    // Option 0 yields a single symbol, chosen by the start-or-end group. Value 0
                    // of that group gives the arrow, and any other value gives the dash.
                    retStr = radioEnd2.Value == 0 ? "↑" : "-";
                    break;
                case 1:
                    // Option 1 always writes the combined marker, whatever the start-or-end group
                    // holds.
                    retStr = $"[↑,-]";
                    break;
                default :
                    // Period options from index 2 upward are written as a number plus a start or
                    // end suffix. The number is the option index minus one, so option 3 gives "2".
                    retStr = $"{hgEnd.Value - 1}{(radioEnd2.Value == 0 ?"월 초↑": "월 말")}";
                    break;
            }

            return retStr;
        }

        /// <summary>
        /// Processes the command key.
        /// </summary>
        /// <param name="msg">The MSG.</param>
        /// <param name="keyData">The key data.</param>
        /// <returns><c>true</c> if [is command key] [the specified MSG]; otherwise, <c>false</c>.</returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            //Button BtnOK     - Ctrl + Enter : 확인 
            if (keyData == (Keys.Control | Keys.Enter)) 
            {
                // The key is still passed to the base handler after the click has run.
                BtnOK.PerformClick();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion [ Common ]

        #region [ UI Event ] 
        /// <summary>
        /// Handles the Click event of the BtnOK control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void BtnOK_Click(object sender, EventArgs e)
        {
            // The grid is written before the dialog closes.
            Update();
            Close();
        }

        /// <summary>
        /// Handles the Click event of the CancelButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void CancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion [ UI Event ]

        #region [ Commonent Dispose ]
        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>
        /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion [ Commonent Dispose ]

        #endregion [ Method ]

    }
}
