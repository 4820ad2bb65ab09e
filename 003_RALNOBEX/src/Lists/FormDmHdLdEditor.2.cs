/*
 * Edits one row of a local table in a list editor form. OnShow copies the current row's columns
 * into the input controls, and OnReset proposes a fresh code when adding. OnSave checks the
 * required fields, writes the controls back into a row and saves it through DmHdLdDataAccess; only
 * after that does it attach a new row to the table. NewChecked switches all of this between add
 * and edit mode, and LocalCurrentRow is the row the three methods share.
 */
using System;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.Lists
{
    public partial class FormDmHdLdEditor : FormListEditor
    {
        public FormDmHdLdEditor()
        {
            InitializeComponent();

            // Add and edit modes get their own window titles from the shared text table. These
            // replace the literal titles that InitializeComponent assigns just before.
            AddTitleText   = EZInstance.GetTextString(1043);
            EditTitleText  = EZInstance.GetTextString(1044);
        }

        #region Fomr Event


        public override void OnShow()
        {
            // Each control reads the column that OnSave later writes back, so a field added here
            // needs a matching assignment there. The Bf columns are used under their generic
            // names.
            txtNgay_Hh.Value = LocalCurrentRow["Ngay_hl"];
            txtMa_Kh.Value = LocalCurrentRow["Ma_Kh"];
            txtMa_Nt.Value = LocalCurrentRow["Ma_Nt"];
            txtTen_NT.Value = LocalCurrentRow["Ten_Nt"];
            txtLoai_HD.Value = LocalCurrentRow["Loai_Hd"];
            txtNgay_Kc.Value = LocalCurrentRow["Ngay_Ct"];
            txtNgay_KyHd.Value = LocalCurrentRow["Ngay_KyHd"];
            txtNgay_Hd.Value = LocalCurrentRow["Ngay_hd"];
            txtHan_Tt.Value = LocalCurrentRow["Ngay_Tb"];
            txtTen_Kh.Value = LocalCurrentRow["Ten_Kh"];
            txtDia_Chi.Value = LocalCurrentRow["Dia_chi"];
            txtTys_Suat_Cp_Gtgt.Value = LocalCurrentRow["Thue_gtgt"];
            txtTk_HD.Value = LocalCurrentRow["Bf6"];
            txtGiamds.Value = LocalCurrentRow["Bf1"];
            txtGhi_Chu.Value = LocalCurrentRow["Ghi_Chu"];
            txtTk_CK_Tb.Value = LocalCurrentRow["Bf7"];
            txtGiam.Value = LocalCurrentRow["bf3"];
            txtM_TkTT1.Value = LocalCurrentRow["Bf8"];
            txtTk_CK_Tt.Value = LocalCurrentRow["Bf2"];
            txtMa_Loai1.Value = LocalCurrentRow["Ma_Loai1"];
            txtMa_Loai2.Value = LocalCurrentRow["Ma_Loai2"];
            txtMa_Loai3.Value = LocalCurrentRow["Ma_Loai3"];

            base.OnShow();
        }

        protected override void OnReset()
        {
            // With no row selected there is nothing to reset, and base.OnReset is skipped as well.
            if (LocalCurrentRow == null) return;

            if (NewChecked)
            {
                // In add mode the code box gets a code generated for the Ma_Kh column of DmHdLD,
                // seeded from the current row's code. The length 32 matches the MaxLength of
                // txtMa_Kh.
                txtMa_Kh.Value = NorvaVel.NorvaVel.NewDictionaryCode("DmHdLD", "Ma_Kh", 32, LocalCurrentRow["Ma_Kh"]);
            }

            base.OnReset();
        }

        public override bool OnSave()
        {
            // The three required checks run in this order and stop at the first failure. Each
            // shows its message and returns false before any row is touched.
            if (string.IsNullOrEmpty(txtMa_Kh.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(2235), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return false;
            }

            if (string.IsNullOrEmpty(txtMa_Nt.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(2236), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return false;
            }

            if (txtNgay_Hh.Value == DBNull.Value)
            {
                MessageBox.Show(EZInstance.GetTextString(94), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return false;
            }

            System.Data.DataRow saveDataRow;
            if (NewChecked)
            {
                // NewRow gives a detached row with the table's columns. MA_Sp is set only here, so
                // an edited row keeps its existing value.
                saveDataRow = LocalTable.NewRow();
                saveDataRow["MA_Sp"] = NorvaVel.NorvaVel.Cong_So_Tt(EZInstance.Subsidiary);
            }
            else
            {
                // In edit mode the controls write straight into the current row, before the data
                // access call runs.
                saveDataRow = LocalCurrentRow;
            }

            saveDataRow["Ngay_hl"] = txtNgay_Hh.Value;
            saveDataRow["Ma_Kh"] = txtMa_Kh.Value;
            saveDataRow["Ma_Nt"] = txtMa_Nt.Value;
            saveDataRow["Ten_Nt"] = txtTen_NT.Value;
            saveDataRow["Ma_Nt_Search"] = txtMa_Nt.GetFieldData("Ma_Nt_Search");
            saveDataRow["Ten_Nt_Search"] = txtMa_Nt.GetFieldData("Ten_Nt_Search");
            // The form has no customer lookup (txtMa_Kh is the contract's own number), so the
            // customer search columns keep the row's values; the currency lookup has none of them.
            saveDataRow["Loai_Hd"] = txtLoai_HD.Value;
            saveDataRow["Ngay_hl"] = txtNgay_Hh.Value;
            saveDataRow["Ngay_Ct"] = txtNgay_Kc.Value;
            saveDataRow["Ngay_KyHd"] = txtNgay_KyHd.Value;
            saveDataRow["Ngay_Hd"] = txtNgay_Hd.Value;
            saveDataRow["Ngay_Tb"] = txtHan_Tt.Value;
            saveDataRow["Ten_Kh"] = txtTen_Kh.Value;
            saveDataRow["Dia_Chi"] = txtDia_Chi.Value;
            saveDataRow["Thue_Gtgt"] = txtTys_Suat_Cp_Gtgt.Value;
            saveDataRow["Bf6"] = txtTk_HD.Value;
            saveDataRow["Bf1"] = txtGiamds.Value;
            saveDataRow["Ghi_Chu"] = txtGhi_Chu.Value;
            saveDataRow["Bf7"] = txtTk_CK_Tb.Value;
            saveDataRow["Bf3"] = txtGiam.Value;
            saveDataRow["Bf8"] = txtM_TkTT1.Value;
            saveDataRow["Bf2"] = txtTk_CK_Tt.Value;
            saveDataRow["Ma_Loai1"] = txtMa_Loai1.Value;
            saveDataRow["Ma_Loai2"] = txtMa_Loai2.Value;
            saveDataRow["Ma_Loai3"] = txtMa_Loai3.Value;
            
            var dmhdldDataAccess = new DmHdLdDataAccess();

            // SaveRow's result is passed to ShowMessage, and a true reply ends the save with
            // false. That happens before a new row is attached.
            if (ShowMessage(saveDataRow, dmhdldDataAccess.SaveRow(NewChecked, saveDataRow)))
            {
                return false;
            }

            if (NewChecked)
            {
                // A new row joins LocalTable only after the save succeeds, so a failed insert
                // leaves the table's row count unchanged.
                LocalTable.Rows.Add(saveDataRow);
            }

            LocalCurrentRow = saveDataRow;
            // AcceptChanges commits the pending changes of all rows in LocalTable, so they no
            // longer show as added or modified.
            LocalTable.AcceptChanges();

            txtMa_Kh.Focus();

            return base.OnSave();
        }

        #endregion
    }
}
