namespace RALNOBEX.ReportForms
{
    partial class FormVTH02BViewer
    {
        #region Private Components
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Components
        private Controls.TextControl Par_DATA_Auto_001_Map_001_TextDisplay;
        private Controls.TextSearch Par_DATA_Auto_001_Map_001;
        private Controls.LabelControl Label_001;
        private Controls.TextDate Par_DATA_Auto_003_Map_001;
        private Controls.LabelControl Label_002;
        private Controls.TextDate Par_DATA_Auto_003_Map_002;
        private Controls.LabelControl Label_003;
        private Controls.TextControl Par_DATA_Auto_008_Map_002_TextDisplay;
        private Controls.TextSearch Par_DATA_Auto_008_Map_002;
        private Controls.LabelControl Label_004;
        private Controls.TextControl Par_DATA_Auto_004_Map_002_TextDisplay;
        private Controls.TextSearch Par_DATA_Auto_004_Map_002;
        private Controls.LabelControl Label_005;
        private Controls.TextControl Par_DATA_Auto_011_Map_002_TextDisplay;
        private Controls.TextSearch Par_DATA_Auto_011_Map_002;
        private Controls.LabelControl Label_006;
        private Controls.TextSearch Par_DATA_Auto_002_Map_002;
        private Controls.LabelControl Label_007;
        private Controls.TextSearch Par_DATA_Var_001_Map_002;
        private Controls.LabelControl Label_008;
        private Controls.LabelControl Label_009;
        private Controls.TextOption Par_DATA_Auto_006_Map_001;
        private Controls.LabelControl Label_010;
        #endregion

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

        #region ÓÃ»§´úÂë
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVTH02BViewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            this.Par_DATA_Auto_001_Map_001_TextDisplay = new RALNOBEX.Controls.TextControl();
            this.Par_DATA_Auto_001_Map_001 = new RALNOBEX.Controls.TextSearch();
            this.Label_001 = new RALNOBEX.Controls.LabelControl();
            this.Par_DATA_Auto_003_Map_001 = new RALNOBEX.Controls.TextDate();
            this.Label_002 = new RALNOBEX.Controls.LabelControl();
            this.Par_DATA_Auto_003_Map_002 = new RALNOBEX.Controls.TextDate();
            this.Label_003 = new RALNOBEX.Controls.LabelControl();
            this.Par_DATA_Auto_008_Map_002_TextDisplay = new RALNOBEX.Controls.TextControl();
            this.Par_DATA_Auto_008_Map_002 = new RALNOBEX.Controls.TextSearch();
            this.Label_004 = new RALNOBEX.Controls.LabelControl();
            this.Par_DATA_Auto_004_Map_002_TextDisplay = new RALNOBEX.Controls.TextControl();
            this.Par_DATA_Auto_004_Map_002 = new RALNOBEX.Controls.TextSearch();
            this.Label_005 = new RALNOBEX.Controls.LabelControl();
            this.Par_DATA_Auto_011_Map_002_TextDisplay = new RALNOBEX.Controls.TextControl();
            this.Par_DATA_Auto_011_Map_002 = new RALNOBEX.Controls.TextSearch();
            this.Label_006 = new RALNOBEX.Controls.LabelControl();
            this.Par_DATA_Auto_002_Map_002 = new RALNOBEX.Controls.TextSearch();
            this.Label_008 = new RALNOBEX.Controls.LabelControl();
            this.Par_DATA_Var_001_Map_002 = new RALNOBEX.Controls.TextSearch();
            this.Label_007 = new RALNOBEX.Controls.LabelControl();
            this.Label_009 = new RALNOBEX.Controls.LabelControl();
            this.Par_DATA_Auto_006_Map_001 = new RALNOBEX.Controls.TextOption();
            this.Label_010 = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.Label_009);
            this.ReportContainer.Panel1.Controls.Add(this.Par_DATA_Auto_006_Map_001);
            this.ReportContainer.Panel1.Controls.Add(this.Label_010);
            this.ReportContainer.Panel1.Controls.Add(this.Par_DATA_Auto_002_Map_002);
            this.ReportContainer.Panel1.Controls.Add(this.Label_008);
            this.ReportContainer.Panel1.Controls.Add(this.Par_DATA_Var_001_Map_002);
            this.ReportContainer.Panel1.Controls.Add(this.Label_007);
            this.ReportContainer.Panel1.Controls.Add(this.Par_DATA_Auto_011_Map_002_TextDisplay);
            this.ReportContainer.Panel1.Controls.Add(this.Par_DATA_Auto_011_Map_002);
            this.ReportContainer.Panel1.Controls.Add(this.Label_006);
            this.ReportContainer.Panel1.Controls.Add(this.Par_DATA_Auto_004_Map_002_TextDisplay);
            this.ReportContainer.Panel1.Controls.Add(this.Par_DATA_Auto_004_Map_002);
            this.ReportContainer.Panel1.Controls.Add(this.Label_005);
            this.ReportContainer.Panel1.Controls.Add(this.Par_DATA_Auto_008_Map_002_TextDisplay);
            this.ReportContainer.Panel1.Controls.Add(this.Par_DATA_Auto_008_Map_002);
            this.ReportContainer.Panel1.Controls.Add(this.Label_004);
            this.ReportContainer.Panel1.Controls.Add(this.Par_DATA_Auto_003_Map_001);
            this.ReportContainer.Panel1.Controls.Add(this.Label_002);
            this.ReportContainer.Panel1.Controls.Add(this.Par_DATA_Auto_003_Map_002);
            this.ReportContainer.Panel1.Controls.Add(this.Label_003);
            this.ReportContainer.Panel1.Controls.Add(this.Par_DATA_Auto_001_Map_001_TextDisplay);
            this.ReportContainer.Panel1.Controls.Add(this.Par_DATA_Auto_001_Map_001);
            this.ReportContainer.Panel1.Controls.Add(this.Label_001);
            this.ReportContainer.SplitterDistance = 200;
            // 
            // Par_DATA_Auto_001_Map_001_TextDisplay
            // 
            this.Par_DATA_Auto_001_Map_001_TextDisplay.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Par_DATA_Auto_001_Map_001_TextDisplay.BackColor = System.Drawing.SystemColors.Control;
            this.Par_DATA_Auto_001_Map_001_TextDisplay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Par_DATA_Auto_001_Map_001_TextDisplay.CheckTextSearched = false;
            this.Par_DATA_Auto_001_Map_001_TextDisplay.DisabledForeColor = System.Drawing.Color.Blue;
            this.Par_DATA_Auto_001_Map_001_TextDisplay.Enabled = false;
            this.Par_DATA_Auto_001_Map_001_TextDisplay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Par_DATA_Auto_001_Map_001_TextDisplay.ForeColor = System.Drawing.Color.Blue;
            this.Par_DATA_Auto_001_Map_001_TextDisplay.Location = new System.Drawing.Point(229, 173);
            this.Par_DATA_Auto_001_Map_001_TextDisplay.Name = StringDecryptor.Get(-1796325551);
            this.Par_DATA_Auto_001_Map_001_TextDisplay.OldValue = null;
            this.Par_DATA_Auto_001_Map_001_TextDisplay.Size = new System.Drawing.Size(670, 13);
            this.Par_DATA_Auto_001_Map_001_TextDisplay.TabIndex = 7;
            this.Par_DATA_Auto_001_Map_001_TextDisplay.Value = resources.GetObject("Par_DATA_Auto_001_Map_001_TextDisplay.Value");
            // 
            // Par_DATA_Auto_001_Map_001
            // 
            this.Par_DATA_Auto_001_Map_001.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Par_DATA_Auto_001_Map_001.CheckTextSearched = false;
            this.Par_DATA_Auto_001_Map_001.DisabledForeColor = System.Drawing.Color.Empty;
            this.Par_DATA_Auto_001_Map_001.EmptyIsValid = true;
            this.Par_DATA_Auto_001_Map_001.FieldDisplay = "Par_DATA_Auto_001_Map_001_TextDisplay";
            this.Par_DATA_Auto_001_Map_001.FieldName = string.Empty;
            this.Par_DATA_Auto_001_Map_001.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Par_DATA_Auto_001_Map_001.FoundIsValid = true;
            this.Par_DATA_Auto_001_Map_001.Location = new System.Drawing.Point(123, 170);
            this.Par_DATA_Auto_001_Map_001.MaxLength = 32;
            this.Par_DATA_Auto_001_Map_001.Name = StringDecryptor.Get(-1796325525);
            this.Par_DATA_Auto_001_Map_001.OldValue = null;
            this.Par_DATA_Auto_001_Map_001.Size = new System.Drawing.Size(100, 20);
            this.Par_DATA_Auto_001_Map_001.TabIndex = 8;
            this.Par_DATA_Auto_001_Map_001.TableName = "c09010";
            this.Par_DATA_Auto_001_Map_001.TextDisplay = this.Par_DATA_Auto_001_Map_001_TextDisplay;
            this.Par_DATA_Auto_001_Map_001.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.Par_DATA_Auto_001_Map_001.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Par_DATA_Auto_001_Map_001.Value = resources.GetObject("Par_DATA_Auto_001_Map_001.Value");
            // 
            // Label_001
            // 
            this.Label_001.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Label_001.Location = new System.Drawing.Point(12, 166);
            this.Label_001.Name = StringDecryptor.Get(-1796325625);
            this.Label_001.Size = new System.Drawing.Size(100, 28);
            this.Label_001.TabIndex = 87;
            this.Label_001.Text = "LABEL001";
            this.Label_001.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Label_001.TextStringID = 332;
            // 
            // Par_DATA_Auto_003_Map_001
            // 
            this.Par_DATA_Auto_003_Map_001.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.Par_DATA_Auto_003_Map_001.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Par_DATA_Auto_003_Map_001.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.Par_DATA_Auto_003_Map_001.Location = new System.Drawing.Point(351, 10);
            this.Par_DATA_Auto_003_Map_001.Mask = StringDecryptor.Get(-1796285778);
            this.Par_DATA_Auto_003_Map_001.Name = StringDecryptor.Get(-1796281751);
            this.Par_DATA_Auto_003_Map_001.OldValue = null;
            this.Par_DATA_Auto_003_Map_001.Size = new System.Drawing.Size(100, 20);
            this.Par_DATA_Auto_003_Map_001.TabIndex = 1;
            this.Par_DATA_Auto_003_Map_001.Value = resources.GetObject("Par_DATA_Auto_003_Map_001.Value");
            // 
            // Label_002
            // 
            this.Label_002.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Label_002.Location = new System.Drawing.Point(245, 6);
            this.Label_002.Name = StringDecryptor.Get(-1796281793);
            this.Label_002.Size = new System.Drawing.Size(100, 28);
            this.Label_002.TabIndex = 97;
            this.Label_002.Text = "LABEL002";
            this.Label_002.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_002.TextStringID = 272;
            // 
            // Par_DATA_Auto_003_Map_002
            // 
            this.Par_DATA_Auto_003_Map_002.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.Par_DATA_Auto_003_Map_002.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Par_DATA_Auto_003_Map_002.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.Par_DATA_Auto_003_Map_002.Location = new System.Drawing.Point(123, 10);
            this.Par_DATA_Auto_003_Map_002.Mask = StringDecryptor.Get(-1796285778);
            this.Par_DATA_Auto_003_Map_002.Name = StringDecryptor.Get(-1796281644);
            this.Par_DATA_Auto_003_Map_002.OldValue = null;
            this.Par_DATA_Auto_003_Map_002.Size = new System.Drawing.Size(100, 20);
            this.Par_DATA_Auto_003_Map_002.TabIndex = 0;
            this.Par_DATA_Auto_003_Map_002.Value = resources.GetObject("Par_DATA_Auto_003_Map_002.Value");
            // 
            // Label_003
            // 
            this.Label_003.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Label_003.Location = new System.Drawing.Point(12, 6);
            this.Label_003.Name = StringDecryptor.Get(-1796281622);
            this.Label_003.Size = new System.Drawing.Size(100, 28);
            this.Label_003.TabIndex = 98;
            this.Label_003.Text = "LABEL003";
            this.Label_003.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Label_003.TextStringID = 273;
            // 
            // Par_DATA_Auto_008_Map_002_TextDisplay
            // 
            this.Par_DATA_Auto_008_Map_002_TextDisplay.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Par_DATA_Auto_008_Map_002_TextDisplay.BackColor = System.Drawing.SystemColors.Control;
            this.Par_DATA_Auto_008_Map_002_TextDisplay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Par_DATA_Auto_008_Map_002_TextDisplay.CheckTextSearched = false;
            this.Par_DATA_Auto_008_Map_002_TextDisplay.DisabledForeColor = System.Drawing.Color.Blue;
            this.Par_DATA_Auto_008_Map_002_TextDisplay.Enabled = false;
            this.Par_DATA_Auto_008_Map_002_TextDisplay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Par_DATA_Auto_008_Map_002_TextDisplay.ForeColor = System.Drawing.Color.Blue;
            this.Par_DATA_Auto_008_Map_002_TextDisplay.Location = new System.Drawing.Point(229, 109);
            this.Par_DATA_Auto_008_Map_002_TextDisplay.Name = StringDecryptor.Get(-1796279499);
            this.Par_DATA_Auto_008_Map_002_TextDisplay.OldValue = null;
            this.Par_DATA_Auto_008_Map_002_TextDisplay.Size = new System.Drawing.Size(670, 13);
            this.Par_DATA_Auto_008_Map_002_TextDisplay.TabIndex = 5;
            this.Par_DATA_Auto_008_Map_002_TextDisplay.Value = resources.GetObject("Par_DATA_Auto_008_Map_002_TextDisplay.Value");
            // 
            // Par_DATA_Auto_008_Map_002
            // 
            this.Par_DATA_Auto_008_Map_002.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Par_DATA_Auto_008_Map_002.CheckTextSearched = false;
            this.Par_DATA_Auto_008_Map_002.DisabledForeColor = System.Drawing.Color.Empty;
            this.Par_DATA_Auto_008_Map_002.EmptyIsValid = true;
            this.Par_DATA_Auto_008_Map_002.FieldDisplay = "Par_DATA_Auto_003_Map_002";
            this.Par_DATA_Auto_008_Map_002.FieldName = string.Empty;
            this.Par_DATA_Auto_008_Map_002.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Par_DATA_Auto_008_Map_002.FoundIsValid = true;
            this.Par_DATA_Auto_008_Map_002.Location = new System.Drawing.Point(123, 106);
            this.Par_DATA_Auto_008_Map_002.MaxLength = 32;
            this.Par_DATA_Auto_008_Map_002.Name = StringDecryptor.Get(-1796328300);
            this.Par_DATA_Auto_008_Map_002.OldValue = null;
            this.Par_DATA_Auto_008_Map_002.Size = new System.Drawing.Size(100, 20);
            this.Par_DATA_Auto_008_Map_002.TabIndex = 6;
            this.Par_DATA_Auto_008_Map_002.TableName = "c22000";
            this.Par_DATA_Auto_008_Map_002.TextDisplay = this.Par_DATA_Auto_008_Map_002_TextDisplay;
            this.Par_DATA_Auto_008_Map_002.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.Par_DATA_Auto_008_Map_002.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Par_DATA_Auto_008_Map_002.Value = resources.GetObject("Par_DATA_Auto_008_Map_002.Value");
            // 
            // Label_004
            // 
            this.Label_004.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Label_004.Location = new System.Drawing.Point(12, 102);
            this.Label_004.Name = StringDecryptor.Get(-1796328283);
            this.Label_004.Size = new System.Drawing.Size(100, 28);
            this.Label_004.TabIndex = 105;
            this.Label_004.Text = "LABEL024";
            this.Label_004.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Label_004.TextStringID = 427;
            // 
            // Par_DATA_Auto_004_Map_002_TextDisplay
            // 
            this.Par_DATA_Auto_004_Map_002_TextDisplay.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Par_DATA_Auto_004_Map_002_TextDisplay.BackColor = System.Drawing.SystemColors.Control;
            this.Par_DATA_Auto_004_Map_002_TextDisplay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Par_DATA_Auto_004_Map_002_TextDisplay.CheckTextSearched = false;
            this.Par_DATA_Auto_004_Map_002_TextDisplay.DisabledForeColor = System.Drawing.Color.Blue;
            this.Par_DATA_Auto_004_Map_002_TextDisplay.Enabled = false;
            this.Par_DATA_Auto_004_Map_002_TextDisplay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Par_DATA_Auto_004_Map_002_TextDisplay.ForeColor = System.Drawing.Color.Blue;
            this.Par_DATA_Auto_004_Map_002_TextDisplay.Location = new System.Drawing.Point(229, 77);
            this.Par_DATA_Auto_004_Map_002_TextDisplay.Name = StringDecryptor.Get(-1796251996);
            this.Par_DATA_Auto_004_Map_002_TextDisplay.OldValue = null;
            this.Par_DATA_Auto_004_Map_002_TextDisplay.Size = new System.Drawing.Size(670, 13);
            this.Par_DATA_Auto_004_Map_002_TextDisplay.TabIndex = 9;
            this.Par_DATA_Auto_004_Map_002_TextDisplay.Value = resources.GetObject("Par_DATA_Auto_004_Map_002_TextDisplay.Value");
            // 
            // Par_DATA_Auto_004_Map_002
            // 
            this.Par_DATA_Auto_004_Map_002.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Par_DATA_Auto_004_Map_002.CheckTextSearched = false;
            this.Par_DATA_Auto_004_Map_002.DisabledForeColor = System.Drawing.Color.Empty;
            this.Par_DATA_Auto_004_Map_002.EmptyIsValid = true;
            this.Par_DATA_Auto_004_Map_002.FieldDisplay = "Par_DATA_Auto_004_Map_002_TextDisplay";
            this.Par_DATA_Auto_004_Map_002.FieldName = string.Empty;
            this.Par_DATA_Auto_004_Map_002.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Par_DATA_Auto_004_Map_002.FoundIsValid = true;
            this.Par_DATA_Auto_004_Map_002.Location = new System.Drawing.Point(123, 74);
            this.Par_DATA_Auto_004_Map_002.MaxLength = 32;
            this.Par_DATA_Auto_004_Map_002.Name = StringDecryptor.Get(-1796252018);
            this.Par_DATA_Auto_004_Map_002.OldValue = null;
            this.Par_DATA_Auto_004_Map_002.Size = new System.Drawing.Size(100, 20);
            this.Par_DATA_Auto_004_Map_002.TabIndex = 5;
            this.Par_DATA_Auto_004_Map_002.TableName = "c09000";
            this.Par_DATA_Auto_004_Map_002.TextDisplay = this.Par_DATA_Auto_004_Map_002_TextDisplay;
            this.Par_DATA_Auto_004_Map_002.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.Par_DATA_Auto_004_Map_002.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Par_DATA_Auto_004_Map_002.Value = resources.GetObject("Par_DATA_Auto_004_Map_002.Value");
            // 
            // Label_005
            // 
            this.Label_005.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Label_005.Location = new System.Drawing.Point(12, 70);
            this.Label_005.Name = StringDecryptor.Get(-1796251942);
            this.Label_005.Size = new System.Drawing.Size(100, 28);
            this.Label_005.TabIndex = 108;
            this.Label_005.Text = "LABEL045";
            this.Label_005.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Label_005.TextStringID = 1040;
            // 
            // Par_DATA_Auto_011_Map_002_TextDisplay
            // 
            this.Par_DATA_Auto_011_Map_002_TextDisplay.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Par_DATA_Auto_011_Map_002_TextDisplay.BackColor = System.Drawing.SystemColors.Control;
            this.Par_DATA_Auto_011_Map_002_TextDisplay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Par_DATA_Auto_011_Map_002_TextDisplay.CheckTextSearched = false;
            this.Par_DATA_Auto_011_Map_002_TextDisplay.DisabledForeColor = System.Drawing.Color.Blue;
            this.Par_DATA_Auto_011_Map_002_TextDisplay.Enabled = false;
            this.Par_DATA_Auto_011_Map_002_TextDisplay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Par_DATA_Auto_011_Map_002_TextDisplay.ForeColor = System.Drawing.Color.Blue;
            this.Par_DATA_Auto_011_Map_002_TextDisplay.Location = new System.Drawing.Point(229, 141);
            this.Par_DATA_Auto_011_Map_002_TextDisplay.Name = StringDecryptor.Get(-1796220401);
            this.Par_DATA_Auto_011_Map_002_TextDisplay.OldValue = null;
            this.Par_DATA_Auto_011_Map_002_TextDisplay.Size = new System.Drawing.Size(670, 13);
            this.Par_DATA_Auto_011_Map_002_TextDisplay.TabIndex = 110;
            this.Par_DATA_Auto_011_Map_002_TextDisplay.Value = resources.GetObject("Par_DATA_Auto_011_Map_002_TextDisplay.Value");
            // 
            // Par_DATA_Auto_011_Map_002
            // 
            this.Par_DATA_Auto_011_Map_002.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Par_DATA_Auto_011_Map_002.CheckTextSearched = false;
            this.Par_DATA_Auto_011_Map_002.DisabledForeColor = System.Drawing.Color.Empty;
            this.Par_DATA_Auto_011_Map_002.EmptyIsValid = true;
            this.Par_DATA_Auto_011_Map_002.FieldDisplay = "Par_DATA_Auto_011_Map_002_TextDisplay";
            this.Par_DATA_Auto_011_Map_002.FieldName = string.Empty;
            this.Par_DATA_Auto_011_Map_002.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Par_DATA_Auto_011_Map_002.FoundIsValid = true;
            this.Par_DATA_Auto_011_Map_002.Location = new System.Drawing.Point(123, 138);
            this.Par_DATA_Auto_011_Map_002.MaxLength = 32;
            this.Par_DATA_Auto_011_Map_002.Name = StringDecryptor.Get(-1796220205);
            this.Par_DATA_Auto_011_Map_002.OldValue = null;
            this.Par_DATA_Auto_011_Map_002.Size = new System.Drawing.Size(100, 20);
            this.Par_DATA_Auto_011_Map_002.TabIndex = 7;
            this.Par_DATA_Auto_011_Map_002.TableName = "c34000";
            this.Par_DATA_Auto_011_Map_002.TextDisplay = this.Par_DATA_Auto_011_Map_002_TextDisplay;
            this.Par_DATA_Auto_011_Map_002.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.Par_DATA_Auto_011_Map_002.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Par_DATA_Auto_011_Map_002.Value = resources.GetObject("Par_DATA_Auto_011_Map_002.Value");
            // 
            // Label_006
            // 
            this.Label_006.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Label_006.Location = new System.Drawing.Point(12, 134);
            this.Label_006.Name = StringDecryptor.Get(-1796220183);
            this.Label_006.Size = new System.Drawing.Size(100, 28);
            this.Label_006.TabIndex = 111;
            this.Label_006.Text = "LABEL010";
            this.Label_006.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Label_006.TextStringID = 426;
            // 
            // Par_DATA_Auto_002_Map_002
            // 
            this.Par_DATA_Auto_002_Map_002.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Par_DATA_Auto_002_Map_002.CheckTextSearched = false;
            this.Par_DATA_Auto_002_Map_002.DisabledForeColor = System.Drawing.Color.Empty;
            this.Par_DATA_Auto_002_Map_002.FieldDisplay = StringDecryptor.Get(-1796316299);
            this.Par_DATA_Auto_002_Map_002.FieldName = string.Empty;
            this.Par_DATA_Auto_002_Map_002.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Par_DATA_Auto_002_Map_002.FoundIsValid = true;
            this.Par_DATA_Auto_002_Map_002.Location = new System.Drawing.Point(351, 42);
            this.Par_DATA_Auto_002_Map_002.MaxLength = 32;
            this.Par_DATA_Auto_002_Map_002.Name = StringDecryptor.Get(-1796427406);
            this.Par_DATA_Auto_002_Map_002.OldValue = null;
            this.Par_DATA_Auto_002_Map_002.Size = new System.Drawing.Size(100, 20);
            this.Par_DATA_Auto_002_Map_002.TabIndex = 3;
            this.Par_DATA_Auto_002_Map_002.TableName = StringDecryptor.Get(-1796298596);
            this.Par_DATA_Auto_002_Map_002.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.Par_DATA_Auto_002_Map_002.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Par_DATA_Auto_002_Map_002.Value = resources.GetObject("Par_DATA_Auto_002_Map_002.Value");
            // 
            // Label_007
            // 
            this.Label_007.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Label_007.Location = new System.Drawing.Point(12, 38);
            this.Label_007.Name = StringDecryptor.Get(-1796424106);
            this.Label_007.Size = new System.Drawing.Size(100, 28);
            this.Label_007.TabIndex = 114;
            this.Label_007.Text = "LABEL369";
            this.Label_007.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Label_007.TextStringID = 1437;
            // 
            // Par_DATA_Var_001_Map_002
            // 
            this.Par_DATA_Var_001_Map_002.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Par_DATA_Var_001_Map_002.CheckTextSearched = false;
            this.Par_DATA_Var_001_Map_002.DisabledForeColor = System.Drawing.Color.Empty;
            this.Par_DATA_Var_001_Map_002.FieldDisplay = StringDecryptor.Get(-1796316299);
            this.Par_DATA_Var_001_Map_002.FieldName = string.Empty;
            this.Par_DATA_Var_001_Map_002.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Par_DATA_Var_001_Map_002.FoundIsValid = true;
            this.Par_DATA_Var_001_Map_002.Location = new System.Drawing.Point(123, 42);
            this.Par_DATA_Var_001_Map_002.MaxLength = 32;
            this.Par_DATA_Var_001_Map_002.Name = StringDecryptor.Get(-1796427332);
            this.Par_DATA_Var_001_Map_002.OldValue = null;
            this.Par_DATA_Var_001_Map_002.Size = new System.Drawing.Size(100, 20);
            this.Par_DATA_Var_001_Map_002.TabIndex = 2;
            this.Par_DATA_Var_001_Map_002.TableName = StringDecryptor.Get(-1796298596);
            this.Par_DATA_Var_001_Map_002.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.Par_DATA_Var_001_Map_002.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Par_DATA_Var_001_Map_002.Value = resources.GetObject("Par_DATA_Var_001_Map_002.Value");
            // 
            // Label_008
            // 
            this.Label_008.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Label_008.Location = new System.Drawing.Point(245, 38);
            this.Label_008.Name = StringDecryptor.Get(-1796427482);
            this.Label_008.Size = new System.Drawing.Size(100, 28);
            this.Label_008.TabIndex = 115;
            this.Label_008.Text = "LABEL370";
            this.Label_008.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_008.TextStringID = 1438;
            // 
            // Label_009
            // 
            this.Label_009.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Label_009.ForeColor = System.Drawing.Color.Blue;
            this.Label_009.Location = new System.Drawing.Point(607, 38);
            this.Label_009.Name = StringDecryptor.Get(-1796213179);
            this.Label_009.Size = new System.Drawing.Size(332, 28);
            this.Label_009.TabIndex = 118;
            this.Label_009.Text = "LABEL017";
            this.Label_009.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Label_009.TextStringID = 1488;
            // 
            // Par_DATA_Auto_006_Map_001
            // 
            this.Par_DATA_Auto_006_Map_001.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Par_DATA_Auto_006_Map_001.CheckTextSearched = false;
            this.Par_DATA_Auto_006_Map_001.DisabledForeColor = System.Drawing.Color.Blue;
            this.Par_DATA_Auto_006_Map_001.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Par_DATA_Auto_006_Map_001.InputMask = StringDecryptor.Get(-1796278353);
            this.Par_DATA_Auto_006_Map_001.Location = new System.Drawing.Point(579, 42);
            this.Par_DATA_Auto_006_Map_001.Name = StringDecryptor.Get(-1796213687);
            this.Par_DATA_Auto_006_Map_001.OldValue = null;
            this.Par_DATA_Auto_006_Map_001.Size = new System.Drawing.Size(22, 20);
            this.Par_DATA_Auto_006_Map_001.TabIndex = 4;
            this.Par_DATA_Auto_006_Map_001.Text = "01";
            this.Par_DATA_Auto_006_Map_001.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Par_DATA_Auto_006_Map_001.Value = "01";
            // 
            // Label_010
            // 
            this.Label_010.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Label_010.Location = new System.Drawing.Point(450, 38);
            this.Label_010.Name = StringDecryptor.Get(-1796216397);
            this.Label_010.Size = new System.Drawing.Size(100, 28);
            this.Label_010.TabIndex = 117;
            this.Label_010.Text = "LABEL234";
            this.Label_010.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_010.TextStringID = 476;
            // 
            // FormVTH02BViewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "response()==\"FIELD_ONLY\"";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.Name = "FormVTH02BViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
