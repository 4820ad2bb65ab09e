/*
 * A DataGridView that stretches or shrinks its resizable columns to fill the visible width, paints
 * 1-based row numbers in the row headers, and opens a find dialog on Ctrl+F. Fitting runs on
 * control creation, on every resize after the first, when the vertical scroll bar appears or
 * disappears, and when a column width changes outside the fitting itself. It does nothing until
 * SetAutoFitEnabled(true) is called, or while the grid has no form or the form is minimised.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

public sealed class AutoFitGrid : DataGridView
{
    private FindDialog _findDialog;
    /// <summary>
    /// When set, the next fit may also shrink columns; otherwise columns are only widened. It is
    /// cleared only by a fit that gets past the early checks.
    /// </summary>
    private bool _forceResize;
    /// <summary>
    /// Set during fitting so the width changes it makes do not re-enter AutoFitColumns through
    /// OnColumnWidthChanged.
    /// </summary>
    private bool _resizing;
    private bool _autoFitEnabled;
    /// <summary>
    /// The first OnResize is skipped; every later one forces a fit.
    /// </summary>
    private bool _firstResize = true;
    public Hashtable tags = new Hashtable();

    public AutoFitGrid()
    {
    }

    protected override void OnCreateControl()
    {
        // A scroll bar showing or hiding changes the usable width, so it triggers a forced fit.
        VerticalScrollBar.VisibleChanged += new EventHandler(ScrollBarVisibleChanged);
        _forceResize = true;
        AutoFitColumns();
        base.OnCreateControl();
    }

    protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
    {
        // Numbers are drawn only when the header is wide enough, right-aligned with a 5 pixel
        // margin; row index 0 shows as 1.
        if (RowHeadersVisible && RowHeadersWidth > 10)
        {
            string rowNumber = (e.RowIndex + 1).ToString();
            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Far;
            format.LineAlignment = StringAlignment.Center;
            Rectangle bounds = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, RowHeadersWidth - 5, e.RowBounds.Height);
            e.Graphics.DrawString(rowNumber, this.Font, SystemBrushes.ControlText, bounds, format);
        }
        base.OnRowPostPaint(e);
    }

    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
        if (keyData == (Keys.Control | Keys.F))
        {
            // Only one find dialog exists per grid at a time; a second Ctrl+F points it at this
            // grid again and raises it. The key still passes on to the base handler.
            if (_findDialog == null)
            {
                _findDialog = new FindDialog(this);
                _findDialog.FormClosed += new FormClosedEventHandler(FindDialogClosed);
                _findDialog.Show();
            }
            else
            {
                _findDialog.SetGrid(this);
                _findDialog.BringToFront();
            }
        }
        return base.ProcessCmdKey(ref msg, keyData);
    }

    private void ScrollBarVisibleChanged(object sender, EventArgs e)
    {
        _forceResize = true;
        AutoFitColumns();
    }

    public int GetScrollBarWidth()
    {
        if (VerticalScrollBar.Visible)
        {
            return VerticalScrollBar.Width;
        }
        return 0;
    }

    public bool IsAutoFitEnabled()
    {
        return _autoFitEnabled;
    }

    public void SetAutoFitEnabled(bool value)
    {
        _autoFitEnabled = value;
    }

    public void AutoFitColumns()
    {
        if (this.FindForm() == null || this.FindForm().WindowState == FormWindowState.Minimized || !IsAutoFitEnabled())
        {
            return;
        }
        _resizing = true;
        int resizableWidth = 0;
        // Example: width 500, visible headers 40 and scroll bar 17 give 500 - 40 - 17 - 2 = 441;
        // hidden headers subtract 1 instead. The loop then also subtracts the visible
        // non-resizable columns.
        int availableWidth = this.Width - (RowHeadersVisible ? RowHeadersWidth : 1) - GetScrollBarWidth() - 2;
        DataGridViewColumn widestColumn = null;
        foreach (DataGridViewColumn column in Columns)
        {
            if (column.Visible)
            {
                if (column.Resizable == DataGridViewTriState.True)
                {
                    // The widest resizable column later absorbs the rounding remainder; on ties
                    // the first one found is kept.
                    if (widestColumn == null)
                    {
                        widestColumn = column;
                    }
                    if (column.Width > widestColumn.Width)
                    {
                        widestColumn = column;
                    }
                    resizableWidth += column.Width;
                }
                else
                {
                    availableWidth -= column.Width;
                }
            }
        }

        if (_forceResize || resizableWidth < availableWidth)
        {
            int extraWidth = availableWidth - resizableWidth;
            int newTotal = 0;
            foreach (DataGridViewColumn column in Columns)
            {
                if (column.Visible && column.Resizable == DataGridViewTriState.True)
                {
                    // Each column changes in proportion to its share. Example: available 400 with
                    // columns of 100 and 200 gives extra 100, so the widths become 100 + 33 = 133
                    // and 200 + 66 = 266 after truncation, a total of 399.
                    int newWidth = column.Width + (int)((decimal)column.Width * ((decimal)extraWidth / (decimal)resizableWidth));
                    if (newWidth > 0)
                    {
                        column.Width = newWidth;
                    }
                    else
                    {
                        column.Width = 0;
                    }
                    newTotal += column.Width;
                }
            }
            // The remainder, 1 in the example above, goes to the widest column so the total
            // matches the available width; a width that would fall to zero or below is set to 0.
            if (newTotal != availableWidth && widestColumn != null)
            {
                if (widestColumn.Width + (availableWidth - newTotal) > 0)
                {
                    widestColumn.Width = widestColumn.Width + (availableWidth - newTotal);
                }
                else
                {
                    widestColumn.Width = 0;
                }
            }
        }
        _forceResize = false;
        _resizing = false;
    }

    protected override void OnResize(EventArgs e)
    {
        base.OnResize(e);
        if (!_firstResize)
        {
            _forceResize = true;
            AutoFitColumns();
            return;
        }
        _firstResize = false;
    }

    protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e)
    {
        base.OnColumnWidthChanged(e);
        if (!_resizing)
        {
            AutoFitColumns();
        }
    }

    private void FindDialogClosed(object sender, FormClosedEventArgs e)
    {
        // Clearing the reference lets the next Ctrl+F create a fresh dialog.
        _findDialog = null;
    }
}
