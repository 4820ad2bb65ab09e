/*
 * Edits one row of the group table inside a FormListEditor. OnShow copies LocalCurrentRow's fields
 * into the controls, and OnReset proposes a new code when adding. OnSave checks the input, writes
 * it into a DataRow and saves it through DmNhDtDataAccess. The base members NewChecked, LocalTable
 * and LocalCurrentRow decide whether a row is added or changed in place.
 */
using System;
using System.Windows.Forms;
using System.Data ;
using RALNOBEX.Controls;
using RALNOBEX.Lists;

namespace RALNOBEX.Lists
{
    #region FormDmNhDtEditor
    public partial class FormDmNhDtEditor : FormListEditor
    {    
        /// <summary>
        /// Localized add and edit titles replace the fixed ones set by InitializeComponent.
        /// </summary>
        public FormDmNhDtEditor()
        {
            InitializeComponent();
            AddTitleText = EZInstance.GetTextString(Defined.TextVietData.THEM_NHOM_DOI_TUONG);
            EditTitleText = EZInstance.GetTextString(Defined.TextVietData.SUA_NHOM_DOI_TUONG);
        }

        #region Overriden members

	    public override void OnShow()
	    {
            //Show current row
            this.txtMaNhDt.Value = LocalCurrentRow[Defined.FIELD_Ma_Nh_Dt];
            this.txtTenNhDt.Value = LocalCurrentRow[Defined.FIELD_Ten_Nh_Dt];
            this.txtTenThayThe.Value = LocalCurrentRow[Defined.FIELD_Ten_Nh_Dt2];
            this.cboChuyenCV.Value = LocalCurrentRow[Defined.FIELD_Chuyen_CV];
            this.txtMaNhDtCha.Value = LocalCurrentRow[Defined.FIELD_Ma_Nh_Dtc];
            this.txtTenNhDtCha.Value = LocalCurrentRow[Defined.FIELD_Ten_Nh_Dtc];
            //Phân loại
            this.txtMa_Loai1.Value = LocalCurrentRow[Defined.FIELD_Ma_Loai1];
            this.txtMa_Loai2.Value = LocalCurrentRow[Defined.FIELD_Ma_Loai2];
            this.txtMa_Loai2.Value = LocalCurrentRow[Defined.FIELD_Ma_Loai2];
            base.OnShow();
	    }
        protected override void OnReset()
        {
            //Giá tr? m?c d?nh cho cÁc tru?ng nh?p li?u
            if (NewChecked && LocalCurrentRow != null)
            {
                // When adding, NewDictionaryCode builds the proposed code from the table, field
                // Ma_Nh_Dt, length 32 (the code box's MaxLength) and the current row's code; with
                // no current row the box keeps its value.
                this.txtMaNhDt.Value
                    = NorvaVel.NorvaVel.NewDictionaryCode(Defined.TABLE_DM_NH_DT, "Ma_Nh_Dt", 32, LocalCurrentRow[Defined.FIELD_Ma_Nh_Dt]);
            }
            // The Chuyen_CV option can only be changed on a new row, so an existing row's value
            // stays fixed in this editor.
            this.cboChuyenCV.ReadOnly = !NewChecked;

            base.OnReset();
        }

        /// <summary>
        /// Returns false to keep the editor open when a check or the save fails; only a successful
        /// save reaches base.OnSave.
        /// </summary>
        public override bool OnSave()
        {
            //Ki?m tra
            if (String.IsNullOrEmpty(this.txtMaNhDt.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(Defined.TextVietData.CHUA_NHAP_MA), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (String.IsNullOrEmpty(this.txtTenNhDt.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(Defined.TextVietData.CHUA_NHAP_TEN), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            //T?o d?i du?ng luu l?i thông tin
            DataRow dr;
            // A new row stays detached from LocalTable until the save succeeds, while an edit
            // writes straight into LocalCurrentRow itself.
            if (NewChecked) dr = LocalTable.NewRow();
            else dr = LocalCurrentRow;
            //Nh?n th?ng tin luu l?i
            dr[Defined.FIELD_Ma_Nh_Dt] = this.txtMaNhDt.Value;
            dr[Defined.FIELD_Ten_Nh_Dt] = this.txtTenNhDt.Value;
            dr[Defined.FIELD_Ten_Nh_Dt2] = this.txtTenThayThe.Value;
            dr[Defined.FIELD_Chuyen_CV] = this.cboChuyenCV.Value;
            dr[Defined.FIELD_Ma_Nh_Dtc] = this.txtMaNhDtCha.Value;
            dr[Defined.FIELD_Ten_Nh_Dtc] = this.txtTenNhDtCha.Value;
            //Phân loai
            dr[Defined.FIELD_Ma_Loai1] = this.txtMa_Loai1.Value;
            dr[Defined.FIELD_Ma_Loai2] = this.txtMa_Loai2.Value;
            dr[Defined.FIELD_Ma_Loai2] = this.txtMa_Loai2.Value;
            //Luu l?i
            NorvaVel.DmNhDtDataAccess DmNhDtAccess = new NorvaVel.DmNhDtDataAccess();
            // A true result from ShowMessage stops here, before a new row is added to LocalTable
            // or made current.
            if (ShowMessage(dr, DmNhDtAccess.SaveRow(this.NewChecked, dr))) return false;
            //Thành công
            if (NewChecked) LocalTable.Rows.Add(dr);
            LocalCurrentRow = dr;
            // After the database save succeeded, AcceptChanges marks the table's pending changes
            // as committed.
            LocalTable.AcceptChanges();
            this.txtMaNhDt.Focus();
            return base.OnSave();

        }
        #endregion
    }
    #endregion
}
