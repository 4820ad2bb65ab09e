/*
 * Shows the current subsidiary's opening records, keyed by bank account code and book, in a grid,
 * and blocks add, edit and delete once the period is closed. OnGenerateColumns builds the column
 * descriptors and appends optional ones according to EZInstance feature flags, using Add to grow
 * the jagged descriptor array one row at a time. OnRefresh loads LocalTable from the
 * CDKTNBDataAccess instance. OnAdd and OnEdit hand a new FormCDKTNBEditor to the base lister.
 * OnDelete deletes rows through the same data-access object and then removes them from LocalTable.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;


namespace RALNOBEX.Opening
{
    //=============================================================================================
    public class FormCDKTNBLister : FormOpenningLister
    {
        //=============================================================================================
        CDKTNBDataAccess DataAccess = new CDKTNBDataAccess();
        /// <summary>
        /// Nothing in this class assigns this field, so it stays null unless set elsewhere, and
        /// Dispose only disposes it when it is non-null.
        /// </summary>
        private IContainer components;

        //=============================================================================================
        public FormCDKTNBLister()
        {
            InitializeComponent();
        }

        //=============================================================================================
        public FormCDKTNBLister(bool pb_CheckDetailMost, bool pb_WithoutParent)
            : base(pb_CheckDetailMost, pb_WithoutParent)
        {
            // Both flags go unchanged to the FormOpenningLister constructor; the parameterless
            // constructor leaves them to the base default.
            InitializeComponent();
        }

        //=============================================================================================
        protected override void OnGenerateColumns()
        {
            // Each descriptor has six entries in a fixed order: the field name, the header text,
            // the column kind from K, a numeric format or null, a false flag and a width. Most
            // headers join two localized strings with "/", and the DebitNY1 and CreditNY1 headers
            // also put the year of OpeningDateOfEnterprise between them.
            object[][] obj = new object[][]  // Na, Ca, K, M, F, W
                {
                    new object[] { CDKTNB.BankAccountCode, EZInstance.GetTextString(1069, false) + "/" + EZInstance.GetTextString(313, true), K.Text, null, false,  60 }
                  , new object[] { CDKTNB.BookID,   EZInstance.GetTextString(1069, false) + "/" + EZInstance.GetTextString(1184, true), K.Text, null, false,  300 }
                  , new object[] { CDKTNB.DebitNo,  EZInstance.GetTextString(1415, false) + "/" + EZInstance.GetTextString(638, true), K.Decimal, EZInstance.TextNumericFormat.LocalAmount, false,  110 }
                  , new object[] { CDKTNB.CreditNo,  EZInstance.GetTextString(1415, false) + "/" + EZInstance.GetTextString(639, true), K.Decimal, EZInstance.TextNumericFormat.LocalAmount, false,  110 }
                  , new object[] { CDKTNB.DebitNC,  EZInstance.GetTextString(1974, false) + "/" + EZInstance.GetTextString(638, true), K.Decimal, EZInstance.TextNumericFormat.ForeignAmount, false,  110 }
                  , new object[] { CDKTNB.CreditNC,  EZInstance.GetTextString(1974, false) + "/" + EZInstance.GetTextString(639, true), K.Decimal, EZInstance.TextNumericFormat.ForeignAmount, false,  110 }
                  , new object[] { CDKTNB.DebitNY1,  EZInstance.GetTextString(947, false) + " " + EZInstance.OpeningDateOfEnterprise.Year + "/" + EZInstance.GetTextString(638, true), K.Decimal, EZInstance.TextNumericFormat.LocalAmount, false,  110 }
                  , new object[] { CDKTNB.CreditNY1,  EZInstance.GetTextString(947, false) + " " + EZInstance.OpeningDateOfEnterprise.Year + "/" + EZInstance.GetTextString(639, true), K.Decimal, EZInstance.TextNumericFormat.LocalAmount, false,  110 }
                  , new object[] { CDKTNB.MasterCode, EZInstance.GetTextString(425, true), K.Text, null, false,  60 }
                  , new object[] { CDKTNB.BookCode, EZInstance.GetTextString(332, true), K.Text, null, false,  80 }
                  , new object[] { CDKTNB.BookName, EZInstance.GetTextString(335, true), K.Decimal, EZInstance.TextNumericFormat.Quantity, false,  80 }
                };

            // The base set of eleven columns is stored first, and each enabled option below
            // replaces LocalColNames with a copy that is one descriptor longer.
            LocalColNames = obj;

            // The optional columns are appended in the order of these checks. For example, with
            // only DoubleQuantityColumns and QualityCtrl on, there are 13 columns, with
            // ByUnitName2 at index 11 and ForQuality at index 12.
            if (EZInstance.DoubleQuantityColumns == true)
            {
                LocalColNames = Add(LocalColNames
                    , new object[] { CDKTNB.ByUnitName2, EZInstance.GetTextString(1799, true), K.Decimal, EZInstance.TextNumericFormat.Quantity, false, 80 });
            }

            if (EZInstance.LotNumberCtrl == true)
            {
                LocalColNames = Add(LocalColNames
                    , new object[] { CDKTNB.LotNumber, EZInstance.GetTextString(359, true), K.Text, null, false, 80 });
            }

            if (EZInstance.DeadLineCtrl == true)
            {
                LocalColNames = Add(LocalColNames
                    , new object[] { CDKTNB.ForDeadLine, EZInstance.GetTextString(360, true), K.Date, null, false, 62 });
            }

            if (EZInstance.QualityCtrl == true)
            {
                LocalColNames = Add(LocalColNames
                    , new object[] { CDKTNB.ForQuality, EZInstance.GetTextString(366, true), K.Decimal, EZInstance.TextNumericFormat.Percent, false, 40 });
            }

            if (EZInstance.DampCtrl == true)
            {
                LocalColNames = Add(LocalColNames
                    , new object[] { CDKTNB.ForDamp, EZInstance.GetTextString(367, true), K.Decimal, EZInstance.TextNumericFormat.Percent, false, 40 });
            }

            if (EZInstance.AlcoholCtrl == true)
            {
                LocalColNames = Add(LocalColNames
                    , new object[] { CDKTNB.ForAlcohol, EZInstance.GetTextString(368, true), K.Decimal, EZInstance.TextNumericFormat.Percent, false, 40 });
            }

            // The base call comes after every optional column has been appended, so at that point
            // LocalColNames holds the final list.
            base.OnGenerateColumns();
        }

        //=============================================================================================
        private object[][] Add(object[][] iarr, object[] para)
        {
            // The result is one row longer than iarr. For example, an 11-row input gives a 12-row
            // output.
            object[][] obj = new object[iarr.GetLength(0) + 1][];

            for (int i = 0; i < iarr.GetLength(0); i++)
            {
                // Each existing row is copied into a new array as long as para, so every row of
                // iarr must have at least para's length. All descriptors here have six entries.
                object[] arr = new object[para.GetLength(0)];

                for (int j = 0; j < para.GetLength(0); j++)
                {
                    arr[j] = iarr[i][j];
                }
                obj[i] = arr;
            }

            int n = iarr.GetLength(0);
            // The new descriptor is stored as the same array reference in the last slot, after all
            // the copied rows.
            obj[n] = para;

            return obj;
        }

        //=============================================================================================
        protected override void OnRefresh()
        {
            // The table is reloaded for the current subsidiary only, before the base refresh runs.
            LocalTable = DataAccess.GetDataTable(EZInstance.Subsidiary);
            base.OnRefresh();
        }

        //=============================================================================================
        protected override void OnAdd()
        {
            // The check blocks when the ending date is on or after the opening date, including
            // when the two are equal. It passes only when the ending date is earlier.
            if (EZInstance.EndingDateOfEnterprise >= EZInstance.OpeningDateOfEnterprise)  // Đã chốt sổ
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName
                    , MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // A new editor instance is supplied on every add, before the base handler runs.
            LocalFormEditor = new FormCDKTNBEditor();
            base.OnAdd();
        }

        //=============================================================================================
        protected override void OnEdit()
        {
            if (EZInstance.EndingDateOfEnterprise >= EZInstance.OpeningDateOfEnterprise)  // Đã chốt sổ
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName
                    , MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Edit gets its own editor instance, just as add does.
            LocalFormEditor = new FormCDKTNBEditor();
            base.OnEdit();
        }

        //=============================================================================================
        protected override void OnDelete()
        {
            if (EZInstance.EndingDateOfEnterprise >= EZInstance.OpeningDateOfEnterprise)  // Đã chốt sổ
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName
                    , MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // With no current row there is nothing to delete, so the method returns before asking
            // for confirmation.
            if (DataGridBrowser.CurrentRow == null)
            {
                return;
            }
            if (MessageBox.Show(EZInstance.DeleMessage, EZInstance.SoftwareName
                , MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            // When rows are selected, each selected row is deleted. When none is selected, only
            // the current row is deleted.
            if (DataGridBrowser.SelectedRows != null && DataGridBrowser.SelectedRows.Count > 0)
            {
                foreach (DataGridViewRow dr in DataGridBrowser.SelectedRows)
                {
                    DataRow curRow = ((DataRowView)dr.DataBoundItem).Row;
                    // A row leaves LocalTable only when Delete returns true. A row whose delete
                    // fails stays visible in the grid.
                    if (DataAccess.Delete(curRow[CDKTNB.MasterID]))
                    {
                        LocalTable.Rows.Remove(curRow);
                    }
                }
            }
            else
            {
                DataRow curRow = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;

                if (DataAccess.Delete(curRow[CDKTNB.MasterID]))
                {
                    LocalTable.Rows.Remove(curRow);
                }
            }
            // This runs after the removals to clear the table's pending change state.
            LocalTable.AcceptChanges();
        }

        //=============================================================================================
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //=============================================================================================
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormCDKTNBLister
            // 
            this.ClientSize = new System.Drawing.Size(794, 532);
            this.Name = "FormCDKTNBLister";
            this.Text = "Chi tiết tài khoản ngân hàng";
            this.TextStringID = 850;  // Chi tiết tài khoản ngân hàng
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
