/*
 * Lists rows of st_PB_Loc_Ttcp_Hd for one subsidiary, chosen by the third user value, and opens
 * FormDmPBTTCTEditor with the first three user values on add or edit. On Done it asks for a date
 * range through FormPBGTCTFilter and keeps the accepted dates as the first two user values. It
 * then checks the end date and passes the Ma_Ct of each chosen row to PhanBo_TTCT. The stored
 * dates are the ones later handed to new editors and offered again by the next Done.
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
    public class FormDmPBTTCTLister : FormListLister
    {
        private IContainer components;
        public FormDmPBTTCTLister()
        {
            InitializeComponent();
        }

        public FormDmPBTTCTLister(object poUserDefined1, object poUserDefined2, object poUserDefined3)
            : base(poUserDefined1, poUserDefined2, poUserDefined3)
        {
            InitializeComponent();
        }

        public override bool OnAdd()
        {
            LocalFormEditor = new FormDmPBTTCTEditor(UserDefined1, UserDefined2, UserDefined3);
            return base.OnAdd();
        }

        public override bool OnEdit()
        {
            LocalFormEditor = new FormDmPBTTCTEditor(UserDefined1, UserDefined2, UserDefined3);
            return base.OnEdit();
        }

        public override void OnFillData()
        {
            // Each entry is a field, a header, a width and a null; the Ma_Dt and Ten_Dt headers
            // share text 1069 before the bar.
            ColNames = new object[][]
                {
                    new object[]{"Ma_Dt", EZInstance.GetTextString(1069, false) + "|" + EZInstance.GetTextString(313, true), "75px", null},
                    new object[]{"Ten_Dt", EZInstance.GetTextString(1069, false) + "|" + EZInstance.GetTextString(1184, true), "75px", null},
                    new object[]{"Dien_Giai", EZInstance.GetTextString(345, true), "75px", null},
                    new object[]{"Ma_Cp", EZInstance.GetTextString(954, true), "75px", null},
                    new object[]{"Ma_Hd", EZInstance.GetTextString(1071, true), "75px", null},
                };
            base.OnFillData();
        }

        public override void OnRefresh()
        {
            DmPBCTDataAccess sqlDataAccess;
            sqlDataAccess = new DmPBCTDataAccess();
            // Rows are loaded by subsidiary and the third user value.
            LocalDataSet = sqlDataAccess.GetDataSet(EZInstance.Subsidiary, UserDefined3);
            base.OnRefresh();
        }

        public override void OnDone()
        {
            // When no row is selected and the table is empty, nothing happens, not even the date
            // dialog.
            if (LocalGridBrowser.SelectedRows.Count == 0 && LocalTable.Rows.Count == 0)
            {
                return;
            }
            // The dialog opens with the current dates; cancelling leaves UserDefined1 and
            // UserDefined2 unchanged.
            FormPBGTCTFilter frmFilter = new FormPBGTCTFilter();
            frmFilter.Ngay_Ct1 = UserDefined1;
            frmFilter.Ngay_Ct2 = UserDefined2;
            frmFilter.ShowDialog();
            if (!frmFilter.CheckAccepted)
            {
                return;
            }
            // The accepted dates replace the stored ones before the check below. A date refused by
            // that check therefore stays stored and is offered again on the next Done.
            UserDefined1 = frmFilter.Ngay_Ct1;
            UserDefined2 = frmFilter.Ngay_Ct2;
            // The accepted end date must be a DateTime on or after OpeningDateOfEnterprise and
            // strictly after EndingDateOfEnterprise; otherwise text 26 is shown and no call is
            // made.
            if ((DateTime)UserDefined2 < EZInstance.OpeningDateOfEnterprise || (DateTime)UserDefined2 <= EZInstance.EndingDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DmPBCTDataAccess sqlDataAccess;
            sqlDataAccess = new DmPBCTDataAccess();
            object intMa_Ct = 0;
            if (LocalGridBrowser.SelectedRows.Count != 0)
            {
                // There is one PhanBo_TTCT call per selected row with the same subsidiary, dates
                // and user name. Unlike PhanBo_TLSP in the other lister, no third user value is
                // passed.
                foreach (DataGridViewRow dr in LocalGridBrowser.SelectedRows)
                {
                    intMa_Ct = ((DataRowView)dr.DataBoundItem).Row["Ma_Ct"];
                    sqlDataAccess.PhanBo_TTCT(
                        EZInstance.Subsidiary,
                        UserDefined1,
                        UserDefined2,
                        intMa_Ct,
                        EZInstance.UserName);
                }
            }
            else
            {
                // When there are rows but no selection, the grid's current row is the one
                // processed.
                intMa_Ct = ((DataRowView)LocalGridBrowser.CurrentRow.DataBoundItem).Row["Ma_Ct"];
                sqlDataAccess.PhanBo_TTCT(
                    EZInstance.Subsidiary,
                    UserDefined1,
                    UserDefined2,
                    intMa_Ct,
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
        /// Ma_Ct is both the key and the sort field, the same column OnDone reads from each row.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            ClientSize = new Size(794, 532);
            LocalFieldCount = 0;
            LocalFieldName = "Ma_Ct";
            LocalTableName = "st_PB_Loc_Ttcp_Hd";
            Name = "FormDmPBTTCTLister";
            OrderFieldNames = "Ma_Ct";
            ShowDoneButton = true;
            ShowFreeFields = false;
            ShowMergeButton = false;
            Text = "FormDmPBTTCTLister";
            TextStringID = 1176;
            UserLastKey = Keys.Tab;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
