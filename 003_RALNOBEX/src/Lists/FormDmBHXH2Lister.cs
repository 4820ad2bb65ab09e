/*
 * Lists the IDmClmSet rows of the current subsidiary in the base lister's grid and handles add,
 * edit and delete. OnRefresh reloads LocalTable through one shared DmBHXHDataAccess instance.
 * OnGenerateColumns describes the seven columns shown. OnAdd and OnEdit each give the base class a
 * fresh FormDmBHXH2Editor. OnDelete deletes rows in the data layer and removes them from
 * LocalTable, but refuses rows dated on or before EndingDateOfEnterprise.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.Lists
{
  public class FormDmBHXH2Lister : FormOpenningLister
  {
    private IContainer components;
    private DmBHXHDataAccess LocalDataAccess = new DmBHXHDataAccess();

    public FormDmBHXH2Lister()
    {
      this.InitializeComponent();
    }

    public FormDmBHXH2Lister(bool pb_CheckDetailMost, bool pb_WithoutParent)
      : base(pb_CheckDetailMost, pb_WithoutParent)
    {
      this.InitializeComponent();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.SuspendLayout();
      this.ClientSize = new System.Drawing.Size(794, 532);
      this.Name = nameof (FormDmBHXH2Lister);
      this.Text = "HỒ SƠ, TÀI LIỆU KÈM THEO ĐƠN VỊ TIỀN SỐ";
      this.TextStringID = 2196;
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    protected override void OnGenerateColumns()
    {
      // Each entry holds the column name, the header text, the width as a string and a trailing
      // null. Most headers join two text strings with TextFieldSeperator; for example, the date
      // column uses 464 and 284.
      this.LocalColNames = new object[7][]
      {
        new object[4]
        {
          "ngay_hasotailieu_hc",
          EZInstance.GetTextString(464, false) + EZInstance.TextFieldSeperator + EZInstance.GetTextString(284, true),
          "120",
          null
        },
        new object[4]
        {
          "ma_hasotailieu_hc",
          EZInstance.GetTextString(464, false) + EZInstance.TextFieldSeperator + EZInstance.GetTextString(270, true),
          "100",
          null
        },
        new object[4]
        {
          "ma_donvi_hc",
          EZInstance.GetTextString(322, false) + EZInstance.TextFieldSeperator + EZInstance.GetTextString(644, true),
          "100",
          null
        },
        new object[4]
        {
          "ten_donvi_hc",
          EZInstance.GetTextString(322, false) + EZInstance.TextFieldSeperator + EZInstance.GetTextString(1184, true),
          "100",
          null
        },
        new object[4]
        {
          "ten_donvi_hc_en",
          EZInstance.GetTextString(322, false) + EZInstance.TextFieldSeperator + EZInstance.GetTextString(2090, true),
          "100",
          null
        },
        new object[4]
        {
          "ma_diadanh",
          EZInstance.GetTextString(2117, true),
          "100",
          null
        },
        new object[4]
        {
          "chu",
          EZInstance.GetTextString(1225, true),
          "100",
          null
        }
      };
      base.OnGenerateColumns();
    }

    protected override void OnRefresh()
    {
      // The IDmClmSet key matches the table_name that FormDmBHXH2Editor sets on new rows.
      this.LocalTable = this.LocalDataAccess.GetDataTable(EZInstance.Subsidiary, "IDmClmSet");
      base.OnRefresh();
    }

    protected override void OnAdd()
    {
      // A new editor is built for each add or edit, so nothing carries over from an earlier
      // dialog.
      this.LocalFormEditor = (FormOpenningEditor) new FormDmBHXH2Editor();
      base.OnAdd();
    }

    protected override void OnEdit()
    {
      this.LocalFormEditor = (FormOpenningEditor) new FormDmBHXH2Editor();
      base.OnEdit();
    }

    protected override void OnDelete()
    {
      // Nothing happens without a current row, or when the answer is not Yes.
      if (this.DataGridBrowser.CurrentRow == null || MessageBox.Show(EZInstance.DeleMessage, EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
        return;
      if (this.DataGridBrowser.SelectedRows != null && this.DataGridBrowser.SelectedRows.Count != 0)
      {
        foreach (DataGridViewRow selectedRow in this.DataGridBrowser.SelectedRows)
        {
          DataRow row = ((DataRowView) selectedRow.DataBoundItem).Row;
          // The date is checked first, so Delete is never called for a locked row, and a locked
          // row in a selection is skipped without a message. The cast needs a date value, which
          // both editors require before they save.
          if ((DateTime) row["ngay_hasotailieu_hc"] > EZInstance.EndingDateOfEnterprise && this.LocalDataAccess.Delete(row["rec_order"]))
            this.LocalTable.Rows.Remove(row);
        }
      }
      else
      {
        DataRow row = ((DataRowView) this.DataGridBrowser.CurrentRow.DataBoundItem).Row;
        // With no selection, only the current row is considered, and a locked one gets a warning.
        if ((DateTime) row["ngay_hasotailieu_hc"] <= EZInstance.EndingDateOfEnterprise)
        {
          int num = (int) MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
          return;
        }
        if (this.LocalDataAccess.Delete(row["rec_order"]))
          this.LocalTable.Rows.Remove(row);
      }
      // Runs after any removals and after a skipped selection alike, but not after the warning
      // above.
      this.LocalTable.AcceptChanges();
    }
  }
}
