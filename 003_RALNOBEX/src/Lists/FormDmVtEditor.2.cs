/*
 * Loads one row of an item list into an editor form, keeps the unit, price and location inputs
 * consistent while the user edits, and writes the edited values back to a DataRow that is saved
 * through DmVtDataAccess. OnShow copies row columns into controls and OnSave copies the same
 * columns back, so the two column mappings must stay in step. UpdateUnitFields and
 * UpdateLocationField run on focus events and lock, clear or default dependent fields. A chosen
 * picture is kept in picturePath and pictureChanged until OnSave stores it against the saved row's
 * key. Ctrl+T on the location field inserts or updates a row in DMVITRI with a direct SQL command.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace RALNOBEX.Lists
{
    public partial class FormDmVtEditor : RALNOBEX.Controls.FormListEditor
    {
        /// <summary>
        /// Full path of the image picked with the picture box's double-click; OnSave reads it only
        /// while pictureChanged is true.
        /// </summary>
        private string picturePath;
        /// <summary>
        /// Marks that a picture was chosen since the last save, so OnSave calls SetPicture and then
        /// clears the flag.
        /// </summary>
        private bool pictureChanged;

        /// <summary>
        /// Loads the add and edit title texts from the string table. It then hooks the refresh
        /// handlers to focus events of every dependent field, so locking and defaults are reapplied
        /// each time the user enters one.
        /// </summary>
        public FormDmVtEditor()
        {
            InitializeComponent();
            AddTitleText = EZInstance.GetTextString(1270);
            EditTitleText = EZInstance.GetTextString(1271);
            txtDvt_Lon.GotFocus += new EventHandler(UpdateUnitFields);
            txtSo_Luong_Dvt_Lon.GotFocus += new EventHandler(UpdateUnitFields);
            txtSo_Luong_Dvt_Lon2.GotFocus += new EventHandler(UpdateUnitFields);
            txtSo_Luong_Dvt_Lon3.GotFocus += new EventHandler(UpdateUnitFields);
            txtDvt_Lon2.GotFocus += new EventHandler(UpdateUnitFields);
            txtHe_So_Dvt_Lon2.GotFocus += new EventHandler(UpdateUnitFields);
            txtGia_Dvt_Lon2.GotFocus += new EventHandler(UpdateUnitFields);
            txtGia_Nt_Dvt_Lon2.GotFocus += new EventHandler(UpdateUnitFields);
            txtDvt_Lon3.GotFocus += new EventHandler(UpdateUnitFields);
            txtGia_Nt3.GotFocus += new EventHandler(UpdateUnitFields);
            txtGia_Nt2.GotFocus += new EventHandler(UpdateUnitFields);
            txtGia.GotFocus += new EventHandler(UpdateUnitFields);
            txtPhu_Kien.GotFocus += new EventHandler(UpdateUnitFields);
            txtHe_So_Phu_Kien.GotFocus += new EventHandler(UpdateUnitFields);
            txtGia_Phu_Kien.GotFocus += new EventHandler(UpdateUnitFields);
            txtGia_Nt_Phu_Kien.GotFocus += new EventHandler(UpdateUnitFields);
            // The location field is refreshed both when it gains focus and when the flag field
            // loses it, so a change to the flag applies before the user reaches the location
            // field.
            txtMa_CP_Hh_1.GotFocus += new EventHandler(UpdateLocationField);
            txtE_Green_Pack.LostFocus += new EventHandler(UpdateLocationField);
        }

        /// <summary>
        /// Only the exact text "C" makes the location code editable and required; any other value,
        /// including empty, clears the code and its display, marks empty as valid and locks the
        /// field. OnSave repeats the "C" check to block saving an empty required location.
        /// </summary>
        private void UpdateLocationField(object sender, EventArgs e)
        {
            if (txtE_Green_Pack.Text.Equals("C"))
            {
                txtMa_CP_Hh_1.EmptyIsValid = false;
                txtMa_CP_Hh_1.ReadOnly = false;
            }
            else
            {
                txtMa_CP_Hh_1.Text = string.Empty;
                txtMa_Cp_Hh_1_Display.Text = string.Empty;
                txtMa_CP_Hh_1.EmptyIsValid = true;
                txtMa_CP_Hh_1.ReadOnly = true;
            }
        }

        /// <summary>
        /// Each unit level is enabled only when the level before it has text: Dvt, then Dvt_Lon,
        /// Dvt_Lon2, Dvt_Lon3, Phu_Kien. The blocks run top to bottom, so one pass cascades. For
        /// example, with Dvt empty and every other level filled, the first block clears Dvt_Lon,
        /// the next sees it empty and clears Dvt_Lon2, and so on down to Phu_Kien. The numeric
        /// groups are then reset from the already cleared values.
        /// </summary>
        private void UpdateUnitFields(object sender, EventArgs e)
        {
            if (txtDvt.Text.Equals(string.Empty))
            {
                txtDvt_Lon.Text = string.Empty;
                txtDvt_Lon.ReadOnly = true;
            }
            else
            {
                txtDvt_Lon.ReadOnly = false;
            }

            if (txtDvt_Lon.Text.Equals(string.Empty))
            {
                txtDvt_Lon2.Text = string.Empty;
                txtDvt_Lon2.ReadOnly = true;
            }
            else
            {
                txtDvt_Lon2.ReadOnly = false;
            }

            if (txtDvt_Lon2.Text.Equals(string.Empty))
            {
                txtDvt_Lon3.Text = string.Empty;
                txtDvt_Lon3.ReadOnly = true;
            }
            else
            {
                txtDvt_Lon3.ReadOnly = false;
            }

            if (txtDvt_Lon3.Text.Equals(string.Empty))
            {
                txtPhu_Kien.Text = string.Empty;
                txtPhu_Kien.ReadOnly = true;
            }
            else
            {
                txtPhu_Kien.ReadOnly = false;
            }

            // For each unit level that is empty, its numeric group is reset to a ratio or first
            // value of 1 with the two values after it at 0, and all three are locked. A filled
            // level unlocks the group but keeps whatever values it holds.
            if (txtDvt_Lon.Text.Equals(string.Empty))
            {
                txtSo_Luong_Dvt_Lon.Value = 1;
                txtSo_Luong_Dvt_Lon2.Value = 0;
                txtSo_Luong_Dvt_Lon3.Value = 0;
                txtSo_Luong_Dvt_Lon.ReadOnly = true;
                txtSo_Luong_Dvt_Lon2.ReadOnly = true;
                txtSo_Luong_Dvt_Lon3.ReadOnly = true;
            }
            else
            {
                txtSo_Luong_Dvt_Lon.ReadOnly = false;
                txtSo_Luong_Dvt_Lon2.ReadOnly = false;
                txtSo_Luong_Dvt_Lon3.ReadOnly = false;
            }

            if (txtDvt_Lon2.Text.Equals(string.Empty))
            {
                txtHe_So_Dvt_Lon2.Value = 1;
                txtGia_Dvt_Lon2.Value = 0;
                txtGia_Nt_Dvt_Lon2.Value = 0;
                txtHe_So_Dvt_Lon2.ReadOnly = true;
                txtGia_Dvt_Lon2.ReadOnly = true;
                txtGia_Nt_Dvt_Lon2.ReadOnly = true;
            }
            else
            {
                txtHe_So_Dvt_Lon2.ReadOnly = false;
                txtGia_Dvt_Lon2.ReadOnly = false;
                txtGia_Nt_Dvt_Lon2.ReadOnly = false;
            }

            // The group tied to Dvt_Lon3 is txtGia_Nt3, txtGia_Nt2 and txtGia, and it follows the
            // same 1, 0, 0 reset pattern as the other groups.
            if (txtDvt_Lon3.Text.Equals(string.Empty))
            {
                txtGia_Nt3.Value = 1;
                txtGia_Nt2.Value = 0;
                txtGia.Value = 0;
                txtGia_Nt3.ReadOnly = true;
                txtGia_Nt2.ReadOnly = true;
                txtGia.ReadOnly = true;
            }
            else
            {
                txtGia_Nt3.ReadOnly = false;
                txtGia_Nt2.ReadOnly = false;
                txtGia.ReadOnly = false;
            }

            if (txtPhu_Kien.Text.Equals(string.Empty))
            {
                txtHe_So_Phu_Kien.Value = 1;
                txtGia_Phu_Kien.Value = 0;
                txtGia_Nt_Phu_Kien.Value = 0;
                txtHe_So_Phu_Kien.ReadOnly = true;
                txtGia_Phu_Kien.ReadOnly = true;
                txtGia_Nt_Phu_Kien.ReadOnly = true;
            }
            else
            {
                txtHe_So_Phu_Kien.ReadOnly = false;
                txtGia_Phu_Kien.ReadOnly = false;
                txtGia_Nt_Phu_Kien.ReadOnly = false;
            }
        }

        /// <summary>
        /// Fills every control from LocalCurrentRow before the base class shows the form. Each
        /// column used here is written back under the same name in OnSave.
        /// </summary>
        public override void OnShow()
        {
            txtMa_Vt.Value = LocalCurrentRow["MA_VT"];
            txtTen_Vt.Value = LocalCurrentRow["TEN_VT"];
            txtTen_Vt2.Value = LocalCurrentRow["TEN_VT2"];
            txtDvt.Value = LocalCurrentRow["DVT"];
            txtDvt2.Value = LocalCurrentRow["DVT2"];
            txtSo_Luong_Met_Vuong2.Value = LocalCurrentRow["SO_LUONG_MET_VUONG2"];
            txtSo_Luong_Met_Vuong3.Value = LocalCurrentRow["SO_LUONG_MET_VUONG3"];
            txtDvt_Lon.Value = LocalCurrentRow["DVT_LON"];
            txtSo_Luong_Dvt_Lon.Value = LocalCurrentRow["SO_LUONG_DVT_LON"];
            txtSo_Luong_Dvt_Lon2.Value = LocalCurrentRow["SO_LUONG_DVT_LON2"];
            txtSo_Luong_Dvt_Lon3.Value = LocalCurrentRow["SO_LUONG_DVT_LON3"];
            txtDvt_Lon2.Value = LocalCurrentRow["DVT_LON2"];
            txtHe_So_Dvt_Lon2.Value = LocalCurrentRow["HE_SO_DVT_LON2"];
            txtGia_Dvt_Lon2.Value = LocalCurrentRow["GIA_DVT_LON2"];
            txtGia_Nt_Dvt_Lon2.Value = LocalCurrentRow["GIA_NT_DVT_LON2"];
            txtDvt_Lon3.Value = LocalCurrentRow["DVT_LON3"];
            txtGia_Nt3.Value = LocalCurrentRow["GIA_NT3"];
            txtGia_Nt2.Value = LocalCurrentRow["GIA_NT2"];
            txtGia.Value = LocalCurrentRow["GIA"];
            txtPhu_Kien.Value = LocalCurrentRow["PHU_KIEN"];
            txtHe_So_Phu_Kien.Value = LocalCurrentRow["HE_SO_PHU_KIEN"];
            txtGia_Phu_Kien.Value = LocalCurrentRow["GIA_PHU_KIEN"];
            txtGia_Nt_Phu_Kien.Value = LocalCurrentRow["GIA_NT_PHU_KIEN"];
            txtTy_Le_Th_Tp_Th.Value = LocalCurrentRow["TY_LE_TH_TP_TH"];
            txtGia_Nt1.Value = LocalCurrentRow["GIA_NT1"];
            txtKieu_Ck.Value = LocalCurrentRow["KIEU_CK"];
            txtTy_Le_CK.Value = LocalCurrentRow["TY_LE_CK"];
            txtDpm_Tu_Dong.Value = LocalCurrentRow["DPM_TU_DONG"];
            txtSo_Ngay.Value = LocalCurrentRow["SO_NGAY"];
            txtThue_Suat.Value = LocalCurrentRow["THUE_SUAT"];
            txtE_Green_Pack.Value = LocalCurrentRow["E_GREEN_PACK"];
            txtMa_CP_Hh.Value = LocalCurrentRow["MA_CP_HH"];
            txtMa_Cp_Hh_Display.Value = LocalCurrentRow["TEN_CP_HH"];
            txtMa_CP_Hh_Xk.Value = LocalCurrentRow["MA_CP_HH_XK"];
            txtMa_Cp_Hh_Xk_Display.Value = LocalCurrentRow["TEN_CP_HH_XK"];
            txtMa_CP_Hh_Npl.Value = LocalCurrentRow["MA_CP_HH_NPL"];
            txtMa_Cp_Hh_Npl_Display.Value = LocalCurrentRow["TEN_CP_HH_NPL"];
            txtMa_CP_Hh_4.Value = LocalCurrentRow["MA_CP_HH_4"];
            txtMa_Cp_Hh_4_Display.Value = LocalCurrentRow["TEN_CP_HH_4"];
            txtMa_CP_Hh_3.Value = LocalCurrentRow["MA_CP_HH_3"];
            txtMa_Cp_Hh_3_Display.Value = LocalCurrentRow["TEN_CP_HH_3"];
            txtMa_CP_Hh_2.Value = LocalCurrentRow["MA_CP_HH_2"];
            // These pairs read from columns whose names differ from the control names: the group
            // display reads Name_vn, the location code reads VI_TRI and its display reads
            // MA_VI_TRI.
            txtMa_Cp_Hh_2_Display.Value = LocalCurrentRow["Name_vn"];
            txtMa_CP_Hh_1.Value = LocalCurrentRow["VI_TRI"];
            txtMa_Cp_Hh_1_Display.Value = LocalCurrentRow["MA_VI_TRI"];
            txtMa_CP_Hh_5.Value = LocalCurrentRow["MA_PHAN_LOAI"];
            txtMa_Cp_Hh_5_Display.Value = LocalCurrentRow["TEN_PHAN_LOAI"];
            txtMa_Loai1.Value = LocalCurrentRow["MA_LOAI1"];
            txtMa_Loai2.Value = LocalCurrentRow["MA_LOAI2"];
            txtMa_Loai3.Value = LocalCurrentRow["MA_LOAI3"];
            // The picture is looked up by the lister's table name and key field, using this row's
            // key value, from the HINH_ANH and FILE_HINH_ANH columns.
            pctHinh_Anh.Image = (Image)NorvaVel.NorvaVel.GetPicture(LocalFormLister.LocalTableName, LocalFormLister.LocalKeyField, LocalCurrentRow[LocalFormLister.LocalKeyField], "HINH_ANH", "FILE_HINH_ANH");
            base.OnShow();
        }

        /// <summary>
        /// Sets field values that depend on how a new entry was started, before the base reset
        /// runs.
        /// </summary>
        protected override void OnReset()
        {
            // Applies to a new entry with no source row while a parent row is selected. The ratio
            // fields start at 1, the other numbers at 0 and the discount type at "1". The group
            // code and its name are taken from the parent row, which lets the group check in
            // OnSave pass without user input.
            if (NewChecked && LocalCurrentRow == null && LocalFormLister.ParentCurrentRow != null)
            {
                txtSo_Luong_Dvt_Lon.Value = 1;
                txtHe_So_Dvt_Lon2.Value = 1;
                txtGia_Nt3.Value = 1;
                txtHe_So_Phu_Kien.Value = 1;
                txtGia_Nt1.Value = 0;
                txtTy_Le_Th_Tp_Th.Value = 0;
                txtKieu_Ck.Value = "1";
                txtMa_CP_Hh_2.Text = LocalFormLister.ParentCurrentRow[LocalFormLister.ParentFieldName].ToString();
                txtMa_Cp_Hh_2_Display.Text = LocalFormLister.ParentCurrentRow["Name_vn"].ToString();
            }
            // Applies to a new entry started from an existing row. A fresh item code is requested
            // from NewDictionaryCode for DMVT/Ma_Vt, with a length of 32 that matches txtMa_Vt's
            // MaxLength, so the copy does not reuse the source row's code.
            if (NewChecked && LocalCurrentRow != null)
            {
                txtMa_Vt.Value = NorvaVel.NorvaVel.NewDictionaryCode("DMVT", "Ma_Vt", 32, LocalCurrentRow["MA_VT"]);
            }
            base.OnReset();
        }

        /// <summary>
        /// The flag is set before the dialog opens, so closing the dialog without a file still
        /// marks the picture as changed. An empty FileName leaves the shown Image in place and only
        /// resets the background to the NoPicture resource.
        /// </summary>
        private void PctHinh_Anh_DoubleClick(object sender, EventArgs e)
        {
            pictureChanged = true;
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.InitialDirectory = string.Empty;
            dialog.Filter = "Image files|*.jpg;*.jpeg;*.png;*.bmp;*.gif";
            dialog.CheckFileExists = true;
            dialog.ShowDialog();
            picturePath = dialog.FileName;
            if (!picturePath.Equals(string.Empty))
            {
                pctHinh_Anh.Image = new Bitmap(picturePath);
            }
            else
            {
                pctHinh_Anh.BackgroundImage = global::RALNOBEX.Properties.Resources.NoPicture;
            }
        }

        /// <summary>
        /// Checks run in a fixed order and the first failure shows its string-table message and
        /// returns false, so nothing is written. The required fields are the code, the name, the
        /// base unit, the group code, the five other lookup codes, and the location code when the
        /// flag is "C".
        /// </summary>
        public override bool OnSave()
        {
            if (string.IsNullOrEmpty(txtMa_Vt.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(157), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            if (string.IsNullOrEmpty(txtTen_Vt.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(158), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            if (string.IsNullOrEmpty(txtDvt.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(145), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            if (string.IsNullOrEmpty(txtMa_CP_Hh_2.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(113), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            if (string.IsNullOrEmpty(txtMa_CP_Hh.Text) || string.IsNullOrEmpty(txtMa_CP_Hh_Xk.Text) || string.IsNullOrEmpty(txtMa_CP_Hh_Npl.Text) || string.IsNullOrEmpty(txtMa_CP_Hh_4.Text) || string.IsNullOrEmpty(txtMa_CP_Hh_3.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(159), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            if (txtE_Green_Pack.Text == "C" && string.IsNullOrEmpty(txtMa_CP_Hh_1.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(87), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            DataRow row;
            // A new entry gets a fresh row from LocalTable that is not yet attached. An edit
            // writes straight into LocalCurrentRow.
            if (NewChecked)
            {
                row = LocalTable.NewRow();
            }
            else
            {
                row = LocalCurrentRow;
            }

            row["MA_VT"] = txtMa_Vt.Value;
            row["TEN_VT"] = txtTen_Vt.Value;
            row["TEN_VT2"] = txtTen_Vt2.Value;
            row["DVT"] = txtDvt.Value;
            row["DVT2"] = txtDvt2.Value;
            row["SO_LUONG_MET_VUONG2"] = txtSo_Luong_Met_Vuong2.Value;
            row["SO_LUONG_MET_VUONG3"] = txtSo_Luong_Met_Vuong3.Value;
            row["DVT_LON"] = txtDvt_Lon.Value;
            row["SO_LUONG_DVT_LON"] = txtSo_Luong_Dvt_Lon.Value;
            row["SO_LUONG_DVT_LON2"] = txtSo_Luong_Dvt_Lon2.Value;
            row["SO_LUONG_DVT_LON3"] = txtSo_Luong_Dvt_Lon3.Value;
            row["DVT_LON2"] = txtDvt_Lon2.Value;
            row["HE_SO_DVT_LON2"] = txtHe_So_Dvt_Lon2.Value;
            row["GIA_DVT_LON2"] = txtGia_Dvt_Lon2.Value;
            row["GIA_NT_DVT_LON2"] = txtGia_Nt_Dvt_Lon2.Value;
            row["DVT_LON3"] = txtDvt_Lon3.Value;
            row["GIA_NT3"] = txtGia_Nt3.Value;
            row["GIA_NT2"] = txtGia_Nt2.Value;
            row["GIA"] = txtGia.Value;
            row["PHU_KIEN"] = txtPhu_Kien.Value;
            row["HE_SO_PHU_KIEN"] = txtHe_So_Phu_Kien.Value;
            row["GIA_PHU_KIEN"] = txtGia_Phu_Kien.Value;
            row["GIA_NT_PHU_KIEN"] = txtGia_Nt_Phu_Kien.Value;
            row["TY_LE_TH_TP_TH"] = txtTy_Le_Th_Tp_Th.Value;
            row["GIA_NT1"] = txtGia_Nt1.Value;
            row["KIEU_CK"] = txtKieu_Ck.Value;
            row["TY_LE_CK"] = txtTy_Le_CK.Value;
            row["DPM_TU_DONG"] = txtDpm_Tu_Dong.Value;
            row["SO_NGAY"] = txtSo_Ngay.Value;
            row["THUE_SUAT"] = txtThue_Suat.Value;
            row["E_GREEN_PACK"] = txtE_Green_Pack.Value;
            row["MA_CP_HH"] = txtMa_CP_Hh.Value;
            row["TEN_CP_HH"] = txtMa_Cp_Hh_Display.Value;
            row["MA_CP_HH_XK"] = txtMa_CP_Hh_Xk.Value;
            row["TEN_CP_HH_XK"] = txtMa_Cp_Hh_Xk_Display.Value;
            row["MA_CP_HH_NPL"] = txtMa_CP_Hh_Npl.Value;
            row["TEN_CP_HH_NPL"] = txtMa_Cp_Hh_Npl_Display.Value;
            row["MA_CP_HH_4"] = txtMa_CP_Hh_4.Value;
            row["TEN_CP_HH_4"] = txtMa_Cp_Hh_4_Display.Value;
            row["MA_CP_HH_3"] = txtMa_CP_Hh_3.Value;
            row["TEN_CP_HH_3"] = txtMa_Cp_Hh_3_Display.Value;
            row["MA_CP_HH_2"] = txtMa_CP_Hh_2.Value;
            row["Name_vn"] = txtMa_Cp_Hh_2_Display.Value;
            row["VI_TRI"] = txtMa_CP_Hh_1.Value;
            row["MA_VI_TRI"] = txtMa_Cp_Hh_1_Display.Value;
            row["MA_PHAN_LOAI"] = txtMa_CP_Hh_5.Value;
            row["TEN_PHAN_LOAI"] = txtMa_Cp_Hh_5_Display.Value;
            row["MA_LOAI1"] = txtMa_Loai1.Value;
            row["MA_LOAI2"] = txtMa_Loai2.Value;
            row["MA_LOAI3"] = txtMa_Loai3.Value;

            // A true result from ShowMessage for SaveRow's outcome aborts the save and returns
            // false. This happens before a new row is added to LocalTable, so a failed insert
            // never shows in the list.
            NorvaVel.DmVtDataAccess dataAccess = new NorvaVel.DmVtDataAccess();
            if (ShowMessage(row, dataAccess.SaveRow(NewChecked, row)))
            {
                return false;
            }
            if (NewChecked)
            {
                // Only new rows are attached here, because an edited row already belongs to the
                // table. AcceptChanges then marks all rows as unchanged, since the database write
                // has already happened.
                LocalTable.Rows.Add(row);
            }
            LocalCurrentRow = row;
            LocalTable.AcceptChanges();
            // The picture is stored only after the row is saved and set as current, because
            // SetPicture locates the record by LocalCurrentRow's key value.
            if (pictureChanged)
            {
                NorvaVel.NorvaVel.SetPicture(LocalFormLister.LocalTableName, LocalFormLister.LocalKeyField, LocalCurrentRow[LocalFormLister.LocalKeyField], "HINH_ANH", "FILE_HINH_ANH", picturePath);
            }
            pictureChanged = false;
            txtMa_Vt.Focus();
            return base.OnSave();
        }

        /// <summary>
        /// Trims the value and doubles each single quote so it can sit inside a T-SQL quoted
        /// literal. For example, " a'b " becomes "a''b".
        /// </summary>
        private static string SqlText(string value)
        {
            return value.Trim().Replace("'", "''");
        }

        /// <summary>
        /// Ctrl+T is handled only while the location code field has focus. Every other key, and
        /// Ctrl+T anywhere else, goes to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.T) && this.ActiveControl == txtMa_CP_Hh_1)
            {
                // The location code is uppercased after escaping, to match the uppercase value put
                // back into the field below. The names and units keep their case.
                string code = SqlText(txtMa_CP_Hh_1.Text).ToUpper();
                string name = SqlText(txtTen_Vt.Text);
                string name2 = SqlText(txtTen_Vt2.Text);
                string unit = SqlText(txtDvt.Text);
                string unit2 = SqlText(txtDvt2.Text);
                string processCode = EZInstance.ProcessCode.Replace("'", "''");

                // The batch updates the DMVITRI row with this MA_VI_TRI if one exists, otherwise
                // it inserts it with MA_DVCS set to the current process code. Text columns use N''
                // literals so Unicode names are kept, and the code literal has no N prefix.
                string sql = "IF EXISTS (SELECT MA_VI_TRI FROM DMVITRI WHERE MA_VI_TRI = '" + code + "')";
                sql += " BEGIN ";
                sql += " UPDATE DMVITRI SET TEN_VI_TRI = N'" + name
                    + "', TEN_VI_TRI2 = N'" + name2
                    + "', DVT = N'" + unit
                    + "', DVT2 = N'" + unit2
                    + "' WHERE MA_VI_TRI = '" + code + "'";
                sql += " END ";
                sql += " ELSE ";
                sql += " BEGIN ";
                sql += " INSERT INTO DMVITRI (MA_VI_TRI, TEN_VI_TRI, TEN_VI_TRI2, DVT, DVT2, MA_DVCS) VALUES ('" + code
                    + "', N'" + name
                    + "', N'" + name2
                    + "', N'" + unit
                    + "', N'" + unit2
                    + "', '" + processCode + "')";
                sql += " END ";
                NorvaVel.NorvaVel.RunSQLCommand(sql);

                // After the command runs, the field is set to the uppercased code and its display
                // shows the item name, the same text just written to TEN_VI_TRI. Returning true
                // stops the key from being processed further.
                txtMa_CP_Hh_1.Value = txtMa_CP_Hh_1.Text.ToUpper();
                txtMa_Cp_Hh_1_Display.Value = txtTen_Vt.Value;
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
