/*
 * Edits one row of the DmKe table in a form derived from FormListEditor. OnShow copies the current
 * row's columns into the text controls, and OnReset proposes a new Ma_Ke for a new record. OnSave
 * validates the input, copies the controls back into a row and hands that row to
 * DmKeDataAccess.SaveRow. NewChecked decides whether that row is a fresh LocalTable row or
 * LocalCurrentRow itself. Only after a save that ShowMessage does not flag is the row added, made
 * current and accepted.
 */
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.Lists
{
    public class FormDmKeEditor : FormListEditor
    {
        private System.ComponentModel.IContainer components;
        private RALNOBEX.Controls.TextControl txtMa_Ke;
        private RALNOBEX.Controls.LabelControl lblMa;
        private RALNOBEX.Controls.TextControl txtTen_Ke;
        private RALNOBEX.Controls.LabelControl lblTen_Ke;
        private RALNOBEX.Controls.TextControl txtTen_Ke2;
        private RALNOBEX.Controls.LabelControl lblDien_Giai;
        #region Constructors
        public FormDmKeEditor()
        {
            InitializeComponent();

            // The constructor runs InitializeComponent first, so these texts replace the fixed
            // titles assigned there.
            this.AddTitleText = EZInstance.GetTextString(1076);
            this.EditTitleText = EZInstance.GetTextString(1077);
        }
        #endregion

        #region Overidden Functions
        public override void OnShow()
        {
            /***
             * Day la khu vuc nhap lieu
             * */
            // Chu y doi voi tung form editor
            txtMa_Ke.Value = this.LocalCurrentRow["Ma_Ke"];
            txtTen_Ke.Value = this.LocalCurrentRow["Ten_Ke"];
            txtTen_Ke2.Value = this.LocalCurrentRow["Ten_Ke2"];
            // txtMa_Loai1 to txtMa_Loai3 are not declared in this class, so they are inherited;
            // this form only loads, positions and filters them.
            this.txtMa_Loai1.Value = this.LocalCurrentRow["Ma_Loai1"];
            this.txtMa_Loai2.Value = this.LocalCurrentRow["Ma_Loai2"];
            this.txtMa_Loai3.Value = this.LocalCurrentRow["Ma_Loai3"];
            base.OnShow();
        }
        protected override void OnReset()
        {
            // A code is proposed only for a new record with a current row present, passing the
            // table name, column name, a length of 32 (equal to txtMa_Ke.MaxLength) and that row's
            // Ma_Ke.
            if (this.NewChecked && this.LocalCurrentRow != null)
            {
                txtMa_Ke.Value = NorvaVel.NorvaVel.NewDictionaryCode("DmKe", "Ma_Ke", 32, this.LocalCurrentRow["Ma_Ke"]);
            }
            base.OnReset();
        }
        public override bool OnSave()
        {
            // Ma_Ke and Ten_Ke are both required: an empty Text shows its message and returns
            // false before any row is touched.
            if (string.IsNullOrEmpty(txtMa_Ke.Text))
            {
               MessageBox.Show(EZInstance.GetTextString(99), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (string.IsNullOrEmpty(txtTen_Ke.Text))
            {
               MessageBox.Show(EZInstance.GetTextString(100), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            /*
             * Dong phan nhap du lieu truoc khi luu
             * Sau khi luu xong moi phat sinh LocalCurrentRow
             * */
            System.Data.DataRow tmpRow;
            if (this.NewChecked)
            {
                tmpRow = this.LocalTable.NewRow();
            }
            else
            {
                // In edit mode the assignments below change LocalCurrentRow directly, before
                // SaveRow reports its result.
                tmpRow = LocalCurrentRow;
            }
            /*
             * Day la khu vuc nhap lieu
             * */
            // Chu y doi voi tung form editor
            tmpRow["Ma_Ke"] = txtMa_Ke.Value;
            tmpRow["Ten_Ke"] = txtTen_Ke.Value;
            tmpRow["Ten_Ke2"] = txtTen_Ke2.Value;
            tmpRow["Ma_Loai1"] = txtMa_Loai1.Value;
            tmpRow["Ma_Loai2"] = txtMa_Loai2.Value;
            tmpRow["Ma_Loai3"] = txtMa_Loai3.Value;

            DmKeDataAccess tmpDataAccess = new DmKeDataAccess();
            // When ShowMessage returns true for the SaveRow result, the method returns false and a
            // new row is never added to LocalTable.
            if (ShowMessage(tmpRow, tmpDataAccess.SaveRow(this.NewChecked, tmpRow)))
            {
                return false;
            }
            /*
             * Chi dung RowChange ngay khi chay lenh nay
             * Phat sinh LocalCurrentRow
             * */
            if (this.NewChecked) LocalTable.Rows.Add(tmpRow);
            this.LocalCurrentRow = tmpRow;
            // Phai sau dong lenh nay khi cac RowChange cho cac Childs duoc kich hoat
            this.LocalTable.AcceptChanges();

            txtMa_Ke.Focus();

            return base.OnSave();
        }
        #endregion

        #region Windows Form Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The two name boxes point at each other through TargetTranslatorTextBox, the second with
        /// TranslatorReversed set, and each label's TextStringID goes with its fixed Text.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmKeEditor));
            this.txtMa_Ke = new RALNOBEX.Controls.TextControl();
            this.lblMa = new RALNOBEX.Controls.LabelControl();
            this.txtTen_Ke = new RALNOBEX.Controls.TextControl();
            this.lblTen_Ke = new RALNOBEX.Controls.LabelControl();
            this.txtTen_Ke2 = new RALNOBEX.Controls.TextControl();
            this.lblDien_Giai = new RALNOBEX.Controls.LabelControl();
            this.SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.FirstFilter = "Ma_KHO IN (#@#a#1#, #@#a#2#, #@#a#3#) AND Cap=3";
            this.txtMa_Loai3.Location = new System.Drawing.Point(396, 131);
            this.txtMa_Loai3.Size = new System.Drawing.Size(133, 20);
            this.txtMa_Loai3.TabIndex = 5;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.FirstFilter = "Ma_KHO IN (#@#a#1#, #@#a#2#, #@#a#3#) AND Cap=2";
            this.txtMa_Loai2.Location = new System.Drawing.Point(259, 131);
            this.txtMa_Loai2.Size = new System.Drawing.Size(135, 20);
            this.txtMa_Loai2.TabIndex = 4;
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.FirstFilter = "Ma_KHO IN (#@#a#1#, #@#a#2#, #@#a#3#) AND Cap=1";
            this.txtMa_Loai1.Location = new System.Drawing.Point(123, 131);
            this.txtMa_Loai1.Size = new System.Drawing.Size(134, 20);
            this.txtMa_Loai1.TabIndex = 3;
            // 
            // lblPhan_Loai
            // 
            this.lblPhan_Loai.Location = new System.Drawing.Point(12, 127);
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            // 
            // txtMa_Ke
            // 
            this.txtMa_Ke.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Ke.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Ke.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_Ke.Location = new System.Drawing.Point(123, 35);
            this.txtMa_Ke.MaxLength = 32;
            this.txtMa_Ke.Name = "txtMa_Ke";
            this.txtMa_Ke.OldValue = null;
            this.txtMa_Ke.Size = new System.Drawing.Size(133, 20);
            this.txtMa_Ke.TabIndex = 0;
            this.txtMa_Ke.TargetTranslatorTextBox = null;
            this.txtMa_Ke.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Ke.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Ke.Value = resources.GetObject("txtMa_Ke.Value");
            //
            // lblMa
            // 
            this.lblMa.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMa.Location = new System.Drawing.Point(12, 31);
            this.lblMa.Name = "lblMa";
            this.lblMa.Size = new System.Drawing.Size(105, 28);
            this.lblMa.TabIndex = 4;
            this.lblMa.Text = "Mã kệ";
            this.lblMa.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa.TextStringID = 1078;
            // 
            // txtTen_Ke
            // 
            this.txtTen_Ke.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtTen_Ke.ButtonTranslatorIsShowed = true;
            this.txtTen_Ke.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTen_Ke.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTen_Ke.Location = new System.Drawing.Point(123, 67);
            this.txtTen_Ke.MaxLength = 128;
            this.txtTen_Ke.Name = "txtTen_Ke";
            this.txtTen_Ke.OldValue = null;
            this.txtTen_Ke.Size = new System.Drawing.Size(406, 20);
            this.txtTen_Ke.TabIndex = 1;
            this.txtTen_Ke.TargetTranslatorTextBox = this.txtTen_Ke2;
            this.txtTen_Ke.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_Ke.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTen_Ke.Value = resources.GetObject("txtTen_Ke.Value");
            // 
            // lblTen_Ke
            // 
            this.lblTen_Ke.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblTen_Ke.Location = new System.Drawing.Point(12, 63);
            this.lblTen_Ke.Name = "lblTen";
            this.lblTen_Ke.Size = new System.Drawing.Size(105, 28);
            this.lblTen_Ke.TabIndex = 4;
            this.lblTen_Ke.Text = "Tên kệ";
            this.lblTen_Ke.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTen_Ke.TextStringID = 1079;
            // 
            // txtTen_Ke2
            // 
            this.txtTen_Ke2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtTen_Ke2.ButtonTranslatorIsShowed = true;
            this.txtTen_Ke2.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTen_Ke2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTen_Ke2.Location = new System.Drawing.Point(123, 99);
            this.txtTen_Ke2.MaxLength = 128;
            this.txtTen_Ke2.Name = "txtTen_Ke2";
            this.txtTen_Ke2.OldValue = null;
            this.txtTen_Ke2.Size = new System.Drawing.Size(406, 20);
            this.txtTen_Ke2.TabIndex = 2;
            this.txtTen_Ke2.TargetTranslatorTextBox = this.txtTen_Ke;
            this.txtTen_Ke2.TranslatorReversed = true;
            this.txtTen_Ke2.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_Ke2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTen_Ke2.Value = resources.GetObject("txtTen_Ke2.Value");
            // 
            // lblDien_Giai
            // 
            this.lblDien_Giai.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblDien_Giai.Location = new System.Drawing.Point(12, 95);
            this.lblDien_Giai.Name = "lblDien_Giai";
            this.lblDien_Giai.Size = new System.Drawing.Size(105, 28);
            this.lblDien_Giai.TabIndex = 4;
            this.lblDien_Giai.Text = "Diễn giải";
            this.lblDien_Giai.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDien_Giai.TextStringID = 1080;
            // 
            // FormDmStore
            // 
            this.AddTitleText = "Thêm mới kệ";
            this.ClientSize = new System.Drawing.Size(546, 165);
            this.Controls.Add(this.lblDien_Giai);
            this.Controls.Add(this.lblTen_Ke);
            this.Controls.Add(this.lblMa);
            this.Controls.Add(this.txtTen_Ke2);
            this.Controls.Add(this.txtTen_Ke);
            this.Controls.Add(this.txtMa_Ke);
            this.EditTitleText = "Thay đổi kệ";
            this.FirstFreeCode = "Ke";
            this.Name = "FormDmStore";
            this.SecondFreeCode = "NhomKe";
            this.Text = "Thêm mới kệ";
            this.ThirdFreeCode = "LoaiKe";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.txtMa_Ke, 0);
            this.Controls.SetChildIndex(this.txtTen_Ke, 0);
            this.Controls.SetChildIndex(this.txtTen_Ke2, 0);
            this.Controls.SetChildIndex(this.lblMa, 0);
            this.Controls.SetChildIndex(this.lblTen_Ke, 0);
            this.Controls.SetChildIndex(this.lblDien_Giai, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
