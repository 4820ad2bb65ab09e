/*
 * Shows the rows of the DmPBCT table for the current subsidiary and the third user-defined value,
 * and runs the allocation on the chosen rows. Add and Edit each build a new FormDmPBHSCTEditor
 * that carries the same three user-defined values as this lister. Done asks for a date range
 * through FormPBGTCTFilter and stores it back into the first two values. It then checks the end
 * date against the enterprise's date span and calls PhanBo_HSCT once for each chosen row before
 * handing over to the base handler.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RALNOBEX.Controls;

namespace RALNOBEX.Lists
{
    /// <summary>
    /// Lists the allocation coefficients and runs the allocation for them.
    /// </summary>
    public class FormDmPBHSCTLister : FormListLister
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Constructor.
        /// </summary>
        public FormDmPBHSCTLister()
        {
            InitializeComponents();
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public FormDmPBHSCTLister(object poUserDefined1, object poUserDefined2,
            object poUserDefined3)
            : base(poUserDefined1, poUserDefined2, poUserDefined3)
        {
            InitializeComponents();
        }

        /// <summary>
        /// Click on the Add button.
        /// </summary>
        public override bool OnAdd()
        {
            // A new editor is built on every click and stored in LocalFormEditor before the base
            // handler runs, so it gets the current values, including any dates changed by OnDone.
            LocalFormEditor = new FormDmPBHSCTEditor(UserDefined1, UserDefined2,
                                                    UserDefined3);
            return base.OnAdd();
        }

        /// <summary>
        /// Click on the Edit button.
        /// </summary>
        public override bool OnEdit()
        {
            LocalFormEditor = new FormDmPBHSCTEditor(UserDefined1, UserDefined2,
                                                    UserDefined3);
            return base.OnEdit();
        }

        /// <summary>
        /// Fill data for column definitions and allow changes for aliases.
        /// </summary>
        public override void OnFillData()
        {
            // Each entry holds the field name, the header text, "C" and null. The first two
            // headers join two text strings with a newline, so each shows on two lines.
            ColNames = new object[][] { 
                new object[]{NorvaVel.EZPBCT.MA_LSPXDT, EZInstance.GetTextString(1069, false) + " \n" + EZInstance.GetTextString(313, true) , "C", null},
                new object[]{NorvaVel.EZPBCT.TEN_LSPXDT, EZInstance.GetTextString(1069, false) + " \n" + EZInstance.GetTextString(1184, true), "C", null}, 
                new object[]{NorvaVel.EZPBCT.MA_DVT, EZInstance.GetTextString(345, true), "C", null}, 
                new object[]{NorvaVel.EZPBCT.VOLUME, EZInstance.GetTextString(954, true), "C", null}, 
                new object[]{NorvaVel.EZPBCT.COEFICIENT_T, EZInstance.GetTextString(1071, true), "C", null}, 
            };
            base.OnFillData();
        }

        /// <summary>
        /// Refresh the form information based on the filter.
        /// </summary>
        public override void OnRefresh()
        {
            NorvaVel.DmPBCTDataAccess loDmLSPHDetailDataAccess = 
                new NorvaVel.DmPBCTDataAccess();
            // The data set is fetched again on each refresh, filtered by subsidiary and by
            // UserDefined3.
            LocalDataSet = loDmLSPHDetailDataAccess.GetDataSet(EZInstance.Subsidiary, 
                                                                        UserDefined3);
            base.OnRefresh();
        }


        /// <summary>
        /// Click on the Done button.
        /// </summary>
        public override void OnDone()
        {
            // The method stops only when no row is selected and the table is empty. With rows
            // present but none selected, it goes on and uses the current row.
            if (LocalGridBrowser.SelectedRows.Count == 0 && LocalTable.Rows.Count == 0) return;

            // The dialog opens pre-filled with the lister's current start and end dates.
            FormPBGTCTFilter oForm = new FormPBGTCTFilter();
            oForm.Ngay_Ct1 = UserDefined1;
            oForm.Ngay_Ct2 = UserDefined2;
            oForm.ShowDialog();

            // On cancel the stored dates stay as they were and nothing is allocated.
            if (oForm.CheckAccepted == false) return;

            // The accepted dates are kept, so the next Done and later editors start from them.
            this.UserDefined1 = oForm.Ngay_Ct1;
            this.UserDefined2 = oForm.Ngay_Ct2;

            // Only the end date is checked, and both values must hold a DateTime for the casts to
            // work. For example, an end date one day past EndingDateOfEnterprise shows message 26
            // and stops before any allocation call.
            if ((DateTime)UserDefined2 < EZInstance.OpeningDateOfEnterprise ||
                (DateTime)UserDefined2 > EZInstance.EndingDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(26),
                    EZInstance.SoftwareName,
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            NorvaVel.DmPBCTDataAccess loDmPBHSCTDataAccess =
                new NorvaVel.DmPBCTDataAccess();

            // The key stays an object because it is taken directly from the bound DataRow.
            object lsMaHSCT = 0;

            if (LocalGridBrowser.SelectedRows.Count != 0)
            {
                // Each selected row gets its own PhanBo_HSCT call with the same dates and user
                // name. Three selected rows give three calls.
                foreach (DataGridViewRow oRow in LocalGridBrowser.SelectedRows)
                {
                    lsMaHSCT = ((DataRowView)oRow.DataBoundItem).Row[
                        NorvaVel.EZPBCT.MA_LSPXDT];

                    loDmPBHSCTDataAccess.PhanBo_HSCT(EZInstance.Subsidiary, UserDefined1, UserDefined2, lsMaHSCT,
                        EZInstance.UserName);
                }
            }
            else
            {
                // With no selection, only the row under the cursor is allocated.
                lsMaHSCT = ((DataRowView)LocalGridBrowser.CurrentRow.DataBoundItem).Row[
                       NorvaVel.EZPBCT.MA_LSPXDT];

                loDmPBHSCTDataAccess.PhanBo_HSCT(EZInstance.Subsidiary, UserDefined1, UserDefined2, lsMaHSCT,
                    EZInstance.UserName);
            }

            // This is reached only after the allocation calls; each earlier return skips the base
            // handler.
            base.OnDone();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer initialization.
        /// </summary>
        private void InitializeComponents()
        {
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(794, 532);
            this.LocalFieldCount = 0;
            // The key field and the sort order both use MA_LSPXDT, so rows are listed by the same
            // code that OnDone passes on.
            this.LocalFieldName = NorvaVel.EZPBCT.MA_LSPXDT;
            this.LocalTableName = "DmPBCT";
            this.Name = "FormDmPBHSCTLister";
            this.OrderFieldNames = NorvaVel.EZPBCT.MA_LSPXDT;
            // Showing the Done button is what exposes the allocation run in OnDone.
            this.ShowDoneButton = true;
            this.ShowFreeFields = false;
            this.ShowMergeButton = false;
            this.Text = "Allocation coefficients";
            this.TextStringID = 1163;
            this.UserLastKey = Keys.Tab;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
