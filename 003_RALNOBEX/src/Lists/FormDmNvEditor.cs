/*
 * Edits one record of a list table on a FormListEditor base. OnShow copies columns of
 * LocalCurrentRow into the designer's controls and loads a stored picture. OnReset proposes a code
 * when adding. OnSave checks three required fields, writes every control back into a new or
 * existing DataRow, saves it through DmNvDataAccess, then stores the picture. The picture path and
 * the changed flag pass from IT_Picture_DoubleClick to OnSave.
 */
using EZInstance = RALNOBEX.EZInstance;
using NorvaVel;
using System.Drawing;
using System.Windows.Forms;
using System;
using System.Data;

namespace RALNOBEX.Lists
{
	public partial class FormDmNvEditor : Controls.FormListEditor
    {
		
        /// <summary>
        /// Path picked in IT_Picture_DoubleClick. It is empty when the dialog is closed without a
        /// file, and OnSave reads it only while LocalLogoChanged is true.
        /// </summary>
        private string LocalLogoFileName;
        /// <summary>
        /// Set by every double-click on the picture, even a cancelled one. OnSave clears it once a
        /// save succeeds.
        /// </summary>
        private bool LocalLogoChanged;

        public FormDmNvEditor()
        {
            InitializeComponent();

            AddTitleText = EZInstance.GetTextString(2165);
            EditTitleText = EZInstance.GetTextString(2166);
        }

        public override void OnShow()
        {
            // Each control takes the column of the same name, except txtDM_Vu_Viec, which takes
            // Ma_Vu_Viec, and txtDM_Vu_Viec_ND, which takes Ten_Vu_Viec. OnSave writes the same
            // columns back.
            txtIt_ID.Value = LocalCurrentRow["IT_ID"];
            Ngay_Tao.Value = LocalCurrentRow["Ngay_Tao"];
            txtIt_Name_V.Value = LocalCurrentRow["IT_Name_V"];
            txtIt_Name_E.Value = LocalCurrentRow["IT_Name_E"];
            txtSo_T_Thue.Value = LocalCurrentRow["So_T_Thue"];
            txtXung_Ho.Value = LocalCurrentRow["Xung_Ho"];
            txtKhoan_Muc_PU.Value = LocalCurrentRow["Khoan_Muc_PU"];
            cboLoai_HH_DV.Value = LocalCurrentRow["Loai_HH_DV"];
            txtNgay_Hieu_Luc.Value = LocalCurrentRow["Ngay_Hieu_Luc"];
            txtTK_VAT.Value = LocalCurrentRow["TK_VAT"];
            txtThue_Suat.Value = LocalCurrentRow["Thue_Suat"];
            txtTK_VAT_No.Value = LocalCurrentRow["TK_VAT_No"];
            txtMau_No.Value = LocalCurrentRow["Mau_No"];
            txtT_Tu.Value = LocalCurrentRow["T_Tu"];
            txtN_Thau.Value = LocalCurrentRow["N_Thau"];
            txtKy_Hieu_HD.Value = LocalCurrentRow["Ky_Hieu_HD"];
            txtKy_Hieu_HD_Sai.Value = LocalCurrentRow["Ky_Hieu_HD_Sai"];
            txtNgay_Su_Dung.Value = LocalCurrentRow["Ngay_Su_Dung"];
            txtKy_Hieu_Thay.Value = LocalCurrentRow["Ky_Hieu_Thay"];
            txtT_Tu_Thay.Value = LocalCurrentRow["T_Tu_Thay"];
            txtN_Thau_Thay.Value = LocalCurrentRow["N_Thau_Thay"];
            txtSo_Seri.Value = LocalCurrentRow["So_Seri"];
            txtHet_Hieu_Luc.Value = LocalCurrentRow["Het_Hieu_Luc"];
            txtDia_Chi_Vo_Tay_3.Value = LocalCurrentRow["Dia_Chi_Vo_Tay_3"];
            txtDia_Chi_Vo_Tay_2.Value = LocalCurrentRow["Dia_Chi_Vo_Tay_2"];
            txtDia_Chi_Vo_Tay_1.Value = LocalCurrentRow["Dia_Chi_Vo_Tay_1"];
            txtDM_Vu_Viec.Value = LocalCurrentRow["Ma_Vu_Viec"];
            txtDM_Vu_Viec_ND.Value = LocalCurrentRow["Ten_Vu_Viec"];
            txtDia_Chi_NH.Value = LocalCurrentRow["Dia_Chi_NH"];
            txtTK_NH.Value = LocalCurrentRow["TK_NH"];
            txtMa_Loai1.Value = LocalCurrentRow["Ma_Loai1"];
            txtMa_Loai2.Value = LocalCurrentRow["Ma_Loai2"];
            txtMa_Loai3.Value = LocalCurrentRow["Ma_Loai3"];

            // The picture is looked up by the lister's table name, key field and this row's key
            // value. When nothing comes back, the picture box keeps the image it already shows.
            System.Drawing.Bitmap local = NorvaVel.NorvaVel.GetPicture(LocalFormLister.LocalTableName, LocalFormLister.LocalKeyField, LocalCurrentRow[LocalFormLister.LocalKeyField], "IT_Picture", "IT_Logo");
            if ((local != null))
            {
                IT_Picture.BackgroundImage = local;
            }

            // The base call comes after every control is filled.
            base.OnShow();
        }

        protected override void OnReset()
        {
            // Only when adding and a current row exists does the code get a proposed value. The
            // column is IT_ID, the length is 32 (the same as txtIt_ID.MaxLength), and the current
            // row's IT_ID is passed in.
            if ((NewChecked && LocalCurrentRow != null))
            {
                txtIt_ID.Value = NorvaVel.NorvaVel.NewDictionaryCode(LocalFormLister.LocalTableName, "IT_ID", 32, LocalCurrentRow["IT_ID"]);
            }

            base.OnReset();
        }

        private void IT_Picture_DoubleClick(System.Object sender, System.EventArgs e)
        {
            // The flag is set before the dialog opens. After a cancel, FileName is empty, the
            // default image from Resources2 is shown, and OnSave still passes that empty name to
            // SetPicture.
            LocalLogoChanged = true;
            OpenFileDialog local = new OpenFileDialog();
            local.InitialDirectory = string.Empty;
            local.Filter = "Image files (*.jpg)|*.jpg";
            local.CheckFileExists = true;
                
            // The dialog result is not read. Only the returned FileName decides which image is
            // shown.
            local.ShowDialog();
            LocalLogoFileName = local.FileName;
                
            if ((!LocalLogoFileName.Equals(string.Empty)))
            {
                IT_Picture.BackgroundImage = new Bitmap(LocalLogoFileName);
            }
            else
            {
                IT_Picture.BackgroundImage = (Image)Resources2.cz();
            }
        }

        public override bool OnSave()
        {
            // The three checks run in order: code, name, then Ma_Vu_Viec. The first empty Text
            // shows its localized message and returns false before any row is touched.
            if ((string.IsNullOrEmpty(txtIt_ID.Text)))
            {
                System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(115), EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    
                return false;
            }
                
            if ((string.IsNullOrEmpty(txtIt_Name_V.Text)))
            {
                System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(116), EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    
                return false;
            }
                
            if ((string.IsNullOrEmpty(txtDM_Vu_Viec.Text)))
            {
                System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(85), EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    
                return false;
            }
                
            System.Data.DataRow local;
            if ((NewChecked))
            {
                // A new row also gets Tu_Dong_Cho_PU and KS_PO, which have no control on this
                // form. An edited row keeps its own values for both.
                local = LocalTable.NewRow();
                local["Tu_Dong_Cho_PU"] = NorvaVel.NorvaVel.Cong_So_Tt(EZInstance.Subsidiary);
                local["KS_PO"] = false;
            }
            else
            {
                // In edit mode the controls are written straight into LocalCurrentRow. The row is
                // therefore already changed before SaveRow reports its result.
                local = LocalCurrentRow;
            }
                
            local["IT_ID"] = txtIt_ID.Value;
            local["Ngay_Tao"] = Ngay_Tao.Value;
            local["IT_Name_V"] = txtIt_Name_V.Value;
            local["IT_Name_E"] = txtIt_Name_E.Value;
            local["So_T_Thue"] = txtSo_T_Thue.Value;
            local["Xung_Ho"] = txtXung_Ho.Value;
            local["Khoan_Muc_PU"] = txtKhoan_Muc_PU.Value;
            local["Loai_HH_DV"] = cboLoai_HH_DV.Value;
            local["Ngay_Hieu_Luc"] = txtNgay_Hieu_Luc.Value;
            local["TK_VAT"] = txtTK_VAT.Value;
            local["Thue_Suat"] = txtThue_Suat.Value;
            local["TK_VAT_No"] = txtTK_VAT_No.Value;
            local["Mau_No"] = txtMau_No.Value;
            local["T_Tu"] = txtT_Tu.Value;
            local["N_Thau"] = txtN_Thau.Value;
            local["Ky_Hieu_HD"] = txtKy_Hieu_HD.Value;
            local["Ky_Hieu_HD_Sai"] = txtKy_Hieu_HD_Sai.Value;
            local["Ngay_Su_Dung"] = txtNgay_Su_Dung.Value;
            local["Ky_Hieu_Thay"] = txtKy_Hieu_Thay.Value;
            local["T_Tu_Thay"] = txtT_Tu_Thay.Value;
            local["N_Thau_Thay"] = txtN_Thau_Thay.Value;
            local["So_Seri"] = txtSo_Seri.Value;
            local["Het_Hieu_Luc"] = txtHet_Hieu_Luc.Value;
            local["Dia_Chi_Vo_Tay_3"] = txtDia_Chi_Vo_Tay_3.Value;
            local["Dia_Chi_Vo_Tay_2"] = txtDia_Chi_Vo_Tay_2.Value;
            local["Dia_Chi_Vo_Tay_1"] = txtDia_Chi_Vo_Tay_1.Value;
            local["Ma_Vu_Viec"] = txtDM_Vu_Viec.Value;
            local["Ten_Vu_Viec"] = txtDM_Vu_Viec_ND.Value;
            local["Dia_Chi_NH"] = txtDia_Chi_NH.Value;
            local["TK_NH"] = txtTK_NH.Value;
            local["Ma_Loai1"] = txtMa_Loai1.Value;
            local["Ma_Loai2"] = txtMa_Loai2.Value;
            local["Ma_Loai3"] = txtMa_Loai3.Value;
                
            DmNvDataAccess local0 = new DmNvDataAccess();
            // A true result from ShowMessage means the save failed. The method returns false, so a
            // new row is not added to LocalTable and no picture is stored.
            if ((ShowMessage(local, local0.SaveRow(NewChecked, local))))
            {
                return false;
            }
                
            if ((NewChecked))
            {
                // A new row joins LocalTable only after SaveRow has succeeded.
                LocalTable.Rows.Add(local);
            }
                
            if ((LocalLogoChanged))
            {
                // The key value is read from the saved row, so a newly added record's own key is
                // used.
                NorvaVel.NorvaVel.SetPicture(LocalFormLister.LocalTableName, LocalFormLister.LocalKeyField, local[LocalFormLister.LocalKeyField], "IT_Picture", "IT_Logo", LocalLogoFileName);
            }
            LocalLogoChanged = false;
                
            LocalCurrentRow = local;
            // Marks every row of the table unchanged, so the in-memory table matches what was just
            // saved.
            LocalTable.AcceptChanges();
                
            txtIt_ID.Focus();
                
            return base.OnSave();
        }
    }
}
