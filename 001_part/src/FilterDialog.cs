/*
 * Builds a row-filter expression for a DataGridView from one or two values the user types, each
 * paired with a comparison picked from a combo box. The expression can target the chosen column
 * alone or every grid column whose kind matches it. Each column is sorted into one of three kinds
 * by the DataType of its backing DataColumn. That kind decides which of three overlapping text
 * boxes is visible in each row, and how many comparison choices the combo boxes hold. A caller
 * shows the dialog, checks GetConfirmed, and then reads BuildFilterExpression.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

public sealed class FilterDialog : BaseForm
{
  #region Variables

  private System.ComponentModel.IContainer components;
  private GroupBox grpScope;
  private PlainComboBox cmb;
  private PlainComboBox cmbForReplace;
  private RadioButton rbAnd;
  private RadioButton rbOr;
  private RadioButton rbAllColumns;
  private RadioButton rbColumn;
  private StyledTextBox tbText;
  private StyledTextBox tbString;
  private StyledTextBox tbChar;
  private StyledTextBox replaceWithText;
  private StyledTextBox replaceWithString;
  private StyledTextBox replaceWithChar;
  private DateButton btnCancel;
  private DateButton btnConvert;
  private RadioButton rbAll;

  private DataGridView dataGridView;
  private DataGridViewColumn column;
  /// <summary>
  /// Set only by AcceptClick, so it stays false when the dialog is closed by Cancel, Escape or the
  /// window itself.
  /// </summary>
  private bool m_confirmed;
  /// <summary>
  /// Filled on first use by Table() and then reused, including after SetSource switches to a
  /// different grid.
  /// </summary>
  private DataTable table;
  /// <summary>
  /// A value of -1 means the kind has not been worked out yet; ColumnType() fills it on demand.
  /// </summary>
  private int columnType = -1;

  #endregion

  #region Member Methods

  /// <summary>
  /// InitializeComponent must run first, because SetSource ends up calling ColumnType(int), which
  /// changes the visibility and items of controls created there.
  /// </summary>
  public FilterDialog(DataGridView dataGridView, DataGridViewColumn column)
  {
    InitializeComponent();
    SetSource(dataGridView, column);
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

  /// <summary>
  /// The three first-value boxes share one location, and so do the three second-value boxes;
  /// ColumnType(int) leaves only one box of each set visible. Both combo boxes start with the same
  /// eight operator entries. Each SetChildIndex call moves a control to index 0, so among these
  /// fourteen controls btnCancel ends first and grpScope last.
  /// </summary>
  private void InitializeComponent()
  {
    string fontName = StringResolver.GetString(428564682);

    grpScope = new GroupBox();
    rbAllColumns = new RadioButton();
    rbColumn = new RadioButton();
    cmb = new PlainComboBox();
    cmbForReplace = new PlainComboBox();
    rbAnd = new RadioButton();
    rbOr = new RadioButton();
    tbText = new StyledTextBox();
    tbString = new StyledTextBox();
    tbChar = new StyledTextBox();
    replaceWithText = new StyledTextBox();
    replaceWithString = new StyledTextBox();
    replaceWithChar = new StyledTextBox();
    btnCancel = new DateButton();
    btnConvert = new DateButton();
    rbAll = new RadioButton();
    grpScope.SuspendLayout();
    SuspendLayout();

    grpScope.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
    grpScope.Controls.Add(rbAllColumns);
    grpScope.Controls.Add(rbColumn);
    grpScope.Font = new Font(fontName, 8.25f);
    grpScope.Location = new Point(13, 5);
    grpScope.Name = StringResolver.GetString(428559568);
    grpScope.Size = new Size(430, 62);
    grpScope.TabIndex = 0;
    grpScope.TabStop = false;
    grpScope.Text = StringResolver.GetString(428559234);

    rbAllColumns.AutoSize = true;
    rbAllColumns.Font = new Font(fontName, 8.25f);
    rbAllColumns.Location = new Point(16, 37);
    rbAllColumns.Name = StringResolver.GetString(428559612);
    rbAllColumns.Size = new Size(112, 18);
    rbAllColumns.TabIndex = 1;
    rbAllColumns.Text = StringResolver.GetString(428559619);
    rbAllColumns.UseVisualStyleBackColor = true;

    rbColumn.AutoSize = true;
    rbColumn.Checked = true;
    rbColumn.Font = new Font(fontName, 8.25f);
    rbColumn.Location = new Point(16, 18);
    rbColumn.Name = StringResolver.GetString(428559676);
    rbColumn.Size = new Size(112, 18);
    rbColumn.TabIndex = 0;
    rbColumn.TabStop = true;
    rbColumn.Text = StringResolver.GetString(428559684);
    rbColumn.UseVisualStyleBackColor = true;

    cmb.AllowDrop = true;
    cmb.DropDownStyle = ComboBoxStyle.DropDownList;
    cmb.Font = new Font(fontName, 8.25f);
    cmb.Items.AddRange(new object[] {
      StringResolver.GetString(428559733),
      StringResolver.GetString(428559770),
      StringResolver.GetString(428559786),
      StringResolver.GetString(428559817),
      StringResolver.GetString(428559866),
      StringResolver.GetString(428559897),
      StringResolver.GetString(428559946),
      StringResolver.GetString(428559955)});
    cmb.Location = new Point(12, 86);
    cmb.Name = StringResolver.GetString(428559990);
    cmb.Size = new Size(157, 22);
    cmb.TabIndex = 1;

    cmbForReplace.DropDownStyle = ComboBoxStyle.DropDownList;
    cmbForReplace.Font = new Font(fontName, 8.25f);
    cmbForReplace.Items.AddRange(new object[] {
      StringResolver.GetString(428559733),
      StringResolver.GetString(428559770),
      StringResolver.GetString(428559786),
      StringResolver.GetString(428559817),
      StringResolver.GetString(428559866),
      StringResolver.GetString(428559897),
      StringResolver.GetString(428559946),
      StringResolver.GetString(428559955)});
    cmbForReplace.Location = new Point(12, 158);
    cmbForReplace.Name = StringResolver.GetString(428560017);
    cmbForReplace.Size = new Size(157, 22);
    cmbForReplace.TabIndex = 8;

    rbAnd.AutoSize = true;
    rbAnd.Font = new Font(fontName, 8.25f);
    rbAnd.Location = new Point(104, 125);
    rbAnd.Name = StringResolver.GetString(428560059);
    rbAnd.Size = new Size(39, 18);
    rbAnd.TabIndex = 6;
    rbAnd.Text = StringResolver.GetString(428560073);
    rbAnd.UseVisualStyleBackColor = true;

    rbOr.AutoSize = true;
    rbOr.Font = new Font(fontName, 8.25f);
    rbOr.Location = new Point(185, 125);
    rbOr.Name = StringResolver.GetString(428560064);
    rbOr.Size = new Size(50, 18);
    rbOr.TabIndex = 7;
    rbOr.Text = StringResolver.GetString(428560095);
    rbOr.UseVisualStyleBackColor = true;

    tbText.Font = new Font(fontName, 8.25f);
    tbText.Location = new Point(175, 86);
    tbText.Name = StringResolver.GetString(428560108);
    tbText.Size = new Size(265, 20);
    tbText.TabIndex = 4;

    tbString.Font = new Font(fontName, 8.25f);
    tbString.Location = new Point(175, 86);
    tbString.Name = StringResolver.GetString(428560114);
    tbString.Size = new Size(265, 20);
    tbString.TabIndex = 2;
    tbString.Text = StringResolver.GetString(428560152);
    tbString.TextAlign = HorizontalAlignment.Right;

    tbChar.Font = new Font(fontName, 8.25f);
    tbChar.Location = new Point(175, 86);
    tbChar.Name = StringResolver.GetString(428560149);
    tbChar.Size = new Size(265, 20);
    tbChar.TabIndex = 3;

    replaceWithText.Font = new Font(fontName, 8.25f);
    replaceWithText.Location = new Point(175, 158);
    replaceWithText.Name = StringResolver.GetString(428560187);
    replaceWithText.Size = new Size(265, 20);
    replaceWithText.TabIndex = 11;

    replaceWithString.Font = new Font(fontName, 8.25f);
    replaceWithString.Location = new Point(175, 158);
    replaceWithString.Name = StringResolver.GetString(428560192);
    replaceWithString.Size = new Size(265, 20);
    replaceWithString.TabIndex = 9;
    replaceWithString.Text = StringResolver.GetString(428560152);
    replaceWithString.TextAlign = HorizontalAlignment.Right;

    replaceWithChar.Font = new Font(fontName, 8.25f);
    replaceWithChar.Location = new Point(175, 158);
    replaceWithChar.Name = StringResolver.GetString(428560233);
    replaceWithChar.Size = new Size(265, 20);
    replaceWithChar.TabIndex = 10;

    btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
    btnCancel.DialogResult = DialogResult.Cancel;
    btnCancel.Font = new Font(fontName, 8.25f);
    btnCancel.Location = new Point(346, 191);
    btnCancel.Name = StringResolver.GetString(428565964);
    btnCancel.Size = new Size(94, 23);
    btnCancel.TabIndex = 13;
    btnCancel.Text = StringResolver.GetString(428564947);
    btnCancel.UseVisualStyleBackColor = true;
    btnCancel.Click += new EventHandler(CancelClick);

    btnConvert.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
    btnConvert.Font = new Font(fontName, 8.25f);
    btnConvert.Location = new Point(246, 191);
    btnConvert.Name = StringResolver.GetString(428564909);
    btnConvert.Size = new Size(94, 23);
    btnConvert.TabIndex = 12;
    btnConvert.Text = StringResolver.GetString(428560254);
    btnConvert.UseVisualStyleBackColor = true;
    btnConvert.Click += new EventHandler(AcceptClick);

    rbAll.AutoSize = true;
    rbAll.Checked = true;
    rbAll.Font = new Font(fontName, 8.25f);
    rbAll.Location = new Point(29, 125);
    rbAll.Name = StringResolver.GetString(428560283);
    rbAll.Size = new Size(56, 18);
    rbAll.TabIndex = 5;
    rbAll.TabStop = true;
    rbAll.Text = StringResolver.GetString(428560300);
    rbAll.UseVisualStyleBackColor = true;

    AutoScaleDimensions = new SizeF(6f, 13f);
    AutoScaleMode = AutoScaleMode.Font;
    ClientSize = new Size(452, 224);
    Controls.Add(btnCancel);
    Controls.Add(btnConvert);
    Controls.Add(replaceWithChar);
    Controls.Add(tbChar);
    Controls.Add(replaceWithString);
    Controls.Add(tbString);
    Controls.Add(replaceWithText);
    Controls.Add(tbText);
    Controls.Add(rbAnd);
    Controls.Add(rbAll);
    Controls.Add(rbOr);
    Controls.Add(cmbForReplace);
    Controls.Add(cmb);
    Controls.Add(grpScope);
    MaximizeBox = false;
    MinimizeBox = false;
    Name = StringResolver.GetString(428560312);
    Text = StringResolver.GetString(428560321);
    Controls.SetChildIndex(grpScope, 0);
    Controls.SetChildIndex(cmb, 0);
    Controls.SetChildIndex(cmbForReplace, 0);
    Controls.SetChildIndex(rbOr, 0);
    Controls.SetChildIndex(rbAll, 0);
    Controls.SetChildIndex(rbAnd, 0);
    Controls.SetChildIndex(tbText, 0);
    Controls.SetChildIndex(replaceWithText, 0);
    Controls.SetChildIndex(tbString, 0);
    Controls.SetChildIndex(replaceWithString, 0);
    Controls.SetChildIndex(tbChar, 0);
    Controls.SetChildIndex(replaceWithChar, 0);
    Controls.SetChildIndex(btnConvert, 0);
    Controls.SetChildIndex(btnCancel, 0);
    grpScope.ResumeLayout(false);
    grpScope.PerformLayout();
    ResumeLayout(false);
    PerformLayout();
  }

  public void SetSource(DataGridView dataGridView, DataGridViewColumn column)
  {
    // The grid is stored before the column is handled, because ColumnType(column) reads the table
    // through dataGridView.
    if (this.dataGridView != dataGridView)
    {
      this.dataGridView = dataGridView;
    }
    if (this.column != column)
    {
      this.column = column;
      // The column kind is worked out and then applied, which resets the visible boxes, the
      // operator lists and their selections; passing the same column again changes nothing.
      ColumnType(ColumnType(column));
    }
  }

  protected override bool ProcessCmdKey( ref Message msg, Keys keyData )
  {
    if(msg.Msg == 0x100 && keyData == Keys.Escape)
    {
      Close();
      return true;
    }
    // Ctrl+Enter goes through btnConvert, so it confirms and closes the same way as clicking that
    // button.
    if (msg.Msg == 0x100 && keyData == (Keys.Control | Keys.Enter))
    {
      btnConvert.PerformClick();
      return true;
    }
    return base.ProcessCmdKey(ref msg, keyData);
  }

  public bool GetConfirmed()
  {
    return m_confirmed;
  }

  public void SetConfirmed(bool confirmed)
  {
    m_confirmed = confirmed;
  }

  /// <summary>
  /// Returns an empty string when the visible first-value box is empty. Otherwise it writes an
  /// opening string, then one condition for the chosen column or one for each same-kind column
  /// joined by a separator, and then a closing string. A second group is appended in the same way
  /// only when rbAll is unchecked and the second value is not empty. That group is joined to the
  /// first by one connector when rbAnd is checked and by another connector otherwise.
  /// </summary>
  public string BuildFilterExpression()
  {
    string query = string.Empty;
    bool empty = true;
    if (!string.IsNullOrEmpty(FirstValue()))
    {
      query += StringResolver.GetString(428560364);
      if (rbColumn.Checked)
      {
        query = query + String.Format(StringResolver.GetString(428560356), column.DataPropertyName, ComparisonText(cmb, FirstValue()));
      }
      else
      {
        for (int i = 0; i < dataGridView.Columns.Count; i++)
        {
          // A column joins the all-columns search only when its kind equals the kind of the column
          // the dialog was opened on.
          if (ColumnType() == ColumnType(dataGridView.Columns[i]))
          {
            query = query + (empty ? string.Empty : StringResolver.GetString(428560373)) + String.Format(StringResolver.GetString(428560356), dataGridView.Columns[i].DataPropertyName, ComparisonText(cmb, FirstValue()));
            empty = false;
          }
        }
      }
      query += StringResolver.GetString(428560398);
      if (!rbAll.Checked && !string.IsNullOrEmpty(SecondValue()))
      {
        query += (rbAnd.Checked ? StringResolver.GetString(428560402) : StringResolver.GetString(428560390));
        // Reset so that the first condition of the second group gets no leading separator.
        empty = true;
        if (rbColumn.Checked)
        {
          query = query + String.Format(StringResolver.GetString(428560356), column.DataPropertyName, ComparisonText(cmbForReplace, SecondValue()));
        }
        else
        {
          for (int i = 0; i < dataGridView.Columns.Count; i++)
          {
            if (ColumnType() == ColumnType(dataGridView.Columns[i]))
            {
              query = query + (empty ? string.Empty : StringResolver.GetString(428560373)) + String.Format(StringResolver.GetString(428560356), dataGridView.Columns[i].DataPropertyName, ComparisonText(cmbForReplace, SecondValue()));
              empty = false;
            }
          }
        }
        query += StringResolver.GetString(428560398);
      }
    }
    return query;
  }

  /// <summary>
  /// The selected index picks the operator token, and every index past 6 falls to the final branch.
  /// The value has each occurrence of one resolved string replaced by another before it is
  /// formatted into the template. Indices 0 to 5 close the condition with the same string used in
  /// that replacement, while 6 and above close it with a different one.
  /// </summary>
  private string ComparisonText(ComboBox logic, string value)
  {
    if (logic.SelectedIndex == 0)
    {
      return String.Format(StringResolver.GetString(428560417), StringResolver.GetString(428560433), value.Replace(StringResolver.GetString(428567445), StringResolver.GetString(428560458)), StringResolver.GetString(428567445));
    }
    else if (logic.SelectedIndex == 1)
    {
      return String.Format(StringResolver.GetString(428560417), StringResolver.GetString(428560453), value.Replace(StringResolver.GetString(428567445), StringResolver.GetString(428560458)), StringResolver.GetString(428567445));
    }
    else if (logic.SelectedIndex == 2)
    {
      return String.Format(StringResolver.GetString(428560417), StringResolver.GetString(428560465), value.Replace(StringResolver.GetString(428567445), StringResolver.GetString(428560458)), StringResolver.GetString(428567445));
    }
    else if (logic.SelectedIndex == 3)
    {
      return String.Format(StringResolver.GetString(428560417), StringResolver.GetString(428560490), value.Replace(StringResolver.GetString(428567445), StringResolver.GetString(428560458)), StringResolver.GetString(428567445));
    }
    else if (logic.SelectedIndex == 4)
    {
      return String.Format(StringResolver.GetString(428560417), StringResolver.GetString(428560486), value.Replace(StringResolver.GetString(428567445), StringResolver.GetString(428560458)), StringResolver.GetString(428567445));
    }
    else if (logic.SelectedIndex == 5)
    {
      return String.Format(StringResolver.GetString(428560417), StringResolver.GetString(428560499), value.Replace(StringResolver.GetString(428567445), StringResolver.GetString(428560458)), StringResolver.GetString(428567445));
    }
    else if (logic.SelectedIndex == 6)
    {
      return String.Format(StringResolver.GetString(428560417), StringResolver.GetString(428560527), value.Replace(StringResolver.GetString(428567445), StringResolver.GetString(428560458)), StringResolver.GetString(428560540));
    }
    else
    {
      return String.Format(StringResolver.GetString(428560417), StringResolver.GetString(428560535), value.Replace(StringResolver.GetString(428567445), StringResolver.GetString(428560458)), StringResolver.GetString(428560540));
    }
  }

  private DataTable Table()
  {
    if (table == null)
    {
      // The grid's DataSource must be a BindingSource; its own source can be a DataSet, in which
      // case its first table is used, or a DataTable.
      BindingSource bindingSource = dataGridView.DataSource as BindingSource;
      table = bindingSource.DataSource is DataSet ?
        (bindingSource.DataSource as DataSet).Tables[0] :
        bindingSource.DataSource as DataTable;
    }
    return table;
  }

  private int ColumnType()
  {
    // Caches the kind of the current column; SetSource overwrites the cache through
    // ColumnType(int) when the column changes.
    if (columnType == -1)
    {
      columnType = ColumnType(column);
    }
    return columnType;
  }

  /// <summary>
  /// Kinds 0 and 1 keep the first six operators in both lists and kind 2 keeps all eight, so the
  /// lists match the latest kind on every call.
  /// </summary>
  private void ColumnType(int value)
  {
    columnType = value;

    tbString.Visible = (value == 0);
    tbChar.Visible = (value == 1);
    tbText.Visible = (value == 2);

    replaceWithString.Visible = (value == 0);
    replaceWithChar.Visible = (value == 1);
    replaceWithText.Visible = (value == 2);

    // Only cmb's count is checked, because both lists are always trimmed or extended together. For
    // example, going from kind 2 to kind 0 finds 8 items and drops the last two from each list,
    // leaving 6.
    if (value != 2 && cmb.Items.Count == 8)
    {
      cmb.Items.RemoveAt(cmb.Items.Count - 1);
      cmb.Items.RemoveAt(cmb.Items.Count - 1);
      cmbForReplace.Items.RemoveAt(cmbForReplace.Items.Count - 1);
      cmbForReplace.Items.RemoveAt(cmbForReplace.Items.Count - 1);
    }
    else if (value == 2 && cmb.Items.Count == 6)
    {
      cmb.Items.Add(StringResolver.GetString(428559946));
      cmb.Items.Add(StringResolver.GetString(428559955));
      cmbForReplace.Items.Add(StringResolver.GetString(428559946));
      cmbForReplace.Items.Add(StringResolver.GetString(428559955));
    }
    // The selection is reset on every call, since the previously selected index may no longer
    // exist after trimming.
    cmb.SelectedIndex = 0;
    cmbForReplace.SelectedIndex = 0;

    if (value == 0)
    {
      tbString.Select();
    }
    else if (value == 1)
    {
      tbChar.Select();
    }
    else
    {
      tbText.Select();
      // For kind 2 the default becomes index 6, one of the two extra operators that only this kind
      // offers.
      cmb.SelectedIndex = 6;
      cmbForReplace.SelectedIndex = 6;
    }
  }

  /// <summary>
  /// Reads whichever first-value box is visible for the current kind; SecondValue does the same for
  /// the second-value boxes.
  /// </summary>
  private string FirstValue()
  {
    if (ColumnType() == 0)
    {
      return tbString.Text;
    }
    else if (ColumnType() == 1)
    {
      return tbChar.Text;
    }
    return tbText.Text;
  }

  private string SecondValue()
  {
    if (ColumnType() == 0)
    {
      return replaceWithString.Text;
    }
    else if (ColumnType() == 1)
    {
      return replaceWithChar.Text;
    }
    return replaceWithText.Text;
  }

  private int ColumnType(DataGridViewColumn column)
  {
    // The grid column is matched to a table column by its DataPropertyName, not by its header or
    // name.
    DataColumn dataColumn = Table().Columns[column.DataPropertyName];
    int result = 0;

    // The eleven types listed here give kind 0, one further type gives kind 1, and any other type
    // gives kind 2.
    if (dataColumn.DataType == Type.GetType(StringResolver.GetString(428560568)) ||
      dataColumn.DataType == Type.GetType(StringResolver.GetString(428560586)) ||
      dataColumn.DataType == Type.GetType(StringResolver.GetString(428560593)) ||
      dataColumn.DataType == Type.GetType(StringResolver.GetString(428560613)) ||
      dataColumn.DataType == Type.GetType(StringResolver.GetString(428560630)) ||
      dataColumn.DataType == Type.GetType(StringResolver.GetString(428560667)) ||
      dataColumn.DataType == Type.GetType(StringResolver.GetString(428560684)) ||
      dataColumn.DataType == Type.GetType(StringResolver.GetString(428560689)) ||
      dataColumn.DataType == Type.GetType(StringResolver.GetString(428560709)) ||
      dataColumn.DataType == Type.GetType(StringResolver.GetString(428560745)) ||
      dataColumn.DataType == Type.GetType(StringResolver.GetString(428560765)))
    {
      result = 0;
    }
    else if (dataColumn.DataType == Type.GetType(StringResolver.GetString(428560769)))
    {
      result = 1;
    }
    else
    {
      result = 2;
    }

    return result;
  }
  #endregion

  #region Event methods

  void CancelClick(object sender, EventArgs e)
  {
    Close();
  }

  void AcceptClick(object sender, EventArgs e)
  {
    // The flag is set before Close so that a caller reading GetConfirmed after the dialog closes
    // sees true.
    SetConfirmed(true);
    Close();
  }

  #endregion
}
