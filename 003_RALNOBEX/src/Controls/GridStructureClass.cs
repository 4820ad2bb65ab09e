using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace RALNOBEX.Controls
{
    /// <summary>
    /// Builds a lister's grid columns from its column arrays and keeps the columns the user hid
    /// from the header menu hidden across refreshes. Each array entry is
    /// { field name, header text, kind (type name or alignment), format, frozen, width }; the
    /// entries after the header text may be left out. The arrays are picked by currency mode:
    /// 0 local, 1 foreign, 2 both (the local array when the one asked for is null).
    /// </summary>
    public class GridStructureClass
    {
        private readonly Form owner;
        private readonly DataGridView grid;
        private bool orderByColumn;
        private readonly List<string> hiddenColumns = new List<string>();

        public GridStructureClass(Form owner, DataGridView grid, bool orderByColumn)
        {
            this.owner = owner;
            this.grid = grid;
            this.orderByColumn = orderByColumn;
        }

        /// <summary>
        /// Whether a click on a column header sorts the rows by that column.
        /// </summary>
        public void SetOrderByColumn(bool value)
        {
            orderByColumn = value;
            foreach (DataGridViewColumn column in grid.Columns)
            {
                column.SortMode = orderByColumn ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
            }
        }

        public void InitDataGridColumns(int currencyMode, object[][] localColNames, object[][] foreignColNames, object[][] bothColNames)
        {
            object[][] colNames = GetColNames(currencyMode, localColNames, foreignColNames, bothColNames);
            grid.Columns.Clear();
            if (colNames == null)
            {
                return;
            }
            foreach (object[] entry in colNames)
            {
                if (entry == null || entry.Length == 0 || entry[0] == null)
                {
                    continue;
                }
                DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                column.Name = entry[0].ToString();
                column.DataPropertyName = column.Name;
                column.HeaderText = entry.Length > 1 && entry[1] != null ? entry[1].ToString() : column.Name;
                column.SortMode = orderByColumn ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
                if (entry.Length > 2 && entry[2] != null)
                {
                    SetColumnKind(column, entry[2]);
                }
                if (entry.Length > 3 && entry[3] != null)
                {
                    column.DefaultCellStyle.Format = entry[3] is EZInstance.TextNumericFormat ? GetNumericFormat((EZInstance.TextNumericFormat)entry[3]) : entry[3].ToString();
                    if (entry[3] is EZInstance.TextNumericFormat)
                    {
                        column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    }
                }
                if (entry.Length > 4 && entry[4] is bool)
                {
                    column.Frozen = (bool)entry[4];
                }
                if (entry.Length > 5 && entry[5] is int && (int)entry[5] > 0)
                {
                    column.Width = (int)entry[5];
                }
                grid.Columns.Add(column);
            }
        }

        /// <summary>
        /// After the grid is bound again: a column whose field the table lacks is hidden; with
        /// keepHiddenColumns the columns the user hid stay hidden.
        /// </summary>
        public void ResetDataGridColumns(DataTable table, bool keepHiddenColumns)
        {
            if (!keepHiddenColumns)
            {
                hiddenColumns.Clear();
            }
            foreach (DataGridViewColumn column in grid.Columns)
            {
                if (table != null && !string.IsNullOrEmpty(column.DataPropertyName))
                {
                    column.Visible = table.Columns.Contains(column.DataPropertyName) && !hiddenColumns.Contains(column.Name);
                }
                column.SortMode = orderByColumn ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
            }
        }

        /// <summary>
        /// Hides the columns the user hid, and the language columns that are not of the
        /// language the forms are shown in.
        /// </summary>
        public void RestoreHideColumns(PublicClass.InterfaceLanguageFields languageColumns)
        {
            foreach (DataGridViewColumn column in grid.Columns)
            {
                if (hiddenColumns.Contains(column.Name) || IsOtherLanguageColumn(column.Name, languageColumns))
                {
                    column.Visible = false;
                }
            }
        }

        /// <summary>
        /// Opens at the given grid point the header menu: one checked item per column, which
        /// shows or hides it. The clicked column's item is in bold.
        /// </summary>
        public void Show(Point location, int currencyMode, object[][] localColNames, object[][] foreignColNames, object[][] bothColNames, DataGridViewColumn clickedColumn, DataTable table, PublicClass.InterfaceLanguageFields languageColumns)
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            menu.RightToLeft = owner.RightToLeft;
            foreach (DataGridViewColumn column in grid.Columns)
            {
                if (IsOtherLanguageColumn(column.Name, languageColumns) || (table != null && !string.IsNullOrEmpty(column.DataPropertyName) && !table.Columns.Contains(column.DataPropertyName)))
                {
                    continue;
                }
                ToolStripMenuItem item = new ToolStripMenuItem(column.HeaderText);
                item.Checked = column.Visible;
                item.Tag = column;
                if (column == clickedColumn)
                {
                    item.Font = new Font(item.Font, FontStyle.Bold);
                }
                item.Click += OnColumnItemClick;
                menu.Items.Add(item);
            }
            menu.Closed += delegate { grid.BeginInvoke(new MethodInvoker(menu.Dispose)); };
            menu.Show(grid, location);
        }

        private void OnColumnItemClick(object sender, EventArgs e)
        {
            DataGridViewColumn column = (DataGridViewColumn)((ToolStripMenuItem)sender).Tag;
            // The last shown column stays: a grid with no columns could not open the menu again.
            if (column.Visible && grid.Columns.GetColumnCount(DataGridViewElementStates.Visible) <= 1)
            {
                return;
            }
            column.Visible = !column.Visible;
            hiddenColumns.Remove(column.Name);
            if (!column.Visible)
            {
                hiddenColumns.Add(column.Name);
            }
        }

        private static object[][] GetColNames(int currencyMode, object[][] localColNames, object[][] foreignColNames, object[][] bothColNames)
        {
            if (currencyMode == 1 && foreignColNames != null)
            {
                return foreignColNames;
            }
            if (currencyMode == 2 && bothColNames != null)
            {
                return bothColNames;
            }
            return localColNames;
        }

        private static bool IsOtherLanguageColumn(string columnName, PublicClass.InterfaceLanguageFields languageColumns)
        {
            if (languageColumns == null)
            {
                return false;
            }
            foreach (PublicClass.InterfaceLanguageField field in languageColumns)
            {
                if (string.Equals(field.FieldNameLanguage, columnName, StringComparison.OrdinalIgnoreCase) && (int)field.InterfaceLanguage != EZInstance.LocalFormLanguage)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The kind is an alignment (an enum or a name such as "Left", "MiddleRight") or a type
        /// name such as "System.Decimal", "String", "Date"; numbers go right, dates get the short
        /// date format.
        /// </summary>
        private static void SetColumnKind(DataGridViewColumn column, object kind)
        {
            if (kind is DataGridViewContentAlignment)
            {
                column.DefaultCellStyle.Alignment = (DataGridViewContentAlignment)kind;
                return;
            }
            string name = kind.ToString().ToLowerInvariant();
            if (name.Contains("decimal") || name.Contains("double") || name.Contains("int") || name.Contains("numeric") || name.Contains("number") || name.Contains("right"))
            {
                column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            else if (name.Contains("center"))
            {
                column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
            else if (name.Contains("date"))
            {
                column.DefaultCellStyle.Format = "d";
                column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
            else
            {
                column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            }
        }

        /// <summary>
        /// The number format of a numeric kind: as many decimals as the company settings give it.
        /// </summary>
        private static string GetNumericFormat(EZInstance.TextNumericFormat format)
        {
            switch (format)
            {
                case EZInstance.TextNumericFormat.Quantity:
                    return "N" + EZInstance.QuantityDecimals;
                case EZInstance.TextNumericFormat.NormQuantity:
                    return "N" + EZInstance.NormQuantity;
                case EZInstance.TextNumericFormat.RatioQuantity:
                    return "N" + EZInstance.RatioFormat;
                case EZInstance.TextNumericFormat.LocalPrice:
                    return "N" + EZInstance.LCPriceDecimals;
                case EZInstance.TextNumericFormat.ForeignPrice:
                    return "N" + EZInstance.FCPriceDecimals;
                case EZInstance.TextNumericFormat.LocalAmount:
                    return "N" + EZInstance.LCAmountDecimals;
                case EZInstance.TextNumericFormat.ForeignAmount:
                    return "N" + EZInstance.FCAmountDecimals;
                case EZInstance.TextNumericFormat.Percent:
                    return "N" + EZInstance.PercentDecimals;
                case EZInstance.TextNumericFormat.ExchangeRate:
                    return "N" + EZInstance.ExchangeFormat;
                case EZInstance.TextNumericFormat.IntNumber:
                    return "N0";
                default:
                    return string.Empty;
            }
        }
    }
}
