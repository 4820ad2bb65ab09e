/*
 * Edits one row of a document-type catalog. OnShow copies columns of LocalCurrentRow into the text
 * boxes and into the option group boxes, whose Value is a short choice index. OnSave checks the
 * input, writes the same columns back and passes the row to DmCtDataAccess.SaveRow. Each column
 * key is fetched by the same number in both methods, so the load and save lists must stay paired
 * one to one.
 */
using System;
using System.Windows.Forms;

namespace RALNOBEX.SystemForms
{
    public partial class FormDmCtEditor3 : RALNOBEX.Controls.FormListEditor
    {
        public FormDmCtEditor3()
        {
            InitializeComponent();
            // Both titles come from text resource 620, the same ID the designer gives the form's
            // TextStringID.
            AddTitleText = EZInstance.GetTextString(620);
            EditTitleText = EZInstance.GetTextString(620);
        }

        public override void OnShow()
        {
            Ma_Ct.Value = LocalCurrentRow[StringDecryptor.Get(-1796281552)];
            Ten_Ct.Value = LocalCurrentRow[StringDecryptor.Get(-1796281563)];
            Modal1_Ten_Ct.Value = LocalCurrentRow[StringDecryptor.Get(-1796277724)];
            Modal2_Ghi_Chu.Value = LocalCurrentRow[StringDecryptor.Get(-1796277544)];
            Loai.Value = LocalCurrentRow[StringDecryptor.Get(-1796315754)];
            Modal3_Tang_Them.Value = LocalCurrentRow[StringDecryptor.Get(-1796315675)];
            Tang_Them.Value = LocalCurrentRow[StringDecryptor.Get(-1796316534)];
            // Each option box gets its value by parsing the column's text with Convert.ToInt16.
            // Empty or non-numeric text throws FormatException, and a value outside -32768..32767
            // throws OverflowException, so these columns must hold whole numbers in that range.
            GroupBox2.Value = Convert.ToInt16(LocalCurrentRow[StringDecryptor.Get(-1796342175)].ToString());
            GroupBox3.Value = Convert.ToInt16(LocalCurrentRow[StringDecryptor.Get(-1796342258)].ToString());
            GroupBox15.Value = Convert.ToInt16(LocalCurrentRow[StringDecryptor.Get(-1796315726)].ToString());
            GroupBox11.Value = Convert.ToInt16(LocalCurrentRow[StringDecryptor.Get(-1796316588)].ToString());
            GroupBox17.Value = Convert.ToInt16(LocalCurrentRow[StringDecryptor.Get(-1796315742)].ToString());
            GroupBox12.Value = Convert.ToInt16(LocalCurrentRow[StringDecryptor.Get(-1796316602)].ToString());
            GroupBox13.Value = Convert.ToInt16(LocalCurrentRow[StringDecryptor.Get(-1796316552)].ToString());
            GroupBox14.Value = Convert.ToInt16(LocalCurrentRow[StringDecryptor.Get(-1796316568)].ToString());
            GroupBox4.Value = Convert.ToInt16(LocalCurrentRow[StringDecryptor.Get(-1796316611)].ToString());
            GroupBox5.Value = Convert.ToInt16(LocalCurrentRow[StringDecryptor.Get(-1796316625)].ToString());
            GroupBox6.Value = Convert.ToInt16(LocalCurrentRow[StringDecryptor.Get(-1796316639)].ToString());
            GroupBox7.Value = Convert.ToInt16(LocalCurrentRow[StringDecryptor.Get(-1796316425)].ToString());
            GroupBox8.Value = Convert.ToInt16(LocalCurrentRow[StringDecryptor.Get(-1796316461)].ToString());
            GroupBox9.Value = Convert.ToInt16(LocalCurrentRow[StringDecryptor.Get(-1796316475)].ToString());
            GroupBox16.Value = Convert.ToInt16(LocalCurrentRow[StringDecryptor.Get(-1796316662)].ToString());
            // Called last, after every control holds the row's values.
            base.OnShow();
        }

        public override bool OnSave()
        {
            // Code, name and Loai are required. Each empty one shows its own message (189, 190,
            // 191) and stops the save before the row is touched.
            if (string.IsNullOrEmpty(Ma_Ct.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(189), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            if (string.IsNullOrEmpty(Ten_Ct.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(190), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            if (string.IsNullOrEmpty(Loai.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(191), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            // The length lost by removing the looked-up string equals its occurrence count times
            // its length. All four fields use the same string, so comparing the differences
            // compares counts. For example, if removal shortens Loai by 2 and Modal1_Ten_Ct by 4,
            // the check below fails.
            int loaiCount = Loai.Text.Length - Loai.Text.Replace(StringDecryptor.Get(-1796321070), string.Empty).Length;
            int tangThemCount = Modal3_Tang_Them.Text.Length - Modal3_Tang_Them.Text.Replace(StringDecryptor.Get(-1796321070), string.Empty).Length;
            int tenCtCount = Modal1_Ten_Ct.Text.Length - Modal1_Ten_Ct.Text.Replace(StringDecryptor.Get(-1796321070), string.Empty).Length;
            int ghiChuCount = Modal2_Ghi_Chu.Text.Length - Modal2_Ghi_Chu.Text.Replace(StringDecryptor.Get(-1796321070), string.Empty).Length;
            // All four fields must contain the looked-up string the same number of times.
            // Otherwise message 192 is shown and nothing is written to the row.
            if (loaiCount != tangThemCount || loaiCount != tenCtCount || loaiCount != ghiChuCount)
            {
                MessageBox.Show(EZInstance.GetTextString(192), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            // Writes back under the same keys OnShow read. This runs before SaveRow, so
            // LocalCurrentRow already holds the edits even if the save is then rejected.
            LocalCurrentRow[StringDecryptor.Get(-1796281552)] = Ma_Ct.Value;
            LocalCurrentRow[StringDecryptor.Get(-1796281563)] = Ten_Ct.Value;
            LocalCurrentRow[StringDecryptor.Get(-1796277724)] = Modal1_Ten_Ct.Value;
            LocalCurrentRow[StringDecryptor.Get(-1796277544)] = Modal2_Ghi_Chu.Value;
            LocalCurrentRow[StringDecryptor.Get(-1796315754)] = Loai.Value;
            LocalCurrentRow[StringDecryptor.Get(-1796315675)] = Modal3_Tang_Them.Value;
            LocalCurrentRow[StringDecryptor.Get(-1796316534)] = Tang_Them.Value;
            LocalCurrentRow[StringDecryptor.Get(-1796342175)] = GroupBox2.Value;
            LocalCurrentRow[StringDecryptor.Get(-1796342258)] = GroupBox3.Value;
            LocalCurrentRow[StringDecryptor.Get(-1796315726)] = GroupBox15.Value;
            LocalCurrentRow[StringDecryptor.Get(-1796316588)] = GroupBox11.Value;
            LocalCurrentRow[StringDecryptor.Get(-1796315742)] = GroupBox17.Value;
            LocalCurrentRow[StringDecryptor.Get(-1796316602)] = GroupBox12.Value;
            LocalCurrentRow[StringDecryptor.Get(-1796316552)] = GroupBox13.Value;
            LocalCurrentRow[StringDecryptor.Get(-1796316568)] = GroupBox14.Value;
            LocalCurrentRow[StringDecryptor.Get(-1796316611)] = GroupBox4.Value;
            LocalCurrentRow[StringDecryptor.Get(-1796316625)] = GroupBox5.Value;
            LocalCurrentRow[StringDecryptor.Get(-1796316639)] = GroupBox6.Value;
            LocalCurrentRow[StringDecryptor.Get(-1796316425)] = GroupBox7.Value;
            LocalCurrentRow[StringDecryptor.Get(-1796316461)] = GroupBox8.Value;
            LocalCurrentRow[StringDecryptor.Get(-1796316475)] = GroupBox9.Value;
            LocalCurrentRow[StringDecryptor.Get(-1796316662)] = GroupBox16.Value;

            NorvaVel.DmCtDataAccess dataAccess = new NorvaVel.DmCtDataAccess();
            // When ShowMessage returns true for the SaveRow result, OnSave returns false and skips
            // AcceptChanges, leaving the table's pending changes in place.
            if (ShowMessage(LocalCurrentRow, dataAccess.SaveRow(NewChecked, LocalCurrentRow)))
            {
                return false;
            }
            // Changes are accepted only after a successful save; base.OnSave then supplies the
            // final result.
            LocalTable.AcceptChanges();
            return base.OnSave();
        }
    }
}
