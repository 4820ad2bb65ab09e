/*
 * Edit dialog for one DM_YT_SX record. OnShow copies nine columns of the current row into the
 * controls. OnReset proposes a new ID for a new record. OnSave validates the input, writes the
 * controls back into a DataRow, saves it through DmYtDataAccess and then commits it into
 * LocalTable. The two text boxes with buttons open FormDmYtTkLister at the click point and take
 * back its pipe-separated selection. OnShow and OnSave must use the same column-to-control pairs,
 * or a field read into one control would be saved from another.
 */
using System.Data;
using static RALNOBEX.EZInstance;
using NorvaVel;
using System.Windows.Forms;
namespace RALNOBEX.Lists
{
    public class FormDmYtEditor : RALNOBEX.Controls.FormListEditor
    {
        private System.ComponentModel.IContainer components = null;

        public FormDmYtEditor()
        {
            InitializeComponent();
            // These run after InitializeComponent, so the localized titles replace the literal
            // titles the designer assigns.
            this.AddTitleText = EZInstance.GetTextString(1291); //"Thêm Địa điểm khai báo đầu vào sản xuất";
            this.EditTitleText = EZInstance.GetTextString(1292); //"Sửa Địa điểm khai báo đầu vào sản xuất";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmYtEditor));
            this.txtMa = new RALNOBEX.Controls.TextControl();
            this.lblLoai = new RALNOBEX.Controls.LabelControl();
            this.txtTen_VN = new RALNOBEX.Controls.TextControl();
            this.lblTen_VN = new RALNOBEX.Controls.LabelControl();
            this.txtTen_EN = new RALNOBEX.Controls.TextControl();
            this.lblTen_EN = new RALNOBEX.Controls.LabelControl();
            this.lblPhu_Trach = new RALNOBEX.Controls.LabelControl();
            this.txtPhu_Trach = new RALNOBEX.Controls.TextOption();
            this.lblDia_Chi = new RALNOBEX.Controls.LabelControl();
            this.txtDia_Chi = new RALNOBEX.Controls.TextControl();
            this.txtMail = new RALNOBEX.Controls.TextControl();
            this.lblMail = new RALNOBEX.Controls.LabelControl();
            this.lblSan_Xuat = new RALNOBEX.Controls.LabelControl();
            this.SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.FirstFilter = "[ID_MA_YT] = \'YT11\'";
            this.txtMa_Loai3.Location = new System.Drawing.Point(409, 227);
            this.txtMa_Loai3.Size = new System.Drawing.Size(141, 20);
            this.txtMa_Loai3.TabIndex = 9;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.FirstFilter = "[ID_MA_YT] = \'YT10\'";
            this.txtMa_Loai2.Location = new System.Drawing.Point(266, 227);
            this.txtMa_Loai2.Size = new System.Drawing.Size(141, 20);
            this.txtMa_Loai2.TabIndex = 8;
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.FirstFilter = "[ID_MA_YT] = \'YT12\'";
            this.txtMa_Loai1.Location = new System.Drawing.Point(123, 227);
            this.txtMa_Loai1.Size = new System.Drawing.Size(141, 20);
            this.txtMa_Loai1.TabIndex = 7;
            // 
            // lblPhan_Loai
            // 
            this.lblPhan_Loai.Location = new System.Drawing.Point(12, 223);
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            // 
            // txtMa
            // 
            this.txtMa.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa.Location = new System.Drawing.Point(123, 35);
            this.txtMa.MaxLength = 32;
            this.txtMa.Name = "txtMa";
            this.txtMa.OldValue = null;
            this.txtMa.Size = new System.Drawing.Size(127, 20);
            this.txtMa.TabIndex = 0;
            this.txtMa.TargetTranslatorTextBox = null;
            this.txtMa.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa.Value = resources.GetObject("txtMa.Value");
            // 
            // lblLoai
            // 
            this.lblLoai.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblLoai.Location = new System.Drawing.Point(12, 31);
            this.lblLoai.Name = "lblLoai";
            this.lblLoai.Size = new System.Drawing.Size(105, 28);
            this.lblLoai.TabIndex = 4;
            this.lblLoai.Text = "Mã";
            this.lblLoai.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLoai.TextStringID = 985;
            // 
            // txtTen_VN
            // 
            this.txtTen_VN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.txtTen_VN.ButtonTranslatorIsShowed = true;
            this.txtTen_VN.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTen_VN.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTen_VN.Location = new System.Drawing.Point(123, 67);
            this.txtTen_VN.MaxLength = 128;
            this.txtTen_VN.Name = "txtTen_VN";
            this.txtTen_VN.OldValue = null;
            this.txtTen_VN.Size = new System.Drawing.Size(427, 20);
            this.txtTen_VN.TabIndex = 1;
            this.txtTen_VN.TargetTranslatorTextBox = this.txtTen_EN;
            this.txtTen_VN.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_VN.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTen_VN.Value = resources.GetObject("txtTen_VN.Value");
            // 
            // lblTen_VN
            // 
            this.lblTen_VN.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblTen_VN.Location = new System.Drawing.Point(12, 63);
            this.lblTen_VN.Name = "lblTen_VN";
            this.lblTen_VN.Size = new System.Drawing.Size(105, 28);
            this.lblTen_VN.TabIndex = 4;
            this.lblTen_VN.Text = "Tên tiếng Việt";
            this.lblTen_VN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTen_VN.TextStringID = 979;
            // 
            // txtTen_EN
            // 
            this.txtTen_EN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.txtTen_EN.ButtonTranslatorIsShowed = true;
            this.txtTen_EN.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTen_EN.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTen_EN.Location = new System.Drawing.Point(123, 99);
            this.txtTen_EN.MaxLength = 128;
            this.txtTen_EN.Name = "txtTen_EN";
            this.txtTen_EN.OldValue = null;
            this.txtTen_EN.Size = new System.Drawing.Size(427, 20);
            this.txtTen_EN.TabIndex = 2;
            this.txtTen_EN.TargetTranslatorTextBox = this.txtTen_VN;
            this.txtTen_EN.TranslatorReversed = true;
            this.txtTen_EN.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_EN.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTen_EN.Value = resources.GetObject("txtTen_EN.Value");
            // 
            // lblTen_EN
            // 
            this.lblTen_EN.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblTen_EN.Location = new System.Drawing.Point(12, 95);
            this.lblTen_EN.Name = "lblTen_EN";
            this.lblTen_EN.Size = new System.Drawing.Size(105, 28);
            this.lblTen_EN.TabIndex = 4;
            this.lblTen_EN.Text = "Tên tiếng Anh";
            this.lblTen_EN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTen_EN.TextStringID = 606;
            // 
            // lblPhu_Trach
            // 
            this.lblPhu_Trach.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblPhu_Trach.Location = new System.Drawing.Point(12, 127);
            this.lblPhu_Trach.Name = "lblPhu_Trach";
            this.lblPhu_Trach.Size = new System.Drawing.Size(105, 28);
            this.lblPhu_Trach.TabIndex = 4;
            this.lblPhu_Trach.Text = "Phụ thuộc vào NK";
            this.lblPhu_Trach.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPhu_Trach.TextStringID = 1026;
            // 
            // txtPhu_Trach
            // 
            this.txtPhu_Trach.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPhu_Trach.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtPhu_Trach.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtPhu_Trach.InputMask = "AAAAAAAA";
            this.txtPhu_Trach.Location = new System.Drawing.Point(123, 131);
            this.txtPhu_Trach.Name = "txtPhu_Trach";
            this.txtPhu_Trach.OldValue = null;
            this.txtPhu_Trach.Size = new System.Drawing.Size(23, 20);
            this.txtPhu_Trach.TabIndex = 3;
            this.txtPhu_Trach.TargetTranslatorTextBox = null;
            this.txtPhu_Trach.Text = "NONE";
            this.txtPhu_Trach.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPhu_Trach.Value = "NONE";
            // 
            // lblDia_Chi
            // 
            this.lblDia_Chi.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblDia_Chi.ForeColor = System.Drawing.Color.Blue;
            this.lblDia_Chi.Location = new System.Drawing.Point(152, 127);
            this.lblDia_Chi.Name = "lblDia_Chi";
            this.lblDia_Chi.Size = new System.Drawing.Size(225, 28);
            this.lblDia_Chi.TabIndex = 33;
            this.lblDia_Chi.Text = "NONE: Ngoài danh sách nhập khẩu";
            this.lblDia_Chi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDia_Chi.TextStringID = 1293;
            // 
            // txtDia_Chi
            // 
            this.txtDia_Chi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.txtDia_Chi.ButtonIsShowed = true;
            this.txtDia_Chi.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtDia_Chi.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtDia_Chi.Location = new System.Drawing.Point(123, 163);
            this.txtDia_Chi.MaxLength = 128;
            this.txtDia_Chi.Name = "txtDia_Chi";
            this.txtDia_Chi.OldValue = null;
            this.txtDia_Chi.Size = new System.Drawing.Size(427, 20);
            this.txtDia_Chi.TabIndex = 5;
            this.txtDia_Chi.TargetTranslatorTextBox = null;
            this.txtDia_Chi.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtDia_Chi.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtDia_Chi.Value = resources.GetObject("txtDia_Chi.Value");
            this.txtDia_Chi.ButtonInTextboxMouseUp += new System.Windows.Forms.MouseEventHandler(this.txtDia_Chi_ButtonInTextboxMouseUp);
            // 
            // txtMail
            // 
            this.txtMail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.txtMail.ButtonIsShowed = true;
            this.txtMail.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMail.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMail.Location = new System.Drawing.Point(123, 195);
            this.txtMail.MaxLength = 128;
            this.txtMail.Name = "txtMail";
            this.txtMail.OldValue = null;
            this.txtMail.Size = new System.Drawing.Size(427, 20);
            this.txtMail.TabIndex = 6;
            this.txtMail.TargetTranslatorTextBox = null;
            this.txtMail.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtMail.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMail.Value = resources.GetObject("txtMail.Value");
            this.txtMail.ButtonInTextboxMouseUp += new System.Windows.Forms.MouseEventHandler(this.txtMail_ButtonInTextboxMouseUp);
            // 
            // lblMail
            // 
            this.lblMail.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMail.Location = new System.Drawing.Point(12, 159);
            this.lblMail.Name = "lblMail";
            this.lblMail.Size = new System.Drawing.Size(105, 28);
            this.lblMail.TabIndex = 4;
            this.lblMail.Text = "Mã Hải quan";
            this.lblMail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMail.TextStringID = 1247;
            // 
            // lblSan_Xuat
            // 
            this.lblSan_Xuat.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblSan_Xuat.Location = new System.Drawing.Point(12, 191);
            this.lblSan_Xuat.Name = "lblSan_Xuat";
            this.lblSan_Xuat.Size = new System.Drawing.Size(105, 28);
            this.lblSan_Xuat.TabIndex = 4;
            this.lblSan_Xuat.Text = "Mã Tỉnh/TP";
            this.lblSan_Xuat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSan_Xuat.TextStringID = 1294;
            // 
            // FormDmYtEditor
            // 
            this.AddTitleText = "Thêm Địa danh";
            this.ClientSize = new System.Drawing.Size(567, 261);
            this.Controls.Add(this.lblDia_Chi);
            this.Controls.Add(this.txtPhu_Trach);
            this.Controls.Add(this.lblPhu_Trach);
            this.Controls.Add(this.lblSan_Xuat);
            this.Controls.Add(this.lblTen_EN);
            this.Controls.Add(this.lblMail);
            this.Controls.Add(this.lblLoai);
            this.Controls.Add(this.lblTen_VN);
            this.Controls.Add(this.txtMail);
            this.Controls.Add(this.txtTen_EN);
            this.Controls.Add(this.txtDia_Chi);
            this.Controls.Add(this.txtTen_VN);
            this.Controls.Add(this.txtMa);
            this.EditTitleText = "Sửa Địa danh";
            this.FirstFreeCode = "DM_YT_SX";
            this.Name = "FormDmYtEditor";
            this.SecondFreeCode = "Q1";
            this.Text = "Thêm Địa danh";
            this.ThirdFreeCode = "FREE_SSCC";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.txtMa, 0);
            this.Controls.SetChildIndex(this.txtTen_VN, 0);
            this.Controls.SetChildIndex(this.txtDia_Chi, 0);
            this.Controls.SetChildIndex(this.txtTen_EN, 0);
            this.Controls.SetChildIndex(this.txtMail, 0);
            this.Controls.SetChildIndex(this.lblLoai, 0);
            this.Controls.SetChildIndex(this.lblMail, 0);
            this.Controls.SetChildIndex(this.lblTen_EN, 0);
            this.Controls.SetChildIndex(this.lblPhu_Trach, 0);
            this.Controls.SetChildIndex(this.lblSan_Xuat, 0);
            this.Controls.SetChildIndex(this.lblTen_VN, 0);
            this.Controls.SetChildIndex(this.txtPhu_Trach, 0);
            this.Controls.SetChildIndex(this.lblDia_Chi, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private RALNOBEX.Controls.TextControl txtMa;
        private RALNOBEX.Controls.LabelControl lblLoai;
        private RALNOBEX.Controls.TextControl txtTen_VN;
        private RALNOBEX.Controls.LabelControl lblTen_VN;
        private RALNOBEX.Controls.TextControl txtTen_EN;
        private RALNOBEX.Controls.LabelControl lblTen_EN;
        private RALNOBEX.Controls.LabelControl lblPhu_Trach;
        private Controls.TextOption txtPhu_Trach;
        private RALNOBEX.Controls.LabelControl lblDia_Chi;
        private RALNOBEX.Controls.TextControl txtDia_Chi;
        private RALNOBEX.Controls.TextControl txtMail;
        private RALNOBEX.Controls.LabelControl lblMail;
        private RALNOBEX.Controls.LabelControl lblSan_Xuat;
        #region Events

        /// <summary>
  /// Thực hiện hiển thị dữ liệu trên bản mẫu
  /// </summary>
        public override void OnShow()
        {
            this.txtMa.Value = LocalCurrentRow[D_YT.C_ID];
            this.txtTen_VN.Value = LocalCurrentRow[D_YT.C_NAME];
            this.txtTen_EN.Value = LocalCurrentRow[D_YT.C_USERCOLUMN1];
            this.txtDia_Chi.Value = LocalCurrentRow[D_YT.C_USERCOLUMN2];
            this.txtMail.Value = LocalCurrentRow[D_YT.C_USERCOLUMN3];
            this.txtPhu_Trach.Value = LocalCurrentRow[D_YT.C_USERCOLUMN4];
            // Each txtMa_Loai control has a fixed FirstFilter set in InitializeComponent that
            // limits its ID_MA_YT.
            this.txtMa_Loai1.Value = LocalCurrentRow[D_YT.C_TYPE1];
            this.txtMa_Loai2.Value = LocalCurrentRow[D_YT.C_TYPE2];
            this.txtMa_Loai3.Value = LocalCurrentRow[D_YT.C_TYPE3];
            base.OnShow();
        }

       
        /// <summary>
        /// Thực hiện trước khi đưa giá trị mặc định lên form
        /// </summary>
        protected override void OnReset()
        {
            // Đối với chứng từ mới tạo hoặc chứng từ sao chép tạo tự động ID tăng dần
            if (NewChecked && LocalCurrentRow != null)
            {
                // This runs only for a new record that has a current row. The code comes from
                // table DM_YT_SX and key field ID_MA_YT, is limited to 32 characters like txtMa's
                // MaxLength, and is based on the current row's ID.
                this.txtMa.Value = NorvaVel.NorvaVel.NewDictionaryCode("DM_YT_SX", "ID_MA_YT", 32, LocalCurrentRow[D_YT.C_ID]);
            }
            base.OnReset();
        }

        /// <summary>
        /// Thực hiện trước khi Save. Nếu Return = Fals (Không Save)
        /// </summary>
        public override bool OnSave()
        {
            ///kiểm tra việc nhập dữ liệu
            if (string.IsNullOrEmpty(this.txtMa.Text))
            {
                // The code and the Vietnamese name are the required fields. Returning false tells
                // the caller not to save.
                MessageBox.Show(EZInstance.GetTextString(123), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (string.IsNullOrEmpty(this.txtTen_VN.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(160), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
           
            // Khai báo object DataRow để nhận dữ liệu từ Form.
            DataRow Row;

            // Nạp dữ liệu vào LocalTable hoặc Update LocalCurrentRow
            if (NewChecked)
            {
                // Nạp vào dòng mới. Sử dụng trong trường hợp Thêm.
                Row = LocalTable.NewRow();
            }
            else
            {
                // Nạp vào dòng hiện hành. Sử dụng trong trường hợp Sửa.
                Row = LocalCurrentRow;
            }

            // Xuất dữ liệu lên CurrentRow trước khi Save
            Row[D_YT.C_ID] = this.txtMa.Value;
            // For an edit, these writes change LocalCurrentRow in place before SaveRow runs. For
            // an add, the new row stays detached from LocalTable until the save succeeds.
            Row[D_YT.C_NAME] = this.txtTen_VN.Value;
            Row[D_YT.C_USERCOLUMN1] = this.txtTen_EN.Value;
            Row[D_YT.C_USERCOLUMN2] = this.txtDia_Chi.Value;
            Row[D_YT.C_USERCOLUMN3] = this.txtMail.Value;
            Row[D_YT.C_USERCOLUMN4] = this.txtPhu_Trach.Value;
            Row[D_YT.C_TYPE1] = this.txtMa_Loai1.Value;
            Row[D_YT.C_TYPE2] = this.txtMa_Loai2.Value;
            Row[D_YT.C_TYPE3] = this.txtMa_Loai3.Value;

            NorvaVel.DmYtDataAccess m_SD = new NorvaVel.DmYtDataAccess();

            // SaveRow gets NewChecked so it can tell an add from an edit. When ShowMessage returns
            // true for its result, OnSave returns false and LocalTable is not touched.
            if (this.ShowMessage(Row, m_SD.SaveRow(NewChecked, Row)))
            {
                return false;
            }

            // Nếu thêm mới -> Thêm dòng đó vào LocalTable
            if (NewChecked)
            {
                // Adding the row only after a successful save keeps a failed insert out of
                // LocalTable.
                LocalTable.Rows.Add(Row);
            }

            // Update CurrentRow
            LocalCurrentRow = Row;

            // AcceptChanges marks every row in LocalTable as unchanged, because the database
            // already holds these values.
            LocalTable.AcceptChanges();

            // Đưa trỏ chuột nhảy về đầu
            txtMa.Focus();

            // Cho phép thêm mới
            return base.OnSave();
        }


        #endregion


        private void txtDia_Chi_ButtonInTextboxMouseUp(object sender, MouseEventArgs e)
        {
            // Top adds the form Top, the box Top, the click Y and the non-client height (Height
            // minus client height). For example, Top 100, box 163, Y 10, Height 300 and client 261
            // give 312.
            FormDmYtTkLister ltLister = new FormDmYtTkLister(this.Top + txtDia_Chi.Top + e.Y - this.ClientRectangle.Height + this.Height,
                this.Left + txtDia_Chi.Left + e.X, txtDia_Chi.Text);
            ltLister.ShowDialog();
            // ShowDialog blocks until the list closes. If Đóng closed it, TkList still holds the
            // text passed in, so the box keeps its value.
            txtDia_Chi.Text = ltLister.TkList;
        }

        private void txtMail_ButtonInTextboxMouseUp(object sender, MouseEventArgs e)
        {
            // This opens the same popup as for txtDia_Chi, placed against txtMail, and its result
            // goes back into txtMail.
            FormDmYtTkLister ltLister = new FormDmYtTkLister(this.Top + txtMail.Top + e.Y - this.ClientRectangle.Height + this.Height,
                this.Left + txtMail.Left + e.X, txtMail.Text);
            ltLister.ShowDialog();
            txtMail.Text = ltLister.TkList;
        }
    }
}
