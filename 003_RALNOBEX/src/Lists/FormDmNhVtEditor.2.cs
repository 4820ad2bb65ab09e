/*
 * Edits one row of the DmNhVt group table on top of FormListEditor. OnShow copies the current
 * row's fields into the controls. OnReset proposes a code for a new record and locks the status
 * box when editing. OnSave checks the code and name, writes the controls back into a row and
 * stores it through DmNhVtDataAccess. The parent-group lookup searches the same DmNhVt table,
 * limited to rows with Tinh_Trang '0'.
 */
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace RALNOBEX.Lists
{
    public class FormDmNhVtEditor : Controls.FormListEditor
    {
        private System.ComponentModel.IContainer components;
        private RALNOBEX.Controls.TextControl txtMa;
        private RALNOBEX.Controls.LabelControl lblMa;
        private RALNOBEX.Controls.TextControl txtTen;
        private RALNOBEX.Controls.LabelControl lblTen;
        /// <summary>
        /// Second name field, saved to Ten_Nhom2; it and txtTen name each other as translator
        /// target, with this one reversed.
        /// </summary>
        private RALNOBEX.Controls.TextControl textControl3;
        private RALNOBEX.Controls.LabelControl lblTenTrung;
        private RALNOBEX.Controls.LabelControl labelControl5;
        /// <summary>
        /// Status code saved to Tinh_Trang; the blue legend label beside it lists the codes 0, 1
        /// and 2.
        /// </summary>
        private RALNOBEX.Controls.TextOption yTinhTrang;
        /// <summary>
        /// Parent group code, saved to Ma_Nhom_Cha_Cua; EmptyIsValid lets a group have no parent.
        /// </summary>
        private RALNOBEX.Controls.TextSearch sMa_Loai1;
        private RALNOBEX.Controls.LabelControl labelControl6;
        /// <summary>
        /// Disabled display box that the lookup above fills with the chosen parent's Ten_Nhom.
        /// </summary>
        private RALNOBEX.Controls.TextControl tMa_Loai1;
        private RALNOBEX.Controls.LabelControl labelControl4;

        public FormDmNhVtEditor()
        {
            InitializeComponent();
            // These run after InitializeComponent, so they replace the literal titles the designer
            // sets there with strings 1120 and 1121.
            AddTitleText = EZInstance.GetTextString(1120);
            EditTitleText = EZInstance.GetTextString(1121);
        }

        #region Overrided methods

        public override void OnShow()
        {
            txtMa.Value = LocalCurrentRow[ListField.Ma_Nhom];
            txtTen.Value = LocalCurrentRow[ListField.Ten_Nhom];
            textControl3.Value = LocalCurrentRow[ListField.Ten_Nhom2];
            yTinhTrang.Value = LocalCurrentRow[ListField.Tinh_Trang];
            sMa_Loai1.Value = LocalCurrentRow[ListField.Ma_Nhom_Cha_Cua];
            tMa_Loai1.Value = LocalCurrentRow[ListField.Ma_Loai_Vat_Tu];
            txtMa_Loai1.Value = LocalCurrentRow[ListField.Ma_Loai1];
            txtMa_Loai2.Value = LocalCurrentRow[ListField.Ma_Loai2];
            txtMa_Loai3.Value = LocalCurrentRow[ListField.Ma_Loai3];

            base.OnShow();
        }
        protected override void OnReset()
        {
            // Load user resetting.
            if (NewChecked && LocalCurrentRow != null)
            {
                // A new code is derived from the code of the row that was current, capped at 32
                // characters to match txtMa's MaxLength; with no current row the code box is not
                // set here.
                txtMa.Value = NorvaVel.NorvaVel.NewDictionaryCode(ListDataTable.DmNhVt, ListField.Ma_Nhom, 32, LocalCurrentRow[ListField.Ma_Nhom]);
            }
            // Status can be typed only while adding; on edit it stays as loaded.
            yTinhTrang.ReadOnly = !NewChecked;
            base.OnReset();
        }

        public override bool OnSave()
        {
            // Load user saving.
            if (string.IsNullOrEmpty(txtMa.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(113), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (string.IsNullOrEmpty(txtTen.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(114), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            DataRow ldr_Row;
            // A new record gets a fresh detached row from LocalTable, while an edit writes
            // straight into the current row.
            if (NewChecked) ldr_Row = LocalTable.NewRow(); else ldr_Row = LocalCurrentRow;
            ldr_Row[ListField.Ma_Nhom] = txtMa.Value;
            ldr_Row[ListField.Ten_Nhom] = txtTen.Value;
            ldr_Row[ListField.Ten_Nhom2] = textControl3.Value;
            ldr_Row[ListField.Tinh_Trang] = yTinhTrang.Value;
            ldr_Row[ListField.Ma_Nhom_Cha_Cua] = sMa_Loai1.Value;
            ldr_Row[ListField.Ma_Loai1] = txtMa_Loai1.Value;
            ldr_Row[ListField.Ma_Loai2] = txtMa_Loai2.Value;
            ldr_Row[ListField.Ma_Loai3] = txtMa_Loai3.Value;

            // Save dataset.
            NorvaVel.DmNhVtDataAccess ldac_Access = new NorvaVel.DmNhVtDataAccess();
            // ShowMessage returning true means the save did not go through, so OnSave returns
            // false and no new row is added to the table.
            if (ShowMessage(ldr_Row, ldac_Access.SaveRow(NewChecked, ldr_Row))) return false;
            // The new row joins LocalTable only after a successful save; AcceptChanges then marks
            // the table's rows unchanged.
            if (NewChecked) LocalTable.Rows.Add(ldr_Row);
            LocalCurrentRow = ldr_Row;
            LocalTable.AcceptChanges();
            // Focus first.
            txtMa.Focus();
            return base.OnSave();
        }
        #endregion
        #region Windows Forms Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmNhVtEditor));
            this.txtMa = new RALNOBEX.Controls.TextControl();
            this.lblMa = new RALNOBEX.Controls.LabelControl();
            this.txtTen = new RALNOBEX.Controls.TextControl();
            this.lblTen = new RALNOBEX.Controls.LabelControl();
            this.textControl3 = new RALNOBEX.Controls.TextControl();
            this.lblTenTrung = new RALNOBEX.Controls.LabelControl();
            this.labelControl5 = new RALNOBEX.Controls.LabelControl();
            this.yTinhTrang = new RALNOBEX.Controls.TextOption();
            this.sMa_Loai1 = new RALNOBEX.Controls.TextSearch();
            this.tMa_Loai1 = new RALNOBEX.Controls.TextControl();
            this.labelControl6 = new RALNOBEX.Controls.LabelControl();
            this.labelControl4 = new RALNOBEX.Controls.LabelControl();
            this.SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.FirstFilter = "Ma_Loai=\'03\'";
            this.txtMa_Loai3.Location = new System.Drawing.Point(395, 195);
            this.txtMa_Loai3.Size = new System.Drawing.Size(134, 20);
            this.txtMa_Loai3.TabIndex = 8;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.FirstFilter = "Ma_Loai=\'02\'";
            this.txtMa_Loai2.Location = new System.Drawing.Point(259, 195);
            this.txtMa_Loai2.Size = new System.Drawing.Size(134, 20);
            this.txtMa_Loai2.TabIndex = 7;
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.FirstFilter = "Ma_Loai=\'01\'";
            this.txtMa_Loai1.Location = new System.Drawing.Point(123, 195);
            this.txtMa_Loai1.Size = new System.Drawing.Size(134, 20);
            this.txtMa_Loai1.TabIndex = 6;
            // 
            // lblPhan_Loai
            // 
            this.lblPhan_Loai.Location = new System.Drawing.Point(12, 191);
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // txtMa
            // 
            this.txtMa.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa.Location = new System.Drawing.Point(123, 35);
            this.txtMa.MaxLength = 32;
            this.txtMa.Name = "txtMa";
            this.txtMa.OldValue = null;
            this.txtMa.Size = new System.Drawing.Size(134, 20);
            this.txtMa.TabIndex = 1;
            this.txtMa.TargetTranslatorTextBox = null;
            this.txtMa.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtMa.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtMa.Value = resources.GetObject("txtMa.Value");
            // 
            // lblMa
            // 
            this.lblMa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa.Location = new System.Drawing.Point(12, 31);
            this.lblMa.Name = "lblMa";
            this.lblMa.Size = new System.Drawing.Size(105, 28);
            this.lblMa.TabIndex = 4;
            this.lblMa.Text = "Mã(*)";
            this.lblMa.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa.TextStringID = 673;
            // 
            // txtTen
            // 
            this.txtTen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen.ButtonTranslatorIsShowed = true;
            this.txtTen.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen.Location = new System.Drawing.Point(123, 67);
            this.txtTen.MaxLength = 128;
            this.txtTen.Name = "txtTen";
            this.txtTen.OldValue = null;
            this.txtTen.Size = new System.Drawing.Size(406, 20);
            this.txtTen.TabIndex = 2;
            this.txtTen.TargetTranslatorTextBox = this.textControl3;
            this.txtTen.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemDescription;
            this.txtTen.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtTen.Value = resources.GetObject("txtTen.Value");
            // 
            // lblTen
            // 
            this.lblTen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTen.Location = new System.Drawing.Point(12, 63);
            this.lblTen.Name = "lblTen";
            this.lblTen.Size = new System.Drawing.Size(105, 28);
            this.lblTen.TabIndex = 4;
            this.lblTen.Text = "Tên(*)";
            this.lblTen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTen.TextStringID = 674;
            // 
            // textControl3
            // 
            this.textControl3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textControl3.ButtonTranslatorIsShowed = true;
            this.textControl3.DisabledForeColor = System.Drawing.Color.Empty;
            this.textControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textControl3.Location = new System.Drawing.Point(123, 99);
            this.textControl3.MaxLength = 128;
            this.textControl3.Name = "textControl3";
            this.textControl3.OldValue = null;
            this.textControl3.Size = new System.Drawing.Size(406, 20);
            this.textControl3.TabIndex = 3;
            this.textControl3.TargetTranslatorTextBox = this.txtTen;
            this.textControl3.TranslatorReversed = true;
            this.textControl3.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemDescription;
            this.textControl3.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.textControl3.Value = resources.GetObject("textControl3.Value");
            // 
            // lblTenTrung
            // 
            this.lblTenTrung.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTenTrung.Location = new System.Drawing.Point(12, 95);
            this.lblTenTrung.Name = "lblTenTrung";
            this.lblTenTrung.Size = new System.Drawing.Size(105, 28);
            this.lblTenTrung.TabIndex = 4;
            this.lblTenTrung.Text = "Tên trùng";
            this.lblTenTrung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTenTrung.TextStringID = 606;
            // 
            // labelControl5
            // 
            this.labelControl5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl5.Location = new System.Drawing.Point(12, 127);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(105, 28);
            this.labelControl5.TabIndex = 4;
            this.labelControl5.Text = "Tình trạng";
            this.labelControl5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl5.TextStringID = 1111;
            // 
            // yTinhTrang
            // 
            this.yTinhTrang.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.yTinhTrang.DisabledForeColor = System.Drawing.Color.Empty;
            this.yTinhTrang.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.yTinhTrang.InputMask = ">L";
            this.yTinhTrang.Location = new System.Drawing.Point(123, 131);
            this.yTinhTrang.Name = "yTinhTrang";
            this.yTinhTrang.OldValue = null;
            this.yTinhTrang.Size = new System.Drawing.Size(23, 20);
            this.yTinhTrang.TabIndex = 4;
            this.yTinhTrang.TargetTranslatorTextBox = null;
            this.yTinhTrang.Text = "0";
            this.yTinhTrang.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.yTinhTrang.Value = "0";
            // 
            // sMa_Loai1
            // 
            this.sMa_Loai1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.sMa_Loai1.DisabledForeColor = System.Drawing.Color.Empty;
            this.sMa_Loai1.EmptyIsValid = true;
            this.sMa_Loai1.FieldDisplay = ListField.Ten_Nhom;
            this.sMa_Loai1.FieldName = "";
            this.sMa_Loai1.FirstFilter = "Tinh_Trang=\'0\'";
            this.sMa_Loai1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.sMa_Loai1.Location = new System.Drawing.Point(123, 163);
            this.sMa_Loai1.MaxLength = 32;
            this.sMa_Loai1.Name = "sMa_Loai1";
            this.sMa_Loai1.OldValue = null;
            this.sMa_Loai1.Size = new System.Drawing.Size(134, 20);
            this.sMa_Loai1.TabIndex = 5;
            this.sMa_Loai1.TableName = "DmNhVt";
            this.sMa_Loai1.TargetTranslatorTextBox = null;
            this.sMa_Loai1.TextDisplay = this.tMa_Loai1;
            this.sMa_Loai1.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.sMa_Loai1.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.sMa_Loai1.Value = resources.GetObject("sMa_Loai1.Value");
            // 
            // tMa_Loai1
            // 
            this.tMa_Loai1.BackColor = System.Drawing.SystemColors.Control;
            this.tMa_Loai1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tMa_Loai1.Enabled = false;
            this.tMa_Loai1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tMa_Loai1.ForeColor = System.Drawing.Color.Blue;
            this.tMa_Loai1.Location = new System.Drawing.Point(263, 166);
            this.tMa_Loai1.Name = "tMa_Loai1";
            this.tMa_Loai1.OldValue = null;
            this.tMa_Loai1.Size = new System.Drawing.Size(266, 13);
            this.tMa_Loai1.TabIndex = 13;
            this.tMa_Loai1.TargetTranslatorTextBox = null;
            this.tMa_Loai1.Value = resources.GetObject("tMa_Loai1.Value");
            // 
            // labelControl6
            // 
            this.labelControl6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl6.Location = new System.Drawing.Point(12, 159);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(105, 28);
            this.labelControl6.TabIndex = 4;
            this.labelControl6.Text = "Nhóm VT cha";
            this.labelControl6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl6.TextStringID = 1113;
            // 
            // labelControl4
            // 
            this.labelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl4.ForeColor = System.Drawing.Color.Blue;
            this.labelControl4.Location = new System.Drawing.Point(152, 127);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(377, 28);
            this.labelControl4.TabIndex = 33;
            this.labelControl4.Text = " 0 Đang dùng   1 Đã xóa   2 Tạm dừng";
            this.labelControl4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl4.TextStringID = 1112;
            // 
            // FormDmNhVtEditor
            // 
            this.AddTitleText = "Thêm mới";
            this.ClientSize = new System.Drawing.Size(546, 229);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.tMa_Loai1);
            this.Controls.Add(this.sMa_Loai1);
            this.Controls.Add(this.yTinhTrang);
            this.Controls.Add(this.lblTenTrung);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.lblTen);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.lblMa);
            this.Controls.Add(this.textControl3);
            this.Controls.Add(this.txtTen);
            this.Controls.Add(this.txtMa);
            this.EditTitleText = "Chỉnh sửa thông tin";
            this.FirstFreeCode = "CA";
            this.Name = "FormDmNhVtEditor";
            this.SecondFreeCode = "F8";
            this.Text = "Thêm mới";
            this.ThirdFreeCode = "Esc";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.txtMa, 0);
            this.Controls.SetChildIndex(this.txtTen, 0);
            this.Controls.SetChildIndex(this.textControl3, 0);
            this.Controls.SetChildIndex(this.lblMa, 0);
            this.Controls.SetChildIndex(this.labelControl6, 0);
            this.Controls.SetChildIndex(this.lblTen, 0);
            this.Controls.SetChildIndex(this.labelControl5, 0);
            this.Controls.SetChildIndex(this.lblTenTrung, 0);
            this.Controls.SetChildIndex(this.yTinhTrang, 0);
            this.Controls.SetChildIndex(this.sMa_Loai1, 0);
            this.Controls.SetChildIndex(this.tMa_Loai1, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
