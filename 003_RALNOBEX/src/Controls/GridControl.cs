/*
 * Extends DataGridView with keyboard shortcuts, per-cell validation, proportional column sizing,
 * row numbering and rule-driven row colours and fonts. OnCreateControl wires the grid's own event
 * handlers and performs the first column layout. Resize, scroll-bar visibility and column-width
 * changes then call SetColumnWidths, which a re-entry flag guards. Colours come from raising
 * SetCellBackColor during cell painting, with the grid's own OnSetCellBackColor subscribed at
 * creation. OnSetCellBackColor and OnCellFormatting test each bound row against the
 * DynamicFontColors conditions through a one-row clone of the bound table. Validation of search
 * and numeric cells works together with the owning FormControl and its GridSearchBrowser.
 */
namespace RALNOBEX.Controls
{
    using RALNOBEX.Controls.ChildGridControls;
    using RALNOBEX;
    using RALNOBEX.Controls;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class GridControl : DataGridView
    {
        /// <summary>
        /// Holds the single open find-and-replace window. It is cleared when that window closes, so
        /// Ctrl+F reuses it or creates a new one.
        /// </summary>
        private FormFindAndReplace findAndReplaceForm;
        private bool checkColor;
        /// <summary>
        /// When true, the next SetColumnWidths call rescales the columns even if they already fill
        /// the width. It is reset after a rescale.
        /// </summary>
        private bool resizeColumns;
        /// <summary>
        /// Re-entry guard: setting column widths inside SetColumnWidths raises
        /// OnColumnWidthChanged, which would otherwise call SetColumnWidths again.
        /// </summary>
        private bool settingColumnWidths;
        /// <summary>
        /// Lets OnResize skip the very first resize; OnCreateControl performs the initial layout
        /// instead.
        /// </summary>
        private bool firstResize = true;
        /// <summary>
        /// Row index of the last current cell, or -1. OnCurrentCellChanged uses it to repaint the
        /// row that loses the highlight.
        /// </summary>
        private int currentRowIndex = -1;
        private bool isParentBrowser;
        private Header header = new Header();
        private bool checkAutoSize;
        public Hashtable idDeletes = new Hashtable();
        /// <summary>
        /// A one-row clone of the bound table's schema. Row values are copied into it so
        /// DataTable.Select can evaluate a rule condition against that one row.
        /// </summary>
        private DataTable formatTable;
        private PublicClass.DynamicFontColors dynamicFontColors = new PublicClass.DynamicFontColors();
        private bool fullRowSelect;
        /// <summary>
        /// Backing delegate for SetCellBackColor. PaintCellBackColor invokes it directly.
        /// </summary>
        private EventHandler<CellBackColorEventArgs> cellBackColor;

        public GridControl()
        {
        }

        protected override void OnCreateControl()
        {
            this.Font = EZInstance.SystemFont;
            base.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // Entering a cell restores keystroke editing, which a row-header click turns off.
            base.CellEnter += new DataGridViewCellEventHandler(this.OnGridCellEnter);
            base.MouseClick += new MouseEventHandler(this.OnGridMouseClick);
            base.CellValidating += new DataGridViewCellValidatingEventHandler(this.OnGridCellValidating);
            base.VerticalScrollBar.VisibleChanged += new EventHandler(this.OnVerticalScrollBarVisibleChanged);
            // The grid subscribes its own colouring logic. After creation the delegate is
            // therefore non-null, and every non-selected data cell goes through the event.
            this.cellBackColor += new EventHandler<CellBackColorEventArgs>(this.OnSetCellBackColor);
            this.resizeColumns = true;
            this.SetColumnWidths();
            // The decorator is constructed with this grid and is not kept in a field.
            new StackedHeaderDecorator(this);
            base.OnCreateControl();
        }

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            this.SetColumnWidths();
            base.OnDataBindingComplete(e);
        }

        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            // Only columns created while headers are visible and have height get a HeaderControl
            // header. The Alt shortcuts and Ctrl+E act only on such columns.
            if (e.Column.DataGridView.ColumnHeadersVisible && (e.Column.DataGridView.ColumnHeadersHeight > 0))
            {
                e.Column.HeaderCell = new ChildGridControls.HeaderControl(e.Column.HeaderCell);
            }
            base.OnColumnAdded(e);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // While the form's drop-down list is showing, keys go straight to the default
            // handling, so none of the shortcuts below apply.
            if (((base.FindForm() != null) && (base.FindForm() is FormControl)) && (base.FindForm() as FormControl).IsDropDownListVisibled)
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
            // 0x100 is WM_KEYDOWN. Except in a parent browser, Enter moves to the next cell the
            // way Tab does, instead of moving down a row.
            if (!this.IsParentBrowser && ((msg.Msg == 0x100) && (keyData == Keys.Return)))
            {
                this.ProcessTabKey(Keys.Tab);
                return true;
            }
            // Keys.Back|Space|Alt equals Alt+Down. Alt combinations arrive as system key messages
            // rather than WM_KEYDOWN, which is why the tests are on msg.Msg != 0x100. Alt+Down
            // opens the column header's drop-down list, pre-filtered with the current cell's text.
            if (((msg.Msg != 0x100) && (keyData == (Keys.Back | Keys.Space | Keys.Alt))) && ((this.CurrentCell != null) && (base.Columns[this.CurrentCell.ColumnIndex].HeaderCell is ChildGridControls.HeaderControl)))
            {
                (base.Columns[this.CurrentCell.ColumnIndex].HeaderCell as ChildGridControls.HeaderControl).ShowDropDownList(Convert.ToString(this.CurrentCell.Value));
                return true;
            }
            // Keys.RButton|MButton|Space|Alt equals Alt+Up. Every message except a non-keydown
            // Alt+Up enters this block, and Alt+Up itself goes to the else branch.
            if ((msg.Msg == 0x100) || (keyData != (Keys.RButton | Keys.MButton | Keys.Space | Keys.Alt)))
            {
                // Keys.LButton|MButton|Space|Alt is Alt+Left, which sorts descending. The next
                // check is for Alt+Right (LButton|RButton|MButton|Space|Alt), which sorts
                // ascending.
                if (((msg.Msg != 0x100) && (keyData == (Keys.LButton | Keys.MButton | Keys.Space | Keys.Alt))) && ((this.CurrentCell != null) && (base.Columns[this.CurrentCell.ColumnIndex].HeaderCell is ChildGridControls.HeaderControl)))
                {
                    (base.Columns[this.CurrentCell.ColumnIndex].HeaderCell as ChildGridControls.HeaderControl).SortByColumn(ListSortDirection.Descending);
                    return true;
                }
                if (((msg.Msg != 0x100) && (keyData == (Keys.RButton | Keys.LButton | Keys.MButton | Keys.Space | Keys.Alt))) && ((this.CurrentCell != null) && (base.Columns[this.CurrentCell.ColumnIndex].HeaderCell is ChildGridControls.HeaderControl)))
                {
                    (base.Columns[this.CurrentCell.ColumnIndex].HeaderCell as ChildGridControls.HeaderControl).SortByColumn(ListSortDirection.Ascending);
                    return true;
                }
            }
            else
            {
                // Alt+Up clears the filter on the data source. It then puts the current cell back
                // in the same column, on whatever row index the old current cell had.
                int columnIndex = -1;
                if (this.CurrentCell != null)
                {
                    columnIndex = this.CurrentCell.ColumnIndex;
                }
                IBindingListView view = base.DataSource as IBindingListView;
                if (view != null)
                {
                    view.Filter = null;
                }
                if (columnIndex >= 0)
                {
                    base.CurrentCell = base[columnIndex, this.CurrentCell.RowIndex];
                }
                return true;
            }
            // If Ctrl+F and Ctrl+E match, they still fall through to the default key handling at
            // the end.
            if (keyData == (Keys.F | Keys.Control))
            {
                if (this.findAndReplaceForm == null)
                {
                    this.findAndReplaceForm = new FormFindAndReplace(this);
                    this.findAndReplaceForm.FormClosed += new FormClosedEventHandler(this.OnFindAndReplaceFormClosed);
                    this.findAndReplaceForm.Show();
                }
                else
                {
                    this.findAndReplaceForm.InitializeForm(this);
                    this.findAndReplaceForm.BringToFront();
                }
            }
            else if ((keyData == (Keys.E | Keys.Control)) && (this.CurrentCell != null) && (base.Columns[this.CurrentCell.ColumnIndex].HeaderCell is ChildGridControls.HeaderControl))
            {
                (base.Columns[this.CurrentCell.ColumnIndex].HeaderCell as ChildGridControls.HeaderControl).ShowDropDownList();
            }
            else if ((keyData == (Keys.V | Keys.Control)) && (this.CurrentCell != null) && !this.CurrentCell.ReadOnly)
            {
                // For numeric and date cells the clipboard text is converted, stored, and then
                // converted again from the cell's formatted value, which normalises it to the
                // cell's format. Editing then starts without selecting all the text. These
                // branches fall through to the default handling, while the plain-text branch
                // returns true.
                if (this.CurrentCell is NumericCell)
                {
                    if (!string.IsNullOrEmpty(PublicClass.GetFormattedStringFromText(true, Clipboard.GetText())))
                    {
                        this.CurrentCell.Value = PublicClass.GetFormattedStringFromText(true, Clipboard.GetText());
                        this.CurrentCell.Value = PublicClass.GetFormattedStringFromText(true, this.CurrentCell.FormattedValue.ToString());
                        this.BeginEdit(false);
                    }
                }
                else if (this.CurrentCell is DateCell)
                {
                    if (!string.IsNullOrEmpty(PublicClass.GetFormattedStringFromText(false, Clipboard.GetText())))
                    {
                        this.CurrentCell.Value = PublicClass.GetFormattedStringFromText(false, Clipboard.GetText());
                        this.CurrentCell.Value = PublicClass.GetFormattedStringFromText(false, this.CurrentCell.FormattedValue.ToString());
                        this.BeginEdit(false);
                    }
                }
                else if ((!(this.CurrentCell is DataGridViewCheckBoxCell) && !(this.CurrentCell is OptionCell) && !(this.CurrentCell is DataGridViewComboBoxCell)) && !string.IsNullOrEmpty(Clipboard.GetText()))
                {
                    // The caret position is captured before editing starts; a cell that is not in
                    // edit mode counts from 0.
                    int num = this.CurrentCell.IsInEditMode ? (this.EditingControl as TextBox).SelectionStart : 0;
                    if (!this.CurrentCell.IsInEditMode)
                    {
                        this.BeginEdit(true);
                        // When not already editing, the clipboard text replaces the whole cell
                        // text.
                        this.EditingControl.Text = Clipboard.GetText();
                    }
                    else
                    {
                        // When already editing, the clipboard text replaces the current selection.
                        // For example, with text "abcdef", selection start 2, selection length 2
                        // and clipboard "XY", the result is "abXYef" and the caret is placed at 4.
                        this.EditingControl.Text = this.EditingControl.Text.Substring(0, (this.EditingControl as TextBox).SelectionStart) + Clipboard.GetText() + this.EditingControl.Text.Substring((this.EditingControl as TextBox).SelectionStart + (this.EditingControl as TextBox).SelectionLength);
                    }
                    (this.EditingControl as TextBox).SelectionStart = num + Clipboard.GetText().Length;
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Handler for the CellValidating event, which base.OnCellValidating raises after the
        /// override below has copied any search result into the cell. Setting Cancel keeps focus in
        /// the cell.
        /// </summary>
        private void OnGridCellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if ((this == null) || (this.CurrentCell == null))
            {
                e.Cancel = false;
            }
            else if (this.CurrentCell is SearchCell)
            {
                SearchCell searchCell = this.CurrentCell as SearchCell;
                // An editable search cell bound to a table cannot be left while CheckMovable is
                // false.
                if (!searchCell.ReadOnly && (!string.IsNullOrEmpty(searchCell.TableName) && !searchCell.CheckMovable))
                {
                    e.Cancel = true;
                }
                else
                {
                    e.Cancel = false;
                }
            }
            else if (this.CurrentCell is SearchLotNumberCell)
            {
                SearchLotNumberCell lotNumberCell = this.CurrentCell as SearchLotNumberCell;
                if (!lotNumberCell.ReadOnly && (!string.IsNullOrEmpty(lotNumberCell.TableName) && !lotNumberCell.CheckMovable))
                {
                    e.Cancel = true;
                }
                else
                {
                    e.Cancel = false;
                }
            }
            else if (this.CurrentCell is SearchCustomCell)
            {
                SearchCustomCell customCell = this.CurrentCell as SearchCustomCell;
                // For custom search cells, the SQL select command plays the part that TableName
                // plays for the other search cells.
                if (!customCell.ReadOnly && (!string.IsNullOrEmpty(customCell.SQLSelectCommand) && !customCell.CheckMovable))
                {
                    e.Cancel = true;
                }
                else
                {
                    e.Cancel = false;
                }
            }
            else if (!(this.CurrentCell is NumericCell))
            {
                e.Cancel = false;
            }
            else
            {
                NumericCell numericCell = this.CurrentCell as NumericCell;
                // An editable numeric cell is held when its value is empty, DBNull or 0 and
                // ZeroIsValid is false, or whenever CheckMovable is false. Convert.ToString turns
                // DBNull into an empty string, so the decimal conversion is skipped for it.
                if (!numericCell.ReadOnly && (((((Convert.ToString(numericCell.Value).Equals(string.Empty) || numericCell.Value.Equals(DBNull.Value)) || Convert.ToDecimal(numericCell.Value).Equals(Convert.ToDecimal(0))) && !numericCell.ZeroIsValid) || !numericCell.CheckMovable)))
                {
                    e.Cancel = true;
                }
                else
                {
                    e.Cancel = false;
                }
            }
        }

        /// <summary>
        /// Runs before the CellValidating event is raised. When the form's search browser is
        /// visible and has rows, the chosen value is taken from its current row into the search
        /// cell. Without a current cell, the base method is not called, so the event is not raised.
        /// </summary>
        protected override void OnCellValidating(DataGridViewCellValidatingEventArgs e)
        {
            if ((this == null) || (this.CurrentCell == null))
            {
                e.Cancel = false;
            }
            else
            {
                if ((this.CurrentCell is SearchCell) && (!string.IsNullOrEmpty((this.CurrentCell as SearchCell).FieldName) && ((this.FindForm() as FormControl).GridSearchBrowser.Visible && ((this.FindForm() as FormControl).GridSearchBrowser.Rows.Count > 0))))
                {
                    SearchCell cell = this.CurrentCell as SearchCell;
                    cell.Value = ((DataRowView) (this.FindForm() as FormControl).GridSearchBrowser.CurrentRow.DataBoundItem).Row[cell.FieldName];
                }
                else if (((this.CurrentCell is SearchLotNumberCell) && (this.FindForm() as FormControl).GridSearchBrowser.Visible) && ((this.FindForm() as FormControl).GridSearchBrowser.Rows.Count > 0))
                {
                    SearchLotNumberCell cell2 = this.CurrentCell as SearchLotNumberCell;
                    // The column read from the search browser row is a fixed name obtained from
                    // StringDecryptor.Get rather than a property of the cell.
                    cell2.Value = ((DataRowView) (this.FindForm() as FormControl).GridSearchBrowser.CurrentRow.DataBoundItem).Row[StringDecryptor.Get(-2038272779)];
                }
                else if ((this.CurrentCell is SearchCustomCell) && (!string.IsNullOrEmpty((this.CurrentCell as SearchCustomCell).FieldName) && ((this.FindForm() as FormControl).GridSearchBrowser.Visible && ((this.FindForm() as FormControl).GridSearchBrowser.Rows.Count > 0))))
                {
                    SearchCustomCell cell3 = this.CurrentCell as SearchCustomCell;
                    cell3.Value = ((DataRowView) (this.FindForm() as FormControl).GridSearchBrowser.CurrentRow.DataBoundItem).Row[cell3.FieldName];
                }
                else if ((this.CurrentCell is NumericCell) && this.CurrentCell.IsInEditMode)
                {
                    NumericCell cell4 = this.CurrentCell as NumericCell;
                    // An empty edited value is replaced by a fixed string from StringDecryptor.Get
                    // before the decimal conversion.
                    cell4.Value = Convert.ToDecimal(string.IsNullOrEmpty(e.FormattedValue.ToString()) ? StringDecryptor.Get(-2038272797) : e.FormattedValue);
                }
                base.OnCellValidating(e);
            }
        }

        private void OnVerticalScrollBarVisibleChanged(object sender, EventArgs e)
        {
            // A scroll bar appearing or disappearing changes the usable width, so a full rescale
            // is forced.
            this.resizeColumns = true;
            this.SetColumnWidths();
        }

        private void OnGridMouseClick(object sender, MouseEventArgs e)
        {
            DataGridView view = (DataGridView) sender;
            DataGridView.HitTestInfo info = view.HitTest(e.X, e.Y);
            // A click on a row header ends any edit and switches to F2-only editing, so typing
            // does not start editing a cell of the selected row. OnGridCellEnter switches
            // keystroke editing back on.
            if (info.Type == DataGridViewHitTestType.RowHeader)
            {
                view.EditMode = DataGridViewEditMode.EditOnF2;
                view.EndEdit();
            }
        }

        private void OnGridCellEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView view = (DataGridView) sender;
            view.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            // Registers this grid with its FormControl as the active grid browser each time a cell
            // is entered.
            if (base.FindForm() is FormControl)
            {
                (base.FindForm() as FormControl).ActiveGridBrowser = this;
            }
        }

        /// <summary>
        /// Returns false when there are no rows, no current cell, or at most one visible column. It
        /// looks right for the next visible column first, then left, stopping before index 0, and
        /// keeps the current row.
        /// </summary>
        public bool MoveNextColumn()
        {
            if ((base.Rows.Count < 1) || (this.CurrentCell == null))
            {
                return false;
            }
            int num = 0;
            foreach (DataGridViewColumn column in base.Columns)
            {
                if (column.Visible)
                {
                    num++;
                }
            }
            if (num <= 1)
            {
                return false;
            }
            for (int i = this.CurrentCell.ColumnIndex + 1; i < base.Columns.Count; i++)
            {
                if (base.Columns[i].Visible)
                {
                    base.CurrentCell = base[i, this.CurrentCell.RowIndex];
                    return true;
                }
            }
            for (int j = this.CurrentCell.ColumnIndex - 1; j > 0; j--)
            {
                if (base.Columns[j].Visible)
                {
                    base.CurrentCell = base[j, this.CurrentCell.RowIndex];
                    return true;
                }
            }
            return false;
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            // Header cells, where either index is negative, use default painting; data cells go
            // through the colour event.
            if ((e.RowIndex >= 0) && (e.ColumnIndex >= 0))
            {
                this.PaintCellBackColor(e);
            }
            else
            {
                base.OnCellPainting(e);
            }
        }

        [Browsable(false)]
        public bool IsParentBrowser
        {
            get
            {
                return this.isParentBrowser;
            }
            set
            {
                this.isParentBrowser = value;
            }
        }

        [Browsable(false)]
        public int DataGridViewScrollWidth
        {
            get
            {
                // Width taken up by the vertical scroll bar, or 0 when it is hidden;
                // SetColumnWidths subtracts it from the usable width.
                if (base.VerticalScrollBar.Visible)
                {
                    return base.VerticalScrollBar.Width;
                }
                return 0;
            }
        }

        internal Header GetHeader()
        {
            return this.header;
        }

        internal void SetHeader(Header value)
        {
            this.header = value;
        }

        public bool CheckColor
        {
            get
            {
                return this.checkColor;
            }
            set
            {
                this.checkColor = value;
            }
        }

        [DefaultValue(false), Description("Get or set auto size.")]
        public bool CheckAutoSize
        {
            get
            {
                return this.checkAutoSize;
            }
            set
            {
                this.checkAutoSize = value;
            }
        }

        /// <summary>
        /// Applies only while CheckAutoSize is on, the form exists and is not minimised, and no
        /// layout is already running. Resizable visible columns are scaled in proportion so that
        /// they exactly fill the width left by the row headers, the scroll bar and the fixed
        /// columns.
        /// </summary>
        public void SetColumnWidths()
        {
            if (((base.FindForm() != null) && (base.FindForm().WindowState != FormWindowState.Minimized)) && (this.CheckAutoSize && !this.settingColumnWidths))
            {
                this.settingColumnWidths = true;
                int num = 0;
                // Usable width for columns: the control width minus the row headers (or 1 pixel
                // when they are hidden), the scroll bar and 2 pixels.
                int num2 = ((this.Width - (base.RowHeadersVisible ? base.RowHeadersWidth : 1)) - this.DataGridViewScrollWidth) - 2;
                DataGridViewColumn column = null;
                foreach (DataGridViewColumn column2 in base.Columns)
                {
                    if (column2.Visible)
                    {
                        // Non-resizable columns keep their width and reduce the space available to
                        // the others. The widest resizable column is remembered so it can absorb
                        // the rounding remainder.
                        if (column2.Resizable == DataGridViewTriState.True)
                        {
                            if (column == null)
                            {
                                column = column2;
                            }
                            if (column2.Width > column.Width)
                            {
                                column = column2;
                            }
                            num += column2.Width;
                        }
                        else
                        {
                            num2 -= column2.Width;
                        }
                    }
                }
                // Without a forced rescale, columns only grow to fill spare space. Columns that
                // are already wider than the space are left alone.
                if (this.resizeColumns || (num < num2))
                {
                    // Example: with 400 pixels available and resizable columns of 100 and 200,
                    // num3 is 100. The columns become 100 + (int)(100 × 100/300) = 133 and 200 +
                    // 66 = 266, for a total of 399. The widest column then takes the missing pixel
                    // and becomes 267.
                    int num3 = num2 - num;
                    int num4 = 0;
                    foreach (DataGridViewColumn column3 in base.Columns)
                    {
                        if (column3.Visible && (column3.Resizable == DataGridViewTriState.True))
                        {
                            // A column that would end up with zero or negative width is set to 0.
                            if ((column3.Width + ((int) (column3.Width * (((decimal) num3) / ((decimal) num))))) > 0)
                            {
                                column3.Width += (int) (column3.Width * (((decimal) num3) / ((decimal) num)));
                            }
                            else
                            {
                                column3.Width = 0;
                            }
                            num4 += column3.Width;
                        }
                    }
                    if ((num4 != num2) && (column != null))
                    {
                        if ((column.Width + (num2 - num4)) > 0)
                        {
                            column.Width += num2 - num4;
                        }
                        else
                        {
                            column.Width = 0;
                        }
                    }
                    this.resizeColumns = false;
                }
                this.settingColumnWidths = false;
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // The first resize is skipped because OnCreateControl has already laid out the
            // columns. Later resizes force a full rescale.
            if (this.firstResize)
            {
                this.firstResize = false;
            }
            else
            {
                this.resizeColumns = true;
                this.SetColumnWidths();
            }
        }

        protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e)
        {
            base.OnColumnWidthChanged(e);
            // A change made by the user is refit without forcing a rescale. Shrinking a column
            // lets the others grow to fill the width again.
            if (!this.settingColumnWidths)
            {
                this.SetColumnWidths();
            }
        }

        private void OnFindAndReplaceFormClosed(object sender, FormClosedEventArgs e)
        {
            this.findAndReplaceForm = null;
        }

        /// <summary>
        /// Requires DataSource to be a BindingSource whose first item is a DataRowView. The clone
        /// is rebuilt whenever the bound table's column count differs from the cached one.
        /// </summary>
        private DataTable GetFormatTable()
        {
            if ((this.formatTable == null) || (this.formatTable.Columns.Count != ((this.DataSource as BindingSource)[0] as DataRowView).Row.Table.Columns.Count))
            {
                BindingSource source = this.DataSource as BindingSource;
                this.formatTable = (source[0] as DataRowView).Row.Table.Clone();
                this.formatTable.Rows.Add(this.formatTable.NewRow());
            }
            return this.formatTable;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content), DefaultValue((string) null), Category("Dynamic DataGridViewRow Style"), Browsable(true), Description("The condition to set font color for DataGridViewRow.")]
        public PublicClass.DynamicFontColors DynamicFontColors
        {
            get
            {
                return this.dynamicFontColors;
            }
            set
            {
                this.dynamicFontColors = value;
            }
        }

        [DefaultValue(false), Browsable(true), Category("Dynamic DataGridViewRow Style"), Description("Indicating whether the selected row is true or false.")]
        public bool FullRowSelect
        {
            get
            {
                return this.fullRowSelect;
            }
            set
            {
                this.fullRowSelect = value;
            }
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            if ((e != null) && (e.RowIndex >= 0))
            {
                try
                {
                    if (((base.Rows[e.RowIndex] != null) && (base.Rows[e.RowIndex].DataBoundItem != null)) && (this.DataSource is BindingSource))
                    {
                        // Copies the row's values into the single clone row. Each rule's condition
                        // is then tested with Select, and the first rule that matches sets the
                        // font.
                        this.GetFormatTable().Rows[0].ItemArray = (base.Rows[e.RowIndex].DataBoundItem as DataRowView).Row.ItemArray;
                        if ((this.DynamicFontColors != null) && (this.DynamicFontColors.Count != 0))
                        {
                            PublicClass.DynamicFontColorClass class2 = null;
                            foreach (PublicClass.DynamicFontColorClass class3 in this.DynamicFontColors)
                            {
                                if (this.GetFormatTable().Select(class3.DynamicFontColorCondition).GetLength(0) != 0)
                                {
                                    class2 = class3;
                                    break;
                                }
                            }
                            if (class2 != null)
                            {
                                e.CellStyle.Font = class2.DynamicFontStyle;
                            }
                            else
                            {
                                // When rules exist but none matches, the font is reset to a
                                // regular font built from EZInstance's name and size.
                                e.CellStyle.Font = new System.Drawing.Font(EZInstance.FontName, EZInstance.FontSize, FontStyle.Regular);
                            }
                        }
                    }
                }
                catch
                {
                }
                base.OnCellFormatting(e);
            }
        }

        protected override void OnCurrentCellChanged(EventArgs e)
        {
            // Both the row losing the current cell and the row gaining it are invalidated, so the
            // current-row highlight painted in OnSetCellBackColor moves with the cell.
            if (this.currentRowIndex != -1)
            {
                base.InvalidateRow(this.currentRowIndex);
            }
            this.currentRowIndex = base.CurrentCellAddress.Y;
            if (this.currentRowIndex != -1)
            {
                base.InvalidateRow(this.currentRowIndex);
            }
            base.OnCurrentCellChanged(e);
        }

        /// <summary>
        /// Sets colours on the event arguments. Leaving BackColor as Color.Empty makes
        /// PaintCellBackColor fall back to default painting.
        /// </summary>
        private void OnSetCellBackColor(object sender, CellBackColorEventArgs e)
        {
            if ((this.DynamicFontColors == null) || (this.DynamicFontColors.Count == 0))
            {
                // Without rules, colours are set only when FullRowSelect is on and the grid's own
                // SelectionMode is not full-row. The current row is drawn in light coral with
                // white text, and every other row in white with black text.
                if (this.FullRowSelect && (base.SelectionMode != DataGridViewSelectionMode.FullRowSelect))
                {
                    e.BackColor = ((this.CurrentRow != null) && (this.CurrentRow.Index == e.RowIndex)) ? Color.LightCoral : Color.White;
                    e.ForeColor = ((this.CurrentRow != null) && (this.CurrentRow.Index == e.RowIndex)) ? Color.White : Color.Black;
                }
            }
            else if ((((base.Rows[e.RowIndex] != null) && (base.Rows[e.RowIndex].DataBoundItem != null)) && (this.DataSource is BindingSource)) && ((this.DynamicFontColors != null) && (this.DynamicFontColors.Count != 0)))
            {
                PublicClass.DynamicFontColorClass class2 = null;
                this.GetFormatTable().Rows[0].ItemArray = (base.Rows[e.RowIndex].DataBoundItem as DataRowView).Row.ItemArray;
                if ((this.DynamicFontColors != null) && (this.DynamicFontColors.Count != 0))
                {
                    foreach (PublicClass.DynamicFontColorClass class3 in this.DynamicFontColors)
                    {
                        if (this.GetFormatTable().Select(class3.DynamicFontColorCondition).GetLength(0) != 0)
                        {
                            class2 = class3;
                            break;
                        }
                    }
                    // With rules, the current-row highlight still takes precedence over a matching
                    // rule's colours. Rows with no matching rule get white with black text.
                    if (this.FullRowSelect && (base.SelectionMode != DataGridViewSelectionMode.FullRowSelect))
                    {
                        e.BackColor = (((this.CurrentRow != null) && (this.CurrentRow.Index == e.RowIndex)) ? Color.LightCoral : ((class2 != null) ? class2.DynamicBackColor : Color.White));
                        e.ForeColor = ((this.CurrentRow != null) && (this.CurrentRow.Index == e.RowIndex)) ? Color.White : ((class2 != null) ? class2.DynamicFontColor : Color.Black);
                    }
                    else
                    {
                        e.BackColor = (class2 != null) ? class2.DynamicBackColor : Color.White;
                        e.ForeColor = (class2 != null) ? class2.DynamicFontColor : Color.Black;
                    }
                }
            }
        }

        [Description("Set cell background color, Colindex -1 denotes any col.")]
        public event EventHandler<CellBackColorEventArgs> SetCellBackColor
        {
            // The accessors lock on the grid instance while they combine or remove handlers.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.cellBackColor = (EventHandler<CellBackColorEventArgs>) Delegate.Combine(this.cellBackColor, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.cellBackColor = (EventHandler<CellBackColorEventArgs>) Delegate.Remove(this.cellBackColor, value);
            }
        }

        /// <summary>
        /// Selected cells and cells whose event left BackColor empty get default painting.
        /// Otherwise the background and border are drawn by hand, the content is painted over them,
        /// and Handled stops the default painting.
        /// </summary>
        private void PaintCellBackColor(DataGridViewCellPaintingEventArgs e)
        {
            if ((e.State & DataGridViewElementStates.Selected) == DataGridViewElementStates.Selected)
            {
                base.OnCellPainting(e);
            }
            else if (this.cellBackColor == null)
            {
                base.OnCellPainting(e);
            }
            else
            {
                CellBackColorEventArgs args = new CellBackColorEventArgs(e.RowIndex, e.ColumnIndex);
                this.cellBackColor(this, args);
                if (args.BackColor == Color.Empty)
                {
                    base.OnCellPainting(e);
                }
                else
                {
                    SolidBrush brush = new SolidBrush(args.BackColor);
                    try
                    {
                        Pen pen = new Pen(this.GridColor);
                        try
                        {
                            Rectangle rect = e.CellBounds;
                            Rectangle rectangle2 = new Rectangle(rect.Location, e.CellBounds.Size);
                            rect = e.CellBounds;
                            Rectangle rectangle = new Rectangle(rect.Location, e.CellBounds.Size);
                            // Example: for bounds (10,20,100,22) the border rectangle is drawn at
                            // (9,19) across to 109 and down to 41. The fill covers (10,20) with
                            // size 99×21, so the fill stays inside the grid lines.
                            rectangle2.X -= 1;
                            rectangle2.Y -= 1;
                            rectangle.Width -= 1;
                            rectangle.Height -= 1;
                            e.Graphics.DrawRectangle(pen, rectangle2);
                            e.Graphics.FillRectangle(brush, rectangle);
                        }
                        finally
                        {
                            if (pen != null)
                            {
                                pen.Dispose();
                            }
                        }
                    }
                    finally
                    {
                        if (brush != null)
                        {
                            brush.Dispose();
                        }
                    }
                    // The event's ForeColor is copied onto the cell style before the content is
                    // painted.
                    e.CellStyle.ForeColor = args.ForeColor;
                    e.PaintContent(e.CellBounds);
                    e.Handled = true;
                }
            }
        }

        protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
        {
            // Draws the 1-based row number, right-aligned 5 pixels in from the header's right
            // edge. Row index 0 shows as "1". Headers 10 pixels wide or less get no number.
            if (base.RowHeadersVisible && (base.RowHeadersWidth > 10))
            {
                string s = (e.RowIndex + 1).ToString();
                StringFormat format = new StringFormat();
                format.Alignment = StringAlignment.Far;
                format.LineAlignment = StringAlignment.Center;
                Rectangle bounds = e.RowBounds;
                Rectangle rect = new Rectangle(bounds.Left, e.RowBounds.Top, base.RowHeadersWidth - 5, e.RowBounds.Height);
                e.Graphics.DrawString(s, this.Font, SystemBrushes.ControlText, rect, format);
            }
            base.OnRowPostPaint(e);
        }

        /// <summary>
        /// Carries the cell position to SetCellBackColor handlers and their chosen colours back.
        /// Both colours start as Color.Empty.
        /// </summary>
        public class CellBackColorEventArgs : EventArgs
        {
            private int rowIndex;
            private int colIndex;
            private Color backColor = Color.Empty;
            private Color foreColor = Color.Empty;

            public CellBackColorEventArgs(int row, int col)
            {
                this.rowIndex = row;
                this.colIndex = col;
            }

            public int RowIndex
            {
                get
                {
                    return this.rowIndex;
                }
            }

            public int ColIndex
            {
                get
                {
                    return this.colIndex;
                }
            }

            public Color BackColor
            {
                get
                {
                    return this.backColor;
                }
                set
                {
                    this.backColor = value;
                }
            }

            public Color ForeColor
            {
                get
                {
                    return this.foreColor;
                }
                set
                {
                    this.foreColor = value;
                }
            }
        }
    }
}
