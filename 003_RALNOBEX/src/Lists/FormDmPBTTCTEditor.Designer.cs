using RALNOBEX.Controls;

namespace RALNOBEX.Lists
{
    partial class FormDmPBTTCTEditor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmPBTTCTEditor));
            this.txtMa_TTr = new RALNOBEX.Controls.TextSearch();
            this.lblMa_TTr = new RALNOBEX.Controls.TextControl();
            this.lblMa_TTr1 = new RALNOBEX.Controls.LabelControl();
            this.txtTen_TTr = new RALNOBEX.Controls.TextControl();
            this.txtMa_Cp = new RALNOBEX.Controls.TextSearch();
            this.lblMa_Cp = new RALNOBEX.Controls.LabelControl();
            this.lblNgay1 = new RALNOBEX.Controls.LabelControl();
            this.lblNgay2 = new RALNOBEX.Controls.LabelControl();
            this.txtTen_Cp = new RALNOBEX.Controls.TextControl();
            this.txtMa_Nh = new RALNOBEX.Controls.TextControl();
            this.TextSearch1 = new RALNOBEX.Controls.TextSearch();
            this.txtTen_Nh = new RALNOBEX.Controls.TextControl();
            this.lblTen_Nh = new RALNOBEX.Controls.LabelControl();
            this.SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.Location = new System.Drawing.Point(379, 162);
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.Location = new System.Drawing.Point(251, 162);
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.Location = new System.Drawing.Point(123, 162);
            // 
            // lblPhan_Loai
            // 
            this.lblPhan_Loai.Location = new System.Drawing.Point(12, 165);
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            // 
            // txtMa_TTr
            // 
            this.txtMa_TTr.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_TTr.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_TTr.EmptyIsValid = true;
            this.txtMa_TTr.FieldDisplay = "Ten_TTr" ;
            this.txtMa_TTr.FieldName = string.Empty;
            this.txtMa_TTr.FirstFilter = "Ma_TTr<>\'\'";
            this.txtMa_TTr.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_TTr.FoundIsValid = true;
            this.txtMa_TTr.Location = new System.Drawing.Point(97, 67);
            this.txtMa_TTr.MaxLength = 32;
            this.txtMa_TTr.Name = "txtMa_TTr";
            this.txtMa_TTr.OldValue = null;
            this.txtMa_TTr.Size = new System.Drawing.Size(111, 20);
            this.txtMa_TTr.TabIndex = 1;
            this.txtMa_TTr.TableName = "Dm_TTr";
            this.txtMa_TTr.TargetTranslatorTextBox = null;
            this.txtMa_TTr.TextDisplay = this.lblMa_TTr;
            this.txtMa_TTr.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_TTr.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_TTr.Value = ((object)(resources.GetObject("txtMa_TTr.Value")));
            // 
            // lblMa_TTr
            // 
            this.lblMa_TTr.BackColor = System.Drawing.SystemColors.Control;
            this.lblMa_TTr.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblMa_TTr.Enabled = false;
            this.lblMa_TTr.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMa_TTr.ForeColor = System.Drawing.Color.Blue;
            this.lblMa_TTr.Location = new System.Drawing.Point(214, 70);
            this.lblMa_TTr.Name = "lblMa_TTr";
            this.lblMa_TTr.OldValue = null;
            this.lblMa_TTr.Size = new System.Drawing.Size(326, 13);
            this.lblMa_TTr.TabIndex = 86;
            this.lblMa_TTr.TargetTranslatorTextBox = null;
            this.lblMa_TTr.Value = ((object)(resources.GetObject("lblMa_TTr.Value")));
            // 
            // lblMa_TTr1
            // 
            this.lblMa_TTr1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMa_TTr1.Location = new System.Drawing.Point(9, 31);
            this.lblMa_TTr1.Name = "lblMa_TTr1";
            this.lblMa_TTr1.Size = new System.Drawing.Size(80, 28);
            this.lblMa_TTr1.TabIndex = 83;
            this.lblMa_TTr1.Text = "Mã phát sinh";
            this.lblMa_TTr1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_TTr1.TextStringID = 1066;
            // 
            // txtTen_TTr
            // 
            this.txtTen_TTr.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_TTr.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_TTr.Enabled = false;
            this.txtTen_TTr.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTen_TTr.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_TTr.Location = new System.Drawing.Point(214, 38);
            this.txtTen_TTr.Name = "txtTen_TTr";
            this.txtTen_TTr.OldValue = null;
            this.txtTen_TTr.Size = new System.Drawing.Size(326, 13);
            this.txtTen_TTr.TabIndex = 85;
            this.txtTen_TTr.TargetTranslatorTextBox = null;
            this.txtTen_TTr.Value = ((object)(resources.GetObject("txtTen_TTr.Value")));
            // 
            // txtMa_Cp
            // 
            this.txtMa_Cp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Cp.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Cp.FieldDisplay = "Ten_TTr";
            this.txtMa_Cp.FieldName = string.Empty;
            this.txtMa_Cp.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_Cp.Location = new System.Drawing.Point(97, 35);
            this.txtMa_Cp.MaxLength = 32;
            this.txtMa_Cp.Name = "txtMa_Cp";
            this.txtMa_Cp.OldValue = null;
            this.txtMa_Cp.Size = new System.Drawing.Size(111, 20);
            this.txtMa_Cp.TabIndex = 0;
            this.txtMa_Cp.TableName = "Dm_TTr";
            this.txtMa_Cp.TargetTranslatorTextBox = null;
            this.txtMa_Cp.TextDisplay = this.txtTen_TTr;
            this.txtMa_Cp.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Cp.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Cp.Value = ((object)(resources.GetObject("txtMa_Cp.Value")));
            // 
            // lblMa_Cp
            // 
            this.lblMa_Cp.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMa_Cp.Location = new System.Drawing.Point(9, 63);
            this.lblMa_Cp.Name = "lblMa_Cp";
            this.lblMa_Cp.Size = new System.Drawing.Size(80, 28);
            this.lblMa_Cp.TabIndex = 84;
            this.lblMa_Cp.Text = "Mã phát sinh";
            this.lblMa_Cp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Cp.TextStringID = 954;
            // 
            // lblNgay1
            // 
            this.lblNgay1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblNgay1.Location = new System.Drawing.Point(9, 127);
            this.lblNgay1.Name = "lblNgay1";
            this.lblNgay1.Size = new System.Drawing.Size(80, 28);
            this.lblNgay1.TabIndex = 89;
            this.lblNgay1.Text = "Từ ngày";
            this.lblNgay1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNgay1.TextStringID = 286;
            // 
            // lblNgay2
            // 
            this.lblNgay2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblNgay2.Location = new System.Drawing.Point(9, 95);
            this.lblNgay2.Name = "lblNgay2";
            this.lblNgay2.Size = new System.Drawing.Size(80, 28);
            this.lblNgay2.TabIndex = 90;
            this.lblNgay2.Text = "Đến ngày";
            this.lblNgay2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNgay2.TextStringID = 285;
            // 
            // txtTen_Cp
            // 
            this.txtTen_Cp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Cp.ButtonTranslatorIsShowed = true;
            this.txtTen_Cp.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTen_Cp.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTen_Cp.Location = new System.Drawing.Point(97, 131);
            this.txtTen_Cp.MaxLength = 128;
            this.txtTen_Cp.Name = "txtTen_Cp";
            this.txtTen_Cp.OldValue = null;
            this.txtTen_Cp.Size = new System.Drawing.Size(443, 20);
            this.txtTen_Cp.TabIndex = 3;
            this.txtTen_Cp.TargetTranslatorTextBox = this.txtMa_Nh;
            this.txtTen_Cp.TranslatorReversed = true;
            this.txtTen_Cp.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_Cp.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTen_Cp.Value = ((object)(resources.GetObject("txtTen_Cp.Value")));
            // 
            // txtMa_Nh
            // 
            this.txtMa_Nh.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMa_Nh.ButtonTranslatorIsShowed = true;
            this.txtMa_Nh.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Nh.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_Nh.Location = new System.Drawing.Point(97, 99);
            this.txtMa_Nh.MaxLength = 128;
            this.txtMa_Nh.Name = "txtMa_Nh";
            this.txtMa_Nh.OldValue = null;
            this.txtMa_Nh.Size = new System.Drawing.Size(443, 20);
            this.txtMa_Nh.TabIndex = 2;
            this.txtMa_Nh.TargetTranslatorTextBox = this.txtTen_Cp;
            this.txtMa_Nh.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtMa_Nh.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Nh.Value = ((object)(resources.GetObject("txtMa_Nh.Value")));
            // 
            // TextSearch1
            // 
            this.TextSearch1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextSearch1.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextSearch1.FieldDisplay = "Ten_TTr";
            this.TextSearch1.FieldName = string.Empty;
            this.TextSearch1.FirstFilter = "Ma_TTr <> \'\'";
            this.TextSearch1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextSearch1.Location = new System.Drawing.Point(97, 163);
            this.TextSearch1.MaxLength = 32;
            this.TextSearch1.Name = "TextSearch1";
            this.TextSearch1.OldValue = null;
            this.TextSearch1.Size = new System.Drawing.Size(111, 20);
            this.TextSearch1.TabIndex = 4;
            this.TextSearch1.TableName = "Dm_TTr";
            this.TextSearch1.TargetTranslatorTextBox = null;
            this.TextSearch1.TextDisplay = this.txtTen_Nh;
            this.TextSearch1.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextSearch1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextSearch1.Value = ((object)(resources.GetObject("TextSearch1.Value")));
            // 
            // txtTen_Nh
            // 
            this.txtTen_Nh.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Nh.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Nh.Enabled = false;
            this.txtTen_Nh.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTen_Nh.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Nh.Location = new System.Drawing.Point(214, 166);
            this.txtTen_Nh.Name = "txtTen_Nh";
            this.txtTen_Nh.OldValue = null;
            this.txtTen_Nh.Size = new System.Drawing.Size(326, 13);
            this.txtTen_Nh.TabIndex = 85;
            this.txtTen_Nh.TargetTranslatorTextBox = null;
            this.txtTen_Nh.Value = ((object)(resources.GetObject("txtTen_Nh.Value")));
            // 
            // lblTen_Nh
            // 
            this.lblTen_Nh.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblTen_Nh.Location = new System.Drawing.Point(9, 159);
            this.lblTen_Nh.Name = "lblTen_Nh";
            this.lblTen_Nh.Size = new System.Drawing.Size(80, 28);
            this.lblTen_Nh.TabIndex = 83;
            this.lblTen_Nh.Text = "Mã phát sinh";
            this.lblTen_Nh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTen_Nh.TextStringID = 1067;
            // 
            // FormDmPBTTCTEditor
            // 
            this.AddTitleText = "Thêm công trình thuộc lĩnh vực hạch toán thiết bị, dụng cụ và phụ tùng thay thế trả " +
                "trước";
            this.ClientSize = new System.Drawing.Size(552, 196);
            this.Controls.Add(this.lblNgay1);
            this.Controls.Add(this.lblNgay2);
            this.Controls.Add(this.txtTen_Cp);
            this.Controls.Add(this.txtMa_Nh);
            this.Controls.Add(this.txtMa_TTr);
            this.Controls.Add(this.lblTen_Nh);
            this.Controls.Add(this.lblMa_TTr1);
            this.Controls.Add(this.txtTen_Nh);
            this.Controls.Add(this.txtTen_TTr);
            this.Controls.Add(this.lblMa_TTr);
            this.Controls.Add(this.TextSearch1);
            this.Controls.Add(this.txtMa_Cp);
            this.Controls.Add(this.lblMa_Cp);
            this.EditTitleText = "Chỉnh sửa công trình thuộc lĩnh vực hạch toán thiết bị, dụng cụ và phụ tùng thay thế" +
                " trả trước";
            this.Name = "FormDmPBTTCTEditor";
            this.ShowFreeFields = false;
            this.Text = "Thêm công trình thuộc lĩnh vực hạch toán thiết bị, dụng cụ và phụ tùng thay thế trả tr" +
                "ước";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.lblMa_Cp, 0);
            this.Controls.SetChildIndex(this.txtMa_Cp, 0);
            this.Controls.SetChildIndex(this.TextSearch1, 0);
            this.Controls.SetChildIndex(this.lblMa_TTr, 0);
            this.Controls.SetChildIndex(this.txtTen_TTr, 0);
            this.Controls.SetChildIndex(this.txtTen_Nh, 0);
            this.Controls.SetChildIndex(this.lblMa_TTr1, 0);
            this.Controls.SetChildIndex(this.lblTen_Nh, 0);
            this.Controls.SetChildIndex(this.txtMa_TTr, 0);
            this.Controls.SetChildIndex(this.txtMa_Nh, 0);
            this.Controls.SetChildIndex(this.txtTen_Cp, 0);
            this.Controls.SetChildIndex(this.lblNgay2, 0);
            this.Controls.SetChildIndex(this.lblNgay1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private TextSearch txtMa_TTr;
        private TextControl lblMa_TTr;
        private LabelControl lblMa_TTr1;
        private TextControl txtTen_TTr;
        private TextSearch txtMa_Cp;
        private LabelControl lblMa_Cp;
        private LabelControl lblNgay1;
        private LabelControl lblNgay2;
        private TextControl txtTen_Cp;
        private TextControl txtMa_Nh;
        private TextSearch TextSearch1;
        private TextControl txtTen_Nh;
        private LabelControl lblTen_Nh;
    }
}
