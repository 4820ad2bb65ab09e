namespace RALNOBEX.SystemForms
{
    partial class FormAboutZalnoDor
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
            this.picCompany = new System.Windows.Forms.PictureBox();
            this.lblCompanyName = new System.Windows.Forms.Label();
            this.lblAddress = new System.Windows.Forms.Label();
            this.lblWebsite = new System.Windows.Forms.Label();
            this.lblMail = new System.Windows.Forms.Label();
            this.gBoxControl1 = new RALNOBEX.Controls.GBoxControl();
            this.lblRegisterName = new System.Windows.Forms.Label();
            this.linkZalnoDor = new System.Windows.Forms.LinkLabel();
            this.linkEZSofMail = new System.Windows.Forms.LinkLabel();
            this.lblLine = new System.Windows.Forms.Label();
            this.lblSplitterLine = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblSoftStateInformation = new System.Windows.Forms.Label();
            this.linkAddress = new System.Windows.Forms.LinkLabel();
            this.gBoxControl2 = new RALNOBEX.Controls.GBoxControl();
            this.lblWindowName = new System.Windows.Forms.Label();
            this.lblMacAddress = new System.Windows.Forms.Label();
            this.lblDatabase = new System.Windows.Forms.Label();
            this.lblDatabaseName = new System.Windows.Forms.Label();
            this.lblWindowsName = new System.Windows.Forms.Label();
            this.lblHardDeskNumber = new System.Windows.Forms.Label();
            this.lblWebsite2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picCompany)).BeginInit();
            this.gBoxControl1.SuspendLayout();
            this.gBoxControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // picCompany
            // 
            this.picCompany.Image = global::RALNOBEX.Properties.Resources.IMG_ABOUT_LOGO;
            this.picCompany.Location = new System.Drawing.Point(26, 15);
            this.picCompany.Name = "picCompany";
            this.picCompany.Size = new System.Drawing.Size(100, 100);
            this.picCompany.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picCompany.TabIndex = 0;
            this.picCompany.TabStop = false;
            // 
            // lblCompanyName
            // 
            this.lblCompanyName.AutoSize = true;
            this.lblCompanyName.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold);
            this.lblCompanyName.ForeColor = System.Drawing.Color.Green;
            this.lblCompanyName.Location = new System.Drawing.Point(149, 12);
            this.lblCompanyName.Name = "lblCompanyName";
            this.lblCompanyName.Size = new System.Drawing.Size(271, 24);
            this.lblCompanyName.TabIndex = 1;
            this.lblCompanyName.Text = "CONG TY TNHH GIAI PHAP ZALNODOR VIET NAM";
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblAddress.Location = new System.Drawing.Point(149, 57);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(45, 14);
            this.lblAddress.TabIndex = 1;
            this.lblAddress.Text = "Địa chỉ:";
            // 
            // lblWebsite
            // 
            this.lblWebsite.AutoSize = true;
            this.lblWebsite.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblWebsite.Location = new System.Drawing.Point(149, 95);
            this.lblWebsite.Name = "lblWebsite";
            this.lblWebsite.Size = new System.Drawing.Size(34, 14);
            this.lblWebsite.TabIndex = 1;
            this.lblWebsite.Text = "Trang";
            // 
            // lblMail
            // 
            this.lblMail.AutoSize = true;
            this.lblMail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMail.Location = new System.Drawing.Point(149, 114);
            this.lblMail.Name = "lblMail";
            this.lblMail.Size = new System.Drawing.Size(49, 14);
            this.lblMail.TabIndex = 1;
            this.lblMail.Text = "Email:";
            // 
            // gBoxControl1
            // 
            this.gBoxControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gBoxControl1.Controls.Add(this.lblRegisterName);
            this.gBoxControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gBoxControl1.Location = new System.Drawing.Point(12, 160);
            this.gBoxControl1.Name = "gBoxControl1";
            this.gBoxControl1.Size = new System.Drawing.Size(446, 53);
            this.gBoxControl1.TabIndex = 2;
            this.gBoxControl1.TabStop = false;
            this.gBoxControl1.Text = "Tên Người đăng ký";
            this.gBoxControl1.TextStringID = 586;
            // 
            // lblRegisterName
            // 
            this.lblRegisterName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRegisterName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRegisterName.Location = new System.Drawing.Point(6, 21);
            this.lblRegisterName.Name = "lblRegisterName";
            this.lblRegisterName.Size = new System.Drawing.Size(434, 19);
            this.lblRegisterName.TabIndex = 1;
            this.lblRegisterName.Text = "label1";
            this.lblRegisterName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // linkZalnoDor
            // 
            this.linkZalnoDor.AutoSize = true;
            this.linkZalnoDor.Location = new System.Drawing.Point(204, 95);
            this.linkZalnoDor.Name = "linkZalnoDor";
            this.linkZalnoDor.Size = new System.Drawing.Size(78, 13);
            this.linkZalnoDor.TabIndex = 3;
            this.linkZalnoDor.TabStop = true;
            this.linkZalnoDor.Text = "vendor.example";
            this.linkZalnoDor.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkZalnoDor_LinkClicked);
            // 
            // linkEZSofMail
            // 
            this.linkEZSofMail.AutoSize = true;
            this.linkEZSofMail.Location = new System.Drawing.Point(204, 114);
            this.linkEZSofMail.Name = "linkEZSofMail";
            this.linkEZSofMail.Size = new System.Drawing.Size(79, 13);
            this.linkEZSofMail.TabIndex = 3;
            this.linkEZSofMail.TabStop = true;
            this.linkEZSofMail.Text = "support@vendor.example";
            this.linkEZSofMail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkEZSofMail_LinkClicked);
            // 
            // lblLine
            // 
            this.lblLine.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLine.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLine.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblLine.Location = new System.Drawing.Point(12, 142);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new System.Drawing.Size(446, 2);
            this.lblLine.TabIndex = 1;
            // 
            // lblSplitterLine
            // 
            this.lblSplitterLine.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSplitterLine.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblSplitterLine.Location = new System.Drawing.Point(150, 52);
            this.lblSplitterLine.Name = "lblSplitterLine";
            this.lblSplitterLine.Size = new System.Drawing.Size(308, 2);
            this.lblSplitterLine.TabIndex = 4;
            // 
            // lblVersion
            // 
            this.lblVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblVersion.ForeColor = System.Drawing.Color.Green;
            this.lblVersion.Location = new System.Drawing.Point(150, 34);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(308, 17);
            this.lblVersion.TabIndex = 1;
            this.lblVersion.Text = "Version 10.40.02";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSoftStateInformation
            // 
            this.lblSoftStateInformation.AutoSize = true;
            this.lblSoftStateInformation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblSoftStateInformation.Location = new System.Drawing.Point(149, 76);
            this.lblSoftStateInformation.Name = "lblSoftStateInformation";
            this.lblSoftStateInformation.Size = new System.Drawing.Size(40, 14);
            this.lblSoftStateInformation.TabIndex = 1;
            this.lblSoftStateInformation.Text = "Phát  tán:";
            // 
            // linkAddress
            // 
            this.linkAddress.AutoSize = true;
            this.linkAddress.Location = new System.Drawing.Point(204, 76);
            this.linkAddress.Name = "linkAddress";
            this.linkAddress.Size = new System.Drawing.Size(73, 13);
            this.linkAddress.TabIndex = 3;
            this.linkAddress.TabStop = true;
            this.linkAddress.Text = "Sample Distributor";
            this.linkAddress.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkZalnoDor_LinkClicked);
            // 
            // gBoxControl2
            // 
            this.gBoxControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gBoxControl2.Controls.Add(this.lblWindowName);
            this.gBoxControl2.Controls.Add(this.lblMacAddress);
            this.gBoxControl2.Controls.Add(this.lblDatabase);
            this.gBoxControl2.Controls.Add(this.lblDatabaseName);
            this.gBoxControl2.Controls.Add(this.lblWindowsName);
            this.gBoxControl2.Controls.Add(this.lblHardDeskNumber);
            this.gBoxControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gBoxControl2.Location = new System.Drawing.Point(12, 227);
            this.gBoxControl2.Name = "gBoxControl2";
            this.gBoxControl2.Size = new System.Drawing.Size(446, 108);
            this.gBoxControl2.TabIndex = 5;
            this.gBoxControl2.TabStop = false;
            this.gBoxControl2.Text = "Thông tin cơ sở dữ liệu";
            this.gBoxControl2.TextStringID = 1595;
            // 
            // lblWindowName
            // 
            this.lblWindowName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblWindowName.Location = new System.Drawing.Point(120, 78);
            this.lblWindowName.Name = "lblWindowName";
            this.lblWindowName.Size = new System.Drawing.Size(320, 22);
            this.lblWindowName.TabIndex = 1;
            this.lblWindowName.Text = "label5";
            this.lblWindowName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMacAddress
            // 
            this.lblMacAddress.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMacAddress.Location = new System.Drawing.Point(120, 51);
            this.lblMacAddress.Name = "lblMacAddress";
            this.lblMacAddress.Size = new System.Drawing.Size(320, 22);
            this.lblMacAddress.TabIndex = 1;
            this.lblMacAddress.Text = "label5";
            this.lblMacAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDatabase
            // 
            this.lblDatabase.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDatabase.Location = new System.Drawing.Point(6, 78);
            this.lblDatabase.Name = "lblDatabase";
            this.lblDatabase.Size = new System.Drawing.Size(108, 22);
            this.lblDatabase.TabIndex = 1;
            this.lblDatabase.Text = "Mã số máy chủ:";
            this.lblDatabase.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDatabaseName
            // 
            this.lblDatabaseName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDatabaseName.Location = new System.Drawing.Point(120, 24);
            this.lblDatabaseName.Name = "lblDatabaseName";
            this.lblDatabaseName.Size = new System.Drawing.Size(320, 22);
            this.lblDatabaseName.TabIndex = 1;
            this.lblDatabaseName.Text = "label5";
            this.lblDatabaseName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblWindowsName
            // 
            this.lblWindowsName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblWindowsName.Location = new System.Drawing.Point(6, 51);
            this.lblWindowsName.Name = "lblWindowsName";
            this.lblWindowsName.Size = new System.Drawing.Size(108, 22);
            this.lblWindowsName.TabIndex = 1;
            this.lblWindowsName.Text = "Tên máy:";
            this.lblWindowsName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblHardDeskNumber
            // 
            this.lblHardDeskNumber.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblHardDeskNumber.Location = new System.Drawing.Point(6, 24);
            this.lblHardDeskNumber.Name = "lblHardDeskNumber";
            this.lblHardDeskNumber.Size = new System.Drawing.Size(108, 22);
            this.lblHardDeskNumber.TabIndex = 1;
            this.lblHardDeskNumber.Text = "Cơ sở dữ liệu";
            this.lblHardDeskNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblWebsite2
            // 
            this.lblWebsite2.AutoSize = true;
            this.lblWebsite2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblWebsite2.ForeColor = System.Drawing.Color.Blue;
            this.lblWebsite2.Location = new System.Drawing.Point(204, 57);
            this.lblWebsite2.Name = "lblWebsite2";
            this.lblWebsite2.Size = new System.Drawing.Size(90, 14);
            this.lblWebsite2.TabIndex = 6;
            this.lblWebsite2.Text = "RALNOBEX Việt Nam";
            // 
            // FormAboutZalnoDor
            // 
            this.ClientSize = new System.Drawing.Size(470, 348);
            this.Controls.Add(this.lblWebsite2);
            this.Controls.Add(this.gBoxControl2);
            this.Controls.Add(this.lblSplitterLine);
            this.Controls.Add(this.linkEZSofMail);
            this.Controls.Add(this.linkAddress);
            this.Controls.Add(this.linkZalnoDor);
            this.Controls.Add(this.gBoxControl1);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.lblSoftStateInformation);
            this.Controls.Add(this.lblMail);
            this.Controls.Add(this.lblWebsite);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblAddress);
            this.Controls.Add(this.lblCompanyName);
            this.Controls.Add(this.picCompany);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAboutZalnoDor";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Thông tin chương trình";
            this.TextStringID = 585;
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.picCompany, 0);
            this.Controls.SetChildIndex(this.lblCompanyName, 0);
            this.Controls.SetChildIndex(this.lblAddress, 0);
            this.Controls.SetChildIndex(this.lblVersion, 0);
            this.Controls.SetChildIndex(this.lblWebsite, 0);
            this.Controls.SetChildIndex(this.lblMail, 0);
            this.Controls.SetChildIndex(this.lblSoftStateInformation, 0);
            this.Controls.SetChildIndex(this.lblLine, 0);
            this.Controls.SetChildIndex(this.gBoxControl1, 0);
            this.Controls.SetChildIndex(this.linkZalnoDor, 0);
            this.Controls.SetChildIndex(this.linkAddress, 0);
            this.Controls.SetChildIndex(this.linkEZSofMail, 0);
            this.Controls.SetChildIndex(this.lblSplitterLine, 0);
            this.Controls.SetChildIndex(this.gBoxControl2, 0);
            this.Controls.SetChildIndex(this.lblWebsite2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picCompany)).EndInit();
            this.gBoxControl1.ResumeLayout(false);
            this.gBoxControl2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.PictureBox picCompany;
        private System.Windows.Forms.Label lblCompanyName;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.Label lblWebsite;
        private System.Windows.Forms.Label lblMail;
        private Controls.GBoxControl gBoxControl1;
        private System.Windows.Forms.LinkLabel linkZalnoDor;
        private System.Windows.Forms.LinkLabel linkEZSofMail;
        private System.Windows.Forms.Label lblLine;
        private System.Windows.Forms.Label lblSplitterLine;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label lblSoftStateInformation;
        private System.Windows.Forms.LinkLabel linkAddress;
        private System.Windows.Forms.Label lblRegisterName;
        private RALNOBEX.Controls.GBoxControl gBoxControl2;
        private System.Windows.Forms.Label lblWindowName;
        private System.Windows.Forms.Label lblMacAddress;
        private System.Windows.Forms.Label lblDatabase;
        private System.Windows.Forms.Label lblDatabaseName;
        private System.Windows.Forms.Label lblWindowsName;
        private System.Windows.Forms.Label lblHardDeskNumber;
        private System.Windows.Forms.Label lblWebsite2;
    }
}
