using System;
using System.Windows.Forms;

namespace RALNOBEX.Controls
{
    /// <summary>
    /// Search box of a toolbar: it looks for its text in the cells of the form's active grid
    /// (FormControl.ActiveGridBrowser). Typing finds the first row from the current one that holds
    /// the text; Enter goes on to the next such row, wrapping at the end.
    /// </summary>
    public class TbarSearch : ToolStripTextBox
    {
        public TbarSearch()
        {
            this.TextChanged += new EventHandler(TbarSearch_TextChanged);
            this.KeyDown += new KeyEventHandler(TbarSearch_KeyDown);
        }

        private void TbarSearch_TextChanged(object sender, EventArgs e)
        {
            if (this.Focused) FindRow(false);
        }

        private void TbarSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                FindRow(true);
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Selects the first visible row, from the current row (or the one after it when
        /// nextRow), whose cells hold the text, ignoring case. Returns false when none does.
        /// </summary>
        public bool FindRow(bool nextRow)
        {
            FormControl form = this.TextBox.FindForm() as FormControl;
            DataGridView grid = form == null ? null : form.ActiveGridBrowser;
            string text = this.Text.Trim();
            if (grid == null || grid.Rows.Count == 0 || text.Length == 0) return false;
            int start = grid.CurrentRow == null ? 0 : grid.CurrentRow.Index + (nextRow ? 1 : 0);
            for (int i = 0; i < grid.Rows.Count; i++)
            {
                DataGridViewRow row = grid.Rows[(start + i) % grid.Rows.Count];
                if (!row.Visible || row.IsNewRow) continue;
                foreach (DataGridViewCell cell in row.Cells)
                {
                    if (cell.Visible && cell.FormattedValue != null
                        && cell.FormattedValue.ToString().IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0)
                    {
                        grid.CurrentCell = cell;
                        return true;
                    }
                }
            }
            return false;
        }
    }
}
