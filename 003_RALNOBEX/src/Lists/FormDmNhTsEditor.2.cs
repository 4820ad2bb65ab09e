/*
 * Edits one row of the asset group table: OnShow copies the current row's columns into the text
 * boxes, OnReset proposes a code and locks or unlocks the type box, and OnSave validates, writes
 * the boxes back into a row and saves it through DmNhTsDataAccess. All three work on the shared
 * LocalCurrentRow, LocalTable and NewChecked state. OnSave alters LocalTable only after the save
 * call passes ShowMessage.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RALNOBEX.Properties;
using NorvaVel;
using RALNOBEX.Controls;

namespace RALNOBEX.Lists
{
    /// <summary>
    /// Editor for an asset group.
    /// </summary>
    public partial class FormDmNhTsEditor : FormListEditor
    {
        #region Public design--------------------------
        public FormDmNhTsEditor() : base()
        {
            // Required for Windows Form Designer support.
            this.InitializeComponent();

            // Controls form text string
            base.AddTitleText = this.EZInstance.GetTextString(1116);
            base.EditTitleText = this.EZInstance.GetTextString(1117);
        }

        #region Disposed
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #endregion
        #endregion

        #region Public overrides

        public override void OnShow()
        {
            // Update the controls from the current row

            this.txtMa_Nh_Ts.Value = LocalCurrentRow[DM_NH_TS.MA_NH_TS];
            this.txtTen_NH_TS.Value = LocalCurrentRow[DM_NH_TS.TEN_NH_TS];
            this.txtTen_NH_TS_E.Value = LocalCurrentRow[DM_NH_TS.TEN_NH_TS_E];
            this.txtLoai_TS.Value = LocalCurrentRow[DM_NH_TS.LOAI_TS];
            this.txtTK_Ts.Value = LocalCurrentRow[DM_NH_TS.TK_TS];
            this.txtTK_Name.Value = LocalCurrentRow[DM_NH_TS.TEN_TK];

            this.txtMa_Loai1.Value = LocalCurrentRow[AD_LOAI.MA_LOAI1];
            this.txtMa_Loai2.Value = LocalCurrentRow[AD_LOAI.MA_LOAI2];
            this.txtMa_Loai3.Value = LocalCurrentRow[AD_LOAI.MA_LOAI3];
            base.OnShow();
        }

        protected override void OnReset()
        {
            // Applies only when adding with a current row present. The 32 passed along matches the
            // code box's MaxLength of 32, and the current row's code is given as input. The result
            // becomes the proposed code.
            if (NewChecked & LocalCurrentRow != null)
                this.txtMa_Nh_Ts.Value = NorvaVel.NorvaVel.NewDictionaryCode(NorvaVel.NorvaVel.CDataSet.EZAPP.DM_NH_TS.TableName,
                    NorvaVel.NorvaVel.CDataSet.EZAPP.DM_NH_TS.MA_NH_TS, 32,
                    LocalCurrentRow[DM_NH_TS.MA_NH_TS]);

            // The asset type can be chosen only for a new group. On edit it is shown but cannot be
            // changed.
            this.txtLoai_TS.ReadOnly = (!NewChecked);

            base.OnReset();
        }

        public override bool OnSave()
        {
            // if not enough values to save to database then displays messages and return False 

            if (txtMa_Nh_Ts.Text.Equals(String.Empty))
            {
                // Each check stops at the first empty required box, code before name, so only one
                // message appears per attempt.
                MessageBox.Show(EZInstance.GetTextString(111), EZInstance.SoftwareName,
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (txtTen_NH_TS.Text.Equals(String.Empty))
            {
                MessageBox.Show(EZInstance.GetTextString(112), EZInstance.SoftwareName,
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Save event: Update the row from the controls

            DataRow LocalEditRow;

            // A new row comes from LocalTable.NewRow and stays detached from the table until it is
            // added after a successful save. An edit writes straight into the current row.
            if (NewChecked)
                LocalEditRow = LocalTable.NewRow();
            else
                LocalEditRow = LocalCurrentRow;

            LocalEditRow[DM_NH_TS.MA_NH_TS] = txtMa_Nh_Ts.Value;
            LocalEditRow[DM_NH_TS.TEN_NH_TS] = txtTen_NH_TS.Value;
            LocalEditRow[DM_NH_TS.TEN_NH_TS_E] = txtTen_NH_TS_E.Value;
            LocalEditRow[DM_NH_TS.LOAI_TS] = txtLoai_TS.Value;
            LocalEditRow[DM_NH_TS.TK_TS] = txtTK_Ts.Value;
            LocalEditRow[DM_NH_TS.TEN_TK] = txtTK_Name.Value;

            LocalEditRow[AD_LOAI.MA_LOAI1] = txtMa_Loai1.Value;
            LocalEditRow[AD_LOAI.MA_LOAI2] = txtMa_Loai2.Value;
            LocalEditRow[AD_LOAI.MA_LOAI3] = txtMa_Loai3.Value;

            //Database method: Save 1 Row
            DmNhTsDataAccess LocalAccess = new DmNhTsDataAccess();

            // ShowMessage receives the row and the SaveRow result. A true return stops the save,
            // so a new row is never added to the table and the editor stays open.
            if (ShowMessage(LocalEditRow, LocalAccess.SaveRow(NewChecked, LocalEditRow)))
                return false;

            // The new row joins LocalTable only after the database save has passed.
            if (NewChecked)
                LocalTable.Rows.Add(LocalEditRow);

            // Pointing LocalCurrentRow at the saved row makes the next OnShow or OnReset work on
            // what was just stored.
            LocalCurrentRow = LocalEditRow;
            // AcceptChanges clears the Added or Modified state on every row of LocalTable, so
            // change tracking starts again from this save.
            LocalTable.AcceptChanges();

            this.txtMa_Nh_Ts.Focus();

            return base.OnSave();
        }

        #endregion
    }
}
