namespace RALNOBEX.Lists
{
    partial class FormDmKsEditor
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmKsEditor));
            this.lblMaDVCSCS = new RALNOBEX.Controls.LabelControl();
            this.txtMaDVCSCS = new RALNOBEX.Controls.TextControl();
            this.txtTenDVCSCS = new RALNOBEX.Controls.TextSearch();
            this.lblDiaChiCS = new RALNOBEX.Controls.LabelControl();
            this.lblTenDVCS = new RALNOBEX.Controls.LabelControl();
            this.txtDiaChiVN = new RALNOBEX.Controls.TextControl();
            this.txtDiaChiEN = new RALNOBEX.Controls.TextControl();
            this.txtMaKVCS = new RALNOBEX.Controls.TextSearch();
            this.txtTenKVCS = new RALNOBEX.Controls.TextControl();
            this.lblMaKV = new RALNOBEX.Controls.LabelControl();
            this.txtCheckStockControl = new RALNOBEX.Controls.TextControl();
            this.lblCheckStockControl = new RALNOBEX.Controls.LabelControl();
            this.SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.Location = new System.Drawing.Point(379, 195);
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.Location = new System.Drawing.Point(251, 195);
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.Location = new System.Drawing.Point(123, 195);
            // 
            // lblPhan_Loai
            // 
            this.lblPhan_Loai.Location = new System.Drawing.Point(12, 191);
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = global::RALNOBEX.Properties.Settings.Default.DefaultFont;
            // 
            // lblMaDVCSCS
            // 
            this.lblMaDVCSCS.Font = global::RALNOBEX.Properties.Settings.Default.DefaultFont;
            this.lblMaDVCSCS.Location = new System.Drawing.Point(9, 63);
            this.lblMaDVCSCS.Name = "lblMaDVCSCS";
            this.lblMaDVCSCS.Size = new System.Drawing.Size(73, 28);
            this.lblMaDVCSCS.TabIndex = 83;
            this.lblMaDVCSCS.Text = "Mã DVCSCS(*)";
            this.lblMaDVCSCS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMaDVCSCS.TextStringID = 1066;
            // 
            // txtMaDVCSCS
            // 
            this.txtMaDVCSCS.BackColor = System.Drawing.SystemColors.Control;
            this.txtMaDVCSCS.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMaDVCSCS.Enabled = false;
            this.txtMaDVCSCS.Font = global::RALNOBEX.Properties.Settings.Default.DefaultFont;
            this.txtMaDVCSCS.ForeColor = System.Drawing.Color.Blue;
            this.txtMaDVCSCS.Location = new System.Drawing.Point(214, 70);
            this.txtMaDVCSCS.Name = "txtMaDVCSCS";
            this.txtMaDVCSCS.OldValue = null;
            this.txtMaDVCSCS.Size = new System.Drawing.Size(326, 13);
            this.txtMaDVCSCS.TabIndex = 85;
            this.txtMaDVCSCS.TargetTranslatorTextBox = null;
            this.txtMaDVCSCS.Value = resources.GetObject("txtMaDVCSCS.Value");
            // 
            // txtTenDVCSCS
            // 
            this.txtTenDVCSCS.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTenDVCSCS.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTenDVCSCS.FieldDisplay = "Ten_DVCS";
            this.txtTenDVCSCS.FieldName = "";
            this.txtTenDVCSCS.Font = global::RALNOBEX.Properties.Settings.Default.DefaultFont;
            this.txtTenDVCSCS.Location = new System.Drawing.Point(97, 67);
            this.txtTenDVCSCS.MaxLength = 32;
            this.txtTenDVCSCS.Name = "txtTenDVCSCS";
            this.txtTenDVCSCS.OldValue = null;
            this.txtTenDVCSCS.Size = new System.Drawing.Size(111, 20);
            this.txtTenDVCSCS.TabIndex = 1;
            this.txtTenDVCSCS.TableName = "DmDvcs";
            this.txtTenDVCSCS.TargetTranslatorTextBox = null;
            this.txtTenDVCSCS.TextDisplay = this.txtMaDVCSCS;
            this.txtTenDVCSCS.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtTenDVCSCS.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTenDVCSCS.Value = resources.GetObject("txtTenDVCSCS.Value");
            // 
            // lblDiaChiCS
            // 
            this.lblDiaChiCS.Font = global::RALNOBEX.Properties.Settings.Default.DefaultFont;
            this.lblDiaChiCS.Location = new System.Drawing.Point(9, 127);
            this.lblDiaChiCS.Name = "lblDiaChiCS";
            this.lblDiaChiCS.Size = new System.Drawing.Size(73, 28);
            this.lblDiaChiCS.TabIndex = 89;
            this.lblDiaChiCS.Text = "Địa chỉ CS-VN";
            this.lblDiaChiCS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDiaChiCS.TextStringID = 286;
            // 
            // lblTenDVCS
            // 
            this.lblTenDVCS.Font = global::RALNOBEX.Properties.Settings.Default.DefaultFont;
            this.lblTenDVCS.Location = new System.Drawing.Point(9, 95);
            this.lblTenDVCS.Name = "lblTenDVCS";
            this.lblTenDVCS.Size = new System.Drawing.Size(73, 28);
            this.lblTenDVCS.TabIndex = 90;
            this.lblTenDVCS.Text = "Tên DVCSCS(*)";
            this.lblTenDVCS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTenDVCS.TextStringID = 285;
            // 
            // txtDiaChiVN
            // 
            this.txtDiaChiVN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDiaChiVN.ButtonTranslatorIsShowed = true;
            this.txtDiaChiVN.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtDiaChiVN.Font = global::RALNOBEX.Properties.Settings.Default.DefaultFont;
            this.txtDiaChiVN.Location = new System.Drawing.Point(97, 131);
            this.txtDiaChiVN.MaxLength = 128;
            this.txtDiaChiVN.Name = "txtDiaChiVN";
            this.txtDiaChiVN.OldValue = null;
            this.txtDiaChiVN.Size = new System.Drawing.Size(443, 20);
            this.txtDiaChiVN.TabIndex = 3;
            this.txtDiaChiVN.TargetTranslatorTextBox = this.txtDiaChiEN;
            this.txtDiaChiVN.TranslatorReversed = true;
            this.txtDiaChiVN.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtDiaChiVN.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtDiaChiVN.Value = resources.GetObject("txtDiaChiVN.Value");
            // 
            // txtDiaChiEN
            // 
            this.txtDiaChiEN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDiaChiEN.ButtonTranslatorIsShowed = true;
            this.txtDiaChiEN.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtDiaChiEN.Font = global::RALNOBEX.Properties.Settings.Default.DefaultFont;
            this.txtDiaChiEN.Location = new System.Drawing.Point(97, 99);
            this.txtDiaChiEN.MaxLength = 128;
            this.txtDiaChiEN.Name = "txtDiaChiEN";
            this.txtDiaChiEN.OldValue = null;
            this.txtDiaChiEN.Size = new System.Drawing.Size(443, 20);
            this.txtDiaChiEN.TabIndex = 2;
            this.txtDiaChiEN.TargetTranslatorTextBox = this.txtDiaChiVN;
            this.txtDiaChiEN.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtDiaChiEN.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtDiaChiEN.Value = resources.GetObject("txtDiaChiEN.Value");
            // 
            // txtMaKVCS
            // 
            this.txtMaKVCS.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMaKVCS.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMaKVCS.FieldDisplay = "TenKV";
            this.txtMaKVCS.FieldName = "";
            this.txtMaKVCS.FirstFilter = " Ma_DDP= \'2\'";
            this.txtMaKVCS.Font = global::RALNOBEX.Properties.Settings.Default.DefaultFont;
            this.txtMaKVCS.Location = new System.Drawing.Point(97, 163);
            this.txtMaKVCS.MaxLength = 32;
            this.txtMaKVCS.Name = "txtMaKVCS";
            this.txtMaKVCS.OldValue = null;
            this.txtMaKVCS.Size = new System.Drawing.Size(111, 20);
            this.txtMaKVCS.TabIndex = 4;
            this.txtMaKVCS.TableName = "DmKm";
            this.txtMaKVCS.TargetTranslatorTextBox = null;
            this.txtMaKVCS.TextDisplay = this.txtTenKVCS;
            this.txtMaKVCS.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMaKVCS.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMaKVCS.Value = resources.GetObject("txtMaKVCS.Value");
            // 
            // txtTenKVCS
            // 
            this.txtTenKVCS.BackColor = System.Drawing.SystemColors.Control;
            this.txtTenKVCS.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTenKVCS.Enabled = false;
            this.txtTenKVCS.Font = global::RALNOBEX.Properties.Settings.Default.DefaultFont;
            this.txtTenKVCS.ForeColor = System.Drawing.Color.Blue;
            this.txtTenKVCS.Location = new System.Drawing.Point(214, 166);
            this.txtTenKVCS.Name = "txtTenKVCS";
            this.txtTenKVCS.OldValue = null;
            this.txtTenKVCS.Size = new System.Drawing.Size(326, 13);
            this.txtTenKVCS.TabIndex = 85;
            this.txtTenKVCS.TargetTranslatorTextBox = null;
            this.txtTenKVCS.Value = resources.GetObject("txtTenKVCS.Value");
            // 
            // lblMaKV
            // 
            this.lblMaKV.Font = global::RALNOBEX.Properties.Settings.Default.DefaultFont;
            this.lblMaKV.Location = new System.Drawing.Point(9, 159);
            this.lblMaKV.Name = "lblMaKV";
            this.lblMaKV.Size = new System.Drawing.Size(73, 28);
            this.lblMaKV.TabIndex = 83;
            this.lblMaKV.Text = "Mã KV CS(*)";
            this.lblMaKV.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMaKV.TextStringID = 1067;
            // 
            // txtCheckStockControl
            // 
            this.txtCheckStockControl.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCheckStockControl.Font = global::RALNOBEX.Properties.Settings.Default.DefaultFont;
            this.txtCheckStockControl.Location = new System.Drawing.Point(97, 35);
            this.txtCheckStockControl.MaxLength = 20;
            this.txtCheckStockControl.Name = "txtCheckStockControl";
            this.txtCheckStockControl.OldValue = null;
            this.txtCheckStockControl.Size = new System.Drawing.Size(111, 20);
            this.txtCheckStockControl.TabIndex = 0;
            this.txtCheckStockControl.TargetTranslatorTextBox = null;
            this.txtCheckStockControl.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.txtCheckStockControl.Value = resources.GetObject("txtCheckStockControl.Value");
            // 
            // lblCheckStockControl
            // 
            this.lblCheckStockControl.Font = global::RALNOBEX.Properties.Settings.Default.DefaultFont;
            this.lblCheckStockControl.Location = new System.Drawing.Point(9, 31);
            this.lblCheckStockControl.Name = "lblCheckStockControl";
            this.lblCheckStockControl.Size = new System.Drawing.Size(73, 28);
            this.lblCheckStockControl.TabIndex = 83;
            this.lblCheckStockControl.Text = "Kiểm soát khu vực bán hàng";
            this.lblCheckStockControl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCheckStockControl.TextStringID = 1094;
            // 
            // FormDmKsEditor
            // 
            this.AddTitleText = "Thêm dữ liệu";
            this.ClientSize = new System.Drawing.Size(552, 229);
            this.Controls.Add(this.txtCheckStockControl);
            this.Controls.Add(this.lblDiaChiCS);
            this.Controls.Add(this.lblTenDVCS);
            this.Controls.Add(this.txtDiaChiVN);
            this.Controls.Add(this.txtDiaChiEN);
            this.Controls.Add(this.lblMaKV);
            this.Controls.Add(this.lblCheckStockControl);
            this.Controls.Add(this.lblMaDVCSCS);
            this.Controls.Add(this.txtTenKVCS);
            this.Controls.Add(this.txtMaDVCSCS);
            this.Controls.Add(this.txtMaKVCS);
            this.Controls.Add(this.txtTenDVCSCS);
            this.EditTitleText = "Sửa dữ liệu";
            this.Name = "FormDmKsEditor";
            this.ShowFreeFields = false;
            this.Text = "Thêm dữ liệu";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.txtTenDVCSCS, 0);
            this.Controls.SetChildIndex(this.txtMaKVCS, 0);
            this.Controls.SetChildIndex(this.txtMaDVCSCS, 0);
            this.Controls.SetChildIndex(this.txtTenKVCS, 0);
            this.Controls.SetChildIndex(this.lblMaDVCSCS, 0);
            this.Controls.SetChildIndex(this.lblCheckStockControl, 0);
            this.Controls.SetChildIndex(this.lblMaKV, 0);
            this.Controls.SetChildIndex(this.txtDiaChiEN, 0);
            this.Controls.SetChildIndex(this.txtDiaChiVN, 0);
            this.Controls.SetChildIndex(this.lblTenDVCS, 0);
            this.Controls.SetChildIndex(this.lblDiaChiCS, 0);
            this.Controls.SetChildIndex(this.txtCheckStockControl, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private RALNOBEX.Controls.LabelControl lblMaDVCSCS;
        private RALNOBEX.Controls.TextControl txtMaDVCSCS;
        private RALNOBEX.Controls.TextSearch txtTenDVCSCS;
        private RALNOBEX.Controls.LabelControl lblDiaChiCS;
        private RALNOBEX.Controls.LabelControl lblTenDVCS;
        private RALNOBEX.Controls.TextControl txtDiaChiVN;
        private RALNOBEX.Controls.TextControl txtDiaChiEN;
        private RALNOBEX.Controls.TextSearch txtMaKVCS;
        private RALNOBEX.Controls.TextControl txtTenKVCS;
        private RALNOBEX.Controls.LabelControl lblMaKV;
        private RALNOBEX.Controls.TextControl txtCheckStockControl;
        private RALNOBEX.Controls.LabelControl lblCheckStockControl;
    }
}
