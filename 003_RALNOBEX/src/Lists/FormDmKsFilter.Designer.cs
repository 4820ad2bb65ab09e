namespace RALNOBEX.Lists
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    
    partial class FormDmKsFilter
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
            if ( disposing && ( components != null ) )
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmKsFilter));
            this.dtpNgay_Ct = new RALNOBEX.Controls.TextDate();
            this.lblNgay_Ct = new RALNOBEX.Controls.LabelControl();
            this.btnCancel = new RALNOBEX.Controls.BtnControl();
            this.btnAccept = new RALNOBEX.Controls.BtnControl();
            this.InfoEndWorkingDate = new RALNOBEX.Controls.GBoxControl();
            this.InfoEndWorkingDate.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtpNgay_Ct
            // 
            this.dtpNgay_Ct.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.dtpNgay_Ct.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dtpNgay_Ct.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.dtpNgay_Ct.Location = new System.Drawing.Point(162, 41);
            this.dtpNgay_Ct.Mask = "00/00/0000";
            this.dtpNgay_Ct.Name = "dtpNgay_Ct";
            this.dtpNgay_Ct.OldValue = null;
            this.dtpNgay_Ct.Size = new System.Drawing.Size(100, 20);
            this.dtpNgay_Ct.TabIndex = 0;
            this.dtpNgay_Ct.Value = ((object)(resources.GetObject("dtpNgay_Ct.Value")));
            // 
            // lblNgay_Ct
            // 
            this.lblNgay_Ct.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblNgay_Ct.Location = new System.Drawing.Point(58, 37);
            this.lblNgay_Ct.Name = "lblNgay_Ct";
            this.lblNgay_Ct.Size = new System.Drawing.Size(98, 28);
            this.lblNgay_Ct.TabIndex = 4;
            this.lblNgay_Ct.Text = "Ngày kết chuyển";
            this.lblNgay_Ct.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblNgay_Ct.TextStringID = 1096;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnCancel.Location = new System.Drawing.Point(187, 116);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(120, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextStringID = 274;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnAccept
            // 
            this.btnAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAccept.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnAccept.Location = new System.Drawing.Point(61, 116);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(120, 23);
            this.btnAccept.TabIndex = 1;
            this.btnAccept.Text = "OK";
            this.btnAccept.TextStringID = 275;
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // InfoEndWorkingDate
            // 
            this.InfoEndWorkingDate.Controls.Add(this.dtpNgay_Ct);
            this.InfoEndWorkingDate.Controls.Add(this.lblNgay_Ct);
            this.InfoEndWorkingDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.InfoEndWorkingDate.Location = new System.Drawing.Point(12, 12);
            this.InfoEndWorkingDate.Name = "InfoEndWorkingDate";
            this.InfoEndWorkingDate.Size = new System.Drawing.Size(344, 89);
            this.InfoEndWorkingDate.TabIndex = 0;
            this.InfoEndWorkingDate.TabStop = false;
            this.InfoEndWorkingDate.TextStringID = -1;
            // 
            // FormDmKsFilter
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(368, 151);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.InfoEndWorkingDate);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDmKsFilter";
            this.Text = "Kết chuyển số dư đầu kỳ các khoản mục chi phí";
            this.TextStringID = 1095;
            this.Controls.SetChildIndex(this.InfoEndWorkingDate, 0);
            this.Controls.SetChildIndex(this.btnAccept, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.InfoEndWorkingDate.ResumeLayout(false);
            this.InfoEndWorkingDate.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        public bool CheckAccepted
        {
            get { return bCheckAccepted; }
            set { bCheckAccepted = value; }
        }
        public object Ngay_Ct2
        {
            get
            {
                if ( this.dtpNgay_Ct.Value != System.DBNull.Value )
                {
                    EZInstance.EndWorkingDate = (DateTime)this.dtpNgay_Ct.Value;
                    return EZInstance.EndWorkingDate;
                }
                else
                    return System.DBNull.Value;
            }
            set
            {
                if(value == System.DBNull.Value || value == null)
                    value = EZInstance.EndWorkingDate;
                this.dtpNgay_Ct.Value = value;
            }
        }

        private RALNOBEX.Controls.TextDate dtpNgay_Ct;
        private RALNOBEX.Controls.LabelControl lblNgay_Ct;
        private RALNOBEX.Controls.BtnControl btnCancel;
        private RALNOBEX.Controls.BtnControl btnAccept;
        private RALNOBEX.Controls.GBoxControl InfoEndWorkingDate;

        private bool bCheckAccepted = false;
    }
}
