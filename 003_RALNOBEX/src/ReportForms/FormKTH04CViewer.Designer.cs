namespace RALNOBEX.ReportForms
{
    partial class FormKTH04CViewer
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKTH04CViewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            this.StockWorkingDateControl = new RALNOBEX.Controls.TextDate();
            this.StockWorkingDateLabel = new RALNOBEX.Controls.LabelControl();
            this.WorkingDateControl = new RALNOBEX.Controls.TextDate();
            this.WorkingDateLabel = new RALNOBEX.Controls.LabelControl();
            this.StockLevelInfoLabel = new RALNOBEX.Controls.LabelControl();
            this.StockLevelControl = new RALNOBEX.Controls.TextOption();
            this.StockLevelLabel = new RALNOBEX.Controls.LabelControl();
            this.ProductCodeControl = new RALNOBEX.Controls.TextControl();
            this.ProductCodeLabel = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.ProductCodeControl);
            this.ReportContainer.Panel1.Controls.Add(this.StockLevelInfoLabel);
            this.ReportContainer.Panel1.Controls.Add(this.StockLevelControl);
            this.ReportContainer.Panel1.Controls.Add(this.ProductCodeLabel);
            this.ReportContainer.Panel1.Controls.Add(this.StockLevelLabel);
            this.ReportContainer.Panel1.Controls.Add(this.StockWorkingDateControl);
            this.ReportContainer.Panel1.Controls.Add(this.StockWorkingDateLabel);
            this.ReportContainer.Panel1.Controls.Add(this.WorkingDateControl);
            this.ReportContainer.Panel1.Controls.Add(this.WorkingDateLabel);
            // 
            // StockWorkingDateControl
            // 
            this.StockWorkingDateControl.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.StockWorkingDateControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.StockWorkingDateControl.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.StockWorkingDateControl.Location = new System.Drawing.Point(351, 74);
            this.StockWorkingDateControl.Mask = "00/00/0000";
            this.StockWorkingDateControl.Name = "StockWorkingDateControl";
            this.StockWorkingDateControl.OldValue = null;
            this.StockWorkingDateControl.Size = new System.Drawing.Size(100, 20);
            this.StockWorkingDateControl.TabIndex = 3;
            this.StockWorkingDateControl.Value = resources.GetObject("StockWorkingDateControl.Value");
            // 
            // StockWorkingDateLabel
            // 
            this.StockWorkingDateLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.StockWorkingDateLabel.Location = new System.Drawing.Point(271, 70);
            this.StockWorkingDateLabel.Name = "StockWorkingDateLabel";
            this.StockWorkingDateLabel.Size = new System.Drawing.Size(100, 28);
            this.StockWorkingDateLabel.TabIndex = 97;
            this.StockWorkingDateLabel.Text = "End Date";
            this.StockWorkingDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.StockWorkingDateLabel.TextStringID = 272;
            // 
            // WorkingDateControl
            // 
            this.WorkingDateControl.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.WorkingDateControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.WorkingDateControl.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.WorkingDateControl.Location = new System.Drawing.Point(123, 74);
            this.WorkingDateControl.Mask = "00/00/0000";
            this.WorkingDateControl.Name = "WorkingDateControl";
            this.WorkingDateControl.OldValue = null;
            this.WorkingDateControl.Size = new System.Drawing.Size(100, 20);
            this.WorkingDateControl.TabIndex = 2;
            this.WorkingDateControl.Value = resources.GetObject("WorkingDateControl.Value");
            // 
            // WorkingDateLabel
            // 
            this.WorkingDateLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.WorkingDateLabel.Location = new System.Drawing.Point(12, 70);
            this.WorkingDateLabel.Name = "WorkingDateLabel";
            this.WorkingDateLabel.Size = new System.Drawing.Size(100, 28);
            this.WorkingDateLabel.TabIndex = 98;
            this.WorkingDateLabel.Text = "Start Date";
            this.WorkingDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.WorkingDateLabel.TextStringID = 273;
            // 
            // StockLevelInfoLabel
            // 
            this.StockLevelInfoLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.StockLevelInfoLabel.ForeColor = System.Drawing.Color.Blue;
            this.StockLevelInfoLabel.Location = new System.Drawing.Point(151, 38);
            this.StockLevelInfoLabel.Name = "StockLevelInfoLabel";
            this.StockLevelInfoLabel.Size = new System.Drawing.Size(328, 28);
            this.StockLevelInfoLabel.TabIndex = 114;
            this.StockLevelInfoLabel.Text = "Stock level options";
            this.StockLevelInfoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.StockLevelInfoLabel.TextStringID = 1440;
            // 
            // StockLevelControl
            // 
            this.StockLevelControl.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.StockLevelControl.CheckTextSearched = false;
            this.StockLevelControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.StockLevelControl.InputMask = "0";
            this.StockLevelControl.Location = new System.Drawing.Point(123, 42);
            this.StockLevelControl.Name = "StockLevelControl";
            this.StockLevelControl.OldValue = null;
            this.StockLevelControl.Size = new System.Drawing.Size(22, 20);
            this.StockLevelControl.TabIndex = 1;
            this.StockLevelControl.Text = "0";
            this.StockLevelControl.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.StockLevelControl.Value = "0";
            // 
            // StockLevelLabel
            // 
            this.StockLevelLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.StockLevelLabel.Location = new System.Drawing.Point(12, 38);
            this.StockLevelLabel.Name = "StockLevelLabel";
            this.StockLevelLabel.Size = new System.Drawing.Size(100, 28);
            this.StockLevelLabel.TabIndex = 113;
            this.StockLevelLabel.Text = "Stock Level";
            this.StockLevelLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.StockLevelLabel.TextStringID = 464;
            // 
            // ProductCodeControl
            // 
            this.ProductCodeControl.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ProductCodeControl.CheckTextSearched = false;
            this.ProductCodeControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ProductCodeControl.Location = new System.Drawing.Point(123, 10);
            this.ProductCodeControl.MaxLength = 254;
            this.ProductCodeControl.Name = "ProductCodeControl";
            this.ProductCodeControl.OldValue = null;
            this.ProductCodeControl.Size = new System.Drawing.Size(328, 20);
            this.ProductCodeControl.TabIndex = 0;
            this.ProductCodeControl.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.ProductCodeControl.Value = resources.GetObject("ProductCodeControl.Value");
            // 
            // ProductCodeLabel
            // 
            this.ProductCodeLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ProductCodeLabel.Location = new System.Drawing.Point(12, 6);
            this.ProductCodeLabel.Name = "ProductCodeLabel";
            this.ProductCodeLabel.Size = new System.Drawing.Size(100, 28);
            this.ProductCodeLabel.TabIndex = 113;
            this.ProductCodeLabel.Text = "Product";
            this.ProductCodeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ProductCodeLabel.TextStringID = 416;
            // 
            // FormKTH04CViewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "BOLD";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.Name = "FormKTH04CViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private RALNOBEX.Controls.TextDate StockWorkingDateControl;
        private RALNOBEX.Controls.LabelControl StockWorkingDateLabel;
        private RALNOBEX.Controls.TextDate WorkingDateControl;
        private RALNOBEX.Controls.LabelControl WorkingDateLabel;
        private RALNOBEX.Controls.LabelControl StockLevelInfoLabel;
        private RALNOBEX.Controls.TextOption StockLevelControl;
        private RALNOBEX.Controls.LabelControl StockLevelLabel;
        private RALNOBEX.Controls.TextControl ProductCodeControl;
        private RALNOBEX.Controls.LabelControl ProductCodeLabel;
    }
}
