/*
 * Lists rows of st_PB_Loc_SP_Hd for one subsidiary and, on Done, passes the Ma_Ct of each chosen
 * row to PhanBo_TLSP. OnRefresh loads the rows by subsidiary and the fourth user value, and
 * OnFillData sets the grid columns. OnAdd and OnEdit hand all four user values to a new
 * FormDmPBTLSPEditor. OnDone first checks the second user value as a date and makes its data-layer
 * calls, and only after that runs the base Done handling.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.Lists
{
    public class FormDmPBTLSPLister : FormListLister
    {
        private IContainer components;
        public FormDmPBTLSPLister()
        {
            InitializeComponent();
        }

        public FormDmPBTLSPLister(object poUserDefined1, object poUserDefined2, object poUserDefined3, object poUserDefined4)
            : base(poUserDefined1, poUserDefined2, poUserDefined3, poUserDefined4)
        {
            InitializeComponent();
        }

        /// <summary>
        /// A new editor carrying the same four user values is built on every add, and likewise on
        /// every edit below, before the base handling runs.
        /// </summary>
        public override bool OnAdd()
        {
            LocalFormEditor = new FormDmPBTLSPEditor(
                UserDefined1,
                UserDefined2,
                UserDefined3,
                UserDefined4);
            return base.OnAdd();
        }

        public override bool OnEdit()
        {
            LocalFormEditor = new FormDmPBTLSPEditor(
                UserDefined1,
                UserDefined2,
                UserDefined3,
                UserDefined4);
            return base.OnEdit();
        }

        public override void OnFillData()
        {
            // Each entry is a field name, header text, a width and a null fourth item. Headers of
            // the form "a|b" join two text strings with a bar, so Ma_Hd and Ma_Dt share text 504
            // before the bar, and Ma_Cp and Ten_Cp share 540.
            ColNames = new object[][]
                {
                    new object[]{"Ma_Hd", EZInstance.GetTextString(504, false) + "|" + EZInstance.GetTextString(644, true), "75px", null},
                    new object[]{"Ma_Dt", EZInstance.GetTextString(504, false) + "|" + EZInstance.GetTextString(1184, true), "75px", null},
                    new object[]{"Dien_Giai", EZInstance.GetTextString(345, true), "75px", null},
                    new object[]{"Ma_Cp", EZInstance.GetTextString(540, false) + "|" + EZInstance.GetTextString(644, true), "75px", null},
                    new object[]{"Ten_Cp", EZInstance.GetTextString(540, false) + "|" + EZInstance.GetTextString(1184, true), "75px", null},
                };
            base.OnFillData();
        }

        public override void OnRefresh()
        {
            DmPBSPDataAccess sqlDataAccess;
            sqlDataAccess = new DmPBSPDataAccess();
            // Rows are filtered by the subsidiary and the fourth user value; the other three user
            // values play no part in loading.
            LocalDataSet = sqlDataAccess.GetDataSet(EZInstance.Subsidiary, UserDefined4);
            base.OnRefresh();
        }


        public override void OnDone()
        {
            // UserDefined2 must hold a boxed DateTime. The run goes on only when that date is on
            // or after OpeningDateOfEnterprise and strictly after EndingDateOfEnterprise, so a
            // date equal to the ending date is refused with text 26. This return and the one below
            // both skip base.OnDone.
            if ((DateTime)UserDefined2 < EZInstance.OpeningDateOfEnterprise || (DateTime)UserDefined2 <= EZInstance.EndingDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Nothing is done when no row is selected and the table is empty; when there are rows
            // but no selection, the current row is used below.
            if (LocalGridBrowser.SelectedRows.Count == 0 &&LocalTable.Rows.Count == 0)
            {
                return;
            }
            DmPBSPDataAccess sqlDataAccess;
            sqlDataAccess = new DmPBSPDataAccess();
            // The starting 0 is always replaced by a row's Ma_Ct before any call is made.
            object intMa_Ct = 0;
            if (LocalGridBrowser.SelectedRows.Count != 0)
            {
                // There is one data-layer call per selected row, each with the same subsidiary,
                // first three user values and user name; only Ma_Ct varies, so three selected rows
                // give three calls.
                foreach (DataGridViewRow dr in LocalGridBrowser.SelectedRows)
                {
                    intMa_Ct = ((DataRowView)dr.DataBoundItem).Row["Ma_Ct"];
                    sqlDataAccess.PhanBo_TLSP(
                        EZInstance.Subsidiary,
                        UserDefined1,
                        UserDefined2,
                        intMa_Ct,
                        UserDefined3,
                        EZInstance.UserName);
                }
            }
            else
            {
                intMa_Ct = ((DataRowView)LocalGridBrowser.CurrentRow.DataBoundItem).Row["Ma_Ct"];
                sqlDataAccess.PhanBo_TLSP(
                    EZInstance.Subsidiary,
                    UserDefined1,
                    UserDefined2,
                    intMa_Ct,
                    UserDefined3,
                    EZInstance.UserName);
            }
            // Base Done runs only after every call has returned.
            base.OnDone();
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
        /// Ma_Ct is both the key field and the sort order, which matches the column OnDone reads
        /// from each row.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            ClientSize = new Size(794, 532);
            LocalFieldCount = 0;
            LocalFieldName = "Ma_Ct";
            LocalTableName = "st_PB_Loc_SP_Hd";
            Name = "FormDmPBTLSPLister";
            OrderFieldNames = "Ma_Ct";
            ShowDoneButton = true;
            ShowFreeFields = false;
            ShowMergeButton = false;
            Text = "FormDmPBTLSPLister";
            TextStringID = 1173;
            UserLastKey = Keys.Tab;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
