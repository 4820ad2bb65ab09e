/*
 * A list window over rows keyed by Id_Khai_Bao: it fills a grid from DmPBSPDataAccess and runs an
 * allocation for the chosen rows. OnFillData defines the grid columns, OnRefresh loads the data
 * set, and OnAdd and OnEdit give the four UserDefined values to a FormDmPBTLSPEditor. OnDone
 * checks the end date in UserDefined2, then calls PhanBo_TLSP once per selected row, or once for
 * the current row when nothing is selected.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RALNOBEX.Controls;
using EZAPP.Docs;
using EZAPP.Setup;
using NorvaVel;

namespace RALNOBEX.Lists
{
    public partial class FormDmPBTLSPLister : FormListLister
    {
        public FormDmPBTLSPLister()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The four caller values go to the base constructor, and the methods below read them back
        /// as UserDefined1 to UserDefined4.
        /// </summary>
        public FormDmPBTLSPLister(object poUserDefined1, object poUserDefined2, object poUserDefined3, object poUserDefined4)
            : base(poUserDefined1, poUserDefined2, poUserDefined3, poUserDefined4)
        {
            InitializeComponent();
        }

        #region EZMethods
        /// <summary>
        /// A fresh editor is built on each add and assigned before the base call, so it carries the
        /// current UserDefined values when the base method runs.
        /// </summary>
        public override bool OnAdd()
        {
            this.LocalFormEditor = new FormDmPBTLSPEditor(this.UserDefined1, this.UserDefined2, this.UserDefined3, this.UserDefined4);
            return base.OnAdd();
        }

        public override bool OnEdit()
        {
            this.LocalFormEditor = new FormDmPBTLSPEditor(this.UserDefined1, this.UserDefined2, this.UserDefined3, this.UserDefined4);
            return base.OnEdit();
        }

        /// <summary>
        /// Each entry holds the data field, a header made of two text strings joined by a line
        /// break for a two-line caption, the alignment and a trailing null.
        /// </summary>
        public override void OnFillData()
        {
            object[][] oArrayColNames ={
                                        new object[]{"Tk_Cp", EZInstance.GetTextString(504, false) + Constants.vbCrLf + EZInstance.GetTextString(644, true), Constants.AlignLeft, null},
                                        new object[]{"Tk_Nguon", EZInstance.GetTextString(504, false) + Constants.vbCrLf + EZInstance.GetTextString(1184, true), Constants.AlignLeft, null},
                                        new object[]{"Loai_Phan_Bo", EZInstance.GetTextString(345, true), Constants.AlignLeft, null},
                                        new object[]{"Ten_Tk_Cp", EZInstance.GetTextString(540, false) + Constants.vbCrLf + EZInstance.GetTextString(644, true), Constants.AlignLeft, null},
                                        new object[]{"Ten_Tk_Nguon", EZInstance.GetTextString(540, false) + Constants.vbCrLf + EZInstance.GetTextString(1184, true), Constants.AlignLeft, null}
                                      };

            this.ColNames = oArrayColNames;
            base.OnFillData();
        }

        public override void OnRefresh()
        {
            // UserDefined4 is passed along with the subsidiary, and the data set is replaced
            // before the base refresh runs.
            DmPBSPDataAccess nLocalDataAccess = new DmPBSPDataAccess();
            this.LocalDataSet = nLocalDataAccess.GetDataSet(this.EZInstance.Subsidiary, this.UserDefined4);
            base.OnRefresh();
        }

        public override void OnDone()
        {
            // Convert.ToDateTime turns a null end date into DateTime.MinValue, which is below the
            // opening date, so a missing date also stops here with message 26.
            if (Convert.ToDateTime(this.UserDefined2) < this.EZInstance.OpeningDateOfEnterprise || Convert.ToDateTime(this.UserDefined2) <= this.EZInstance.EndingDateOfEnterprise)
            {
                MessageBox.Show(this.EZInstance.GetTextString(26), this.EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Nothing is done when the grid has no selected rows and the table is empty.
            if (this.LocalGridBrowser.SelectedRows.Count == 0 && (this.LocalTable.Rows.Count == 0)) return;

            DmPBSPDataAccess nLocalDataAccess = new DmPBSPDataAccess();

            object nKet_Chuyen = 0;
            // Each highlighted row gets its own PhanBo_TLSP call with the same dates, so three
            // selected rows give three calls.
            if (this.LocalGridBrowser.SelectedRows.Count != 0) // user uses highlight selected rows to do transaction
            {
                foreach (DataGridViewRow oGridRow in this.LocalGridBrowser.SelectedRows)
                {
                    nKet_Chuyen = ((DataRowView)oGridRow.DataBoundItem).Row["Id_Khai_Bao"];
                    nLocalDataAccess.PhanBo_TLSP(this.EZInstance.Subsidiary, this.UserDefined1, this.UserDefined2, nKet_Chuyen, this.UserDefined3, this.EZInstance.UserName);
                }
            }
            else
            { // user uses current row to do transaction
                nKet_Chuyen = ((DataRowView)this.LocalGridBrowser.CurrentRow.DataBoundItem).Row["Id_Khai_Bao"];
                nLocalDataAccess.PhanBo_TLSP(this.EZInstance.Subsidiary, this.UserDefined1, this.UserDefined2, nKet_Chuyen, this.UserDefined3, this.EZInstance.UserName);
            }
            // Reached only after every allocation call has returned.
            base.OnDone();
        }
        #endregion EZMethods
    }
}
