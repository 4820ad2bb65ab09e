/*
 * Edits one table row: OnShow copies columns of LocalCurrentRow into text boxes and option group
 * boxes, and OnSave checks the input, writes the same columns back, saves the row through
 * DmCtDataAccess and then accepts the table's changes. The two methods share LocalCurrentRow and
 * must use the same column keys, paired with the same controls, or values would land in the wrong
 * fields.
 */
using System;
using System.Windows.Forms;

namespace RALNOBEX.SystemForms
{
    public partial class FormDmCtEditor9 : RALNOBEX.Controls.FormListEditor
    {
        public FormDmCtEditor9()
        {
            InitializeComponent();

            // Runs after InitializeComponent so these titles replace the ones the designer code
            // assigns.
            AddTitleText = EZInstance.GetTextString(620);
            EditTitleText = EZInstance.GetTextString(620);
        }

        public override void OnShow()
        {
            txtTen_Ct.Value = LocalCurrentRow[StringDecryptor.Get(-1796281552)];
            txtMa_Ct.Value = LocalCurrentRow[StringDecryptor.Get(-1796281563)];
            txtSO_Doc_Report_File.Value = LocalCurrentRow[StringDecryptor.Get(-1796277724)];
            txtSO_Doc_Title.Value = LocalCurrentRow[StringDecryptor.Get(-1796277544)];
            txtVAT_Statement_Title.Value = LocalCurrentRow[StringDecryptor.Get(-1796315754)];
            txtStatement_Title.Value = LocalCurrentRow[StringDecryptor.Get(-1796315675)];
            txtStatement_Record_Count.Value = LocalCurrentRow[StringDecryptor.Get(-1796316534)];

            // Each of these columns must hold text that parses as a 16-bit integer; an empty cell
            // gives an empty string, which makes Convert.ToInt16 throw.
            gboxIsNXT.Value = Convert.ToInt16(LocalCurrentRow[StringDecryptor.Get(-1796342175)].ToString());
            gboxInventoryType.Value = Convert.ToInt16(LocalCurrentRow[StringDecryptor.Get(-1796342258)].ToString());
            gboxControlCredit.Value = Convert.ToInt16(LocalCurrentRow[StringDecryptor.Get(-1796315726)].ToString());
            gboxOrderType.Value = Convert.ToInt16(LocalCurrentRow[StringDecryptor.Get(-1796316588)].ToString());
            gboxTypeInformation.Value = Convert.ToInt16(LocalCurrentRow[StringDecryptor.Get(-1796315742)].ToString());
            gboxEntryType.Value = Convert.ToInt16(LocalCurrentRow[StringDecryptor.Get(-1796316475)].ToString());

            base.OnShow();
        }

        public override Boolean OnSave()
        {
            // Returning false stops the save at the first failed check, after that check's message
            // is shown.
            if (string.IsNullOrEmpty(txtTen_Ct.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(189), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            if (string.IsNullOrEmpty(txtMa_Ct.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(190), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            if (string.IsNullOrEmpty(txtVAT_Statement_Title.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(191), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            // Removing every copy of one substring and subtracting lengths gives its count times
            // its length; e.g. a one-character substring found three times gives 7 - 4 = 3.
            var i1 = txtVAT_Statement_Title.Text.Length - txtVAT_Statement_Title.Text.Replace(StringDecryptor.Get(-1796321070), string.Empty).Length;
            var i2 = txtStatement_Title.Text.Length - txtStatement_Title.Text.Replace(StringDecryptor.Get(-1796321070), string.Empty).Length;
            var i3 = txtSO_Doc_Report_File.Text.Length - txtSO_Doc_Report_File.Text.Replace(StringDecryptor.Get(-1796321070), string.Empty).Length;
            var i4 = txtSO_Doc_Title.Text.Length - txtSO_Doc_Title.Text.Replace(StringDecryptor.Get(-1796321070), string.Empty).Length;
            // The same substring is counted in all four fields, so the save goes on only when all
            // four counts are equal.
            if ((i1 != i2) || (i1 != i3) || (i1 != i4))
            {
                MessageBox.Show(EZInstance.GetTextString(192), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            // Writes back with the same column keys OnShow read, so each control round-trips to
            // its own column.
            LocalCurrentRow[StringDecryptor.Get(-1796281552)] = txtTen_Ct.Value;
            LocalCurrentRow[StringDecryptor.Get(-1796281563)] = txtMa_Ct.Value;
            LocalCurrentRow[StringDecryptor.Get(-1796277724)] = txtSO_Doc_Report_File.Value;
            LocalCurrentRow[StringDecryptor.Get(-1796277544)] = txtSO_Doc_Title.Value;
            LocalCurrentRow[StringDecryptor.Get(-1796315754)] = txtVAT_Statement_Title.Value;
            LocalCurrentRow[StringDecryptor.Get(-1796315675)] = txtStatement_Title.Value;
            LocalCurrentRow[StringDecryptor.Get(-1796316534)] = txtStatement_Record_Count.Value;

            LocalCurrentRow[StringDecryptor.Get(-1796342175)] = gboxIsNXT.Value;
            LocalCurrentRow[StringDecryptor.Get(-1796342258)] = gboxInventoryType.Value;
            LocalCurrentRow[StringDecryptor.Get(-1796315726)] = gboxControlCredit.Value;
            LocalCurrentRow[StringDecryptor.Get(-1796316588)] = gboxOrderType.Value;
            LocalCurrentRow[StringDecryptor.Get(-1796315742)] = gboxTypeInformation.Value;
            LocalCurrentRow[StringDecryptor.Get(-1796316475)] = gboxEntryType.Value;

            var dm = new NorvaVel.DmCtDataAccess();
            var i = dm.SaveRow(NewChecked, LocalCurrentRow);
            // When ShowMessage returns true for the SaveRow result, the method returns before
            // AcceptChanges, so the table keeps its pending changes.
            if (ShowMessage(LocalCurrentRow, i)) return false;

            // AcceptChanges marks the table's rows as unchanged once SaveRow has stored this row.
            LocalTable.AcceptChanges();

            return base.OnSave();
        }
    }
}
