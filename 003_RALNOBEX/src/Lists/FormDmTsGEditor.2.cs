/*
 * Edits one record identified by MasterKey. Setting the key loads four values through TaiSanG_Get
 * into the form's data controls. The OK button and Ctrl+Enter both run the same check-and-save
 * path, which calls TaiSanG_Save. The Delete button calls TaiSanG_Delete. Either call closes the
 * form only when it returns 1 and otherwise shows a localized message.
 */
using System;
using System.Windows.Forms;

namespace RALNOBEX.Lists
{
    public partial class FormDmTsGEditor : RALNOBEX.Controls.FormControl
    {
        /// <summary>
        /// One data-access instance serves the load, save and delete calls for the life of the
        /// form.
        /// </summary>
        private NorvaVel.DmTsDataAccess c_DataAccess = new NorvaVel.DmTsDataAccess();

        public FormDmTsGEditor()
        {
            InitializeComponent();
        }

        #region Accessors

        private object c_MasterMutex;
        /// <summary>
        /// The setter reads the record at once, so it must be set before the form is shown; save
        /// and delete both reuse this stored key.
        /// </summary>
        public object MasterKey
        {
            get { return c_MasterMutex; }
            set
            {
                c_MasterMutex = value;

                object mpo_Date = null;
                object mpo_Description = null;
                object mpo_MasterId = null;
                object mpo_NhomTsDescription = null;

                // The four ref values are copied to the controls in order: the second fills
                // c_DataAmount and the fourth fills c_DataDescription, which the designer disables
                // and links as the display for c_DataSoChungTu.
                c_DataAccess.TaiSanG_Get(c_MasterMutex, ref mpo_Date, ref mpo_Description, ref mpo_MasterId, ref mpo_NhomTsDescription);
                c_DataDate.Value = mpo_Date;
                c_DataAmount.Value = mpo_Description;
                c_DataSoChungTu.Value = mpo_MasterId;
                c_DataDescription.Value = mpo_NhomTsDescription;
            }
        }

        #endregion

        #region Local methods

        /// <summary>
        /// Date is checked before SoChungTu, so with both empty only message 150 is shown and
        /// nothing is saved.
        /// </summary>
        private void __MakeSaveData()
        {
            if (c_DataDate.Value.Equals(DBNull.Value))
            {
                MessageBox.Show(EZInstance.GetTextString(150), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (c_DataSoChungTu.Value.Equals(DBNull.Value))
            {
                MessageBox.Show(EZInstance.GetTextString(151), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Only the key, date, amount and SoChungTu are sent; the description shown in
            // c_DataDescription is not saved.
            if (c_DataAccess.TaiSanG_Save(MasterKey, c_DataDate.Value, c_DataAmount.Value, c_DataSoChungTu.Value) == 1)
            {
                Close();
            }
            else
            {
                MessageBox.Show(EZInstance.GetTextString(72), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        #endregion

        #region Events

        private void c_FormOK_Click(object sender, EventArgs e)
        {
            __MakeSaveData();
        }

        private void c_FormDelete_Click(object sender, EventArgs e)
        {
            if (c_DataAccess.TaiSanG_Delete(MasterKey) == 1)
            {
                Close();
            }
            else
            {
                MessageBox.Show(EZInstance.GetTextString(73), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void c_FormCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The key is reported as handled even when validation fails, so Ctrl+Enter never
            // reaches the base form's handling.
            if (keyData == (Keys.Control | Keys.Enter))
            {
                __MakeSaveData();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion
    }
}
