/*
 * Lists the records returned by CDSDataAccess for the current subsidiary in the base lister's
 * grid, and lets the user add, edit or delete them, with FormCDSEditor handling add and edit. Each
 * override sets its own state first and then calls the base method: OnGenerateColumns fills
 * LocalColNames and OnRefresh assigns LocalTable. Add, edit and delete are all refused with an
 * error box when the enterprise ending date is on or after its opening date. A deleted row leaves
 * LocalTable only after CDSAccess.Delete returns true for its CD_C1SN value.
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
    #region FormCDSLister
    public class FormCDSLister : FormOpenningLister
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// One data-access instance per form, used both to load LocalTable and to delete rows.
        /// </summary>
        private CDSDataAccess CDSAccess = new CDSDataAccess();
        #region FormCDSLister
        public FormCDSLister()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Both flags go straight to the base lister; this class never reads them.
        /// </summary>
        public FormCDSLister(bool pb_CheckDetailMost, bool pb_WithoutParent) :
            base(pb_CheckDetailMost, pb_WithoutParent)
        {
            this.InitializeComponent();
        }
        #endregion

        protected override void OnGenerateColumns()
        {
            // Each entry holds six items in a fixed order: column name, header text joined from
            // one or two text strings with a dot, data type, numeric format or null, a boolean and
            // a width. CD_C1SN is not listed, but it must still be in LocalTable because OnDelete
            // reads it.
            LocalColNames = new object[][]{
                new object[6] {
                    @"CD_S10N",
                    EZInstance.GetTextString(954, false) +"."+  EZInstance.GetTextString(644, true),
                    EZDataType.String,null, false,80
                },
                new object[6] {
                    @"CD_S13N",
                    EZInstance.GetTextString(954, false) +"."+  EZInstance.GetTextString(1184, true),
                    EZDataType.String,null, false,300
                },
                new object[6] {
                    @"CD_C15D",
                    EZInstance.GetTextString(416, false) + "."+ EZInstance.GetTextString(313, true),
                    EZDataType.String,null, false,70
                },
                new object[6] {
                    @"CD_M15D",
                    EZInstance.GetTextString(416, false) + "."+ EZInstance.GetTextString(1975, true),
                    EZDataType.String,null, false,70
                },
                new object[6] {
                    @"CD_E1SN",
                    EZInstance.GetTextString(325, true),
                    EZDataType.String,null, false,80
                },
                new object[6] {
                    @"CD_E2SN",
                    EZInstance.GetTextString(340, true),
                    EZDataType.String,null, false,80
                },
                new object[6] {
                    @"CD_DVEQ",
                    EZInstance.GetTextString(989, false) +"."+  EZInstance.GetTextString(335, true),
                    EZDataType.Numeric,EZInstance.TextNumericFormat.Quantity, false,90
                },
                new object[6] {
                    @"CD_DMAT",
                    EZInstance.GetTextString(989, false) +"."+  EZInstance.GetTextString(337, true),
                    EZDataType.Numeric,EZInstance.TextNumericFormat.LocalAmount, false,110
                }
           };
            // Called last so the base class works from the LocalColNames just assigned.
            base.OnGenerateColumns();
        }

        protected override void OnRefresh()
        {
            // Each refresh assigns a new table from the data layer rather than updating the old
            // one.
            LocalTable = CDSAccess.GetDataTable(this.EZInstance.Subsidiary);
            base.OnRefresh();
        }

        protected override void OnAdd()
        {
            // The same date guard appears in OnEdit and OnDelete, so none of the three actions can
            // run while the ending date is on or after the opening date.
            if (EZInstance.EndingDateOfEnterprise >= EZInstance.OpeningDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // A fresh editor is created for every add, and base.OnAdd then uses LocalFormEditor.
            LocalFormEditor = new FormCDSEditor();
            base.OnAdd();
        }

        protected override void OnEdit()
        {
            if (EZInstance.EndingDateOfEnterprise >= EZInstance.OpeningDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            LocalFormEditor = new FormCDSEditor();
            base.OnEdit();
        }

        protected override void OnDelete()
        {
            if (EZInstance.EndingDateOfEnterprise >= EZInstance.OpeningDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Without a current row nothing is deleted and no question is asked, even if
            // SelectedRows is not empty.
            if (this.DataGridBrowser.CurrentRow == null)
                return;
            if (MessageBox.Show(EZInstance.DeleMessage, EZInstance.SoftwareName, 
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            DataRow LocalDataRow;
            // A multi-row selection takes priority, and the current row alone is used only when
            // nothing is selected.
            if (this.DataGridBrowser.SelectedRows != null && this.DataGridBrowser.SelectedRows.Count > 0)
            {
                foreach (DataGridViewRow SelectedRow in this.DataGridBrowser.SelectedRows)
                {
                    LocalDataRow = ((DataRowView)SelectedRow.DataBoundItem).Row;
                    // The row leaves the local table only when the delete call returns true, so
                    // rows that failed stay in the grid.
                    if (CDSAccess.Delete(LocalDataRow["CD_C1SN"]))
                        LocalTable.Rows.Remove(LocalDataRow);
                }
            }
            else if (this.DataGridBrowser.CurrentRow != null)
            {
                LocalDataRow = ((DataRowView)this.DataGridBrowser.CurrentRow.DataBoundItem).Row;
                if (CDSAccess.Delete(LocalDataRow["CD_C1SN"]))
                    LocalTable.Rows.Remove(LocalDataRow);
            }

            // Marks every remaining row of LocalTable as unchanged, including edits still pending
            // from elsewhere.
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

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormCDSLister
            // 
            this.ClientSize = new System.Drawing.Size(794, 532);
            this.Name = "FormCDSLister";
            this.Text = "初始图书资料表";
            this.TextStringID = 966;
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
    #endregion
}
