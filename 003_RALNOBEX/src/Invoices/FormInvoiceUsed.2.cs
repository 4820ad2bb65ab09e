/*
 * Read-only dialog that lists records which could not be deleted, next to a warning message. The
 * constructor builds the controls, sets the column headers, then assigns the message and the
 * table; both setters write straight to the form and the grid, so InitializeComponent must run
 * first. The table is shown through a BindingSource sorted on its Used column. Escape closes the
 * dialog, and the fifth column is hidden unless EZInstance.Bilingual is 1.
 */
using System.Data;
using System.Windows.Forms;
using RALNOBEX.Properties;
using NorvaVel;

namespace RALNOBEX.Invoices
{
  using System;

  using RALNOBEX.Controls;

  public class FormInvoiceUsed : FormControl
  {
    /// <summary>
    /// Set hiển thị một thông báo
    /// </summary>
    public String WarningMessage
    {
      // The message becomes the window caption, so it shows in the title bar; the property has no
      // getter.
      set { Text = value; }
    }

    /// <summary>
    /// Datatable của những chứng từ không xóa được vì đã tồn tại nơi khác
    /// </summary>
    public DataTable NotDeleteDataTable
    {
      set
      {
        notDeleteDataTable = value;
        gridControl1.AutoGenerateColumns = false;
        // A new BindingSource is made on each assignment, and its Sort needs the table to contain
        // a Used column, which none of the grid columns displays.
        gridControl1.DataSource = new BindingSource(notDeleteDataTable, String.Empty);
        ((BindingSource)gridControl1.DataSource).Sort = "Used";
      }
    }

    /// <summary>
    /// Key
    /// </summary>
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
      // Escape closes the form without passing the key to the base handler.
      if (keyData == Keys.Escape)
      {
        Close();
        return false;
      }
      return base.ProcessCmdKey(ref msg, keyData);
    }

    /// <summary>
    /// Khởi tạo
    /// </summary>
    /// <param name="ps_WarningMessage">Nội dung thông báo</param>
    /// <param name="po_NotDeleteDataTable">Datatable không xóa được</param>
    public FormInvoiceUsed(String ps_WarningMessage, DataTable po_NotDeleteDataTable)
    {
      InitializeComponent();
      GridControlHeaderText();
      WarningMessage = ps_WarningMessage;
      NotDeleteDataTable = po_NotDeleteDataTable;
      if (EZInstance.Bilingual != 1)
      {
        // Column 4 is the fifth column, ImageType_Desc.
        this.gridControl1.Columns[4].Visible = false;
      }
    }

    private void GridControlHeaderText()
    {
      // Each header joins two looked-up texts with a char space, and string concatenation turns
      // that char into a space.
      dataGridViewTextBoxColumn1.HeaderText = EZInstance.GetTextString(495, false) + ' ' + EZInstance.GetTextString(644, true);
      dataGridViewTextBoxColumn2.HeaderText = EZInstance.GetTextString(495, false) + ' ' + EZInstance.GetTextString(284, true);
      dataGridViewTextBoxColumn3.HeaderText = EZInstance.GetTextString(495, false) + ' ' + EZInstance.GetTextString(270, true);
      dataGridViewTextBoxColumn4.HeaderText = EZInstance.GetTextString(345, false) + ' ' + EZInstance.GetTextString(622, true);
      dataGridViewTextBoxColumn5.HeaderText = EZInstance.GetTextString(345, false) + ' ' + EZInstance.GetTextString(623, true);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Loại bỏ
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }

      base.Dispose(disposing);
    }

    //required .NET-supplied method

    private void InitializeComponent()
    {
      gridControl1 = new GridControl();
      dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumn5 = new DataGridViewTextBoxColumn();
      ((System.ComponentModel.ISupportInitialize)(gridControl1)).BeginInit();
      SuspendLayout();
      // 
      // textValidate1
      // 
      TextValidateLastControl.Font = new System.Drawing.Font(EzString.String008, 8.25F);

      // 
      // gridControl1
      // 
      gridControl1.AllowUserToAddRows = false;
      gridControl1.AllowUserToDeleteRows = false;
      gridControl1.CheckAutoSize = true;
      gridControl1.CheckColor = false;
      gridControl1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      gridControl1.Columns.AddRange(new DataGridViewColumn[] { dataGridViewTextBoxColumn1, dataGridViewTextBoxColumn2, dataGridViewTextBoxColumn3, dataGridViewTextBoxColumn4, dataGridViewTextBoxColumn5 });
      gridControl1.Dock = DockStyle.Fill;
      gridControl1.Font = new System.Drawing.Font(EzString.String008, 8.25F);
      gridControl1.FullRowSelect = true;
      gridControl1.IsParentBrowser = false;
      gridControl1.Location = new System.Drawing.Point(0, 0);
      gridControl1.Name = "gridControl1";
      gridControl1.ReadOnly = true;
      gridControl1.Size = new System.Drawing.Size(716, 449);
      gridControl1.TabIndex = 0;
      // 
      // dataGridViewTextBoxColumn1
      // 
      dataGridViewTextBoxColumn1.DataPropertyName = "CLASS_NAME";
      dataGridViewTextBoxColumn1.HeaderText = "增值税发票种类";
      dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
      dataGridViewTextBoxColumn1.ReadOnly = true;
      dataGridViewTextBoxColumn1.Resizable = DataGridViewTriState.False;
      dataGridViewTextBoxColumn1.Width = 40;
      // 
      // dataGridViewTextBoxColumn2
      // 
      dataGridViewTextBoxColumn2.DataPropertyName = "VatNo";
      dataGridViewTextBoxColumn2.HeaderText = "票樣代码";
      dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
      dataGridViewTextBoxColumn2.ReadOnly = true;
      dataGridViewTextBoxColumn2.Resizable = DataGridViewTriState.False;
      dataGridViewTextBoxColumn2.Width = 62;
      // 
      // dataGridViewTextBoxColumn3
      // 
      dataGridViewTextBoxColumn3.DataPropertyName = "PINVOICEDATE";
      dataGridViewTextBoxColumn3.HeaderText = "发票起始时间";
      dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
      dataGridViewTextBoxColumn3.ReadOnly = true;
      dataGridViewTextBoxColumn3.Width = 72;
      // 
      // dataGridViewTextBoxColumn4
      // 
      dataGridViewTextBoxColumn4.DataPropertyName = "IMAGE_AVATA_FILE";
      dataGridViewTextBoxColumn4.HeaderText = "图片名称";
      dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
      dataGridViewTextBoxColumn4.ReadOnly = true;
      dataGridViewTextBoxColumn4.Width = 250;
      // 
      // dataGridViewTextBoxColumn5
      // 
      dataGridViewTextBoxColumn5.DataPropertyName = "ImageType_Desc";
      dataGridViewTextBoxColumn5.HeaderText = "图片类型说明";
      dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
      dataGridViewTextBoxColumn5.ReadOnly = true;
      dataGridViewTextBoxColumn5.Width = 249;
      // 
      // FormInvoiceUsed
      // 
      ClientSize = new System.Drawing.Size(716, 449);
      Controls.Add(gridControl1);
      FormBorderStyle = FormBorderStyle.FixedSingle;
      MaximizeBox = false;
      MinimizeBox = false;
      Name = "FormInvoiceUsed";
      Controls.SetChildIndex(TextValidateLastControl, 0);
      Controls.SetChildIndex(gridControl1, 0);
      ((System.ComponentModel.ISupportInitialize)(gridControl1)).EndInit();
      ResumeLayout(false);
      PerformLayout();

    }
    #endregion

    #region fields
    /// <summary>
    /// Keeps the table last bound to the grid.
    /// </summary>
    private DataTable notDeleteDataTable = null;
    private System.ComponentModel.IContainer components;
    private GridControl gridControl1;
    private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
    private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
    private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
    private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
    private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;

    #endregion fields
  }
}
