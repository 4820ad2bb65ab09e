/*
 * Shows CDVTDataAccess rows for the current subsidiary, loaded with no parent key or with a parent
 * row's CD_C1SN, and routes add and edit to FormCDVTEditor. OnGenerateColumns sets the caption
 * from the parent row, then builds LocalColNames from five fixed columns. It appends further
 * columns according to EZInstance flags, so the grid layout depends on which of those flags are
 * on. Add, edit and delete share one date guard, and delete drops a local row only after
 * CDVTAccess.Delete returns true for its CDVT_IDNO value.
 */
using System.Collections.Generic;
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.ComponentModel;
using Microsoft.Win32;
using RALNOBEX;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.Opening
{
    #region FormCDVT0Lister
    public class FormCDVT0Lister : FormOpenningLister
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Used both to load LocalTable and to delete rows by CDVT_IDNO.
        /// </summary>
        private CDVTDataAccess CDVTAccess = new CDVTDataAccess();
        #region FormCDVT0Lister
        public FormCDVT0Lister()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Only the detail flag is forwarded, through the one-argument base constructor.
        /// </summary>
        public FormCDVT0Lister(bool pb_CheckDetailMost) :
            base(pb_CheckDetailMost)
        {
            this.InitializeComponent();
        }
        #endregion

        protected override void OnGenerateColumns()
        {
            // With a parent row, the caption adds the parent's CD_C1SN and CD_S13N, each on its
            // own line, because the verbatim literals contain line breaks.
            if (LocalParentRow == null)
                Text = EZInstance.GetTextString(969);
            else
                Text = EZInstance.GetTextString(970) + @" 
" + LocalParentRow["CD_C1SN"].ToString() + @" 
" + LocalParentRow["CD_S13N"].ToString();
            
            // With DoubleQuantityColumns on, the fifth column shows NDVT_DVEQ and CDVT_DVEQ is
            // appended next under a different header. With the flag off, the fifth column is
            // CDVT_DVEQ itself.
            LocalColNames = new object[][]{
                new object[6]
                {
                    @"CDVT_EXNO",
                    EZInstance.GetTextString(284, true),
                    EZDataType.Integer,null, false, 62
                },
                new object[6] {
                    @"CDVT_DESC",
                    EZInstance.GetTextString(340, false) +"."+  EZInstance.GetTextString(644, true),
                    EZDataType.String,null, false,80
                },
                new object[6] {
                    @"CDVT_NOTE",
                    EZInstance.GetTextString(340, false) +"."+  EZInstance.GetTextString(1184, true),
                    EZDataType.String,null, false,300
                },
                new object[6] {
                    @"CDVT_USUF",
                    EZInstance.GetTextString(340, false) +"."+  EZInstance.GetTextString(334, true),
                    EZDataType.String,null, false,40
                },
                new object[6] {
                    EZInstance.DoubleQuantityColumns ? @"NDVT_DVEQ" : @"CDVT_DVEQ",
                    EZInstance.GetTextString(443, false) +"."+  EZInstance.GetTextString(335, true),
                    EZDataType.Numeric,EZInstance.TextNumericFormat.Quantity, false,90
                }
            };
            if (EZInstance.DoubleQuantityColumns)
                LocalColNames = InserNewColumn(LocalColNames, new object[6] 
                {
                    @"CDVT_DVEQ",EZInstance.GetTextString(443, false) +"."+  EZInstance.GetTextString(1799, true),
                    EZDataType.Numeric,EZInstance.TextNumericFormat.Quantity, false,90
                });
            // CDVT_DMAT is always appended, so it lands sixth or seventh depending on
            // DoubleQuantityColumns.
            LocalColNames = InserNewColumn(LocalColNames, new object[6] 
            {
                @"CDVT_DMAT",EZInstance.GetTextString(443, false) +"."+  EZInstance.GetTextString(337, true),
                EZDataType.Numeric,EZInstance.TextNumericFormat.LocalAmount, false,110
            });
            // Optional columns are appended at the end in this fixed order. For example, with
            // DoubleQuantityColumns and LotNumberCtrl on and the other flags off, the array ends
            // NDVT_DVEQ, CDVT_DVEQ, CDVT_DMAT, CDVT_LTC1, for eight columns in all.
            if (EZInstance.LotNumberCtrl)
                LocalColNames = InserNewColumn(LocalColNames, new object[6] 
                {
                    @"CDVT_LTC1",EZInstance.GetTextString(359, true),
                    EZDataType.String,null, false,80
                });
            if (EZInstance.DeadLineCtrl)
                LocalColNames = InserNewColumn(LocalColNames, new object[6] 
                {
                    @"CDVT_DLC1",EZInstance.GetTextString(360, true),
                    EZDataType.Integer,null, false,62
                });
            if (EZInstance.QualityCtrl)
                LocalColNames = InserNewColumn(LocalColNames, new object[6] 
                {
                    @"CDVT_QLTY",EZInstance.GetTextString(366, true),
                    EZDataType.Numeric,EZInstance.TextNumericFormat.Percent, false,40
                });
            if (EZInstance.DampCtrl)
                LocalColNames = InserNewColumn(LocalColNames, new object[6] 
                {
                    @"CDVT_DAMP",EZInstance.GetTextString(367, true),
                    EZDataType.Numeric,EZInstance.TextNumericFormat.Percent, false,40
                });
            if (EZInstance.AlcoholCtrl)
                LocalColNames = InserNewColumn(LocalColNames, new object[6] 
                {
                    @"CDVT_ALCH",EZInstance.GetTextString(368, true),
                    EZDataType.Numeric,EZInstance.TextNumericFormat.Percent, false,40
                });
            // Called only after every append, so the base class sees the final column list.
            base.OnGenerateColumns();
        }

        /// <summary>
        /// Returns a new array one entry longer with NewColumn last, and leaves the input array
        /// unchanged. Each existing entry is copied item by item into an array as long as
        /// NewColumn, so every entry needs at least that many items; all entries here have six.
        /// </summary>
        private object[][] InserNewColumn(object[][] LocalStringArray, object[] NewColumn)
        {
            object[][] LocalReturn = new object[LocalStringArray.GetLength(0) + 1][];
            for (int i = 0; i < LocalStringArray.GetLength(0); i++)
            {
                object[] LocalObjectArray = new object[NewColumn.GetLength(0)];
                for (int j = 0; j < NewColumn.GetLength(0); j++)
                    LocalObjectArray[j] = LocalStringArray[i][j];
                LocalReturn[i] = LocalObjectArray;
            }
            // NewColumn itself is stored at the end, not a copy of it.
            LocalReturn[LocalStringArray.GetLength(0)] = NewColumn;
            return LocalReturn;
        }

        protected override void OnRefresh()
        {
            // Without a parent row, string.Empty is passed where the parent's CD_C1SN would go.
            if (LocalParentRow == null)
                LocalTable = CDVTAccess.GetDataTable(EZInstance.Subsidiary, string.Empty);
            else
                LocalTable = CDVTAccess.GetDataTable(EZInstance.Subsidiary, LocalParentRow["CD_C1SN"]);
            // The base refresh runs only after LocalTable has been assigned.
            base.OnRefresh();
        }

        protected override void OnAdd()
        {
            // Same guard as in OnEdit and OnDelete; any of the three actions stops here while the
            // ending date is on or after the opening date.
            if (EZInstance.EndingDateOfEnterprise >= EZInstance.OpeningDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // A new editor is built for each add, and base.OnAdd then works with LocalFormEditor.
            LocalFormEditor = new FormCDVTEditor();
            base.OnAdd();
        }

        protected override void OnEdit()
        {
            if (EZInstance.EndingDateOfEnterprise >= EZInstance.OpeningDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Each edit gets its own FormCDVTEditor as well.
            LocalFormEditor = new FormCDVTEditor();
            base.OnEdit();
        }

        protected override void OnDelete()
        {
            if (EZInstance.EndingDateOfEnterprise >= EZInstance.OpeningDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Returns without asking when there is no current row, whatever SelectedRows holds.
            if (this.DataGridBrowser.CurrentRow == null)
                return;
            if (MessageBox.Show(EZInstance.DeleMessage, EZInstance.SoftwareName,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            DataRow LocalDataRow;
            // Selected rows take priority, and the current row is used only when nothing is
            // selected.
            if (this.DataGridBrowser.SelectedRows != null && this.DataGridBrowser.SelectedRows.Count > 0)
            {
                foreach (DataGridViewRow SelectedRow in this.DataGridBrowser.SelectedRows)
                {
                    LocalDataRow = ((DataRowView)SelectedRow.DataBoundItem).Row;
                    // Rows are keyed by CDVT_IDNO here, not by the parent's CD_C1SN, and a row
                    // leaves the local table only when the delete succeeds.
                    if (CDVTAccess.Delete(LocalDataRow["CDVT_IDNO"]))
                        LocalTable.Rows.Remove(LocalDataRow);
                }
            }
            else if (this.DataGridBrowser.CurrentRow != null)
            {
                LocalDataRow = ((DataRowView)this.DataGridBrowser.CurrentRow.DataBoundItem).Row;
                if (CDVTAccess.Delete(LocalDataRow["CDVT_IDNO"]))
                    LocalTable.Rows.Remove(LocalDataRow);
            }

            // Marks every remaining row as unchanged, including edits still pending from
            // elsewhere.
            LocalTable.AcceptChanges();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the form's size, name and fallback caption; OnGenerateColumns later replaces Text.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormCDVT0Lister
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(794, 463);
            this.Name = "FormCDVT0Lister";
            this.Text = "开办期图书库存余额表";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
    #endregion
}
