namespace RALNOBEX.ReportForms
{
    partial class FormKTH04AViewer
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKTH04AViewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            this.DAT_ToDate = new RALNOBEX.Controls.TextDate();
            this.LBL_ToDate = new RALNOBEX.Controls.LabelControl();
            this.DAT_FromDate = new RALNOBEX.Controls.TextDate();
            this.LBL_FromDate = new RALNOBEX.Controls.LabelControl();
            this.LBL_AccGroupNote = new RALNOBEX.Controls.LabelControl();
            this.TXT_AccGroupNo = new RALNOBEX.Controls.TextOption();
            this.LBL_AccGroupNo = new RALNOBEX.Controls.LabelControl();
            this.TXT_SortedBy = new RALNOBEX.Controls.TextControl();
            this.LBL_SortedBy = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.TXT_SortedBy);
            this.ReportContainer.Panel1.Controls.Add(this.LBL_AccGroupNote);
            this.ReportContainer.Panel1.Controls.Add(this.TXT_AccGroupNo);
            this.ReportContainer.Panel1.Controls.Add(this.LBL_SortedBy);
            this.ReportContainer.Panel1.Controls.Add(this.LBL_AccGroupNo);
            this.ReportContainer.Panel1.Controls.Add(this.DAT_ToDate);
            this.ReportContainer.Panel1.Controls.Add(this.LBL_ToDate);
            this.ReportContainer.Panel1.Controls.Add(this.DAT_FromDate);
            this.ReportContainer.Panel1.Controls.Add(this.LBL_FromDate);
            // 
            // DAT_ToDate
            // 
            this.DAT_ToDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.DAT_ToDate.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.DAT_ToDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.DAT_ToDate.Location = new System.Drawing.Point(351, 74);
            this.DAT_ToDate.Mask = StringDecryptor.Get(-1796285778);
            this.DAT_ToDate.Name = StringDecryptor.Get(-1796281751);
            this.DAT_ToDate.OldValue = null;
            this.DAT_ToDate.Size = new System.Drawing.Size(100, 20);
            this.DAT_ToDate.TabIndex = 3;
            this.DAT_ToDate.Value = resources.GetObject(StringDecryptor.Get(-1796281833));
            // 
            // LBL_ToDate
            // 
            this.LBL_ToDate.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.LBL_ToDate.Location = new System.Drawing.Point(245, 70);
            this.LBL_ToDate.Name = StringDecryptor.Get(-1796281793);
            this.LBL_ToDate.Size = new System.Drawing.Size(100, 28);
            this.LBL_ToDate.TabIndex = 97;
            this.LBL_ToDate.Text = StringDecryptor.Get(-1796281811);
            this.LBL_ToDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LBL_ToDate.TextStringID = 272;
            // 
            // DAT_FromDate
            // 
            this.DAT_FromDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.DAT_FromDate.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.DAT_FromDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.DAT_FromDate.Location = new System.Drawing.Point(123, 74);
            this.DAT_FromDate.Mask = StringDecryptor.Get(-1796285778);
            this.DAT_FromDate.Name = StringDecryptor.Get(-1796281644);
            this.DAT_FromDate.OldValue = null;
            this.DAT_FromDate.Size = new System.Drawing.Size(100, 20);
            this.DAT_FromDate.TabIndex = 2;
            this.DAT_FromDate.Value = resources.GetObject(StringDecryptor.Get(-1796281662));
            // 
            // LBL_FromDate
            // 
            this.LBL_FromDate.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.LBL_FromDate.Location = new System.Drawing.Point(12, 70);
            this.LBL_FromDate.Name = StringDecryptor.Get(-1796281622);
            this.LBL_FromDate.Size = new System.Drawing.Size(100, 28);
            this.LBL_FromDate.TabIndex = 98;
            this.LBL_FromDate.Text = StringDecryptor.Get(-1796281704);
            this.LBL_FromDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LBL_FromDate.TextStringID = 273;
            // 
            // LBL_AccGroupNote
            // 
            this.LBL_AccGroupNote.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.LBL_AccGroupNote.ForeColor = System.Drawing.Color.Blue;
            this.LBL_AccGroupNote.Location = new System.Drawing.Point(151, 38);
            this.LBL_AccGroupNote.Name = StringDecryptor.Get(-1796213179);
            this.LBL_AccGroupNote.Size = new System.Drawing.Size(328, 28);
            this.LBL_AccGroupNote.TabIndex = 114;
            this.LBL_AccGroupNote.Text = StringDecryptor.Get(-1796456204);
            this.LBL_AccGroupNote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LBL_AccGroupNote.TextStringID = 1440;
            // 
            // TXT_AccGroupNo
            // 
            this.TXT_AccGroupNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TXT_AccGroupNo.CheckTextSearched = false;
            this.TXT_AccGroupNo.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.TXT_AccGroupNo.InputMask = StringDecryptor.Get(-1796216093);
            this.TXT_AccGroupNo.Location = new System.Drawing.Point(123, 42);
            this.TXT_AccGroupNo.Name = StringDecryptor.Get(-1796213166);
            this.TXT_AccGroupNo.OldValue = null;
            this.TXT_AccGroupNo.Size = new System.Drawing.Size(22, 20);
            this.TXT_AccGroupNo.TabIndex = 1;
            this.TXT_AccGroupNo.Text = StringDecryptor.Get(-1796284839);
            this.TXT_AccGroupNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TXT_AccGroupNo.Value = StringDecryptor.Get(-1796284839);
            // 
            // LBL_AccGroupNo
            // 
            this.LBL_AccGroupNo.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.LBL_AccGroupNo.Location = new System.Drawing.Point(12, 38);
            this.LBL_AccGroupNo.Name = StringDecryptor.Get(-1796216397);
            this.LBL_AccGroupNo.Size = new System.Drawing.Size(100, 28);
            this.LBL_AccGroupNo.TabIndex = 113;
            this.LBL_AccGroupNo.Text = StringDecryptor.Get(-1796216414);
            this.LBL_AccGroupNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LBL_AccGroupNo.TextStringID = 464;
            // 
            // TXT_SortedBy
            // 
            this.TXT_SortedBy.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TXT_SortedBy.CheckTextSearched = false;
            this.TXT_SortedBy.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.TXT_SortedBy.Location = new System.Drawing.Point(123, 10);
            this.TXT_SortedBy.MaxLength = 254;
            this.TXT_SortedBy.Name = StringDecryptor.Get(-1796449103);
            this.TXT_SortedBy.OldValue = null;
            this.TXT_SortedBy.Size = new System.Drawing.Size(328, 20);
            this.TXT_SortedBy.TabIndex = 0;
            this.TXT_SortedBy.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.TXT_SortedBy.Value = resources.GetObject(StringDecryptor.Get(-1796448930));
            // 
            // LBL_SortedBy
            // 
            this.LBL_SortedBy.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.LBL_SortedBy.Location = new System.Drawing.Point(12, 6);
            this.LBL_SortedBy.Name = StringDecryptor.Get(-1796448951);
            this.LBL_SortedBy.Size = new System.Drawing.Size(100, 28);
            this.LBL_SortedBy.TabIndex = 113;
            this.LBL_SortedBy.Text = StringDecryptor.Get(-1796222209);
            this.LBL_SortedBy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LBL_SortedBy.TextStringID = 416;
            // 
            // FormKTH04AViewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = StringDecryptor.Get(-1796283972);
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.Name = StringDecryptor.Get(-1796463309);
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private RALNOBEX.Controls.TextDate DAT_ToDate;
        private RALNOBEX.Controls.LabelControl LBL_ToDate;
        private RALNOBEX.Controls.TextDate DAT_FromDate;
        private RALNOBEX.Controls.LabelControl LBL_FromDate;
        private RALNOBEX.Controls.LabelControl LBL_AccGroupNote;
        private RALNOBEX.Controls.TextOption TXT_AccGroupNo;
        private RALNOBEX.Controls.LabelControl LBL_AccGroupNo;
        private RALNOBEX.Controls.TextControl TXT_SortedBy;
        private RALNOBEX.Controls.LabelControl LBL_SortedBy;
    }
}
