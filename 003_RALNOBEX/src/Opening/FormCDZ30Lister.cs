/*
 * Lists rows for EZInstance.Subsidiary with ACC_ID, ACC_Code and LC_Amount columns, either for all
 * rows or narrowed to a parent row. OnGenerateColumns picks the caption from the parent row, and
 * OnRefresh passes the parent's ACC_ID, or an empty string, to CDZDataAccess. Add, edit and delete
 * first apply the same date check on UserDefined1 and UserDefined2, then open FormCDZ3Editor or
 * delete by ACC_ID.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

using EZAPP.Application;
using RALNOBEX.Controls;
using RALNOBEX.Opening;

using NorvaVel;



namespace RALNOBEX.Opening
{
    public class FormCDZ30Lister : RALNOBEX.Controls.FormOpenningLister
    {
        private System.ComponentModel.IContainer components = null;
        CDZDataAccess cda = new CDZDataAccess();


        public FormCDZ30Lister() { this.InitializeComponent(); }

        /// <summary>
        /// UserDefined1 and UserDefined2 must hold DateTime values, since the handlers below unbox
        /// them.
        /// </summary>
        public FormCDZ30Lister(bool pb_CheckDetailMost,
            object poUserDefined1, object poUserDefined2, object poUserDefined3)
            : base(pb_CheckDetailMost, poUserDefined1, poUserDefined2, poUserDefined3) { this.InitializeComponent(); }

        protected override void OnGenerateColumns()
        {
            // Without a parent row the caption is text string 983; with one it is text string 984
            // followed by the parent's ACC_ID and ACC_Code separated by a dash.
            if (LocalParentRow == null)
            {
                this.Text = EZInstance.GetTextString(983);
            }
            else
            {
                this.Text = EZInstance.GetTextString(984) + ": " + LocalParentRow["ACC_ID"] + " - " + LocalParentRow["ACC_Code"];
            }
            LocalColNames = new object[][] {
				new object[] {"ACC_ID" ,			this.EZInstance.GetTextString(504) + ":" + this.EZInstance.GetTextString(644, true),
				"Text", null, false, 80},
				new object[] {"ACC_Code",			this.EZInstance.GetTextString(504) + ":" + this.EZInstance.GetTextString(1184, true),
				"Text", null, false, 300},
				new object[] {"LC_Amount",        this.EZInstance.GetTextString(986, true),
				"Text", EZInstance.TextNumericFormat.LocalAmount, false, 110}
			};
            base.OnGenerateColumns();
        }

        protected override void OnRefresh()
        {
            // The fourth argument is the parent's ACC_ID, or an empty string when there is no
            // parent; the date passed is one day before UserDefined1.
            if (LocalParentRow == null)
            {
                LocalTable = cda.GetDataTable(EZInstance.Subsidiary, ((DateTime)this.UserDefined1).AddDays(-1), this.UserDefined3, string.Empty);
            }
            else
            {
                LocalTable = cda.GetDataTable(EZInstance.Subsidiary, ((DateTime)this.UserDefined1).AddDays(-1), this.UserDefined3, LocalParentRow["ACC_ID"]);
            }
            base.OnRefresh();
        }

        protected override void OnAdd()
        {
            // Goes on only when UserDefined1 equals the enterprise opening date and UserDefined2
            // is not before it and is strictly after the enterprise ending date; otherwise text
            // string 26 is shown. OnEdit and OnDelete repeat this check.
            if ((DateTime)this.UserDefined1 != EZInstance.OpeningDateOfEnterprise ||
      (DateTime)this.UserDefined2 < EZInstance.OpeningDateOfEnterprise ||
      (DateTime)this.UserDefined2 <= EZInstance.EndingDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            LocalFormEditor = new FormCDZ3Editor(this.UserDefined1, this.UserDefined2, this.UserDefined3);
            base.OnAdd();
        }

        protected override void OnEdit()
        {
            if ((DateTime)this.UserDefined1 != EZInstance.OpeningDateOfEnterprise ||
      (DateTime)this.UserDefined2 < EZInstance.OpeningDateOfEnterprise ||
      (DateTime)this.UserDefined2 <= EZInstance.EndingDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            LocalFormEditor = new FormCDZ3Editor(this.UserDefined1, this.UserDefined2, this.UserDefined3);
            base.OnEdit();
        }

        protected override void OnDelete()
        {
            if ((DateTime)this.UserDefined1 != EZInstance.OpeningDateOfEnterprise ||
      (DateTime)this.UserDefined2 < EZInstance.OpeningDateOfEnterprise ||
      (DateTime)this.UserDefined2 <= EZInstance.EndingDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Needs a current row and a Yes answer. Selected rows, or else the current row, are
            // deleted by ACC_ID and leave LocalTable only when cda.Delete returns true.
            if (DataGridBrowser.CurrentRow == null) return;

            if (MessageBox.Show(EZInstance.DeleMessage, EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            if ((DataGridBrowser.SelectedRows != null) && (DataGridBrowser.SelectedRows.Count != 0))
            {
                foreach (DataGridViewRow dgvr in DataGridBrowser.SelectedRows)
                {
                    DataRow drow = ((DataRowView)(dgvr.DataBoundItem)).Row;
                    if (cda.Delete(drow["ACC_ID"]))
                        LocalTable.Rows.Remove(drow);
                }
            }
            else
            {
                DataRow drow = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;
                if (cda.Delete(drow["ACC_ID"]))
                    LocalTable.Rows.Remove(drow);
            }

            // Commits the removals so LocalTable holds no pending changes.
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
        /// Sets the size, name and caption and uses text string 982 as TextStringID;
        /// ImportFromExcel is not set here.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(794, 528);
            this.Name = "FormCDZ30Lister";
            this.Text = "FormCDZ30Lister";
            this.TextStringID = 982;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
