/*
 * Shows the opening balance rows of the current subsidiary in the inherited grid and routes add,
 * edit and delete requests. OnGenerateColumns builds LocalColNames from six-entry column
 * definitions and appends optional stock columns according to EZInstance settings before the base
 * class runs. OnRefresh reloads LocalTable from myDataAccess. OnAdd and OnEdit give the base class
 * a new FormCDKTNBEditor through LocalFormEditor. OnDelete removes records through myDataAccess
 * and then from LocalTable. All three editing paths share one date guard: while
 * EndingDateOfEnterprise is on or after OpeningDateOfEnterprise, they show text string 26 and
 * stop.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

using Stimulsoft.Report;
using Excel = Microsoft.Office.Interop.Excel;

using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.Opening
{
    public class FormCDKTNBLister : FormOpenningLister
    {
        #region >>> Pirvate & Protected Fields <<<

        /// <summary>
        /// Stays null because InitializeComponent adds nothing to it, which is why Dispose tests it
        /// before disposing.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Data access object for this lister
        /// </summary>
        CDKTNBDataAccess myDataAccess = new CDKTNBDataAccess();
        #endregion

        public FormCDKTNBLister()
        {
            InitializeComponent();
        }

        public FormCDKTNBLister(bool pb_CheckDetailMost, bool pb_WithoutParent)
            : base(pb_CheckDetailMost, pb_WithoutParent)
        {
            InitializeComponent();
        }

        #region >>> Windows Form Designer generated code <<<

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(794, 532);
            this.Name = "FormCDKTNBLister";
            this.Text = "Opening balances";
            this.TextStringID = 850;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region >>> Custom Event Handlers <<<

        /// <summary>
        /// Each definition holds, in order, the data field name, a header looked up through
        /// EZInstance.GetTextString (two parts joined by TextString.Cach when compound), an
        /// alignment, a numeric format or null, a flag and a width. The eleven fixed columns come
        /// first. Optional ones are appended in the order the flags are tested, so with every flag
        /// on there are seventeen columns, and with only LotNumberCtrl on, LotNumber is the
        /// twelfth.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            #region >>> LocalColNames <<<

            LocalColNames = new object[][]{
                new object[]{"Acc", EZInstance.GetTextString(1069, false) + TextString.Cach + EZInstance.GetTextString(313, true), FieldAlign.Centre, null, false, 60},
                new object[]{"AccNumber", EZInstance.GetTextString(1069, false) + TextString.Cach + EZInstance.GetTextString(1184, true), FieldAlign.Centre, null, false, 300},
                new object[]{"DebitLocalAmount", EZInstance.GetTextString(1415, false) + TextString.Cach + EZInstance.GetTextString(638, true), FieldAlign.Right, EZInstance.TextNumericFormat.LocalAmount, false, 110},
                new object[]{"CreditLocalAmount", EZInstance.GetTextString(1415, false) + TextString.Cach + EZInstance.GetTextString(639, true), FieldAlign.Right, EZInstance.TextNumericFormat.LocalAmount, false, 110},
                new object[]{"DebitForeignAmount", EZInstance.GetTextString(1974, false) + TextString.Cach + EZInstance.GetTextString(638, true), FieldAlign.Right, EZInstance.TextNumericFormat.ForeignAmount, false, 110},
                new object[]{"CreditForeignAmount", EZInstance.GetTextString(1974, false) + TextString.Cach + EZInstance.GetTextString(639, true), FieldAlign.Right, EZInstance.TextNumericFormat.ForeignAmount, false, 110},
                new object[]{"DebitThisYear", EZInstance.GetTextString(947, false) + " " + EZInstance.OpeningDateOfEnterprise.Year.ToString() + TextString.Cach + EZInstance.GetTextString(638, true), FieldAlign.Right, EZInstance.TextNumericFormat.LocalAmount, false, 110},
                new object[]{"CreditThisYear", EZInstance.GetTextString(947, false) + " " + EZInstance.OpeningDateOfEnterprise.Year.ToString() + TextString.Cach + EZInstance.GetTextString(639, true), FieldAlign.Right, EZInstance.TextNumericFormat.LocalAmount, false, 110},
                new object[]{"Item", EZInstance.GetTextString(425, true), FieldAlign.Centre, null, false, 60},
                new object[]{"Warehouse", EZInstance.GetTextString(332, true), FieldAlign.Centre, null, false, 80},
				new object[]{"StockQuantity", EZInstance.GetTextString(335, true), FieldAlign.Right, EZInstance.TextNumericFormat.Quantity, false, 80}
            };

            // Each optional column costs a full copy through CreateNewItemArray, since an array
            // cannot grow in place.
            if (EZInstance.DoubleQuantityColumns)
                LocalColNames = CreateNewItemArray(LocalColNames,
               new object[] { "Quantity", EZInstance.GetTextString(1799, true), FieldAlign.Right, EZInstance.TextNumericFormat.Quantity, false, 80 });

            if (EZInstance.LotNumberCtrl)
                LocalColNames = CreateNewItemArray(LocalColNames,
                    new object[] { "LotNumber", EZInstance.GetTextString(359, true), FieldAlign.Centre, null, false, 80 });

            if (EZInstance.DeadLineCtrl)
                LocalColNames = CreateNewItemArray(LocalColNames,
                    new object[] { "DeadLine", EZInstance.GetTextString(360, true), FieldAlign.Left, null, false, 62 });

            if (EZInstance.QualityCtrl)
                LocalColNames = CreateNewItemArray(LocalColNames,
                    new object[] { "Quality", EZInstance.GetTextString(366, true), FieldAlign.Right, EZInstance.TextNumericFormat.Percent, false, 40 });

            if (EZInstance.DampCtrl)
                LocalColNames = CreateNewItemArray(LocalColNames,
                    new object[] { "Damp", EZInstance.GetTextString(367, true), FieldAlign.Right, EZInstance.TextNumericFormat.Percent, false, 40 });

            if (EZInstance.AlcoholCtrl)
                LocalColNames = CreateNewItemArray(LocalColNames,
                    new object[] { "Alcohol", EZInstance.GetTextString(368, true), FieldAlign.Right, EZInstance.TextNumericFormat.Percent, false, 40 });
            #endregion

            // Runs last so the base class sees the finished LocalColNames with every appended
            // column.
            base.OnGenerateColumns();
        }

        /// <summary>
        /// Returns an array one row longer than objSrc. Each source row is copied into a new array
        /// sized by objItem's length, and objItem goes in the final slot. With the six-entry
        /// definitions used here, rows are copied whole: eleven rows in gives twelve out, with
        /// objItem at index 11, and objSrc itself is left unchanged.
        /// </summary>
        private object[][] CreateNewItemArray(object[][] objSrc, object[] objItem)
        {
            object[][] objDes = new Object[objSrc.GetLength(0) + 1][];
            for (int i = 0; i < objSrc.GetLength(0); i++)
            {
                object[] objCloned = new object[objItem.GetLength(0)];
                for (int j = 0; j < objItem.GetLength(0); j++)
                {
                    objCloned[j] = objSrc[i][j];
                }
                objDes[i] = objCloned;
            }
            int count = objSrc.GetLength(0);
            objDes[count] = objItem;
            return objDes;
        }

        /// <summary>
        /// Method that will be called to do refresh data
        /// </summary>
        protected override void OnRefresh()
        {
            // The table is replaced, not merged, using the subsidiary in effect at the moment of
            // the call.
            LocalTable = myDataAccess.GetDataTable(EZInstance.Subsidiary);
            base.OnRefresh();
        }

        protected override void OnAdd()
        {
            // Equal dates also block because the test is >=. Changes are allowed only while the
            // ending date is strictly earlier than the opening date.
            if (EZInstance.EndingDateOfEnterprise >= EZInstance.OpeningDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            LocalFormEditor = new FormCDKTNBEditor();
            base.OnAdd();
        }
        protected override void OnEdit()
        {
            if (EZInstance.EndingDateOfEnterprise >= EZInstance.OpeningDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            LocalFormEditor = new FormCDKTNBEditor();
            base.OnEdit();
        }
        protected override void OnDelete()
        {
            if (EZInstance.EndingDateOfEnterprise >= EZInstance.OpeningDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Nothing is touched unless there is a current row and the user answers Yes.
            if (DataGridBrowser.CurrentRow == null) return;
            if (MessageBox.Show(EZInstance.DeleMessage, EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            // Selected rows take priority; the current row alone is used only when the selection
            // is empty.
            if (DataGridBrowser.SelectedRows != null && DataGridBrowser.SelectedRows.Count != 0)
            {
                foreach (DataGridViewRow row in DataGridBrowser.SelectedRows)
                {
                    DataRow currentRow = ((DataRowView)row.DataBoundItem).Row;
                    // A row leaves LocalTable only when the data access reports success, so a
                    // record whose delete fails stays in the grid.
                    if (myDataAccess.Delete(currentRow["MasterOrder"]))
                    {
                        LocalTable.Rows.Remove(currentRow);
                    }
                }
            }
            else
            {
                DataRow currentRow = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;
                if (myDataAccess.Delete(currentRow["MasterOrder"]))
                {
                    LocalTable.Rows.Remove(currentRow);
                }
            }
            // Called once, after all removals, to mark the remaining rows as unchanged.
            LocalTable.AcceptChanges();
        }

        #endregion
    }
}
