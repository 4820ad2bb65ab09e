/*
 * Edits one DmKs row in the same way as the DmKm editor, but with no code generation. OnShow loads
 * seven fields, and OnSave checks the two lookups, writes the controls into a new or current row,
 * saves through DmKsDataAccess and then syncs LocalTable. The disabled boxes txtMaDVCSCS and
 * txtTenKVCS are the designer's TextDisplay targets of the search controls txtTenDVCSCS and
 * txtMaKVCS. Their contents are saved as MaDVCSCS and TenKVCS.
 */
using RALNOBEX.Controls;
using NorvaVel;
using System.Data;
using System.Windows.Forms;

namespace RALNOBEX.Lists
{
    /// <summary>
    /// Class FormDmKsEditor
    /// </summary>
    /// <seealso cref="EZAPP.Controls.FormListEditor" />
    public partial class FormDmKsEditor : FormListEditor
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="FormDmKsEditor"/> class.
        /// </summary>
        public FormDmKsEditor()
            : base()
        {
            InitializeComponent();

            AddTitleText = EZInstance.GetTextString(1092);
            EditTitleText = EZInstance.GetTextString(1093);
        }

        #endregion

        #region Events

        /// <summary>
        /// Called when [show].
        /// </summary>
        public override void OnShow()
        {
            txtCheckStockControl.Value = LocalCurrentRow[DmKsFields.CheckStockControl];
            txtTenDVCSCS.Value = LocalCurrentRow[DmKsFields.TenDVCSCS];
            txtMaDVCSCS.Value = LocalCurrentRow[DmKsFields.MaDVCSCS];
            // Fields and boxes cross over here: DiaChiCSCS goes to txtDiaChiEN and DiaChiCS goes
            // to txtDiaChiVN. OnSave mirrors this mapping.
            txtDiaChiEN.Value = LocalCurrentRow[DmKsFields.DiaChiCSCS];
            txtDiaChiVN.Value = LocalCurrentRow[DmKsFields.DiaChiCS];
            txtMaKVCS.Value = LocalCurrentRow[DmKsFields.MaKVCS];
            txtTenKVCS.Value = LocalCurrentRow[DmKsFields.TenKVCS];
            base.OnShow();
        }

        /// <summary>
        /// Called when [save].
        /// </summary>
        public override bool OnSave()
        {
            // Both lookups are required and share one error message. The check reads Text, not
            // Value.
            if (string.IsNullOrEmpty(txtTenDVCSCS.Text) || string.IsNullOrEmpty(txtMaKVCS.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(93), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            DataRow drEdit;

            if (NewChecked)
            {
                // A new row stays detached until the save succeeds, while an edit writes straight
                // into the current row instead.
                drEdit = LocalTable.NewRow();
            }
            else
            {
                drEdit = LocalCurrentRow;
            }

            drEdit[DmKsFields.CheckStockControl] = txtCheckStockControl.Value;
            drEdit[DmKsFields.MaDVCSCS] = txtMaDVCSCS.Value;
            drEdit[DmKsFields.MaKVCS] = txtMaKVCS.Value;
            drEdit[DmKsFields.DiaChiCS] = txtDiaChiVN.Value;
            drEdit[DmKsFields.DiaChiCSCS] = txtDiaChiEN.Value;
            drEdit[DmKsFields.TenDVCSCS] = txtTenDVCSCS.Value;
            drEdit[DmKsFields.TenKVCS] = txtTenKVCS.Value;

            var m_DmKsDataAccess = new DmKsDataAccess();

            // A true result from ShowMessage stops the save here, before a new row joins
            // LocalTable.
            if (ShowMessage(drEdit, m_DmKsDataAccess.SaveRow(NewChecked, drEdit)))
            {
                return false;
            }

            if (NewChecked)
            {
                LocalTable.Rows.Add(drEdit);
            }
            LocalCurrentRow = drEdit;
            // Marks the saved values as unchanged in LocalTable, so the table matches what was
            // stored.
            LocalTable.AcceptChanges();

            txtCheckStockControl.Focus();

            return base.OnSave();
        }

        #endregion
    }
}
