/*
 * Edits one row of the DmKho table in a form derived from FormListEditor. OnShow copies the
 * current row's columns into the text controls, and OnReset proposes a new Ma_Kho for a new
 * record. OnSave validates the input, copies the controls back into a row and hands that row to
 * DmKhoDataAccess.SaveRow. NewChecked decides whether that row is a fresh LocalTable row or
 * LocalCurrentRow itself. Only after a save that ShowMessage does not flag is the row added, made
 * current and accepted.
 */
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.Lists
{
    public class FormDmKhoEditor : FormListEditor
    {
        private System.ComponentModel.IContainer components;
        private RALNOBEX.Controls.TextControl txtMa_Kho;
        private RALNOBEX.Controls.LabelControl lblMa;
        private RALNOBEX.Controls.TextControl txtTen_Kho;
        private RALNOBEX.Controls.LabelControl lblTen_Kho;
        private RALNOBEX.Controls.TextControl txtTen_Kho2;
        private RALNOBEX.Controls.LabelControl lblDien_Giai;
        #region Constructors
        public FormDmKhoEditor()
        {
            InitializeComponent();

            // The constructor runs InitializeComponent first, so these texts replace the fixed
            // titles assigned there.
            this.AddTitleText = EZInstance.GetTextString(1084);
            this.EditTitleText = EZInstance.GetTextString(1085);
        }
        #endregion

        #region Overidden Functions
        public override void OnShow()
        {
            /***
             * Day la khu vuc nhap lieu
             * */
            // Chu y doi voi tung form editor
            txtMa_Kho.Value = this.LocalCurrentRow["Ma_Kho"];
            txtTen_Kho.Value = this.LocalCurrentRow["Ten_Kho"];
            txtTen_Kho2.Value = this.LocalCurrentRow["Ten_Kho2"];
            // The txtMa_Loai controls are not declared in this class, so they are inherited; this
            // form only loads, positions and filters them.
            this.txtMa_Loai1.Value = this.LocalCurrentRow["Ma_Loai1"];
            this.txtMa_Loai2.Value = this.LocalCurrentRow["Ma_Loai2"];
            this.txtMa_Loai2.Value = this.LocalCurrentRow["Ma_Loai2"];
            base.OnShow();
        }
        protected override void OnReset()
        {
            // A code is proposed only for a new record with a current row present, passing the
            // table name, column name, a length of 32 (equal to txtMa_Kho.MaxLength) and that
            // row's Ma_Kho.
            if (this.NewChecked && this.LocalCurrentRow != null)
            {
                txtMa_Kho.Value = NorvaVel.NorvaVel.NewDictionaryCode("DmKho", "Ma_Kho", 32, this.LocalCurrentRow["Ma_Kho"]);
            }
            base.OnReset();
        }
        public override bool OnSave()
        {
            // Ma_Kho and Ten_Kho are both required: an empty Text shows its message and returns
            // false before any row is touched.
            if (string.IsNullOrEmpty(txtMa_Kho.Text))
            {
               MessageBox.Show(EZInstance.GetTextString(101), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (string.IsNullOrEmpty(txtTen_Kho.Text))
            {
               MessageBox.Show(EZInstance.GetTextString(102), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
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
            tmpRow["Ma_Kho"] = txtMa_Kho.Value;
            tmpRow["Ten_Kho"] = txtTen_Kho.Value;
            tmpRow["Ten_Kho2"] = txtTen_Kho2.Value;
            tmpRow["Ma_Loai1"] = txtMa_Loai1.Value;
            tmpRow["Ma_Loai2"] = txtMa_Loai2.Value;
            tmpRow["Ma_Loai2"] = txtMa_Loai2.Value;

            DmKhoDataAccess tmpDataAccess = new DmKhoDataAccess();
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

            txtMa_Kho.Focus();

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmKhoEditor));
            this.txtMa_Kho = new RALNOBEX.Controls.TextControl();
            this.lblMa = new RALNOBEX.Controls.LabelControl();
            this.txtTen_Kho = new RALNOBEX.Controls.TextControl();
            this.lblTen_Kho = new RALNOBEX.Controls.LabelControl();
            this.txtTen_Kho2 = new RALNOBEX.Controls.TextControl();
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
            // txtMa_Kho
            // 
            this.txtMa_Kho.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Kho.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Kho.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_Kho.Location = new System.Drawing.Point(123, 35);
            this.txtMa_Kho.MaxLength = 32;
            this.txtMa_Kho.Name = "txtMa_Kho";
            this.txtMa_Kho.OldValue = null;
            this.txtMa_Kho.Size = new System.Drawing.Size(133, 20);
            this.txtMa_Kho.TabIndex = 0;
            this.txtMa_Kho.TargetTranslatorTextBox = null;
            this.txtMa_Kho.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Kho.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Kho.Value = resources.GetObject("txtMa_Kho.Value");
            // 
            // lblMa
            // 
            this.lblMa.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMa.Location = new System.Drawing.Point(12, 31);
            this.lblMa.Name = "lblMa";
            this.lblMa.Size = new System.Drawing.Size(105, 28);
            this.lblMa.TabIndex = 4;
            this.lblMa.Text = "Mã kho";
            this.lblMa.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa.TextStringID = 425;
            // 
            // txtTen_Kho
            // 
            this.txtTen_Kho.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtTen_Kho.ButtonTranslatorIsShowed = true;
            this.txtTen_Kho.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTen_Kho.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTen_Kho.Location = new System.Drawing.Point(123, 67);
            this.txtTen_Kho.MaxLength = 128;
            this.txtTen_Kho.Name = "txtTen_Kho";
            this.txtTen_Kho.OldValue = null;
            this.txtTen_Kho.Size = new System.Drawing.Size(406, 20);
            this.txtTen_Kho.TabIndex = 1;
            this.txtTen_Kho.TargetTranslatorTextBox = this.txtTen_Kho2;
            this.txtTen_Kho.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_Kho.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTen_Kho.Value = resources.GetObject("txtTen_Kho.Value");
            // 
            // lblTen_Kho
            // 
            this.lblTen_Kho.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblTen_Kho.Location = new System.Drawing.Point(12, 63);
            this.lblTen_Kho.Name = "lblTen";
            this.lblTen_Kho.Size = new System.Drawing.Size(105, 28);
            this.lblTen_Kho.TabIndex = 4;
            this.lblTen_Kho.Text = "Tên kho";
            this.lblTen_Kho.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTen_Kho.TextStringID = 935;
            // 
            // txtTen_Kho2
            // 
            this.txtTen_Kho2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtTen_Kho2.ButtonTranslatorIsShowed = true;
            this.txtTen_Kho2.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTen_Kho2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTen_Kho2.Location = new System.Drawing.Point(123, 99);
            this.txtTen_Kho2.MaxLength = 128;
            this.txtTen_Kho2.Name = "txtTen_Kho2";
            this.txtTen_Kho2.OldValue = null;
            this.txtTen_Kho2.Size = new System.Drawing.Size(406, 20);
            this.txtTen_Kho2.TabIndex = 2;
            this.txtTen_Kho2.TargetTranslatorTextBox = this.txtTen_Kho;
            this.txtTen_Kho2.TranslatorReversed = true;
            this.txtTen_Kho2.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_Kho2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTen_Kho2.Value = resources.GetObject("txtTen_Kho2.Value");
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
            this.lblDien_Giai.TextStringID = 606;
            // 
            // FormDmWarehouse
            // 
            this.AddTitleText = "Thêm mới kho hàng";
            this.ClientSize = new System.Drawing.Size(546, 165);
            this.Controls.Add(this.lblDien_Giai);
            this.Controls.Add(this.lblTen_Kho);
            this.Controls.Add(this.lblMa);
            this.Controls.Add(this.txtTen_Kho2);
            this.Controls.Add(this.txtTen_Kho);
            this.Controls.Add(this.txtMa_Kho);
            this.EditTitleText = "Thay đổi kho hàng";
            this.FirstFreeCode = "Kho";
            this.Name = "FormDmWarehouse";
            this.SecondFreeCode = "NhomKho";
            this.Text = "Thêm mới kho hàng";
            this.ThirdFreeCode = "LoaiKho";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.txtMa_Kho, 0);
            this.Controls.SetChildIndex(this.txtTen_Kho, 0);
            this.Controls.SetChildIndex(this.txtTen_Kho2, 0);
            this.Controls.SetChildIndex(this.lblMa, 0);
            this.Controls.SetChildIndex(this.lblTen_Kho, 0);
            this.Controls.SetChildIndex(this.lblDien_Giai, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
