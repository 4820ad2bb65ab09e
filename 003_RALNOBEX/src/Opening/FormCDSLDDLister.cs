/*
 * Lists CDSLDDDataAccess rows for the current subsidiary and a working date, and opens
 * FormCDSLDDEditor to add or edit them. The three user values from the constructor are passed
 * unchanged to every editor it creates. The second is the working date; the third, when zero,
 * drops the vat_rate column here, just as it hides the VAT fields in the editor. Add, edit and
 * delete each apply the editor's date test before doing anything.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

namespace RALNOBEX.Opening
{
    public class FormCDSLDDLister : RALNOBEX.Controls.FormOpenningLister
    {
        System.ComponentModel.IContainer components;

        /// <summary>
        /// A single data access object serves both loading and deleting for the form's lifetime.
        /// </summary>
        private NorvaVel.CDSLDDDataAccess oDataAccess = new NorvaVel.CDSLDDDataAccess();

        public FormCDSLDDLister()
        {
            InitializeComponent();
        }

        public FormCDSLDDLister(bool pb_CheckDetailMost, bool pb_WithoutParent, object poUserDefined1, object poUserDefined2, object poUserDefined3)
            :
            base(pb_CheckDetailMost, pb_WithoutParent, poUserDefined1, poUserDefined2, poUserDefined3)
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
            // FormCDSLDDLister
            // 
            this.ClientSize = new System.Drawing.Size(794, 528);
            this.Name = "FormCDSLDDLister";
            this.Text = "Phi\\E1\\BA\\BFu \\C4\\91\\E1\\BB\\81 ngh\\E1\\BB\\8B nh\\E1\\BA\\ADp kho ng\\C4\\83n ng\\C3\\A0y";
            this.TextStringID = 965;
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        protected override void OnGenerateColumns()
        {
            // UserDefined3 must be a boxed int. Each column spec holds the field name, a header
            // built from two text strings joined by "+;", an alignment, a numeric format or null,
            // false, and a width in that order.
            if ((int)UserDefined3 == 0)
            {
                object[][] values = new object[4][]
                {
                    new object[6] { "particular_num", EZInstance.GetTextString(463, false) + "+;" + EZInstance.GetTextString(644), DataGridViewContentAlignment.MiddleLeft, null, false, 80 },
                    new object[6] { "customer_note", EZInstance.GetTextString(463, false) + "+;" + EZInstance.GetTextString(1184), DataGridViewContentAlignment.MiddleLeft, null, false, 300 },
                    new object[6] { "customer_num", EZInstance.GetTextString(463, false) + "+;" + EZInstance.GetTextString(334), DataGridViewContentAlignment.MiddleLeft, null, false, 40 },
                    new object[6] { "service_qty", EZInstance.GetTextString(335), DataGridViewContentAlignment.MiddleRight, EZInstance.TextNumericFormat.Quantity, false, 80 }
                };
                LocalColNames = values;
            }
            else
            {
                object[][] values = new object[5][]
                {
                    new object[6] { "particular_num", EZInstance.GetTextString(463, false) + "+;" + EZInstance.GetTextString(644), DataGridViewContentAlignment.MiddleLeft, null, false, 80 },
                    new object[6] { "customer_note", EZInstance.GetTextString(463, false) + "+;" + EZInstance.GetTextString(1184), DataGridViewContentAlignment.MiddleLeft, null, false, 300 },
                    new object[6] { "customer_num", EZInstance.GetTextString(463, false) + "+;" + EZInstance.GetTextString(334), DataGridViewContentAlignment.MiddleLeft, null, false, 40 },
                    new object[6] { "service_qty", EZInstance.GetTextString(335), DataGridViewContentAlignment.MiddleRight, EZInstance.TextNumericFormat.Quantity, false, 80 },
                    new object[6] { "vat_rate", EZInstance.GetTextString(964), DataGridViewContentAlignment.MiddleRight, EZInstance.TextNumericFormat.Percent, false, 40 }
                };
                LocalColNames = values;
            }

            base.OnGenerateColumns();
        }

        protected override void OnRefresh()
        {
            // A working date equal to the opening date is queried as the day before it, the same
            // mapping the editor uses when writing service_date. The (DateTime) cast needs
            // UserDefined2 boxed as a DateTime, whereas the checks below use Convert.ToDateTime.
            if (LocalParentRow == null)
                LocalTable = oDataAccess.GetDataTable(EZInstance.Subsidiary, (DateTime)UserDefined2 == EZInstance.OpeningDateOfEnterprise ? EZInstance.OpeningDateOfEnterprise.AddDays(-1) : UserDefined2);
            else
                LocalTable = oDataAccess.GetDataTable(EZInstance.Subsidiary, (DateTime)UserDefined2 == EZInstance.OpeningDateOfEnterprise ? EZInstance.OpeningDateOfEnterprise.AddDays(-1) : UserDefined2);
            base.OnRefresh();
        }

        protected override void OnAdd()
        {
            // Blocks the action when the working date is before OpeningDateOfEnterprise or not
            // after EndingDateOfEnterprise, showing text string 26 as an error.
            if (DateTime.Compare(Convert.ToDateTime(UserDefined2), EZInstance.OpeningDateOfEnterprise) < 0 ||
                DateTime.Compare(Convert.ToDateTime(UserDefined2), EZInstance.EndingDateOfEnterprise) <= 0)
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // A fresh editor receives the same three user values, so its VAT fields and
            // service_date handling match this list.
            LocalFormEditor = new FormCDSLDDEditor(UserDefined1, UserDefined2, UserDefined3);
            base.OnAdd();
        }
        protected override void OnEdit()
        {
            if (DateTime.Compare(Convert.ToDateTime(UserDefined2), EZInstance.OpeningDateOfEnterprise) < 0 ||
                DateTime.Compare(Convert.ToDateTime(UserDefined2), EZInstance.EndingDateOfEnterprise) <= 0)
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            LocalFormEditor = new FormCDSLDDEditor(UserDefined1, UserDefined2, UserDefined3);
            base.OnEdit();
        }

        protected override void OnDelete()
        {
            if (DateTime.Compare(Convert.ToDateTime(UserDefined2), EZInstance.OpeningDateOfEnterprise) < 0 ||
                DateTime.Compare(Convert.ToDateTime(UserDefined2), EZInstance.EndingDateOfEnterprise) <= 0)
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Nothing is deleted without a current row or without a Yes answer.
            if (DataGridBrowser.CurrentRow == null) return;

            if (MessageBox.Show(EZInstance.DeleMessage, EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            // When rows are selected, each one is deleted in turn; otherwise only the current row
            // is. A row leaves LocalTable only when Delete returns true. For example, with three
            // rows selected and one delete failing, two rows are removed and one stays in the
            // grid.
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
            // Commits the removals so the table holds no pending deletions.
            LocalTable.AcceptChanges();
        }
    }
}
