/*
 * Lets the user view, add and remove file attachments for the current record in a grid. OnShow
 * must run first: it loads the rows for the record's key into DocumentTable and binds them through
 * a BindingSource. OnAdd appends a row from a file dialog, a click in column 1 marks a row
 * deleted, and a double-click in column 0 opens its file. Nothing is stored until OnSave passes
 * the whole table, with its added and deleted rows, to SaveDetailTable2.
 */
using System;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Diagnostics;
using NorvaVel;
using RALNOBEX.Controls;

namespace RALNOBEX.Lists
{
  public partial class FormDmNv2Editor : FormDocuments
  {
    public FormDmNv2Editor()
    {
      InitializeComponent();
      // Only the two designer columns are shown, each bound by its DataPropertyName.
      gridDocument.AutoGenerateColumns = false;
      FileNameColumn.HeaderText = EZInstance.GetTextString(2164, true);
      ViewFileColumn.HeaderText = EZInstance.GetTextString(735, true);

      gridDocument.CellClick += new DataGridViewCellEventHandler(gridDocument_CellClick);
      gridDocument.CellDoubleClick += new DataGridViewCellEventHandler(gridDocument_CellDoubleClick);
    }

    /// <summary>
    ///  Xem file chứng từ
    /// </summary>
    private void gridDocument_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
      if (e.ColumnIndex == 0 && e.RowIndex >= 0)
      {
        var currRow = ((DataRowView)gridDocument.CurrentRow.DataBoundItem).Row;
        // A row not yet saved still holds the local path in File_Data, so that file is opened directly.
        if (currRow.RowState == DataRowState.Added)
        {
          Process.Start(currRow["File_Data"].ToString());
          return;
        }
        // For a saved row, GetFileFromDB is called with the DmNv2 table and this row's Cong_So_Tt
        // key, and the file is then opened from the common application data folder by its
        // File_Name.
        NorvaVel.NorvaVel.GetFileFromDB("DmNv2", "Cong_So_Tt", currRow["Cong_So_Tt"], "File_Name", "File_Data", Application.CommonAppDataPath);
        Process.Start(Application.CommonAppDataPath + @"\" + currRow["File_Name"].ToString());
      }
    }

    /// <summary>
    /// Xoá 1 file chứng từ
    /// </summary>
    private void gridDocument_CellClick(object sender, DataGridViewCellEventArgs e)
    {
      if (e.ColumnIndex == 1 && e.RowIndex >= 0)
      {
        var currRow = ((DataRowView)gridDocument.CurrentRow.DataBoundItem).Row;
        // An Added row is removed outright, while a loaded row is only marked Deleted, so the save
        // can still act on it.
        currRow.Delete();
      }
    }

    /// <summary>
    /// Chọn file chứng từ
    /// </summary>
    /// <returns> Thành công chọn file chứng từ</returns>
    private bool SelectReferenceNoFile()
    {
      OpenFileDialog ofdTaxFile = new OpenFileDialog();
      ofdTaxFile.InitialDirectory = string.Empty;
      ofdTaxFile.Filter = EZInstance.GetTextString(2156);
      ofdTaxFile.CheckFileExists = true;
      ofdTaxFile.ShowDialog();

      // A cancelled dialog leaves FileName empty, so no row is added.
      if (ofdTaxFile.FileName.Equals(string.Empty) || !File.Exists(ofdTaxFile.FileName))
      {
        return false;
      }
      gridDocument.EndEdit();
      var newRow = DocumentTable.NewRow();

      newRow["Ma_NV"] = LocalCurrentRow[LocalKeyField];
      newRow["Cong_So_Tt"] = NorvaVel.NorvaVel.Cong_So_Tt(EZInstance.Subsidiary);
      // File_Data holds the local path, not the file's bytes, until the table is saved.
      newRow["File_Data"] = ofdTaxFile.FileName;
      newRow["File_Name"] = Path.GetFileName(ofdTaxFile.FileName);

      DocumentTable.Rows.Add(newRow);
      var sourceData = (BindingSource)gridDocument.DataSource;
      // Finding the new Cong_So_Tt moves the grid's selection onto the added row.
      sourceData.Position = sourceData.Find("Cong_So_Tt", newRow["Cong_So_Tt"]);
      return true;
    }

    /// <summary>
    /// Sự kiện Hiển thị FormDmNv2Editor
    /// </summary>
    protected override void OnShow()
    {
      // Binding date to datatable
      Text = $"{EZInstance.GetTextString(1997)} - {LocalCurrentRow["Ten_Nv"].ToString()} - {EZInstance.GetTextString(2157)} - {LocalCurrentRow["Ma_Nv"].ToString()})";
      DocumentTable = DocumentsTabale.GetDetailTable2(LocalCurrentRow[LocalKeyField].ToString());
      gridDocument.DataSource = new BindingSource(DocumentTable, DocumentTable.TableName);
    }

    /// <summary>
    /// Thêm mới File Đính kèm
    /// </summary>
    protected override void OnAdd()
    {
      SelectReferenceNoFile();
      // base.OnAdd runs whether or not a file was chosen.
      base.OnAdd();
    }

    /// <summary>
    /// Lưu thông tin
    /// </summary>
    protected override bool OnSave()
    {
      DocumentsTabale.SaveDetailTable2(LocalCurrentRow[LocalKeyField], DocumentTable);
      return true;
    }


  }
}
