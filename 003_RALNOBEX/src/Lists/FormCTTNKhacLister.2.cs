/*
 * Lists the CTTNKhac records of the current subsidiary in the inherited grid browser and lets the
 * user add, edit and delete them. OnGenerateColumns defines the grid columns, and OnRefresh
 * reloads the table through the CTTNKhacDataAccess field. Add and edit open a FormCTTNKhacEditor.
 * OnDelete removes records by their Partsix value, first through the data access class and then
 * from the local table. Rows whose Halfyear falls on or before EndingDateOfEnterprise are kept.
 * The designer setup adds a red-font rule with the condition (CountError > 0).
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
    public class FormCTTNKhacLister : RALNOBEX.Controls.FormOpenningLister
    {

        #region Component

        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null; Dispose checks for
        /// null before disposing it.
        /// </summary>
        private IContainer components = null; 
        
        #endregion

        #region Database

        // Khai báo lớp dữ liệu cần sử dụng
        CTTNKhacDataAccess mCTTNKhacDA = new CTTNKhacDataAccess();

        #endregion

        public FormCTTNKhacLister()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Passes both flags to the base lister unchanged, then runs the same designer setup as the
        /// parameterless constructor.
        /// </summary>
        public FormCTTNKhacLister(bool pb_CheckDetailMost, bool pb_WithoutParent)
            : base(pb_CheckDetailMost, pb_WithoutParent)
        {
            InitializeComponent();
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
            DynamicFontColorClass item = new DynamicFontColorClass();

            this.SuspendLayout();
            // 
            // FormCTTNKhacLister
            // 
            this.ClientSize = new System.Drawing.Size(794, 532);
            item.DynamicBackColor = System.Drawing.Color.White;
            item.DynamicFontColor = System.Drawing.Color.Red;
            item.DynamicFontColorCondition = "(CountError > 0)";
            item.DynamicFontStyle = new System.Drawing.Font("Tahoma", 8.25F);
            this.DynamicFontColors.Add(item);
            this.Name = "FormCTTNKhacLister";
            this.Text = "FormCTTNKhacLister";
            this.TextStringID = 2232;
            this.ResumeLayout(false);
            this.PerformLayout();

        } 
        #endregion




        #region === Lìệnh ===

        protected override void OnGenerateColumns()
        {
            // Each entry is {column name, header text, value type, display format}. Most headers
            // join a prefix string, MFormName_1 and a suffix string. Amount is the only numeric
            // column and the only one with a format (LocalAmount). The array is set before
            // base.OnGenerateColumns runs.
            this.LocalColNames = new object[][] { 
                new object[]{"Halfyear", EZInstance.GetTextString(464, false) + MFormName_1 + EZInstance.GetTextString(284, true), VarType.DATE, null},
                new object[]{"Mayear", EZInstance.GetTextString(464, false) + MFormName_1 + EZInstance.GetTextString(270, true), VarType.TEXT, null},
                new object[]{"Lettercombine", EZInstance.GetTextString(322, false) + MFormName_1 + EZInstance.GetTextString(644, true),VarType.TEXT, null },
                new object[]{"Partsix", EZInstance.GetTextString(322, false) + MFormName_1 + EZInstance.GetTextString(1184, true),VarType.TEXT, null },
                new object[]{"Itemcode", EZInstance.GetTextString(322, false) + MFormName_1 + EZInstance.GetTextString(2090, true),VarType.TEXT, null },
                new object[]{"Note", EZInstance.GetTextString(2234, true), VarType.TEXT, null },
                new object[]{"Group", EZInstance.GetTextString(2233, true), VarType.TEXT, null },
                new object[]{"Amount", EZInstance.GetTextString(1226, true), VarType.NUMERIC,EZInstance.TextNumericFormat.LocalAmount },
                new object[]{"Ordinarynumber", EZInstance.GetTextString(1225, true), VarType.TEXT, null }
            };
            base.OnGenerateColumns();
        }
        protected override void OnRefresh()
        {
            // The table is replaced for the current Subsidiary before the base refresh runs.
            this.LocalTable = mCTTNKhacDA.GetDataTable(EZInstance.Subsidiary);
            base.OnRefresh();
        }

        protected override void OnAdd()
        {
            // A new editor is created for each add and each edit, so no field values carry over
            // from the last use.
            this.LocalFormEditor = new FormCTTNKhacEditor();
            base.OnAdd();
        }

        protected override void OnEdit()
        {
            this.LocalFormEditor = new FormCTTNKhacEditor();
            base.OnEdit();
        }

        protected override void OnDelete()
        {
            // With no current row there is nothing to delete, so the confirmation prompt is not
            // shown.
            if (DataGridBrowser.CurrentRow == null) return;

            if (MessageBox.Show(EZInstance.DeleMessage, EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                != DialogResult.Yes) return;


            // With a multi-row selection, locked rows and rows whose database delete returns false
            // are skipped without any message. A row is removed locally only after Delete
            // succeeds.
            if (DataGridBrowser.SelectedRows != null && DataGridBrowser.SelectedRows.Count != 0)
            {
                DataRow mRow;
                foreach (DataGridViewRow Obj in DataGridBrowser.SelectedRows)
                {
                    mRow = ((DataRowView)Obj.DataBoundItem).Row;
                    // The comparison is inclusive. A row dated exactly on the closing date is
                    // kept.
                    if ((DateTime)mRow["Halfyear"] <= EZInstance.EndingDateOfEnterprise)
                        continue;
                    if (!mCTTNKhacDA.Delete(mRow["Partsix"])) continue;
                    LocalTable.Rows.Remove(mRow);
                }
            }
            else
            {
                // With a single row, a locked date shows an error and stops, instead of being
                // skipped silently.
                DataRow mRow = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;
                if ((DateTime)mRow["Halfyear"] <= EZInstance.EndingDateOfEnterprise)
                {
                    MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error); //Không sửa được kỳ trước !
                    return;
                }
                if (mCTTNKhacDA.Delete(mRow["Partsix"]))
                    LocalTable.Rows.Remove(mRow);
            }
            
            // Clears any pending change state left on the table's remaining rows.
            LocalTable.AcceptChanges();
        }

        #endregion

    }
}
