/*
 * A list form that shows rows of the DmPBCT table, keyed and ordered by Ma_PBCT, and runs a batch
 * call on chosen rows. Each override sets up its own state (editor, column set or data set) and
 * then hands control to the FormListLister base. The three UserDefined values are passed into
 * every editor and used to scope the data load. On Done, the first two are refreshed from a filter
 * dialog and then used as the range for the PhanBo_TLCT call.
 */
namespace RALNOBEX.Lists
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    #region Class Members Declaration

    public class FormDmPBTLCTLister : RALNOBEX.Controls.FormListLister
    {
        /// <summary>
        /// Holds designer components; Dispose releases it only when disposing is true and it is not
        /// null.
        /// </summary>
        private IContainer components = null;

        #region Constructors and Destructors

        public FormDmPBTLCTLister()
        {
           
            InitializeComponent();
           
        }
        public FormDmPBTLCTLister(Object poUserDefined1, Object poUserDefined2, Object poUserDefined3): base(poUserDefined1,poUserDefined2,poUserDefined3)
        {
           
            InitializeComponent();
           
        }
        protected override void Dispose(Boolean disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    
        private void InitializeComponent()
        {
            this.SuspendLayout();

            this.ClientSize = new System.Drawing.Size(794, 532);
            this.LocalFieldCount = 0;
            this.LocalFieldName = "Ma_PBCT";
            this.LocalTableName = "DmPBCT";
            this.Name = "DmPBTLCTLister";
            this.OrderFieldNames = "Ma_PBCT";
            this.ShowDoneButton = true;
            this.ShowFreeFields = false;
            this.ShowMergeButton = false;
            this.Text = "DmPBTLCTLister";
            this.TextStringID = 1170;
            this.UserLastKey = System.Windows.Forms.Keys.Tab;

            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public override Boolean OnAdd()
        {
            // A new editor is built on every add, with the current UserDefined values, and set
            // before the base call runs.
            LocalFormEditor = new FormDmPBTLCTEditor(UserDefined1, UserDefined2, UserDefined3);

            return base.OnAdd();
        }
        public override Boolean OnEdit()
        {
            LocalFormEditor = new FormDmPBTLCTEditor(UserDefined1, UserDefined2, UserDefined3);

            return base.OnEdit();

        }

        public override void OnFillData()
        {
            // Each entry holds a field name, header text taken from the text-string table, the
            // string "35" and null. Two headers join two text strings with a colon.
            Object[][] oCols =
            {
                new Object[] {"Ten_Pbct",                       EZInstance.GetTextString(1069, false)+":" +EZInstance.GetTextString(313, true), "35", null},
                new Object[] {"Ten_Pbct2",                      EZInstance.GetTextString(1069, false)+":" +EZInstance.GetTextString(1184, true), "35", null},
                new Object[] {"Alt_Pbct1",                       EZInstance.GetTextString(345, true), "35", null},
                new Object[] {"Inactive",                       EZInstance.GetTextString(954, true), "35", null},
                new Object[] {"Ma_Pbct",                       EZInstance.GetTextString(1071, true), "35", null}
            };
            // ColNames must be set before base.OnFillData runs.
            ColNames = oCols;

            base.OnFillData();
        }

        public override void OnRefresh()
        {
            NorvaVel.DmPBCTDataAccess poDmPBCT = new NorvaVel.DmPBCTDataAccess();
            // The rows are limited to the current Subsidiary and to UserDefined3.
            LocalDataSet = poDmPBCT.GetDataSet(EZInstance.Subsidiary, UserDefined3);

            base.OnRefresh();
        }

        public override void OnDone()
        {
            // Returns only when nothing is selected and the table is empty. If the table has rows
            // but none are selected, the code goes on and uses the current row.
            if ((LocalGridBrowser.SelectedRows.Count == 0) && (LocalTable.Rows.Count == 0))
                return;
            
            FormPBGTCTFilter poForm = new FormPBGTCTFilter();
            // The dialog opens with the dates from the last run.
            poForm.Ngay_Ct1 = UserDefined1;
            poForm.Ngay_Ct2 = UserDefined2;
            poForm.ShowDialog();
            if (!poForm.CheckAccepted)
                return;

            // The dates are written back, so the next run and later editors start from them.
            UserDefined1 = poForm.Ngay_Ct1;
            UserDefined2 = poForm.Ngay_Ct2;
          
            // Only the end date is checked. If it falls outside the enterprise's opening and
            // ending dates, a message is shown and nothing is posted.
            if (((DateTime)UserDefined2 < EZInstance.OpeningDateOfEnterprise) || ((DateTime)UserDefined2 > EZInstance.EndingDateOfEnterprise))
            {
                MessageBox.Show(EZInstance.GetTextString(26),
                                EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            NorvaVel.DmPBCTDataAccess poDmPBCT = new NorvaVel.DmPBCTDataAccess();

            object LUIKey = 0;
            if (LocalGridBrowser.SelectedRows.Count != 0)
            {
                // PhanBo_TLCT is called once for each selected row, with that row's Ma_PBCT.
                foreach (DataGridViewRow oDataRow in LocalGridBrowser.SelectedRows)
                {
                    LUIKey = ((DataRowView)oDataRow.DataBoundItem).Row["Ma_PBCT"];
                    poDmPBCT.PhanBo_TLCT(EZInstance.Subsidiary, UserDefined1, UserDefined2,
                                         LUIKey,
                                         EZInstance.UserName
                            );
                }
            }
            else
            {

                // With no selection, only the current row is processed.
                LUIKey = ((DataRowView)LocalGridBrowser.CurrentRow.DataBoundItem).Row["Ma_PBCT"];
                poDmPBCT.PhanBo_TLCT(EZInstance.Subsidiary, UserDefined1, UserDefined2,
                                     LUIKey,
                                     EZInstance.UserName
                    );
            }

            base.OnDone();
        }

    }

    #endregion
}
