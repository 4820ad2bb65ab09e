namespace RALNOBEX.Lists
{
    partial class FormDmTsGEditor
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmTsGEditor));
            this.c_DataDate = new RALNOBEX.Controls.TextDate();
            this.c_LabelDataDate = new RALNOBEX.Controls.LabelControl();
            this.c_FormCancel = new RALNOBEX.Controls.BtnControl();
            this.c_FormOK = new RALNOBEX.Controls.BtnControl();
            this.c_GboxMain = new RALNOBEX.Controls.GBoxControl();
            this.c_DataDescription = new RALNOBEX.Controls.TextControl();
            this.c_DataSoChungTu = new RALNOBEX.Controls.TextSearch();
            this.c_LabelSoChungTu = new RALNOBEX.Controls.LabelControl();
            this.c_LabelDataDescription = new RALNOBEX.Controls.LabelControl();
            this.c_DataAmount = new RALNOBEX.Controls.TextControl();
            this.c_FormDelete = new RALNOBEX.Controls.BtnControl();
            this.c_GboxMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // c_DataDate
            // 
            this.c_DataDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.c_DataDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.c_DataDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.c_DataDate.Location = new System.Drawing.Point(92, 23);
            this.c_DataDate.Mask = "00/00/0000";
            this.c_DataDate.Name = "c_DataDate";
            this.c_DataDate.OldValue = null;
            this.c_DataDate.Size = new System.Drawing.Size(78, 20);
            this.c_DataDate.TabIndex = 0;
            this.c_DataDate.Value = ((object)(resources.GetObject("c_DataDate.Value")));
            // 
            // c_LabelDataDate
            // 
            this.c_LabelDataDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.c_LabelDataDate.Location = new System.Drawing.Point(6, 19);
            this.c_LabelDataDate.Name = "c_LabelDataDate";
            this.c_LabelDataDate.Size = new System.Drawing.Size(80, 28);
            this.c_LabelDataDate.TabIndex = 4;
            this.c_LabelDataDate.Text = "Ngày";
            this.c_LabelDataDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c_LabelDataDate.TextStringID = 1252;
            // 
            // c_FormCancel
            // 
            this.c_FormCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.c_FormCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.c_FormCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.c_FormCancel.Location = new System.Drawing.Point(263, 146);
            this.c_FormCancel.Name = "c_FormCancel";
            this.c_FormCancel.Size = new System.Drawing.Size(120, 23);
            this.c_FormCancel.TabIndex = 3;
            this.c_FormCancel.Text = "&Bỏ qua";
            this.c_FormCancel.TextStringID = 517;
            this.c_FormCancel.UseVisualStyleBackColor = true;
            this.c_FormCancel.Click += new System.EventHandler(this.c_FormCancel_Click);
            // 
            // c_FormOK
            // 
            this.c_FormOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.c_FormOK.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.c_FormOK.Location = new System.Drawing.Point(137, 146);
            this.c_FormOK.Name = "c_FormOK";
            this.c_FormOK.Size = new System.Drawing.Size(120, 23);
            this.c_FormOK.TabIndex = 2;
            this.c_FormOK.Text = "&Đồng ý";
            this.c_FormOK.TextStringID = 516;
            this.c_FormOK.UseVisualStyleBackColor = true;
            this.c_FormOK.Click += new System.EventHandler(this.c_FormOK_Click);
            // 
            // c_GboxMain
            // 
            this.c_GboxMain.Controls.Add(this.c_DataDescription);
            this.c_GboxMain.Controls.Add(this.c_DataSoChungTu);
            this.c_GboxMain.Controls.Add(this.c_LabelSoChungTu);
            this.c_GboxMain.Controls.Add(this.c_LabelDataDescription);
            this.c_GboxMain.Controls.Add(this.c_DataAmount);
            this.c_GboxMain.Controls.Add(this.c_DataDate);
            this.c_GboxMain.Controls.Add(this.c_LabelDataDate);
            this.c_GboxMain.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.c_GboxMain.Location = new System.Drawing.Point(12, 12);
            this.c_GboxMain.Name = "c_GboxMain";
            this.c_GboxMain.Size = new System.Drawing.Size(371, 123);
            this.c_GboxMain.TabIndex = 0;
            this.c_GboxMain.TabStop = false;
            this.c_GboxMain.TextStringID = -1;
            // 
            // c_DataDescription
            // 
            this.c_DataDescription.BackColor = System.Drawing.SystemColors.Control;
            this.c_DataDescription.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.c_DataDescription.CheckTextSearched = false;
            this.c_DataDescription.Enabled = false;
            this.c_DataDescription.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.c_DataDescription.ForeColor = System.Drawing.Color.Blue;
            this.c_DataDescription.Location = new System.Drawing.Point(176, 90);
            this.c_DataDescription.Name = "c_DataDescription";
            this.c_DataDescription.OldValue = null;
            this.c_DataDescription.Size = new System.Drawing.Size(189, 13);
            this.c_DataDescription.TabIndex = 3;
            this.c_DataDescription.UserTextLength = EZInstance.TextControlLength.None;
            this.c_DataDescription.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.c_DataDescription.Value = ((object)(resources.GetObject("c_DataDescription.Value")));
            // 
            // c_DataSoChungTu
            // 
            this.c_DataSoChungTu.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.c_DataSoChungTu.CheckTextSearched = false;
            this.c_DataSoChungTu.DisabledForeColor = System.Drawing.Color.Empty;
            this.c_DataSoChungTu.EmptyIsValid = true;
            this.c_DataSoChungTu.FieldDisplay = "NHOMTAISANGHICHU";
            this.c_DataSoChungTu.FieldName = "";
            this.c_DataSoChungTu.FirstFilter = "%";
            this.c_DataSoChungTu.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.c_DataSoChungTu.FoundIsValid = true;
            this.c_DataSoChungTu.Location = new System.Drawing.Point(92, 87);
            this.c_DataSoChungTu.MaxLength = 32;
            this.c_DataSoChungTu.Name = "c_DataSoChungTu";
            this.c_DataSoChungTu.OldValue = null;
            this.c_DataSoChungTu.Size = new System.Drawing.Size(78, 20);
            this.c_DataSoChungTu.TabIndex = 2;
            this.c_DataSoChungTu.TableName = "TB_TAISAN_NHOM";
            this.c_DataSoChungTu.TextDisplay = this.c_DataDescription;
            this.c_DataSoChungTu.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.c_DataSoChungTu.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.c_DataSoChungTu.Value = ((object)(resources.GetObject("c_DataSoChungTu.Value")));
            // 
            // c_LabelSoChungTu
            // 
            this.c_LabelSoChungTu.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.c_LabelSoChungTu.Location = new System.Drawing.Point(6, 83);
            this.c_LabelSoChungTu.Name = "c_LabelSoChungTu";
            this.c_LabelSoChungTu.Size = new System.Drawing.Size(80, 28);
            this.c_LabelSoChungTu.TabIndex = 14;
            this.c_LabelSoChungTu.Text = "Nhóm tài sản";
            this.c_LabelSoChungTu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c_LabelSoChungTu.TextStringID = 1253;
            // 
            // c_LabelDataDescription
            // 
            this.c_LabelDataDescription.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.c_LabelDataDescription.Location = new System.Drawing.Point(6, 51);
            this.c_LabelDataDescription.Name = "c_LabelDataDescription";
            this.c_LabelDataDescription.Size = new System.Drawing.Size(80, 28);
            this.c_LabelDataDescription.TabIndex = 8;
            this.c_LabelDataDescription.Text = "Diễn giải";
            this.c_LabelDataDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c_LabelDataDescription.TextStringID = 421;
            // 
            // c_DataAmount
            // 
            this.c_DataAmount.CheckTextSearched = false;
            this.c_DataAmount.DisabledForeColor = System.Drawing.Color.Empty;
            this.c_DataAmount.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.c_DataAmount.Location = new System.Drawing.Point(92, 55);
            this.c_DataAmount.MaxLength = 20;
            this.c_DataAmount.Name = "c_DataAmount";
            this.c_DataAmount.OldValue = null;
            this.c_DataAmount.Size = new System.Drawing.Size(78, 20);
            this.c_DataAmount.TabIndex = 1;
            this.c_DataAmount.UserTextLength = EZInstance.TextControlLength.ItemUnit;
            this.c_DataAmount.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.c_DataAmount.Value = ((object)(resources.GetObject("c_DataAmount.Value")));
            // 
            // c_FormDelete
            // 
            this.c_FormDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.c_FormDelete.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.c_FormDelete.Location = new System.Drawing.Point(11, 146);
            this.c_FormDelete.Name = "c_FormDelete";
            this.c_FormDelete.Size = new System.Drawing.Size(120, 23);
            this.c_FormDelete.TabIndex = 1;
            this.c_FormDelete.Text = "&Xóa";
            this.c_FormDelete.TextStringID = 515;
            this.c_FormDelete.UseVisualStyleBackColor = true;
            this.c_FormDelete.Click += new System.EventHandler(this.c_FormDelete_Click);
            // 
            // FormDmTsGEditor
            // 
            this.CancelButton = this.c_FormCancel;
            this.ClientSize = new System.Drawing.Size(394, 181);
            this.Controls.Add(this.c_FormCancel);
            this.Controls.Add(this.c_FormDelete);
            this.Controls.Add(this.c_FormOK);
            this.Controls.Add(this.c_GboxMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDmTsGEditor";
            this.Text = "Thay đổi thông tin nhóm tài sản";
            this.TextStringID = 1251;
            this.c_GboxMain.ResumeLayout(false);
            this.c_GboxMain.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private RALNOBEX.Controls.TextDate c_DataDate;
        private RALNOBEX.Controls.LabelControl c_LabelDataDate;
        private RALNOBEX.Controls.BtnControl c_FormCancel;
        private RALNOBEX.Controls.BtnControl c_FormOK;
        private RALNOBEX.Controls.GBoxControl c_GboxMain;
        private RALNOBEX.Controls.LabelControl c_LabelDataDescription;
        private RALNOBEX.Controls.TextControl c_DataAmount;
        private RALNOBEX.Controls.TextControl c_DataDescription;
        private RALNOBEX.Controls.TextSearch c_DataSoChungTu;
        private RALNOBEX.Controls.LabelControl c_LabelSoChungTu;
        private RALNOBEX.Controls.BtnControl c_FormDelete;

    }
}
