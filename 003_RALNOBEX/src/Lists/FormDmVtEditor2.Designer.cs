using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace RALNOBEX.Lists
{
    #region "Form class FormDmVtEditor2.Designer"
    public class FormDmVtEditor2 : RALNOBEX.Controls.FormListEditor
    {
        #region "Members property : string FilenameImage"
        private string mFilenameImage;
        #endregion

        #region "Members property : boolean ChangeImage"
        private bool mChangeImage;
        #endregion

        #region "Designer"
        IContainer components;

        public FormDmVtEditor2()
        {
            InitializeComponent();
            this.AddTitleText = EZInstance.GetTextString(1270) /* Thêm vật tư mới */;
            this.EditTitleText = EZInstance.GetTextString(1271) /* Thay đổi thông tin vật tư */;
            this.txtMa_DVT2.GotFocus += new EventHandler(txtMa_DVT_GotFocus);
            this.txtHe_Qui_Doi2.GotFocus += new EventHandler(txtMa_DVT_GotFocus);
            this.txtGia1_DVT2.GotFocus += new EventHandler(txtMa_DVT_GotFocus);
            this.txtGia2_DVT2.GotFocus += new EventHandler(txtMa_DVT_GotFocus);
            this.txtMa_DVT3.GotFocus += new EventHandler(txtMa_DVT_GotFocus);
            this.txtHe_Qui_Doi3.GotFocus += new EventHandler(txtMa_DVT_GotFocus);
            this.txtGia1_DVT3.GotFocus += new EventHandler(txtMa_DVT_GotFocus);
            this.txtGia2_DVT3.GotFocus += new EventHandler(txtMa_DVT_GotFocus);
            this.txtMa_DVT4.GotFocus += new EventHandler(txtMa_DVT_GotFocus);
            this.txtHe_Qui_Doi4.GotFocus += new EventHandler(txtMa_DVT_GotFocus);
            this.txtGia1_DVT4.GotFocus += new EventHandler(txtMa_DVT_GotFocus);
            this.txtGia2_DVT4.GotFocus += new EventHandler(txtMa_DVT_GotFocus);
            this.txtMa_DVT5.GotFocus += new EventHandler(txtMa_DVT_GotFocus);
            this.txtHe_Qui_Doi5.GotFocus += new EventHandler(txtMa_DVT_GotFocus);
            this.txtGia1_DVT5.GotFocus += new EventHandler(txtMa_DVT_GotFocus);
            this.txtGia2_DVT5.GotFocus += new EventHandler(txtMa_DVT_GotFocus);
            this.txtMa_LO.GotFocus += new EventHandler(txtKiem_TLTC_LostFocus);
            this.txtKiem_TLTC.LostFocus += new EventHandler(txtKiem_TLTC_LostFocus);
        }

        void txtKiem_TLTC_LostFocus(object sender, System.EventArgs e)
        {
            if (this.txtKiem_TLTC.Text.Equals("Y"))
            {
                this.txtMa_LO.EmptyIsValid = false;
                this.txtMa_LO.ReadOnly = false;
            }
            else
            {
                this.txtMa_LO.Text = string.Empty;
                this.txtMa_LOCuThe.Text = string.Empty;
                this.txtMa_LO.EmptyIsValid = true;
                this.txtMa_LO.ReadOnly = true;
            }
        }

        // Sự kiện bỏ trống đơn vị quy đổi bằng 1
        private void txtMa_DVT_GotFocus(object sender, System.EventArgs e)
        {
            if (this.txtMa_DVT.Text.Equals(string.Empty))
            {
                this.txtMa_DVT2.Text = string.Empty;
                this.txtMa_DVT2.ReadOnly = true;
            }
            else
            {
                this.txtMa_DVT2.ReadOnly = false;
            }
            if (this.txtMa_DVT2.Text.Equals(string.Empty))
            {
                this.txtMa_DVT3.Text = string.Empty;
                this.txtMa_DVT3.ReadOnly = true;
            }
            else
            {
                this.txtMa_DVT3.ReadOnly = false;
            }
            if (this.txtMa_DVT3.Text.Equals(string.Empty))
            {
                this.txtMa_DVT4.Text = string.Empty;
                this.txtMa_DVT4.ReadOnly = true;
            }
            else
            {
                this.txtMa_DVT4.ReadOnly = false;
            }
            if (this.txtMa_DVT4.Text.Equals(string.Empty))
            {
                this.txtMa_DVT5.Text = string.Empty;
                this.txtMa_DVT5.ReadOnly = true;
            }
            else
            {
                this.txtMa_DVT5.ReadOnly = false;
            }
            // Đơn vị tính 2
            if (this.txtMa_DVT2.Text.Equals(string.Empty))
            {
                this.txtHe_Qui_Doi2.Value = 1;
                this.txtGia1_DVT2.Value = 0;
                this.txtGia2_DVT2.Value = 0;
                this.txtHe_Qui_Doi2.ReadOnly = true;
                this.txtGia1_DVT2.ReadOnly = true;
                this.txtGia2_DVT2.ReadOnly = true;
                this.txtGia3_DVT2.ReadOnly = true;
            }
            else
            {
                this.txtHe_Qui_Doi2.ReadOnly = false;
                this.txtGia1_DVT2.ReadOnly = false;
                this.txtGia2_DVT2.ReadOnly = false;
                this.txtGia3_DVT2.ReadOnly = false;
            }
            // Đơn vị tính 3
            if (this.txtMa_DVT3.Text.Equals(string.Empty))
            {
                this.txtHe_Qui_Doi3.Value = 1;
                this.txtGia1_DVT3.Value = 0;
                this.txtGia2_DVT3.Value = 0;
                this.txtHe_Qui_Doi3.ReadOnly = true;
                this.txtGia1_DVT3.ReadOnly = true;
                this.txtGia2_DVT3.ReadOnly = true;
                this.txtGia3_DVT3.ReadOnly = true;
            }
            else
            {
                this.txtHe_Qui_Doi3.ReadOnly = false;
                this.txtGia1_DVT3.ReadOnly = false;
                this.txtGia2_DVT3.ReadOnly = false;
                this.txtGia3_DVT3.ReadOnly = false;
            }
            // Đơn vị tính 4
            if (this.txtMa_DVT4.Text.Equals(string.Empty))
            {
                this.txtHe_Qui_Doi4.Value = 1;
                this.txtGia1_DVT4.Value = 0;
                this.txtGia2_DVT4.Value = 0;
                this.txtHe_Qui_Doi4.ReadOnly = true;
                this.txtGia1_DVT4.ReadOnly = true;
                this.txtGia2_DVT4.ReadOnly = true;
                this.txtGia3_DVT4.ReadOnly = true;
            }
            else
            {
                this.txtHe_Qui_Doi4.ReadOnly = false;
                this.txtGia1_DVT4.ReadOnly = false;
                this.txtGia2_DVT4.ReadOnly = false;
                this.txtGia3_DVT4.ReadOnly = false;
            }
            // Đơn vị tính 5
            if (this.txtMa_DVT5.Text.Equals(string.Empty))
            {
                this.txtHe_Qui_Doi5.Value = 1;
                this.txtGia1_DVT5.Value = 0;
                this.txtGia2_DVT5.Value = 0;
                this.txtHe_Qui_Doi5.ReadOnly = true;
                this.txtGia1_DVT5.ReadOnly = true;
                this.txtGia2_DVT5.ReadOnly = true;
                this.txtGia3_DVT5.ReadOnly = true;
            }
            else
            {
                this.txtHe_Qui_Doi5.ReadOnly = false;
                this.txtGia1_DVT5.ReadOnly = false;
                this.txtGia2_DVT5.ReadOnly = false;
                this.txtGia3_DVT5.ReadOnly = false;
            }
        }

        #region "Override event AfterShowForm"
        public override void OnShow()
        {
            this.txtMa_VT.Value = this.LocalCurrentRow[cnst_VT.Ma_VT];
            this.txtTen_VT.Value = this.LocalCurrentRow[cnst_VT.Ten_VT];
            this.txtTen_VT2.Value = this.LocalCurrentRow[cnst_VT.Ten_VT2];
            this.txtMa_DVT.Value = this.LocalCurrentRow[cnst_VT.Ma_DVT1];
            this.txtMa_DVT_TA.Value = this.LocalCurrentRow[cnst_VT.Ma_DVT_TA];
            this.txtGia1_DVT1.Value = this.LocalCurrentRow[cnst_VT.Gia1_DVT1];
            this.txtGia2_DVT1.Value = this.LocalCurrentRow[cnst_VT.Gia2_DVT1];
            this.txtGia3_DVT1.Value = this.LocalCurrentRow[cnst_VT.Gia3_DVT1];
            this.txtMa_DVT2.Value = this.LocalCurrentRow[cnst_VT.Ma_DVT2];
            this.txtHe_Qui_Doi2.Value = this.LocalCurrentRow[cnst_VT.HQ_DVT2];
            this.txtGia1_DVT2.Value = this.LocalCurrentRow[cnst_VT.Gia1_DVT2];
            this.txtGia2_DVT2.Value = this.LocalCurrentRow[cnst_VT.Gia2_DVT2];
            this.txtGia3_DVT2.Value = this.LocalCurrentRow[cnst_VT.Gia3_DVT2];
            this.txtMa_DVT3.Value = this.LocalCurrentRow[cnst_VT.Ma_DVT3];
            this.txtHe_Qui_Doi3.Value = this.LocalCurrentRow[cnst_VT.HQ_DVT3];
            this.txtGia1_DVT3.Value = this.LocalCurrentRow[cnst_VT.Gia1_DVT3];
            this.txtGia2_DVT3.Value = this.LocalCurrentRow[cnst_VT.Gia2_DVT3];
            this.txtGia3_DVT3.Value = this.LocalCurrentRow[cnst_VT.Gia3_DVT3];
            this.txtMa_DVT4.Value = this.LocalCurrentRow[cnst_VT.Ma_DVT4];
            this.txtHe_Qui_Doi4.Value = this.LocalCurrentRow[cnst_VT.HQ_DVT4];
            this.txtGia1_DVT4.Value = this.LocalCurrentRow[cnst_VT.Gia1_DVT4];
            this.txtGia2_DVT4.Value = this.LocalCurrentRow[cnst_VT.Gia2_DVT4];
            this.txtGia3_DVT4.Value = this.LocalCurrentRow[cnst_VT.Gia3_DVT4];
            this.txtMa_DVT5.Value = this.LocalCurrentRow[cnst_VT.Ma_DVT5];
            this.txtHe_Qui_Doi5.Value = this.LocalCurrentRow[cnst_VT.HQ_DVT5];
            this.txtGia1_DVT5.Value = this.LocalCurrentRow[cnst_VT.Gia1_DVT5];
            this.txtGia2_DVT5.Value = this.LocalCurrentRow[cnst_VT.Gia2_DVT5];
            this.txtGia3_DVT5.Value = this.LocalCurrentRow[cnst_VT.Gia3_DVT5];
            this.txtKho_Min.Value = this.LocalCurrentRow[cnst_VT.Kho_Min];
            this.txtKho_Max.Value = this.LocalCurrentRow[cnst_VT.Kho_Max];
            this.txtLSX.Value = this.LocalCurrentRow[cnst_VT.LSX];
            this.txtTy_Le.Value = this.LocalCurrentRow[cnst_VT.Ty_Le];
            this.txtGNT_CK.Value = this.LocalCurrentRow[cnst_VT.Thue];
            this.txtSL_DD.Value = this.LocalCurrentRow[cnst_VT.SL_DD];
            this.txtTy_Le_Lai.Value = this.LocalCurrentRow[cnst_VT.Ty_Le_Lai];
            this.txtKiem_TLTC.Value = this.LocalCurrentRow[cnst_VT.Kiem_TLTC];
            this.txtMa_NSX.Value = this.LocalCurrentRow[cnst_VT.Ma_NSX];
            this.txtMa_NSXCuThe.Value = this.LocalCurrentRow[cnst_VT.Ten_NSX];
            this.txtMa_NX2.Value = this.LocalCurrentRow[cnst_VT.Ma_NX2];
            this.txtMa_NX2CuThe.Value = this.LocalCurrentRow[cnst_VT.Ten_NX2];
            this.txtMa_NX3.Value = this.LocalCurrentRow[cnst_VT.Ma_NX3];
            this.txtMa_NX3CuThe.Value = this.LocalCurrentRow[cnst_VT.Ten_NX3];
            this.txtMa_NX4.Value = this.LocalCurrentRow[cnst_VT.Ma_NX4];
            this.txtMa_NX4CuThe.Value = this.LocalCurrentRow[cnst_VT.Ten_NX4];
            this.txtMa_QG.Value = this.LocalCurrentRow[cnst_VT.Ma_QG];
            this.txtMa_QGCuThe.Value = this.LocalCurrentRow[cnst_VT.Ten_QG];
            this.txtMa_Nhom.Value = this.LocalCurrentRow[cnst_VT.Ma_Nhom];
            this.txtMa_NhomCuThe.Value = this.LocalCurrentRow[cnst_VT.Ten_Nhom];
            this.txtMa_LO.Value = this.LocalCurrentRow[cnst_VT.Ma_LO];
            this.txtMa_LOCuThe.Value = this.LocalCurrentRow[cnst_VT.Ten_LO];
            this.txtMa_Loai_VT.Value = this.LocalCurrentRow[cnst_VT.Loai_VT];
            this.txtMa_Loai_VTCuThe.Value = this.LocalCurrentRow[cnst_VT.Ten_Loai_VT];
            this.txtMa_Loai1.Value = this.LocalCurrentRow[cnst_VT.Ma_Loai1];
            this.txtMa_Loai2.Value = this.LocalCurrentRow[cnst_VT.Ma_Loai2];
            this.txtMa_Loai3.Value = this.LocalCurrentRow[cnst_VT.Ma_Loai3];
            this.picHinh_Anh.Image = (Image)NorvaVel.NorvaVel.GetPicture(this.LocalFormLister.LocalTableName, this.LocalFormLister.LocalKeyField,
                this.LocalCurrentRow[this.LocalFormLister.LocalKeyField], cnst_VT.Hinh_Anh, cnst_VT.Ten_Hinh);
            base.OnShow();
        }
        #endregion

        #region "Override event AfterFormReset"
        protected override void OnReset()
        {
            if (this.NewChecked && this.LocalCurrentRow == null && this.LocalFormLister.ParentCurrentRow != null)
            {
                this.txtHe_Qui_Doi2.Value = 1;
                this.txtHe_Qui_Doi3.Value = 1;
                this.txtHe_Qui_Doi4.Value = 1;
                this.txtHe_Qui_Doi5.Value = 1;
                this.txtKho_Max.Value = 0;
                this.txtKho_Min.Value = 0;
                this.txtLSX.Value = cnst_VT.LSX_Default;
                this.txtMa_Nhom.Text = this.LocalFormLister.ParentCurrentRow[this.LocalFormLister.ParentFieldName].ToString();
                this.txtMa_NhomCuThe.Text = this.LocalFormLister.ParentCurrentRow[cnst_VT.Ten_Nhom].ToString();
            }
            if (this.NewChecked && this.LocalCurrentRow != null)
            {
                this.txtMa_VT.Value = NorvaVel.NorvaVel.NewDictionaryCode(cnst_VT_Dmuc.TABLENAME, cnst_VT_Dmuc.Ma_VT, 32, this.LocalCurrentRow[cnst_VT.Ma_VT]);
            }
            base.OnReset();
        }
        #endregion

        #region "Event Image Double Click - showing select file dialog box"
        private void picHinh_Anh_DoubleClick(object sender, EventArgs e)
        {
            this.mChangeImage = true;
            var openFileDialog = new OpenFileDialog();
            openFileDialog.InitialDirectory = string.Empty;
            openFileDialog.Filter = "jpg files (*.jpg)|*.jpg;|png files (*.png)|*.png";
            openFileDialog.CheckFileExists = true;
            openFileDialog.ShowDialog();
            this.mFilenameImage = openFileDialog.FileName;
            if (!this.mFilenameImage.Equals(string.Empty))
            {
                this.picHinh_Anh.Image = new Bitmap(this.mFilenameImage);
            }
            else
            {
                this.picHinh_Anh.BackgroundImage = Properties.Resources.NoImage;
            }
        }
        #endregion

        #region "Save the changed to DataTable and Dastabase"
        public override bool OnSave()
        {
            if (string.IsNullOrEmpty(this.txtMa_VT.Text))
            {
                MessageBox.Show(cnst_VT.EditorEvent_RequireInfor, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            if (string.IsNullOrEmpty(this.txtTen_VT.Text))
            {
                MessageBox.Show(cnst_VT.EditorEvent_RequireName, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            if (string.IsNullOrEmpty(this.txtMa_DVT.Text))
            {
                MessageBox.Show(cnst_VT.EditorEvent_RequireDVT, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            if (string.IsNullOrEmpty(this.txtMa_Nhom.Text))
            {
                MessageBox.Show(cnst_VT.EditorEvent_RequireLSX, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            if (string.IsNullOrEmpty(this.txtMa_NSX.Text) ||
                string.IsNullOrEmpty(this.txtMa_NX2.Text) ||
                string.IsNullOrEmpty(this.txtMa_NX3.Text) ||
                string.IsNullOrEmpty(this.txtMa_NX4.Text) ||
                string.IsNullOrEmpty(this.txtMa_QG.Text))
            {
                MessageBox.Show(cnst_VT.EditorEvent_RequireDME, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            if (this.txtKiem_TLTC.Text == "Y" && string.IsNullOrEmpty(this.txtMa_LO.Text))
            {
                MessageBox.Show(cnst_VT.EditorEvent_RequireLOT, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            DataRow NewRow;
            if (this.NewChecked)
            {
                NewRow = this.LocalTable.NewRow();
            }
            else
            {
                NewRow = this.LocalCurrentRow;
            }
            NewRow[cnst_VT.Ma_VT] = this.txtMa_VT.Value;
            NewRow[cnst_VT.Ten_VT] = this.txtTen_VT.Value;
            NewRow[cnst_VT.Ten_VT2] = this.txtTen_VT2.Value;
            NewRow[cnst_VT.Ma_DVT1] = this.txtMa_DVT.Value;
            NewRow[cnst_VT.Ma_DVT_TA] = this.txtMa_DVT_TA.Value;
            NewRow[cnst_VT.Gia1_DVT1] = this.txtGia1_DVT1.Value;
            NewRow[cnst_VT.Gia2_DVT1] = this.txtGia2_DVT1.Value;
            NewRow[cnst_VT.Gia3_DVT1] = this.txtGia3_DVT1.Value;
            NewRow[cnst_VT.Ma_DVT2] = this.txtMa_DVT2.Value;
            NewRow[cnst_VT.HQ_DVT2] = this.txtHe_Qui_Doi2.Value;
            NewRow[cnst_VT.Gia1_DVT2] = this.txtGia1_DVT2.Value;
            NewRow[cnst_VT.Gia2_DVT2] = this.txtGia2_DVT2.Value;
            NewRow[cnst_VT.Gia3_DVT2] = this.txtGia3_DVT2.Value;
            NewRow[cnst_VT.Ma_DVT3] = this.txtMa_DVT3.Value;
            NewRow[cnst_VT.HQ_DVT3] = this.txtHe_Qui_Doi3.Value;
            NewRow[cnst_VT.Gia1_DVT3] = this.txtGia1_DVT3.Value;
            NewRow[cnst_VT.Gia2_DVT3] = this.txtGia2_DVT3.Value;
            NewRow[cnst_VT.Gia3_DVT3] = this.txtGia3_DVT3.Value;
            NewRow[cnst_VT.Ma_DVT4] = this.txtMa_DVT4.Value;
            NewRow[cnst_VT.HQ_DVT4] = this.txtHe_Qui_Doi4.Value;
            NewRow[cnst_VT.Gia1_DVT4] = this.txtGia1_DVT4.Value;
            NewRow[cnst_VT.Gia2_DVT4] = this.txtGia2_DVT4.Value;
            NewRow[cnst_VT.Gia3_DVT4] = this.txtGia3_DVT4.Value;
            NewRow[cnst_VT.Ma_DVT5] = this.txtMa_DVT5.Value;
            NewRow[cnst_VT.HQ_DVT5] = this.txtHe_Qui_Doi5.Value;
            NewRow[cnst_VT.Gia1_DVT5] = this.txtGia1_DVT5.Value;
            NewRow[cnst_VT.Gia2_DVT5] = this.txtGia2_DVT5.Value;
            NewRow[cnst_VT.Gia3_DVT5] = this.txtGia3_DVT5.Value;
            NewRow[cnst_VT.Kho_Min] = this.txtKho_Min.Value;
            NewRow[cnst_VT.Kho_Max] = this.txtKho_Max.Value;
            NewRow[cnst_VT.LSX] = this.txtLSX.Value;
            NewRow[cnst_VT.Ty_Le] = this.txtTy_Le.Value;
            NewRow[cnst_VT.SL_DD] = this.txtSL_DD.Value;
            NewRow[cnst_VT.Ty_Le_Lai] = this.txtTy_Le_Lai.Value;
            NewRow[cnst_VT.Thue] = this.txtGNT_CK.Value;
            NewRow[cnst_VT.Kiem_TLTC] = this.txtKiem_TLTC.Value;
            NewRow[cnst_VT.Ma_NSX] = this.txtMa_NSX.Value;
            NewRow[cnst_VT.Ten_NSX] = this.txtMa_NSXCuThe.Value;
            NewRow[cnst_VT.Ma_NX2] = this.txtMa_NX2.Value;
            NewRow[cnst_VT.Ten_NX2] = this.txtMa_NX2CuThe.Value;
            NewRow[cnst_VT.Ma_NX3] = this.txtMa_NX3.Value;
            NewRow[cnst_VT.Ten_NX3] = this.txtMa_NX3CuThe.Value;
            NewRow[cnst_VT.Ma_NX4] = this.txtMa_NX4.Value;
            NewRow[cnst_VT.Ten_NX4] = this.txtMa_NX4CuThe.Value;
            NewRow[cnst_VT.Ma_QG] = this.txtMa_QG.Value;
            NewRow[cnst_VT.Ten_QG] = this.txtMa_QGCuThe.Value;
            NewRow[cnst_VT.Ma_Nhom] = this.txtMa_Nhom.Value;
            NewRow[cnst_VT.Ten_Nhom] = this.txtMa_NhomCuThe.Value;
            NewRow[cnst_VT.Ma_LO] = this.txtMa_LO.Value;
            NewRow[cnst_VT.Ten_LO] = this.txtMa_LOCuThe.Value;
            NewRow[cnst_VT.Loai_VT] = this.txtMa_Loai_VT.Value;
            NewRow[cnst_VT.Ten_Loai_VT] = this.txtMa_Loai_VTCuThe.Value;
            NewRow[cnst_VT.Ma_Loai1] = this.txtMa_Loai1.Value;
            NewRow[cnst_VT.Ma_Loai2] = this.txtMa_Loai2.Value;
            NewRow[cnst_VT.Ma_Loai3] = this.txtMa_Loai3.Value;
            // Add or Update
            NorvaVel.DmVtDataAccess da = new NorvaVel.DmVtDataAccess();
            if (this.ShowMessage(NewRow, da.SaveRow(this.NewChecked, NewRow)))
            {
                return false;
            }
            if (this.NewChecked) this.LocalTable.Rows.Add(NewRow);
            this.LocalCurrentRow = NewRow;
            this.LocalTable.AcceptChanges();
            // Edit image
            if (this.mChangeImage)
            {
                NorvaVel.NorvaVel.SetPicture(this.LocalFormLister.LocalTableName, this.LocalFormLister.LocalKeyField,
                    this.LocalCurrentRow[this.LocalFormLister.LocalKeyField],
                    cnst_VT.Hinh_Anh, cnst_VT.Ten_Hinh, this.mFilenameImage);
            }
            this.mChangeImage = false;
            // Move focus to first control
            this.txtMa_VT.Focus();
            return base.OnSave();
        }
        #endregion

        #region "Override ProcessCmdKey - Process by CTRL + T key for create new record of lookup"
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.T) && this.ActiveControl == this.txtMa_LO)
            {
                var maLo = this.txtMa_LO.Text.Trim().Replace("'", "''").ToUpper();
                var tenVt = this.txtTen_VT.Text.Trim().Replace("'", "''");
                var tenVt2 = this.txtTen_VT2.Text.Trim().Replace("'", "''");
                var maDvt = this.txtMa_DVT.Text.Trim().Replace("'", "''");
                var maDvtTa = this.txtMa_DVT_TA.Text.Trim().Replace("'", "''");

                var sqlText = "IF EXISTS (SELECT 1 FROM DmLO WHERE Ma_LO = '" + maLo + "')";
                sqlText += "\r\n";

                sqlText += "UPDATE DmLO SET Ten_LO = N'" + tenVt;
                sqlText += "', Ten_LO2 = N'" + tenVt2;
                sqlText += "', Dvt = N'" + maDvt;
                sqlText += "', Dvt2 = N'" + maDvtTa;
                sqlText += "' WHERE Ma_LO = '" + maLo + "'";
                sqlText += "\r\n";
                sqlText += "ELSE";
                sqlText += "\r\n";

                sqlText += "INSERT INTO DmLO (Ma_LO, Ten_LO, Ten_LO2, Dvt, Dvt2, Ma_Dvcs) VALUES ('" + maLo;
                sqlText += "', N'" + tenVt;
                sqlText += "', N'" + tenVt2;
                sqlText += "', N'" + maDvt;
                sqlText += "', N'" + maDvtTa;
                sqlText += "', '" + EZInstance.ProcessCode.Replace("'", "''") + "')";
                sqlText += "\r\n";

                NorvaVel.NorvaVel.RunSQLCommand(sqlText);
                this.txtMa_LO.Value = this.txtMa_LO.Text.ToUpper();
                this.txtMa_LOCuThe.Value = this.txtTen_VT.Value;

                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        #region "Dispose - Clean memory when form has been closed"
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region "Windows Form Designer generated code"
        void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(FormDmVtEditor2));
            this.txtMa_VT = new RALNOBEX.Controls.TextControl();
            this.lblMa_VT = new RALNOBEX.Controls.LabelControl();
            this.txtTen_VT = new RALNOBEX.Controls.TextControl();
            this.lblTen_VT = new RALNOBEX.Controls.LabelControl();
            this.txtTen_VT2 = new RALNOBEX.Controls.TextControl();
            this.lblTen_VT2 = new RALNOBEX.Controls.LabelControl();
            this.txtMa_DVT = new RALNOBEX.Controls.TextControl();
            this.lblMa_DVT = new RALNOBEX.Controls.LabelControl();
            this.txtMa_DVT_TA = new RALNOBEX.Controls.TextControl();
            this.lblMa_DVT_TA = new RALNOBEX.Controls.LabelControl();
            this.txtMa_DVT2 = new RALNOBEX.Controls.TextControl();
            this.lblMa_DVT2 = new RALNOBEX.Controls.LabelControl();
            this.txtMa_DVT3 = new RALNOBEX.Controls.TextControl();
            this.lblMa_DVT3 = new RALNOBEX.Controls.LabelControl();
            this.txtMa_DVT4 = new RALNOBEX.Controls.TextControl();
            this.lblMa_DVT4 = new RALNOBEX.Controls.LabelControl();
            this.txtGia1_DVT1 = new RALNOBEX.Controls.TextNumeric();
            this.txtKiem_TLTC = new RALNOBEX.Controls.TextOption();
            this.lblKiem_TLTC = new RALNOBEX.Controls.LabelControl();
            this.lblGNT_CK = new RALNOBEX.Controls.LabelControl();
            this.txtGNT_CK = new RALNOBEX.Controls.TextOption();
            this.txtGia2_DVT1 = new RALNOBEX.Controls.TextNumeric();
            this.txtHe_Qui_Doi2 = new RALNOBEX.Controls.TextNumeric();
            this.txtGia1_DVT2 = new RALNOBEX.Controls.TextNumeric();
            this.txtGia2_DVT2 = new RALNOBEX.Controls.TextNumeric();
            this.txtGia1_DVT3 = new RALNOBEX.Controls.TextNumeric();
            this.txtHe_Qui_Doi3 = new RALNOBEX.Controls.TextNumeric();
            this.txtGia2_DVT3 = new RALNOBEX.Controls.TextNumeric();
            this.txtGia1_DVT4 = new RALNOBEX.Controls.TextNumeric();
            this.txtHe_Qui_Doi4 = new RALNOBEX.Controls.TextNumeric();
            this.txtGia2_DVT4 = new RALNOBEX.Controls.TextNumeric();
            this.txtKho_Min = new RALNOBEX.Controls.TextNumeric();
            this.lblKho_Min = new RALNOBEX.Controls.LabelControl();
            this.lblKho_Max = new RALNOBEX.Controls.LabelControl();
            this.txtKho_Max = new RALNOBEX.Controls.TextNumeric();
            this.lblLSX = new RALNOBEX.Controls.LabelControl();
            this.txtTy_Le = new RALNOBEX.Controls.TextNumeric();
            this.txtMa_NSX = new RALNOBEX.Controls.TextSearch();
            this.txtMa_NSXCuThe = new RALNOBEX.Controls.TextControl();
            this.lblMa_NSX = new RALNOBEX.Controls.LabelControl();
            this.lblHe_Qui_Doi2 = new RALNOBEX.Controls.LabelControl();
            this.lblHe_Qui_Doi3 = new RALNOBEX.Controls.LabelControl();
            this.lblHe_Qui_Doi4 = new RALNOBEX.Controls.LabelControl();
            this.lblMa_NX2 = new RALNOBEX.Controls.LabelControl();
            this.txtMa_NX2 = new RALNOBEX.Controls.TextSearch();
            this.txtMa_NX2CuThe = new RALNOBEX.Controls.TextControl();
            this.lblMa_NX3 = new RALNOBEX.Controls.LabelControl();
            this.txtMa_NX3 = new RALNOBEX.Controls.TextSearch();
            this.txtMa_NX3CuThe = new RALNOBEX.Controls.TextControl();
            this.lblMa_NX4 = new RALNOBEX.Controls.LabelControl();
            this.txtMa_NX4 = new RALNOBEX.Controls.TextSearch();
            this.txtMa_NX4CuThe = new RALNOBEX.Controls.TextControl();
            this.lblMa_QG = new RALNOBEX.Controls.LabelControl();
            this.txtMa_QG = new RALNOBEX.Controls.TextSearch();
            this.txtMa_QGCuThe = new RALNOBEX.Controls.TextControl();
            this.lblMa_Nhom = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Nhom = new RALNOBEX.Controls.TextSearch();
            this.txtMa_NhomCuThe = new RALNOBEX.Controls.TextControl();
            this.lblMa_LO = new RALNOBEX.Controls.LabelControl();
            this.txtMa_LO = new RALNOBEX.Controls.TextSearch();
            this.txtMa_LOCuThe = new RALNOBEX.Controls.TextControl();
            this.lblMa_Loai_VT = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Loai_VT = new RALNOBEX.Controls.TextSearch();
            this.txtMa_Loai_VTCuThe = new RALNOBEX.Controls.TextControl();
            this.PictureBox2 = new System.Windows.Forms.Panel();
            this.picHinh_Anh = new System.Windows.Forms.PictureBox();
            this.lblKiem_TLTC2 = new RALNOBEX.Controls.LabelControl();
            this.lblGNT_CK2 = new RALNOBEX.Controls.LabelControl();
            this.txtMa_DVT5 = new RALNOBEX.Controls.TextControl();
            this.lblHe_Qui_Doi5 = new RALNOBEX.Controls.LabelControl();
            this.lblMa_DVT5 = new RALNOBEX.Controls.LabelControl();
            this.txtGia1_DVT5 = new RALNOBEX.Controls.TextNumeric();
            this.txtHe_Qui_Doi5 = new RALNOBEX.Controls.TextNumeric();
            this.txtGia2_DVT5 = new RALNOBEX.Controls.TextNumeric();
            this.txtGia3_DVT1 = new RALNOBEX.Controls.TextNumeric();
            this.txtGia3_DVT2 = new RALNOBEX.Controls.TextNumeric();
            this.txtGia3_DVT3 = new RALNOBEX.Controls.TextNumeric();
            this.txtGia3_DVT4 = new RALNOBEX.Controls.TextNumeric();
            this.txtGia3_DVT5 = new RALNOBEX.Controls.TextNumeric();
            this.lblGia_DVT = new RALNOBEX.Controls.LabelControl();
            this.lblTy_Le_Lai = new RALNOBEX.Controls.LabelControl();
            this.txtTy_Le_Lai = new RALNOBEX.Controls.TextNumeric();
            this.txtSL_DD = new RALNOBEX.Controls.TextNumeric();
            this.lblSL_DD = new RALNOBEX.Controls.LabelControl();
            this.txtLSX = new RALNOBEX.Controls.TextOption();
            this.PictureBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHinh_Anh)).BeginInit();
            this.SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.FirstFilter = "KD";
            this.txtMa_Loai3.Location = new System.Drawing.Point(664, 611);
            this.txtMa_Loai3.Size = new System.Drawing.Size(268, 20);
            this.txtMa_Loai3.TabIndex = 46;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.FirstFilter = "DT";
            this.txtMa_Loai2.Location = new System.Drawing.Point(393, 611);
            this.txtMa_Loai2.Size = new System.Drawing.Size(269, 20);
            this.txtMa_Loai2.TabIndex = 45;
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.FirstFilter = "NH";
            this.txtMa_Loai1.Location = new System.Drawing.Point(123, 611);
            this.txtMa_Loai1.Size = new System.Drawing.Size(269, 20);
            this.txtMa_Loai1.TabIndex = 44;
            // 
            // lblPhan_Loai
            // 
            this.lblPhan_Loai.Location = new System.Drawing.Point(12, 607);
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            // 
            // txtMa_VT
            // 
            this.txtMa_VT.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_VT.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_VT.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_VT.Location = new System.Drawing.Point(123, 35);
            this.txtMa_VT.MaxLength = 32;
            this.txtMa_VT.Name = "txtMa_VT";
            this.txtMa_VT.OldValue = null;
            this.txtMa_VT.Size = new System.Drawing.Size(140, 20);
            this.txtMa_VT.TabIndex = 0;
            this.txtMa_VT.TargetTranslatorTextBox = null;
            this.txtMa_VT.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_VT.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_VT.Value = resources.GetObject("txtMa_VT.Value");
            // 
            // lblMa_VT
            // 
            this.lblMa_VT.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMa_VT.Location = new System.Drawing.Point(12, 31);
            this.lblMa_VT.Name = "lblMa_VT";
            this.lblMa_VT.Size = new System.Drawing.Size(109, 28);
            this.lblMa_VT.TabIndex = 4;
            this.lblMa_VT.Text = "Mã vật tư";
            this.lblMa_VT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_VT.TextStringID = 332;
            // 
            // txtTen_VT
            // 
            this.txtTen_VT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_VT.ButtonTranslatorIsShowed = true;
            this.txtTen_VT.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTen_VT.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTen_VT.Location = new System.Drawing.Point(123, 67);
            this.txtTen_VT.MaxLength = 128;
            this.txtTen_VT.Name = "txtTen_VT";
            this.txtTen_VT.OldValue = null;
            this.txtTen_VT.Size = new System.Drawing.Size(809, 20);
            this.txtTen_VT.TabIndex = 1;
            this.txtTen_VT.TargetTranslatorTextBox = this.txtTen_VT2;
            this.txtTen_VT.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_VT.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTen_VT.Value = resources.GetObject("txtTen_VT.Value");
            // 
            // lblTen_VT
            // 
            this.lblTen_VT.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblTen_VT.Location = new System.Drawing.Point(12, 63);
            this.lblTen_VT.Name = "lblTen_VT";
            this.lblTen_VT.Size = new System.Drawing.Size(109, 28);
            this.lblTen_VT.TabIndex = 4;
            this.lblTen_VT.Text = "Tên vật tư";
            this.lblTen_VT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTen_VT.TextStringID = 333;
            // 
            // txtTen_VT2
            // 
            this.txtTen_VT2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_VT2.ButtonTranslatorIsShowed = true;
            this.txtTen_VT2.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTen_VT2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTen_VT2.Location = new System.Drawing.Point(123, 99);
            this.txtTen_VT2.MaxLength = 128;
            this.txtTen_VT2.Name = "txtTen_VT2";
            this.txtTen_VT2.OldValue = null;
            this.txtTen_VT2.Size = new System.Drawing.Size(809, 20);
            this.txtTen_VT2.TabIndex = 2;
            this.txtTen_VT2.TargetTranslatorTextBox = this.txtTen_VT;
            this.txtTen_VT2.TranslatorReversed = true;
            this.txtTen_VT2.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_VT2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTen_VT2.Value = resources.GetObject("txtTen_VT2.Value");
            // 
            // lblTen_VT2
            // 
            this.lblTen_VT2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblTen_VT2.Location = new System.Drawing.Point(12, 95);
            this.lblTen_VT2.Name = "lblTen_VT2";
            this.lblTen_VT2.Size = new System.Drawing.Size(109, 28);
            this.lblTen_VT2.TabIndex = 4;
            this.lblTen_VT2.Text = "Tên tiếng anh";
            this.lblTen_VT2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTen_VT2.TextStringID = 606;
            // 
            // txtMa_DVT
            // 
            this.txtMa_DVT.ButtonTranslatorIsShowed = true;
            this.txtMa_DVT.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_DVT.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_DVT.Location = new System.Drawing.Point(123, 131);
            this.txtMa_DVT.MaxLength = 20;
            this.txtMa_DVT.Name = "txtMa_DVT";
            this.txtMa_DVT.OldValue = null;
            this.txtMa_DVT.Size = new System.Drawing.Size(70, 20);
            this.txtMa_DVT.TabIndex = 3;
            this.txtMa_DVT.TargetTranslatorTextBox = this.txtMa_DVT_TA;
            this.txtMa_DVT.UserTextLength = EZInstance.TextControlLength.ItemUnit;
            this.txtMa_DVT.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_DVT.Value = resources.GetObject("txtMa_DVT.Value");
            // 
            // lblMa_DVT
            // 
            this.lblMa_DVT.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMa_DVT.Location = new System.Drawing.Point(12, 127);
            this.lblMa_DVT.Name = "lblMa_DVT";
            this.lblMa_DVT.Size = new System.Drawing.Size(109, 28);
            this.lblMa_DVT.TabIndex = 4;
            this.lblMa_DVT.Text = "Đơn vị tính";
            this.lblMa_DVT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_DVT.TextStringID = 422;
            // 
            // txtMa_DVT_TA
            // 
            this.txtMa_DVT_TA.ButtonTranslatorIsShowed = true;
            this.txtMa_DVT_TA.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_DVT_TA.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_DVT_TA.Location = new System.Drawing.Point(315, 131);
            this.txtMa_DVT_TA.MaxLength = 20;
            this.txtMa_DVT_TA.Name = "txtMa_DVT_TA";
            this.txtMa_DVT_TA.OldValue = null;
            this.txtMa_DVT_TA.Size = new System.Drawing.Size(70, 20);
            this.txtMa_DVT_TA.TabIndex = 4;
            this.txtMa_DVT_TA.TargetTranslatorTextBox = this.txtMa_DVT;
            this.txtMa_DVT_TA.TranslatorReversed = true;
            this.txtMa_DVT_TA.UserTextLength = EZInstance.TextControlLength.ItemUnit;
            this.txtMa_DVT_TA.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_DVT_TA.Value = resources.GetObject("txtMa_DVT_TA.Value");
            // 
            // lblMa_DVT_TA
            // 
            this.lblMa_DVT_TA.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMa_DVT_TA.Location = new System.Drawing.Point(199, 127);
            this.lblMa_DVT_TA.Name = "lblMa_DVT_TA";
            this.lblMa_DVT_TA.Size = new System.Drawing.Size(110, 28);
            this.lblMa_DVT_TA.TabIndex = 4;
            this.lblMa_DVT_TA.Text = "Đơn vị tính chuẩn";
            this.lblMa_DVT_TA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblMa_DVT_TA.TextStringID = 1106;
            // 
            // txtMa_DVT2
            // 
            this.txtMa_DVT2.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_DVT2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_DVT2.Location = new System.Drawing.Point(123, 163);
            this.txtMa_DVT2.MaxLength = 20;
            this.txtMa_DVT2.Name = "txtMa_DVT2";
            this.txtMa_DVT2.OldValue = null;
            this.txtMa_DVT2.Size = new System.Drawing.Size(140, 20);
            this.txtMa_DVT2.TabIndex = 8;
            this.txtMa_DVT2.TargetTranslatorTextBox = null;
            this.txtMa_DVT2.UserTextLength = EZInstance.TextControlLength.ItemUnit;
            this.txtMa_DVT2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_DVT2.Value = resources.GetObject("txtMa_DVT2.Value");
            // 
            // lblMa_DVT2
            // 
            this.lblMa_DVT2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMa_DVT2.Location = new System.Drawing.Point(12, 159);
            this.lblMa_DVT2.Name = "lblMa_DVT2";
            this.lblMa_DVT2.Size = new System.Drawing.Size(109, 28);
            this.lblMa_DVT2.TabIndex = 4;
            this.lblMa_DVT2.Text = "ĐVT dãy 1";
            this.lblMa_DVT2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_DVT2.TextStringID = 1273;
            // 
            // txtMa_DVT3
            // 
            this.txtMa_DVT3.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_DVT3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_DVT3.Location = new System.Drawing.Point(123, 195);
            this.txtMa_DVT3.MaxLength = 20;
            this.txtMa_DVT3.Name = "txtMa_DVT3";
            this.txtMa_DVT3.OldValue = null;
            this.txtMa_DVT3.Size = new System.Drawing.Size(140, 20);
            this.txtMa_DVT3.TabIndex = 13;
            this.txtMa_DVT3.TargetTranslatorTextBox = null;
            this.txtMa_DVT3.UserTextLength = EZInstance.TextControlLength.ItemUnit;
            this.txtMa_DVT3.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_DVT3.Value = resources.GetObject("txtMa_DVT3.Value");
            // 
            // lblMa_DVT3
            // 
            this.lblMa_DVT3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMa_DVT3.Location = new System.Drawing.Point(12, 191);
            this.lblMa_DVT3.Name = "lblMa_DVT3";
            this.lblMa_DVT3.Size = new System.Drawing.Size(109, 28);
            this.lblMa_DVT3.TabIndex = 4;
            this.lblMa_DVT3.Text = "ĐVT dãy 1";
            this.lblMa_DVT3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_DVT3.TextStringID = 1273;
            // 
            // txtMa_DVT4
            // 
            this.txtMa_DVT4.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_DVT4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_DVT4.Location = new System.Drawing.Point(123, 227);
            this.txtMa_DVT4.MaxLength = 20;
            this.txtMa_DVT4.Name = "txtMa_DVT4";
            this.txtMa_DVT4.OldValue = null;
            this.txtMa_DVT4.Size = new System.Drawing.Size(140, 20);
            this.txtMa_DVT4.TabIndex = 18;
            this.txtMa_DVT4.TargetTranslatorTextBox = null;
            this.txtMa_DVT4.UserTextLength = EZInstance.TextControlLength.ItemUnit;
            this.txtMa_DVT4.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_DVT4.Value = resources.GetObject("txtMa_DVT4.Value");
            // 
            // lblMa_DVT4
            // 
            this.lblMa_DVT4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMa_DVT4.Location = new System.Drawing.Point(12, 223);
            this.lblMa_DVT4.Name = "lblMa_DVT4";
            this.lblMa_DVT4.Size = new System.Drawing.Size(109, 28);
            this.lblMa_DVT4.TabIndex = 4;
            this.lblMa_DVT4.Text = "ĐVT dãy 1";
            this.lblMa_DVT4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_DVT4.TextStringID = 1273;
            // 
            // txtGia1_DVT1
            // 
            this.txtGia1_DVT1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGia1_DVT1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtGia1_DVT1.Location = new System.Drawing.Point(568, 131);
            this.txtGia1_DVT1.Name = "txtGia1_DVT1";
            this.txtGia1_DVT1.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtGia1_DVT1.OldValue = null;
            this.txtGia1_DVT1.Size = new System.Drawing.Size(120, 20);
            this.txtGia1_DVT1.TabIndex = 5;
            this.txtGia1_DVT1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGia1_DVT1.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.txtGia1_DVT1.Value = resources.GetObject("txtGia1_DVT1.Value");
            // 
            // txtKiem_TLTC
            // 
            this.txtKiem_TLTC.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtKiem_TLTC.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtKiem_TLTC.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtKiem_TLTC.InputMask = "Y";
            this.txtKiem_TLTC.Location = new System.Drawing.Point(123, 323);
            this.txtKiem_TLTC.Name = "txtKiem_TLTC";
            this.txtKiem_TLTC.OldValue = null;
            this.txtKiem_TLTC.Size = new System.Drawing.Size(23, 20);
            this.txtKiem_TLTC.TabIndex = 31;
            this.txtKiem_TLTC.TargetTranslatorTextBox = null;
            this.txtKiem_TLTC.Text = "N";
            this.txtKiem_TLTC.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtKiem_TLTC.Value = "N";
            // 
            // lblKiem_TLTC
            // 
            this.lblKiem_TLTC.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblKiem_TLTC.Location = new System.Drawing.Point(12, 319);
            this.lblKiem_TLTC.Name = "lblKiem_TLTC";
            this.lblKiem_TLTC.Size = new System.Drawing.Size(109, 28);
            this.lblKiem_TLTC.TabIndex = 4;
            this.lblKiem_TLTC.Text = "Dạng bào chế";
            this.lblKiem_TLTC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblKiem_TLTC.TextStringID = 1276;
            // 
            // lblGNT_CK
            // 
            this.lblGNT_CK.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblGNT_CK.Location = new System.Drawing.Point(12, 287);
            this.lblGNT_CK.Name = "lblGNT_CK";
            this.lblGNT_CK.Size = new System.Drawing.Size(109, 28);
            this.lblGNT_CK.TabIndex = 4;
            this.lblGNT_CK.Text = "GNT > 5%";
            this.lblGNT_CK.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblGNT_CK.TextStringID = 1035;
            // 
            // txtGNT_CK
            // 
            this.txtGNT_CK.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtGNT_CK.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtGNT_CK.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtGNT_CK.InputMask = "Y";
            this.txtGNT_CK.Location = new System.Drawing.Point(123, 291);
            this.txtGNT_CK.Name = "txtGNT_CK";
            this.txtGNT_CK.OldValue = null;
            this.txtGNT_CK.Size = new System.Drawing.Size(23, 20);
            this.txtGNT_CK.TabIndex = 28;
            this.txtGNT_CK.TargetTranslatorTextBox = null;
            this.txtGNT_CK.Text = "Y";
            this.txtGNT_CK.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtGNT_CK.Value = "Y";
            // 
            // txtGia2_DVT1
            // 
            this.txtGia2_DVT1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGia2_DVT1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtGia2_DVT1.Location = new System.Drawing.Point(690, 131);
            this.txtGia2_DVT1.Name = "txtGia2_DVT1";
            this.txtGia2_DVT1.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtGia2_DVT1.OldValue = null;
            this.txtGia2_DVT1.Size = new System.Drawing.Size(120, 20);
            this.txtGia2_DVT1.TabIndex = 6;
            this.txtGia2_DVT1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGia2_DVT1.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.txtGia2_DVT1.Value = resources.GetObject("txtGia2_DVT1.Value");
            // 
            // txtHe_Qui_Doi2
            // 
            this.txtHe_Qui_Doi2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHe_Qui_Doi2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtHe_Qui_Doi2.Location = new System.Drawing.Point(446, 163);
            this.txtHe_Qui_Doi2.Name = "txtHe_Qui_Doi2";
            this.txtHe_Qui_Doi2.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtHe_Qui_Doi2.OldValue = null;
            this.txtHe_Qui_Doi2.Size = new System.Drawing.Size(120, 20);
            this.txtHe_Qui_Doi2.TabIndex = 9;
            this.txtHe_Qui_Doi2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtHe_Qui_Doi2.UserTextNumericFormat = EZInstance.TextNumericFormat.RatioQuantity;
            this.txtHe_Qui_Doi2.Value = resources.GetObject("txtHe_Qui_Doi2.Value");
            // 
            // txtGia1_DVT2
            // 
            this.txtGia1_DVT2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGia1_DVT2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtGia1_DVT2.Location = new System.Drawing.Point(568, 163);
            this.txtGia1_DVT2.Name = "txtGia1_DVT2";
            this.txtGia1_DVT2.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtGia1_DVT2.OldValue = null;
            this.txtGia1_DVT2.Size = new System.Drawing.Size(120, 20);
            this.txtGia1_DVT2.TabIndex = 10;
            this.txtGia1_DVT2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGia1_DVT2.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.txtGia1_DVT2.Value = resources.GetObject("txtGia1_DVT2.Value");
            // 
            // txtGia2_DVT2
            // 
            this.txtGia2_DVT2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGia2_DVT2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtGia2_DVT2.Location = new System.Drawing.Point(690, 163);
            this.txtGia2_DVT2.Name = "txtGia2_DVT2";
            this.txtGia2_DVT2.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtGia2_DVT2.OldValue = null;
            this.txtGia2_DVT2.Size = new System.Drawing.Size(120, 20);
            this.txtGia2_DVT2.TabIndex = 11;
            this.txtGia2_DVT2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGia2_DVT2.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.txtGia2_DVT2.Value = resources.GetObject("txtGia2_DVT2.Value");
            // 
            // txtGia1_DVT3
            // 
            this.txtGia1_DVT3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGia1_DVT3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtGia1_DVT3.Location = new System.Drawing.Point(568, 195);
            this.txtGia1_DVT3.Name = "txtGia1_DVT3";
            this.txtGia1_DVT3.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtGia1_DVT3.OldValue = null;
            this.txtGia1_DVT3.Size = new System.Drawing.Size(120, 20);
            this.txtGia1_DVT3.TabIndex = 15;
            this.txtGia1_DVT3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGia1_DVT3.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.txtGia1_DVT3.Value = resources.GetObject("txtGia1_DVT3.Value");
            // 
            // txtHe_Qui_Doi3
            // 
            this.txtHe_Qui_Doi3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHe_Qui_Doi3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtHe_Qui_Doi3.Location = new System.Drawing.Point(446, 195);
            this.txtHe_Qui_Doi3.Name = "txtHe_Qui_Doi3";
            this.txtHe_Qui_Doi3.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtHe_Qui_Doi3.OldValue = null;
            this.txtHe_Qui_Doi3.Size = new System.Drawing.Size(120, 20);
            this.txtHe_Qui_Doi3.TabIndex = 14;
            this.txtHe_Qui_Doi3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtHe_Qui_Doi3.UserTextNumericFormat = EZInstance.TextNumericFormat.RatioQuantity;
            this.txtHe_Qui_Doi3.Value = resources.GetObject("txtHe_Qui_Doi3.Value");
            // 
            // txtGia2_DVT3
            // 
            this.txtGia2_DVT3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGia2_DVT3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtGia2_DVT3.Location = new System.Drawing.Point(690, 195);
            this.txtGia2_DVT3.Name = "txtGia2_DVT3";
            this.txtGia2_DVT3.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtGia2_DVT3.OldValue = null;
            this.txtGia2_DVT3.Size = new System.Drawing.Size(120, 20);
            this.txtGia2_DVT3.TabIndex = 16;
            this.txtGia2_DVT3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGia2_DVT3.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.txtGia2_DVT3.Value = resources.GetObject("txtGia2_DVT3.Value");
            // 
            // txtGia1_DVT4
            // 
            this.txtGia1_DVT4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGia1_DVT4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtGia1_DVT4.Location = new System.Drawing.Point(568, 227);
            this.txtGia1_DVT4.Name = "txtGia1_DVT4";
            this.txtGia1_DVT4.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtGia1_DVT4.OldValue = null;
            this.txtGia1_DVT4.Size = new System.Drawing.Size(120, 20);
            this.txtGia1_DVT4.TabIndex = 20;
            this.txtGia1_DVT4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGia1_DVT4.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.txtGia1_DVT4.Value = resources.GetObject("txtGia1_DVT4.Value");
            // 
            // txtHe_Qui_Doi4
            // 
            this.txtHe_Qui_Doi4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHe_Qui_Doi4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtHe_Qui_Doi4.Location = new System.Drawing.Point(446, 227);
            this.txtHe_Qui_Doi4.Name = "txtHe_Qui_Doi4";
            this.txtHe_Qui_Doi4.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtHe_Qui_Doi4.OldValue = null;
            this.txtHe_Qui_Doi4.Size = new System.Drawing.Size(120, 20);
            this.txtHe_Qui_Doi4.TabIndex = 19;
            this.txtHe_Qui_Doi4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtHe_Qui_Doi4.UserTextNumericFormat = EZInstance.TextNumericFormat.RatioQuantity;
            this.txtHe_Qui_Doi4.Value = resources.GetObject("txtHe_Qui_Doi4.Value");
            // 
            // txtGia2_DVT4
            // 
            this.txtGia2_DVT4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGia2_DVT4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtGia2_DVT4.Location = new System.Drawing.Point(690, 227);
            this.txtGia2_DVT4.Name = "txtGia2_DVT4";
            this.txtGia2_DVT4.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtGia2_DVT4.OldValue = null;
            this.txtGia2_DVT4.Size = new System.Drawing.Size(120, 20);
            this.txtGia2_DVT4.TabIndex = 21;
            this.txtGia2_DVT4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGia2_DVT4.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.txtGia2_DVT4.Value = resources.GetObject("txtGia2_DVT4.Value");
            // 
            // txtKho_Min
            // 
            this.txtKho_Min.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtKho_Min.Location = new System.Drawing.Point(568, 291);
            this.txtKho_Min.Name = "txtKho_Min";
            this.txtKho_Min.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtKho_Min.OldValue = null;
            this.txtKho_Min.Size = new System.Drawing.Size(120, 20);
            this.txtKho_Min.TabIndex = 29;
            this.txtKho_Min.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtKho_Min.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.txtKho_Min.Value = resources.GetObject("txtKho_Min.Value");
            // 
            // lblKho_Min
            // 
            this.lblKho_Min.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblKho_Min.Location = new System.Drawing.Point(457, 287);
            this.lblKho_Min.Name = "lblKho_Min";
            this.lblKho_Min.Size = new System.Drawing.Size(109, 28);
            this.lblKho_Min.TabIndex = 4;
            this.lblKho_Min.Text = "Giá vốn ĐVT1";
            this.lblKho_Min.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblKho_Min.TextStringID = 1274;
            // 
            // lblKho_Max
            // 
            this.lblKho_Max.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblKho_Max.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblKho_Max.Location = new System.Drawing.Point(701, 287);
            this.lblKho_Max.Name = "lblKho_Max";
            this.lblKho_Max.Size = new System.Drawing.Size(109, 28);
            this.lblKho_Max.TabIndex = 4;
            this.lblKho_Max.Text = "Tồn tối đa";
            this.lblKho_Max.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblKho_Max.TextStringID = 1275;
            // 
            // txtKho_Max
            // 
            this.txtKho_Max.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtKho_Max.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtKho_Max.Location = new System.Drawing.Point(812, 291);
            this.txtKho_Max.Name = "txtKho_Max";
            this.txtKho_Max.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtKho_Max.OldValue = null;
            this.txtKho_Max.Size = new System.Drawing.Size(120, 20);
            this.txtKho_Max.TabIndex = 30;
            this.txtKho_Max.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtKho_Max.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.txtKho_Max.Value = resources.GetObject("txtKho_Max.Value");
            // 
            // lblLSX
            // 
            this.lblLSX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLSX.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblLSX.Location = new System.Drawing.Point(398, 319);
            this.lblLSX.Name = "lblLSX";
            this.lblLSX.Size = new System.Drawing.Size(98, 28);
            this.lblLSX.TabIndex = 4;
            this.lblLSX.Text = "LSX";
            this.lblLSX.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblLSX.TextStringID = 569;
            // 
            // txtTy_Le
            // 
            this.txtTy_Le.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTy_Le.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTy_Le.Location = new System.Drawing.Point(527, 323);
            this.txtTy_Le.Name = "txtTy_Le";
            this.txtTy_Le.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTy_Le.OldValue = null;
            this.txtTy_Le.Size = new System.Drawing.Size(56, 20);
            this.txtTy_Le.TabIndex = 33;
            this.txtTy_Le.Text = "0";
            this.txtTy_Le.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTy_Le.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.txtTy_Le.Value = resources.GetObject("txtTy_Le.Value");
            this.txtTy_Le.ZeroIsShown = true;
            // 
            // txtMa_NSX
            // 
            this.txtMa_NSX.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_NSX.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_NSX.FieldDisplay = "ten_nx";
            this.txtMa_NSX.FieldName = "";
            this.txtMa_NSX.FirstFilter = "1=0";
            this.txtMa_NSX.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_NSX.Location = new System.Drawing.Point(123, 355);
            this.txtMa_NSX.MaxLength = 32;
            this.txtMa_NSX.Name = "txtMa_NSX";
            this.txtMa_NSX.OldValue = null;
            this.txtMa_NSX.Size = new System.Drawing.Size(140, 20);
            this.txtMa_NSX.TabIndex = 36;
            this.txtMa_NSX.TableName = "DmNX";
            this.txtMa_NSX.TargetTranslatorTextBox = null;
            this.txtMa_NSX.TextDisplay = this.txtMa_NSXCuThe;
            this.txtMa_NSX.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_NSX.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_NSX.Value = resources.GetObject("txtMa_NSX.Value");
            // 
            // txtMa_NSXCuThe
            // 
            this.txtMa_NSXCuThe.BackColor = System.Drawing.SystemColors.Control;
            this.txtMa_NSXCuThe.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMa_NSXCuThe.Enabled = false;
            this.txtMa_NSXCuThe.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_NSXCuThe.ForeColor = System.Drawing.Color.Blue;
            this.txtMa_NSXCuThe.Location = new System.Drawing.Point(269, 358);
            this.txtMa_NSXCuThe.Name = "txtMa_NSXCuThe";
            this.txtMa_NSXCuThe.OldValue = null;
            this.txtMa_NSXCuThe.Size = new System.Drawing.Size(369, 13);
            this.txtMa_NSXCuThe.TabIndex = 13;
            this.txtMa_NSXCuThe.TargetTranslatorTextBox = null;
            this.txtMa_NSXCuThe.Value = resources.GetObject("txtMa_NSXCuThe.Value");
            // 
            // lblMa_NSX
            // 
            this.lblMa_NSX.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMa_NSX.Location = new System.Drawing.Point(12, 351);
            this.lblMa_NSX.Name = "lblMa_NSX";
            this.lblMa_NSX.Size = new System.Drawing.Size(109, 28);
            this.lblMa_NSX.TabIndex = 4;
            this.lblMa_NSX.Text = "Công ty sản xuất";
            this.lblMa_NSX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_NSX.TextStringID = 1278;
            // 
            // lblHe_Qui_Doi2
            // 
            this.lblHe_Qui_Doi2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHe_Qui_Doi2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblHe_Qui_Doi2.Location = new System.Drawing.Point(335, 159);
            this.lblHe_Qui_Doi2.Name = "lblHe_Qui_Doi2";
            this.lblHe_Qui_Doi2.Size = new System.Drawing.Size(109, 28);
            this.lblHe_Qui_Doi2.TabIndex = 4;
            this.lblHe_Qui_Doi2.Text = "ĐVT = %SL1";
            this.lblHe_Qui_Doi2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblHe_Qui_Doi2.TextStringID = 1075;
            // 
            // lblHe_Qui_Doi3
            // 
            this.lblHe_Qui_Doi3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHe_Qui_Doi3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblHe_Qui_Doi3.Location = new System.Drawing.Point(335, 191);
            this.lblHe_Qui_Doi3.Name = "lblHe_Qui_Doi3";
            this.lblHe_Qui_Doi3.Size = new System.Drawing.Size(109, 28);
            this.lblHe_Qui_Doi3.TabIndex = 4;
            this.lblHe_Qui_Doi3.Text = "ĐVT = %SL1";
            this.lblHe_Qui_Doi3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblHe_Qui_Doi3.TextStringID = 1075;
            // 
            // lblHe_Qui_Doi4
            // 
            this.lblHe_Qui_Doi4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHe_Qui_Doi4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblHe_Qui_Doi4.Location = new System.Drawing.Point(335, 223);
            this.lblHe_Qui_Doi4.Name = "lblHe_Qui_Doi4";
            this.lblHe_Qui_Doi4.Size = new System.Drawing.Size(109, 28);
            this.lblHe_Qui_Doi4.TabIndex = 4;
            this.lblHe_Qui_Doi4.Text = "ĐVT = %SL1";
            this.lblHe_Qui_Doi4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblHe_Qui_Doi4.TextStringID = 1075;
            // 
            // lblMa_NX2
            // 
            this.lblMa_NX2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMa_NX2.Location = new System.Drawing.Point(12, 383);
            this.lblMa_NX2.Name = "lblMa_NX2";
            this.lblMa_NX2.Size = new System.Drawing.Size(109, 28);
            this.lblMa_NX2.TabIndex = 4;
            this.lblMa_NX2.Text = "Nước XK";
            this.lblMa_NX2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_NX2.TextStringID = 1279;
            // 
            // txtMa_NX2
            // 
            this.txtMa_NX2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_NX2.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_NX2.FieldDisplay = "ten_nx";
            this.txtMa_NX2.FieldName = "";
            this.txtMa_NX2.FirstFilter = "1=0";
            this.txtMa_NX2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_NX2.Location = new System.Drawing.Point(123, 387);
            this.txtMa_NX2.MaxLength = 32;
            this.txtMa_NX2.Name = "txtMa_NX2";
            this.txtMa_NX2.OldValue = null;
            this.txtMa_NX2.Size = new System.Drawing.Size(140, 20);
            this.txtMa_NX2.TabIndex = 37;
            this.txtMa_NX2.TableName = "DmNX";
            this.txtMa_NX2.TargetTranslatorTextBox = null;
            this.txtMa_NX2.TextDisplay = this.txtMa_NX2CuThe;
            this.txtMa_NX2.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_NX2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_NX2.Value = resources.GetObject("txtMa_NX2.Value");
            // 
            // txtMa_NX2CuThe
            // 
            this.txtMa_NX2CuThe.BackColor = System.Drawing.SystemColors.Control;
            this.txtMa_NX2CuThe.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMa_NX2CuThe.Enabled = false;
            this.txtMa_NX2CuThe.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_NX2CuThe.ForeColor = System.Drawing.Color.Blue;
            this.txtMa_NX2CuThe.Location = new System.Drawing.Point(269, 390);
            this.txtMa_NX2CuThe.Name = "txtMa_NX2CuThe";
            this.txtMa_NX2CuThe.OldValue = null;
            this.txtMa_NX2CuThe.Size = new System.Drawing.Size(369, 13);
            this.txtMa_NX2CuThe.TabIndex = 13;
            this.txtMa_NX2CuThe.TargetTranslatorTextBox = null;
            this.txtMa_NX2CuThe.Value = resources.GetObject("txtMa_NX2CuThe.Value");
            // 
            // lblMa_NX3
            // 
            this.lblMa_NX3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMa_NX3.Location = new System.Drawing.Point(12, 415);
            this.lblMa_NX3.Name = "lblMa_NX3";
            this.lblMa_NX3.Size = new System.Drawing.Size(109, 28);
            this.lblMa_NX3.TabIndex = 4;
            this.lblMa_NX3.Text = "Nước sản xuất";
            this.lblMa_NX3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_NX3.TextStringID = 1280;
            // 
            // txtMa_NX3
            // 
            this.txtMa_NX3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_NX3.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_NX3.FieldDisplay = "ten_nx";
            this.txtMa_NX3.FieldName = "";
            this.txtMa_NX3.FirstFilter = "1=0";
            this.txtMa_NX3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_NX3.Location = new System.Drawing.Point(123, 419);
            this.txtMa_NX3.MaxLength = 32;
            this.txtMa_NX3.Name = "txtMa_NX3";
            this.txtMa_NX3.OldValue = null;
            this.txtMa_NX3.Size = new System.Drawing.Size(140, 20);
            this.txtMa_NX3.TabIndex = 38;
            this.txtMa_NX3.TableName = "DmNX";
            this.txtMa_NX3.TargetTranslatorTextBox = null;
            this.txtMa_NX3.TextDisplay = this.txtMa_NX3CuThe;
            this.txtMa_NX3.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_NX3.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_NX3.Value = resources.GetObject("txtMa_NX3.Value");
            // 
            // txtMa_NX3CuThe
            // 
            this.txtMa_NX3CuThe.BackColor = System.Drawing.SystemColors.Control;
            this.txtMa_NX3CuThe.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMa_NX3CuThe.Enabled = false;
            this.txtMa_NX3CuThe.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_NX3CuThe.ForeColor = System.Drawing.Color.Blue;
            this.txtMa_NX3CuThe.Location = new System.Drawing.Point(269, 422);
            this.txtMa_NX3CuThe.Name = "txtMa_NX3CuThe";
            this.txtMa_NX3CuThe.OldValue = null;
            this.txtMa_NX3CuThe.Size = new System.Drawing.Size(369, 13);
            this.txtMa_NX3CuThe.TabIndex = 13;
            this.txtMa_NX3CuThe.TargetTranslatorTextBox = null;
            this.txtMa_NX3CuThe.Value = resources.GetObject("txtMa_NX3CuThe.Value");
            // 
            // lblMa_NX4
            // 
            this.lblMa_NX4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMa_NX4.Location = new System.Drawing.Point(12, 447);
            this.lblMa_NX4.Name = "lblMa_NX4";
            this.lblMa_NX4.Size = new System.Drawing.Size(109, 28);
            this.lblMa_NX4.TabIndex = 4;
            this.lblMa_NX4.Text = "Nước nhập khác";
            this.lblMa_NX4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_NX4.TextStringID = 1281;
            // 
            // txtMa_NX4
            // 
            this.txtMa_NX4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_NX4.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_NX4.FieldDisplay = "ten_nx";
            this.txtMa_NX4.FieldName = "";
            this.txtMa_NX4.FirstFilter = "1=0";
            this.txtMa_NX4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_NX4.Location = new System.Drawing.Point(123, 451);
            this.txtMa_NX4.MaxLength = 32;
            this.txtMa_NX4.Name = "txtMa_NX4";
            this.txtMa_NX4.OldValue = null;
            this.txtMa_NX4.Size = new System.Drawing.Size(140, 20);
            this.txtMa_NX4.TabIndex = 39;
            this.txtMa_NX4.TableName = "DmNX";
            this.txtMa_NX4.TargetTranslatorTextBox = null;
            this.txtMa_NX4.TextDisplay = this.txtMa_NX4CuThe;
            this.txtMa_NX4.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_NX4.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_NX4.Value = resources.GetObject("txtMa_NX4.Value");
            // 
            // txtMa_NX4CuThe
            // 
            this.txtMa_NX4CuThe.BackColor = System.Drawing.SystemColors.Control;
            this.txtMa_NX4CuThe.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMa_NX4CuThe.Enabled = false;
            this.txtMa_NX4CuThe.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_NX4CuThe.ForeColor = System.Drawing.Color.Blue;
            this.txtMa_NX4CuThe.Location = new System.Drawing.Point(269, 454);
            this.txtMa_NX4CuThe.Name = "txtMa_NX4CuThe";
            this.txtMa_NX4CuThe.OldValue = null;
            this.txtMa_NX4CuThe.Size = new System.Drawing.Size(369, 13);
            this.txtMa_NX4CuThe.TabIndex = 13;
            this.txtMa_NX4CuThe.TargetTranslatorTextBox = null;
            this.txtMa_NX4CuThe.Value = resources.GetObject("txtMa_NX4CuThe.Value");
            // 
            // lblMa_QG
            // 
            this.lblMa_QG.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMa_QG.Location = new System.Drawing.Point(12, 479);
            this.lblMa_QG.Name = "lblMa_QG";
            this.lblMa_QG.Size = new System.Drawing.Size(109, 28);
            this.lblMa_QG.TabIndex = 4;
            this.lblMa_QG.Text = "Quốc gia";
            this.lblMa_QG.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_QG.TextStringID = 1282;
            // 
            // txtMa_QG
            // 
            this.txtMa_QG.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_QG.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_QG.FieldDisplay = "ten_nx";
            this.txtMa_QG.FieldName = "";
            this.txtMa_QG.FirstFilter = "1=0";
            this.txtMa_QG.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_QG.Location = new System.Drawing.Point(123, 483);
            this.txtMa_QG.MaxLength = 32;
            this.txtMa_QG.Name = "txtMa_QG";
            this.txtMa_QG.OldValue = null;
            this.txtMa_QG.Size = new System.Drawing.Size(140, 20);
            this.txtMa_QG.TabIndex = 40;
            this.txtMa_QG.TableName = "DmNX";
            this.txtMa_QG.TargetTranslatorTextBox = null;
            this.txtMa_QG.TextDisplay = this.txtMa_QGCuThe;
            this.txtMa_QG.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_QG.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_QG.Value = resources.GetObject("txtMa_QG.Value");
            // 
            // txtMa_QGCuThe
            // 
            this.txtMa_QGCuThe.BackColor = System.Drawing.SystemColors.Control;
            this.txtMa_QGCuThe.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMa_QGCuThe.Enabled = false;
            this.txtMa_QGCuThe.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_QGCuThe.ForeColor = System.Drawing.Color.Blue;
            this.txtMa_QGCuThe.Location = new System.Drawing.Point(269, 486);
            this.txtMa_QGCuThe.Name = "txtMa_QGCuThe";
            this.txtMa_QGCuThe.OldValue = null;
            this.txtMa_QGCuThe.Size = new System.Drawing.Size(369, 13);
            this.txtMa_QGCuThe.TabIndex = 13;
            this.txtMa_QGCuThe.TargetTranslatorTextBox = null;
            this.txtMa_QGCuThe.Value = resources.GetObject("txtMa_QGCuThe.Value");
            // 
            // lblMa_Nhom
            // 
            this.lblMa_Nhom.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMa_Nhom.Location = new System.Drawing.Point(12, 511);
            this.lblMa_Nhom.Name = "lblMa_Nhom";
            this.lblMa_Nhom.Size = new System.Drawing.Size(109, 28);
            this.lblMa_Nhom.TabIndex = 4;
            this.lblMa_Nhom.Text = "ĐT Loại 2";
            this.lblMa_Nhom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Nhom.TextStringID = 426;
            // 
            // txtMa_Nhom
            // 
            this.txtMa_Nhom.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Nhom.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Nhom.FieldDisplay = cnst_VT.Ten_Nhom;
            this.txtMa_Nhom.FieldName = "";
            this.txtMa_Nhom.FirstFilter = "1=1";
            this.txtMa_Nhom.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_Nhom.Location = new System.Drawing.Point(123, 515);
            this.txtMa_Nhom.MaxLength = 32;
            this.txtMa_Nhom.Name = "txtMa_Nhom";
            this.txtMa_Nhom.OldValue = null;
            this.txtMa_Nhom.Size = new System.Drawing.Size(140, 20);
            this.txtMa_Nhom.TabIndex = 41;
            this.txtMa_Nhom.TableName = "DmVT_Nhom";
            this.txtMa_Nhom.TargetTranslatorTextBox = null;
            this.txtMa_Nhom.TextDisplay = this.txtMa_NhomCuThe;
            this.txtMa_Nhom.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Nhom.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Nhom.Value = resources.GetObject("txtMa_Nhom.Value");
            // 
            // txtMa_NhomCuThe
            // 
            this.txtMa_NhomCuThe.BackColor = System.Drawing.SystemColors.Control;
            this.txtMa_NhomCuThe.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMa_NhomCuThe.Enabled = false;
            this.txtMa_NhomCuThe.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_NhomCuThe.ForeColor = System.Drawing.Color.Blue;
            this.txtMa_NhomCuThe.Location = new System.Drawing.Point(269, 518);
            this.txtMa_NhomCuThe.Name = "txtMa_NhomCuThe";
            this.txtMa_NhomCuThe.OldValue = null;
            this.txtMa_NhomCuThe.Size = new System.Drawing.Size(369, 13);
            this.txtMa_NhomCuThe.TabIndex = 13;
            this.txtMa_NhomCuThe.TargetTranslatorTextBox = null;
            this.txtMa_NhomCuThe.Value = resources.GetObject("txtMa_NhomCuThe.Value");
            // 
            // lblMa_LO
            // 
            this.lblMa_LO.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMa_LO.Location = new System.Drawing.Point(12, 543);
            this.lblMa_LO.Name = "lblMa_LO";
            this.lblMa_LO.Size = new System.Drawing.Size(109, 28);
            this.lblMa_LO.TabIndex = 4;
            this.lblMa_LO.Text = "ĐT Loại 3";
            this.lblMa_LO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_LO.TextStringID = 544;
            // 
            // txtMa_LO
            // 
            this.txtMa_LO.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_LO.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_LO.FieldDisplay = cnst_VT.Ten_LO;
            this.txtMa_LO.FieldName = "";
            this.txtMa_LO.FirstFilter = "1=1";
            this.txtMa_LO.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_LO.Location = new System.Drawing.Point(123, 547);
            this.txtMa_LO.MaxLength = 32;
            this.txtMa_LO.Name = "txtMa_LO";
            this.txtMa_LO.OldValue = null;
            this.txtMa_LO.Size = new System.Drawing.Size(140, 20);
            this.txtMa_LO.TabIndex = 42;
            this.txtMa_LO.TableName = "DmLO";
            this.txtMa_LO.TargetTranslatorTextBox = null;
            this.txtMa_LO.TextDisplay = this.txtMa_LOCuThe;
            this.txtMa_LO.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_LO.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_LO.Value = resources.GetObject("txtMa_LO.Value");
            // 
            // txtMa_LOCuThe
            // 
            this.txtMa_LOCuThe.BackColor = System.Drawing.SystemColors.Control;
            this.txtMa_LOCuThe.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMa_LOCuThe.Enabled = false;
            this.txtMa_LOCuThe.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_LOCuThe.ForeColor = System.Drawing.Color.Blue;
            this.txtMa_LOCuThe.Location = new System.Drawing.Point(269, 550);
            this.txtMa_LOCuThe.Name = "txtMa_LOCuThe";
            this.txtMa_LOCuThe.OldValue = null;
            this.txtMa_LOCuThe.Size = new System.Drawing.Size(369, 13);
            this.txtMa_LOCuThe.TabIndex = 13;
            this.txtMa_LOCuThe.TargetTranslatorTextBox = null;
            this.txtMa_LOCuThe.Value = resources.GetObject("txtMa_LOCuThe.Value");
            // 
            // lblMa_Loai_VT
            // 
            this.lblMa_Loai_VT.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMa_Loai_VT.Location = new System.Drawing.Point(12, 575);
            this.lblMa_Loai_VT.Name = "lblMa_Loai_VT";
            this.lblMa_Loai_VT.Size = new System.Drawing.Size(109, 28);
            this.lblMa_Loai_VT.TabIndex = 4;
            this.lblMa_Loai_VT.Text = "TH, Loại, Nhóm";
            this.lblMa_Loai_VT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Loai_VT.TextStringID = 976;
            // 
            // txtMa_Loai_VT
            // 
            this.txtMa_Loai_VT.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Loai_VT.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Loai_VT.EmptyIsValid = true;
            this.txtMa_Loai_VT.FieldDisplay = cnst_VT.Ten_Loai_VT;
            this.txtMa_Loai_VT.FieldName = "";
            this.txtMa_Loai_VT.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_Loai_VT.FoundIsValid = true;
            this.txtMa_Loai_VT.Location = new System.Drawing.Point(123, 579);
            this.txtMa_Loai_VT.MaxLength = 32;
            this.txtMa_Loai_VT.Name = "txtMa_Loai_VT";
            this.txtMa_Loai_VT.OldValue = null;
            this.txtMa_Loai_VT.Size = new System.Drawing.Size(140, 20);
            this.txtMa_Loai_VT.TabIndex = 43;
            this.txtMa_Loai_VT.TableName = "DmVT_Loai";
            this.txtMa_Loai_VT.TargetTranslatorTextBox = null;
            this.txtMa_Loai_VT.TextDisplay = this.txtMa_Loai_VTCuThe;
            this.txtMa_Loai_VT.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Loai_VT.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Loai_VT.Value = resources.GetObject("txtMa_Loai_VT.Value");
            // 
            // txtMa_Loai_VTCuThe
            // 
            this.txtMa_Loai_VTCuThe.BackColor = System.Drawing.SystemColors.Control;
            this.txtMa_Loai_VTCuThe.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMa_Loai_VTCuThe.Enabled = false;
            this.txtMa_Loai_VTCuThe.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_Loai_VTCuThe.ForeColor = System.Drawing.Color.Blue;
            this.txtMa_Loai_VTCuThe.Location = new System.Drawing.Point(269, 582);
            this.txtMa_Loai_VTCuThe.Name = "txtMa_Loai_VTCuThe";
            this.txtMa_Loai_VTCuThe.OldValue = null;
            this.txtMa_Loai_VTCuThe.Size = new System.Drawing.Size(369, 13);
            this.txtMa_Loai_VTCuThe.TabIndex = 13;
            this.txtMa_Loai_VTCuThe.TargetTranslatorTextBox = null;
            this.txtMa_Loai_VTCuThe.Value = resources.GetObject("txtMa_Loai_VTCuThe.Value");
            // 
            // PictureBox2
            // 
            this.PictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PictureBox2.BackColor = System.Drawing.SystemColors.Desktop;
            this.PictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PictureBox2.Controls.Add(this.picHinh_Anh);
            this.PictureBox2.Location = new System.Drawing.Point(644, 349);
            this.PictureBox2.Name = "PictureBox2";
            this.PictureBox2.Size = new System.Drawing.Size(288, 256);
            this.PictureBox2.TabIndex = 12;
            // 
            // picHinh_Anh
            // 
            this.picHinh_Anh.BackgroundImage = Properties.Resources.NoImage;
            this.picHinh_Anh.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picHinh_Anh.Location = new System.Drawing.Point(3, 3);
            this.picHinh_Anh.Name = "picHinh_Anh";
            this.picHinh_Anh.Size = new System.Drawing.Size(277, 245);
            this.picHinh_Anh.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picHinh_Anh.TabIndex = 0;
            this.picHinh_Anh.TabStop = false;
            this.picHinh_Anh.DoubleClick += new System.EventHandler(this.picHinh_Anh_DoubleClick);
            // 
            // lblKiem_TLTC2
            // 
            this.lblKiem_TLTC2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblKiem_TLTC2.ForeColor = System.Drawing.Color.Blue;
            this.lblKiem_TLTC2.Location = new System.Drawing.Point(152, 319);
            this.lblKiem_TLTC2.Name = "lblKiem_TLTC2";
            this.lblKiem_TLTC2.Size = new System.Drawing.Size(225, 28);
            this.lblKiem_TLTC2.TabIndex = 33;
            this.lblKiem_TLTC2.Text = "Y/N";
            this.lblKiem_TLTC2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblKiem_TLTC2.TextStringID = 1277;
            // 
            // lblGNT_CK2
            // 
            this.lblGNT_CK2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblGNT_CK2.ForeColor = System.Drawing.Color.Blue;
            this.lblGNT_CK2.Location = new System.Drawing.Point(152, 287);
            this.lblGNT_CK2.Name = "lblGNT_CK2";
            this.lblGNT_CK2.Size = new System.Drawing.Size(225, 28);
            this.lblGNT_CK2.TabIndex = 33;
            this.lblGNT_CK2.Text = "Phân loại";
            this.lblGNT_CK2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblGNT_CK2.TextStringID = 1036;
            // 
            // txtMa_DVT5
            // 
            this.txtMa_DVT5.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_DVT5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_DVT5.Location = new System.Drawing.Point(123, 259);
            this.txtMa_DVT5.MaxLength = 20;
            this.txtMa_DVT5.Name = "txtMa_DVT5";
            this.txtMa_DVT5.OldValue = null;
            this.txtMa_DVT5.Size = new System.Drawing.Size(140, 20);
            this.txtMa_DVT5.TabIndex = 23;
            this.txtMa_DVT5.TargetTranslatorTextBox = null;
            this.txtMa_DVT5.UserTextLength = EZInstance.TextControlLength.ItemUnit;
            this.txtMa_DVT5.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_DVT5.Value = resources.GetObject("txtMa_DVT5.Value");
            // 
            // lblHe_Qui_Doi5
            // 
            this.lblHe_Qui_Doi5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHe_Qui_Doi5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblHe_Qui_Doi5.Location = new System.Drawing.Point(335, 255);
            this.lblHe_Qui_Doi5.Name = "lblHe_Qui_Doi5";
            this.lblHe_Qui_Doi5.Size = new System.Drawing.Size(109, 28);
            this.lblHe_Qui_Doi5.TabIndex = 4;
            this.lblHe_Qui_Doi5.Text = "ĐVT = %SL1";
            this.lblHe_Qui_Doi5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblHe_Qui_Doi5.TextStringID = 1075;
            // 
            // lblMa_DVT5
            // 
            this.lblMa_DVT5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMa_DVT5.Location = new System.Drawing.Point(12, 255);
            this.lblMa_DVT5.Name = "lblMa_DVT5";
            this.lblMa_DVT5.Size = new System.Drawing.Size(109, 28);
            this.lblMa_DVT5.TabIndex = 4;
            this.lblMa_DVT5.Text = "ĐVT dãy 1";
            this.lblMa_DVT5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_DVT5.TextStringID = 1273;
            // 
            // txtGia1_DVT5
            // 
            this.txtGia1_DVT5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGia1_DVT5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtGia1_DVT5.Location = new System.Drawing.Point(568, 259);
            this.txtGia1_DVT5.Name = "txtGia1_DVT5";
            this.txtGia1_DVT5.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtGia1_DVT5.OldValue = null;
            this.txtGia1_DVT5.Size = new System.Drawing.Size(120, 20);
            this.txtGia1_DVT5.TabIndex = 25;
            this.txtGia1_DVT5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGia1_DVT5.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.txtGia1_DVT5.Value = resources.GetObject("txtGia1_DVT5.Value");
            // 
            // txtHe_Qui_Doi5
            // 
            this.txtHe_Qui_Doi5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHe_Qui_Doi5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtHe_Qui_Doi5.Location = new System.Drawing.Point(446, 259);
            this.txtHe_Qui_Doi5.Name = "txtHe_Qui_Doi5";
            this.txtHe_Qui_Doi5.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtHe_Qui_Doi5.OldValue = null;
            this.txtHe_Qui_Doi5.Size = new System.Drawing.Size(120, 20);
            this.txtHe_Qui_Doi5.TabIndex = 24;
            this.txtHe_Qui_Doi5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtHe_Qui_Doi5.UserTextNumericFormat = EZInstance.TextNumericFormat.RatioQuantity;
            this.txtHe_Qui_Doi5.Value = resources.GetObject("txtHe_Qui_Doi5.Value");
            // 
            // txtGia2_DVT5
            // 
            this.txtGia2_DVT5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGia2_DVT5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtGia2_DVT5.Location = new System.Drawing.Point(690, 259);
            this.txtGia2_DVT5.Name = "txtGia2_DVT5";
            this.txtGia2_DVT5.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtGia2_DVT5.OldValue = null;
            this.txtGia2_DVT5.Size = new System.Drawing.Size(120, 20);
            this.txtGia2_DVT5.TabIndex = 26;
            this.txtGia2_DVT5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGia2_DVT5.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.txtGia2_DVT5.Value = resources.GetObject("txtGia2_DVT5.Value");
            // 
            // txtGia3_DVT1
            // 
            this.txtGia3_DVT1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGia3_DVT1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtGia3_DVT1.Location = new System.Drawing.Point(812, 131);
            this.txtGia3_DVT1.Name = "txtGia3_DVT1";
            this.txtGia3_DVT1.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtGia3_DVT1.OldValue = null;
            this.txtGia3_DVT1.Size = new System.Drawing.Size(120, 20);
            this.txtGia3_DVT1.TabIndex = 7;
            this.txtGia3_DVT1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGia3_DVT1.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.txtGia3_DVT1.Value = resources.GetObject("txtGia3_DVT1.Value");
            // 
            // txtGia3_DVT2
            // 
            this.txtGia3_DVT2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGia3_DVT2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtGia3_DVT2.Location = new System.Drawing.Point(812, 163);
            this.txtGia3_DVT2.Name = "txtGia3_DVT2";
            this.txtGia3_DVT2.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtGia3_DVT2.OldValue = null;
            this.txtGia3_DVT2.Size = new System.Drawing.Size(120, 20);
            this.txtGia3_DVT2.TabIndex = 12;
            this.txtGia3_DVT2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGia3_DVT2.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.txtGia3_DVT2.Value = resources.GetObject("txtGia3_DVT2.Value");
            // 
            // txtGia3_DVT3
            // 
            this.txtGia3_DVT3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGia3_DVT3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtGia3_DVT3.Location = new System.Drawing.Point(812, 195);
            this.txtGia3_DVT3.Name = "txtGia3_DVT3";
            this.txtGia3_DVT3.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtGia3_DVT3.OldValue = null;
            this.txtGia3_DVT3.Size = new System.Drawing.Size(120, 20);
            this.txtGia3_DVT3.TabIndex = 17;
            this.txtGia3_DVT3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGia3_DVT3.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.txtGia3_DVT3.Value = resources.GetObject("txtGia3_DVT3.Value");
            // 
            // txtGia3_DVT4
            // 
            this.txtGia3_DVT4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGia3_DVT4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtGia3_DVT4.Location = new System.Drawing.Point(812, 227);
            this.txtGia3_DVT4.Name = "txtGia3_DVT4";
            this.txtGia3_DVT4.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtGia3_DVT4.OldValue = null;
            this.txtGia3_DVT4.Size = new System.Drawing.Size(120, 20);
            this.txtGia3_DVT4.TabIndex = 22;
            this.txtGia3_DVT4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGia3_DVT4.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.txtGia3_DVT4.Value = resources.GetObject("txtGia3_DVT4.Value");
            // 
            // txtGia3_DVT5
            // 
            this.txtGia3_DVT5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGia3_DVT5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtGia3_DVT5.Location = new System.Drawing.Point(812, 259);
            this.txtGia3_DVT5.Name = "txtGia3_DVT5";
            this.txtGia3_DVT5.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtGia3_DVT5.OldValue = null;
            this.txtGia3_DVT5.Size = new System.Drawing.Size(120, 20);
            this.txtGia3_DVT5.TabIndex = 27;
            this.txtGia3_DVT5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGia3_DVT5.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.txtGia3_DVT5.Value = resources.GetObject("txtGia3_DVT5.Value");
            // 
            // lblGia_DVT
            // 
            this.lblGia_DVT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGia_DVT.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblGia_DVT.ForeColor = System.Drawing.Color.Blue;
            this.lblGia_DVT.Location = new System.Drawing.Point(391, 127);
            this.lblGia_DVT.Name = "lblGia_DVT";
            this.lblGia_DVT.Size = new System.Drawing.Size(175, 28);
            this.lblGia_DVT.TabIndex = 33;
            this.lblGia_DVT.Text = "Số LSX";
            this.lblGia_DVT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblGia_DVT.TextStringID = 1618;
            // 
            // lblTy_Le_Lai
            // 
            this.lblTy_Le_Lai.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTy_Le_Lai.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblTy_Le_Lai.Location = new System.Drawing.Point(587, 319);
            this.lblTy_Le_Lai.Name = "lblTy_Le_Lai";
            this.lblTy_Le_Lai.Size = new System.Drawing.Size(98, 28);
            this.lblTy_Le_Lai.TabIndex = 4;
            this.lblTy_Le_Lai.Text = "Tỷ lệ lãi";
            this.lblTy_Le_Lai.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTy_Le_Lai.TextStringID = 354;
            // 
            // txtTy_Le_Lai
            // 
            this.txtTy_Le_Lai.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTy_Le_Lai.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTy_Le_Lai.Location = new System.Drawing.Point(691, 323);
            this.txtTy_Le_Lai.Name = "txtTy_Le_Lai";
            this.txtTy_Le_Lai.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTy_Le_Lai.OldValue = null;
            this.txtTy_Le_Lai.Size = new System.Drawing.Size(56, 20);
            this.txtTy_Le_Lai.TabIndex = 34;
            this.txtTy_Le_Lai.Text = "0";
            this.txtTy_Le_Lai.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTy_Le_Lai.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.txtTy_Le_Lai.Value = resources.GetObject("txtTy_Le_Lai.Value");
            this.txtTy_Le_Lai.ZeroIsShown = true;
            // 
            // txtSL_DD
            // 
            this.txtSL_DD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSL_DD.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtSL_DD.Location = new System.Drawing.Point(876, 323);
            this.txtSL_DD.Name = "txtSL_DD";
            this.txtSL_DD.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSL_DD.OldValue = null;
            this.txtSL_DD.Size = new System.Drawing.Size(56, 20);
            this.txtSL_DD.TabIndex = 35;
            this.txtSL_DD.Text = "0";
            this.txtSL_DD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSL_DD.UserTextNumericFormat = EZInstance.TextNumericFormat.IntNumber;
            this.txtSL_DD.Value = resources.GetObject("txtSL_DD.Value");
            this.txtSL_DD.ZeroIsShown = true;
            // 
            // lblSL_DD
            // 
            this.lblSL_DD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSL_DD.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblSL_DD.Location = new System.Drawing.Point(772, 319);
            this.lblSL_DD.Name = "lblSL_DD";
            this.lblSL_DD.Size = new System.Drawing.Size(98, 28);
            this.lblSL_DD.TabIndex = 46;
            this.lblSL_DD.Text = "Số lượng";
            this.lblSL_DD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSL_DD.TextStringID = 1698;
            // 
            // txtLSX
            // 
            this.txtLSX.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLSX.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtLSX.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtLSX.InputMask = "Y";
            this.txtLSX.Location = new System.Drawing.Point(502, 323);
            this.txtLSX.Name = "txtLSX";
            this.txtLSX.OldValue = null;
            this.txtLSX.Size = new System.Drawing.Size(23, 20);
            this.txtLSX.TabIndex = 32;
            this.txtLSX.TargetTranslatorTextBox = null;
            this.txtLSX.Text = cnst_VT.LSX_Default;
            this.txtLSX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtLSX.Value = cnst_VT.LSX_Default;
            // 
            // FormDmVtEditor2
            // 
            this.AddTitleText = "Thêm vật tư mới";
            this.ClientSize = new System.Drawing.Size(944, 643);
            this.Controls.Add(this.txtLSX);
            this.Controls.Add(this.txtSL_DD);
            this.Controls.Add(this.lblSL_DD);
            this.Controls.Add(this.txtMa_Loai_VT);
            this.Controls.Add(this.PictureBox2);
            this.Controls.Add(this.txtMa_LO);
            this.Controls.Add(this.lblGNT_CK2);
            this.Controls.Add(this.txtMa_Loai_VTCuThe);
            this.Controls.Add(this.txtMa_LOCuThe);
            this.Controls.Add(this.txtMa_Nhom);
            this.Controls.Add(this.lblKiem_TLTC2);
            this.Controls.Add(this.txtMa_NhomCuThe);
            this.Controls.Add(this.txtMa_QGCuThe);
            this.Controls.Add(this.lblGia_DVT);
            this.Controls.Add(this.txtMa_NX4CuThe);
            this.Controls.Add(this.txtMa_NX2CuThe);
            this.Controls.Add(this.txtMa_NX3CuThe);
            this.Controls.Add(this.txtMa_QG);
            this.Controls.Add(this.txtMa_NX4);
            this.Controls.Add(this.txtMa_NX3);
            this.Controls.Add(this.txtMa_NX2);
            this.Controls.Add(this.txtMa_NSXCuThe);
            this.Controls.Add(this.txtMa_NSX);
            this.Controls.Add(this.txtGNT_CK);
            this.Controls.Add(this.txtKiem_TLTC);
            this.Controls.Add(this.txtGia3_DVT5);
            this.Controls.Add(this.txtGia3_DVT4);
            this.Controls.Add(this.txtTy_Le_Lai);
            this.Controls.Add(this.txtGia2_DVT5);
            this.Controls.Add(this.txtKho_Max);
            this.Controls.Add(this.txtTy_Le);
            this.Controls.Add(this.txtKho_Min);
            this.Controls.Add(this.txtGia2_DVT4);
            this.Controls.Add(this.txtHe_Qui_Doi5);
            this.Controls.Add(this.txtHe_Qui_Doi4);
            this.Controls.Add(this.txtGia3_DVT3);
            this.Controls.Add(this.txtGia3_DVT2);
            this.Controls.Add(this.txtGia2_DVT3);
            this.Controls.Add(this.txtGia3_DVT1);
            this.Controls.Add(this.lblTen_VT2);
            this.Controls.Add(this.txtGia2_DVT2);
            this.Controls.Add(this.txtGia2_DVT1);
            this.Controls.Add(this.txtGia1_DVT5);
            this.Controls.Add(this.lblMa_Loai_VT);
            this.Controls.Add(this.lblMa_LO);
            this.Controls.Add(this.txtGia1_DVT4);
            this.Controls.Add(this.txtHe_Qui_Doi3);
            this.Controls.Add(this.txtHe_Qui_Doi2);
            this.Controls.Add(this.txtGia1_DVT3);
            this.Controls.Add(this.txtGia1_DVT2);
            this.Controls.Add(this.txtGia1_DVT1);
            this.Controls.Add(this.lblGNT_CK);
            this.Controls.Add(this.lblTen_VT);
            this.Controls.Add(this.lblMa_Nhom);
            this.Controls.Add(this.lblMa_QG);
            this.Controls.Add(this.lblTy_Le_Lai);
            this.Controls.Add(this.lblMa_NX4);
            this.Controls.Add(this.lblMa_NX3);
            this.Controls.Add(this.lblKho_Max);
            this.Controls.Add(this.lblMa_DVT5);
            this.Controls.Add(this.lblMa_NX2);
            this.Controls.Add(this.lblMa_NSX);
            this.Controls.Add(this.lblKiem_TLTC);
            this.Controls.Add(this.lblMa_DVT4);
            this.Controls.Add(this.txtTen_VT2);
            this.Controls.Add(this.txtTen_VT);
            this.Controls.Add(this.lblKho_Min);
            this.Controls.Add(this.lblMa_DVT3);
            this.Controls.Add(this.lblMa_DVT2);
            this.Controls.Add(this.txtMa_DVT5);
            this.Controls.Add(this.lblLSX);
            this.Controls.Add(this.txtMa_DVT4);
            this.Controls.Add(this.lblMa_VT);
            this.Controls.Add(this.lblMa_DVT);
            this.Controls.Add(this.lblHe_Qui_Doi3);
            this.Controls.Add(this.txtMa_DVT3);
            this.Controls.Add(this.txtMa_DVT2);
            this.Controls.Add(this.txtMa_DVT);
            this.Controls.Add(this.lblHe_Qui_Doi5);
            this.Controls.Add(this.txtMa_VT);
            this.Controls.Add(this.lblMa_DVT_TA);
            this.Controls.Add(this.lblHe_Qui_Doi2);
            this.Controls.Add(this.lblHe_Qui_Doi4);
            this.Controls.Add(this.txtMa_DVT_TA);
            this.EditTitleText = "Thay đổi thông tin vật tư";
            this.FirstFreeCode = "txtKho_Max";
            this.Name = "FormDmVtEditor2";
            this.SecondFreeCode = "LabelControl32";
            this.Text = "Thêm vật tư mới";
            this.ThirdFreeCode = "LabelControl15";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.txtMa_DVT_TA, 0);
            this.Controls.SetChildIndex(this.lblHe_Qui_Doi4, 0);
            this.Controls.SetChildIndex(this.lblHe_Qui_Doi2, 0);
            this.Controls.SetChildIndex(this.lblMa_DVT_TA, 0);
            this.Controls.SetChildIndex(this.txtMa_VT, 0);
            this.Controls.SetChildIndex(this.lblHe_Qui_Doi5, 0);
            this.Controls.SetChildIndex(this.txtMa_DVT, 0);
            this.Controls.SetChildIndex(this.txtMa_DVT2, 0);
            this.Controls.SetChildIndex(this.txtMa_DVT3, 0);
            this.Controls.SetChildIndex(this.lblHe_Qui_Doi3, 0);
            this.Controls.SetChildIndex(this.lblMa_DVT, 0);
            this.Controls.SetChildIndex(this.lblMa_VT, 0);
            this.Controls.SetChildIndex(this.txtMa_DVT4, 0);
            this.Controls.SetChildIndex(this.lblLSX, 0);
            this.Controls.SetChildIndex(this.txtMa_DVT5, 0);
            this.Controls.SetChildIndex(this.lblMa_DVT2, 0);
            this.Controls.SetChildIndex(this.lblMa_DVT3, 0);
            this.Controls.SetChildIndex(this.lblKho_Min, 0);
            this.Controls.SetChildIndex(this.txtTen_VT, 0);
            this.Controls.SetChildIndex(this.txtTen_VT2, 0);
            this.Controls.SetChildIndex(this.lblMa_DVT4, 0);
            this.Controls.SetChildIndex(this.lblKiem_TLTC, 0);
            this.Controls.SetChildIndex(this.lblMa_NSX, 0);
            this.Controls.SetChildIndex(this.lblMa_NX2, 0);
            this.Controls.SetChildIndex(this.lblMa_DVT5, 0);
            this.Controls.SetChildIndex(this.lblKho_Max, 0);
            this.Controls.SetChildIndex(this.lblMa_NX3, 0);
            this.Controls.SetChildIndex(this.lblMa_NX4, 0);
            this.Controls.SetChildIndex(this.lblTy_Le_Lai, 0);
            this.Controls.SetChildIndex(this.lblMa_QG, 0);
            this.Controls.SetChildIndex(this.lblMa_Nhom, 0);
            this.Controls.SetChildIndex(this.lblTen_VT, 0);
            this.Controls.SetChildIndex(this.lblGNT_CK, 0);
            this.Controls.SetChildIndex(this.txtGia1_DVT1, 0);
            this.Controls.SetChildIndex(this.txtGia1_DVT2, 0);
            this.Controls.SetChildIndex(this.txtGia1_DVT3, 0);
            this.Controls.SetChildIndex(this.txtHe_Qui_Doi2, 0);
            this.Controls.SetChildIndex(this.txtHe_Qui_Doi3, 0);
            this.Controls.SetChildIndex(this.txtGia1_DVT4, 0);
            this.Controls.SetChildIndex(this.lblMa_LO, 0);
            this.Controls.SetChildIndex(this.lblMa_Loai_VT, 0);
            this.Controls.SetChildIndex(this.txtGia1_DVT5, 0);
            this.Controls.SetChildIndex(this.txtGia2_DVT1, 0);
            this.Controls.SetChildIndex(this.txtGia2_DVT2, 0);
            this.Controls.SetChildIndex(this.lblTen_VT2, 0);
            this.Controls.SetChildIndex(this.txtGia3_DVT1, 0);
            this.Controls.SetChildIndex(this.txtGia2_DVT3, 0);
            this.Controls.SetChildIndex(this.txtGia3_DVT2, 0);
            this.Controls.SetChildIndex(this.txtGia3_DVT3, 0);
            this.Controls.SetChildIndex(this.txtHe_Qui_Doi4, 0);
            this.Controls.SetChildIndex(this.txtHe_Qui_Doi5, 0);
            this.Controls.SetChildIndex(this.txtGia2_DVT4, 0);
            this.Controls.SetChildIndex(this.txtKho_Min, 0);
            this.Controls.SetChildIndex(this.txtTy_Le, 0);
            this.Controls.SetChildIndex(this.txtKho_Max, 0);
            this.Controls.SetChildIndex(this.txtGia2_DVT5, 0);
            this.Controls.SetChildIndex(this.txtTy_Le_Lai, 0);
            this.Controls.SetChildIndex(this.txtGia3_DVT4, 0);
            this.Controls.SetChildIndex(this.txtGia3_DVT5, 0);
            this.Controls.SetChildIndex(this.txtKiem_TLTC, 0);
            this.Controls.SetChildIndex(this.txtGNT_CK, 0);
            this.Controls.SetChildIndex(this.txtMa_NSX, 0);
            this.Controls.SetChildIndex(this.txtMa_NSXCuThe, 0);
            this.Controls.SetChildIndex(this.txtMa_NX2, 0);
            this.Controls.SetChildIndex(this.txtMa_NX3, 0);
            this.Controls.SetChildIndex(this.txtMa_NX4, 0);
            this.Controls.SetChildIndex(this.txtMa_QG, 0);
            this.Controls.SetChildIndex(this.txtMa_NX3CuThe, 0);
            this.Controls.SetChildIndex(this.txtMa_NX2CuThe, 0);
            this.Controls.SetChildIndex(this.txtMa_NX4CuThe, 0);
            this.Controls.SetChildIndex(this.lblGia_DVT, 0);
            this.Controls.SetChildIndex(this.txtMa_QGCuThe, 0);
            this.Controls.SetChildIndex(this.txtMa_NhomCuThe, 0);
            this.Controls.SetChildIndex(this.lblKiem_TLTC2, 0);
            this.Controls.SetChildIndex(this.txtMa_Nhom, 0);
            this.Controls.SetChildIndex(this.txtMa_LOCuThe, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai_VTCuThe, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.lblGNT_CK2, 0);
            this.Controls.SetChildIndex(this.txtMa_LO, 0);
            this.Controls.SetChildIndex(this.PictureBox2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai_VT, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.lblSL_DD, 0);
            this.Controls.SetChildIndex(this.txtSL_DD, 0);
            this.Controls.SetChildIndex(this.txtLSX, 0);
            this.PictureBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picHinh_Anh)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region "Controls"
        private RALNOBEX.Controls.TextControl txtMa_VT;
        private RALNOBEX.Controls.LabelControl lblMa_VT;
        private RALNOBEX.Controls.TextControl txtTen_VT;
        private RALNOBEX.Controls.LabelControl lblTen_VT;
        private RALNOBEX.Controls.TextControl txtTen_VT2;
        private RALNOBEX.Controls.LabelControl lblTen_VT2;
        private RALNOBEX.Controls.TextControl txtMa_DVT;
        private RALNOBEX.Controls.LabelControl lblMa_DVT;
        private RALNOBEX.Controls.TextControl txtMa_DVT_TA;
        private RALNOBEX.Controls.LabelControl lblMa_DVT_TA;
        private RALNOBEX.Controls.TextControl txtMa_DVT2;
        private RALNOBEX.Controls.LabelControl lblMa_DVT2;
        private RALNOBEX.Controls.TextControl txtMa_DVT3;
        private RALNOBEX.Controls.LabelControl lblMa_DVT3;
        private RALNOBEX.Controls.TextControl txtMa_DVT4;
        private RALNOBEX.Controls.LabelControl lblMa_DVT4;
        private RALNOBEX.Controls.TextNumeric txtGia1_DVT1;
        private RALNOBEX.Controls.TextOption txtKiem_TLTC;
        private RALNOBEX.Controls.LabelControl lblKiem_TLTC;
        private RALNOBEX.Controls.LabelControl lblGNT_CK;
        private RALNOBEX.Controls.TextOption txtGNT_CK;
        private RALNOBEX.Controls.TextNumeric txtGia2_DVT1;
        private RALNOBEX.Controls.TextNumeric txtHe_Qui_Doi2;
        private RALNOBEX.Controls.TextNumeric txtGia1_DVT2;
        private RALNOBEX.Controls.TextNumeric txtGia2_DVT2;
        private RALNOBEX.Controls.TextNumeric txtGia1_DVT3;
        private RALNOBEX.Controls.TextNumeric txtHe_Qui_Doi3;
        private RALNOBEX.Controls.TextNumeric txtGia2_DVT3;
        private RALNOBEX.Controls.TextNumeric txtGia1_DVT4;
        private RALNOBEX.Controls.TextNumeric txtHe_Qui_Doi4;
        private RALNOBEX.Controls.TextNumeric txtGia2_DVT4;
        private RALNOBEX.Controls.TextNumeric txtKho_Min;
        private RALNOBEX.Controls.LabelControl lblKho_Min;
        private RALNOBEX.Controls.LabelControl lblKho_Max;
        private RALNOBEX.Controls.TextNumeric txtKho_Max;
        private RALNOBEX.Controls.LabelControl lblLSX;
        private RALNOBEX.Controls.TextNumeric txtTy_Le;
        private RALNOBEX.Controls.TextSearch txtMa_NSX;
        private RALNOBEX.Controls.LabelControl lblMa_NSX;
        private RALNOBEX.Controls.LabelControl lblHe_Qui_Doi2;
        private RALNOBEX.Controls.LabelControl lblHe_Qui_Doi3;
        private RALNOBEX.Controls.LabelControl lblHe_Qui_Doi4;
        private RALNOBEX.Controls.LabelControl lblMa_NX2;
        private RALNOBEX.Controls.TextSearch txtMa_NX2;
        private RALNOBEX.Controls.LabelControl lblMa_NX3;
        private RALNOBEX.Controls.TextSearch txtMa_NX3;
        private RALNOBEX.Controls.LabelControl lblMa_NX4;
        private RALNOBEX.Controls.TextSearch txtMa_NX4;
        private RALNOBEX.Controls.LabelControl lblMa_QG;
        private RALNOBEX.Controls.TextSearch txtMa_QG;
        private RALNOBEX.Controls.LabelControl lblMa_Nhom;
        private RALNOBEX.Controls.TextSearch txtMa_Nhom;
        private RALNOBEX.Controls.LabelControl lblMa_LO;
        private RALNOBEX.Controls.TextSearch txtMa_LO;
        private RALNOBEX.Controls.LabelControl lblMa_Loai_VT;
        private RALNOBEX.Controls.TextSearch txtMa_Loai_VT;
        private System.Windows.Forms.Panel PictureBox2;
        private RALNOBEX.Controls.TextControl txtMa_NSXCuThe;
        private RALNOBEX.Controls.TextControl txtMa_NX2CuThe;
        private System.Windows.Forms.PictureBox picHinh_Anh;
        private RALNOBEX.Controls.TextControl txtMa_NX3CuThe;
        private RALNOBEX.Controls.TextControl txtMa_NX4CuThe;
        private RALNOBEX.Controls.TextControl txtMa_QGCuThe;
        private RALNOBEX.Controls.TextControl txtMa_NhomCuThe;
        private RALNOBEX.Controls.TextControl txtMa_LOCuThe;
        private RALNOBEX.Controls.TextControl txtMa_Loai_VTCuThe;
        private RALNOBEX.Controls.LabelControl lblKiem_TLTC2;
        private RALNOBEX.Controls.LabelControl lblGNT_CK2;
        private RALNOBEX.Controls.TextControl txtMa_DVT5;
        private RALNOBEX.Controls.LabelControl lblHe_Qui_Doi5;
        private RALNOBEX.Controls.LabelControl lblMa_DVT5;
        private RALNOBEX.Controls.TextNumeric txtGia1_DVT5;
        private RALNOBEX.Controls.TextNumeric txtHe_Qui_Doi5;
        private RALNOBEX.Controls.TextNumeric txtGia2_DVT5;
        private RALNOBEX.Controls.TextNumeric txtGia3_DVT1;
        private RALNOBEX.Controls.TextNumeric txtGia3_DVT2;
        private RALNOBEX.Controls.TextNumeric txtGia3_DVT3;
        private RALNOBEX.Controls.TextNumeric txtGia3_DVT4;
        private RALNOBEX.Controls.TextNumeric txtGia3_DVT5;
        private RALNOBEX.Controls.LabelControl lblGia_DVT;
        private RALNOBEX.Controls.LabelControl lblTy_Le_Lai;
        private RALNOBEX.Controls.TextNumeric txtTy_Le_Lai;
        private RALNOBEX.Controls.TextNumeric txtSL_DD;
        private RALNOBEX.Controls.LabelControl lblSL_DD;
        private RALNOBEX.Controls.TextOption txtLSX;
        #endregion
        #endregion
    }
    #endregion
}
