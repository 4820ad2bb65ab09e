/*
 * Lists the records returned by CDKHODataAccess in a grid, either all of them or those of one
 * parent voucher when LocalParentRow is set. The form fills hooks of FormOpenningLister.
 * OnGenerateColumns builds the column list from EZInstance switches, OnRefresh reloads LocalTable,
 * and add, edit and delete open FormCDKHOEditor or remove rows through the data access object. All
 * three editing actions are refused while EndingDateOfEnterprise is on or after
 * OpeningDateOfEnterprise.
 */
using System.Data;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.Opening
{
    public class FormCDKHO0Lister : FormOpenningLister
    {
        System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Shared by OnRefresh for loading and by OnDelete for removing records by trans_id.
        /// </summary>
        CDKHODataAccess da = new CDKHODataAccess();

        public FormCDKHO0Lister() : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// pb_CheckDetailMost is passed through to the base form unchanged.
        /// </summary>
        public FormCDKHO0Lister(bool pb_CheckDetailMost)
            : base(pb_CheckDetailMost)
        {
            InitializeComponent();
        }

        protected override void OnGenerateColumns()
        {
            // The title uses text 852 when there is no parent row. With a parent row, it shows
            // text 931 followed by the parent's voucher_no and full_item_display_id.
            this.Text = LocalParentRow == null ? EZInstance.GetTextString(852)
                : EZInstance.GetTextString(931) + "-" + LocalParentRow["voucher_no"].ToString() + ": " + LocalParentRow["full_item_display_id"].ToString();
            // Each entry holds a field name, a caption, a column type, a numeric format or null, a
            // flag and a number. Columns appear in the order they are appended, with the optional
            // ones depending on EZInstance switches.
            LocalColNames = new object[][]
            {
                new object[] { "booking_date", EZInstance.GetTextString(284, true), DataGridLibColumnType.Date, null, false, 62 },
            };
            if (EZInstance.LocationCtrl) LocalColNames = AddColName(LocalColNames,
                new object[] { "from_loc_id", EZInstance.GetTextString(449, true), DataGridLibColumnType.Text, null, false, 80 }
                );
            LocalColNames = AddColName(LocalColNames,
                new object[] { "full_item_id", EZInstance.GetTextString(340, false) + "-" + EZInstance.GetTextString(644, true), DataGridLibColumnType.Text, null, false, 80 }
                );
            LocalColNames = AddColName(LocalColNames,
                new object[] { "display_inv", EZInstance.GetTextString(340, false) + "-" + EZInstance.GetTextString(1184, true), DataGridLibColumnType.Text, null, false, 250 }
                );
            LocalColNames = AddColName(LocalColNames,
                new object[] { "unit_id", EZInstance.GetTextString(340, false) + "-" + EZInstance.GetTextString(334, true), DataGridLibColumnType.Text, null, false, 40 }
                );
            // When DoubleQuantityColumns is on, quantity_2 is the main quantity column and
            // quantity_1 follows it, matching the column the invoice code reads.
            LocalColNames = AddColName(LocalColNames,
                new object[] { EZInstance.DoubleQuantityColumns ? "quantity_2" : "quantity_1", EZInstance.GetTextString(335, true), DataGridLibColumnType.NumericEx, EZInstance.TextNumericFormat.Quantity, false, 90 }
                );
            if (EZInstance.DoubleQuantityColumns) LocalColNames = AddColName(LocalColNames,
                new object[] { "quantity_1", EZInstance.GetTextString(1799, true), DataGridLibColumnType.NumericEx, EZInstance.TextNumericFormat.Quantity, false, 90 }
                );
            if (EZInstance.LotNumberCtrl) LocalColNames = AddColName(LocalColNames,
                new object[] { "lot_number", EZInstance.GetTextString(359, true), DataGridLibColumnType.Text, null, false, 80 }
                );
            if (EZInstance.DeadLineCtrl) LocalColNames = AddColName(LocalColNames,
                new object[] { "dead_line", EZInstance.GetTextString(360, true), DataGridLibColumnType.Date, null, false, 62 }
                );
            if (EZInstance.QualityCtrl) LocalColNames = AddColName(LocalColNames,
                new object[] { "quality", EZInstance.GetTextString(366, true), DataGridLibColumnType.NumericEx, EZInstance.TextNumericFormat.Percent, false, 40 }
                );
            if (EZInstance.DampCtrl) LocalColNames = AddColName(LocalColNames,
                new object[] { "damp", EZInstance.GetTextString(367, true), DataGridLibColumnType.NumericEx, EZInstance.TextNumericFormat.Percent, false, 40 }
                );
            if (EZInstance.AlcoholCtrl) LocalColNames = AddColName(LocalColNames,
                new object[] { "alcohol", EZInstance.GetTextString(368, true), DataGridLibColumnType.NumericEx, EZInstance.TextNumericFormat.Percent, false, 40 }
                );
            base.OnGenerateColumns();
        }

        /// <summary>
        /// Returns a new array one entry longer with p_NewColName last; for example, one existing
        /// entry plus a new one gives two. Each old entry is copied into a fresh array of
        /// p_NewColName's length, so all entries must be at least that long; here every entry has
        /// six elements.
        /// </summary>
        object[][] AddColName(object[][] p_ColNames, object[] p_NewColName)
        {
            object[][] array = new object[p_ColNames.GetLength(0) + 1][];
            for (int i = 0; i < p_ColNames.GetLength(0); i++)
            {
                object[] aNewColName = new object[p_NewColName.GetLength(0)];
                for (int j = 0; j < p_NewColName.GetLength(0); j++)
                {
                    aNewColName[j] = p_ColNames[i][j];
                }
                array[i] = aNewColName;
            }
            int index = p_ColNames.GetLength(0);
            array[index] = p_NewColName;
            return array;
        }

        protected override void OnRefresh()
        {
            // Without a parent row the filter is string.Empty; otherwise it is the parent's
            // voucher_no.
            LocalTable = LocalParentRow == null ? da.GetDataTable(EZInstance.Subsidiary, string.Empty)
                     : da.GetDataTable(EZInstance.Subsidiary, LocalParentRow["voucher_no"]);
            base.OnRefresh();
        }

        protected override void OnAdd()
        {
            // When the ending date has reached the opening date, text 26 is shown with a stop icon
            // and nothing else happens. The same guard is repeated in OnEdit and OnDelete.
            if (EZInstance.EndingDateOfEnterprise >= EZInstance.OpeningDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName,
                        MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            // A new editor instance is created for every add rather than reused.
            LocalFormEditor = new FormCDKHOEditor();
            base.OnAdd();
        }

        protected override void OnEdit()
        {
            if (EZInstance.EndingDateOfEnterprise >= EZInstance.OpeningDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName,
                        MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            LocalFormEditor = new FormCDKHOEditor();
            base.OnEdit();
        }

        protected override void OnDelete()
        {
            if (EZInstance.EndingDateOfEnterprise >= EZInstance.OpeningDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName,
                        MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            if (DataGridBrowser.CurrentRow == null) return;

            if (MessageBox.Show(EZInstance.DeleMessage, EZInstance.SoftwareName,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            // All selected rows are deleted when there is a selection; otherwise only the current
            // row is. A row leaves LocalTable only when da.Delete returns true, so rows that fail
            // stay visible.
            if (DataGridBrowser.SelectedRows != null && DataGridBrowser.SelectedRows.Count > 0)
            {
                DataRow row;
                foreach (DataGridViewRow grow in DataGridBrowser.SelectedRows)
                {
                    row = ((DataRowView)grow.DataBoundItem).Row;
                    if (da.Delete(row["trans_id"]))
                    {
                        LocalTable.Rows.Remove(row);
                    }
                }
            }
            else
            {
                var CurrentRow = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;
                if (da.Delete(CurrentRow["trans_id"]))
                {
                    LocalTable.Rows.Remove(CurrentRow);
                }
            }
            // Marks the rows left in LocalTable as unchanged after the removals.
            LocalTable.AcceptChanges();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the designer size and name. The Text set here is replaced by OnGenerateColumns.
        /// </summary>
        void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormCDKHO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(794, 532);
            this.Name = "FormCDKHO";
            this.Text = "FormCDKHO";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
