namespace RALNOBEX.Lists
{
    partial class FormDmKmEditor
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
            if (disposing && (components != null))
            {
                components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmKmEditor));
            this.txtMaKV = new RALNOBEX.Controls.TextControl();
            this.lblMa_KV = new RALNOBEX.Controls.LabelControl();
            this.txtTenKV = new RALNOBEX.Controls.TextControl();
            this.lblTen_KV = new RALNOBEX.Controls.LabelControl();
            this.txtTenKVEN = new RALNOBEX.Controls.TextControl();
            this.lblTen_KV_En = new RALNOBEX.Controls.LabelControl();
            this.SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.FirstFilter = "DmLoai_Filter_Type_Code";
            this.txtMa_Loai3.Location = new System.Drawing.Point(396, 131);
            this.txtMa_Loai3.Size = new System.Drawing.Size(133, 20);
            this.txtMa_Loai3.TabIndex = 5;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.FirstFilter = "DmLoai_Filter_Type_Code";
            this.txtMa_Loai2.Location = new System.Drawing.Point(259, 131);
            this.txtMa_Loai2.Size = new System.Drawing.Size(135, 20);
            this.txtMa_Loai2.TabIndex = 4;
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.FirstFilter = "DmLoai_Filter_Type_Code";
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
            this.TextValidateLastControl.Font = global::RALNOBEX.Properties.Settings.Default.DefaultFont;
            // 
            // txtMaKV
            // 
            this.txtMaKV.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMaKV.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMaKV.Font = global::RALNOBEX.Properties.Settings.Default.DefaultFont;
            this.txtMaKV.Location = new System.Drawing.Point(123, 35);
            this.txtMaKV.MaxLength = 32;
            this.txtMaKV.Name = "txtMaKV";
            this.txtMaKV.OldValue = null;
            this.txtMaKV.Size = new System.Drawing.Size(133, 20);
            this.txtMaKV.TabIndex = 0;
            this.txtMaKV.TargetTranslatorTextBox = null;
            this.txtMaKV.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMaKV.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMaKV.Value = resources.GetObject("txtMaKV.Value");
            // 
            // lblMa_KV
            // 
            this.lblMa_KV.Font = global::RALNOBEX.Properties.Settings.Default.DefaultFont;
            this.lblMa_KV.Location = new System.Drawing.Point(12, 31);
            this.lblMa_KV.Name = "lblMa_KV";
            this.lblMa_KV.Size = new System.Drawing.Size(105, 28);
            this.lblMa_KV.TabIndex = 4;
            this.lblMa_KV.Text = "Mã khu vực(*)";
            this.lblMa_KV.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_KV.TextStringID = 1089;
            // 
            // txtTenKV
            // 
            this.txtTenKV.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTenKV.ButtonTranslatorIsShowed = true;
            this.txtTenKV.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTenKV.Font = global::RALNOBEX.Properties.Settings.Default.DefaultFont;
            this.txtTenKV.Location = new System.Drawing.Point(123, 67);
            this.txtTenKV.MaxLength = 128;
            this.txtTenKV.Name = "txtTenKV";
            this.txtTenKV.OldValue = null;
            this.txtTenKV.Size = new System.Drawing.Size(406, 20);
            this.txtTenKV.TabIndex = 1;
            this.txtTenKV.TargetTranslatorTextBox = this.txtTenKVEN;
            this.txtTenKV.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTenKV.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTenKV.Value = resources.GetObject("txtTenKV.Value");
            // 
            // lblTen_KV
            // 
            this.lblTen_KV.Font = global::RALNOBEX.Properties.Settings.Default.DefaultFont;
            this.lblTen_KV.Location = new System.Drawing.Point(12, 63);
            this.lblTen_KV.Name = "lblTen_KV";
            this.lblTen_KV.Size = new System.Drawing.Size(105, 28);
            this.lblTen_KV.TabIndex = 4;
            this.lblTen_KV.Text = "Tên khu vực(*)";
            this.lblTen_KV.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTen_KV.TextStringID = 1090;
            // 
            // txtTenKVEN
            // 
            this.txtTenKVEN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTenKVEN.ButtonTranslatorIsShowed = true;
            this.txtTenKVEN.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTenKVEN.Font = global::RALNOBEX.Properties.Settings.Default.DefaultFont;
            this.txtTenKVEN.Location = new System.Drawing.Point(123, 99);
            this.txtTenKVEN.MaxLength = 128;
            this.txtTenKVEN.Name = "txtTenKVEN";
            this.txtTenKVEN.OldValue = null;
            this.txtTenKVEN.Size = new System.Drawing.Size(406, 20);
            this.txtTenKVEN.TabIndex = 2;
            this.txtTenKVEN.TargetTranslatorTextBox = this.txtTenKV;
            this.txtTenKVEN.TranslatorReversed = true;
            this.txtTenKVEN.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTenKVEN.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTenKVEN.Value = resources.GetObject("txtTenKVEN.Value");
            // 
            // lblTen_KV_En
            // 
            this.lblTen_KV_En.Font = global::RALNOBEX.Properties.Settings.Default.DefaultFont;
            this.lblTen_KV_En.Location = new System.Drawing.Point(12, 95);
            this.lblTen_KV_En.Name = "lblTen_KV_En";
            this.lblTen_KV_En.Size = new System.Drawing.Size(105, 28);
            this.lblTen_KV_En.TabIndex = 4;
            this.lblTen_KV_En.Text = "Tên KV tiếng Anh";
            this.lblTen_KV_En.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTen_KV_En.TextStringID = 606;
            // 
            // FormDmKmEditor
            // 
            this.AddTitleText = "Thêm dữ liệu";
            this.ClientSize = new System.Drawing.Size(546, 165);
            this.Controls.Add(this.lblTen_KV_En);
            this.Controls.Add(this.lblTen_KV);
            this.Controls.Add(this.lblMa_KV);
            this.Controls.Add(this.txtTenKVEN);
            this.Controls.Add(this.txtTenKV);
            this.Controls.Add(this.txtMaKV);
            this.EditTitleText = "Sửa dữ liệu";
            this.FirstFreeCode = "Free_Char1";
            this.Name = "FormDmKmEditor";
            this.SecondFreeCode = "Free_Char2";
            this.Text = "Thêm dữ liệu";
            this.ThirdFreeCode = "Free_Char3";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.txtMaKV, 0);
            this.Controls.SetChildIndex(this.txtTenKV, 0);
            this.Controls.SetChildIndex(this.txtTenKVEN, 0);
            this.Controls.SetChildIndex(this.lblMa_KV, 0);
            this.Controls.SetChildIndex(this.lblTen_KV, 0);
            this.Controls.SetChildIndex(this.lblTen_KV_En, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private RALNOBEX.Controls.TextControl txtMaKV;
        private RALNOBEX.Controls.LabelControl lblMa_KV;
        private RALNOBEX.Controls.TextControl txtTenKV;
        private RALNOBEX.Controls.LabelControl lblTen_KV;
        private RALNOBEX.Controls.TextControl txtTenKVEN;
        private RALNOBEX.Controls.LabelControl lblTen_KV_En;
    }
}
