/*
 * A list window over Dmcp rows keyed by Id_Cp: it fills a grid from DmPBCTDataAccess and allocates
 * the chosen rows over a date range. OnAdd and OnEdit pass three UserDefined values to a
 * FormDmPBTTCTEditor, and OnRefresh loads the data set. OnDone asks for the range in a filter
 * dialog and checks its end date. It then calls PhanBo_TTCT once per selected row, or once for the
 * current row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.Lists
{
    public partial class FormDmPBTTCTLister : FormListLister
    {
        public FormDmPBTTCTLister()
        {
            InitializeComponent();
        }

        public FormDmPBTTCTLister(object poUserDefined1, object poUserDefined2, object poUserDefined3)
            : base(poUserDefined1, poUserDefined2, poUserDefined3)
        {
            InitializeComponent();
        }

        #region EZMethods
        /// <summary>
        /// Each add builds a new editor and assigns it before the base call, so it holds the
        /// current three UserDefined values.
        /// </summary>
        public override bool OnAdd()
        {
            this.LocalFormEditor = new FormDmPBTTCTEditor(this.UserDefined1, this.UserDefined2, this.UserDefined3);
            return base.OnAdd();
        }

        public override bool OnEdit()
        {
            this.LocalFormEditor = new FormDmPBTTCTEditor(this.UserDefined1, this.UserDefined2, this.UserDefined3);
            return base.OnEdit();
        }

        public override void OnFillData()
        {
            // Most headers join two text strings with a line break for a two-line caption, while
            // Loai_Phan_Bo, Ma_Nh and Ma_TTr use a single string.
            object[][] oArrayColNames ={
                                        new object[]{"Ma_Cp", EZInstance.GetTextString(1069, false) + Constants.vbCrLf + EZInstance.GetTextString(313, true), Constants.AlignLeft, null},
                                        new object[]{"Ten_Cp", EZInstance.GetTextString(1069, false) + Constants.vbCrLf + EZInstance.GetTextString(1184, true), Constants.AlignLeft, null},
                                        new object[]{"Loai_Phan_Bo", EZInstance.GetTextString(345, true), Constants.AlignLeft, null},
                                        new object[]{"Ma_Nh", EZInstance.GetTextString(954, true), Constants.AlignLeft, null},
                                        new object[]{"Ma_TTr", EZInstance.GetTextString(1071, true), Constants.AlignLeft, null}
                
                                      };

            this.ColNames = oArrayColNames;
            base.OnFillData();
        }

        public override void OnRefresh()
        {
            DmPBCTDataAccess nLocalDataAccess = new DmPBCTDataAccess();
            // UserDefined3 goes to GetDataSet along with the subsidiary, before the base refresh
            // runs.
            this.LocalDataSet = nLocalDataAccess.GetDataSet(this.EZInstance.Subsidiary, this.UserDefined3);
            base.OnRefresh();
        }

        public override void OnDone()
        {
            // Stops before the dialog opens when nothing is selected and the table is empty.
            if (this.LocalGridBrowser.SelectedRows.Count == 0 && (this.LocalTable.Rows.Count == 0)) return;

            // The dialog starts from UserDefined1 and UserDefined2; when it is not accepted, the
            // method returns and nothing changes.
            FormPBGTCTFilter oForm = new FormPBGTCTFilter();
            oForm.Ngay_Ct1 = this.UserDefined1;
            oForm.Ngay_Ct2 = this.UserDefined2;
            oForm.ShowDialog();
            if (!oForm.CheckAccepted) return;
            // The chosen dates are stored before the date check, so a rejected range is still the
            // starting range the next time the dialog opens.
            this.UserDefined1 = oForm.Ngay_Ct1;
            this.UserDefined2 = oForm.Ngay_Ct2;

            // A null end date converts to DateTime.MinValue and fails against the opening date,
            // showing message 26.
            if (Convert.ToDateTime(this.UserDefined2) < this.EZInstance.OpeningDateOfEnterprise || Convert.ToDateTime(this.UserDefined2) <= this.EZInstance.EndingDateOfEnterprise)
            {
                MessageBox.Show(this.EZInstance.GetTextString(26), this.EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            DmPBCTDataAccess nLocalDataAccess = new DmPBCTDataAccess();

            object nId_Cp = 0;
            // Each selected row gets its own PhanBo_TTCT call with the same date range; with none
            // selected, only the grid's current row is allocated.
            if (this.LocalGridBrowser.SelectedRows.Count != 0) // user uses highlight selected rows to do transaction
            {
                foreach (DataGridViewRow oGridRow in this.LocalGridBrowser.SelectedRows)
                {
                    nId_Cp = ((DataRowView)oGridRow.DataBoundItem).Row["Id_Cp"];
                    nLocalDataAccess.PhanBo_TTCT(this.EZInstance.Subsidiary, this.UserDefined1, this.UserDefined2, nId_Cp, this.EZInstance.UserName);
                }
            }
            else
            { // user uses current row to do transaction
                nId_Cp = ((DataRowView)this.LocalGridBrowser.CurrentRow.DataBoundItem).Row["Id_Cp"];
                nLocalDataAccess.PhanBo_TTCT(this.EZInstance.Subsidiary, this.UserDefined1, this.UserDefined2, nId_Cp, this.EZInstance.UserName);
            }
            // Reached only when the dialog was accepted and the end date passed the check.
            base.OnDone();
        }
        #endregion EZMethods
    }
}
