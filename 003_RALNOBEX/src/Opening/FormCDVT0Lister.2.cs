/*
 * Shows a grid of rows loaded through CDVTDataAccess for the current subsidiary, narrowed to one
 * lot reference when LocalParentRow is set, and lets the user open an editor or delete rows.
 * OnGenerateColumns builds LocalColNames before the base class handles them, appending optional
 * columns according to EZInstance settings through the increase helper. OnRefresh fills
 * LocalTable, and OnDelete later removes rows from it only when the matching database delete
 * succeeds. Add, edit and delete all stop with an error message while EZInstance's ending date is
 * on or after its opening date.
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
    /// <summary>
    /// Lớp FormCDVT0Lister
    /// </summary>
    public class FormCDVT0Lister : FormOpenningLister
    {
        /// <summary>
        /// Biến phương thức khởi tạo IContainer
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Biến truy xuất CSDL
        /// </summary>
        private CDVTDataAccess c_DA = new CDVTDataAccess();

        /// <summary>
        /// Phương thức khởi tạo FormCDVT0Lister
        /// </summary>
        public FormCDVT0Lister()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Phương thức khởi tạo FormCDVT0Lister
        /// </summary>
        public FormCDVT0Lister(bool pb_CheckDetailMost)
            : base(pb_CheckDetailMost)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Phương thức dispose
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit dispose; the base class then
            // releases its own resources in both cases.
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Phương thức InitializeComponent
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(794, 463);
            this.Name = "FormCDVT0Lister";
            this.Text = "FormCDVT0Lister";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Phương thức OnGenerateColumns
        /// </summary>
        protected override void OnGenerateColumns()
        {
            // The title depends on whether the list is scoped to a parent lot row or shows
            // everything.
            if (this.LocalParentRow == null)
            {
                this.Text = EZInstance.GetTextString(969);
            }
            else
            {
                // With a parent row the title becomes text 970, then " / ", the row's LotRef, " ,
                // " and its Descriptions, so both fields must be present in that row.
                this.Text = EZInstance.GetTextString(970)  + @" / "  + this.LocalParentRow["LotRef"].ToString() + @" , " + this.LocalParentRow["Descriptions"].ToString();
            }

            // Each column entry holds six values in fixed order: field name, header text, value
            // type, a numeric format or null, a boolean that is false for every column here, and a
            // number from 40 to 300.
            this.LocalColNames = new object[][]
                            {
                                new object[] {"VatTuID", EZInstance.GetTextString(284,true), Type_Lib.TYPE_STRING, null,false,62},
                                new object[] {"VatTuName",  EZInstance.GetTextString(340,false) + " / "  + EZInstance.GetTextString(644,true), Type_Lib.TYPE_STRING, null,false,80},
                                new object[] {"GhiChu",  EZInstance.GetTextString(340,false) + " / "  + EZInstance.GetTextString(1184,true), Type_Lib.TYPE_STRING, null,false,300},
                                new object[] {"DVTID",  EZInstance.GetTextString(340,false) + " / "  + EZInstance.GetTextString(334,true), Type_Lib.TYPE_STRING, null,false,40},
                                new object[] {EZInstance.DoubleQuantityColumns ? "Converter" : "Quantity", EZInstance.GetTextString(443,false) + " / " + EZInstance.GetTextString(335,true), Type_Lib.TYPE_DECIMAL,EZInstance.TextNumericFormat.Quantity,false,90}

                            };
            // In two-quantity mode the first decimal column shows Converter and Quantity follows
            // it; otherwise that first slot is Quantity itself. With this mode on and no control
            // flags, the columns are VatTuID, VatTuName, GhiChu, DVTID, Converter, Quantity,
            // Amount.
            if (EZInstance.DoubleQuantityColumns)
            {
                this.LocalColNames = increase(this.LocalColNames, new object[] {"Quantity", EZInstance.GetTextString(443,false) + " / " + EZInstance.GetTextString(1799,true), Type_Lib.TYPE_DECIMAL,EZInstance.TextNumericFormat.Quantity,false,90});
            }
            // Amount is always appended after the quantity columns, so the optional columns below
            // always follow it in the fixed order lot, date, quality, damp, alcohol.
            this.LocalColNames = increase(this.LocalColNames, new object[] {"Amount",  EZInstance.GetTextString(443,false) + " / "  + EZInstance.GetTextString(337,true), Type_Lib.TYPE_DECIMAL,EZInstance.TextNumericFormat.LocalAmount,false,110});
            if (EZInstance.LotNumberCtrl) this.LocalColNames = increase(this.LocalColNames, new object[] {"LotNumber", EZInstance.GetTextString(359,true), Type_Lib.TYPE_STRING, null,false,80});
            if (EZInstance.DeadLineCtrl) this.LocalColNames = increase(this.LocalColNames, new object[] {"NSXDate", EZInstance.GetTextString(360,true), Type_Lib.TYPE_DATETIME, null,false,62});
            if (EZInstance.QualityCtrl) this.LocalColNames = increase(this.LocalColNames, new object[] {"QualityRate", EZInstance.GetTextString(366,true), Type_Lib.TYPE_DECIMAL,EZInstance.TextNumericFormat.Percent,false,40});
            if (EZInstance.DampCtrl) this.LocalColNames = increase(this.LocalColNames, new object[] {"VolumeCorrected", EZInstance.GetTextString(367,true), Type_Lib.TYPE_DECIMAL,EZInstance.TextNumericFormat.Percent,false,40});
            if (EZInstance.AlcoholCtrl) this.LocalColNames = increase(this.LocalColNames, new object[] {"AlcoholLevel", EZInstance.GetTextString(368,true), Type_Lib.TYPE_DECIMAL,EZInstance.TextNumericFormat.Percent,false,40});

            base.OnGenerateColumns();
        }

        /// <summary>
        /// Returns a new jagged array one row longer than from, with add as the last row; the
        /// arrays passed in are left unchanged.
        /// </summary>
        object[][] increase(object[][] from, object[] add)
        {
            object[][] newGroups = new object[from.GetLength(0) + 1][];
            for (int i = 0; i < from.GetLength(0); i++)
            {
                // Each existing row is copied into an array sized by add, so every existing row
                // needs at least add's length; all rows built here have six entries.
                object[] newChilds = new object[add.GetLength(0)];
                for (int j = 0; j < add.GetLength(0); j++)
                {

                    newChilds[j] = from[i][j];
                }
                newGroups[i] = newChilds;
            }
            // The appended row is stored by reference, not copied.
            newGroups[from.GetLength(0)] = add;

            return newGroups;
        }


        /// <summary>
        /// Phương thức OnRefresh
        /// </summary>
        protected override void OnRefresh()
        {
            // Without a parent row an empty string is passed as the lot reference, cast to object
            // so the call has the same shape as the one that passes the row's LotRef field.
            if (LocalParentRow == null)
                LocalTable = c_DA.GetDataTable(EZInstance.Subsidiary, (object)string.Empty);
            else
                LocalTable = c_DA.GetDataTable(EZInstance.Subsidiary, LocalParentRow["LotRef"]);

            base.OnRefresh();
        }

        /// <summary>
        /// Phương thức OnAdd
        /// </summary>
        protected override void OnAdd()
        {
            // Changes are refused while the ending date is on or after the opening date: message
            // 26 is shown and the editor is never created.
            if (EZInstance.EndingDateOfEnterprise >= EZInstance.OpeningDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // A fresh editor is assigned on every call before control passes to the base add flow.
            this.LocalFormEditor = new FormCDVTEditor();
            base.OnAdd();
        }

        /// <summary>
        /// Phương thức OnEdit
        /// </summary>
        protected override void OnEdit()
        {
            if (EZInstance.EndingDateOfEnterprise >= EZInstance.OpeningDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The edit path also gets a fresh editor each time before the base edit flow runs.
            this.LocalFormEditor = new FormCDVTEditor();
            base.OnEdit();
        }

        /// <summary>
        /// Phương thức xóa OnDelete
        /// </summary>
        protected override void OnDelete()
        {
            if (EZInstance.EndingDateOfEnterprise >= EZInstance.OpeningDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Nothing happens without a current row, and nothing is deleted unless the user
            // answers Yes.
            if (this.DataGridBrowser.CurrentRow == null) return;
            if (MessageBox.Show(EZInstance.DeleMessage, EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            DataRow l_Row;

            // When rows are selected, every selected row is deleted; otherwise only the current
            // row is.
            if (this.DataGridBrowser.SelectedRows != null && this.DataGridBrowser.SelectedRows.Count != 0)
                foreach (DataGridViewRow o_Row in this.DataGridBrowser.SelectedRows)
                {
                    l_Row = ((DataRowView)o_Row.DataBoundItem).Row;
                    // A row leaves LocalTable only if the delete by VatTuID succeeds, so rows
                    // whose delete fails stay visible.
                    if (c_DA.Delete(l_Row["VatTuID"])) LocalTable.Rows.Remove(l_Row);          
                }
            else
            {
                l_Row = ((DataRowView)this.DataGridBrowser.CurrentRow.DataBoundItem).Row;
                if (c_DA.Delete(l_Row["VatTuID"])) LocalTable.Rows.Remove(l_Row);
            }
            // Commits the local removals so LocalTable holds no pending deleted rows afterwards.
            LocalTable.AcceptChanges();
        }
    }
}
