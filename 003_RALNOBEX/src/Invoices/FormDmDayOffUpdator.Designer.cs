namespace RALNOBEX.Invoices
{
    partial class FormDmDayOffUpdator
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private RALNOBEX.Controls.GBoxControl hgEnd;
        private RALNOBEX.Controls.RdioControl rdoPeriod3;
        private RALNOBEX.Controls.RdioControl rdoPeriod4;
        private RALNOBEX.Controls.RdioControl rdoPeriod2;
        private RALNOBEX.Controls.RdioControl rdoPeriod1;
        private RALNOBEX.Controls.RdioControl rdoPeriod0;
        private RALNOBEX.Controls.RdioControl rdoPeriod5;
        private RALNOBEX.Controls.RdioControl rdoPeriod7;
        private RALNOBEX.Controls.RdioControl rdoPeriod6;
        private RALNOBEX.Controls.RdioControl rdoPeriod8;
        private RALNOBEX.Controls.RdioControl rdoPeriod9;
        private RALNOBEX.Controls.GBoxControl radioEnd2;
        private RALNOBEX.Controls.RdioControl rdoPoint1;
        private RALNOBEX.Controls.RdioControl rdoPoint0;
        private RALNOBEX.Controls.BtnControl BtnCancel;
        private RALNOBEX.Controls.BtnControl BtnOK;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.hgEnd = new RALNOBEX.Controls.GBoxControl();
            this.rdoPeriod3 = new RALNOBEX.Controls.RdioControl();
            this.rdoPeriod9 = new RALNOBEX.Controls.RdioControl();
            this.rdoPeriod8 = new RALNOBEX.Controls.RdioControl();
            this.rdoPeriod7 = new RALNOBEX.Controls.RdioControl();
            this.rdoPeriod6 = new RALNOBEX.Controls.RdioControl();
            this.rdoPeriod5 = new RALNOBEX.Controls.RdioControl();
            this.rdoPeriod4 = new RALNOBEX.Controls.RdioControl();
            this.rdoPeriod2 = new RALNOBEX.Controls.RdioControl();
            this.rdoPeriod1 = new RALNOBEX.Controls.RdioControl();
            this.rdoPeriod0 = new RALNOBEX.Controls.RdioControl();
            this.radioEnd2 = new RALNOBEX.Controls.GBoxControl();
            this.rdoPoint1 = new RALNOBEX.Controls.RdioControl();
            this.rdoPoint0 = new RALNOBEX.Controls.RdioControl();
            this.BtnCancel = new RALNOBEX.Controls.BtnControl();
            this.BtnOK = new RALNOBEX.Controls.BtnControl();
            this.hgEnd.SuspendLayout();
            this.radioEnd2.SuspendLayout();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 8.25F);
            // 
            // hgEnd
            // 
            this.hgEnd.Controls.Add(this.rdoPeriod3);
            this.hgEnd.Controls.Add(this.rdoPeriod9);
            this.hgEnd.Controls.Add(this.rdoPeriod8);
            this.hgEnd.Controls.Add(this.rdoPeriod7);
            this.hgEnd.Controls.Add(this.rdoPeriod6);
            this.hgEnd.Controls.Add(this.rdoPeriod5);
            this.hgEnd.Controls.Add(this.rdoPeriod4);
            this.hgEnd.Controls.Add(this.rdoPeriod2);
            this.hgEnd.Controls.Add(this.rdoPeriod1);
            this.hgEnd.Controls.Add(this.rdoPeriod0);
            this.hgEnd.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 8.25F);
            this.hgEnd.Location = new System.Drawing.Point(12, 12);
            this.hgEnd.Name = "hgEnd";
            this.hgEnd.OptionBox = true;
            this.hgEnd.Size = new System.Drawing.Size(381, 158);
            this.hgEnd.TabIndex = 0;
            this.hgEnd.TabStop = false;
            // 
            // rdoPeriod3
            // 
            this.rdoPeriod3.AutoSize = true;
            this.rdoPeriod3.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 8.25F);
            this.rdoPeriod3.Location = new System.Drawing.Point(12, 101);
            this.rdoPeriod3.Name = "rdoPeriod3";
            this.rdoPeriod3.Size = new System.Drawing.Size(84, 18);
            this.rdoPeriod3.TabIndex = 3;
            this.rdoPeriod3.Text = string.Empty;
            this.rdoPeriod3.TextStringID = 2281;
            this.rdoPeriod3.UseVisualStyleBackColor = true;
            // 
            // rdoPeriod9
            // 
            this.rdoPeriod9.AutoSize = true;
            this.rdoPeriod9.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 8.25F);
            this.rdoPeriod9.Location = new System.Drawing.Point(196, 129);
            this.rdoPeriod9.Name = "rdoPeriod9";
            this.rdoPeriod9.Size = new System.Drawing.Size(72, 18);
            this.rdoPeriod9.TabIndex = 9;
            this.rdoPeriod9.Text = string.Empty;
            this.rdoPeriod9.TextStringID = 2287;
            this.rdoPeriod9.UseVisualStyleBackColor = true;
            // 
            // rdoPeriod8
            // 
            this.rdoPeriod8.AutoSize = true;
            this.rdoPeriod8.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 8.25F);
            this.rdoPeriod8.Location = new System.Drawing.Point(196, 101);
            this.rdoPeriod8.Name = "rdoPeriod8";
            this.rdoPeriod8.Size = new System.Drawing.Size(105, 18);
            this.rdoPeriod8.TabIndex = 8;
            this.rdoPeriod8.Text = string.Empty;
            this.rdoPeriod8.TextStringID = 2286;
            this.rdoPeriod8.UseVisualStyleBackColor = true;
            // 
            // rdoPeriod7
            // 
            this.rdoPeriod7.AutoSize = true;
            this.rdoPeriod7.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 8.25F);
            this.rdoPeriod7.Location = new System.Drawing.Point(196, 73);
            this.rdoPeriod7.Name = "rdoPeriod7";
            this.rdoPeriod7.Size = new System.Drawing.Size(109, 18);
            this.rdoPeriod7.TabIndex = 7;
            this.rdoPeriod7.Text = string.Empty;
            this.rdoPeriod7.TextStringID = 2285;
            this.rdoPeriod7.UseVisualStyleBackColor = true;
            // 
            // rdoPeriod6
            // 
            this.rdoPeriod6.AutoSize = true;
            this.rdoPeriod6.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 8.25F);
            this.rdoPeriod6.Location = new System.Drawing.Point(196, 45);
            this.rdoPeriod6.Name = "rdoPeriod6";
            this.rdoPeriod6.Size = new System.Drawing.Size(84, 18);
            this.rdoPeriod6.TabIndex = 6;
            this.rdoPeriod6.Text = string.Empty;
            this.rdoPeriod6.TextStringID = 2284;
            this.rdoPeriod6.UseVisualStyleBackColor = true;
            // 
            // rdoPeriod5
            // 
            this.rdoPeriod5.AutoSize = true;
            this.rdoPeriod5.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 8.25F);
            this.rdoPeriod5.Location = new System.Drawing.Point(196, 17);
            this.rdoPeriod5.Name = "rdoPeriod5";
            this.rdoPeriod5.Size = new System.Drawing.Size(87, 18);
            this.rdoPeriod5.TabIndex = 5;
            this.rdoPeriod5.Text = string.Empty;
            this.rdoPeriod5.TextStringID = 2283;
            this.rdoPeriod5.UseVisualStyleBackColor = true;
            // 
            // rdoPeriod4
            // 
            this.rdoPeriod4.AutoSize = true;
            this.rdoPeriod4.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 8.25F);
            this.rdoPeriod4.Location = new System.Drawing.Point(12, 129);
            this.rdoPeriod4.Name = "rdoPeriod4";
            this.rdoPeriod4.Size = new System.Drawing.Size(63, 18);
            this.rdoPeriod4.TabIndex = 4;
            this.rdoPeriod4.Text = string.Empty;
            this.rdoPeriod4.TextStringID = 2282;
            this.rdoPeriod4.UseVisualStyleBackColor = true;
            // 
            // rdoPeriod2
            // 
            this.rdoPeriod2.AutoSize = true;
            this.rdoPeriod2.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 8.25F);
            this.rdoPeriod2.Location = new System.Drawing.Point(12, 73);
            this.rdoPeriod2.Name = "rdoPeriod2";
            this.rdoPeriod2.Size = new System.Drawing.Size(73, 18);
            this.rdoPeriod2.TabIndex = 2;
            this.rdoPeriod2.Text = string.Empty;
            this.rdoPeriod2.TextStringID = 2280;
            this.rdoPeriod2.UseVisualStyleBackColor = true;
            // 
            // rdoPeriod1
            // 
            this.rdoPeriod1.AutoSize = true;
            this.rdoPeriod1.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 8.25F);
            this.rdoPeriod1.Location = new System.Drawing.Point(12, 45);
            this.rdoPeriod1.Name = "rdoPeriod1";
            this.rdoPeriod1.Size = new System.Drawing.Size(73, 18);
            this.rdoPeriod1.TabIndex = 1;
            this.rdoPeriod1.Text = string.Empty;
            this.rdoPeriod1.TextStringID = 2279;
            this.rdoPeriod1.UseVisualStyleBackColor = true;
            // 
            // rdoPeriod0
            // 
            this.rdoPeriod0.AutoSize = true;
            this.rdoPeriod0.Checked = true;
            this.rdoPeriod0.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 8.25F);
            this.rdoPeriod0.Location = new System.Drawing.Point(12, 17);
            this.rdoPeriod0.Name = "rdoPeriod0";
            this.rdoPeriod0.Size = new System.Drawing.Size(68, 18);
            this.rdoPeriod0.TabIndex = 0;
            this.rdoPeriod0.TabStop = true;
            this.rdoPeriod0.Text = string.Empty;
            this.rdoPeriod0.TextStringID = 2157;
            this.rdoPeriod0.UseVisualStyleBackColor = true;
            // 
            // radioEnd2
            // 
            this.radioEnd2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.radioEnd2.Controls.Add(this.rdoPoint1);
            this.radioEnd2.Controls.Add(this.rdoPoint0);
            this.radioEnd2.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 8.25F);
            this.radioEnd2.Location = new System.Drawing.Point(12, 174);
            this.radioEnd2.Name = "radioEnd2";
            this.radioEnd2.OptionBox = true;
            this.radioEnd2.Size = new System.Drawing.Size(381, 47);
            this.radioEnd2.TabIndex = 1;
            this.radioEnd2.TabStop = false;
            // 
            // rdoPoint1
            // 
            this.rdoPoint1.AutoSize = true;
            this.rdoPoint1.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 8.25F);
            this.rdoPoint1.Location = new System.Drawing.Point(196, 17);
            this.rdoPoint1.Name = "rdoPoint1";
            this.rdoPoint1.Size = new System.Drawing.Size(72, 18);
            this.rdoPoint1.TabIndex = 1;
            this.rdoPoint1.Text = string.Empty;
            this.rdoPoint1.TextStringID = 2289;
            this.rdoPoint1.UseVisualStyleBackColor = true;
            // 
            // rdoPoint0
            // 
            this.rdoPoint0.AutoSize = true;
            this.rdoPoint0.Checked = true;
            this.rdoPoint0.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 8.25F);
            this.rdoPoint0.Location = new System.Drawing.Point(12, 17);
            this.rdoPoint0.Name = "rdoPoint0";
            this.rdoPoint0.Size = new System.Drawing.Size(65, 18);
            this.rdoPoint0.TabIndex = 0;
            this.rdoPoint0.TabStop = true;
            this.rdoPoint0.Text = string.Empty;
            this.rdoPoint0.TextStringID = 2288;
            this.rdoPoint0.UseVisualStyleBackColor = true;
            // 
            // BtnCancel
            // 
            this.BtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 8.25F);
            this.BtnCancel.Location = new System.Drawing.Point(205, 235);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(130, 23);
            this.BtnCancel.TabIndex = 3;
            this.BtnCancel.Text = string.Empty;
            this.BtnCancel.TextStringID = 274;
            this.BtnCancel.UseVisualStyleBackColor = true;
            this.BtnCancel.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // BtnOK
            // 
            this.BtnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnOK.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 8.25F);
            this.BtnOK.Location = new System.Drawing.Point(69, 235);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(130, 23);
            this.BtnOK.TabIndex = 2;
            this.BtnOK.Text = string.Empty;
            this.BtnOK.TextStringID = 593;
            this.BtnOK.UseVisualStyleBackColor = true;
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // FormDmDayOffUpdator
            // 
            this.CancelButton = this.BtnCancel;
            this.ClientSize = new System.Drawing.Size(405, 270);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.BtnOK);
            this.Controls.Add(this.radioEnd2);
            this.Controls.Add(this.hgEnd);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDmDayOffUpdator";
            this.Text = string.Empty;
            this.TextStringID = 2278;
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.hgEnd, 0);
            this.Controls.SetChildIndex(this.radioEnd2, 0);
            this.Controls.SetChildIndex(this.BtnOK, 0);
            this.Controls.SetChildIndex(this.BtnCancel, 0);
            this.hgEnd.ResumeLayout(false);
            this.hgEnd.PerformLayout();
            this.radioEnd2.ResumeLayout(false);
            this.radioEnd2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
