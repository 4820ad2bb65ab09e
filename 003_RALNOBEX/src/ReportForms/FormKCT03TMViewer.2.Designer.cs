namespace RALNOBEX.ReportForms
{
    public partial class FormKCT03TMViewer
    {
        private RALNOBEX.Controls.TextControl TxtItemCode;
        private RALNOBEX.Controls.TextSearch TxtItemCtg;
        private RALNOBEX.Controls.LabelControl LblInventoryItemCtg;
        private RALNOBEX.Controls.TextDate TxtStopDate;
        private RALNOBEX.Controls.LabelControl LblStopDate;
        private RALNOBEX.Controls.TextDate TxtStartDate;
        private RALNOBEX.Controls.LabelControl LblStartDate;
        private RALNOBEX.Controls.LabelControl LblCancelled;
        private RALNOBEX.Controls.TextOption TxtCancelled;
        private RALNOBEX.Controls.LabelControl LblAll;
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKCT03TMViewer));
            PublicClass.DynamicFontColorClass DynamicFontColorClass = new PublicClass.DynamicFontColorClass();
            PublicClass.DynamicFontColorClass DynamicFontColorClass2 = new PublicClass.DynamicFontColorClass();
            this.TxtItemCode = new RALNOBEX.Controls.TextControl();
            this.TxtItemCtg = new RALNOBEX.Controls.TextSearch();
            this.LblInventoryItemCtg = new RALNOBEX.Controls.LabelControl();
            this.TxtStopDate = new RALNOBEX.Controls.TextDate();
            this.LblStopDate = new RALNOBEX.Controls.LabelControl();
            this.TxtStartDate = new RALNOBEX.Controls.TextDate();
            this.LblStartDate = new RALNOBEX.Controls.LabelControl();
            this.LblCancelled = new RALNOBEX.Controls.LabelControl();
            this.TxtCancelled = new RALNOBEX.Controls.TextOption();
            this.LblAll = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.LblAll);
            this.ReportContainer.Panel1.Controls.Add(this.TxtCancelled);
            this.ReportContainer.Panel1.Controls.Add(this.LblCancelled);
            this.ReportContainer.Panel1.Controls.Add(this.TxtStopDate);
            this.ReportContainer.Panel1.Controls.Add(this.LblStopDate);
            this.ReportContainer.Panel1.Controls.Add(this.TxtStartDate);
            this.ReportContainer.Panel1.Controls.Add(this.LblStartDate);
            this.ReportContainer.Panel1.Controls.Add(this.TxtItemCode);
            this.ReportContainer.Panel1.Controls.Add(this.TxtItemCtg);
            this.ReportContainer.Panel1.Controls.Add(this.LblInventoryItemCtg);
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // TxtItemCode
            // 
            this.TxtItemCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtItemCode.BackColor = System.Drawing.SystemColors.Control;
            this.TxtItemCode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxtItemCode.CheckTextSearched = false;
            this.TxtItemCode.Enabled = false;
            this.TxtItemCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TxtItemCode.ForeColor = System.Drawing.Color.Blue;
            this.TxtItemCode.Location = new System.Drawing.Point(229, 14);
            this.TxtItemCode.Name = "TxtItemCode";
            this.TxtItemCode.OldValue = null;
            this.TxtItemCode.Size = new System.Drawing.Size(458, 13);
            this.TxtItemCode.TabIndex = 2;
            this.TxtItemCode.Value = resources.GetObject("TxtItemCode.Value");
            // 
            // TxtItemCtg
            // 
            this.TxtItemCtg.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TxtItemCtg.CheckTextSearched = false;
            this.TxtItemCtg.DisabledForeColor = System.Drawing.Color.Empty;
            this.TxtItemCtg.FieldDisplay = "THONG_TIN";
            this.TxtItemCtg.FieldName = string.Empty;
            this.TxtItemCtg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TxtItemCtg.FoundIsValid = true;
            this.TxtItemCtg.Location = new System.Drawing.Point(123, 10);
            this.TxtItemCtg.MaxLength = 32;
            this.TxtItemCtg.Name = "TxtItemCtg";
            this.TxtItemCtg.OldValue = null;
            this.TxtItemCtg.Size = new System.Drawing.Size(100, 20);
            this.TxtItemCtg.TabIndex = 1;
            this.TxtItemCtg.TableName = "DMAKE1";
            this.TxtItemCtg.TextDisplay = this.TxtItemCode;
            this.TxtItemCtg.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.TxtItemCtg.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.TxtItemCtg.Value = resources.GetObject("TxtItemCtg.Value");
            // 
            // LblInventoryItemCtg
            // 
            this.LblInventoryItemCtg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LblInventoryItemCtg.Location = new System.Drawing.Point(12, 6);
            this.LblInventoryItemCtg.Name = "LblInventoryItemCtg";
            this.LblInventoryItemCtg.Size = new System.Drawing.Size(100, 28);
            this.LblInventoryItemCtg.TabIndex = 0;
            this.LblInventoryItemCtg.Text = "LblInventoryItemCtg";
            this.LblInventoryItemCtg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblInventoryItemCtg.TextStringID = 416;
            // 
            // TxtStopDate
            // 
            this.TxtStopDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.TxtStopDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TxtStopDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TxtStopDate.Location = new System.Drawing.Point(351, 42);
            this.TxtStopDate.Mask = "00/00/00";
            this.TxtStopDate.Name = "TxtStopDate";
            this.TxtStopDate.OldValue = null;
            this.TxtStopDate.Size = new System.Drawing.Size(100, 20);
            this.TxtStopDate.TabIndex = 6;
            this.TxtStopDate.Value = resources.GetObject("TxtStopDate.Value");
            // 
            // LblStopDate
            // 
            this.LblStopDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LblStopDate.Location = new System.Drawing.Point(245, 38);
            this.LblStopDate.Name = "LblStopDate";
            this.LblStopDate.Size = new System.Drawing.Size(100, 28);
            this.LblStopDate.TabIndex = 5;
            this.LblStopDate.Text = "LblStopDate";
            this.LblStopDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LblStopDate.TextStringID = 272;
            // 
            // TxtStartDate
            // 
            this.TxtStartDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.TxtStartDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TxtStartDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TxtStartDate.Location = new System.Drawing.Point(123, 42);
            this.TxtStartDate.Mask = "00/00/00";
            this.TxtStartDate.Name = "TxtStartDate";
            this.TxtStartDate.OldValue = null;
            this.TxtStartDate.Size = new System.Drawing.Size(100, 20);
            this.TxtStartDate.TabIndex = 4;
            this.TxtStartDate.Value = resources.GetObject("TxtStartDate.Value");
            // 
            // LblStartDate
            // 
            this.LblStartDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LblStartDate.Location = new System.Drawing.Point(12, 38);
            this.LblStartDate.Name = "LblStartDate";
            this.LblStartDate.Size = new System.Drawing.Size(100, 28);
            this.LblStartDate.TabIndex = 3;
            this.LblStartDate.Text = "LblStartDate";
            this.LblStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblStartDate.TextStringID = 273;
            // 
            // LblCancelled
            // 
            this.LblCancelled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LblCancelled.ForeColor = System.Drawing.Color.Blue;
            this.LblCancelled.Location = new System.Drawing.Point(151, 70);
            this.LblCancelled.Name = "LblCancelled";
            this.LblCancelled.Size = new System.Drawing.Size(600, 28);
            this.LblCancelled.TabIndex = 9;
            this.LblCancelled.Text = "LblCancelled";
            this.LblCancelled.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblCancelled.TextStringID = 1801;
            // 
            // TxtCancelled
            // 
            this.TxtCancelled.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TxtCancelled.CheckTextSearched = false;
            this.TxtCancelled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TxtCancelled.InputMask = "LA";
            this.TxtCancelled.Location = new System.Drawing.Point(123, 74);
            this.TxtCancelled.Name = "TxtCancelled";
            this.TxtCancelled.OldValue = null;
            this.TxtCancelled.Size = new System.Drawing.Size(22, 20);
            this.TxtCancelled.TabIndex = 8;
            this.TxtCancelled.Text = "L";
            this.TxtCancelled.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtCancelled.Value = "L";
            // 
            // LblAll
            // 
            this.LblAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LblAll.Location = new System.Drawing.Point(12, 70);
            this.LblAll.Name = "LblAll";
            this.LblAll.Size = new System.Drawing.Size(100, 28);
            this.LblAll.TabIndex = 7;
            this.LblAll.Text = "LblAll";
            this.LblAll.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblAll.TextStringID = 1800;
            // 
            // FormInventory03BaseViewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            DynamicFontColorClass.DynamicBackColor = System.Drawing.Color.White;
            DynamicFontColorClass.DynamicFontColor = System.Drawing.Color.Black;
            DynamicFontColorClass.DynamicFontColorCondition = "[VND] > 0";
            DynamicFontColorClass.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            DynamicFontColorClass2.DynamicBackColor = System.Drawing.Color.White;
            DynamicFontColorClass2.DynamicFontColor = System.Drawing.Color.Red;
            DynamicFontColorClass2.DynamicFontColorCondition = "[VND] < 0";
            DynamicFontColorClass2.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.DynamicFontColors.Add(DynamicFontColorClass);
            this.DynamicFontColors.Add(DynamicFontColorClass2);
            this.Name = "FormInventory03BaseViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
