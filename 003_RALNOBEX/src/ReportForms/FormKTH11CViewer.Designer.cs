namespace RALNOBEX.ReportForms
{
    using static RALNOBEX.PublicClass;
    using System.Drawing;

    public partial class FormKTH11CViewer
    {
        #region ---- WINDOWS FORM DESIGNER -----------------------------------

        /// <summary> Required method for Designer support - do not modify the contents of this method with the code editor </summary>
        private void InitializeComponent()
        {
            // FORM RESOURCE            
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKTH11CViewer));

            #region PARAMETER

            DynamicFontColorClass DynamicFontColor1 = new DynamicFontColorClass();

            #endregion

            this.TextPS_Ten_Tk = new RALNOBEX.Controls.TextControl();
            this.TextPS_Tk = new RALNOBEX.Controls.TextSearch();
            this.lblStartWorkingDate = new RALNOBEX.Controls.LabelControl();
            this.TextPS_Ten_Dt = new RALNOBEX.Controls.TextControl();
            this.TextPS_Ma_Dt = new RALNOBEX.Controls.TextSearch();
            this.lblPS_Ma_Dt = new RALNOBEX.Controls.LabelControl();
            this.lblPS_Ma_Nh = new RALNOBEX.Controls.LabelControl();
            this.TextPS_Ma_Nh = new RALNOBEX.Controls.TextSearch();
            this.TextPS_Ten_Nh = new RALNOBEX.Controls.TextControl();
            this.TextPD_Ngay_Ct2 = new RALNOBEX.Controls.TextDate();
            this.lblchonngay_2 = new RALNOBEX.Controls.LabelControl();
            this.TextPD_Ngay_Ct1 = new RALNOBEX.Controls.TextDate();
            this.lblchonngay_1 = new RALNOBEX.Controls.LabelControl();
            this.TextPS_Ten_Bp = new RALNOBEX.Controls.TextControl();
            this.TextPS_Ten_Hd = new RALNOBEX.Controls.TextControl();
            this.TextPS_Ma_Bp = new RALNOBEX.Controls.TextSearch();
            this.lblPS_Ma_Bp = new RALNOBEX.Controls.LabelControl();
            this.TextPS_Ma_Hd = new RALNOBEX.Controls.TextSearch();
            this.lblPS_Ma_Hd = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.TextPS_Ten_Bp);
            this.ReportContainer.Panel1.Controls.Add(this.TextPS_Ten_Hd);
            this.ReportContainer.Panel1.Controls.Add(this.TextPS_Ma_Bp);
            this.ReportContainer.Panel1.Controls.Add(this.lblPS_Ma_Bp);
            this.ReportContainer.Panel1.Controls.Add(this.TextPS_Ma_Hd);
            this.ReportContainer.Panel1.Controls.Add(this.lblPS_Ma_Hd);
            this.ReportContainer.Panel1.Controls.Add(this.TextPD_Ngay_Ct2);
            this.ReportContainer.Panel1.Controls.Add(this.lblchonngay_2);
            this.ReportContainer.Panel1.Controls.Add(this.TextPD_Ngay_Ct1);
            this.ReportContainer.Panel1.Controls.Add(this.lblchonngay_1);
            this.ReportContainer.Panel1.Controls.Add(this.TextPS_Ten_Nh);
            this.ReportContainer.Panel1.Controls.Add(this.TextPS_Ten_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.TextPS_Ma_Nh);
            this.ReportContainer.Panel1.Controls.Add(this.lblPS_Ma_Nh);
            this.ReportContainer.Panel1.Controls.Add(this.TextPS_Ma_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.lblPS_Ma_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.TextPS_Ten_Tk);
            this.ReportContainer.Panel1.Controls.Add(this.TextPS_Tk);
            this.ReportContainer.Panel1.Controls.Add(this.lblStartWorkingDate);
            this.ReportContainer.SplitterDistance = 200;

            // 
            // TextPS_Ten_Tk
            // 
            this.TextPS_Ten_Tk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextPS_Ten_Tk.BackColor = SystemColors.Control;
            this.TextPS_Ten_Tk.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextPS_Ten_Tk.CheckTextSearched = false;
            this.TextPS_Ten_Tk.DisabledForeColor = Color.Blue;
            this.TextPS_Ten_Tk.Enabled = false;
            this.TextPS_Ten_Tk.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.TextPS_Ten_Tk.ForeColor = System.Drawing.Color.Blue;
            this.TextPS_Ten_Tk.Location = new System.Drawing.Point(229, 46);
            this.TextPS_Ten_Tk.Name = StringDecryptor.Get(-2038229594);
            this.TextPS_Ten_Tk.OldValue = null;
            this.TextPS_Ten_Tk.Size = new System.Drawing.Size(458, 13);
            this.TextPS_Ten_Tk.TabIndex = 1;
            this.TextPS_Ten_Tk.Value = resources.GetObject( StringDecryptor.Get(-2038229610) );
            // 
            // TextPS_Tk
            // 
            this.TextPS_Tk.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextPS_Tk.CheckTextSearched = false;
            this.TextPS_Tk.DisabledForeColor = Color.Empty;
            this.TextPS_Tk.FieldDisplay = StringDecryptor.Get(-2038266403);
            this.TextPS_Tk.FieldName = string.Empty;
            this.TextPS_Tk.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.TextPS_Tk.FoundIsValid = true;
            this.TextPS_Tk.Location = new System.Drawing.Point(123, 42);
            this.TextPS_Tk.MaxLength = 32;
            this.TextPS_Tk.Name = StringDecryptor.Get(-2038229508);
            this.TextPS_Tk.OldValue = null;
            this.TextPS_Tk.Size = new System.Drawing.Size(100, 20);
            this.TextPS_Tk.TabIndex = 2;
            this.TextPS_Tk.TableName = StringDecryptor.Get(-2038272382);
            this.TextPS_Tk.TextDisplay = this.TextPS_Ten_Tk;
            this.TextPS_Tk.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextPS_Tk.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextPS_Tk.Value = resources.GetObject( StringDecryptor.Get(-2038229528) );
            // 
            // lblStartWorkingDate
            // 
            this.lblStartWorkingDate.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.lblStartWorkingDate.Location = new System.Drawing.Point(12, 38);
            this.lblStartWorkingDate.Name = StringDecryptor.Get(-2038229542);
            this.lblStartWorkingDate.Size = new System.Drawing.Size(100, 28);
            this.lblStartWorkingDate.TabIndex = 87;
            this.lblStartWorkingDate.Text = StringDecryptor.Get(-2038229546);
            this.lblStartWorkingDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblStartWorkingDate.TextStringID = 416;
            // 
            // TextPS_Ten_Dt
            // 
            this.TextPS_Ten_Dt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextPS_Ten_Dt.BackColor = SystemColors.Control;
            this.TextPS_Ten_Dt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextPS_Ten_Dt.CheckTextSearched = false;
            this.TextPS_Ten_Dt.DisabledForeColor = Color.Blue;
            this.TextPS_Ten_Dt.Enabled = false;
            this.TextPS_Ten_Dt.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.TextPS_Ten_Dt.ForeColor = System.Drawing.Color.Blue;
            this.TextPS_Ten_Dt.Location = new System.Drawing.Point(229, 174);
            this.TextPS_Ten_Dt.Name = StringDecryptor.Get(-2038296441);
            this.TextPS_Ten_Dt.OldValue = null;
            this.TextPS_Ten_Dt.Size = new System.Drawing.Size(458, 13);
            this.TextPS_Ten_Dt.TabIndex = 3;
            this.TextPS_Ten_Dt.Value = resources.GetObject( StringDecryptor.Get(-2038296329) );
            // 
            // TextPS_Ma_Dt
            // 
            this.TextPS_Ma_Dt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextPS_Ma_Dt.CheckTextSearched = false;
            this.TextPS_Ma_Dt.DisabledForeColor = Color.Empty;
            this.TextPS_Ma_Dt.EmptyIsValid = true;
            this.TextPS_Ma_Dt.FieldDisplay = StringDecryptor.Get(-2038298747);
            this.TextPS_Ma_Dt.FieldName = string.Empty;
            this.TextPS_Ma_Dt.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.TextPS_Ma_Dt.FoundIsValid = true;
            this.TextPS_Ma_Dt.Location = new System.Drawing.Point(123, 170);
            this.TextPS_Ma_Dt.MaxLength = 32;
            this.TextPS_Ma_Dt.Name = StringDecryptor.Get(-2038249337);
            this.TextPS_Ma_Dt.OldValue = null;
            this.TextPS_Ma_Dt.Size = new System.Drawing.Size(100, 20);
            this.TextPS_Ma_Dt.TabIndex = 6;
            this.TextPS_Ma_Dt.TableName = StringDecryptor.Get(-2038298694);
            this.TextPS_Ma_Dt.TextDisplay = this.TextPS_Ten_Dt;
            this.TextPS_Ma_Dt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextPS_Ma_Dt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextPS_Ma_Dt.Value = resources.GetObject( StringDecryptor.Get(-2038249226) );
            // 
            // lblPS_Ma_Dt
            // 
            this.lblPS_Ma_Dt.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.lblPS_Ma_Dt.Location = new System.Drawing.Point(12, 166);
            this.lblPS_Ma_Dt.Name = StringDecryptor.Get(-2038249272);
            this.lblPS_Ma_Dt.Size = new System.Drawing.Size(100, 28);
            this.lblPS_Ma_Dt.TabIndex = 94;
            this.lblPS_Ma_Dt.Text = StringDecryptor.Get(-2038249273);
            this.lblPS_Ma_Dt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPS_Ma_Dt.TextStringID = 325;
            // 
            // lblPS_Ma_Nh
            // 
            this.lblPS_Ma_Nh.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.lblPS_Ma_Nh.Location = new System.Drawing.Point(12, 134);
            this.lblPS_Ma_Nh.Name = StringDecryptor.Get(-2038407650);
            this.lblPS_Ma_Nh.Size = new System.Drawing.Size(100, 28);
            this.lblPS_Ma_Nh.TabIndex = 94;
            this.lblPS_Ma_Nh.Text = StringDecryptor.Get(-2038196292);
            this.lblPS_Ma_Nh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPS_Ma_Nh.TextStringID = 1040;
            // 
            // TextPS_Ma_Nh
            // 
            this.TextPS_Ma_Nh.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextPS_Ma_Nh.CheckTextSearched = false;
            this.TextPS_Ma_Nh.DisabledForeColor = Color.Empty;
            this.TextPS_Ma_Nh.EmptyIsValid = true;
            this.TextPS_Ma_Nh.FieldDisplay = StringDecryptor.Get(-2038196321);
            this.TextPS_Ma_Nh.FieldName = string.Empty;
            this.TextPS_Ma_Nh.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.TextPS_Ma_Nh.FoundIsValid = true;
            this.TextPS_Ma_Nh.Location = new System.Drawing.Point(123, 138);
            this.TextPS_Ma_Nh.MaxLength = 32;
            this.TextPS_Ma_Nh.Name = StringDecryptor.Get(-2038196234);
            this.TextPS_Ma_Nh.OldValue = null;
            this.TextPS_Ma_Nh.Size = new System.Drawing.Size(100, 20);
            this.TextPS_Ma_Nh.TabIndex = 5;
            this.TextPS_Ma_Nh.TableName = StringDecryptor.Get(-2038272259);
            this.TextPS_Ma_Nh.TextDisplay = this.TextPS_Ten_Nh;
            this.TextPS_Ma_Nh.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextPS_Ma_Nh.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextPS_Ma_Nh.Value = resources.GetObject( StringDecryptor.Get(-2038196264) );
            // 
            // TextPS_Ten_Nh
            // 
            this.TextPS_Ten_Nh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextPS_Ten_Nh.BackColor = SystemColors.Control;
            this.TextPS_Ten_Nh.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextPS_Ten_Nh.CheckTextSearched = false;
            this.TextPS_Ten_Nh.DisabledForeColor = Color.Blue;
            this.TextPS_Ten_Nh.Enabled = false;
            this.TextPS_Ten_Nh.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.TextPS_Ten_Nh.ForeColor = System.Drawing.Color.Blue;
            this.TextPS_Ten_Nh.Location = new System.Drawing.Point(229, 142);
            this.TextPS_Ten_Nh.Name = StringDecryptor.Get(-2038196288);
            this.TextPS_Ten_Nh.OldValue = null;
            this.TextPS_Ten_Nh.Size = new System.Drawing.Size(458, 13);
            this.TextPS_Ten_Nh.TabIndex = 5;
            this.TextPS_Ten_Nh.Value = resources.GetObject( StringDecryptor.Get(-2038196685) );
            // 
            // TextPD_Ngay_Ct2
            // 
            this.TextPD_Ngay_Ct2.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.TextPD_Ngay_Ct2.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.TextPD_Ngay_Ct2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TextPD_Ngay_Ct2.Location = new System.Drawing.Point(351, 10);
            this.TextPD_Ngay_Ct2.Mask = StringDecryptor.Get(-2038285314);
            this.TextPD_Ngay_Ct2.Name = StringDecryptor.Get(-2038290059);
            this.TextPD_Ngay_Ct2.OldValue = null;
            this.TextPD_Ngay_Ct2.Size = new System.Drawing.Size(100, 20);
            this.TextPD_Ngay_Ct2.TabIndex = 1;
            this.TextPD_Ngay_Ct2.Value = resources.GetObject( StringDecryptor.Get(-2038290073) );
            // 
            // lblchonngay_2
            // 
            this.lblchonngay_2.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.lblchonngay_2.Location = new System.Drawing.Point(245, 6);
            this.lblchonngay_2.Name = StringDecryptor.Get(-2038290097);
            this.lblchonngay_2.Size = new System.Drawing.Size(100, 28);
            this.lblchonngay_2.TabIndex = 97;
            this.lblchonngay_2.Text = StringDecryptor.Get(-2038289999);
            this.lblchonngay_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblchonngay_2.TextStringID = 272;
            // 
            // TextPD_Ngay_Ct1
            // 
            this.TextPD_Ngay_Ct1.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.TextPD_Ngay_Ct1.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.TextPD_Ngay_Ct1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TextPD_Ngay_Ct1.Location = new System.Drawing.Point(123, 10);
            this.TextPD_Ngay_Ct1.Mask = StringDecryptor.Get(-2038285314);
            this.TextPD_Ngay_Ct1.Name = StringDecryptor.Get(-2038290024);
            this.TextPD_Ngay_Ct1.OldValue = null;
            this.TextPD_Ngay_Ct1.Size = new System.Drawing.Size(100, 20);
            this.TextPD_Ngay_Ct1.TabIndex = 0;
            this.TextPD_Ngay_Ct1.Value = resources.GetObject( StringDecryptor.Get(-2038290038) );
            // 
            // lblchonngay_1
            // 
            this.lblchonngay_1.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.lblchonngay_1.Location = new System.Drawing.Point(12, 6);
            this.lblchonngay_1.Name = StringDecryptor.Get(-2038289934);
            this.lblchonngay_1.Size = new System.Drawing.Size(100, 28);
            this.lblchonngay_1.TabIndex = 98;
            this.lblchonngay_1.Text = StringDecryptor.Get(-2038289948);
            this.lblchonngay_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblchonngay_1.TextStringID = 273;
            // 
            // TextPS_Ten_Bp
            // 
            this.TextPS_Ten_Bp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextPS_Ten_Bp.BackColor = SystemColors.Control;
            this.TextPS_Ten_Bp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextPS_Ten_Bp.CheckTextSearched = false;
            this.TextPS_Ten_Bp.DisabledForeColor = Color.Blue;
            this.TextPS_Ten_Bp.Enabled = false;
            this.TextPS_Ten_Bp.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.TextPS_Ten_Bp.ForeColor = System.Drawing.Color.Blue;
            this.TextPS_Ten_Bp.Location = new System.Drawing.Point(229, 78);
            this.TextPS_Ten_Bp.Name = StringDecryptor.Get(-2038247765);
            this.TextPS_Ten_Bp.OldValue = null;
            this.TextPS_Ten_Bp.Size = new System.Drawing.Size(458, 13);
            this.TextPS_Ten_Bp.TabIndex = 102;
            this.TextPS_Ten_Bp.Value = resources.GetObject( StringDecryptor.Get(-2038247781) );
            // 
            // TextPS_Ten_Hd
            // 
            this.TextPS_Ten_Hd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TextPS_Ten_Hd.BackColor = SystemColors.Control;
            this.TextPS_Ten_Hd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextPS_Ten_Hd.CheckTextSearched = false;
            this.TextPS_Ten_Hd.DisabledForeColor = Color.Blue;
            this.TextPS_Ten_Hd.Enabled = false;
            this.TextPS_Ten_Hd.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.TextPS_Ten_Hd.ForeColor = System.Drawing.Color.Blue;
            this.TextPS_Ten_Hd.Location = new System.Drawing.Point(229, 110);
            this.TextPS_Ten_Hd.Name = StringDecryptor.Get(-2038247851);
            this.TextPS_Ten_Hd.OldValue = null;
            this.TextPS_Ten_Hd.Size = new System.Drawing.Size(458, 13);
            this.TextPS_Ten_Hd.TabIndex = 101;
            this.TextPS_Ten_Hd.Value = resources.GetObject( StringDecryptor.Get(-2038247867) );
            // 
            // TextPS_Ma_Bp
            // 
            this.TextPS_Ma_Bp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextPS_Ma_Bp.CheckTextSearched = false;
            this.TextPS_Ma_Bp.DisabledForeColor = Color.Empty;
            this.TextPS_Ma_Bp.EmptyIsValid = true;
            this.TextPS_Ma_Bp.FieldDisplay = StringDecryptor.Get(-2038249204);
            this.TextPS_Ma_Bp.FieldName = string.Empty;
            this.TextPS_Ma_Bp.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.TextPS_Ma_Bp.FoundIsValid = true;
            this.TextPS_Ma_Bp.Location = new System.Drawing.Point(123, 74);
            this.TextPS_Ma_Bp.MaxLength = 32;
            this.TextPS_Ma_Bp.Name = StringDecryptor.Get(-2038249095);
            this.TextPS_Ma_Bp.OldValue = null;
            this.TextPS_Ma_Bp.Size = new System.Drawing.Size(100, 20);
            this.TextPS_Ma_Bp.TabIndex = 3;
            this.TextPS_Ma_Bp.TableName = StringDecryptor.Get(-2038273766);
            this.TextPS_Ma_Bp.TextDisplay = this.TextPS_Ten_Bp;
            this.TextPS_Ma_Bp.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextPS_Ma_Bp.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextPS_Ma_Bp.Value = resources.GetObject( StringDecryptor.Get(-2038249112) );
            // 
            // lblPS_Ma_Bp
            // 
            this.lblPS_Ma_Bp.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.lblPS_Ma_Bp.Location = new System.Drawing.Point(12, 70);
            this.lblPS_Ma_Bp.Name = StringDecryptor.Get(-2038249123);
            this.lblPS_Ma_Bp.Size = new System.Drawing.Size(100, 28);
            this.lblPS_Ma_Bp.TabIndex = 104;
            this.lblPS_Ma_Bp.Text = StringDecryptor.Get(-2038249140);
            this.lblPS_Ma_Bp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPS_Ma_Bp.TextStringID = 323;
            // 
            // TextPS_Ma_Hd
            // 
            this.TextPS_Ma_Hd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextPS_Ma_Hd.CheckTextSearched = false;
            this.TextPS_Ma_Hd.DisabledForeColor = Color.Empty;
            this.TextPS_Ma_Hd.EmptyIsValid = true;
            this.TextPS_Ma_Hd.FieldDisplay = StringDecryptor.Get(-2038247707);
            this.TextPS_Ma_Hd.FieldName = string.Empty;
            this.TextPS_Ma_Hd.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.TextPS_Ma_Hd.FoundIsValid = true;
            this.TextPS_Ma_Hd.Location = new System.Drawing.Point(123, 106);
            this.TextPS_Ma_Hd.MaxLength = 32;
            this.TextPS_Ma_Hd.Name = StringDecryptor.Get(-2038247726);
            this.TextPS_Ma_Hd.OldValue = null;
            this.TextPS_Ma_Hd.Size = new System.Drawing.Size(100, 20);
            this.TextPS_Ma_Hd.TabIndex = 4;
            this.TextPS_Ma_Hd.TableName = StringDecryptor.Get(-2038272283);
            this.TextPS_Ma_Hd.TextDisplay = this.TextPS_Ten_Hd;
            this.TextPS_Ma_Hd.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextPS_Ma_Hd.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextPS_Ma_Hd.Value = resources.GetObject( StringDecryptor.Get(-2038247743) );
            // 
            // lblPS_Ma_Hd
            // 
            this.lblPS_Ma_Hd.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.lblPS_Ma_Hd.Location = new System.Drawing.Point(12, 102);
            this.lblPS_Ma_Hd.Name = StringDecryptor.Get(-2038249162);
            this.lblPS_Ma_Hd.Size = new System.Drawing.Size(100, 28);
            this.lblPS_Ma_Hd.TabIndex = 103;
            this.lblPS_Ma_Hd.Text = StringDecryptor.Get(-2038249179);
            this.lblPS_Ma_Hd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPS_Ma_Hd.TextStringID = 324;
            // 
            // FormKTH11CViewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);

            DynamicFontColor1.DynamicBackColor = Color.White;
            DynamicFontColor1.DynamicFontColor = Color.Black;
            DynamicFontColor1.DynamicFontColorCondition = StringDecryptor.Get(-2038227842);
            DynamicFontColor1.DynamicFontStyle = new Font(StringDecryptor.Get(-2038286064), 8.25F, System.Drawing.FontStyle.Bold);
            DynamicFontColors.Add(DynamicFontColor1);

            this.Name = StringDecryptor.Get(-2038390913);
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
