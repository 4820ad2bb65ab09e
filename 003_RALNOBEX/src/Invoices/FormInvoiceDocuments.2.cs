/*
 * Shows the document files attached to one invoice master record and lets the user add, open and
 * save them. The key and row come in through the constructor. LoadData uses that key to fill
 * DocumentTable, and BuildData binds the table to the grid through a BindingSource. AddDocument
 * adds rows that point at a file on disk. A double-click opens either that local file or, for rows
 * already stored, a copy fetched from the database into the common application data folder. OnSave
 * writes DocumentTable through the same data access object and marks the master row's InvDocCount.
 */
namespace RALNOBEX.Invoices
{
  #region Using
  using System;
  using System.Data;
  using System.Drawing;
  using System.Windows.Forms;
  using RALNOBEX.Controls;
  using RALNOBEX.Controls.ChildGridControls;
  using RALNOBEX.Properties;
  using NorvaVel;
  #endregion Using

  /// <summary>
  /// Form chứng từ hóa đơn
  /// </summary>
  public class FormInvoiceDocuments : FormDocuments
  {
    #region fields
    /// <summary>
    /// One data access object serves both loading in LoadData and saving in OnSave.
    /// </summary>
    EZInvoiceLibDataAccess invoiceDataAccess = new EZInvoiceLibDataAccess();
    #endregion fields

    /// <summary>
    /// Khởi tạo form chứng từ hóa đơn
    /// </summary>
    /// <param name="documentMasterKey">Khóa chứng từ</param>
    /// <param name="documentMasterRow">DataRow chứng từ</param>
    public FormInvoiceDocuments(object documentMasterKey, DataRow documentMasterRow)
    {
      InitializeComponent();

      // With auto-generation off, only the four designer columns appear; each one binds by its
      // DataPropertyName.
      gridControl1.AutoGenerateColumns = false;
      dateColumn1.HeaderText = EZInstance.GetTextString(1903, true);
      dataGridViewTextBoxColumn1.HeaderText = EZInstance.GetTextString(2273, true);
      dataGridViewTextBoxColumn2.HeaderText = EZInstance.GetTextString(2164, true);
      dataGridViewImageColumn1.HeaderText = EZInstance.GetTextString(735, true);

      // The key must be stored before LoadData runs, because CTDocuments_Get reads it through
      // InvoiceMasterKey.
      InvoiceMasterKey = documentMasterKey;
      InvoiceMasterRow = documentMasterRow;
      LoadData();
    }

    #region Dispose
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }

      base.Dispose(disposing);
    }
    #endregion Dispose

    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
      DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
      gridControl1 = new GridControl();
      dateColumn1 = new DateColumn();
      dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
      dataGridViewImageColumn1 = new DataGridViewImageColumn();
      ((System.ComponentModel.ISupportInitialize)(gridControl1)).BeginInit();
      SuspendLayout();
      // 
      // gridControl1
      // 
      gridControl1.AllowUserToAddRows = false;
      gridControl1.AllowUserToDeleteRows = false;
      gridControl1.CheckAutoSize = true;
      gridControl1.CheckColor = false;
      gridControl1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
      gridControl1.Columns.AddRange(new DataGridViewColumn[] { dateColumn1, dataGridViewTextBoxColumn1, dataGridViewTextBoxColumn2, dataGridViewImageColumn1 });
      gridControl1.Dock = DockStyle.Fill;
      gridControl1.Font = new Font(EzString.String008, 8.25F);
      gridControl1.IsParentBrowser = false;
      gridControl1.Location = new Point(0, 25);
      gridControl1.Name = "gridControl1";
      gridControl1.Size = new Size(619, 241);
      gridControl1.TabIndex = 3;
      gridControl1.CellDoubleClick += new DataGridViewCellEventHandler(gridControl1_CellDoubleClick);
      gridControl1.MouseClick += new MouseEventHandler(gridControl1_MouseClick);
      // 
      // dateColumn1
      // 
      dateColumn1.DataPropertyName = "Active_Date";
      dateColumn1.DateTimeFormat = TextDate.DateTimeFormatType.DateTime;
      dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
      dateColumn1.DefaultCellStyle = dataGridViewCellStyle1;
      dateColumn1.HeaderText = "dateColumn1";
      dateColumn1.Name = "dateColumn1";
      dateColumn1.ReadOnly = true;
      dateColumn1.Width = 92;
      // 
      // dataGridViewTextBoxColumn1
      // 
      dataGridViewTextBoxColumn1.DataPropertyName = "Create_User";
      dataGridViewTextBoxColumn1.HeaderText = "dataGridViewTextBoxColumn1";
      dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
      dataGridViewTextBoxColumn1.ReadOnly = true;
      dataGridViewTextBoxColumn1.SortMode = DataGridViewColumnSortMode.Programmatic;
      // 
      // dataGridViewTextBoxColumn2
      // 
      dataGridViewTextBoxColumn2.DataPropertyName = "File_Name";
      dataGridViewTextBoxColumn2.HeaderText = "dataGridViewTextBoxColumn2";
      dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
      dataGridViewTextBoxColumn2.ReadOnly = true;
      dataGridViewTextBoxColumn2.SortMode = DataGridViewColumnSortMode.Programmatic;
      dataGridViewTextBoxColumn2.Width = 358;
      // 
      // dataGridViewImageColumn1
      // 
      dataGridViewImageColumn1.HeaderText = "dataGridViewImageColumn1";
      dataGridViewImageColumn1.Image = (Image)Resources.Contents;
      dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
      dataGridViewImageColumn1.ReadOnly = true;
      dataGridViewImageColumn1.Resizable = DataGridViewTriState.False;
      dataGridViewImageColumn1.Width = 26;
      // 
      // FormInvoiceDocuments
      // 
      ClientSize = new Size(619, 266);
      Controls.Add(gridControl1);
      Name = "FormUnsignInvoice";
      Text = "ChungTuHoaDon";
      TextStringID = 1997;
      Controls.SetChildIndex(gridControl1, 0);
      Controls.SetChildIndex(TextValidateLastControl, 0);
      ((System.ComponentModel.ISupportInitialize)(gridControl1)).EndInit();
      ResumeLayout(false);
      PerformLayout();

    }
    #endregion Windows Form Designer generated code

    /// <summary>
    /// Chứng từ của hóa đơn
    /// </summary>
    private object InvoiceMasterKey
    {
      get { return documentMasterKey; }
      set { documentMasterKey = value; }
    }

    /// <summary>
    /// Row chứng từ của hóa đơn
    /// </summary>
    private DataRow InvoiceMasterRow
    {
      get { return documentMasterRow; }
      set { documentMasterRow = value; }
    }

    /// <summary>
    /// DataRow đang sửa
    /// </summary>
    private object CurRow
    {
      get { return curRow; }
      set { curRow = value; }
    }

    /// <summary>
    /// Load dữ liệu
    /// </summary>
    private void LoadData()
    {
      // Each load replaces DocumentTable as a whole, so the grid has to be rebound in BuildData
      // afterwards.
      DocumentTable = invoiceDataAccess.CTDocuments_Get(InvoiceMasterKey);
      BuildData();
    }

    /// <summary>
    /// Bind dữ liệu lên datagridview
    /// </summary>
    private void BuildData()
    {
      // AddDocument casts gridControl1.DataSource back to BindingSource, so the grid must stay
      // bound through one.
      BindingSource bs = new BindingSource();
      bs.DataSource = DocumentTable;
      gridControl1.DataSource = bs;
    }

    /// <summary>
    /// Ghi nhận dòng được chọn
    /// </summary>
    private void gridControl1_MouseClick(object sender, MouseEventArgs e)
    {
      // Row index -1 is the header row. Column 3 is the image column.
      if (gridControl1.HitTest(e.X, e.Y).RowIndex >= 0 && gridControl1.HitTest(e.X, e.Y).ColumnIndex == 3)
      {
        // The row is taken from the grid's current row, not from the hit-test result.
        CurRow = ((DataRowView)gridControl1.CurrentRow.DataBoundItem).Row;
      }
    }

    /// <summary>
    /// Double click
    /// </summary>
    private void gridControl1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
      // Only the date, user and file-name columns (0 to 2) open a file, and the header row is
      // excluded.
      if (e.ColumnIndex < 3 && e.RowIndex >= 0)
      {
        DataRow drCurrent = ((DataRowView)gridControl1.CurrentRow.DataBoundItem).Row;
        // An Unchanged row came from the database and has no pending edit, so its content is
        // fetched by Code. Added or Modified rows still point at the local file picked in
        // AddDocument.
        if (drCurrent.RowState == DataRowState.Unchanged)
        {
          NorvaVel.GetFileFromDB("InvoiceLibrary", "Code", drCurrent["Code"], "File_Name", "File_Content",
                                     Application.CommonAppDataPath);
          // The base folder is normalized to end in exactly one separator, so a sibling folder
          // such as "AppX" cannot pass the prefix test against "App".
          string baseFolder = System.IO.Path.GetFullPath(Application.CommonAppDataPath)
                                .TrimEnd(System.IO.Path.DirectorySeparatorChar) + System.IO.Path.DirectorySeparatorChar;
          // The full path resolves any ".." in File_Name. With a base of C:\Data\ and a name of
          // ..\x.exe, the result is C:\x.exe, which fails the check below and is not started.
          string filePath = System.IO.Path.GetFullPath(System.IO.Path.Combine(baseFolder, drCurrent["File_Name"].ToString()));
          if (filePath.StartsWith(baseFolder, StringComparison.OrdinalIgnoreCase))
          {
            System.Diagnostics.Process.Start(filePath);
          }
        }
        else
        {
          // Filepath holds the full local path set in AddDocument.
          System.Diagnostics.Process.Start(drCurrent["Filepath"].ToString());
        }
      }
    }

    /// <summary>
    /// Hàm thêm dòng mới
    /// </summary>
    private Boolean AddDocument()
    {
      OpenFileDialog FileDialog = new OpenFileDialog();
      FileDialog.InitialDirectory = String.Empty;
      FileDialog.Filter = @"All File|*.*";
      FileDialog.CheckFileExists = true;
      // The dialog result is not read; on cancel FileName stays empty and the check below returns
      // false.
      FileDialog.ShowDialog();
      if (FileDialog.FileName.Equals(String.Empty) || !System.IO.File.Exists(FileDialog.FileName))
      {
        return false;
      }

      // Pending grid edits are committed before the table gets a new row.
      gridControl1.EndEdit();

      DataRow row = DocumentTable.NewRow();
      row["InvoiceLibNo"] = InvoiceMasterKey;
      // Code is later used to select the new row and, once saved, to fetch its content in the
      // double-click handler.
      row["Code"] = NorvaVel.Cong_So_Tt(EZInstance.Subsidiary);
      // Seconds and smaller units are dropped, so 14:37:52.345 is stored as 14:37:00.
      row["Active_Date"] = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, 0);
      // Only Filepath keeps the full path; File_Name holds just the name part shown in the grid.
      row["Filepath"] = FileDialog.FileName;
      row["File_Name"] = System.IO.Path.GetFileName(FileDialog.FileName);
      row["Create_User"] = EZInstance.UserName;
      DocumentTable.Rows.Add(row);

      BindingSource bs = (gridControl1.DataSource as BindingSource);
      // Find returns the index of the first row whose Code matches, and that row becomes the
      // current row.
      bs.Position = bs.Find("Code", row["Code"]);
      return true;
    }

    /// <summary>
    /// Thêm dòng mới
    /// </summary>
    protected override void OnAdd()
    {
      // The result of AddDocument is ignored, so base.OnAdd runs whether or not a file was picked.
      AddDocument();
      base.OnAdd();
    }

    /// <summary>
    /// Lưu chứng từ
    /// </summary>
    protected override bool OnSave()
    {
      // InvDocCount is set only to 1 or 0 here, however many rows the table holds.
      if (invoiceDataAccess.CTDocuments_Save(InvoiceMasterKey, DocumentTable))
        InvoiceMasterRow["InvDocCount"] = 1;
      else
      {
        InvoiceMasterRow["InvDocCount"] = 0;
        // False also comes back when only deletions (or nothing) were written; only a file that
        // was to be written and was not keeps the form open.
        foreach (DataRow row in DocumentTable.Rows)
          if ((row.RowState == DataRowState.Added || row.RowState == DataRowState.Modified) && !string.IsNullOrEmpty(row["Filepath"].ToString()))
            return false;
      }
      // True is returned after a successful save, and also after a failed one when no added or
      // modified row carries a file path.
      return true;

    }

    /// <summary>
    /// Hàm xóa dòng
    /// </summary>
    private void DeleteDocument(DataRow row)
    {
      // A UserType of 0 only sees an error message. Any other user type is asked to confirm the
      // deletion.
      if (EZInstance.UserType != 0)
      {
        if (MessageBox.Show(EZInstance.DeleMessage, EZInstance.SoftwareName, MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question) == DialogResult.Yes)
        {
          // Delete removes an Added row at once and marks any other row Deleted, so the save can
          // send the deletion.
          row.Delete();

        }
      }
      else
      {
        MessageBox.Show(EZInstance.GetTextString(2272), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      
    }

    #region Fields
    private System.ComponentModel.IContainer components;
    private GridControl gridControl1;
    private DateColumn dateColumn1;
    private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
    private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
    private DataGridViewImageColumn dataGridViewImageColumn1;
    /// <summary>
    /// The backing fields for InvoiceMasterKey, InvoiceMasterRow and CurRow.
    /// </summary>
    private Object documentMasterKey;
    private DataRow documentMasterRow;
    private Object curRow;
    #endregion Fields
  }
}
