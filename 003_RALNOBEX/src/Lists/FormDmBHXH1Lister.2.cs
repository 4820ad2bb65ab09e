/*
 * Lists the DmBHXH2 records of the current subsidiary in the inherited grid browser and manages
 * them through DmBHXHDataAccess. OnGenerateColumns sets the visible columns, and OnRefresh loads
 * the rows. Add and edit open a FormDmBHXH1Editor, which saves back into the same LocalTable.
 * OnDelete deletes by Partsix and keeps any row dated on or before EndingDateOfEnterprise.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using System.Data;
using System.Windows.Forms;
using PublicClass;
using NorvaVel;

namespace RALNOBEX.Lists
{
    public class FormDmBHXH1Lister : RALNOBEX.Controls.FormOpenningLister
    {

        #region Component

        /// <summary>
        /// InitializeComponent never assigns this container, so it remains null and Dispose skips
        /// it.
        /// </summary>
        private IContainer components = null; 
        #endregion

        #region Database

        // Khai báo lớp dữ liệu cần sử dụng
        DmBHXHDataAccess mDmBHXHDA = new DmBHXHDataAccess();

        #endregion
        public FormDmBHXH1Lister()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Forwards both flags to the base lister unchanged before the designer setup.
        /// </summary>
        public FormDmBHXH1Lister(bool pb_CheckDetailMost, bool pb_WithoutParent)
            :base(pb_CheckDetailMost, pb_WithoutParent)
        {
            InitializeComponent();
        }
        protected override void OnGenerateColumns()
        {
            // Each entry is {column name, header text, value type, display format}. The Group
            // header uses text string 2117, the same ID as the editor's Group label.
            this.LocalColNames = new object[][] { 
                new object[]{"Halfyear", EZInstance.GetTextString(464, false) + MFormName_1 + EZInstance.GetTextString(284, true), VarType.DATE, null},
                new object[]{"Mayear", EZInstance.GetTextString(464, false) + MFormName_1 + EZInstance.GetTextString(270, true), VarType.TEXT, null},
                new object[]{"Lettercombine", EZInstance.GetTextString(322, false) + MFormName_1 + EZInstance.GetTextString(644, true),VarType.TEXT, null },
                new object[]{"Partsix", EZInstance.GetTextString(322, false) + MFormName_1 + EZInstance.GetTextString(1184, true),VarType.TEXT, null },
                new object[]{"Itemcode", EZInstance.GetTextString(322, false) + MFormName_1 + EZInstance.GetTextString(2090, true),VarType.TEXT, null },
                new object[]{"Group",  EZInstance.GetTextString(2117, true), VarType.TEXT, null },
                new object[]{"Ordinarynumber",  EZInstance.GetTextString(1225, true), VarType.TEXT, null }
            };
            base.OnGenerateColumns();
        }
        protected override void OnRefresh()
        {
            // The DmBHXH2 argument matches the tAction value the editor writes on new rows.
            this.LocalTable = mDmBHXHDA.GetDataTable(EZInstance.Subsidiary, "DmBHXH2");
            base.OnRefresh();
        }
        protected override void OnAdd()
        {
            // A fresh editor is created for each add and edit, so no values from a previous
            // session remain.
            this.LocalFormEditor = new FormDmBHXH1Editor();
            base.OnAdd();
        }

        protected override void OnEdit()
        {
            this.LocalFormEditor = new FormDmBHXH1Editor();
            base.OnEdit();
        }

        protected override void OnDelete()
        {
            // With no current row, the method returns before asking for confirmation.
            if (DataGridBrowser.CurrentRow == null) return;

            if (MessageBox.Show(EZInstance.DeleMessage, EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                != DialogResult.Yes) return;


            // With several rows selected, locked rows and failed database deletes are skipped
            // silently. Each remaining row is removed locally only after its Delete call returns
            // true.
            if (DataGridBrowser.SelectedRows != null && DataGridBrowser.SelectedRows.Count != 0)
            {
                DataRow mRow;
                foreach (DataGridViewRow Obj in DataGridBrowser.SelectedRows)
                {
                    mRow = ((DataRowView)Obj.DataBoundItem).Row;
                    // The check is inclusive: a Halfyear equal to the closing date counts as
                    // locked.
                    if ((DateTime)mRow["Halfyear"] <= EZInstance.EndingDateOfEnterprise)
                        continue;
                    if (!mDmBHXHDA.Delete(mRow["Partsix"])) continue;
                    LocalTable.Rows.Remove(mRow);
                }
            }
            else
            {
                // With a single row, a locked date shows an error instead of being skipped
                // silently.
                DataRow mRow = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;
                if ((DateTime)mRow["Halfyear"] <= EZInstance.EndingDateOfEnterprise)
                {
                    MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error); //Không sửa được kỳ trước !
                    return;
                }
                if (mDmBHXHDA.Delete(mRow["Partsix"]))
                    LocalTable.Rows.Remove(mRow);
            }

            // Commits any pending change state on the remaining rows of LocalTable.
            LocalTable.AcceptChanges();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormMenuListLister
            // 
            this.ClientSize = new System.Drawing.Size(794, 532);
            this.Name = "FormMenuListLister";
            this.Text = "FormMenuListLister";
            this.TextStringID = 2195;
            this.ResumeLayout(false);
            this.PerformLayout();

        } 
        #endregion

    }
}
