namespace RALNOBEX.SystemForms
{
    partial class FormAttachDatabase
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
            this.btnChapNhan = new RALNOBEX.Controls.BtnControl();
            this.btnHuyBo = new RALNOBEX.Controls.BtnControl();
            this.txtLDFFIle = new RALNOBEX.Controls.TextControl();
            this.lblMDFFileName = new RALNOBEX.Controls.LabelControl();
            this.txtDBFile = new RALNOBEX.Controls.TextControl();
            this.lblLDFFileName = new RALNOBEX.Controls.LabelControl();
            this.lblLine1 = new RALNOBEX.Controls.LabelControl();
            this.lblLine2 = new RALNOBEX.Controls.LabelControl();
            this.txtTenCSDL = new RALNOBEX.Controls.TextControl();
            this.lblDatabaseName = new RALNOBEX.Controls.LabelControl();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // btnChapNhan
            // 
            this.btnChapNhan.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnChapNhan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnChapNhan.Location = new System.Drawing.Point(204, 175);
            this.btnChapNhan.Name = "btnChapNhan";
            this.btnChapNhan.Size = new System.Drawing.Size(120, 23);
            this.btnChapNhan.TabIndex = 9;
            this.btnChapNhan.Text = "Hủy bỏ";
            this.btnChapNhan.TextStringID = 274;
            this.btnChapNhan.UseVisualStyleBackColor = true;
            this.btnChapNhan.Click += new System.EventHandler(this.btnHuyBo_Click);
            // 
            // btnHuyBo
            // 
            this.btnHuyBo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnHuyBo.Location = new System.Drawing.Point(78, 175);
            this.btnHuyBo.Name = "btnHuyBo";
            this.btnHuyBo.Size = new System.Drawing.Size(120, 23);
            this.btnHuyBo.TabIndex = 8;
            this.btnHuyBo.Text = "Chấp nhận";
            this.btnHuyBo.TextStringID = 275;
            this.btnHuyBo.UseVisualStyleBackColor = true;
            this.btnHuyBo.Click += new System.EventHandler(this.btnChapNhan_Click);
            // 
            // txtLDFFIle
            // 
            this.txtLDFFIle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLDFFIle.ButtonIsShowed = true;
            this.txtLDFFIle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtLDFFIle.Location = new System.Drawing.Point(95, 107);
            this.txtLDFFIle.Name = "txtLDFFIle";
            this.txtLDFFIle.OldValue = null;
            this.txtLDFFIle.Size = new System.Drawing.Size(293, 20);
            this.txtLDFFIle.TabIndex = 6;
            this.txtLDFFIle.Value = "";
            this.txtLDFFIle.ButtonInTextboxClicked += new System.EventHandler(this.btnLDFBrowse_Click);
            // 
            // lblMDFFileName
            // 
            this.lblMDFFileName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMDFFileName.Location = new System.Drawing.Point(12, 71);
            this.lblMDFFileName.Name = "lblMDFFileName";
            this.lblMDFFileName.Size = new System.Drawing.Size(77, 28);
            this.lblMDFFileName.TabIndex = 2;
            this.lblMDFFileName.Text = "MDF File";
            this.lblMDFFileName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMDFFileName.TextStringID = 588;
            // 
            // txtDBFile
            // 
            this.txtDBFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDBFile.ButtonIsShowed = true;
            this.txtDBFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDBFile.Location = new System.Drawing.Point(95, 75);
            this.txtDBFile.Name = "txtDBFile";
            this.txtDBFile.OldValue = null;
            this.txtDBFile.Size = new System.Drawing.Size(293, 20);
            this.txtDBFile.TabIndex = 3;
            this.txtDBFile.Value = "";
            this.txtDBFile.ButtonInTextboxClicked += new System.EventHandler(this.btnBrowse_Click);
            // 
            // lblLDFFileName
            // 
            this.lblLDFFileName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblLDFFileName.Location = new System.Drawing.Point(12, 103);
            this.lblLDFFileName.Name = "lblLDFFileName";
            this.lblLDFFileName.Size = new System.Drawing.Size(77, 28);
            this.lblLDFFileName.TabIndex = 5;
            this.lblLDFFileName.Text = "LOG File";
            this.lblLDFFileName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLDFFileName.TextStringID = 589;
            // 
            // lblLine1
            // 
            this.lblLine1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLine1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLine1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblLine1.Location = new System.Drawing.Point(15, 157);
            this.lblLine1.Name = "lblLine1";
            this.lblLine1.Size = new System.Drawing.Size(376, 2);
            this.lblLine1.TabIndex = 8;
            // 
            // lblLine2
            // 
            this.lblLine2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLine2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLine2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblLine2.Location = new System.Drawing.Point(12, 55);
            this.lblLine2.Name = "lblLine2";
            this.lblLine2.Size = new System.Drawing.Size(376, 2);
            this.lblLine2.TabIndex = 10;
            // 
            // txtTenCSDL
            // 
            this.txtTenCSDL.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTenCSDL.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTenCSDL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTenCSDL.Location = new System.Drawing.Point(119, 18);
            this.txtTenCSDL.Name = "txtTenCSDL";
            this.txtTenCSDL.OldValue = null;
            this.txtTenCSDL.Size = new System.Drawing.Size(269, 20);
            this.txtTenCSDL.TabIndex = 1;
            this.txtTenCSDL.Value = "";
            // 
            // lblDatabaseName
            // 
            this.lblDatabaseName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblDatabaseName.Location = new System.Drawing.Point(12, 14);
            this.lblDatabaseName.Name = "lblDatabaseName";
            this.lblDatabaseName.Size = new System.Drawing.Size(101, 28);
            this.lblDatabaseName.TabIndex = 0;
            this.lblDatabaseName.Text = "Tên CSDL:";
            this.lblDatabaseName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDatabaseName.TextStringID = 202;
            // 
            // FormAttachDatabase
            // 
            this.CancelButton = this.btnChapNhan;
            this.ClientSize = new System.Drawing.Size(403, 210);
            this.Controls.Add(this.lblLine2);
            this.Controls.Add(this.lblDatabaseName);
            this.Controls.Add(this.lblMDFFileName);
            this.Controls.Add(this.txtTenCSDL);
            this.Controls.Add(this.lblLine1);
            this.Controls.Add(this.lblLDFFileName);
            this.Controls.Add(this.btnChapNhan);
            this.Controls.Add(this.btnHuyBo);
            this.Controls.Add(this.txtLDFFIle);
            this.Controls.Add(this.txtDBFile);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAttachDatabase";
            this.ShowInTaskbar = false;
            this.Text = "Gắn cơ sở dữ liệu";
            this.TextStringID = 587;
            this.Controls.SetChildIndex(this.txtDBFile, 0);
            this.Controls.SetChildIndex(this.txtLDFFIle, 0);
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.btnHuyBo, 0);
            this.Controls.SetChildIndex(this.btnChapNhan, 0);
            this.Controls.SetChildIndex(this.lblLDFFileName, 0);
            this.Controls.SetChildIndex(this.lblLine1, 0);
            this.Controls.SetChildIndex(this.txtTenCSDL, 0);
            this.Controls.SetChildIndex(this.lblMDFFileName, 0);
            this.Controls.SetChildIndex(this.lblDatabaseName, 0);
            this.Controls.SetChildIndex(this.lblLine2, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private Controls.BtnControl btnChapNhan;
        private Controls.BtnControl btnHuyBo;
        private Controls.TextControl txtDBFile;
        private Controls.LabelControl lblMDFFileName;
        private Controls.TextControl txtLDFFIle;
        private Controls.LabelControl lblLDFFileName;
        private Controls.LabelControl lblLine1;
        private Controls.LabelControl lblLine2;
        private Controls.TextControl txtTenCSDL;
        private Controls.LabelControl lblDatabaseName;
    }
}
