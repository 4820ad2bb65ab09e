/*
 * Shows the current subsidiary's opening records by item code in a grid, with four fixed columns:
 * date, item code, item name and quantity. OnRefresh loads LocalTable through the CDNPDataAccess
 * instance. OnAdd and OnEdit hand a new FormCDNPEditor to the base lister, and that editor saves
 * rows and adds them to the table. OnDelete deletes rows through the data-access object and
 * removes them from LocalTable. Add, edit and delete are each refused with an error message when
 * EndingDateOfEnterprise is on or after OpeningDateOfEnterprise.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;


namespace RALNOBEX.Opening
{
    //=============================================================================================
    public class FormCDNPLister : FormOpenningLister
    {
        //=============================================================================================
        CDNPDataAccess DataAccess = new CDNPDataAccess();
        /// <summary>
        /// Nothing in this class assigns this field, so Dispose skips it while it is null.
        /// </summary>
        private IContainer components;

        //=============================================================================================
        public FormCDNPLister()
        {
            InitializeComponent();
        }

        //=============================================================================================
        public FormCDNPLister(bool pb_CheckDetailMost, bool pb_WithoutParent)
            : base(pb_CheckDetailMost, pb_WithoutParent)
        {
            InitializeComponent();
        }

        //=============================================================================================
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //=============================================================================================
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormCDNPLister
            // 
            this.ClientSize = new System.Drawing.Size(794, 532);
            this.Name = "FormCDNPLister";
            this.Text = "Số dư đầu theo mã hàng hóa";
            this.TextStringID = 2163;  // Số dư đầu theo mã hàng hóa
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        //=============================================================================================
        protected override void OnGenerateColumns()  // Na, Ca, K, M, F, W
        {
            // Each descriptor lists the field name, the header text, the column kind, a numeric
            // format or null, a false flag and a width. The code and name headers share the same
            // first localized string, joined with "/".
            object[][] obj = new object[][]
                {
                    new object[] { CDNP.OpeningDate, EZInstance.GetTextString(284, true), K.Date, null, false, 62 }
                  , new object[] { CDNP.BookCode, EZInstance.GetTextString(322, false) + "/" + EZInstance.GetTextString(644, true), K.Text, null, false,  80 }
                  , new object[] { CDNP.BookName,  EZInstance.GetTextString(322, false) + "/" + EZInstance.GetTextString(1184, true), K.Text, null, false,  300 }
                  , new object[] { CDNP.ByUnitQuantity,  EZInstance.GetTextString(1931, true), K.Decimal, EZInstance.TextNumericFormat.Quantity, false,  80 }
                };

            LocalColNames = obj;

            // LocalColNames is assigned before the base call, and no optional columns are appended
            // in this lister.
            base.OnGenerateColumns();
        }

        //=============================================================================================
        protected override void OnRefresh()
        {
            // Only the current subsidiary's rows are loaded, and they replace the previous table
            // before the base refresh.
            LocalTable = DataAccess.GetDataTable(EZInstance.Subsidiary);
            base.OnRefresh();
        }

        //=============================================================================================
        protected override void OnAdd()
        {
            // Equal dates also count as closed, so the check only passes when the ending date is
            // earlier than the opening date.
            if (EZInstance.EndingDateOfEnterprise >= EZInstance.OpeningDateOfEnterprise)  // Đã chốt sổ
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName
                    , MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // A new editor is created for each add and each edit, so no state carries over between
            // sessions.
            LocalFormEditor = new FormCDNPEditor();
            base.OnAdd();
        }

        //=============================================================================================
        protected override void OnEdit()
        {
            if (EZInstance.EndingDateOfEnterprise >= EZInstance.OpeningDateOfEnterprise)  // Đã chốt sổ
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName
                    , MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            LocalFormEditor = new FormCDNPEditor();
            base.OnEdit();
        }

        //=============================================================================================
        protected override void OnDelete()
        {
            if (EZInstance.EndingDateOfEnterprise >= EZInstance.OpeningDateOfEnterprise)  // Đã chốt sổ
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName
                    , MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The current-row check comes before the confirmation prompt, so an empty grid never
            // asks anything.
            if (DataGridBrowser.CurrentRow == null)
            {
                return;
            }
            if (MessageBox.Show(EZInstance.DeleMessage, EZInstance.SoftwareName
                , MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            // Selected rows take priority. The current row is used only when nothing is selected.
            if (DataGridBrowser.SelectedRows != null && DataGridBrowser.SelectedRows.Count > 0)
            {
                foreach (DataGridViewRow dr in DataGridBrowser.SelectedRows)
                {
                    DataRow curRow = ((DataRowView)dr.DataBoundItem).Row;
                    // Removal from LocalTable depends on Delete returning true, so rows whose
                    // delete failed remain listed.
                    if (DataAccess.Delete(curRow[CDNP.MasterID]))
                    {
                        LocalTable.Rows.Remove(curRow);
                    }
                }
            }
            else
            {
                DataRow curRow = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;

                if (DataAccess.Delete(curRow[CDNP.MasterID]))
                {
                    LocalTable.Rows.Remove(curRow);
                }
            }
            // This runs once, after all removals, to clear the table's pending change state.
            LocalTable.AcceptChanges();
        }
    }
}
