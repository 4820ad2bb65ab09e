/*
 * Lists every row CDSDataAccess returns for the current subsidiary, in eight columns, and opens
 * FormCDSEditor for adding and editing. Unlike the dated lister it takes no user values and has no
 * working date. Add, edit and delete are gated only on the enterprise's ending and opening dates.
 * Deletion uses the same confirm-then-remove steps, keyed on service_num.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

namespace RALNOBEX.Opening
{
    public class FormCDSLister : RALNOBEX.Controls.FormOpenningLister
    {
        System.ComponentModel.IContainer components;

        private NorvaVel.CDSDataAccess oDataAccess = new NorvaVel.CDSDataAccess();

        public FormCDSLister()
        {
            InitializeComponent();
        }

        public FormCDSLister(bool pb_CheckDetailMost, bool pb_WithoutParent)
            :
            base(pb_CheckDetailMost, pb_WithoutParent)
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
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormCDSLister
            // 
            this.ClientSize = new System.Drawing.Size(794, 532);
            this.Name = "FormCDSLister";
            this.Text = "Danh mục phiếu dịch vụ";
            this.TextStringID = 966;
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        protected override void OnGenerateColumns()
        {
            // Each spec holds the field name, header text, alignment, numeric format or null,
            // false, and width. Headers containing "+;" join two text strings, while
            // displayed_flag and service_num use a single one.
            object[][] values = new object[8][]
                {
                    new object[6] { "particular_num", EZInstance.GetTextString(954, false) + "+;" + EZInstance.GetTextString(644), DataGridViewContentAlignment.MiddleLeft, null, false, 80 },
                    new object[6] { "customer_note", EZInstance.GetTextString(954, false)+ "+;" + EZInstance.GetTextString(1184), DataGridViewContentAlignment.MiddleLeft, null, false, 300 },
                    new object[6] { "voucher_date", EZInstance.GetTextString(416, false)+ "+;" + EZInstance.GetTextString(313), DataGridViewContentAlignment.MiddleLeft, null, false, 70 },
                    new object[6] { "expiry_date", EZInstance.GetTextString(416, false)+ "+;" + EZInstance.GetTextString(1975), DataGridViewContentAlignment.MiddleLeft, null, false, 70 },
                    new object[6] { "displayed_flag", EZInstance.GetTextString(325), DataGridViewContentAlignment.MiddleLeft, null, false, 80 },
                    new object[6] { "service_num", EZInstance.GetTextString(340), DataGridViewContentAlignment.MiddleLeft, null, false, 80 },
                    new object[6] { "service_qty", EZInstance.GetTextString(989, false) + "+;" + EZInstance.GetTextString(335), DataGridViewContentAlignment.MiddleRight, EZInstance.TextNumericFormat.Quantity, false, 90 },
                    new object[6] { "total_amount", EZInstance.GetTextString(989, false) +  "+;" + EZInstance.GetTextString(337), DataGridViewContentAlignment.MiddleRight, EZInstance.TextNumericFormat.LocalAmount, false, 110 }
                };

            // The specs are assigned before the base call, which comes last.
            LocalColNames = values;
            base.OnGenerateColumns();
        }

        protected override void OnRefresh()
        {
            // The table is loaded for the subsidiary only, with no date filter.
            LocalTable = oDataAccess.GetDataTable(EZInstance.Subsidiary);
            base.OnRefresh();
        }

        protected override void OnAdd()
        {
            // Adding is refused while EndingDateOfEnterprise is on or after
            // OpeningDateOfEnterprise; it proceeds only when the ending date is strictly earlier.
            // Edit and delete repeat this test.
            if (EZInstance.EndingDateOfEnterprise >= EZInstance.OpeningDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // A new editor is built on each add and is given no arguments.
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

            // Without a current row or a Yes answer, nothing is deleted.
            if (DataGridBrowser.CurrentRow == null) return;

            if (MessageBox.Show(EZInstance.DeleMessage, EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            // Selected rows are deleted one by one, or just the current row when none are
            // selected. A row is removed from LocalTable only when Delete returns true, so rows
            // that fail stay listed.
            if (DataGridBrowser.SelectedRows != null && DataGridBrowser.SelectedRows.Count > 0)
            {
                foreach (DataGridViewRow oRow in DataGridBrowser.SelectedRows)
                {
                    DataRow nRow = ((DataRowView)oRow.DataBoundItem).Row;
                    if (oDataAccess.Delete(nRow["service_num"]))
                        LocalTable.Rows.Remove(nRow);
                }
            }
            else
            {
                DataRow nRow = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;
                if (oDataAccess.Delete(nRow["service_num"]))
                    LocalTable.Rows.Remove(nRow);
            }
            // AcceptChanges commits the removals so no pending deletions remain.
            LocalTable.AcceptChanges();
        }
    }
}
