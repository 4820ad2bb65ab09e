/*
 * Replaces a grid column's header cell with one that can sort its column and open a ListBox of the
 * column's distinct values under the header. ShowDropDownList builds the list from the current
 * rows through GetColumnValues, places it inside the grid and hooks key, click and focus-loss
 * handlers. Enter or a click go through ChooseSelectedValue, which closes the list and ANDs an
 * equality test for the chosen value onto the IBindingListView Filter; Escape or focus loss only
 * close it. The open list is held in dropDownList, and the owning FormControl is told when it
 * opens and closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace RALNOBEX.Controls.ChildGridControls
{
    /// <summary>
    /// Column header cell of GridControl: sorts its column and shows a drop-down list of the
    /// column's values; choosing one filters the grid's data source on that value.
    /// </summary>
    public class HeaderControl : DataGridViewColumnHeaderCell
    {
        /// <summary>
        /// The open drop-down, or null when none is shown; HideDropDownList clears it, and
        /// ShowDropDownList closes any earlier one before building a new one.
        /// </summary>
        private ListBox dropDownList;

        /// <summary>
        /// Takes over the settings of the header cell it replaces.
        /// </summary>
        public HeaderControl(DataGridViewColumnHeaderCell oldHeaderCell)
        {
            ContextMenuStrip = oldHeaderCell.ContextMenuStrip;
            ErrorText = oldHeaderCell.ErrorText;
            Tag = oldHeaderCell.Tag;
            ToolTipText = oldHeaderCell.ToolTipText;
            Value = oldHeaderCell.Value;
            ValueType = oldHeaderCell.ValueType;
            // Style is read only when the old cell has one, since reading Style creates a style
            // object.
            if (oldHeaderCell.HasStyle)
            {
                Style = oldHeaderCell.Style;
            }
        }

        public HeaderControl()
        {
        }

        public override object Clone()
        {
            // Clone goes through the copying constructor, so copies made by the grid stay
            // HeaderControl cells with the same menu, value and style.
            return new HeaderControl(this);
        }

        /// <summary>
        /// Sorts the grid by this column; a data source that cannot sort is left as it is.
        /// </summary>
        public void SortByColumn(ListSortDirection direction)
        {
            if (DataGridView == null || OwningColumn == null)
            {
                return;
            }
            IBindingList list = DataGridView.DataSource as IBindingList;
            // With no data source the grid sorts its own rows; a bound grid is sorted only when
            // its source is an IBindingList that supports sorting.
            if (DataGridView.DataSource != null && (list == null || !list.SupportsSorting))
            {
                return;
            }
            DataGridView.Sort(OwningColumn, direction);
        }

        public void ShowDropDownList()
        {
            ShowDropDownList(null);
        }

        /// <summary>
        /// Lists the distinct values of the column under its header, with the given value
        /// selected. Enter or a click filters on the selected value; Escape closes the list.
        /// </summary>
        public void ShowDropDownList(string selectedValue)
        {
            // The filter is set through IBindingListView, so without one no list is offered.
            if (DataGridView == null || OwningColumn == null || !(DataGridView.DataSource is IBindingListView))
            {
                return;
            }
            HideDropDownList();
            DataGridView grid = DataGridView;
            dropDownList = new ListBox();
            dropDownList.Font = grid.Font;
            dropDownList.IntegralHeight = true;
            foreach (object value in GetColumnValues())
            {
                dropDownList.Items.Add(new FilterItem(value));
            }
            // No rows means no values: the ListBox is disposed and nothing is shown.
            if (dropDownList.Items.Count == 0)
            {
                dropDownList.Dispose();
                dropDownList = null;
                return;
            }
            for (int i = 0; i < dropDownList.Items.Count; i++)
            {
                // Matching is on each item's displayed text, so selectedValue must be written as
                // FilterItem shows it in the current culture; with no match the first item is
                // selected.
                if (dropDownList.Items[i].ToString() == selectedValue)
                {
                    dropDownList.SelectedIndex = i;
                    break;
                }
            }
            if (dropDownList.SelectedIndex < 0)
            {
                dropDownList.SelectedIndex = 0;
            }
            Rectangle bounds = grid.GetCellDisplayRectangle(ColumnIndex, -1, false);
            dropDownList.Width = Math.Max(bounds.Width, 120);
            // At most 12 rows plus 4 pixels, capped by the room below the header but never under
            // 40: ItemHeight 15 and 20 values give 184, which stands when 275 pixels remain below
            // the header.
            dropDownList.Height = Math.Min(dropDownList.ItemHeight * Math.Min(dropDownList.Items.Count, 12) + 4, Math.Max(grid.ClientSize.Height - bounds.Bottom, 40));
            // Shifted left so the list ends at the grid's right edge, but never past its left
            // edge.
            dropDownList.Location = new Point(Math.Max(0, Math.Min(bounds.Left, grid.ClientSize.Width - dropDownList.Width)), bounds.Bottom);
            dropDownList.KeyDown += OnDropDownListKeyDown;
            dropDownList.MouseClick += OnDropDownListMouseClick;
            dropDownList.LostFocus += OnDropDownListLostFocus;
            grid.Controls.Add(dropDownList);
            SetFormDropDownListVisibled(true);
            dropDownList.Focus();
        }

        /// <summary>
        /// The distinct values of the column in the rows now shown, in sorted order.
        /// </summary>
        private List<object> GetColumnValues()
        {
            List<object> values = new List<object>();
            // Values come from the grid's rows, so a filter already applied limits them; the
            // new-row placeholder is skipped.
            foreach (DataGridViewRow row in DataGridView.Rows)
            {
                if (row.IsNewRow)
                {
                    continue;
                }
                object value = row.Cells[ColumnIndex].Value;
                if (value == null)
                {
                    // Null and DBNull count as one value, the empty entry.
                    value = DBNull.Value;
                }
                // Contains compares with Equals, so equal boxed values are listed once.
                if (!values.Contains(value))
                {
                    values.Add(value);
                }
            }
            values.Sort(delegate(object a, object b)
            {
                if (a == DBNull.Value || b == DBNull.Value)
                {
                    // The empty value sorts first: DBNull against 5 gives 0 - 1 = -1.
                    return (a == DBNull.Value ? 0 : 1) - (b == DBNull.Value ? 0 : 1);
                }
                // Values of one comparable type use their own order, so ints give 9 before 10;
                // mixed types fall back to comparing their text in the current culture.
                return (a is IComparable && a.GetType() == b.GetType()) ? ((IComparable)a).CompareTo(b) : string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
            });
            return values;
        }

        private void ApplyFilter(object value)
        {
            IBindingListView list = DataGridView.DataSource as IBindingListView;
            // The data property name, or the column name when it has none, goes in brackets with
            // any ] escaped as \], as DataView filter expressions need.
            string column = "[" + (string.IsNullOrEmpty(OwningColumn.DataPropertyName) ? OwningColumn.Name : OwningColumn.DataPropertyName).Replace("]", "\\]") + "]";
            string condition = column + (value == DBNull.Value ? " IS NULL" : " = " + GetFilterLiteral(value));
            // Each choice narrows the existing filter: with "[Qty] = 1" set, choosing A in column
            // Code gives "([Qty] = 1) AND [Code] = 'A'".
            list.Filter = string.IsNullOrEmpty(list.Filter) ? condition : "(" + list.Filter + ") AND " + condition;
        }

        private static string GetFilterLiteral(object value)
        {
            if (value is DateTime)
            {
                // Dates go between # delimiters in a fixed invariant month/day/year form, so the
                // filter reads the same whatever the user's culture.
                return "#" + ((DateTime)value).ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture) + "#";
            }
            if (value is bool)
            {
                return (bool)value ? "true" : "false";
            }
            // Numbers and other convertible values are written invariantly, with a point as
            // decimal separator; strings and chars fall through to quoting.
            if (value is IConvertible && !(value is string) && !(value is char))
            {
                return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
            // Text is quoted with apostrophes doubled: it's becomes 'it''s'.
            return "'" + value.ToString().Replace("'", "''") + "'";
        }

        private void OnDropDownListKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                ChooseSelectedValue();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                HideDropDownList();
            }
        }

        private void OnDropDownListMouseClick(object sender, MouseEventArgs e)
        {
            ChooseSelectedValue();
        }

        private void OnDropDownListLostFocus(object sender, EventArgs e)
        {
            HideDropDownList();
        }

        private void ChooseSelectedValue()
        {
            // The item is read before HideDropDownList disposes the list and clears the field.
            FilterItem item = dropDownList == null ? null : dropDownList.SelectedItem as FilterItem;
            DataGridView grid = DataGridView;
            HideDropDownList();
            if (item != null && grid != null)
            {
                ApplyFilter(item.Value);
                grid.Focus();
            }
        }

        private void HideDropDownList()
        {
            if (dropDownList == null)
            {
                return;
            }
            ListBox list = dropDownList;
            // The field is cleared before removal, so a nested call while the list is being
            // removed or disposed finds null and returns.
            dropDownList = null;
            // Unhooking LostFocus keeps removing the focused list from calling back into this
            // method.
            list.LostFocus -= OnDropDownListLostFocus;
            if (list.Parent != null)
            {
                list.Parent.Controls.Remove(list);
            }
            list.Dispose();
            SetFormDropDownListVisibled(false);
        }

        /// <summary>
        /// While the list is open the form's grids pass keys through, so the list gets them.
        /// </summary>
        private void SetFormDropDownListVisibled(bool visibled)
        {
            FormControl form = DataGridView == null ? null : DataGridView.FindForm() as FormControl;
            if (form != null)
            {
                form.IsDropDownListVisibled = visibled;
            }
        }

        private class FilterItem
        {
            public readonly object Value;

            public FilterItem(object value)
            {
                Value = value;
            }

            public override string ToString()
            {
                // DBNull shows as an empty line; other values use their current-culture text,
                // which the selectedValue match compares against.
                return Value == DBNull.Value ? string.Empty : Convert.ToString(Value, CultureInfo.CurrentCulture);
            }
        }
    }
}
