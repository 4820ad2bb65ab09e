namespace RALNOBEX.ReportForms
{
    partial class FormKCT06Viewer
    {
        private System.ComponentModel.IContainer components = null;

        private RALNOBEX.Controls.TextControl txtTen_Tk;
        private RALNOBEX.Controls.TextSearch txtTk;
        private RALNOBEX.Controls.LabelControl lblMa_Ct;
        private RALNOBEX.Controls.LabelControl lblTk;
        private RALNOBEX.Controls.TextDate dtpNgayCt1;
        private RALNOBEX.Controls.LabelControl lblNgayCt1;
        private RALNOBEX.Controls.TextDate dtpNgayCt2;
        private RALNOBEX.Controls.LabelControl lblNgayCt2;
        private RALNOBEX.Controls.TextControl txtMa_Ct;
        private RALNOBEX.Controls.TextControl txtSo_Ct1;
        private RALNOBEX.Controls.LabelControl lblSo_Ct1;
        private RALNOBEX.Controls.TextControl txtSo_Ct2;
        private RALNOBEX.Controls.LabelControl lblSo_Ct2;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKCT06Viewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            this.txtTen_Tk = new RALNOBEX.Controls.TextControl();
            this.txtTk = new RALNOBEX.Controls.TextSearch();
            this.lblMa_Ct = new RALNOBEX.Controls.LabelControl();
            this.lblTk = new RALNOBEX.Controls.LabelControl();
            this.dtpNgayCt1 = new RALNOBEX.Controls.TextDate();
            this.lblNgayCt1 = new RALNOBEX.Controls.LabelControl();
            this.dtpNgayCt2 = new RALNOBEX.Controls.TextDate();
            this.lblNgayCt2 = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Ct = new RALNOBEX.Controls.TextControl();
            this.txtSo_Ct1 = new RALNOBEX.Controls.TextControl();
            this.lblSo_Ct1 = new RALNOBEX.Controls.LabelControl();
            this.txtSo_Ct2 = new RALNOBEX.Controls.TextControl();
            this.lblSo_Ct2 = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.txtSo_Ct2);
            this.ReportContainer.Panel1.Controls.Add(this.lblSo_Ct2);
            this.ReportContainer.Panel1.Controls.Add(this.txtSo_Ct1);
            this.ReportContainer.Panel1.Controls.Add(this.lblSo_Ct1);
            this.ReportContainer.Panel1.Controls.Add(this.txtMa_Ct);
            this.ReportContainer.Panel1.Controls.Add(this.dtpNgayCt1);
            this.ReportContainer.Panel1.Controls.Add(this.lblNgayCt1);
            this.ReportContainer.Panel1.Controls.Add(this.dtpNgayCt2);
            this.ReportContainer.Panel1.Controls.Add(this.lblNgayCt2);
            this.ReportContainer.Panel1.Controls.Add(this.txtTen_Tk);
            this.ReportContainer.Panel1.Controls.Add(this.txtTk);
            this.ReportContainer.Panel1.Controls.Add(this.lblMa_Ct);
            this.ReportContainer.Panel1.Controls.Add(this.lblTk);
            this.ReportContainer.SplitterDistance = 136;
            // 
            // txtTen_Tk
            // 
            this.txtTen_Tk.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Tk.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Tk.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Tk.CheckTextSearched = false;
            this.txtTen_Tk.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtTen_Tk.Enabled = false;
            this.txtTen_Tk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Tk.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Tk.Location = new System.Drawing.Point(229, 110);
            this.txtTen_Tk.Name = "txtTen_Tk";
            this.txtTen_Tk.OldValue = null;
            this.txtTen_Tk.Size = new System.Drawing.Size(670, 13);
            this.txtTen_Tk.TabIndex = 6;
            this.txtTen_Tk.Value = resources.GetObject("txtTen_Tk.Value");
            // 
            // txtTk
            // 
            this.txtTk.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTk.CheckTextSearched = false;
            this.txtTk.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTk.EmptyIsValid = true;
            this.txtTk.FieldDisplay = "ten_tk";
            this.txtTk.FieldName = string.Empty;
            this.txtTk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTk.FoundIsValid = true;
            this.txtTk.Location = new System.Drawing.Point(123, 106);
            this.txtTk.MaxLength = 32;
            this.txtTk.Name = "txtTk";
            this.txtTk.OldValue = null;
            this.txtTk.Size = new System.Drawing.Size(100, 20);
            this.txtTk.TabIndex = 5;
            this.txtTk.TableName = "dmtk";
            this.txtTk.TextDisplay = this.txtTen_Tk;
            this.txtTk.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtTk.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTk.Value = resources.GetObject("txtTk.Value");
            // 
            // lblMa_Ct
            // 
            this.lblMa_Ct.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Ct.Location = new System.Drawing.Point(12, 70);
            this.lblMa_Ct.Name = "lblMa_Ct";
            this.lblMa_Ct.Size = new System.Drawing.Size(100, 28);
            this.lblMa_Ct.TabIndex = 88;
            this.lblMa_Ct.Text = "Voucher type";
            this.lblMa_Ct.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Ct.TextStringID = 1433;
            // 
            // lblTk
            // 
            this.lblTk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTk.Location = new System.Drawing.Point(12, 102);
            this.lblTk.Name = "lblTk";
            this.lblTk.Size = new System.Drawing.Size(100, 28);
            this.lblTk.TabIndex = 87;
            this.lblTk.Text = "Account";
            this.lblTk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTk.TextStringID = 416;
            // 
            // dtpNgayCt1
            // 
            this.dtpNgayCt1.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.dtpNgayCt1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dtpNgayCt1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.dtpNgayCt1.Location = new System.Drawing.Point(351, 10);
            this.dtpNgayCt1.Mask = "00/00/0000";
            this.dtpNgayCt1.Name = "dtpNgayCt1";
            this.dtpNgayCt1.OldValue = null;
            this.dtpNgayCt1.Size = new System.Drawing.Size(100, 20);
            this.dtpNgayCt1.TabIndex = 1;
            this.dtpNgayCt1.Value = resources.GetObject("dtpNgayCt1.Value");
            // 
            // lblNgayCt1
            // 
            this.lblNgayCt1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblNgayCt1.Location = new System.Drawing.Point(245, 6);
            this.lblNgayCt1.Name = "lblNgayCt1";
            this.lblNgayCt1.Size = new System.Drawing.Size(100, 28);
            this.lblNgayCt1.TabIndex = 97;
            this.lblNgayCt1.Text = "To date";
            this.lblNgayCt1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblNgayCt1.TextStringID = 272;
            // 
            // dtpNgayCt2
            // 
            this.dtpNgayCt2.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.dtpNgayCt2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dtpNgayCt2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.dtpNgayCt2.Location = new System.Drawing.Point(123, 10);
            this.dtpNgayCt2.Mask = "00/00/0000";
            this.dtpNgayCt2.Name = "dtpNgayCt2";
            this.dtpNgayCt2.OldValue = null;
            this.dtpNgayCt2.Size = new System.Drawing.Size(100, 20);
            this.dtpNgayCt2.TabIndex = 0;
            this.dtpNgayCt2.Value = resources.GetObject("dtpNgayCt2.Value");
            // 
            // lblNgayCt2
            // 
            this.lblNgayCt2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblNgayCt2.Location = new System.Drawing.Point(12, 6);
            this.lblNgayCt2.Name = "lblNgayCt2";
            this.lblNgayCt2.Size = new System.Drawing.Size(100, 28);
            this.lblNgayCt2.TabIndex = 98;
            this.lblNgayCt2.Text = "From date";
            this.lblNgayCt2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNgayCt2.TextStringID = 273;
            // 
            // txtMa_Ct
            // 
            this.txtMa_Ct.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Ct.CheckTextSearched = false;
            this.txtMa_Ct.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtMa_Ct.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Ct.Location = new System.Drawing.Point(123, 74);
            this.txtMa_Ct.Name = "txtMa_Ct";
            this.txtMa_Ct.OldValue = null;
            this.txtMa_Ct.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Ct.TabIndex = 4;
            this.txtMa_Ct.Value = resources.GetObject("txtMa_Ct.Value");
            // 
            // txtSo_Ct1
            // 
            this.txtSo_Ct1.CheckTextSearched = false;
            this.txtSo_Ct1.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtSo_Ct1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtSo_Ct1.Location = new System.Drawing.Point(123, 42);
            this.txtSo_Ct1.Name = "txtSo_Ct1";
            this.txtSo_Ct1.OldValue = null;
            this.txtSo_Ct1.Size = new System.Drawing.Size(100, 20);
            this.txtSo_Ct1.TabIndex = 2;
            this.txtSo_Ct1.Value = resources.GetObject("txtSo_Ct1.Value");
            // 
            // lblSo_Ct1
            // 
            this.lblSo_Ct1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblSo_Ct1.Location = new System.Drawing.Point(12, 38);
            this.lblSo_Ct1.Name = "lblSo_Ct1";
            this.lblSo_Ct1.Size = new System.Drawing.Size(100, 28);
            this.lblSo_Ct1.TabIndex = 100;
            this.lblSo_Ct1.Text = "From voucher no.";
            this.lblSo_Ct1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSo_Ct1.TextStringID = 341;
            // 
            // txtSo_Ct2
            // 
            this.txtSo_Ct2.CheckTextSearched = false;
            this.txtSo_Ct2.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtSo_Ct2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtSo_Ct2.Location = new System.Drawing.Point(351, 42);
            this.txtSo_Ct2.Name = "txtSo_Ct2";
            this.txtSo_Ct2.OldValue = null;
            this.txtSo_Ct2.Size = new System.Drawing.Size(100, 20);
            this.txtSo_Ct2.TabIndex = 3;
            this.txtSo_Ct2.Value = resources.GetObject("txtSo_Ct2.Value");
            // 
            // lblSo_Ct2
            // 
            this.lblSo_Ct2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblSo_Ct2.Location = new System.Drawing.Point(245, 38);
            this.lblSo_Ct2.Name = "lblSo_Ct2";
            this.lblSo_Ct2.Size = new System.Drawing.Size(100, 28);
            this.lblSo_Ct2.TabIndex = 102;
            this.lblSo_Ct2.Text = "To voucher no.";
            this.lblSo_Ct2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSo_Ct2.TextStringID = 342;
            // 
            // FormKCT06Viewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "BOLD = 1";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.Name = "FormKCT06Viewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
