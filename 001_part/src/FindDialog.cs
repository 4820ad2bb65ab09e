/*
 * Searches the cells of a DataGridView for text and moves the current cell to the next cell whose
 * formatted value contains it. The search walks cell by cell, left to right or right to left when
 * cbGoUp is checked, and wraps across row and grid ends. Hidden columns are skipped, and matching
 * is a substring test with optional case sensitivity. A copy of the grid's selected cells is
 * refreshed whenever the selection changes, and it is put back after a match moves the current
 * cell.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

public sealed class FindDialog : Form
{
  #region Variables

  private IContainer components;
  private Button btnFindNext;
  private GroupBox grpOptions;
  private CheckBox cbGoUp;
  private CheckBox cbCaseSensitive;
  private TextBox tbSearchForString;
  private Label lblSearch;

  private DataGridView dataGridView;
  private int currentRow;
  private int currentCol;
  /// <summary>
  /// Reset to zero on every selection change and carried across a successful find; nothing shown
  /// here ever increments it.
  /// </summary>
  private int selectCount;
  /// <summary>
  /// A snapshot of dataGridView.SelectedCells, rebuilt by SelectionChanged().
  /// </summary>
  private List<DataGridViewCell> selectedCells;

  #endregion

  #region Member methods

  public FindDialog(DataGridView dataGridView)
  {
    selectedCells = new List<DataGridViewCell>();
    InitializeComponent();
    SetGrid(dataGridView);
  }
  protected override void Dispose(bool disposing)
  {
    if(disposing)
    {
      if (components != null)
      {
        components.Dispose();
      }
    }
    base.Dispose(disposing);
  }

  private void InitializeComponent()
  {
    ComponentResourceManager resources = new ComponentResourceManager(typeof(FindDialog));
    string fontName = StringResolver.GetString(428564682);

    btnFindNext = new Button();
    grpOptions = new GroupBox();
    cbGoUp = new CheckBox();
    cbCaseSensitive = new CheckBox();
    tbSearchForString = new TextBox();
    lblSearch = new Label();
    grpOptions.SuspendLayout();
    SuspendLayout();

    btnFindNext.Anchor = AnchorStyles.Top | AnchorStyles.Right;
    btnFindNext.Font = new Font(fontName, 8.25f);
    btnFindNext.Location = new Point(272, 122);
    btnFindNext.Name = StringResolver.GetString(428559183);
    btnFindNext.Size = new Size(75, 23);
    btnFindNext.TabIndex = 17;
    btnFindNext.Text = StringResolver.GetString(428559185);
    btnFindNext.UseVisualStyleBackColor = true;
    btnFindNext.Click += new EventHandler(FindNextClick);

    grpOptions.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
    grpOptions.Controls.Add(cbGoUp);
    grpOptions.Controls.Add(cbCaseSensitive);
    grpOptions.Font = new Font(fontName, 8.25f);
    grpOptions.Location = new Point(13, 50);
    grpOptions.Name = StringResolver.GetString(428559224);
    grpOptions.Size = new Size(334, 62);
    grpOptions.TabIndex = 16;
    grpOptions.TabStop = false;
    grpOptions.Text = StringResolver.GetString(428559234);

    cbGoUp.AutoSize = true;
    cbGoUp.Font = new Font(fontName, 8.25f);
    cbGoUp.Location = new Point(16, 38);
    cbGoUp.Name = StringResolver.GetString(428559275);
    cbGoUp.Size = new Size(119, 18);
    cbGoUp.TabIndex = 2;
    cbGoUp.Text = StringResolver.GetString(428559283);
    cbGoUp.UseVisualStyleBackColor = true;

    cbCaseSensitive.AutoSize = true;
    cbCaseSensitive.Font = new Font(fontName, 8.25f);
    cbCaseSensitive.Location = new Point(16, 19);
    cbCaseSensitive.Name = StringResolver.GetString(428559328);
    cbCaseSensitive.Size = new Size(173, 18);
    cbCaseSensitive.TabIndex = 0;
    cbCaseSensitive.Text = StringResolver.GetString(428559371);
    cbCaseSensitive.UseVisualStyleBackColor = true;

    tbSearchForString.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
    tbSearchForString.Font = new Font(fontName, 8.25f);
    tbSearchForString.Location = new Point(65, 18);
    tbSearchForString.Name = StringResolver.GetString(428559432);
    tbSearchForString.Size = new Size(282, 20);
    tbSearchForString.TabIndex = 13;

    lblSearch.AutoSize = true;
    lblSearch.Font = new Font(fontName, 8.25f);
    lblSearch.Location = new Point(10, 21);
    lblSearch.Name = StringResolver.GetString(428559441);
    lblSearch.Size = new Size(49, 14);
    lblSearch.TabIndex = 12;
    lblSearch.Text = StringResolver.GetString(428559456);

    AcceptButton = btnFindNext;
    AutoScaleDimensions = new SizeF(6f, 13f);
    AutoScaleMode = AutoScaleMode.Font;
    ClientSize = new Size(356, 154);
    Controls.Add(btnFindNext);
    Controls.Add(grpOptions);
    Controls.Add(tbSearchForString);
    Controls.Add(lblSearch);
    Icon = (Icon)resources.GetObject(StringResolver.GetString(428564493));
    KeyPreview = true;
    MaximizeBox = false;
    MinimizeBox = false;
    Name = StringResolver.GetString(428559497);
    Text = StringResolver.GetString(428559504);
    grpOptions.ResumeLayout(false);
    grpOptions.PerformLayout();
    ResumeLayout(false);
    PerformLayout();
  }

  public void SetGrid(DataGridView dataGridView)
  {
    if (this.dataGridView != dataGridView)
    {
      // Only the MouseClick handler is removed from the previous grid before the new one is
      // attached.
      if(this.dataGridView != null) this.dataGridView.MouseClick -= new MouseEventHandler(CellClick);
      this.dataGridView = dataGridView;
      this.dataGridView.MouseClick += new MouseEventHandler(CellClick);
      this.dataGridView.SelectionChanged += new EventHandler(SelectionChanged);
    }
    if (this.dataGridView.CurrentCell != null)
    {
      currentRow = this.dataGridView.CurrentCell.RowIndex;
      currentCol = this.dataGridView.CurrentCell.ColumnIndex;
      if (this.dataGridView.CurrentCell.Value != null)
      {
        // Pre-fills the search box with the current cell's value, so Find Next first looks for
        // that same text.
        tbSearchForString.Text = this.dataGridView.CurrentCell.Value.ToString();
      }
    }
    SelectionChanged();
  }

  void SelectionChanged(Object sender, EventArgs e)
  {
    SelectionChanged();
  }

  void SelectionChanged()
  {
      selectCount = 0;
      selectedCells.Clear();
      foreach (DataGridViewCell cell in dataGridView.SelectedCells)
      {
        selectedCells.Add(cell);
      }
  }

  void CellClick(Object sender, MouseEventArgs e)
  {
    if (e.Button == MouseButtons.Left)
    {
      DataGridView.HitTestInfo hitInfo = dataGridView.HitTest(e.X, e.Y);
      if (hitInfo.Type == DataGridViewHitTestType.Cell)
      {
        currentRow = hitInfo.RowIndex;
        currentCol = hitInfo.ColumnIndex;
      }
    }
  }

  void FindNextClick(Object sender, EventArgs e)
  {
    DataGridViewCell found = null;
    found = Find(false, true, null);

    if (found != null)
    {
      // Setting CurrentCell can raise SelectionChanged, which would clear the snapshot, so the
      // list and its count are saved first and restored afterwards.
      DataGridViewCell[] oldSelectedCell = selectedCells.ToArray();
      int oldSelectCount = selectCount;
      dataGridView.CurrentCell = found;
      selectCount = oldSelectCount;
      selectedCells.Clear();
      selectedCells.AddRange(oldSelectedCell);
    }
    else
    {
      MessageBox.Show(StringResolver.GetString(428559545), AppSettings.GetConnectionLabel(), MessageBoxButtons.OK, MessageBoxIcon.Information);
    }
  }

  /// <summary>
  /// Starts on the cell after the current one and advances with wrap-around, checking the starting
  /// cell last. For example, with 3 columns and 2 rows and the current cell at row 1, column 2,
  /// going forward moves to column 3, which wraps to column 0 of row 2, and that wraps to row 0. So
  /// the scan begins at (0,0) and ends back at (1,2). When selected is false, matches inside the
  /// loop are ignored and only the starting cell can be returned.
  /// </summary>
  DataGridViewCell Find(bool background, bool selected, string replacement)
  {
    // With no current cell there is no starting point, so the method returns null and
    // FindNextClick reports that nothing was found.
    if (dataGridView.CurrentCell == null) return null;

    string search = tbSearchForString.Text;
    bool matchCase = cbCaseSensitive.Checked;
    bool goUp = cbGoUp.Checked;

    int row = dataGridView.CurrentCell.RowIndex;
    int col = dataGridView.CurrentCell.ColumnIndex;
    int firstRow = row;
    int firstCol = col;

    if (goUp)
    {
      --col;
      if (col < 0)
      {
        col = dataGridView.ColumnCount - 1;
        --row;
      }
    }
    else
    {
      ++col;
      if (col >= dataGridView.ColumnCount)
      {
        col = 0;
        ++row;
      }
    }

    if (row >= dataGridView.RowCount)
    {
      row = 0;
    }
    else if (row < 0)
    {
      row = dataGridView.RowCount - 1;
    }

    while (row != firstRow || col != firstCol)
    {
      DataGridViewCell found = null;
      if (dataGridView.Columns[col].Visible && CheckstringvsstringComparison(dataGridView[col, row].FormattedValue.ToString(), search, matchCase))
      {
        found = dataGridView[col, row];
      }
      if (selected && (found != null)) return found;

      if (goUp)
      {
        --col;
      }
      else
      {
        ++col;
      }

      if (col >= dataGridView.ColumnCount)
      {
        col = 0;
        ++row;
      }
      else if (col < 0)
      {
        col = dataGridView.ColumnCount - 1;
        --row;
      }

      if (row >= dataGridView.RowCount)
      {
        row = 0;
      }
      else if (row < 0)
      {
        row = dataGridView.RowCount - 1;
      }

    }

    if (dataGridView.Columns[col].Visible && CheckstringvsstringComparison(dataGridView[col, row].FormattedValue.ToString(), search, matchCase))
    {
      return dataGridView[col,row];
    }

    return null;
  }

  bool CheckstringvsstringComparison(string grid, string txt, bool chkCase)
  {
    StringComparison sc = StringComparison.InvariantCulture;
    if (!chkCase)
    {
      sc = StringComparison.InvariantCultureIgnoreCase;
    }
    // IndexOf with an empty search string returns 0, so an empty search box matches every visible
    // cell.
    if (grid.IndexOf(txt, 0, sc) == -1)
    {
      return false;
    }
    return true;
  }

  protected override bool ProcessCmdKey( ref Message msg, Keys keyData )
  {
    // Escape closes the dialog; all other keys get the base handling, including Enter through
    // AcceptButton.
    if(msg.Msg == 0x100 && keyData == Keys.Escape)
    {
      Close();
      return true;
    }
    return base.ProcessCmdKey(ref msg, keyData);
  }
  #endregion
}
