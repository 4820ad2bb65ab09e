/*
 * Edits one DmKm row. OnShow copies the current row's code, two names and three Ma_Loai codes into
 * the controls, and OnReset can propose a generated code for a new record. OnSave validates,
 * writes the controls back into a row and saves it through DmKmDataAccess. Only after the save
 * succeeds does it update the in-memory LocalTable. NewChecked decides whether the form adds or
 * edits.
 */
using RALNOBEX.Controls;
using NorvaVel;
using System.Data;
using System.Windows.Forms;

namespace RALNOBEX.Lists
{
    /// <summary>
    /// Class FormDmKmEditor
    /// </summary>
    /// <seealso cref="EZAPP.Controls.FormListEditor" />
    public partial class FormDmKmEditor : FormListEditor
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="FormDmKmEditor"/> class.
        /// </summary>
        public FormDmKmEditor()
            : base()
        {
            InitializeComponent();

            // The titles come from the text table and replace the literal titles set in the
            // designer.
            AddTitleText = EZInstance.GetTextString(1087);
            EditTitleText = EZInstance.GetTextString(1088);
        }

        #endregion

        #region Events

        /// <summary>
        /// Called when [show].
        /// </summary>
        public override void OnShow()
        {
            // LocalCurrentRow must already be set, and each column is read by name, so a row
            // without one of these columns throws.
            txtMaKV.Value = LocalCurrentRow[DmKmFields.MaKV];
            txtTenKV.Value = LocalCurrentRow[DmKmFields.TenKV];
            txtTenKVEN.Value = LocalCurrentRow[DmKmFields.TenKVEN];

            txtMa_Loai1.Value = LocalCurrentRow[Fields.Ma_Loai1];
            txtMa_Loai2.Value = LocalCurrentRow[Fields.Ma_Loai2];
            txtMa_Loai3.Value = LocalCurrentRow[Fields.Ma_Loai3];

            base.OnShow();
        }

        protected override void OnReset()
        {
            if (NewChecked && LocalCurrentRow != null) // Tự tạo mã mới
            {
                // This runs only for a new record that has a row present. The length 32 matches
                // txtMaKV.MaxLength, and the row's current MaKV is passed to the generator as
                // input.
                txtMaKV.Value = NorvaVel.NorvaVel.NewDictionaryCode("DmKm", DmKmFields.Ma_DDP, 32, LocalCurrentRow[DmKmFields.MaKV]);
            }
            base.OnReset();
        }

        /// <summary>
        /// Called when [save].
        /// </summary>
        public override bool OnSave()
        {
            // Code and name are required, while the English name and the Ma_Loai codes may stay
            // empty. The check reads Text rather than Value.
            if (string.IsNullOrEmpty(txtMaKV.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(103), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (string.IsNullOrEmpty(txtTenKV.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(104), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            DataRow drEdit;

            if (NewChecked)
            {
                // A new row stays detached from LocalTable until the save succeeds, so a failed
                // insert leaves the table unchanged.
                drEdit = LocalTable.NewRow();
            }
            else
            {
                // When editing, values are written straight into the displayed row before the save
                // result is known.
                drEdit = LocalCurrentRow;
            }

            drEdit[DmKmFields.MaKV] = txtMaKV.Value;
            drEdit[DmKmFields.TenKV] = txtTenKV.Value;
            drEdit[DmKmFields.TenKVEN] = txtTenKVEN.Value;

            drEdit[Fields.Ma_Loai1] = txtMa_Loai1.Value;
            drEdit[Fields.Ma_Loai2] = txtMa_Loai2.Value;
            drEdit[Fields.Ma_Loai3] = txtMa_Loai3.Value;

            var m_DmKmDataAccess = new DmKmDataAccess();

            // When ShowMessage returns true, the save counts as failed and OnSave returns false
            // without touching LocalTable.
            if (ShowMessage(drEdit, m_DmKmDataAccess.SaveRow(NewChecked, drEdit)))
            {
                return false;
            }

            if (NewChecked)
            {
                LocalTable.Rows.Add(drEdit);
            }
            LocalCurrentRow = drEdit;
            // Marks the rows in LocalTable as unchanged, because these values were just saved.
            LocalTable.AcceptChanges();

            txtMaKV.Focus();

            return base.OnSave();
        }
        #endregion     
    }
}
