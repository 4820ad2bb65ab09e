/*
 * Builds a filter expression for one DataGridView column from two operator/value pairs entered by
 * the user. The constructor classifies the column's underlying DataTable column as numeric (0),
 * date (1) or text (2) through GetDataType, and SetControlType shows the matching pair of input
 * boxes and removes or restores the two "like" operators in both combo boxes. That class is cached
 * in columnIndex and read by Condition1, Condition2 and FilterCondition, while gridTable caches
 * the table resolved from the grid's BindingSource. OK sets CheckAccepted before closing, after
 * which FilterCondition holds the text assembled from the combo choices and the entered values.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RALNOBEX.Controls
{
  /// <summary>
  /// Custom filter dialog for a grid column
  /// </summary>
  public partial class FormCustomFilter : FormControl
  {
    private DataGridView gridView;
    private DataGridViewColumn currentColumn;
    private bool checkAccepted = false;
    private DataTable gridTable; // Underlying table to build the grid
    /// <summary>
    /// -1 means not yet classified; ColumnIndex fills it on first read and SetControlType
    /// overwrites it directly.
    /// </summary>
    private int columnIndex = -1;

    #region Constructor

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="LocalGridView">Calling grid</param>
    /// <param name="CurrentColumn">Current column</param>
    public FormCustomFilter(DataGridView LocalGridView, DataGridViewColumn CurrentColumn)
    {
      InitializeComponent();
      InitializeForm(LocalGridView, CurrentColumn);
    }

    /// <summary>
    /// Initialize form when called
    /// </summary>
    /// <param name="LocalGridView">Calling grid</param>
    /// <param name="CurrentColumn">Current column</param>
    public void InitializeForm(DataGridView LocalGridView, DataGridViewColumn CurrentColumn)
    {
      // Items 0 to 5 are always present, but 6 and 7 exist only while the combo still holds the
      // designer's eight entries or SetControlType has added them back, hence the count check
      // before relabelling them.
      cboCondition1.Items[0] = EZInstance.GetTextString(1607) + " (=)";
      cboCondition1.Items[1] = EZInstance.GetTextString(424) + " (<>)";
      cboCondition1.Items[2] = EZInstance.GetTextString(1608) + " (>)";
      cboCondition1.Items[3] = EZInstance.GetTextString(1609) + " (>=)";
      cboCondition1.Items[4] = EZInstance.GetTextString(1610) + " (<)";
      cboCondition1.Items[5] = EZInstance.GetTextString(1611) + " (<=)";
      if (cboCondition1.Items.Count > 6)
      {
        cboCondition1.Items[6] = EZInstance.GetTextString(1612) + " (like ...%)";
        cboCondition1.Items[7] = EZInstance.GetTextString(1613) + " (like %...%)";
      }
      cboCondition2.Items[0] = EZInstance.GetTextString(1607) + " (=)";
      cboCondition2.Items[1] = EZInstance.GetTextString(424) + " (<>)";
      cboCondition2.Items[2] = EZInstance.GetTextString(1608) + " (>)";
      cboCondition2.Items[3] = EZInstance.GetTextString(1609) + " (>=)";
      cboCondition2.Items[4] = EZInstance.GetTextString(1610) + " (<)";
      cboCondition2.Items[5] = EZInstance.GetTextString(1611) + " (<=)";
      if (cboCondition2.Items.Count > 6)
      {
        cboCondition2.Items[6] = EZInstance.GetTextString(1612) + " (like ...%)";
        cboCondition2.Items[7] = EZInstance.GetTextString(1613) + " (like %...%)";
      }

      // Set Local grid view
      if (this.gridView != LocalGridView)
      {
        this.gridView = LocalGridView;
      }

      // Create filter form
      if (this.currentColumn != CurrentColumn)
      {
        this.currentColumn = CurrentColumn;
        // GetDataType resolves the table through gridView, so gridView has to be assigned above
        // before this call.
        SetControlType(GetDataType(CurrentColumn));
      }
    }

    #endregion

    #region Methods

    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
      // 0x100 is WM_KEYDOWN; PerformClick routes Control+Enter through cmdOK_Click so
      // CheckAccepted is set, and returning true stops further key handling.
      if (msg.Msg == 0x100 && keyData == (Keys.Control | Keys.Enter)) // Control+Enter
      {
        cmdOK.PerformClick();
        return true;
      }

      // Escape closes without touching CheckAccepted, so the dialog counts as cancelled.
      if (msg.Msg == 0x100 && keyData == Keys.Escape) // Escape
      {
        Close();
        return true;
      }

      return base.ProcessCmdKey(ref msg, keyData);
    }
    #endregion

    #region Gets and Sets
    /// <summary>
    /// Enable form variable set to true by OK button
    /// </summary>
    public bool CheckAccepted
    {
      get { return checkAccepted; }
      set { checkAccepted = value; }
    }

    /// <summary>
    /// Filter condition
    /// </summary>
    public string FilterCondition
    {
      // Returns an empty string when the first value is empty, and the second condition is then
      // ignored as well. The result starts with " and (", so it is built to be appended to an
      // existing expression. Example: numeric column AMOUNT, "=" with 5, "or", ">" with 2 gives "
      // and ((AMOUNT ='5')) or ((AMOUNT >'2'))".
      get
      {
        string strWhere = string.Empty;
        bool firstField = true;
        if (!string.IsNullOrEmpty(Condition1))
        {
          // First condition and it's grouping (and/or) operation
          strWhere += " and (";

          // Value 0 filters only the current column; any other value applies the same operator and
          // value to every grid column of the same type class, joined by " or ".
          if (groupBox1.Value == 0)
          {
            strWhere += string.Format("({0} {1})", currentColumn.DataPropertyName, GetConditionOperator(cboCondition1, Condition1));
          }
          else
          {
            // Build it for all the columns
            for (int i = 0; i < gridView.Columns.Count; i++)
            {
              // Every grid column is classified through GetDataType, so each DataPropertyName is
              // looked up in the bound table.
              if (ColumnIndex == GetDataType(gridView.Columns[i])) // Same data type
              {
                strWhere += (firstField ? string.Empty : " or ") + string.Format("({0} {1})", gridView.Columns[i].DataPropertyName, GetConditionOperator(cboCondition1, Condition1));
                firstField = false;
              }
            }
          }

          strWhere += ")";

          // Second condition
          if (!rdoBefore.Checked && !string.IsNullOrEmpty(Condition2))
          {
            strWhere += rdoAnd.Checked ? " and (" : " or (";
            // Reset so the first term of the second group gets no leading " or ".
            firstField = true;
            if (groupBox1.Value == 0)
            {
              strWhere += string.Format("({0} {1})", currentColumn.DataPropertyName, GetConditionOperator(cboCondition2, Condition2));
            }
            else
            {
              // Build it for all the columns
              for (int i = 0; i < gridView.Columns.Count; i++)
              {
                if (ColumnIndex == GetDataType(gridView.Columns[i])) // Same data type
                {
                  strWhere += (firstField ? string.Empty : " or ") + string.Format("({0} {1})", gridView.Columns[i].DataPropertyName, GetConditionOperator(cboCondition2, Condition2));
                  firstField = false;
                }
              }
            }

            strWhere += ")";
          }
        }

        return strWhere;
      }
    }
    #endregion

    #region Local Methods
    /// <summary>
    /// Set the conditional operator for the filter
    /// </summary>
    /// <param name="ConditionBox">Condition combo box</param>
    /// <param name="ConditionValue">Value to set the condition</param>
    private string GetConditionOperator(CBoxControl ConditionBox, string ConditionValue)
    {
      // Select condition
      if (ConditionBox.SelectedIndex == 0) // Equal '='
      {
        // Every value is quoted, with single quotes doubled so they stay inside the literal;
        // O'Neil becomes ='O''Neil'. Numeric and date values are quoted the same way.
        return string.Format("{0}{1}{2}", "='", ConditionValue.Replace("'", "''"), "'");
      }
      else if (ConditionBox.SelectedIndex == 1) // Unequal '<>'
      {
        return string.Format("{0}{1}{2}", "<>'", ConditionValue.Replace("'", "''"), "'");
      }
      else if (ConditionBox.SelectedIndex == 2) // Greater '>'
      {
        return string.Format("{0}{1}{2}", ">'", ConditionValue.Replace("'", "''"), "'");
      }
      else if (ConditionBox.SelectedIndex == 3) // Greater and equal ">="
      {
        return string.Format("{0}{1}{2}", ">='", ConditionValue.Replace("'", "''"), "'");
      }
      else if (ConditionBox.SelectedIndex == 4) // Smaller "<" 
      {
        return string.Format("{0}{1}{2}", "<'", ConditionValue.Replace("'", "''"), "'");
      }
      else if (ConditionBox.SelectedIndex == 5) // Smaller and equal "<=" 
      {
        return string.Format("{0}{1}{2}", "<='", ConditionValue.Replace("'", "''"), "'");
      }
      else if (ConditionBox.SelectedIndex == 6) // Starting as 'xxxx%'
      {
        // Prefix match: the value AB becomes like 'AB%'.
        return string.Format("{0}{1}{2}", "like '", ConditionValue.Replace("'", "''"), "%'");
      }
      else // Included as '%xxx%'
      {
        // Any index not matched above, including 7 or -1, ends up in this contains match, e.g.
        // like '%AB%'.
        return string.Format("{0}{1}{2}", "like '%", ConditionValue.Replace("'", "''"), "%'");
      }
    }

    /// <summary>
    /// Grid view table
    /// </summary>
    private DataTable GetOpenTable()
    {
      // Resolved once and cached. The grid's DataSource has to be a BindingSource whose DataSource
      // is a DataSet, in which case its first table is used, or a DataTable.
      if (gridTable == null)
      {
        // Binding source
        var bindingSource = gridView.DataSource as BindingSource;
        // The original table contained in the DataSet
        gridTable = bindingSource.DataSource is DataSet ? ((DataSet)bindingSource.DataSource).Tables[0] : bindingSource.DataSource as DataTable;
      }

      return gridTable;
    }

    /// <summary>
    /// Column index 
    /// </summary>
    /// <returns>Column index</returns>
    private int ColumnIndex
    {
      get
      {
        // Lazy classification for when SetControlType has not yet set the value.
        if (columnIndex == -1)
        {
          columnIndex = GetDataType(currentColumn);
        }

        return columnIndex;
      }
    }

    /// <summary>
    /// Set user control type according to column type
    /// </summary>
    /// <param name="ControlType">Control type to create</param>
    private void SetControlType(int ControlType)
    {
      // Buld user control
      columnIndex = ControlType;
      // columnIndex is assigned first so that Condition1 and Condition2 read the box that matches
      // the new type. All three input pairs share the same positions, and only the pair for this
      // type is shown.
      txtValue1.Visible = ControlType == 0;
      txtValue2.Visible = ControlType == 0;
      txtDate1.Visible = ControlType == 1;
      txtDate2.Visible = ControlType == 1;
      txtPattern1.Visible = ControlType == 2;
      txtPattern2.Visible = ControlType == 2;

      // Set ComboBox items (Add more choices only for textbox)
      if (ControlType != 2)
      {
        // Numeric and date columns drop the last two entries, which are the like operators. The
        // count check keeps repeated calls from removing comparison operators.
        if (cboCondition1.Items.Count > 6)
        {
          cboCondition1.Items.RemoveAt(cboCondition1.Items.Count - 1);
          cboCondition1.Items.RemoveAt(cboCondition1.Items.Count - 1);
        }
        if (cboCondition2.Items.Count > 6)
        {
          cboCondition2.Items.RemoveAt(cboCondition2.Items.Count - 1);
          cboCondition2.Items.RemoveAt(cboCondition2.Items.Count - 1);
        }
      }
      else
      {
        // Text columns get the like operators back only when exactly six entries remain, so no
        // duplicates are added.
        if (cboCondition1.Items.Count == 6)
        {
          cboCondition1.Items.Add(EZInstance.GetTextString(1612) + " (like ...%)");
          cboCondition1.Items.Add(EZInstance.GetTextString(1613) + " (like %...%)");
        }
        if (cboCondition2.Items.Count == 6)
        {
          cboCondition2.Items.Add(EZInstance.GetTextString(1612) + " (like ...%)");
          cboCondition2.Items.Add(EZInstance.GetTextString(1613) + " (like %...%)");
        }
      }

      // Both combos are reset to "=", except that text columns switch to index 6 (starts with)
      // below.
      cboCondition1.SelectedIndex = 0;
      cboCondition2.SelectedIndex = 0;

      // Build focus
      if (ControlType == 0)
      {
        txtValue1.Select();
      }
      else if (ControlType == 1)
      {
        txtDate1.Select();
      }
      else
      {
        txtPattern1.Select();
        cboCondition1.SelectedIndex = 6; // Starting with
        cboCondition2.SelectedIndex = 6; // Starting with
      }
    }

    /// <summary>
    /// FilterValue 1
    /// </summary>
    private string Condition1
    {
      get
      {
        // Returns the text of whichever box matches the column class.
        if (ColumnIndex == 0)
        {
          return txtValue1.Text;
        }
        else if (ColumnIndex == 1)
        {
          // An empty date (DBNull) yields an empty string, so FilterCondition treats it as no
          // condition.
          if (txtDate1.Value != System.DBNull.Value)
          {
            return txtDate1.Text;
          }
          return string.Empty;
        }
        else
        {
          return txtPattern1.Text;
        }
      }
    }

    /// <summary>
    /// FilterValue 2
    /// </summary>
    private string Condition2
    {
      get
      {
        // Mirrors Condition1 for the second pair of boxes.
        if (ColumnIndex == 0)
        {
          return txtValue2.Text;
        }
        else if (ColumnIndex == 1)
        {
          if (txtDate2.Value != System.DBNull.Value)
          {
            return txtDate2.Text;
          }
          return string.Empty;
        }
        else
        {
          return txtPattern2.Text;
        }
      }
    }

    /// <summary>
    /// Get index of underlying data type
    /// </summary>
    /// <param name="CurrentColumn">Column data</param>
    /// <returns>Underlying data type</returns>
    private int GetDataType(DataGridViewColumn CurrentColumn)
    {
      DataColumn dataColumn = GetOpenTable().Columns[CurrentColumn.DataPropertyName];

      int result = 0;
      // The eleven numeric CLR types map to 0 and DateTime maps to 1. Anything else falls to 2,
      // for example String, Boolean or Guid, which enables the like operators.
      if (dataColumn.DataType == Type.GetType("System.Double")
        || dataColumn.DataType == Type.GetType("System.Decimal")
        || dataColumn.DataType == Type.GetType("System.Single")
        || dataColumn.DataType == Type.GetType("System.Byte")
        || dataColumn.DataType == Type.GetType("System.SByte")
        || dataColumn.DataType == Type.GetType("System.Int16")
        || dataColumn.DataType == Type.GetType("System.UInt16")
        || dataColumn.DataType == Type.GetType("System.Int32")
        || dataColumn.DataType == Type.GetType("System.UInt32")
        || dataColumn.DataType == Type.GetType("System.Int64")
        || dataColumn.DataType == Type.GetType("System.UInt64"))
      {
        result = 0; // Numeric
      }
      else if (dataColumn.DataType == Type.GetType("System.DateTime"))
      {
        result = 1; // Date
      }
      else
      {
        result = 2; // Patterns
      }

      return result;
    }
    #endregion

    #region Events
    /// <summary>
    /// Event click on cancel button
    /// </summary>
    private void cmdCancel_Click(object sender, EventArgs e)
    {
      // CheckAccepted stays false, so the dialog counts as cancelled.
      Close();
    }

    /// <summary>
    /// Event click on OK button
    /// </summary>
    private void cmdOK_Click(object sender, EventArgs e)
    {
      // Set before Close so the flag is already true once the dialog has closed.
      CheckAccepted = true;
      Close();
    }
    #endregion
  }
}
