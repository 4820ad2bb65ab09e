namespace RALNOBEX.ReportForms
{
    partial class FormVCD12Express
    {
        private System.ComponentModel.IContainer components = null;
        private RALNOBEX.Controls.LabelControl lb_title;
        private RALNOBEX.Controls.BtnControl btn_OK;
        private RALNOBEX.Controls.BtnControl btn_Cancel;
        private RALNOBEX.Controls.LabelControl lbSo_Ngay1;
        private RALNOBEX.Controls.TextNumeric numSo_Ngay1;
        private RALNOBEX.Controls.LabelControl lbSo_Ngay2;
        private RALNOBEX.Controls.TextNumeric numSo_Ngay2;
        private RALNOBEX.Controls.LabelControl lb3;
        private RALNOBEX.Controls.TextNumeric numSo_Ngay3;
        private RALNOBEX.Controls.LabelControl labelControl1;
        private RALNOBEX.Controls.TextNumeric numSo_Ngay4;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVCD12Express));
            this.lb_title = new RALNOBEX.Controls.LabelControl();
            this.btn_OK = new RALNOBEX.Controls.BtnControl();
            this.btn_Cancel = new RALNOBEX.Controls.BtnControl();
            this.lbSo_Ngay1 = new RALNOBEX.Controls.LabelControl();
            this.numSo_Ngay1 = new RALNOBEX.Controls.TextNumeric();
            this.lbSo_Ngay2 = new RALNOBEX.Controls.LabelControl();
            this.numSo_Ngay2 = new RALNOBEX.Controls.TextNumeric();
            this.lb3 = new RALNOBEX.Controls.LabelControl();
            this.numSo_Ngay3 = new RALNOBEX.Controls.TextNumeric();
            this.labelControl1 = new RALNOBEX.Controls.LabelControl();
            this.numSo_Ngay4 = new RALNOBEX.Controls.TextNumeric();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Arial", 8.25F);
            // 
            // lb_title
            // 
            this.lb_title.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_title.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lb_title.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lb_title.Location = new System.Drawing.Point(12, 154);
            this.lb_title.Name = "lb_title";
            this.lb_title.Size = new System.Drawing.Size(281, 2);
            this.lb_title.TabIndex = 99;
            // 
            // btn_OK
            // 
            this.btn_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_OK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_OK.Font = new System.Drawing.Font("Arial", 8.25F);
            this.btn_OK.Location = new System.Drawing.Point(155, 168);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(120, 23);
            this.btn_OK.TabIndex = 38;
            this.btn_OK.Text = "Hủy bỏ";
            this.btn_OK.TextStringID = 517;
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Cancel.Font = new System.Drawing.Font("Arial", 8.25F);
            this.btn_Cancel.Location = new System.Drawing.Point(29, 168);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(120, 23);
            this.btn_Cancel.TabIndex = 37;
            this.btn_Cancel.Text = "Đồng ý";
            this.btn_Cancel.TextStringID = 275;
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // lbSo_Ngay1
            // 
            this.lbSo_Ngay1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbSo_Ngay1.Location = new System.Drawing.Point(12, 15);
            this.lbSo_Ngay1.Name = "lbSo_Ngay1";
            this.lbSo_Ngay1.Size = new System.Drawing.Size(120, 28);
            this.lbSo_Ngay1.TabIndex = 0;
            this.lbSo_Ngay1.Text = "Số ngày 1: ";
            this.lbSo_Ngay1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbSo_Ngay1.TextStringID = 1845;
            // 
            // numSo_Ngay1
            // 
            this.numSo_Ngay1.AllowNegative = false;
            this.numSo_Ngay1.BackColor = System.Drawing.Color.White;
            this.numSo_Ngay1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.numSo_Ngay1.ForeColor = System.Drawing.Color.Black;
            this.numSo_Ngay1.Location = new System.Drawing.Point(143, 19);
            this.numSo_Ngay1.Name = "numSo_Ngay1";
            this.numSo_Ngay1.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numSo_Ngay1.OldValue = null;
            this.numSo_Ngay1.Size = new System.Drawing.Size(108, 20);
            this.numSo_Ngay1.TabIndex = 100;
            this.numSo_Ngay1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numSo_Ngay1.UserTextNumericFormat = EZInstance.TextNumericFormat.IntNumber;
            this.numSo_Ngay1.Value = resources.GetObject("numSo_Ngay1.Value");
            // 
            // lbSo_Ngay2
            // 
            this.lbSo_Ngay2.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbSo_Ngay2.Location = new System.Drawing.Point(12, 48);
            this.lbSo_Ngay2.Name = "lbSo_Ngay2";
            this.lbSo_Ngay2.Size = new System.Drawing.Size(120, 28);
            this.lbSo_Ngay2.TabIndex = 0;
            this.lbSo_Ngay2.Text = "Số ngày 1: ";
            this.lbSo_Ngay2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbSo_Ngay2.TextStringID = 1845;
            // 
            // numSo_Ngay2
            // 
            this.numSo_Ngay2.AllowNegative = false;
            this.numSo_Ngay2.BackColor = System.Drawing.Color.White;
            this.numSo_Ngay2.Font = new System.Drawing.Font("Arial", 8.25F);
            this.numSo_Ngay2.ForeColor = System.Drawing.Color.Black;
            this.numSo_Ngay2.Location = new System.Drawing.Point(143, 52);
            this.numSo_Ngay2.Name = "numSo_Ngay2";
            this.numSo_Ngay2.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numSo_Ngay2.OldValue = null;
            this.numSo_Ngay2.Size = new System.Drawing.Size(108, 20);
            this.numSo_Ngay2.TabIndex = 100;
            this.numSo_Ngay2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numSo_Ngay2.UserTextNumericFormat = EZInstance.TextNumericFormat.IntNumber;
            this.numSo_Ngay2.Value = resources.GetObject("numSo_Ngay2.Value");
            // 
            // lb3
            // 
            this.lb3.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lb3.Location = new System.Drawing.Point(12, 81);
            this.lb3.Name = "lb3";
            this.lb3.Size = new System.Drawing.Size(120, 28);
            this.lb3.TabIndex = 0;
            this.lb3.Text = "Số ngày 1: ";
            this.lb3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lb3.TextStringID = 1845;
            // 
            // numSo_Ngay3
            // 
            this.numSo_Ngay3.AllowNegative = false;
            this.numSo_Ngay3.BackColor = System.Drawing.Color.White;
            this.numSo_Ngay3.Font = new System.Drawing.Font("Arial", 8.25F);
            this.numSo_Ngay3.ForeColor = System.Drawing.Color.Black;
            this.numSo_Ngay3.Location = new System.Drawing.Point(143, 85);
            this.numSo_Ngay3.Name = "numSo_Ngay3";
            this.numSo_Ngay3.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numSo_Ngay3.OldValue = null;
            this.numSo_Ngay3.Size = new System.Drawing.Size(108, 20);
            this.numSo_Ngay3.TabIndex = 100;
            this.numSo_Ngay3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numSo_Ngay3.UserTextNumericFormat = EZInstance.TextNumericFormat.IntNumber;
            this.numSo_Ngay3.Value = resources.GetObject("numSo_Ngay3.Value");
            // 
            // labelControl1
            // 
            this.labelControl1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.labelControl1.Location = new System.Drawing.Point(12, 114);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(120, 28);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Số ngày 1: ";
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl1.TextStringID = 1845;
            // 
            // numSo_Ngay4
            // 
            this.numSo_Ngay4.AllowNegative = false;
            this.numSo_Ngay4.BackColor = System.Drawing.Color.White;
            this.numSo_Ngay4.Font = new System.Drawing.Font("Arial", 8.25F);
            this.numSo_Ngay4.ForeColor = System.Drawing.Color.Black;
            this.numSo_Ngay4.Location = new System.Drawing.Point(143, 118);
            this.numSo_Ngay4.Name = "numSo_Ngay4";
            this.numSo_Ngay4.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numSo_Ngay4.OldValue = null;
            this.numSo_Ngay4.Size = new System.Drawing.Size(108, 20);
            this.numSo_Ngay4.TabIndex = 100;
            this.numSo_Ngay4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numSo_Ngay4.UserTextNumericFormat = EZInstance.TextNumericFormat.IntNumber;
            this.numSo_Ngay4.Value = resources.GetObject("numSo_Ngay4.Value");
            // 
            // FormVCD12Express
            // 
            this.CancelButton = this.btn_OK;
            this.ClientSize = new System.Drawing.Size(305, 203);
            this.Controls.Add(this.numSo_Ngay4);
            this.Controls.Add(this.numSo_Ngay3);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.numSo_Ngay2);
            this.Controls.Add(this.lb3);
            this.Controls.Add(this.numSo_Ngay1);
            this.Controls.Add(this.lbSo_Ngay2);
            this.Controls.Add(this.lbSo_Ngay1);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.lb_title);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormVCD12Express";
            this.Text = "Thông tin ngày báo trễ";
            this.TextStringID = 276;
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.lb_title, 0);
            this.Controls.SetChildIndex(this.btn_Cancel, 0);
            this.Controls.SetChildIndex(this.btn_OK, 0);
            this.Controls.SetChildIndex(this.lbSo_Ngay1, 0);
            this.Controls.SetChildIndex(this.lbSo_Ngay2, 0);
            this.Controls.SetChildIndex(this.numSo_Ngay1, 0);
            this.Controls.SetChildIndex(this.lb3, 0);
            this.Controls.SetChildIndex(this.numSo_Ngay2, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.numSo_Ngay3, 0);
            this.Controls.SetChildIndex(this.numSo_Ngay4, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
