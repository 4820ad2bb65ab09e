using System;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;

namespace RALNOBEX.Controls
{
  public partial class FormDocuments : FormControl
  {
    private string keyField = "DOCUMENT_ID";
    private DataRow currentRow;
    private DataTable documentTable;

    /// <summary>
    /// Constructor
    /// </summary>
    public FormDocuments()
    {
      InitializeComponent();
      InitializeForm();
    }

    #region Methods
    /// <summary>
    /// Initialize controls
    /// </summary>
    private void InitializeForm()
    {
      cmdAddButton.ToolTipText = EZInstance.GetTextString(256);    // Add
      cmdSaveButton.ToolTipText = EZInstance.GetTextString(258);   // Save
      cmdCancelButton.ToolTipText = EZInstance.GetTextString(262); // Cancel
    }
    #endregion

    #region Properties

    /// <summary>
    /// Key field to control the document
    /// </summary>
    [Browsable(false)]
    public string LocalKeyField
    {
      get { return keyField; }
      set { keyField = value; }
    }

    /// <summary>
    /// Current row to be inserted
    /// </summary>
    [Browsable(false)]
    public DataRow LocalCurrentRow
    {
      get { return currentRow; }
      set
      { 
        currentRow = value;
        // Documents are shown only for rows already saved and unchanged; new or edited rows skip
        // OnShow.
        if(currentRow!=null && currentRow.RowState == DataRowState.Unchanged)
        {
          // Show documents if there are any
          OnShow();
        }
      }
    }

    /// <summary>
    /// Document to be inserted in header or detail
    /// </summary>
    public DataTable DocumentTable
    {
      get { return documentTable; }
      set { documentTable = value; }
    }

    #endregion

    #region Virtual Methods
    /// <summary>
    /// Show method
    /// </summary>
    protected virtual void OnShow()
    { }

    /// <summary>
    /// Add document method
    /// </summary>
    protected virtual void OnAdd()
    { }

    /// <summary>
    /// Update document method
    /// </summary>
    protected virtual void OnEdit()
    { }

    /// <summary>
    /// Delete document method
    /// </summary>
    protected virtual void OnDelete()
    { }

    /// <summary>
    /// Save method
    /// </summary>
    /// <returns></returns>
    protected virtual bool OnSave()
    {
      // Derived classes return false to keep the form open when saving fails.
      return true; // Required to close form
    }
    #endregion

    #region System Events

    /// <summary>
    /// Called when add button is pressed
    /// </summary>
    private void cmdAddButton_Click(object sender, EventArgs e)
    {
      OnAdd();
    }

    /// <summary>
    /// Called when save button is pressed
    /// </summary>
    private void cmdSaveButton_Click(object sender, EventArgs e)
    {
      // The last edited control is validated first. The form closes only when both checks pass,
      // and the && stops OnSave from running when validation fails.
      if (ValidateLastControl() && OnSave())
      {
        Close();
      }
    }

    /// <summary>
    /// Close form without saving
    /// </summary>
    private void cmdCancelButton_Click(object sender, EventArgs e)
    {
      Close();
    }

    /// <summary>
    /// Process hot keys
    /// </summary>
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
      switch (keyData)
      {
        case Keys.F2: // Es como apretar el boton de add en la barra principal del EZ
          // A disabled add button also blocks the F2 shortcut.
          if (cmdAddButton.Enabled)
          {
            OnAdd();
          }
          break;
          // Ctrl+Enter = Same as saving button
        case Keys.Control | Keys.Enter:
          // Same rule as the save button: enabled, validated, then saved before closing.
          if (cmdSaveButton.Enabled && ValidateLastControl() && OnSave())
          {
            Close();
          }
          break;
        case Keys.Escape:
          Close();
          break;
      }
      // The base handler is always called, even after a key is handled here.
      return base.ProcessCmdKey(ref msg, keyData);
    }
    #endregion
  }
}
