/*
 * Lists rows of table DmPBSP for one unit and lets the user add or edit rows, run PhanBo_DMSP over
 * them or open a history viewer. OnRefresh loads the data set and OnFillData names the grid
 * columns. OnAdd and OnEdit each build a new FormDmPBDMSPEditor that carries the lister's four
 * user values. OnDone sends each chosen row's Ma_Loai1 to PhanBo_DMSP, and OnShowHistory picks one
 * of two viewers based on the current row.
 */
namespace RALNOBEX.Lists {
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using NorvaVel;
    using Controls;

    public class FormDmPBDMSPLister : FormListLister {
        #region Variables

        private IContainer components;

        #endregion

        #region Constructions

        public FormDmPBDMSPLister() {
            InitializeComponent();
        }

        public FormDmPBDMSPLister(
            object poUserDefined1,
            object poUserDefined2,
            object poUserDefined3,
            object poUserDefined4)
            : base(poUserDefined1, poUserDefined2, poUserDefined3, poUserDefined4) {
            InitializeComponent();
        }

        #endregion

        #region Overrides

        public override bool OnAdd() {
            // A new editor is built for every add and edit, and the editor stores UserDefined4 in
            // each row it saves.
            LocalFormEditor = new FormDmPBDMSPEditor(UserDefined1, UserDefined2, UserDefined3, UserDefined4);
            return base.OnAdd();
        }

        public override bool OnEdit() {
            LocalFormEditor = new FormDmPBDMSPEditor(UserDefined1, UserDefined2, UserDefined3, UserDefined4);
            return base.OnEdit();
        }

        public override void OnFillData() {
            // Each entry holds a column name, a caption built from string-table texts, the text
            // "Ma_Kho.Ten_Kho" and null.
            ColNames = new[] {
                new object[] {"Ma_Kho", EZInstance.GetTextString(504, false) + " - " + EZInstance.GetTextString(644, true), "Ma_Kho.Ten_Kho", null},
                new object[] {"Ten_Kho", EZInstance.GetTextString(504, false) + " - " + EZInstance.GetTextString(1184, true), "Ma_Kho.Ten_Kho", null},
                new object[] {"So_Loai1", EZInstance.GetTextString(345, true), "Ma_Kho.Ten_Kho", null},
                new object[] {"Ma_HangHoa", EZInstance.GetTextString(540, false) + " - " + EZInstance.GetTextString(644, true), "Ma_Kho.Ten_Kho", null},
                new object[] {"Ten_HangHoa", EZInstance.GetTextString(540, false) + " - " + EZInstance.GetTextString(1184, true), "Ma_Kho.Ten_Kho", null}
            };
            base.OnFillData();
        }

        public override void OnRefresh() {
            // Loads only rows for the current unit and UserDefined4, the same values the editor
            // writes into Ma_DonVi and UserDefined4.
            var s = new DmPBSPDataAccess();
            LocalDataSet = s.GetDataSet(EZInstance.Subsidiary, UserDefined4);
            base.OnRefresh();
        }

        /// <summary>
        /// UserDefined2 must be a DateTime inside the enterprise's opening and ending dates.
        /// Otherwise a message is shown and nothing is processed, and base.OnDone is not called.
        /// </summary>
        public override void OnDone() {
            //- Kiểm tra ngày chứng từ trùng với năm hoat dong .
            if ((DateTime) UserDefined2 < EZInstance.OpeningDateOfEnterprise ||
                (DateTime) UserDefined2 > EZInstance.EndingDateOfEnterprise) {
                MessageBox.Show(
                    EZInstance.GetTextString(0x1a),
                    EZInstance.SoftwareName,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand
                    );
                return;
            }
            // With no selected rows and an empty table there is nothing to send, so it returns
            // without calling base.OnDone.
            if ((LocalGridBrowser.SelectedRows.Count == 0) && (LocalTable.Rows.Count == 0)) {
                return;
            }
            var oDmPBSPDataAccess = new DmPBSPDataAccess();
            object oMa_Loai1 = 0;
            // Each selected row gives one call with its own Ma_Loai1, so three selected rows make
            // three calls. With none selected, only the current row is sent. The other arguments
            // are the same on every call.
            if (LocalGridBrowser.SelectedRows.Count != 0) {
                foreach (DataGridViewRow mRow in LocalGridBrowser.SelectedRows) {
                    oMa_Loai1 = ((DataRowView) mRow.DataBoundItem).Row["Ma_Loai1"];
                    oDmPBSPDataAccess.PhanBo_DMSP(EZInstance.Subsidiary, UserDefined1, UserDefined2, oMa_Loai1, UserDefined3, EZInstance.UserName);
                }
            } else {
                oMa_Loai1 = ((DataRowView) LocalGridBrowser.CurrentRow.DataBoundItem).Row["Ma_Loai1"];
                oDmPBSPDataAccess.PhanBo_DMSP(EZInstance.Subsidiary, UserDefined1, UserDefined2, oMa_Loai1, UserDefined3, EZInstance.UserName);
            }
            base.OnDone();
        }

        public override void OnShowHistory() {
            var oMa_Loai1 = ((DataRowView) LocalGridBrowser.CurrentRow.DataBoundItem).Row["Ma_Loai1"];
            var oMa_HangHoa = ((DataRowView) LocalGridBrowser.CurrentRow.DataBoundItem).Row["Ma_HangHoa"];
            var oTen_HangHoa = ((DataRowView) LocalGridBrowser.CurrentRow.DataBoundItem).Row["Ten_HangHoa"];
            var oMa_Kho = ((DataRowView) LocalGridBrowser.CurrentRow.DataBoundItem).Row["Ma_Kho"];
            var oTen_Kho = ((DataRowView) LocalGridBrowser.CurrentRow.DataBoundItem).Row["Ten_Kho"];
            // The boxed value is compared as a string, so only exactly "D" opens
            // FormDmPBDMTSPViewer. Any other value, including DBNull, opens FormDmPBDMLSPViewer.
            // Both viewers get the same arguments, title and empty report file.
            if (((DataRowView) LocalGridBrowser.CurrentRow.DataBoundItem).Row["So_Seri_DMSP_Cuoi"].Equals("D")) {
                var LocalFormViewer = new FormDmPBDMTSPViewer(oMa_HangHoa, oTen_HangHoa, oMa_Kho, oTen_Kho, UserDefined1, UserDefined2, oMa_Loai1, UserDefined3);
                LocalFormViewer.TitleText = EZInstance.GetReportString(1863);
                LocalFormViewer.ReportTitle = EZInstance.GetReportString(1863);
                LocalFormViewer.ReportFile = "";
                LocalFormViewer.Show();
            } else {
                var LocalFormViewer = new FormDmPBDMLSPViewer(oMa_HangHoa, oTen_HangHoa, oMa_Kho, oTen_Kho, UserDefined1, UserDefined2, oMa_Loai1, UserDefined3);
                LocalFormViewer.TitleText = EZInstance.GetReportString(1863);
                LocalFormViewer.ReportTitle = EZInstance.GetReportString(1863);
                LocalFormViewer.ReportFile = "";
                LocalFormViewer.Show();
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Binds the lister to table DmPBSP, keyed and ordered by Ma_Loai1, and shows the Done and
        /// History buttons while hiding merge and free fields.
        /// </summary>
        private void InitializeComponent() {
            SuspendLayout();
            ClientSize = new Size(847, 528);
            LocalFieldCount = 0;
            LocalFieldName = "Ma_Loai1";
            LocalTableName = "DmPBSP";
            Name = "FormDmPBDMSPLister";
            OrderFieldNames = "Ma_Loai1";
            ShowDoneButton = true;
            ShowFreeFields = false;
            ShowHistoryButton = true;
            ShowMergeButton = false;
            Text = "Phân bổ DMSP";
            TextStringID = 1160;
            UserLastKey = Keys.Tab;
            Controls.SetChildIndex(TextValidateLastControl, 0);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
