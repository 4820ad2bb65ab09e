/*
 * Shows one editable list split across many grids, one per LineIndex value of a shared table, and
 * routes keyboard shortcuts, buttons and double-clicks to add, edit, delete, export and close
 * actions. FillData loads the table into the dt field and gives each grid a filtered copy of it.
 * OnAdd and OnEdit read the active grid's current row and column and hand them to CreateEditor.
 * CreateEditor chooses between two editor forms, and one of them works on dt, so FillData must
 * have run before an editor is opened.
 */
using RALNOBEX.Controls;
using static RALNOBEX.PublicClass;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
namespace RALNOBEX.ReportForms
{
    public partial class FormKQT09Lister : FormControl
    {
        /// <summary>
        /// Builds a grid source from the rows matching filter, sorted by ID, in a new table with
        /// the same columns; ImportRow copies each row, so edits or removals in a grid do not reach
        /// the source table.
        /// </summary>
        private BindingSource CreateBinding(DataTable table, string filter)
        {
            DataRow[] dataRowArray = table.Select(filter, "ID ASC");
            DataTable dataTable = table.Clone();
            // If nothing matches, the grid still gets an empty table with the full column set.
            if (dataRowArray.Length > 0)
            {
                foreach (DataRow row in dataRowArray)
                    dataTable.ImportRow(row);
            }
            BindingSource bindingSource = new BindingSource();
            // The DataMember is set before the DataSource and names the cloned table.
            bindingSource.DataMember = dataTable.TableName;
            bindingSource.DataSource = dataTable;
            return bindingSource;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // While a drop-down list is open, keys go to the base handling so the drop-down can
            // use them.
            if (IsDropDownListVisibled)
                return base.ProcessCmdKey(ref msg, keyData);
            switch (keyData)
            {
                case Keys.F2:
                    this.OnAdd();
                    return true;
                case Keys.F3:
                    this.OnEdit();
                    return true;
                case Keys.F8:
                    this.OnDelete();
                    return true;
                // Only the exact Ctrl+F5 combination exports; a plain F5 falls through to the
                // default.
                case Keys.Control | Keys.F5:
                    this.OnExcel();
                    return true;
                case Keys.Escape:
                    this.Close();
                    return true;
                default:
                    return base.ProcessCmdKey(ref msg, keyData);
            }
        }

        /// <summary>
        /// Returns an editor that has not yet been shown; the callers decide NewChecked and show
        /// it.
        /// </summary>
        private FormListEditor CreateEditor(
          DataTable table,
          DataRow row,
          string column_name,
          string number_name,
          string column_header)
        {
            // Table of ID prefixes used to decide whether a row opens the sub-editor.
            string[] prefixes = new string[49]
            {
                "", "", "", "", "", "", "",
                "", "", "", "", "", "", "",
                "", "", "", "", "", "", "",
                "", "", "", "", "", "", "",
                "", "", "", "", "", "", "",
                "", "", "", "", "", "", "",
                "", "", "", "", "", "", ""
            };
            bool flag = false;
            if (row != null)
            {
                foreach (string prefix in prefixes)
                {
                    // The sub-editor is chosen only when the column test passes, the row has
                    // LineIndex 9, and its ID starts with one of the prefixes without being equal
                    // to it; the first prefix that matches ends the loop.
                    if ("".Contains(column_name) && (int)row["LineIndex"] == 9 && row["ID"].ToString().StartsWith(prefix) && !row["ID"].ToString().Equals(prefix))
                    {
                        flag = true;
                        break;
                    }
                }
            }
            FormListEditor formListEditor;
            if (flag)
            {
                // The sub-editor works on the whole dt table rather than the grid's filtered copy,
                // and it reads column "D_" plus the column name, which must exist in the row.
                formListEditor = (FormListEditor)new FormKQT09SubEditor();
                formListEditor.LocalTable = this.dt;
                ((FormKQT09SubEditor)formListEditor).NName = number_name;
                ((FormKQT09SubEditor)formListEditor).NHeader = column_header;
                ((FormKQT09SubEditor)formListEditor).NColumn = column_name;
                ((FormKQT09SubEditor)formListEditor).DColumn = row["D_" + column_name].ToString();
                ((FormKQT09SubEditor)formListEditor).Cong_Thuc_T = row[column_name].ToString();
                ((FormKQT09SubEditor)formListEditor).LocalCurrentRow = row;
            }
            else
            {
                // Any other case, including a null row, gets the plain editor bound to the grid's
                // own table.
                formListEditor = (FormListEditor)new FormKQT09Editor();
                formListEditor.NewChecked = false;
                formListEditor.LocalTable = table;
                ((FormKQT09Editor)formListEditor).LocalCurrentRow = row;
            }
            return formListEditor;
        }

        private void OnAdd()
        {
            // With no bound current row, dataRow stays null and the column name stays empty, which
            // always leads to the plain editor.
            DataGridView activeGridBrowser1 = this.ActiveGridBrowser;
            DataRow dataRow = (DataRow)null;
            string str = string.Empty;
            if (activeGridBrowser1.CurrentRow != null && activeGridBrowser1.CurrentRow.DataBoundItem != null)
            {
                dataRow = ((DataRowView)activeGridBrowser1.CurrentRow.DataBoundItem).Row;
                str = activeGridBrowser1.Columns[activeGridBrowser1.CurrentCell.ColumnIndex].DataPropertyName;
            }
            DataTable dataSource = (activeGridBrowser1.DataSource as BindingSource).DataSource as DataTable;
            FormListEditor formListEditor = this.CreateEditor(dataSource, dataRow, str, string.Empty, string.Empty);
            // Set after CreateEditor so it replaces the false value that the plain editor
            // receives.
            formListEditor.NewChecked = true;
            ((Control)formListEditor).Show();
        }

        private void OnEdit()
        {
            DataGridView activeGridBrowser1 = this.ActiveGridBrowser;
            // Editing needs a bound current row, so an empty grid does nothing.
            if (activeGridBrowser1.CurrentRow == null || activeGridBrowser1.CurrentRow.DataBoundItem == null)
                return;
            DataGridView dataGridView = activeGridBrowser1;
            DataRow row = ((DataRowView)activeGridBrowser1.CurrentRow.DataBoundItem).Row;
            string dataPropertyName = activeGridBrowser1.Columns[activeGridBrowser1.CurrentCell.ColumnIndex].DataPropertyName;
            string headerText = activeGridBrowser1.Columns[activeGridBrowser1.CurrentCell.ColumnIndex].HeaderText;
            // The MaChiTieu value of the row is passed as the number name, and the column header
            // as the header text.
            string str = row["MaChiTieu"].ToString();
            DataTable dataSource = (dataGridView.DataSource as BindingSource).DataSource as DataTable;
            FormListEditor formListEditor = this.CreateEditor(dataSource, row, dataPropertyName, str, headerText);
            ((Control)formListEditor).Show();
        }

        private void OnDelete()
        {
            DataGridView activeGridBrowser1 = this.ActiveGridBrowser;
            // Asks for confirmation only when the grid has rows; any answer other than Yes
            // cancels.
            if (activeGridBrowser1.Rows.Count == 0 || MessageBox.Show(EZInstance.DeleMessage, EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            DataTable dataSource = (DataTable)(activeGridBrowser1.DataSource as BindingSource).DataSource;
            if (dataSource.Rows.Count == 0)
                return;
            if (activeGridBrowser1.SelectedRows.Count > 0)
            {
                foreach (DataGridViewRow selectedRow in (BaseCollection)activeGridBrowser1.SelectedRows)
                {
                    DataRow row = ((DataRowView)selectedRow.DataBoundItem).Row;
                    // A row leaves the grid only when KQT09Delete returns 1; otherwise it stays
                    // visible.
                    if (this.da.KQT09Delete((int)row["ID"]) == 1)
                        dataSource.Rows.Remove(row);
                }
            }
            else
            {
                DataRow row = ((DataRowView)activeGridBrowser1.CurrentRow.DataBoundItem).Row;
                if (this.da.KQT09Delete((int)row["ID"]) == 1)
                    dataSource.Rows.Remove(row);
            }
            // Commits the grid table's pending changes; the rows still exist in dt until FillData
            // reloads it.
            dataSource.AcceptChanges();
        }

        private void OnExcel()
        {
            FormExportToExcel formExportToExcel = new FormExportToExcel("KQT09", this.ActiveGridBrowser);
            ((Control)formExportToExcel).Show();
        }

        private void FillData()
        {
            // Reloads dt on every call, so Refresh also drops any grid-only changes.
            this.dt = this.da.KQT09GetDataTable();
            // LineIndex values 2 to 21 and 25 to 39 each get their own grid; rows with other
            // values appear in none of them.
            this.dataGridViewApp1.DataSource = (object)this.CreateBinding(this.dt, "LineIndex = 2");
            this.dataGridViewApp2.DataSource = (object)this.CreateBinding(this.dt, "LineIndex = 3");
            this.dataGridViewApp3.DataSource = (object)this.CreateBinding(this.dt, "LineIndex = 4");
            this.dataGridViewApp4.DataSource = (object)this.CreateBinding(this.dt, "LineIndex = 5");
            this.dataGridViewApp5.DataSource = (object)this.CreateBinding(this.dt, "LineIndex = 6");
            this.dataGridViewApp6.DataSource = (object)this.CreateBinding(this.dt, "LineIndex = 7");
            this.dataGridViewApp7.DataSource = (object)this.CreateBinding(this.dt, "LineIndex = 8");
            this.dataGridViewApp8.DataSource = (object)this.CreateBinding(this.dt, "LineIndex = 9");
            this.dataGridViewApp9.DataSource = (object)this.CreateBinding(this.dt, "LineIndex = 10");
            this.dataGridViewApp10.DataSource = (object)this.CreateBinding(this.dt, "LineIndex = 11");
            this.dataGridViewApp11.DataSource = (object)this.CreateBinding(this.dt, "LineIndex = 12");
            this.dataGridViewApp12.DataSource = (object)this.CreateBinding(this.dt, "LineIndex = 13");
            this.dataGridViewApp13.DataSource = (object)this.CreateBinding(this.dt, "LineIndex = 14");
            this.dataGridViewApp14.DataSource = (object)this.CreateBinding(this.dt, "LineIndex = 15");
            this.dataGridViewApp15.DataSource = (object)this.CreateBinding(this.dt, "LineIndex = 16");
            this.dataGridViewApp16.DataSource = (object)this.CreateBinding(this.dt, "LineIndex = 17");
            this.dataGridViewApp17.DataSource = (object)this.CreateBinding(this.dt, "LineIndex = 18");
            this.dataGridViewApp18.DataSource = (object)this.CreateBinding(this.dt, "LineIndex = 19");
            this.dataGridViewApp19.DataSource = (object)this.CreateBinding(this.dt, "LineIndex = 20");
            this.dataGridViewApp20.DataSource = (object)this.CreateBinding(this.dt, "LineIndex = 21");
            this.dataGridViewApp21.DataSource = (object)this.CreateBinding(this.dt, "LineIndex = 25");
            this.dataGridViewApp22.DataSource = (object)this.CreateBinding(this.dt, "LineIndex = 26");
            this.dataGridViewApp23.DataSource = (object)this.CreateBinding(this.dt, "LineIndex = 27");
            this.dataGridViewApp24.DataSource = (object)this.CreateBinding(this.dt, "LineIndex = 28");
            this.dataGridViewApp25.DataSource = (object)this.CreateBinding(this.dt, "LineIndex = 29");
            this.dataGridViewApp26.DataSource = (object)this.CreateBinding(this.dt, "LineIndex = 30");
            this.dataGridViewApp27.DataSource = (object)this.CreateBinding(this.dt, "LineIndex = 31");
            this.dataGridViewApp28.DataSource = (object)this.CreateBinding(this.dt, "LineIndex = 32");
            this.dataGridViewApp29.DataSource = (object)this.CreateBinding(this.dt, "LineIndex = 33");
            this.dataGridViewApp30.DataSource = (object)this.CreateBinding(this.dt, "LineIndex = 34");
            this.dataGridViewApp31.DataSource = (object)this.CreateBinding(this.dt, "LineIndex = 35");
            this.dataGridViewApp32.DataSource = (object)this.CreateBinding(this.dt, "LineIndex = 36");
            // Here grid 35 shows 37, grid 34 shows 38 and grid 33 shows 39.
            this.dataGridViewApp35.DataSource = (object)this.CreateBinding(this.dt, "LineIndex = 37");
            this.dataGridViewApp34.DataSource = (object)this.CreateBinding(this.dt, "LineIndex = 38");
            this.dataGridViewApp33.DataSource = (object)this.CreateBinding(this.dt, "LineIndex = 39");
        }

        private void FormKQT01_OneLister_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape goes through the exit button's click rather than closing the form directly.
            if (e.KeyCode != Keys.Escape)
                return;
            this.btnExit.PerformClick();
        }

        private void bt_Add_Click(object sender, EventArgs e)
        {
            this.OnAdd();
        }

        private void bt_Edit_Click(object sender, EventArgs e)
        {
            this.OnEdit();
        }

        private void bt_Delete_Click(object sender, EventArgs e)
        {
            this.OnDelete();
        }

        private void bt_Excel_Click(object sender, EventArgs e)
        {
            this.OnExcel();
        }

        private void bt_Exit_Click(object sender, EventArgs e)
        {
            this.OnExit();
        }

        private void OnExit()
        {
            this.Close();
        }

        private void bt_Refresh_Click(object sender, EventArgs e)
        {
            this.FillData();
        }

        private void ReSizeGrid(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Fits the grid to its content: header height, plus one pixel per started 23 pixels of
            // header, plus one, plus every row height. For example, a header of 23 gives 23 + 1 +
            // 1 = 25, and three rows of 22 bring the height to 91.
            int num = ((DataGridView)sender).ColumnHeadersHeight + (int)Math.Ceiling((decimal)((DataGridView)sender).ColumnHeadersHeight / new Decimal(23)) + 1;
            foreach (DataGridViewRow row in (IEnumerable)((DataGridView)sender).Rows)
                num += ((DataGridViewRow)row).Height;
            ((Control)sender).Height = num;
        }

        /// <summary>
        /// A double-click opens the same editor as F3 or the Edit button.
        /// </summary>
        private void DoubleClickCon(object sender, MouseEventArgs e)
        {
            this.OnEdit();
        }
    }
}
