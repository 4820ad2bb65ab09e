/*
 * Lists rows loaded through CDKHODataAccess in the FormOpenningLister base, either for the whole
 * subsidiary or for the code of LocalParentRow. OnGenerateColumns builds LocalColNames from a
 * fixed set of columns plus optional ones switched on by EZInstance flags, then hands them to the
 * base. Each override does its own work before calling the base: it fills LocalColNames,
 * LocalTable or LocalFormEditor first. Add, edit and delete are all refused with the same message
 * while EndingDateOfEnterprise is on or after OpeningDateOfEnterprise. Delete is handled entirely
 * here, row by row, against the data access object.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

using NorvaVel;

namespace RALNOBEX.Opening
{
    /// <summary>
    /// FormCDKHO0Lister class
    /// </summary>
    public class FormCDKHO0Lister : Controls.FormOpenningLister
    {
        private IContainer components = null;

        /// <summary>
        /// A single instance serves both loading in OnRefresh and deleting in OnDelete.
        /// </summary>
        private CDKHODataAccess mdtaCDKH = new CDKHODataAccess();

        /// <summary>
        /// FormCDKHO0Lister
        /// </summary>
        public FormCDKHO0Lister()
        {
            InitializeComponent();
        }

        /// <summary>
        /// FormCDKHO0Lister
        /// </summary>
        public FormCDKHO0Lister(bool pb_CheckDetailMost)
            : base(pb_CheckDetailMost)
        {
            // pb_CheckDetailMost is only passed on to the base constructor.
            InitializeComponent();
        }


        /// <summary>
        /// OnGenerateColumns
        /// </summary>
        protected override void OnGenerateColumns()
        {
            // Without a parent row the title is one fixed text. With one, the title is a text
            // followed by the parent's code and name, separated by spaces.
            if (LocalParentRow == null)
            {
                this.Text = 852.GetTextString();
            }
            else
            {
                this.Text = 931.GetTextString() + DT.SPACE + LocalParentRow[EZConst.CLN_CODE].ToString()
                          + DT.SPACE + LocalParentRow[EZConst.CLN_NAME].ToString();
            }

            // Each entry holds field name, header, alignment, numeric format or null, a flag, and
            // width. This gives six elements, which AddColNames relies on.
            LocalColNames = new object[][]
            {
                new object[] {EZConst.CLN_MA, 284.GetTextString(true), DT.LEFT, null, false, 62},
            };

            if (EZInstance.LocationCtrl)
            {
                // Optional columns are appended in the order of these checks, so each one's place
                // in the array depends on which earlier flags are on.
                LocalColNames = AddColNames(LocalColNames,
                    new object[] { EZConst.CLN_VITRI, 449.GetTextString(true), DT.LEFT, null, false, 80 }
                );
            }

            LocalColNames = AddColNames(LocalColNames,
                new object[] { EZConst.CLN_TEN, 340.GetTextString(false) + DT.SP + 644.GetTextString(true), DT.LEFT, null, false, 80 }
            );
            LocalColNames = AddColNames(LocalColNames,
                new object[] { EZConst.CLN_DVT, 340.GetTextString(false) + DT.SP + 1184.GetTextString(true), DT.LEFT, null, false, 250 }
            );
            LocalColNames = AddColNames(LocalColNames,
                new object[] { EZConst.CLN_DGNT, 340.GetTextString(false) + DT.SP + 334.GetTextString(true), DT.LEFT, null, false, 40 }
            );
            // With DoubleQuantityColumns on, the quantity header and format go on CLN_GCHU and
            // CLN_SLUONG is added next under its own header. Otherwise this single column is
            // CLN_SLUONG.
            LocalColNames = AddColNames(LocalColNames,
                new object[] {(EZInstance.DoubleQuantityColumns 
                              ? EZConst.CLN_GCHU : EZConst.CLN_SLUONG), 
                                335.GetTextString(true), DT.RIGHT, EZInstance.TextNumericFormat.Quantity, false, 90}
            );

            if (EZInstance.DoubleQuantityColumns)
            {
                LocalColNames = AddColNames(LocalColNames,
                    new object[] { EZConst.CLN_SLUONG, 1799.GetTextString(true), DT.RIGHT, EZInstance.TextNumericFormat.Quantity, false, 90 }
                );
            }
            
            if (EZInstance.LotNumberCtrl)
            {
                LocalColNames = AddColNames(LocalColNames,
                    new object[] { EZConst.CLN_SOLO, 359.GetTextString(true), DT.LEFT, null, false, 80}
                );
            }
            if (EZInstance.DeadLineCtrl)
            {
                LocalColNames = AddColNames(LocalColNames,
                    new object[] { EZConst.CLN_HANSUDUNG, 360.GetTextString(true), DT.LEFT, null, false, 62}
                );
            }
            if (EZInstance.QualityCtrl)
            {
                LocalColNames = AddColNames(LocalColNames,
                    new object[] { EZConst.CLN_DOTINH, 366.GetTextString(true), DT.RIGHT, EZInstance.TextNumericFormat.Percent, false, 40}
                );
            }
            if (EZInstance.DampCtrl)
            {
                LocalColNames = AddColNames(LocalColNames,
                    new object[] { EZConst.CLN_DOAM, 367.GetTextString(true), DT.RIGHT, EZInstance.TextNumericFormat.Percent, false, 40}
                );
            }
            if (EZInstance.AlcoholCtrl)
            {
                LocalColNames = AddColNames(LocalColNames,
                    new object[] { EZConst.CLN_DOCON, 368.GetTextString(true), DT.RIGHT, EZInstance.TextNumericFormat.Percent, false, 40}
                );
            }

            // Must run last, because the base reads the LocalColNames built above.
            base.OnGenerateColumns();
        }

        /// <summary>
        /// Returns a new array one entry longer, with the new entry in the last slot. Existing
        /// entries are copied element by element, using the new entry's length as the count. An
        /// existing entry shorter than the new one throws, and a longer one is cut short. Example:
        /// one six-element entry plus another gives a two-entry array.
        /// </summary>
        private object[][] AddColNames(object[][] pobjArrayColNames, object[] pobjArrayNewColName)
        {
            object[][] objMedium = new object[pobjArrayColNames.GetLength(0) + 1][];

            for (int i = 0; i < pobjArrayColNames.GetLength(0); i++)
            {
                object[] objSmall = new object[pobjArrayNewColName.GetLength(0)];
                for (int j = 0; j < pobjArrayNewColName.GetLength(0); j++)
                {
                    objSmall[j] = pobjArrayColNames[i][j];
                }
                objMedium[i] = objSmall;
            }
            // The old entry count is also the index of the free last slot.
            int intSize = pobjArrayColNames.GetLength(0);

            objMedium[intSize] = pobjArrayNewColName;

            return objMedium;
        }

        /// <summary>
        /// OnRefresh
        /// </summary>
        protected override void OnRefresh()
        {
            if (LocalParentRow == null)
            {
                // With no parent row, string.Empty is passed as the parent code. Otherwise the
                // parent's CLN_CODE value is passed as it is.
                LocalTable = mdtaCDKH.GetDataTable(EZInstance.Subsidiary, string.Empty);
            }
            else
            {
                LocalTable = mdtaCDKH.GetDataTable(EZInstance.Subsidiary, LocalParentRow[EZConst.CLN_CODE]);
            }

            // LocalTable must be set before the base refresh runs.
            base.OnRefresh();
        }

        /// <summary>
        /// OnAdd
        /// </summary>
        protected override void OnAdd()
        {
            // The same guard opens OnAdd, OnEdit and OnDelete. If the ending date is equal to or
            // later than the opening date, message 26 is shown and nothing else happens.
            if (EZInstance.EndingDateOfEnterprise >= EZInstance.OpeningDateOfEnterprise)
            {
                MessageBox.Show(26.GetTextString(), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            // A new editor is made on every call and must be assigned before base.OnAdd, which
            // uses LocalFormEditor.
            LocalFormEditor = new FormCDKHOEditor();

            base.OnAdd();
        }

        /// <summary>
        /// OnEdit
        /// </summary>
        protected override void OnEdit()
        {
            if (EZInstance.EndingDateOfEnterprise >= EZInstance.OpeningDateOfEnterprise)
            {
                MessageBox.Show(26.GetTextString(), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            LocalFormEditor = new FormCDKHOEditor();

            base.OnEdit();
        }

        /// <summary>
        /// OnDelete
        /// </summary>
        protected override void OnDelete()
        {
            if (EZInstance.EndingDateOfEnterprise >= EZInstance.OpeningDateOfEnterprise)
            {
                MessageBox.Show(26.GetTextString(), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            // With no current row there is nothing to delete, so the method returns before asking
            // for confirmation.
            if (DataGridBrowser.CurrentRow == null)
            {
                return;
            }

            if (MessageBox.Show(EZInstance.DeleMessage, EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            // When rows are selected, each one is deleted through the data access object. It is
            // removed from LocalTable only when Delete returns true, so rows that fail to delete
            // stay listed.
            if (DataGridBrowser.SelectedRows != null && DataGridBrowser.SelectedRows.Count > 0)
            {
                foreach (DataGridViewRow gridRow in DataGridBrowser.SelectedRows)
                {
                    DataRow row = ((DataRowView)gridRow.DataBoundItem).Row;
                    if (mdtaCDKH.Delete(row[EZConst.CLN_MA]))
                    {
                        LocalTable.Rows.Remove(row);
                    }
                }
            }
            else
            {
                // With no selection, only the current row is deleted, under the same success rule.
                DataRow rowCur = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;
                if (mdtaCDKH.Delete(rowCur[EZConst.CLN_MA]))
                {
                    LocalTable.Rows.Remove(rowCur);
                }
            }

            // Commits every pending change in LocalTable, not only the removals made above.
            LocalTable.AcceptChanges();
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Dispose Method
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container before the base form is disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The title set here is replaced when OnGenerateColumns runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // This object
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(794, 532);
            this.Name = "FormCDKHO0Lister";
            this.Text = "Danh sách hàng tồn đầu kỳ";

            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
