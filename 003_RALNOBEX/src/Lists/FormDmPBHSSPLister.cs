/*
 * Lists journal records for one subsidiary and, on Done, runs an allocation call for the chosen
 * records. The four user-defined values given at construction reach three places: the editor that
 * Add and Edit open, the data query (the fourth value) and each allocation call (the first three
 * values). Refresh fills LocalDataSet before the base class runs. Done checks a date, then
 * allocates by NoteKey and finally hands over to the base.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;

namespace RALNOBEX.Lists
{
    public class FormDmPBHSSPLister : FormListLister
    {
        private IContainer components;

        public FormDmPBHSSPLister()
            : base()
        {
            InitializeComponent();
        }

        public FormDmPBHSSPLister(object poUserDefined1, object poUserDefined2,
                                object poUserDefined3, object poUserDefined4)
            : base(poUserDefined1, poUserDefined2, poUserDefined3, poUserDefined4)
        {
            InitializeComponent();
        }

        public override bool OnAdd()
        {
            // A new editor is built on every Add, taking the four user-defined values, before the
            // base handler runs.
            LocalFormEditor = new FormDmPBHSSPEditor(UserDefined1, UserDefined2, UserDefined3, UserDefined4);
            return base.OnAdd();
        }

        public override bool OnEdit()
        {
            LocalFormEditor = new FormDmPBHSSPEditor(UserDefined1, UserDefined2, UserDefined3, UserDefined4);
            return base.OnEdit();
        }

        public override void OnFillData()
        {
            // Each entry holds a data column name, a caption joined from two text-resource strings
            // (for example IDs 504 and 644), a .NET type name and a trailing null. The two field
            // names repeat, once under caption prefix 504 and once under 540.
            ColNames = new object[][] {
                  new object[] { "Số tham chiếu", EZInstance.GetTextString(504, false)+" - "+EZInstance.GetTextString(644, true), "System.String", null },
                  new object[] { "Diễn giải", EZInstance.GetTextString(504, false)+" - "+EZInstance.GetTextString(1184, true), "System.String", null },
                  new object[] { "Trạng thái", EZInstance.GetTextString(345, true), "System.String", null },
                  new object[] { "Số tham chiếu", EZInstance.GetTextString(540, false)+" - "+EZInstance.GetTextString(644, true), "System.String", null },
                  new object[] { "Diễn giải", EZInstance.GetTextString(540, false)+" - "+EZInstance.GetTextString(1184, true), "System.String", null }
             };

            base.OnFillData();
        }

        public override void OnRefresh()
        {
            NorvaVel.DmPBSPDataAccess loDmPBSPDataAccess = new NorvaVel.DmPBSPDataAccess();
            // The fourth user-defined value filters the dataset for the current subsidiary. It is
            // assigned before base.OnRefresh so the base works with the new data.
            LocalDataSet = loDmPBSPDataAccess.GetDataSet(EZInstance.Subsidiary, UserDefined4);
            base.OnRefresh();
        }

        public override void OnDone()
        {
            // UserDefined2 must hold a boxed DateTime or the cast throws. A date before the
            // opening date, or on or before the ending date, shows text 26 and stops without
            // allocating or calling the base.
            if ((DateTime)UserDefined2 < EZInstance.OpeningDateOfEnterprise ||
                (DateTime)UserDefined2 <= EZInstance.EndingDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName,
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // When no rows are selected and the table is empty, there is nothing to allocate, and
            // the base handler is skipped.
            if (LocalGridBrowser.SelectedRows.Count == 0 && LocalTable.Rows.Count == 0)
                return;

            NorvaVel.DmPBSPDataAccess loDmPBSPDataAccess = new NorvaVel.DmPBSPDataAccess();
            object lsNoteKey = 0;

            // With a selection, each selected row's NoteKey gets its own allocation call. Without
            // one, only the current row is allocated.
            if (LocalGridBrowser.SelectedRows.Count != 0)
            {
                foreach (DataGridViewRow loRow in LocalGridBrowser.SelectedRows)
                {
                    lsNoteKey = ((DataRowView)loRow.DataBoundItem).Row["NoteKey"];
                    loDmPBSPDataAccess.PhanBo_HSSP(EZInstance.Subsidiary, UserDefined1, UserDefined2, lsNoteKey, UserDefined3,
                                                    EZInstance.UserName);
                }
            }
            else
            {
                lsNoteKey = ((DataRowView)LocalGridBrowser.CurrentRow.DataBoundItem).Row["NoteKey"];
                loDmPBSPDataAccess.PhanBo_HSSP(EZInstance.Subsidiary, UserDefined1, UserDefined2, lsNoteKey, UserDefined3,
                                                    EZInstance.UserName);
            }

            // Reached only after allocation; both early returns above skip it.
            base.OnDone();
        }

        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on explicit disposal and only when it
            // exists.
            if (disposing && (components != null))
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
            this.ClientSize = new System.Drawing.Size(794, 532);
            this.LocalFieldCount = 0;
            this.LocalFieldName = "NoteKey";
            this.LocalTableName = "djournalfile";
            this.Name = "FormDMPhanBoHsSp";
            this.OrderFieldNames = "NoteKey";
            this.ShowDoneButton = true;
            this.ShowFreeFields = false;
            this.ShowMergeButton = false;
            this.Text = "Phân bổ hoá đơn theo mặt hàng";
            this.TextStringID = 1166;
            this.UserLastKey = System.Windows.Forms.Keys.Tab;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
