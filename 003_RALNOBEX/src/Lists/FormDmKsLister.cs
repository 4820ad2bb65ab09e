/*
 * Lists the rows that DmKsDataAccess.GetDataSet returns and, on Done, runs
 * DmKsDataAccess.Ket_Chuyen for the chosen rows with a date picked in FormDmKsFilter. Add and edit
 * each get a new FormDmKsEditor, and refresh reloads the data set before the base refresh runs.
 * OnDone rejects dates outside the enterprise's opening and ending dates. It then calls Ket_Chuyen
 * once for each distinct selected code in ascending text order, or once for the current row when
 * nothing is selected. The key passed to Ket_Chuyen is the LocalFieldName column, and the ordering
 * uses the OrderFieldNames column.
 */
using System;
using System.Windows.Forms;
using System.Data;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.Lists
{
    /// <summary>
    /// Summary description for FormDmKsLister.
    /// </summary>
    public class FormDmKsLister : FormListLister
    {
        readonly System.ComponentModel.IContainer components = null;

        public FormDmKsLister()
        {
            InitializeComponent();
        }

        #region Event handlers

        public override bool OnAdd()
        {
            // A new editor is assigned before the base add runs, so no values carry over from an
            // earlier add or edit.
            LocalFormEditor = new FormDmKsEditor();

            return base.OnAdd();
        }

        public override bool OnEdit()
        {
            LocalFormEditor = new FormDmKsEditor();

            return base.OnEdit();
        }

        public override void OnFillData()
        {
            // Each entry holds a column name, a header built from localized text through
            // EZInstance.GetTextString, a string that all six columns share, and null. ColNames
            // must be set before base.OnFillData is called.
            ColNames = new object[][]
                {
                    new object[]{StringDecryptor.Get(-1796308187), EZInstance.GetTextString(1094, true), StringDecryptor.Get(-1796289685), null},
                    new object[]{StringDecryptor.Get(-1796247124), EZInstance.GetTextString(1069, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(313, true), StringDecryptor.Get(-1796289685), null},
                    new object[]{StringDecryptor.Get(-1796247136), EZInstance.GetTextString(1069, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(1184, true), StringDecryptor.Get(-1796289685), null},
                    new object[]{StringDecryptor.Get(-1796243888), EZInstance.GetTextString(1071, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(313, true), StringDecryptor.Get(-1796289685), null},
                    new object[]{StringDecryptor.Get(-1796245123), EZInstance.GetTextString(1071, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(1184, true), StringDecryptor.Get(-1796289685), null},
                    new object[]{StringDecryptor.Get(-1796282359), EZInstance.GetTextString(345, true), StringDecryptor.Get(-1796289685), null}
                };

            base.OnFillData();
        }

        public override void OnRefresh()
        {
            DmKsDataAccess poDmKs = new DmKsDataAccess();

            LocalDataSet = poDmKs.GetDataSet();

            base.OnRefresh();
        }

        public override void OnDone()
        {
            // There is nothing to transfer if there is neither a selection nor any row. If rows
            // exist but none is selected, the current row is used further down.
            if ((LocalGridBrowser.SelectedRows.Count == 0) && (LocalTable.Rows.Count == 0))
                return;

            //Show kyBaoCaoFilter
            FormDmKsFilter poFormFilter = new FormDmKsFilter();

            // Seeds the dialog with the working date. Each read of Ngay_Ct2 below also writes the
            // chosen date back into EZInstance.EndWorkingDate.
            poFormFilter.Ngay_Ct2 = EZInstance.EndWorkingDate;

            poFormFilter.ShowDialog();

            if (!poFormFilter.CheckAccepted)
                return;

            // A date before the opening date, or on or before the ending date, shows text 26 and
            // transfers nothing. Only a date strictly after EndingDateOfEnterprise, and not before
            // OpeningDateOfEnterprise, passes.
            if (((DateTime)poFormFilter.Ngay_Ct2 < EZInstance.OpeningDateOfEnterprise) || ((DateTime)poFormFilter.Ngay_Ct2 <= EZInstance.EndingDateOfEnterprise))
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            DmKsDataAccess poDmKs = new DmKsDataAccess();

            if (LocalGridBrowser.SelectedRows.Count != 0)
            {
                string lsOldCode = null;
                DataRow loDataOldRow = null;
                DataRow loDataRow = null;

                //Find a oldest code
                foreach (DataGridViewRow loRow in LocalGridBrowser.SelectedRows)
                {
                    // The first pass keeps the selected row whose order-column text is lowest
                    // under string.CompareTo. A row replaces the kept one only when the kept one
                    // compares as 1, so on a tie the first row met wins.
                    if ((loDataOldRow == null) || (loDataOldRow[StringDecryptor.Get(-1796308187)].ToString().CompareTo(((DataRowView)loRow.DataBoundItem).Row[StringDecryptor.Get(-1796308187)].ToString()) == 1))
                        loDataOldRow = ((DataRowView)loRow.DataBoundItem).Row;
                }

                //Transersoldest code
                poDmKs.Ket_Chuyen(EZInstance.Subsidiary, poFormFilter.Ngay_Ct2, loDataOldRow[StringDecryptor.Get(-1796291017)], EZInstance.UserName);

                // Each pass rescans every selected row for the lowest code strictly above the last
                // one transferred. Rows that share a code with one already done are therefore
                // skipped, and the work grows with the square of the selection size. Example: the
                // selected codes "03", "01", "03", "02" give transfers for 01, then 02, then 03,
                // and a third pass finds nothing and ends the loop. Because the comparison is
                // textual, "10" is handled before "9".
                while (true)
                {
                    lsOldCode = null;

                    //Find next oldest code
                    foreach (DataGridViewRow loRow in LocalGridBrowser.SelectedRows)
                    {
                        if ((lsOldCode == null) || (lsOldCode.CompareTo(((DataRowView)loRow.DataBoundItem).Row[StringDecryptor.Get(-1796308187)].ToString()) == 1))
                        {
                            if (((DataRowView)loRow.DataBoundItem).Row[StringDecryptor.Get(-1796308187)].ToString().CompareTo(loDataOldRow[StringDecryptor.Get(-1796308187)].ToString()) == 1)
                            {
                                lsOldCode = ((DataRowView)loRow.DataBoundItem).Row[StringDecryptor.Get(-1796308187)].ToString();
                                loDataRow = ((DataRowView)loRow.DataBoundItem).Row;
                            }
                        }
                    }

                    //Check if lsOldCode is null, break while
                    if ((lsOldCode == null) || (lsOldCode.CompareTo(loDataOldRow[StringDecryptor.Get(-1796308187)].ToString()) != 1))
                        break;

                    // The row found in this pass becomes the lower bound for the next pass.
                    loDataOldRow = loDataRow;

                    //Transer
                    poDmKs.Ket_Chuyen(EZInstance.Subsidiary, poFormFilter.Ngay_Ct2, loDataOldRow[StringDecryptor.Get(-1796291017)], EZInstance.UserName);
                }
            }
            else
            {
                // With no selection but at least one row, the grid's current row supplies the key.
                object lsMa_Ky = ((DataRowView)LocalGridBrowser.CurrentRow.DataBoundItem).Row[StringDecryptor.Get(-1796291017)];

                poDmKs.Ket_Chuyen(EZInstance.Subsidiary, poFormFilter.Ngay_Ct2, lsMa_Ky, EZInstance.UserName);
            }

            // Every early return above skips base.OnDone, so it runs only after all transfers are
            // done.
            base.OnDone();
        }

        #endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
            // 
            // FormDmKsLister
            // 
            this.ClientSize = new global::System.Drawing.Size(847, 528);
            this.LocalFieldCount = 0;
            this.LocalFieldName = StringDecryptor.Get(-1796291017);
            this.LocalTableName = StringDecryptor.Get(-1796274587);
            this.Name = StringDecryptor.Get(-1796274664);
            this.OrderFieldNames = StringDecryptor.Get(-1796308187);
            this.ShowDoneButton = true;
            this.ShowFreeFields = false;
            this.ShowMergeButton = false;
            this.Text = StringDecryptor.Get(-1796274683);
            this.TextStringID = 794;
            this.UserLastKey = global::System.Windows.Forms.Keys.Tab;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
