namespace RALNOBEX.ReportForms
{
    partial class FormKTH16Viewer
    {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes resources used by the control.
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKTH16Viewer));
            PublicClass.DynamicFontColorClass temp = new PublicClass.DynamicFontColorClass();

            this.txtToDate = new RALNOBEX.Controls.TextDate();
            this.lblToDate = new RALNOBEX.Controls.LabelControl();
            this.txtFromDate = new RALNOBEX.Controls.TextDate();
            this.lblFromDate = new RALNOBEX.Controls.LabelControl();
            this.txtToCode1 = new RALNOBEX.Controls.TextSearch();
            this.lblToCode1 = new RALNOBEX.Controls.LabelControl();
            this.txtFromCode1 = new RALNOBEX.Controls.TextSearch();
            this.lblFromCode1 = new RALNOBEX.Controls.LabelControl();
            this.lblOptionHint = new RALNOBEX.Controls.LabelControl();
            this.txtOption = new RALNOBEX.Controls.TextOption();
            this.lblOption = new RALNOBEX.Controls.LabelControl();
            this.lblFromCode2 = new RALNOBEX.Controls.LabelControl();
            this.txtFromCode2 = new RALNOBEX.Controls.TextSearch();
            this.lblToCode2 = new RALNOBEX.Controls.LabelControl();
            this.txtToCode2 = new RALNOBEX.Controls.TextSearch();
            this.lblFromCode3 = new RALNOBEX.Controls.LabelControl();
            this.txtFromCode3 = new RALNOBEX.Controls.TextSearch();
            this.lblToCode3 = new RALNOBEX.Controls.LabelControl();
            this.txtToCode3 = new RALNOBEX.Controls.TextSearch();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.lblOptionHint);
            this.ReportContainer.Panel1.Controls.Add(this.txtOption);
            this.ReportContainer.Panel1.Controls.Add(this.lblOption);
            this.ReportContainer.Panel1.Controls.Add(this.txtToCode3);
            this.ReportContainer.Panel1.Controls.Add(this.txtToCode2);
            this.ReportContainer.Panel1.Controls.Add(this.txtToCode1);
            this.ReportContainer.Panel1.Controls.Add(this.lblToCode3);
            this.ReportContainer.Panel1.Controls.Add(this.lblToCode2);
            this.ReportContainer.Panel1.Controls.Add(this.lblToCode1);
            this.ReportContainer.Panel1.Controls.Add(this.txtFromCode3);
            this.ReportContainer.Panel1.Controls.Add(this.lblFromCode3);
            this.ReportContainer.Panel1.Controls.Add(this.txtFromCode2);
            this.ReportContainer.Panel1.Controls.Add(this.lblFromCode2);
            this.ReportContainer.Panel1.Controls.Add(this.txtFromCode1);
            this.ReportContainer.Panel1.Controls.Add(this.lblFromCode1);
            this.ReportContainer.Panel1.Controls.Add(this.txtToDate);
            this.ReportContainer.Panel1.Controls.Add(this.lblToDate);
            this.ReportContainer.Panel1.Controls.Add(this.txtFromDate);
            this.ReportContainer.Panel1.Controls.Add(this.lblFromDate);
            this.ReportContainer.SplitterDistance = 136;
            // 
            // txtToDate
            // 
            this.txtToDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtToDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtToDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtToDate.Location = new System.Drawing.Point(391, 10);
            this.txtToDate.Mask = StringDecryptor.Get(-2038285314);
            this.txtToDate.Name = StringDecryptor.Get(-2038290059);
            this.txtToDate.OldValue = null;
            this.txtToDate.Size = new System.Drawing.Size(100, 20);
            this.txtToDate.TabIndex = 1;
            this.txtToDate.Value = ((object)(resources.GetObject(StringDecryptor.Get(-2038290073))));
            // 
            // lblToDate
            // 
            this.lblToDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblToDate.Location = new System.Drawing.Point(276, 6);
            this.lblToDate.Name = StringDecryptor.Get(-2038290097);
            this.lblToDate.Size = new System.Drawing.Size(110, 28);
            this.lblToDate.TabIndex = 97;
            this.lblToDate.Text = StringDecryptor.Get(-2038289999);
            this.lblToDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblToDate.TextStringID = 272;
            // 
            // txtFromDate
            // 
            this.txtFromDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtFromDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtFromDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFromDate.Location = new System.Drawing.Point(128, 10);
            this.txtFromDate.Mask = StringDecryptor.Get(-2038285314);
            this.txtFromDate.Name = StringDecryptor.Get(-2038290024);
            this.txtFromDate.OldValue = null;
            this.txtFromDate.Size = new System.Drawing.Size(100, 20);
            this.txtFromDate.TabIndex = 0;
            this.txtFromDate.Value = ((object)(resources.GetObject(StringDecryptor.Get(-2038290038))));
            // 
            // lblFromDate
            // 
            this.lblFromDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblFromDate.Location = new System.Drawing.Point(12, 6);
            this.lblFromDate.Name = StringDecryptor.Get(-2038289934);
            this.lblFromDate.Size = new System.Drawing.Size(110, 28);
            this.lblFromDate.TabIndex = 98;
            this.lblFromDate.Text = StringDecryptor.Get(-2038289948);
            this.lblFromDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFromDate.TextStringID = 273;
            // 
            // txtToCode1
            // 
            this.txtToCode1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtToCode1.CheckTextSearched = false;
            this.txtToCode1.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtToCode1.FieldDisplay = StringDecryptor.Get(-2038266403);
            this.txtToCode1.FieldName = string.Empty;
            this.txtToCode1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtToCode1.FoundIsValid = true;
            this.txtToCode1.Location = new System.Drawing.Point(391, 42);
            this.txtToCode1.MaxLength = 32;
            this.txtToCode1.Name = StringDecryptor.Get(-2038414050);
            this.txtToCode1.OldValue = null;
            this.txtToCode1.Size = new System.Drawing.Size(100, 20);
            this.txtToCode1.TabIndex = 3;
            this.txtToCode1.TableName = StringDecryptor.Get(-2038272382);
            this.txtToCode1.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtToCode1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtToCode1.Value = ((object)(resources.GetObject(StringDecryptor.Get(-2038414066))));
            // 
            // lblToCode1
            // 
            this.lblToCode1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblToCode1.Location = new System.Drawing.Point(276, 38);
            this.lblToCode1.Name = StringDecryptor.Get(-2038413889);
            this.lblToCode1.Size = new System.Drawing.Size(110, 28);
            this.lblToCode1.TabIndex = 115;
            this.lblToCode1.Text = StringDecryptor.Get(-2038413905);
            this.lblToCode1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblToCode1.TextStringID = 1600;
            // 
            // txtFromCode1
            // 
            this.txtFromCode1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFromCode1.CheckTextSearched = false;
            this.txtFromCode1.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtFromCode1.FieldDisplay = StringDecryptor.Get(-2038266403);
            this.txtFromCode1.FieldName = string.Empty;
            this.txtFromCode1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtFromCode1.FoundIsValid = true;
            this.txtFromCode1.Location = new System.Drawing.Point(128, 42);
            this.txtFromCode1.MaxLength = 32;
            this.txtFromCode1.Name = StringDecryptor.Get(-2038414235);
            this.txtFromCode1.OldValue = null;
            this.txtFromCode1.Size = new System.Drawing.Size(100, 20);
            this.txtFromCode1.TabIndex = 2;
            this.txtFromCode1.TableName = StringDecryptor.Get(-2038272382);
            this.txtFromCode1.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtFromCode1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtFromCode1.Value = ((object)(resources.GetObject(StringDecryptor.Get(-2038414251))));
            // 
            // lblFromCode1
            // 
            this.lblFromCode1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblFromCode1.Location = new System.Drawing.Point(12, 38);
            this.lblFromCode1.Name = StringDecryptor.Get(-2038414149);
            this.lblFromCode1.Size = new System.Drawing.Size(110, 28);
            this.lblFromCode1.TabIndex = 114;
            this.lblFromCode1.Text = StringDecryptor.Get(-2038414165);
            this.lblFromCode1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFromCode1.TextStringID = 1286;
            // 
            // lblOptionHint
            // 
            this.lblOptionHint.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblOptionHint.ForeColor = System.Drawing.Color.Blue;
            this.lblOptionHint.Location = new System.Drawing.Point(669, 102);
            this.lblOptionHint.Name = StringDecryptor.Get(-2038231407);
            this.lblOptionHint.Size = new System.Drawing.Size(210, 28);
            this.lblOptionHint.TabIndex = 118;
            this.lblOptionHint.Text = StringDecryptor.Get(-2038408459);
            this.lblOptionHint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblOptionHint.TextStringID = 1599;
            // 
            // txtOption
            // 
            this.txtOption.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtOption.CheckTextSearched = false;
            this.txtOption.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtOption.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtOption.InputMask = StringDecryptor.Get(-2038294659);
            this.txtOption.Location = new System.Drawing.Point(641, 106);
            this.txtOption.Name = StringDecryptor.Get(-2038232931);
            this.txtOption.OldValue = null;
            this.txtOption.Size = new System.Drawing.Size(22, 20);
            this.txtOption.TabIndex = 8;
            this.txtOption.Text = StringDecryptor.Get(-2038295480);
            this.txtOption.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtOption.Value = StringDecryptor.Get(-2038295480);
            // 
            // lblOption
            // 
            this.lblOption.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblOption.Location = new System.Drawing.Point(525, 102);
            this.lblOption.Name = StringDecryptor.Get(-2038231485);
            this.lblOption.Size = new System.Drawing.Size(110, 28);
            this.lblOption.TabIndex = 117;
            this.lblOption.Text = StringDecryptor.Get(-2038232833);
            this.lblOption.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblOption.TextStringID = 476;
            // 
            // lblFromCode2
            // 
            this.lblFromCode2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblFromCode2.Location = new System.Drawing.Point(12, 70);
            this.lblFromCode2.Name = StringDecryptor.Get(-2038414316);
            this.lblFromCode2.Size = new System.Drawing.Size(110, 28);
            this.lblFromCode2.TabIndex = 114;
            this.lblFromCode2.Text = StringDecryptor.Get(-2038414332);
            this.lblFromCode2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFromCode2.TextStringID = 1287;
            // 
            // txtFromCode2
            // 
            this.txtFromCode2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFromCode2.CheckTextSearched = false;
            this.txtFromCode2.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtFromCode2.FieldDisplay = StringDecryptor.Get(-2038266403);
            this.txtFromCode2.FieldName = string.Empty;
            this.txtFromCode2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtFromCode2.FoundIsValid = true;
            this.txtFromCode2.Location = new System.Drawing.Point(128, 74);
            this.txtFromCode2.MaxLength = 32;
            this.txtFromCode2.Name = StringDecryptor.Get(-2038414274);
            this.txtFromCode2.OldValue = null;
            this.txtFromCode2.Size = new System.Drawing.Size(100, 20);
            this.txtFromCode2.TabIndex = 4;
            this.txtFromCode2.TableName = StringDecryptor.Get(-2038272382);
            this.txtFromCode2.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtFromCode2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtFromCode2.Value = ((object)(resources.GetObject(StringDecryptor.Get(-2038414290))));
            // 
            // lblToCode2
            // 
            this.lblToCode2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblToCode2.Location = new System.Drawing.Point(276, 70);
            this.lblToCode2.Name = StringDecryptor.Get(-2038390891);
            this.lblToCode2.Size = new System.Drawing.Size(110, 28);
            this.lblToCode2.TabIndex = 115;
            this.lblToCode2.Text = StringDecryptor.Get(-2038390907);
            this.lblToCode2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblToCode2.TextStringID = 1285;
            // 
            // txtToCode2
            // 
            this.txtToCode2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtToCode2.CheckTextSearched = false;
            this.txtToCode2.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtToCode2.FieldDisplay = StringDecryptor.Get(-2038266403);
            this.txtToCode2.FieldName = string.Empty;
            this.txtToCode2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtToCode2.FoundIsValid = true;
            this.txtToCode2.Location = new System.Drawing.Point(391, 74);
            this.txtToCode2.MaxLength = 32;
            this.txtToCode2.Name = StringDecryptor.Get(-2038390816);
            this.txtToCode2.OldValue = null;
            this.txtToCode2.Size = new System.Drawing.Size(100, 20);
            this.txtToCode2.TabIndex = 5;
            this.txtToCode2.TableName = StringDecryptor.Get(-2038272382);
            this.txtToCode2.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtToCode2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtToCode2.Value = ((object)(resources.GetObject(StringDecryptor.Get(-2038390832))));
            // 
            // lblFromCode3
            // 
            this.lblFromCode3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblFromCode3.Location = new System.Drawing.Point(12, 102);
            this.lblFromCode3.Name = StringDecryptor.Get(-2038413852);
            this.lblFromCode3.Size = new System.Drawing.Size(110, 28);
            this.lblFromCode3.TabIndex = 114;
            this.lblFromCode3.Text = StringDecryptor.Get(-2038413868);
            this.lblFromCode3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFromCode3.TextStringID = 1437;
            // 
            // txtFromCode3
            // 
            this.txtFromCode3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFromCode3.CheckTextSearched = false;
            this.txtFromCode3.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtFromCode3.FieldDisplay = StringDecryptor.Get(-2038266403);
            this.txtFromCode3.FieldName = string.Empty;
            this.txtFromCode3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtFromCode3.FoundIsValid = true;
            this.txtFromCode3.Location = new System.Drawing.Point(128, 106);
            this.txtFromCode3.MaxLength = 32;
            this.txtFromCode3.Name = StringDecryptor.Get(-2038413938);
            this.txtFromCode3.OldValue = null;
            this.txtFromCode3.Size = new System.Drawing.Size(100, 20);
            this.txtFromCode3.TabIndex = 6;
            this.txtFromCode3.TableName = StringDecryptor.Get(-2038272382);
            this.txtFromCode3.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtFromCode3.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtFromCode3.Value = ((object)(resources.GetObject(StringDecryptor.Get(-2038413826))));
            // 
            // lblToCode3
            // 
            this.lblToCode3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblToCode3.Location = new System.Drawing.Point(276, 102);
            this.lblToCode3.Name = StringDecryptor.Get(-2038413964);
            this.lblToCode3.Size = new System.Drawing.Size(110, 28);
            this.lblToCode3.TabIndex = 115;
            this.lblToCode3.Text = StringDecryptor.Get(-2038413980);
            this.lblToCode3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblToCode3.TextStringID = 1438;
            // 
            // txtToCode3
            // 
            this.txtToCode3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtToCode3.CheckTextSearched = false;
            this.txtToCode3.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtToCode3.FieldDisplay = StringDecryptor.Get(-2038266403);
            this.txtToCode3.FieldName = string.Empty;
            this.txtToCode3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtToCode3.FoundIsValid = true;
            this.txtToCode3.Location = new System.Drawing.Point(391, 106);
            this.txtToCode3.MaxLength = 32;
            this.txtToCode3.Name = StringDecryptor.Get(-2038414024);
            this.txtToCode3.OldValue = null;
            this.txtToCode3.Size = new System.Drawing.Size(100, 20);
            this.txtToCode3.TabIndex = 7;
            this.txtToCode3.TableName = StringDecryptor.Get(-2038272382);
            this.txtToCode3.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtToCode3.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtToCode3.Value = ((object)(resources.GetObject(StringDecryptor.Get(-2038414040))));
            // 
            // FormKTH16Viewer
            // 
            temp.DynamicBackColor = System.Drawing.Color.White;
            temp.DynamicFontColor = System.Drawing.Color.Black;
            temp.DynamicFontColorCondition = StringDecryptor.Get(-2038227842);
            temp.DynamicFontStyle = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.DynamicFontColors.Add(temp);
            this.Name = StringDecryptor.Get(-2038392525);
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private RALNOBEX.Controls.TextDate txtToDate;
        private RALNOBEX.Controls.LabelControl lblToDate;
        private RALNOBEX.Controls.TextDate txtFromDate;
        private RALNOBEX.Controls.LabelControl lblFromDate;
        private RALNOBEX.Controls.TextSearch txtToCode1;
        private RALNOBEX.Controls.LabelControl lblToCode1;
        private RALNOBEX.Controls.TextSearch txtFromCode1;
        private RALNOBEX.Controls.LabelControl lblFromCode1;
        private RALNOBEX.Controls.LabelControl lblOptionHint;
        private RALNOBEX.Controls.TextOption txtOption;
        private RALNOBEX.Controls.LabelControl lblOption;
        private RALNOBEX.Controls.TextSearch txtToCode3;
        private RALNOBEX.Controls.TextSearch txtToCode2;
        private RALNOBEX.Controls.LabelControl lblToCode3;
        private RALNOBEX.Controls.LabelControl lblToCode2;
        private RALNOBEX.Controls.TextSearch txtFromCode3;
        private RALNOBEX.Controls.LabelControl lblFromCode3;
        private RALNOBEX.Controls.TextSearch txtFromCode2;
        private RALNOBEX.Controls.LabelControl lblFromCode2;
    }
}
