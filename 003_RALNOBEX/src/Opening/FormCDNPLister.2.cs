/*
 * Lists the opening card records of the current subsidiary in four columns and routes add, edit
 * and delete requests. OnRefresh replaces LocalTable with data loaded for EZInstance.Subsidiary.
 * OnAdd and OnEdit assign a new FormCDNPEditor to LocalFormEditor before deferring to the base
 * lister. OnDelete removes records through myDataAccess and mirrors each success in LocalTable.
 * All three editing paths stop with text string 26 while EndingDateOfEnterprise is on or after
 * OpeningDateOfEnterprise.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

using Excel = Microsoft.Office.Interop.Excel;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.Opening
{
    public class FormCDNPLister : FormOpenningLister
    {
        #region >>> Pirvate & Protected Fields <<<

        /// <summary>
        /// Remains null since InitializeComponent registers nothing in it; Dispose checks for that.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Data access object for this lister
        /// </summary>
        CDNPDataAccess myDataAccess = new CDNPDataAccess();
        #endregion

        public FormCDNPLister()
        {
            InitializeComponent();
        }

        public FormCDNPLister(bool pb_CheckDetailMost, bool pb_WithoutParent)
            : base(pb_CheckDetailMost, pb_WithoutParent)
        {
            InitializeComponent();
        }

        #region >>> Windows Form Designer generated code <<<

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
            this.ClientSize = new System.Drawing.Size(794, 532);
            this.Name = "FormCDNPLister";
            this.Text = "Opening cards";
            this.TextStringID = 2163;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region >>> Custom Event Handlers <<<

        protected override void OnGenerateColumns()
        {
            #region >>> LocalColNames <<<

            // Unlike the balance lister, this one appends no optional columns, so the fixed
            // four-entry array goes straight to the base class. The Card and CardName headers
            // share text 322 as their first part, joined by TextString.Cach.
            LocalColNames = new object[][]{
                new object[]{"CardDate", EZInstance.GetTextString(284, true), FieldAlign.Left, null, false, 62},
                new object[]{"Card", EZInstance.GetTextString(322, false) + TextString.Cach + EZInstance.GetTextString(644, true), FieldAlign.Centre, null, false, 80},
                new object[]{"CardName", EZInstance.GetTextString(322, false) + TextString.Cach + EZInstance.GetTextString(1184, true), FieldAlign.Centre, null, false, 300},
                new object[]{"Quantity", EZInstance.GetTextString(1931, true), FieldAlign.Right, EZInstance.TextNumericFormat.Quantity, false, 80}
            };

            #endregion

            base.OnGenerateColumns();
        }

        /// <summary>
        /// Method that will be called to do refresh data
        /// </summary>
        protected override void OnRefresh()
        {
            // Replaced wholesale on every refresh, using the subsidiary current at call time.
            LocalTable = myDataAccess.GetDataTable(EZInstance.Subsidiary);
            base.OnRefresh();
        }

        protected override void OnAdd()
        {
            // Equal dates also block; changes open only while the ending date is strictly before
            // the opening date.
            if (EZInstance.EndingDateOfEnterprise >= EZInstance.OpeningDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // FormCDNPEditor works on the same Card, CardName, CardDate and Quantity fields this
            // list shows, and it sets Subsidiary only on new rows.
            LocalFormEditor = new FormCDNPEditor();
            base.OnAdd();
        }

        protected override void OnEdit()
        {
            if (EZInstance.EndingDateOfEnterprise >= EZInstance.OpeningDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            LocalFormEditor = new FormCDNPEditor();
            base.OnEdit();
        }
        protected override void OnDelete()
        {
            if (EZInstance.EndingDateOfEnterprise >= EZInstance.OpeningDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Without a current row or a Yes answer, the method leaves both the records and
            // LocalTable untouched.
            if (DataGridBrowser.CurrentRow == null) return;
            if (MessageBox.Show(EZInstance.DeleMessage, EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            // Selected rows win over the current row. Each is deleted by its MasterOrder and is
            // dropped from LocalTable only if the delete returns true, so rows that fail remain
            // listed.
            if (DataGridBrowser.SelectedRows != null && DataGridBrowser.SelectedRows.Count != 0)
            {
                foreach (DataGridViewRow row in DataGridBrowser.SelectedRows)
                {
                    DataRow currentRow = ((DataRowView)row.DataBoundItem).Row;
                    if (myDataAccess.Delete(currentRow["MasterOrder"]))
                    {
                        LocalTable.Rows.Remove(currentRow);
                    }
                }
            }
            else
            {
                DataRow currentRow = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;
                if (myDataAccess.Delete(currentRow["MasterOrder"]))
                {
                    LocalTable.Rows.Remove(currentRow);
                }
            }
            // Called once, after every removal, to mark the remaining rows of LocalTable as
            // unchanged.
            LocalTable.AcceptChanges();
        }
        #endregion
    }
}
