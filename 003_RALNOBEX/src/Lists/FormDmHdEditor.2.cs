/*
 * Edits one row of a local DataTable through the form's controls. OnShow copies the current row's
 * columns into the controls. OnReset either reloads the six numeric fields from that row or, for a
 * new entry, proposes a code and blanks those fields. OnSave checks the required fields and copies
 * every control back into a row. It then saves the row through DmHdDataAccess and, only when that
 * succeeds, adds it to LocalTable and accepts changes. All three overrides share LocalCurrentRow,
 * LocalTable, LocalColumns and NewChecked from the base editor.
 */
#pragma warning disable
using System;
using System.Data;
using System.Windows.Forms;
using NorvaVel;
using EZInstance;

namespace RALNOBEX.Lists
{
    public partial class FormDmHdEditor : RALNOBEX.Controls.FormListEditor
    {
        public FormDmHdEditor()
        {
            InitializeComponent();
            // InitializeComponent runs first and sets literal titles, so these lookups by text ID
            // replace them.
            this.AddTitleText = InstanceForm.GetTextString(1043);
            this.EditTitleText = InstanceForm.GetTextString(1044);
        }

        public override void OnShow()
        {
           this.txtMa_Hd.Value =  LocalCurrentRow[FormDmHdConstant.MA_HD];
           this.txtTen_Hd.Value = LocalCurrentRow[FormDmHdConstant.TEN_HD];
           this.txtTen_Hd_Nn.Value = LocalCurrentRow[FormDmHdConstant.TEN_HD_NN];
           this.txtLoai_Hd_Dm.Value = LocalCurrentRow[FormDmHdConstant.LOAI_HD_DM];
           // Only this column goes through ToString, so a DBNull value reaches the control as an
           // empty string rather than as DBNull.
           this.txtMa_Dt.Value = LocalCurrentRow[FormDmHdConstant.MA_DT].ToString();
           this.txtTen_Dt.Value = LocalCurrentRow[FormDmHdConstant.TEN_DT];
           this.txtMa_Tk.Value = LocalCurrentRow[FormDmHdConstant.MA_TK];
           this.txtTen_Tk.Value = LocalCurrentRow[FormDmHdConstant.TEN_TK];
           this.dteNgay_Pt.Value = LocalCurrentRow[FormDmHdConstant.NGAY_PT];
           this.dteNgay_Ck.Value = LocalCurrentRow[FormDmHdConstant.NGAY_CK];
           this.dteNgay_Hh.Value = LocalCurrentRow[FormDmHdConstant.NGAY_HH];
           this.txtMa_Loai1.Value =  LocalCurrentRow[LocalColumns.MaLoai1];                                     
           this.txtMa_Loai2.Value =  LocalCurrentRow[LocalColumns.MaLoai2];      
           this.txtMa_Loai3.Value =  LocalCurrentRow[LocalColumns.MaLoai3];      

            // The base OnShow runs only after every control holds the row's values.
            base.OnShow();
        }

        protected override void OnReset()
        {
            // With no current row, the method returns early and the base OnReset is skipped too.
            if ((LocalCurrentRow == null))
            {
                return;
            }
            if ((!NewChecked))
            {
                this.Ty_Gia_Ck.Value = LocalCurrentRow[FormDmHdConstant.TY_GIA_CK];
                this.Tlck.Value = LocalCurrentRow[FormDmHdConstant.TLCK];
                this.Ps_Co_Nt.Value = LocalCurrentRow[FormDmHdConstant.PS_CO_NT];
                this.Tien_Ck.Value = LocalCurrentRow[FormDmHdConstant.TIEN_CK];
                this.Nt_Ck.Value = LocalCurrentRow[FormDmHdConstant.NT_CK];
                this.Ps_Co.Value = LocalCurrentRow[FormDmHdConstant.PS_CO];
            }
            else
            {
                // The proposed code is built from the company code, the table name, a length of 32
                // (the same as txtMa_Hd.MaxLength) and the current row's code. Dates and text
                // fields are not touched on this path.
                txtMa_Hd.Value = NorvaVel.NorvaVel.NewDictionaryCode(InstanceForm.CompanyCode, InstanceTable.TableName, 32, LocalCurrentRow[FormDmHdConstant.MA_HD]);
                // The six numeric fields are set to DBNull, so a new entry does not carry over
                // amounts from the row it started from.
                this.Ty_Gia_Ck.Value = DBNull.Value;
                this.Tlck.Value = DBNull.Value;
                this.Ps_Co_Nt.Value = DBNull.Value;
                this.Tien_Ck.Value = DBNull.Value;
                this.Nt_Ck.Value = DBNull.Value;
                this.Ps_Co.Value = DBNull.Value;
            }
            base.OnReset();
        }

        public override bool OnSave()
        {
            // Checks run in order and stop at the first empty field, showing a single message and
            // returning false before any row is created or changed.
            if ((string.IsNullOrEmpty(this.txtMa_Hd.Text)))
            {
                MessageBox.Show(InstanceForm.GetTextString(91), EZInstance.InstanceForm.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            if ((string.IsNullOrEmpty(this.txtTen_Hd.Text)))
            {
                MessageBox.Show(InstanceForm.GetTextString(92), EZInstance.InstanceForm.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            if ((string.IsNullOrEmpty(this.txtMa_Tk.Text)))
            {
                MessageBox.Show(InstanceForm.GetTextString(50), EZInstance.InstanceForm.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            if ((string.IsNullOrEmpty(this.txtMa_Dt.Text)))
            {
                MessageBox.Show(InstanceForm.GetTextString(93), EZInstance.InstanceForm.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            // The date is required, and it is tested by its Value against DBNull instead of by its
            // masked text.
            if ((this.dteNgay_Pt.Value == DBNull.Value))
            {
                MessageBox.Show(InstanceForm.GetTextString(94), EZInstance.InstanceForm.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            DataRow row;
            if ((NewChecked))
            {
                // A new row starts out detached with a fresh Stt_Rec. It joins LocalTable only
                // after SaveRow and ShowMessage let the save go ahead.
                row = LocalTable.NewRow();
                row[LocalColumns.Stt_Rec] = NorvaVel.NorvaVel.Cong_So_Tt(InstanceForm.Subsidiary);
            }
            else
            {
                // When editing, values are written into the existing row itself, not into a copy.
                row = LocalCurrentRow;
            }
           row[FormDmHdConstant.MA_HD] = this.txtMa_Hd.Value;
           row[FormDmHdConstant.TEN_HD] = this.txtTen_Hd.Value;
           row[FormDmHdConstant.TEN_HD_NN] = this.txtTen_Hd_Nn.Value;
           row[FormDmHdConstant.LOAI_HD_DM] = this.txtLoai_Hd_Dm.Value;
           row[FormDmHdConstant.MA_DT] = this.txtMa_Dt.Value;
           row[FormDmHdConstant.TEN_DT] = this.txtTen_Dt.Value;
           row[FormDmHdConstant.MA_TK] = this.txtMa_Tk.Value;
           row[FormDmHdConstant.TEN_TK] = this.txtTen_Tk.Value;
           row[FormDmHdConstant.NGAY_PT] = this.dteNgay_Pt.Value;
           row[FormDmHdConstant.TY_GIA_CK] = this.Ty_Gia_Ck.Value;
           row[FormDmHdConstant.TLCK] = this.Tlck.Value;
           row[FormDmHdConstant.PS_CO_NT] = this.Ps_Co_Nt.Value;
           row[FormDmHdConstant.TIEN_CK] = this.Tien_Ck.Value;
           row[FormDmHdConstant.NT_CK] = this.Nt_Ck.Value;
           row[FormDmHdConstant.PS_CO] = this.Ps_Co.Value;
           row[FormDmHdConstant.NGAY_CK] = this.dteNgay_Ck.Value;
           row[FormDmHdConstant.NGAY_HH] = this.dteNgay_Hh.Value;
           row[LocalColumns.MaLoai1] = this.txtMa_Loai1.Value;
           row[LocalColumns.MaLoai2] = this.txtMa_Loai2.Value;
           row[LocalColumns.MaLoai3] = this.txtMa_Loai3.Value;
           DmHdDataAccess dataAccess = new DmHdDataAccess();
            // The result of SaveRow is passed to ShowMessage, and a true answer aborts the save
            // with false.
            if (ShowMessage(row, dataAccess.SaveRow(NewChecked, row)))
                return false;

            if ((NewChecked))
                LocalTable.Rows.Add(row);
            LocalCurrentRow = row;
            // AcceptChanges marks the table's rows as unchanged, including a row that was just
            // added, once the save has gone through.
            LocalTable.AcceptChanges();
            this.txtMa_Hd.Focus();
            // The base OnSave decides the final result returned to the caller.
            return base.OnSave();
        }
    }
}
