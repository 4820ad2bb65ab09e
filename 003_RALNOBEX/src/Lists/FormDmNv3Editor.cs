using System;
using System.Windows.Forms;
using System.Data;
using NorvaVel;
using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;

namespace RALNOBEX.Lists
{
  public partial class FormDmNv3Editor : FormListEditor
  {

    // Data
    private DataTable EducationTable;
    private DmNvDataAccess dmNvDataAcess = new DmNvDataAccess();

    public FormDmNv3Editor()
    {
      InitializeComponent();
      NamesColumn.HeaderText = EZInstance.GetTextString(2183, true);
      DateColumn.HeaderText = EZInstance.GetTextString(2100, true);
    }

    /// <summary>
    /// Giãi phóng mọi tài nguyên đang sử dụng.
    /// </summary>
    /// <param name="disposing">true nếu là Managed và false nếu ngược lại.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }


    /// <summary>
    /// Leaving the last cell to the right may add a row; if it does, the cursor goes to its first
    /// cell, otherwise to the next row.
    /// </summary>
    private void gridEducation_EducationRightLeaved(object sender, EventArgs e)
    {
      if (CheckCurrentRowForAddNew())
      {
        gridEducation.UserMoveNextCell = GridDetail.MoveNextType.FirstCell;
      }
      else
      {
        gridEducation.UserMoveNextCell = GridDetail.MoveNextType.FirstCellNextRow;
      }
    }

    private void gridEducation_EducationBottomLeftLeaved(object sender, EventArgs e)
    {
      // With a single row, a filled NNghi, or text in the active editor, the cursor moves on; an
      // empty extra row is removed instead.
      if (gridEducation.Rows.Count == 1 || !string.IsNullOrEmpty(((DataRowView)gridEducation.CurrentRow.DataBoundItem).Row[@"NNghi"].ToString()) || !string.IsNullOrEmpty(ActiveControl.Text))
      {
        gridEducation.UserMoveNextCell = GridDetail.MoveNextType.NextCell;
      }
      else
      {
        gridEducation.UserMoveNextCell = GridDetail.MoveNextType.DeleteCurrentRow;
      }
    }

    private void gridEducation_EducationRowsDetele(object sender, EventArgs e)
    {
      OnDetailDelete();
    }

    /// <summary>
    /// Thêm mới dòng
    /// </summary>
    private bool CheckCurrentRowForAddNew()
    {
      // Without a bound current row there is nothing to extend.
      if (gridEducation.CurrentRow == null || gridEducation.CurrentRow.DataBoundItem == null)
      {
        return false;
      }
      var currRow = ((DataRowView)gridEducation.CurrentRow.DataBoundItem).Row;
      // A row with an empty NNghi is not added after, so blank rows do not pile up.
      if (string.IsNullOrEmpty(currRow[@"NNghi"].ToString()))
      {
        return false;
      }

      // New rows are only added after the last row.
      if (gridEducation.CurrentRow.Index != gridEducation.Rows.Count - 1)
      {
        return false;
      }
      // Edits are committed before the table changes so the typed value is not lost.
      gridEducation.EndEdit();

      var newRow = EducationTable.NewRow();
      // The new row is linked to the employee being edited through the form's key field.
      newRow["Ma_NV"] = LocalCurrentRow[LocalFormLister.LocalKeyField];
      newRow["Cong_So_Tt"] = NorvaVel.NorvaVel.Cong_So_Tt(EZInstance.Subsidiary);

      EducationTable.Rows.Add(newRow);
      var sourceData = (BindingSource)gridEducation.DataSource;
      // The grid selects the new row by looking up its Cong_So_Tt value.
      sourceData.Position = sourceData.Find(@"Cong_So_Tt", newRow["Cong_So_Tt"]);
      return true;
    }


    /// <summary>
    /// Hiển thị danh sách
    /// </summary>
    public override void OnShow()
    {
      Text = $"{EZInstance.GetTextString(2002)} - {LocalCurrentRow["Ten_Nv"].ToString()} - {EZInstance.GetTextString(2157)} - {LocalCurrentRow["Ma_Nv"].ToString()})";
      EducationTable = dmNvDataAcess.GetDetailTable3(LocalCurrentRow[LocalFormLister.LocalKeyField].ToString());
      gridEducation.DataSource = new BindingSource(EducationTable, EducationTable.TableName);
      // An empty table gets one blank row so the grid always has a cell to type into; this row has
      // no Ma_Nv.
      if (EducationTable.Rows.Count == 0)
      {
        var newRow = EducationTable.NewRow();
        newRow[@"Cong_So_Tt"] = NorvaVel.NorvaVel.Cong_So_Tt(EZInstance.Subsidiary);
        EducationTable.Rows.Add(newRow);
      }

    }

    /// <summary>
    /// Sự kiện Xóa dòng hiện tại.
    /// </summary>
    public void OnDetailDelete()
    {
      if (MessageBox.Show(EZInstance.DeleMessage, EZInstance.SoftwareName, MessageBoxButtons.YesNo,
              MessageBoxIcon.Question) != DialogResult.Yes)
      {
        return;
      }
      // The row is only deleted after the user answers Yes.
      gridEducation.UserMoveNextCell = GridDetail.MoveNextType.DeleteCurrentRow;
    }

    /// <summary>
    /// Sự kiện lưu thông tin.
    /// </summary>
    public override bool OnSave()
    {
      dmNvDataAcess.SaveDetailTable3(LocalCurrentRow[LocalFormLister.LocalKeyField], EducationTable);
      return true;
    }
  }
}
